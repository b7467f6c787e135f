// Stand-in for Microsoft.Web.WebView2 (WinForms WebView2 control + CoreWebView2) and for the map page it shows
// (plotinfo JSON shape: the doc comment of プロット情報作成_相続税, 004_OBVOLOR/src/frm価格検討印刷.プロット情報.cs). The real control needs the Edge runtime
// and WebView2Loader.dll; the page lives on a map server that can't be had. This control keeps the page's element
// store (id -> value), answers the three script shapes the code sends, draws the plotted markers with GDI+ at
// web-mercator positions, and turns mouse input into the page's eventflag values:
//   right button down on a marker -> RIGHTCLICK; left button up -> CLICK (ENTRYMOVE in entry mode);
//   wheel -> ZOOM; in label-move mode left down on a label -> LABELMOVE, drag, left up -> LABELSAVE;
//   a left-button drag elsewhere pans the map (center_lat/center_lon follow; no CLICK).
// ShowPrintUI writes the print view as $MAP_PRINT_DIR (default /tmp)/map-print-yyyyMMddHHmmssfff.png and sets PRINTEND.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;

namespace Microsoft.Web.WebView2.Core
{
    /// <summary>
    /// Imitates the WebView2 control and its CoreWebView2 without a browser: Navigate reads the URL
    /// query into an id-to-value store, ExecuteScriptAsync reads, writes or clicks entries of that
    /// store, OnPaint draws the plotted markers with GDI+, and mouse handlers write eventflag
    /// values into the store. The environment class here is empty, whereas the real
    /// CoreWebView2Environment carries browser settings and creation methods.
    /// </summary>
    public class CoreWebView2Environment { }

    public enum CoreWebView2WebErrorStatus { Unknown }

    public class CoreWebView2NavigationCompletedEventArgs : EventArgs
    {
        internal CoreWebView2NavigationCompletedEventArgs(bool isSuccess) { IsSuccess = isSuccess; }
        public bool IsSuccess { get; }
        /// <summary>
        /// WebErrorStatus is never set here, so it always stays Unknown; the real event arguments
        /// report the actual error status of a failed navigation.
        /// </summary>
        public CoreWebView2WebErrorStatus WebErrorStatus { get; }
    }

    public class CoreWebView2
    {
        private readonly WinForms.WebView2 view;
        internal CoreWebView2(WinForms.WebView2 view) { this.view = view; }
        /// <summary>
        /// Unlike the real Navigate, which loads the page from the URI, this only fills the element
        /// store from the query string and raises NavigationCompleted after a 200 ms timer.
        /// </summary>
        public void Navigate(string uri) { view.Navigate(uri); }
        /// <summary>
        /// The real ShowPrintUI opens a print dialog; here the view is written straight to a PNG
        /// file and eventflag becomes PRINTEND.
        /// </summary>
        public void ShowPrintUI() { view.PrintToFile(); }
    }
}

namespace Microsoft.Web.WebView2.WinForms
{
    public class CoreWebView2CreationProperties { }

    public partial class WebView2 : Control, ISupportInitialize
    {
        private class Marker
        {
            public string Kind, PopupId, Icon;
            public string[] No = new string[4], Lines;
            public double Lat, Lon, LblLat, LblLon, OrgLblLat, OrgLblLon;
            public bool Popup;
        }

        private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        private static readonly string[] PageIds = { "center_lat", "center_lon", "currentzoom", "eventflag", "click_lat", "click_lon",
            "kind", "no1", "no2", "no3", "no4", "popupid", "lbllat", "lbllon", "plotinfo", "titlebuf", "lblentryflag", "lblmoveflag" };
        private readonly Dictionary<string, string> store = new Dictionary<string, string>();
        private readonly List<Marker> markers = new List<Marker>();
        private string title;
        private bool entryMode, moveMode;
        private Marker dragging;
        private SizeF dragOffset;
        private Point? panFrom;
        private bool panned;

        public WebView2() { DoubleBuffered = true; ResizeRedraw = true; }

        public bool AllowExternalDrop { get; set; }
        public CoreWebView2CreationProperties CreationProperties { get; set; }
        public Color DefaultBackgroundColor { get; set; }
        /// <summary>
        /// ZoomFactor is only stored here; the real control scales the page by it, and its default
        /// is 1 rather than 0.
        /// </summary>
        public double ZoomFactor { get; set; }
        public CoreWebView2 CoreWebView2 { get; private set; }
        public event EventHandler<CoreWebView2NavigationCompletedEventArgs> NavigationCompleted;
        public void BeginInit() { }
        public void EndInit() { }

        public Task EnsureCoreWebView2Async(CoreWebView2Environment environment = null)
        {
            // Completes at once and ignores the environment argument; the real method starts the
            // Edge runtime asynchronously and fails when the runtime is absent.
            if (CoreWebView2 == null) CoreWebView2 = new CoreWebView2(this);
            return Task.FromResult(0);
        }

        /// <summary> Loads the page: query values into the element store; NavigationCompleted comes after return. </summary>
        internal void Navigate(string uri)
        {
            store.Clear();
            markers.Clear();
            title = null;
            entryMode = moveMode = false;
            dragging = null;
            panFrom = null;
            foreach (string id in PageIds) store[id] = "";
            store["currentzoom"] = "15";
            int q = uri.IndexOf('?');
            if (q >= 0)
                foreach (string pair in uri.Substring(q + 1).Split('&'))
                {
                    int eq = pair.IndexOf('=');
                    if (eq > 0) store[Uri.UnescapeDataString(pair.Substring(0, eq))] = Uri.UnescapeDataString(pair.Substring(eq + 1));
                }
            if (store.ContainsKey("lat")) store["center_lat"] = store["lat"];
            if (store.ContainsKey("lon")) store["center_lon"] = store["lon"];
            if (store.ContainsKey("zoomlv")) store["currentzoom"] = store["zoomlv"];
            CropPageLoad();
            PlotPageLoad();
            Invalidate();
            // The page takes a moment to load, as a real one does (the form starts waiting for it on another thread after Navigate).
            Timer load = new Timer { Interval = 200 };
            load.Tick += (s, e) => { load.Dispose(); NavigationCompleted?.Invoke(this, new CoreWebView2NavigationCompletedEventArgs(true)); };
            load.Start();
        }

        public Task<string> ExecuteScriptAsync(string script)
        {
            // Only three script forms are understood: reading, setting or clicking an element by
            // id. Any other script runs nothing and yields the JSON text null, whereas the real
            // method executes arbitrary JavaScript.
            Match m = Regex.Match(script, @"^document\.getElementById\('([^']*)'\)\.(?:value = '(.*)';|(click)\(\);|value)$", RegexOptions.Singleline);
            string result = "null";
            if (m.Success && m.Groups[2].Success)
            {
                store[m.Groups[1].Value] = m.Groups[2].Value;
                result = Json(m.Groups[2].Value);
            }
            else if (m.Success && m.Groups[3].Success)
            {
                Click(m.Groups[1].Value);
            }
            else if (m.Success && store.ContainsKey(m.Groups[1].Value))
            {
                result = Json(store[m.Groups[1].Value]);
            }
            return Task.FromResult(result);
        }

        private static string Json(string v) { return "\"" + v.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\""; }

        private string Get(string id) { string v; return store.TryGetValue(id, out v) ? v : ""; }

        private double Num(string id, double dflt)
        {
            double d;
            return double.TryParse(Get(id), NumberStyles.Float, Inv, out d) ? d : dflt;
        }

        private void Click(string id)
        {
            switch (id)
            {
                case "plotexec":
                    markers.Clear();
                    JavaScriptSerializer json = new JavaScriptSerializer { MaxJsonLength = int.MaxValue };
                    Dictionary<string, object> plot = Get("plotinfo") == "" ? null : json.DeserializeObject(Get("plotinfo")) as Dictionary<string, object>;
                    if (plot != null && plot.ContainsKey("markers"))
                        foreach (Dictionary<string, object> d in (object[])plot["markers"])
                        {
                            Marker mk = new Marker();
                            mk.Kind = Convert.ToString(d["kind"], Inv);
                            for (int i = 0; i < 4; i++) mk.No[i] = Convert.ToString(d["no" + (i + 1)], Inv);
                            mk.Lat = Convert.ToDouble(d["lat"], Inv);
                            mk.Lon = Convert.ToDouble(d["lon"], Inv);
                            mk.LblLat = mk.OrgLblLat = Convert.ToDouble(d["lbllat"], Inv);
                            mk.LblLon = mk.OrgLblLon = Convert.ToDouble(d["lbllon"], Inv);
                            mk.Icon = Convert.ToString(d["icon"], Inv);
                            mk.Popup = Convert.ToInt32(d["popup"], Inv) == 1;
                            mk.PopupId = Convert.ToString(d["popupid"], Inv);
                            mk.Lines = Array.ConvertAll((object[])d["lines"], o => Convert.ToString(o, Inv));
                            markers.Add(mk);
                        }
                    PlotPageMarks();
                    break;
                case "titlechange":
                    title = Get("titlebuf");
                    break;
                case "showpopup":
                case "closepopup":
                    foreach (Marker mk in markers)
                        if (mk.PopupId == Get("popupid")) mk.Popup = id == "showpopup";
                    break;
                case "entrymode":
                    entryMode = Get("lblentryflag") == "TRUE";
                    Cursor = entryMode ? Cursors.Cross : Cursors.Default;
                    break;
                case "labelmove":
                    moveMode = Get("lblmoveflag") == "TRUE";
                    if (!moveMode)
                        foreach (Marker mk in markers) { mk.LblLat = mk.OrgLblLat; mk.LblLon = mk.OrgLblLon; }
                    dragging = null;
                    break;
                default:
                    CropPageClick(id);
                    PlotPageClick(id);
                    break;
            }
            Invalidate();
        }

        // ---- web-mercator: world of 256·2^z pixels, centre of the view in the middle of the drawing ----
        private double World { get { return 256 * Math.Pow(2, Num("currentzoom", 15)); } }

        private PointF ToScreen(double lat, double lon, int w, int h)
        {
            return new PointF((float)(MercX(lon) - MercX(Num("center_lon", 0)) + w / 2.0), (float)(MercY(lat) - MercY(Num("center_lat", 0)) + h / 2.0));
        }

        private double MercX(double lon) { return (lon + 180) / 360 * World; }

        private double MercY(double lat)
        {
            double r = lat * Math.PI / 180;
            return (1 - Math.Log(Math.Tan(r) + 1 / Math.Cos(r)) / Math.PI) / 2 * World;
        }

        private void FromScreen(PointF p, out double lat, out double lon)
        {
            double x = p.X - Width / 2.0 + MercX(Num("center_lon", 0));
            double y = p.Y - Height / 2.0 + MercY(Num("center_lat", 0));
            lon = x / World * 360 - 180;
            lat = Math.Atan(Math.Sinh(Math.PI * (1 - 2 * y / World))) * 180 / Math.PI;
        }

        private Font LabelFont() { return new Font(Font.FontFamily, 6f + 2f * (float)Num("infsize", 3), GraphicsUnit.Pixel); }

        private RectangleF LabelRect(Graphics g, Font f, Marker mk, int w, int h)
        {
            PointF a = ToScreen(mk.LblLat, mk.LblLon, w, h);
            SizeF s = g.MeasureString(string.Join("\n", mk.Lines), f);
            return new RectangleF(a.X, a.Y, s.Width + 6, s.Height + 4);
        }

        /// <summary> The page's drawing: background tiles, leader lines and balloons, marker icons, title. </summary>
        private void Draw(Graphics g, int w, int h, bool titleOnly)
        {
            string mapid = Get("mapid");
            g.Clear(titleOnly ? Color.White : mapid == "pale" ? Color.FromArgb(250, 250, 246) : mapid == "DJBMO" ? Color.FromArgb(176, 196, 160) : Color.FromArgb(238, 234, 224));
            if (!titleOnly)
            {
                using (Pen tile = new Pen(Color.FromArgb(60, Color.Gray)))
                {
                    float ox = (float)(((w / 2.0 - MercX(Num("center_lon", 0))) % 256 + 256) % 256);
                    float oy = (float)(((h / 2.0 - MercY(Num("center_lat", 0))) % 256 + 256) % 256);
                    for (float x = ox; x < w; x += 256) g.DrawLine(tile, x, 0, x, h);
                    for (float y = oy; y < h; y += 256) g.DrawLine(tile, 0, y, w, y);
                }
                int rgb;
                int.TryParse(Get("linecolor"), NumberStyles.HexNumber, Inv, out rgb);
                using (Font f = LabelFont())
                using (Pen leader = new Pen(Color.FromArgb(255, Color.FromArgb(rgb)), (float)Num("linewidth", 1)))
                using (Brush back = new SolidBrush(Get("backstyle") == "TRUE" ? Color.FromArgb(160, Color.White) : Color.White))
                {
                    foreach (Marker mk in markers)
                    {
                        if (!mk.Popup) continue;
                        RectangleF r = LabelRect(g, f, mk, w, h);
                        g.DrawLine(leader, ToScreen(mk.Lat, mk.Lon, w, h), r.Location);
                        g.FillRectangle(back, r);
                        g.DrawRectangle(Pens.Black, r.X, r.Y, r.Width, r.Height);
                        g.DrawString(string.Join("\n", mk.Lines), f, Brushes.Black, r.X + 3, r.Y + 2);
                    }
                }
                foreach (Marker mk in markers)
                {
                    PointF p = ToScreen(mk.Lat, mk.Lon, w, h);
                    string icon = Path.GetFileNameWithoutExtension(mk.Icon ?? "");
                    string shape = icon.EndsWith("TriAngle") ? "TriAngle" : icon.EndsWith("Box") ? "Box" : "Circle";
                    using (Brush b = new SolidBrush(Color.FromName(icon.Substring(0, Math.Max(0, icon.Length - shape.Length)))))
                    {
                        PointF[] tri = { new PointF(p.X, p.Y - 8), new PointF(p.X - 7, p.Y + 6), new PointF(p.X + 7, p.Y + 6) };
                        if (shape == "TriAngle") { g.FillPolygon(b, tri); g.DrawPolygon(Pens.Black, tri); }
                        else if (shape == "Box") { g.FillRectangle(b, p.X - 6, p.Y - 6, 12, 12); g.DrawRectangle(Pens.Black, p.X - 6, p.Y - 6, 12, 12); }
                        else { g.FillEllipse(b, p.X - 6, p.Y - 6, 12, 12); g.DrawEllipse(Pens.Black, p.X - 6, p.Y - 6, 12, 12); }
                    }
                }
                PlotPageDraw(g, w, h);
            }
            if (!string.IsNullOrEmpty(title))
                using (Font tf = new Font(Font.FontFamily, 20f, FontStyle.Bold, GraphicsUnit.Pixel))
                {
                    SizeF s = g.MeasureString(title, tf);
                    g.DrawString(title, tf, Brushes.Black, (w - s.Width) / 2, 6);
                }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The map page is drawn here with GDI+ in place of the web content that the real
            // control renders.
            Draw(e.Graphics, Width, Height, false);
            CropPageDraw(e.Graphics);
        }

        /// <summary> The print view as a PNG: the view enlarged by wscale/hscale around the same centre. </summary>
        internal void PrintToFile()
        {
            double ws = Num("wscale", 1), hs = Num("hscale", 1);
            int w = Math.Max(1, (int)(Width * (ws > 0 ? ws : 1))), h = Math.Max(1, (int)(Height * (hs > 0 ? hs : 1)));
            string dir = Environment.GetEnvironmentVariable("MAP_PRINT_DIR");
            string path = Path.Combine(string.IsNullOrEmpty(dir) ? "/tmp" : dir, "map-print-" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".png");
            using (Bitmap bmp = new Bitmap(w, h))
            {
                using (Graphics g = Graphics.FromImage(bmp)) Draw(g, w, h, Get("title") == "TRUE");
                bmp.Save(path, System.Drawing.Imaging.ImageFormat.Png);
            }
            store["eventflag"] = "PRINTEND";
        }

        private Marker HitMarker(Point p)
        {
            for (int i = markers.Count - 1; i >= 0; i--)
            {
                PointF m = ToScreen(markers[i].Lat, markers[i].Lon, Width, Height);
                if (Math.Abs(m.X - p.X) <= 8 && Math.Abs(m.Y - p.Y) <= 8) return markers[i];
            }
            return null;
        }

        private Marker HitLabel(Point p)
        {
            using (Bitmap bmp = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(bmp))
            using (Font f = LabelFont())
                for (int i = markers.Count - 1; i >= 0; i--)
                    if (markers[i].Popup && LabelRect(g, f, markers[i], Width, Height).Contains(p)) return markers[i];
            return null;
        }

        private void SetMarkerIds(Marker mk)
        {
            store["kind"] = mk.Kind;
            for (int i = 0; i < 4; i++) store["no" + (i + 1)] = mk.No[i];
            store["popupid"] = mk.PopupId;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Right)
            {
                Marker mk = HitMarker(e.Location);
                if (mk != null) { SetMarkerIds(mk); store["eventflag"] = "RIGHTCLICK"; }
            }
            else if (e.Button == MouseButtons.Left && moveMode)
            {
                dragging = HitLabel(e.Location);
                if (dragging != null)
                {
                    PointF a = ToScreen(dragging.LblLat, dragging.LblLon, Width, Height);
                    dragOffset = new SizeF(e.X - a.X, e.Y - a.Y);
                    store["eventflag"] = "LABELMOVE";
                }
            }
            if (e.Button == MouseButtons.Left && dragging == null) { panFrom = e.Location; panned = false; }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (panFrom != null && e.Location != panFrom.Value)
            {
                double lat, lon;
                FromScreen(new PointF(Width / 2f + panFrom.Value.X - e.X, Height / 2f + panFrom.Value.Y - e.Y), out lat, out lon);
                store["center_lat"] = lat.ToString("0.#########", Inv);
                store["center_lon"] = lon.ToString("0.#########", Inv);
                panFrom = e.Location;
                panned = true;
                Invalidate();
            }
            if (dragging == null) return;
            FromScreen(PointF.Subtract(e.Location, dragOffset), out dragging.LblLat, out dragging.LblLon);
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Left) return;
            panFrom = null;
            if (panned) { panned = false; return; }
            if (dragging != null)
            {
                FromScreen(PointF.Subtract(e.Location, dragOffset), out dragging.LblLat, out dragging.LblLon);
                SetMarkerIds(dragging);
                store["lbllat"] = dragging.LblLat.ToString("0.#########", Inv);
                store["lbllon"] = dragging.LblLon.ToString("0.#########", Inv);
                store["eventflag"] = "LABELSAVE";
                dragging = null;
                Invalidate();
            }
            else if (entryMode)
            {
                double lat, lon;
                FromScreen(e.Location, out lat, out lon);
                store["click_lat"] = lat.ToString("0.#########", Inv);
                store["click_lon"] = lon.ToString("0.#########", Inv);
                store["eventflag"] = "ENTRYMOVE";
            }
            else if (Get("eventflag") != "DBLCLICK")
            {
                store["eventflag"] = "CLICK";
            }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (e.Delta == 0) return;
            store["currentzoom"] = Math.Max(2, Math.Min(18, (int)Num("currentzoom", 15) + Math.Sign(e.Delta))).ToString(Inv);
            store["eventflag"] = "ZOOM";
            Invalidate();
        }
    }
}
