/*
 * Checks ChousaInstaller's plot map end to end. Each test builds an edition folder of SQLite
 * files, sometimes with drawing PNGs, then runs one ChousaPlotChild job in a mono child process
 * whose working directory is that folder. The job queues timer steps that act on the map window
 * and its dialogs, then starts the installer's Main in plot mode on the same thread. The child
 * ends with exit code 0, from an Exit step or, in Layout, from Main's own return after the window
 * closes. The test asserts that code, then compares the lines the steps wrote to seen.txt and the
 * rows the program saved.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static Suite.Tests.ChousaChild;

namespace Suite.Tests
{
    /// <summary>001's plot map (ChousaInstaller.exe 事例選択 …): its Main in a child on an edition with a site, its 代表 site and cases.</summary>
    public class ChousaPlotTests
    {
        // KC (chosa25): the site 千代田-5 and the case A1-12 (adopted as A) at the same point, A1-13 to the east, A1-14 without a position
        const string Temp = "UPDATE tbl編集対象地点 SET 標準地番号１ = '千代田', 標準地番号３ = 5, 代表番号１ = '千代田', 代表番号３ = '3', 鑑定評価額平米 = 3500000,"
            + " 範囲東 = 150, 範囲西 = 120, 範囲南 = 100, 範囲北 = 130, 位置座標Ｘ = 1397671000, 位置座標Ｙ = 356812000, 代表位置座標Ｘ = 1397700000, 代表位置座標Ｙ = 356830000;"
            + "INSERT INTO H_比準取引事例 (公示年, 整理番号１, 整理番号２, 県コード, 市区町村コード, 採用済, 採用記号, 取引時点) VALUES"
            + " (2025, 'A1', 12, '13', '101', '○', 'A', '令和6年4月'), (2025, 'A1', 13, '13', '101', '', '', ''), (2025, 'A1', 14, '13', '101', '', '', '');";
        /// <summary>
        /// A1-12 lies exactly on the site's point (1397671000, 356812000), which is why a double
        /// click in the middle of the map lands on it. A1-14's 0, 0 coordinates leave it off the
        /// map, giving the 2／3 in Plot.
        /// </summary>
        const string Master = "INSERT INTO 取引事例宅地 (公示年, 整理番号１, 整理番号２, 県コード, 市区町村コード, 所在地, 地番, 位置座標Ｘ, 位置座標Ｙ) VALUES"
            + " (2025, 'A1', 12, '13', '101', '丸の内一丁目', '1番1', 1397671000, 356812000), (2025, 'A1', 13, '13', '101', '丸の内二丁目', '3番', 1397720000, 356795000),"
            + " (2025, 'A1', 14, '13', '101', '大手町一丁目', '5番', 0, 0);"
            + "INSERT INTO 取引事例宅地Ｓ (公示年, 整理番号１, 整理番号２, 県コード, 市区町村コード, 取引価格, 地積) VALUES"
            + " (2025, 'A1', 12, '13', '101', 3200000, 250.5), (2025, 'A1', 13, '13', '101', 2900000, 180), (2025, 'A1', 14, '13', '101', 1, 1);";

        /// <summary>
        /// Adds a 40×30 blank location drawing for A1-12 only, named from 公示年, 整理番号１, 整理番号２ and
        /// 県コード+市区町村コード (J2025%A1%12%13101位置.png). A1-13 gets none, which the detail and drawing
        /// tests rely on.
        /// </summary>
        static string Edition()
        {
            string dir = ChousaTests.MakeEdition(Temp, Master);
            string img = Path.Combine(dir, "Image", "取引事例宅地");
            Directory.CreateDirectory(img);
            using (var bmp = new Bitmap(40, 30)) bmp.Save(Path.Combine(img, "J2025%A1%12%13101位置.png"));
            return dir;
        }

        /// <summary>
        /// Returns sqlite3's default list output, with columns joined by '|' and rows by newlines,
        /// so expectations read like "0|1|1".
        /// </summary>
        static string Db(string dir, string file, string sql) => ChousaTests.Sql(Path.Combine(dir, file), sql);

        static string[] Run(string dir, string job)
        {
            // A child that hangs is killed after 60 s and gives -999, which fails here before
            // seen.txt is read.
            Assert.Equal(0, ChousaTests.Run(dir, job, typeof(ChousaPlotChild)));
            return ChousaTests.Seen(dir);
        }

        [Fact]
        public void Plot_DrawsSitesAndCasesWithTheirIconsAndCountsThoseWithoutAPosition()
        {
            // seen[0] holds the icons per marker, seen[1] A1-12's raw marker, seen[2] the count
            // label, and the rest the map-type steps.
            string[] seen = Run(Edition(), "Plot");
            // site, 代表 site, A1-12 adopted as A (the a icon), A1-13 not adopted; A1-14 has no position
            Assert.Equal("標 BlueCircle.png|代 RedCircle.png|事 BlueBoxa.png|事 GreenBox.png", seen[0]);
            Assert.Contains("整理番号：A1-12", seen[1]);
            Assert.Contains("取引価格：3,200,000円/㎡", seen[1]);
            // The label's line break was recorded as the literal text \r\n so that it stayed on
            // one seen.txt line; here it is turned back into a real line break.
            Assert.Equal("緯度・経度が未入力の事例があるため、\r\n2／3件をプロットしています。 True", seen[2].Replace("\\r\\n", "\r\n"));
            // the map type, then 再表示: back on the site, the zoom and the map type kept
            Assert.Equal(new[] { "pale", "35.6812 139.7671 16 pale" }, seen.Skip(3).ToArray());
        }

        [Fact]
        public void AdoptedSlots_BToEHaveTheirOwnIconsAndTheLegendShowsSlotE()
        {
            // A1-13 adopted as B, A1-15..17 as C, D, E
            string dir = ChousaTests.MakeEdition(Temp + "UPDATE H_比準取引事例 SET 採用済 = '○', 採用記号 = 'B' WHERE 整理番号２ = 13;"
                + "INSERT INTO H_比準取引事例 (公示年, 整理番号１, 整理番号２, 県コード, 市区町村コード, 採用済, 採用記号) VALUES"
                + " (2025, 'A1', 15, '13', '101', '○', 'C'), (2025, 'A1', 16, '13', '101', '○', 'D'), (2025, 'A1', 17, '13', '101', '○', 'E');",
                Master + "INSERT INTO 取引事例宅地 (公示年, 整理番号１, 整理番号２, 県コード, 市区町村コード, 位置座標Ｘ, 位置座標Ｙ) VALUES (2025, 'A1', 15, '13', '101', 1397620000, 356795000),"
                + " (2025, 'A1', 16, '13', '101', 1397620000, 356835000), (2025, 'A1', 17, '13', '101', 1397720000, 356835000);"
                + "INSERT INTO 取引事例宅地Ｓ (公示年, 整理番号１, 整理番号２, 県コード, 市区町村コード) VALUES (2025, 'A1', 15, '13', '101'), (2025, 'A1', 16, '13', '101'), (2025, 'A1', 17, '13', '101');");
            // Each slot B to E gets BlueBox plus its lower-case letter. The second value is
            // whether the legend's slot-E picture holds an image.
            Assert.Equal(new[] { "標 BlueCircle.png|代 RedCircle.png|事 BlueBoxa.png|事 BlueBoxb.png|事 BlueBoxc.png|事 BlueBoxd.png|事 BlueBoxe.png", "True" }, Run(dir, "Slots"));
        }

        [Fact]
        public void CaseDetail_DoubleClickOnACaseMarkShowsItsTextAndDrawingsAndNoneForACaseWithout()
        {
            // Each double click yields the detail's first two text lines and whether the location
            // box, the terrain box and btn採用 show.
            string[] seen = Run(Edition(), "Detail");
            // A1-12 with its location drawing, then A1-13, which has no drawing
            Assert.Equal(new[] { "番号　　　　　：A1－12", "所在地番　　　：丸の内一丁目1番1", "位置図 True 地形図 False 採用 True",
                "番号　　　　　：A1－13", "所在地番　　　：丸の内二丁目3番", "位置図 False 地形図 False 採用 True" }, seen);
        }

        [Fact]
        public void Drawings_OffIsSavedAndADrawingEnlargesAndACaseWithoutOneEnlargesNone()
        {
            string dir = Edition();
            // Turning 地図表示 off hides panel2 and is stored as 0. The enlarged window is titled 位置図
            // both times, with an image only for A1-12.
            Assert.Equal(new[] { "False", "位置図 True", "位置図 False" }, Run(dir, "Drawings"));
            Assert.Equal("0", Db(dir, "chosa25t.accdb", "SELECT 事例詳細図面表示 FROM tbl編集対象地点;"));
        }

        [Fact]
        public void Adopt_WritesTheSlotAndKeysAfterTheDuplicateWarningAndWaitsForTheHost()
        {
            string dir = Edition();
            // slot B (the second button); the host read the file and deleted it, the map came back, the detail closed
            Assert.Equal(new[] { "他の評価書で採用済みの事例です。", "採用してよろしいですか？", "B,A1,12,13,101", "True False" }, Run(dir, "Adopt"));
            Assert.Equal("1", Db(dir, "chosa25t.accdb", "SELECT 採用重複スキップ FROM tbl編集対象地点;"));
        }

        [Fact]
        public void KZCaseDetail_SideRoadsReadApartAndTheDrawingFolderIsPickedSavedAndReloaded()
        {
            // KZ (sozoku25): the case R1-7 of 取引事例1 (side roads 東 without a width, 北 4 m); its drawings are in the 公示
            // product's install, picked here; the setting names 地価調査 with no folder
            string dir = ChousaTests.MakeEdition(
                "UPDATE tbl編集対象地点 SET 標準地番号 = 'S-1', 位置座標Ｘ = 1397671000, 位置座標Ｙ = 356812000; UPDATE 図面参照先 SET 図面対象ソフト = 1;"
                + "INSERT INTO tblWK_比準取引事例 (価格時点, カード番号１, カード番号２, 区分, 採用済, 取引価格) VALUES (2025, 'R1', 7, '12', '', 3000000);",
                "INSERT INTO 取引事例1 (価格時点, 区分, カード番号１, カード番号２, 整理番号1, 整理番号2, 県コード, 市区町村コード, 所在地1, 取引価格, 位置座標Ｘ, 位置座標Ｙ,"
                + " 側道方位1, 側道方位2, 側道幅員2) VALUES (2025, '12', 'R1', 7, 'K9', 4, '13', '101', '丸の内', 3000000, 1397671000, 356812000, '1', '4', 4);", "sozoku25");
            // The folder the job picks holds an Image\取引事例宅地 folder with R1-7's drawing and an
            // opskj26.accdr with a Server table. The drawing is named from 整理番号 K9-4, not from the
            // card number R1-7.
            string install = Path.Combine(dir, "koji");
            Directory.CreateDirectory(Path.Combine(install, "Image", "取引事例宅地"));
            ChousaTests.Sql(Path.Combine(install, "opskj26.accdr"), "CREATE TABLE Server (モード TEXT, ディレクトリ名 TEXT);");
            using (var bmp = new Bitmap(40, 30)) bmp.Save(Path.Combine(install, "Image", "取引事例宅地", "J2025%K9%4%13101位置.png"));
            string[] seen = Run(dir, "Folder");
            // seen[0] is the message box text shown for the 地価調査 setting. The line after it is not
            // compared.
            Assert.StartsWith("設定されている参照先にはOPS地価調査2025がインストールされていないため、図面を表示できません。", seen[0]);
            // the 地価調査 default folder; the picked folder passes the picker's check (no message) and 保存's
            Assert.Equal(new[] { "番号　　　　　：R1－7", "接面道路　　　：東 北4m ", @"C:\OPSAPP\OPSCHOSA2025", "True False", "False True" }, seen.Skip(2).ToArray());
            // (Mono's folder dialog gives the folder back with a closing separator)
            Assert.Equal("0|" + install, Db(dir, "sozoku25t.accdb", "SELECT 図面対象ソフト, 図面参照フォルダ FROM 図面参照先;").TrimEnd('/'));
        }

        [Fact]
        public void Icons_TheChosenIconIsSavedAndTheMapRedrawn()
        {
            string dir = Edition();
            string[] seen = Run(dir, "Icons");
            string icon = Db(dir, "chosa25d.accdb", "SELECT 代表アイコン FROM 運用;");
            // The test does not fix which file optIcon7 means. It reads the saved 代表アイコン and
            // expects the 代 marker to use that same file.
            Assert.NotEqual("", icon);
            Assert.Equal(new[] { "代 " + icon, "True" }, seen);
        }

        [Fact]
        public void PopupItems_SavedUnderTheReadersColumnsAndTheBalloonsRedrawn()
        {
            string dir = Edition();
            // The dialog unchecks 取引価格 and checks 路線価, so A1-12's balloon loses 取引価格 and gains
            // 路線価(相).
            Assert.Equal(new[] { "False True" }, Run(dir, "Popup"));
            // chk事例取引価格表示 → 取引価格表示, chk事例路線価表示 → 路線価表示, chk事例所在地表示 → 事例所在地表示
            Assert.Equal("0|1|1", Db(dir, "chosa25t.accdb", "SELECT 取引価格表示, 路線価表示, 事例所在地表示 FROM tbl地図ポップアップ設定;"));
        }

        [Fact]
        public void Print_WritesThePngAndUnlocksTheWindowAtPrintEnd()
        {
            string dir = Edition();
            // "False" means pnlHeader is locked right after btn印刷. Once the print ends it is
            // enabled again, and exactly one map-print-*.png is in the edition folder.
            Assert.Equal(new[] { "False", "True 1" }, Run(dir, "Print"));
        }

        [Fact]
        public void NeighbourhoodRange_ShownAndHiddenAndSaved()
        {
            // Each bound is the site's point moved by that distance. For example, 130 m north adds
            // about 0.0011678° (35.6812 → 35.6823678), and 150 m east adds about 0.0016589° of
            // longitude at that latitude. The last figure is the saved 近隣地域範囲表示, 1 and then 0.
            string dir = Edition();
            // 130 m north, 100 m south, 150 m east, 120 m west of the site
            Assert.Equal(new[] { "TRUE 35.6823678,35.6803017,139.7687589,139.7657729 1", "FALSE 0" }, Run(dir, "Range"));
        }

        [Fact]
        public void WindowLayout_SavedWhenThePlotMapClosesAndRestoredWhenItOpens()
        {
            string dir = Edition();
            // The job's SetBounds(100, 120, 900, 700) is stored as Top 120×15 = 1800, Left 100×15
            // = 1500, Width 13500 and Height 10500. A second run on the same edition then opens at
            // those bounds.
            Assert.Equal(0, ChousaTests.Run(dir, "Layout", typeof(ChousaPlotChild)));
            // twips at 96 dpi: 15 a pixel
            Assert.Equal("1800|1500|13500|10500|1", Db(dir, "chosa25t.accdb", "SELECT [Top], [Left], Width, Height, SaveFlag FROM tbl画面配置 WHERE 画面名 = 'frmプロット図';"));
            Assert.Equal(new[] { "{X=100,Y=120,Width=900,Height=700}" }, Run(dir, "LayoutBack"));
        }

        [Fact]
        public void RentalOldLayout_OnlyTheLocationDrawingAndTheMonthlyRate()
        {
            string dir = ChousaTests.MakeEdition(Temp,
                "INSERT INTO 賃貸事例 (公示年, 整理番号１, 整理番号２, 県コード, 市区町村コード, 所在地番, 位置座標Ｘ, 位置座標Ｙ) VALUES (2025, 'A1', 12, '13', '101', '丸の内1-1', 1397671000, 356812000);"
                + "INSERT INTO 賃貸事例カード (年, 整理番号１, 整理番号２, 事例県コード, 事例市区町村コード, 実質賃料, 支払賃料, 月率変動率) VALUES (2025, 'A1', 12, '13', '101', 4000, 3500, 0.5);");
            // The detail shows only the location box, with no terrain box or label, and 月率変動率 0.5
            // is printed as 0.50%.
            Assert.Equal(new[] { "賃貸事例の詳細情報 True False False", "月率変動率　　：0.50%" }, Run(dir, "Rental"));
        }
    }

    /// <summary>The plot jobs as the child runs them (see ChousaChild): ChousaInstaller's Main in a plot mode, the user played by timers.</summary>
    public class ChousaPlotChild : ChousaChild
    {
        /// <summary>
        /// Passes the edition's main file, the mode, the map URL, the kind, 基準地 and any extra
        /// arguments to the installer's Main, and returns Main's result for the job to hand to
        /// Environment.Exit.
        /// </summary>
        static int Plot(string kind = "宅地", string mode = "事例選択", string edition = "chosa25", params string[] more) =>
            Main001(new[] { Path.Combine(Dir, edition + ".accdb"), mode, "http://map.local/", kind, "基準地" }.Concat(more).ToArray());

        /// <summary>
        /// The page's plotinfo value comes back with its quotes escaped as \", which are undone
        /// first. Splitting on each {"kind":" makes every piece start with one marker's kind; the
        /// piece before the first marker is dropped, and pick's result for each marker is joined
        /// with '|'.
        /// </summary>
        static string Markers(Form f, Func<string, string> pick) =>
            string.Join("|", Page(f, "plotinfo").Replace("\\\"", "\"").Split(new[] { "{\"kind\":\"" }, StringSplitOptions.RemoveEmptyEntries).Skip(1).Select(pick));

        /// <summary>
        /// Keeps the kind's first character and the text between "icon":" and the next quote. For
        /// example, a 事 marker with GreenBox.png gives "事 GreenBox.png".
        /// </summary>
        static string Icon(string m) => m.Substring(0, 1) + " " + m.Split(new[] { "\"icon\":\"" }, StringSplitOptions.None)[1].Split('"')[0];

        /// <summary>A double click in the middle of the map: on the site's point, where A1-12 (or the KZ case) lies.</summary>
        static bool DoubleClickCase(Form f)
        {
            Control map = Get<Control>(f, "wv2Disp");
            // Calls the protected OnMouseDoubleClick by reflection so the map handles it as a
            // user's double click at the centre pixel.
            Invoke(map, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, map.Width / 2, map.Height / 2, 0));
            return true;
        }

        /// <summary>A double click on A1-13's mark (where the map page draws that point).</summary>
        static bool DoubleClickA1_13(Form f)
        {
            Control map = Get<Control>(f, "wv2Disp");
            // The map control's private ToScreen turns A1-13's position (356795000 and 1397720000
            // read as 35.6795, 139.772) into a pixel for the control's current size.
            PointF p = (PointF)map.GetType().GetMethod("ToScreen", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(map, new object[] { 35.6795, 139.772, map.Width, map.Height });
            Invoke(map, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, (int)p.X, (int)p.Y, 0));
            return true;
        }

        /// <summary>
        /// Only a visible window with exactly that type name counts; null when there is none.
        /// </summary>
        static Form Open(string type) => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == type && f.Visible);

        /// <summary>Runs act on the form of that type once it is open (a modal dialog blocks the steps).</summary>
        static void When(string type, Action<Form> act)
        {
            // Polls on the UI thread every 300 ms. A WinForms timer still ticks while a modal
            // dialog runs its own loop, so a dialog opened by a Play step, which is itself waiting
            // on that dialog, is answered here. The timer turns off on the first match, so act
            // runs once.
            var timer = new System.Windows.Forms.Timer { Interval = 300 };
            timer.Tick += (s, e) => { Form f = Open(type); if (f == null) return; timer.Enabled = false; act(f); };
            timer.Enabled = true;
        }

        /// <summary>
        /// The last step of most jobs: it ends the child with code 0, the value the test's Run
        /// asserts.
        /// </summary>
        static bool Exit(Form f) => Environment.Exit(0) is object;

        public void Plot(object sender, EventArgs e)
        {
            // The steps record the icons, A1-12's marker and the count label, then pick the second
            // map type, record it and scroll one notch in. After 再表示 they record centre, zoom and
            // map type: 35.6812 139.7671 is the site's 356812000/1397671000, and 16 is the zoom
            // the wheel left.
            Play(f => { Seen(Markers(f, Icon)); Seen(Markers(f, m => m).Split('|')[2]); Seen(Get<Label>(f, "lbl表示件数").Text.Replace("\r\n", "\\r\\n") + " " + Get<Label>(f, "lbl表示件数").Visible); return true; },
                f => { Get<RadioButton>(f, "optMapID2").PerformClick(); return true; },
                f => { Seen(Page(f, "mapid")); typeof(Control).GetMethod("OnMouseWheel", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Get<Control>(f, "wv2Disp"), new object[] { new MouseEventArgs(MouseButtons.None, 0, 10, 10, 120) }); return true; },
                f => { Click(f, "btn再表示"); return true; },
                f => { Seen(Page(f, "center_lat") + " " + Page(f, "center_lon") + " " + Page(f, "currentzoom") + " " + Page(f, "mapid")); return true; }, Exit);
            // Main runs on this thread; the steps run from its message loop, and the Exit step
            // ends the process before Main returns.
            Environment.Exit(Plot());
        }

        public void Slots(object sender, EventArgs e)
        {
            Play(f => { Seen(Markers(f, Icon)); Seen((Get<PictureBox>(f, "imgIcon採用Sub").Image != null).ToString()); return true; }, Exit);
            Environment.Exit(Plot());
        }

        public void Detail(object sender, EventArgs e)
        {
            Func<Form, bool> look = f =>
            {
                Form d = Open("frmプロット図事例詳細");
                // Returning false makes Play run this step again half a second later, until the
                // detail window has opened.
                if (d == null) return false;
                // Only the number line and the 所在地番 line of the detail text are kept.
                Seen(string.Join("\n", Get<Label>(d, "lbl詳細情報").Text.Split('\n').Take(2)));
                Seen("位置図 " + (Get<PictureBox>(d, "pic位置").Image != null) + " 地形図 " + (Get<PictureBox>(d, "pic地形").Image != null) + " 採用 " + Get<Button>(d, "btn採用").Visible);
                return true;
            };
            Play(DoubleClickCase, look, DoubleClickA1_13, look, Exit);
            Environment.Exit(Plot());
        }

        public void Drawings(object sender, EventArgs e)
        {
            Form d = null;
            // d keeps the detail window found here, and later steps act on it, including after
            // A1-13 is double clicked.
            Play(DoubleClickCase, f => (d = Open("frmプロット図事例詳細")) != null,
                f => { Invoke(Get<CheckBox>(d, "chk地図表示"), "OnClick", EventArgs.Empty); Seen(Get<Panel>(d, "panel2").Visible.ToString()); return true; },
                f => { Invoke(Get<PictureBox>(d, "pic位置"), "OnDoubleClick", EventArgs.Empty); return true; },
                f => { Form x = Open("frmプロット図図面拡大"); Seen(x.Text + " " + (Get<PictureBox>(x, "pic図面").Image != null)); return true; },
                DoubleClickA1_13, f => { Invoke(Get<PictureBox>(d, "pic位置"), "OnDoubleClick", EventArgs.Empty); return true; },
                f => { Form x = Open("frmプロット図図面拡大"); Seen(x.Text + " " + (Get<PictureBox>(x, "pic図面").Image != null)); return true; }, Exit);
            Environment.Exit(Plot());
        }

        public void Adopt(object sender, EventArgs e)
        {
            // the host: reads the return file, then deletes it
            string file = Path.Combine(Dir, "OpsReturnFile.txt");
            // Plays the host on a background thread. It waits for the return file, waits half a
            // second more, reads the file as Shift_JIS and deletes it. IsBackground lets the Exit
            // step end the process even if the file never appears.
            new Thread(() =>
            {
                while (!File.Exists(file)) Thread.Sleep(100);
                Thread.Sleep(500);
                Seen(File.ReadAllText(file, Encoding.GetEncoding("shift_jis")));
                File.Delete(file);
            }) { IsBackground = true }.Start();
            Form d = null;
            // The duplicate warning is the program's own frmMsgBoxEX rather than MessageBox, so it
            // is answered here: its text is recorded, chkMsgOff ticked and Yes clicked.
            When("frmMsgBoxEX", box => { Seen(Get<Label>(box, "lblMsg").Text); Get<CheckBox>(box, "chkMsgOff").Checked = true; Click(box, "btnYes"); });
            // btn採用 and then btn採用B choose slot B. The last step expects the map window visible
            // again and the detail window gone.
            Play(DoubleClickCase, f => (d = Open("frmプロット図事例詳細")) != null,
                f => { Click(d, "btn採用"); return true; },
                f => { Click(d, "btn採用B"); return true; },
                f => { Seen(f.Visible + " " + (Open("frmプロット図事例詳細") != null)); return true; }, Exit);
            Environment.Exit(Plot());
        }

        public void Folder(object sender, EventArgs e)
        {
            Form d = null;
            // Records and closes the message boxes that come up while the case's detail opens.
            AnswerMessages();
            // The step finishes only once both the detail window and the drawing-folder settings
            // window are open.
            Play(DoubleClickCase, f => (d = Open("frmプロット図事例詳細")) != null && Open("frm事例図面参照設定") != null,
                f =>
                {
                    Seen(Get<Label>(d, "lbl詳細情報").Text.Split('\n')[0]);
                    // Splitting on '\n' leaves a '\r' on each line; it is trimmed here so the
                    // recorded line keeps only its own trailing space.
                    Seen(Get<Label>(d, "lbl詳細情報").Text.Split('\n').First(l => l.StartsWith("接面道路")).TrimEnd('\r'));
                    Form s = Open("frm事例図面参照設定");
                    Seen(Get<TextBox>(s, "txt参照フォルダ").Text);
                    Seen(Get<Label>(d, "lbl位置図アラート1").Visible + " " + (Get<PictureBox>(d, "pic位置").Image != null));
                    // the 公示 product; its install picked with 参照 (the folder dialog opens on the folder typed and is OK'd)
                    Get<RadioButton>(s, "optソフト0").Checked = true;
                    Get<TextBox>(s, "txt参照フォルダ").Text = Path.Combine(Dir, "koji");
                    // The folder dialog is modal, so its OK click is armed on a When timer before
                    // btn参照 is clicked. btnSave then stores product 0 and the picked folder.
                    When("DialogForm", dlg => dlg.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick());
                    Click(s, "btn参照");
                    Click(s, "btnSave");
                    return true;
                },
                f => { Seen(Get<Label>(d, "lbl位置図アラート1").Visible + " " + (Get<PictureBox>(d, "pic位置").Image != null)); return true; }, Exit);
            // The KZ edition's files are named sozoku25.
            Environment.Exit(Plot(edition: "sozoku25"));
        }

        public void Icons(object sender, EventArgs e)
        {
            // btnアイコン変更 opens frmアイコン指定 modally. This timer selects optSelKind2 and optIcon7 and
            // confirms.
            When("frmアイコン指定", dlg =>
            {
                Get<RadioButton>(dlg, "optSelKind2").Checked = true;
                Get<RadioButton>(dlg, "optIcon7").Checked = true;
                Click(dlg, "btn決定");
            });
            // After the icon change, index 1 of the markers is the 代 site.
            Play(f => { Click(f, "btnアイコン変更"); return true; },
                f => { Seen(Markers(f, Icon).Split('|')[1]); Seen((Get<PictureBox>(f, "imgIcon2").Image != null).ToString()); return true; }, Exit);
            Environment.Exit(Plot());
        }

        public void Popup(object sender, EventArgs e)
        {
            // btn項目設定 opens this dialog modally, so it is answered from a When timer.
            When("frmポップアップ表示設定", dlg =>
            {
                Get<CheckBox>(dlg, "chk事例取引価格表示").Checked = false;
                Get<CheckBox>(dlg, "chk事例路線価表示").Checked = true;
                Click(dlg, "btn決定");
            });
            // Index 2 is A1-12's raw marker, whose balloon text is checked.
            Play(f => { Click(f, "btn項目設定"); return true; },
                f => { string a = Markers(f, m => m).Split('|')[2]; Seen(a.Contains("取引価格") + " " + a.Contains("路線価(相)")); return true; }, Exit);
            Environment.Exit(Plot());
        }

        public void Print(object sender, EventArgs e)
        {
            // Print output goes to the folder named by MAP_PRINT_DIR, here the edition folder. The
            // second step returns false until the form's timer1 is enabled, so btn印刷 is clicked
            // only then, and pnlHeader is read straight after the click.
            Environment.SetEnvironmentVariable("MAP_PRINT_DIR", Dir);
            // 再表示 first: the redraw's awaits come back to the UI thread, so the map's event timer still sees PRINTEND
            Play(f => { Click(f, "btn再表示"); return true; },
                f => { if (!((frmプロット図)f).timer1.Enabled) return false; Click(f, "btn印刷"); Seen(Get<Panel>(f, "pnlHeader").Enabled.ToString()); return true; },
                f => { Seen(Get<Panel>(f, "pnlHeader").Enabled + " " + Directory.GetFiles(Dir, "map-print-*.png").Length); return true; }, Exit);
            Environment.Exit(Plot());
        }

        public void Range(object sender, EventArgs e)
        {
            Func<Form, bool> look = f =>
            {
                // areainfo is read only while the flag is TRUE. The saved 近隣地域範囲表示 is read from
                // the d database on the same line.
                Seen((Page(f, "areaflag") + " " + (Page(f, "areaflag") == "TRUE" ? Page(f, "areainfo") + " " : "")
                    + ChousaTests.Sql(Path.Combine(Dir, "chosa25d.accdb"), "SELECT 近隣地域範囲表示 FROM 運用;")).Replace("  ", " "));
                return true;
            };
            // Setting Checked triggers the check box's own handling, so the look step that follows
            // sees the range shown or hidden and saved.
            Play(f => { Get<CheckBox>(f, "chk近隣範囲表示").Checked = true; return true; }, look,
                f => { Get<CheckBox>(f, "chk近隣範囲表示").Checked = false; return true; }, look, Exit);
            Environment.Exit(Plot());
        }

        public void Rental(object sender, EventArgs e)
        {
            Play(DoubleClickCase, f =>
            {
                Form d = Open("frmプロット図事例詳細");
                // The step repeats until the detail window is open.
                if (d == null) return false;
                // Records the title, then whether the location box, the terrain box and its label
                // are visible.
                Seen(d.Text + " " + Get<PictureBox>(d, "pic位置").Visible + " " + Get<PictureBox>(d, "pic地形").Visible + " " + Get<Label>(d, "lbl地形図").Visible);
                Seen(Get<Label>(d, "lbl詳細情報").Text.Split('\n').First(l => l.StartsWith("月率")));
                return true;
            }, Exit);
            // Runs the rental kind, with two extra arguments after 基準地.
            Environment.Exit(Plot("賃貸", "事例選択", "chosa25", "5", "True"));
        }

        public void Layout(object sender, EventArgs e)
        {
            // There is no Exit step: closing the window saves the bounds and lets Main return, and
            // its result becomes the exit code the test expects to be 0.
            Play(f => { f.SetBounds(100, 120, 900, 700); Click(f, "btnClose"); return true; });
            Environment.Exit(Plot());
        }

        public void LayoutBack(object sender, EventArgs e)
        {
            // A second child on the same edition records the bounds the window opened with.
            Play(f => { Seen(f.Bounds.ToString()); return true; }, Exit);
            Environment.Exit(Plot());
        }
    }
}
