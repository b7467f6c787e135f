// Part of the WebView2 stand-in (WebView2.cs): what 001's map pages add to the agreed page (地理院地図の切り抜き, 座標の取得).
// The crop page's URL carries cutw/cuth (the print size in pixels), borderwidth, bordercolor and viewzoom. It opens at
// level 16, answers cutwidth/cutheight and recttop/rectleft/rectright/rectbottom (the frame centred in the view, in page
// pixels = screen pixels / viewzoom), and draws the frame around that rectangle, so that a screen capture holds it.
// The crop and pick pages show a centre mark (the point a pick returns); a plotted page (plotexec) has none.
// capture_button hides the frame; showcenter_button / hidecenter_button show / hide the centre mark.
using System;
using System.Drawing;
using System.Globalization;

namespace Microsoft.Web.WebView2.WinForms
{
    public partial class WebView2
    {
        private bool cropFrame, centerMark;

        /// <summary> After the query is loaded: the crop frame of a page opened with cutw/cuth. </summary>
        private void CropPageLoad()
        {
            cropFrame = store.ContainsKey("cutw");
            centerMark = true;
            if (!cropFrame) return;
            if (!store.ContainsKey("zoomlv")) store["currentzoom"] = "16";
            store["cutwidth"] = Get("cutw");
            store["cutheight"] = Get("cuth");
            double zoom = Num("viewzoom", 1), w = Num("cutw", 0), h = Num("cuth", 0);
            int left = (int)Math.Round((Width / zoom - w) / 2), top = (int)Math.Round((Height / zoom - h) / 2);
            store["rectleft"] = left.ToString(Inv);
            store["recttop"] = top.ToString(Inv);
            store["rectright"] = (left + (int)w).ToString(Inv);
            store["rectbottom"] = (top + (int)h).ToString(Inv);
        }

        private void CropPageClick(string id)
        {
            if (id == "capture_button") cropFrame = false;
            else if (id == "showcenter_button" || id == "hidecenter_button") centerMark = id == "showcenter_button";
        }

        private void CropPageDraw(Graphics g)
        {
            if (cropFrame)
            {
                float zoom = (float)Num("viewzoom", 1), bw = (float)Num("borderwidth", 6);
                int rgb;
                int.TryParse(Get("bordercolor"), NumberStyles.HexNumber, Inv, out rgb);
                RectangleF r = RectangleF.FromLTRB((float)Num("rectleft", 0) * zoom, (float)Num("recttop", 0) * zoom, (float)Num("rectright", 0) * zoom, (float)Num("rectbottom", 0) * zoom);
                // The frame lies outside the rectangle, which is what is cut out.
                using (Pen frame = new Pen(Color.FromArgb(255, Color.FromArgb(rgb)), bw))
                    g.DrawRectangle(frame, r.X - bw / 2, r.Y - bw / 2, r.Width + bw, r.Height + bw);
            }
            if (centerMark)
                using (Pen mark = new Pen(Color.Red, 2))
                {
                    g.DrawLine(mark, Width / 2 - 10, Height / 2, Width / 2 + 10, Height / 2);
                    g.DrawLine(mark, Width / 2, Height / 2 - 10, Width / 2, Height / 2 + 10);
                }
        }
    }
}
