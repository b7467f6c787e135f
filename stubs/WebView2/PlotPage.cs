// Part of the WebView2 stand-in (WebView2.cs): what 001's plot map (frmプロット図, modプロット図制御) adds to the agreed page.
// - A double click on a marker puts the marker's kind, no1..no4 and popupid in the store and sets eventflag DBLCLICK.
// - The neighbourhood box: areainfo "north,south,east,west" (degrees) and areaflag TRUE|FALSE, then a click on areaview,
//   draws / removes a dashed rectangle over that range.
// - 001's case icons carry the adoption slot in the file name (BlueBoxa.png … BlueBoxe.png): drawn as the base icon with
//   the slot letter beside it.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Microsoft.Web.WebView2.WinForms
{
    public partial class WebView2
    {
        private bool areaBox;
        private readonly Dictionary<Marker, string> slotLetters = new Dictionary<Marker, string>();

        /// <summary> After the query is loaded: no box. </summary>
        private void PlotPageLoad()
        {
            areaBox = false;
            slotLetters.Clear();
        }

        /// <summary> After plotexec: icons named …a.png … …e.png become the base icon plus the slot letter. </summary>
        private void PlotPageMarks()
        {
            centerMark = false;
            slotLetters.Clear();
            foreach (Marker mk in markers)
            {
                Match m = Regex.Match(Path.GetFileNameWithoutExtension(mk.Icon ?? ""), "^(.*(?:Circle|TriAngle|Box))([a-e])$");
                if (!m.Success) continue;
                mk.Icon = m.Groups[1].Value + Path.GetExtension(mk.Icon);
                slotLetters[mk] = m.Groups[2].Value.ToUpperInvariant();
            }
        }

        private void PlotPageClick(string id)
        {
            if (id == "areaview") areaBox = Get("areaflag") == "TRUE" && Get("areainfo").Split(',').Length == 4;
        }

        private void PlotPageDraw(Graphics g, int w, int h)
        {
            if (areaBox)
            {
                string[] nsew = Get("areainfo").Split(',');
                double n = double.Parse(nsew[0], Inv), s = double.Parse(nsew[1], Inv), e = double.Parse(nsew[2], Inv), wst = double.Parse(nsew[3], Inv);
                PointF tl = ToScreen(n, wst, w, h), br = ToScreen(s, e, w, h);
                using (Pen box = new Pen(Color.Red, 2) { DashStyle = DashStyle.Dash })
                    g.DrawRectangle(box, tl.X, tl.Y, br.X - tl.X, br.Y - tl.Y);
            }
            using (Font f = new Font(Font.FontFamily, 11f, FontStyle.Bold, GraphicsUnit.Pixel))
                foreach (KeyValuePair<Marker, string> slot in slotLetters)
                {
                    PointF p = ToScreen(slot.Key.Lat, slot.Key.Lon, w, h);
                    g.DrawString(slot.Value, f, Brushes.Black, p.X + 6, p.Y - 16);
                }
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            Marker mk = HitMarker(e.Location);
            if (mk == null) return;
            SetMarkerIds(mk);
            store["eventflag"] = "DBLCLICK";
        }
    }
}
