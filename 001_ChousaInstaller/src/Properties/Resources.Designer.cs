namespace DraleVik.Properties
{
    /// <summary>
    /// 地図の凡例・アイコン画像のリソース（Resources.resx）
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("DraleVik.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap GetBitmap(string name) => (global::System.Drawing.Bitmap)ResourceManager.GetObject(name, resourceCulture);

        internal static global::System.Drawing.Bitmap BlueBox => GetBitmap("BlueBox");
        internal static global::System.Drawing.Bitmap BlueBoxa => GetBitmap("BlueBoxa");
        internal static global::System.Drawing.Bitmap BlueCircle => GetBitmap("BlueCircle");
        internal static global::System.Drawing.Bitmap BlueCirclea => GetBitmap("BlueCirclea");
        internal static global::System.Drawing.Bitmap BlueTriAngle => GetBitmap("BlueTriAngle");
        internal static global::System.Drawing.Bitmap BlueTriAnglea => GetBitmap("BlueTriAnglea");
        internal static global::System.Drawing.Bitmap BrownBox => GetBitmap("BrownBox");
        internal static global::System.Drawing.Bitmap BrownBoxa => GetBitmap("BrownBoxa");
        internal static global::System.Drawing.Bitmap BrownCircle => GetBitmap("BrownCircle");
        internal static global::System.Drawing.Bitmap BrownCirclea => GetBitmap("BrownCirclea");
        internal static global::System.Drawing.Bitmap BrownTriAngle => GetBitmap("BrownTriAngle");
        internal static global::System.Drawing.Bitmap BrownTriAnglea => GetBitmap("BrownTriAnglea");
        internal static global::System.Drawing.Bitmap GreenBox => GetBitmap("GreenBox");
        internal static global::System.Drawing.Bitmap GreenBoxa => GetBitmap("GreenBoxa");
        internal static global::System.Drawing.Bitmap GreenCircle => GetBitmap("GreenCircle");
        internal static global::System.Drawing.Bitmap GreenCirclea => GetBitmap("GreenCirclea");
        internal static global::System.Drawing.Bitmap GreenTriAngle => GetBitmap("GreenTriAngle");
        internal static global::System.Drawing.Bitmap GreenTriAnglea => GetBitmap("GreenTriAnglea");
        internal static global::System.Drawing.Bitmap OrangeBox => GetBitmap("OrangeBox");
        internal static global::System.Drawing.Bitmap OrangeBoxa => GetBitmap("OrangeBoxa");
        internal static global::System.Drawing.Bitmap OrangeCircle => GetBitmap("OrangeCircle");
        internal static global::System.Drawing.Bitmap OrangeCirclea => GetBitmap("OrangeCirclea");
        internal static global::System.Drawing.Bitmap OrangeTriAngle => GetBitmap("OrangeTriAngle");
        internal static global::System.Drawing.Bitmap OrangeTriAnglea => GetBitmap("OrangeTriAnglea");
        internal static global::System.Drawing.Bitmap RedBox => GetBitmap("RedBox");
        internal static global::System.Drawing.Bitmap RedBoxa => GetBitmap("RedBoxa");
        internal static global::System.Drawing.Bitmap RedCircle => GetBitmap("RedCircle");
        internal static global::System.Drawing.Bitmap RedCirclea => GetBitmap("RedCirclea");
        internal static global::System.Drawing.Bitmap RedTriAngle => GetBitmap("RedTriAngle");
        internal static global::System.Drawing.Bitmap RedTriAnglea => GetBitmap("RedTriAnglea");
        internal static global::System.Drawing.Bitmap daihyou => GetBitmap("daihyou");
        internal static global::System.Drawing.Bitmap hyojyun => GetBitmap("hyojyun");
        internal static global::System.Drawing.Bitmap jirei => GetBitmap("jirei");
        internal static global::System.Drawing.Bitmap jireia => GetBitmap("jireia");
        internal static global::System.Drawing.Bitmap jireie => GetBitmap("jireie");
        internal static global::System.Drawing.Bitmap kijyun => GetBitmap("kijyun");
        internal static global::System.Drawing.Bitmap kijyunchi => GetBitmap("kijyunchi");
        internal static global::System.Drawing.Bitmap kouji => GetBitmap("kouji");
        internal static global::System.Drawing.Bitmap shitei => GetBitmap("shitei");
    }
}
