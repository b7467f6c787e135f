/*
 * Drives the price-study map window end to end through its private handlers and through the map
 * control's protected mouse methods, all reached by reflection. Each test builds a fresh database
 * from the fixed rows here, then OpenMap walks the main menu and the selection form to the window.
 * Settle is then called after every action that makes the page redraw. Assertions read the page's
 * element values, the control's drawn marker list, the window's labels and the database through
 * Sql. Close must end every test, so that no form stays open in the shared Application.OpenForms
 * list for the next one.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Web.WebView2.WinForms;
using Xunit;
using static Suite.Tests.PriceStudyTests;
using Timer = System.Windows.Forms.Timer;

namespace Suite.Tests
{
    /// <summary>The price-study map window (004 frm価格検討印刷, opened from the 相続税 panel, and by CaldaTo.exe): its jobs through
    /// the window's handlers and the map-page stand-in's mouse input, on the schema plus these 標準地/公基カード/取引事例１/任意情報 rows.</summary>
    public class MapWindowTests
    {
        /// <summary>
        /// Lets the reflection lookups below reach private, protected and static members, such as
        /// the control's ToScreen method and markers field.
        /// </summary>
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        // Centre 標準地 at 139.7671234 / 35.6812345; the plot range (2 km side) reaches ±110000 in X and ±90000 in Y (deg×10^7).
        const long X = 1397671234, Y = 356812345;

        /// <summary>
        /// Builds one 取引事例１ row with its label shown. The three cases are A (inside the range), E
        /// at exactly +110000 in X (on the edge, and still drawn at the default range) and O at
        /// +110001 (one unit past it, drawn only once the range grows).
        /// </summary>
        static string Case(string no, int price, long x, long y) =>
            "INSERT INTO 取引事例１ (価格時点, 区分, カード番号１, カード番号２, 所在地1, 取引価格, 位置座標X, 位置座標Y, ポップアップ表示) VALUES (2025, '1', '" + no + "', '1', '中央区', " + price + ", " + x + ", " + y + ", 1);\n";

        /// <summary>
        /// The rows every test starts from: one point of each kind. All of them sit inside the
        /// default range except case O.
        /// </summary>
        static readonly string Rows =
            "INSERT INTO 標準地 (価格時点, 標準地番号, 所在地, 地積, 位置座標X, 位置座標Y, ポップアップ表示, その他) VALUES (2025, '中央-1', '中央区1-1', 120.5, " + X + ", " + Y + ", 1, '');\n" +
            "INSERT INTO 価格一覧表 VALUES (2025, '中央-1', 500000, 480000, 4.2);\n" +
            "INSERT INTO 公基カード (区分, 番号１, 番号２, 番号３, 所在地番, 価格, 位置座標X, 位置座標Y, ポップアップ表示) VALUES ('公示地', '中央', '5', 3, '中央区2-2', 800000, " + (X + 30000) + ", " + (Y - 40000) + ", 1);\n" +
            Case("A", 300000, X - 60000, Y + 40000) + Case("E", 200000, X + 110000, Y) + Case("O", 200000, X + 110001, Y) +
            "INSERT INTO tbl任意情報 VALUES ('B地点', '公園', '', '', " + (X + 60000) + ", " + (Y + 60000) + ", 1, 0, 0);\n";

        /// <summary>
        /// Database path of the running test. OpenMap or a test sets it, and Saved and the
        /// assertions query it; xUnit runs the tests of one class one after another, so one static
        /// path is enough.
        /// </summary>
        static string db;

        /// <summary>
        /// Polls the condition, pumping the message loop between polls so that WebView2 script
        /// results and form events can arrive. It fails the test once ms has passed.
        /// </summary>
        static void Until(Func<bool> done, int ms = 20000)
        {
            var watch = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(watch.ElapsedMilliseconds < ms, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Last picks the most recently opened form of that type, so a second dialog of the same
        /// kind is the one returned.
        /// </summary>
        static T Open<T>() where T : Form => Application.OpenForms.OfType<T>().Last();

        static WebView2 View(frm価格検討印刷 map, string name = "wv2Disp") => (WebView2)F(map, name);

        /// <summary>A value of the page's element store, as the form reads it.</summary>
        static string Page(frm価格検討印刷 map, string id, string view = "wv2Disp") =>
            View(map, view).ExecuteScriptAsync("document.getElementById('" + id + "').value").Result.Trim('"');

        /// <summary>Waits until the window has taken the page's last event and finished the redraw it started.</summary>
        static void Settle(frm価格検討印刷 map)
        {
            // Done only when the page has cleared eventflag, the refresh flag is set again and no
            // resize is pending. The extra pumps after that let any handlers already queued
            // finish.
            Until(() => Page(map, "eventflag") == "" && (bool)F(map, "blnRefreshFlag") && !(bool)F(map, "blnResizeFlag"));
            for (int i = 0; i < 5; i++) { Application.DoEvents(); Thread.Sleep(10); }
        }

        /// <summary>Screen point of a position in the map control (the stand-in's web-mercator drawing).</summary>
        static Point At(frm価格検討印刷 map, long x, long y)
        {
            // ToScreen takes latitude first: y / 1e7 and then x / 1e7. For example Y = 356812345
            // gives 35.6812345 and X = 1397671234 gives 139.7671234.
            var view = View(map);
            var p = (PointF)typeof(WebView2).GetMethod("ToScreen", Any).Invoke(view, new object[] { y / 1e7, x / 1e7, view.Width, view.Height });
            return Point.Round(p);
        }

        /// <summary>
        /// Calls the control's protected OnMouseDown/OnMouseMove/OnMouseUp/OnMouseWheel directly
        /// with a single-click event; delta only matters for the wheel.
        /// </summary>
        static void Mouse(frm価格検討印刷 map, string what, MouseButtons button, Point p, int delta = 0) =>
            typeof(WebView2).GetMethod(what, Any).Invoke(View(map), new object[] { new MouseEventArgs(button, 1, p.X, p.Y, delta) });

        /// <summary>PriceStudy2024Z's menu → 相続税 地図表示・印刷 → 中央-1 → the map window, loaded.</summary>
        static frm価格検討印刷 OpenMap(string rows = "")
        {
            // Extra SQL is appended after the base rows, so it can update settings rows that the
            // new database already holds.
            db = NewDb(Rows + rows);
            var menu = new frmMainMenu();
            menu.Show();
            Call(menu, "btn相続税印刷_Click");
            var select = Open<frm価格検討印刷選択>();
            // Activated is raised by hand because it is the step that fills the selection form's
            // lists before a standard point can be picked.
            Call(select, "frm価格検討印刷選択_Activated");
            ((ComboBox)F(select, "cmb選択標準地")).Text = "中央-1";
            Call(select, "btnExec_Click");
            var map = Open<frm価格検討印刷>();
            Settle(map);
            return map;
        }

        static void Close(frm価格検討印刷 map)
        {
            // Closing through the button rather than Form.Close runs the window's own close path;
            // the form must be disposed afterwards.
            Call(map, "btnClose_Click");
            Assert.True(map.IsDisposed);
            // Reversed so that forms opened later close before the forms that opened them, ending
            // with the main menu.
            foreach (Form f in Application.OpenForms.Cast<Form>().Reverse().ToList()) f.Close();
        }

        /// <summary>The markers the page has drawn: kind + no1, with "*" when the label balloon shows.</summary>
        static string[] Markers(frm価格検討印刷 map, string view = "wv2Disp") =>
            ((System.Collections.IEnumerable)typeof(WebView2).GetField("markers", Any).GetValue(View(map, view))).Cast<object>()
                .Select(m => (string)F(m, "Kind") + ((string[])F(m, "No"))[0] + ((bool)F(m, "Popup") ? "*" : "")).ToArray();

        /// <summary>
        /// The count label reads as "shown of total": the total counts the cases in the range and
        /// the shown figure counts those that pass the filter.
        /// </summary>
        static string Count(frm価格検討印刷 map) => ((Label)F(map, "lbl件数")).Text;

        [Fact]
        public void MapShowsEachKindInsideTheRangeWithTheCaseCount()
        {
            var map = OpenMap();
            // Order follows the kinds: standard point, public/base card, cases, then free info. O
            // is missing because it lies outside the range.
            Assert.Equal(new[] { "標中央-1*", "公中央*", "事A*", "事E*", "任B地点*" }, Markers(map));
            Assert.Equal("2件中、2件の事例を表示", Count(map));
            // The centre longitude is the standard point's X divided by 10^7.
            Assert.Equal("139.7671234", Page(map, "center_lon"));
            Close(map);
        }

        [Fact]
        public void MapTypeWheelZoomRangeAndRefreshRedrawTheMap()
        {
            var map = OpenMap();
            ((RadioButton)F(map, "optMapID2")).Checked = true;
            Call(map, "optMapIDs_Click");
            Settle(map);
            // The second map-type option shows up in the page as "pale".
            Assert.Equal("pale", Page(map, "mapid"));

            // One wheel notch (delta 120) leaves the page at zoom level 16, and all five markers
            // are still drawn.
            Mouse(map, "OnMouseWheel", MouseButtons.None, new Point(10, 10), 120);
            Settle(map);
            Assert.Equal("16", Page(map, "zoomlv"));
            Assert.Equal(5, Markers(map).Length);

            ((Control)F(map, "txt範囲")).Text = "3";
            // The range only takes effect on Validated; at 3 km case O comes inside, and the count
            // becomes 3 of 3.
            Call(map, "txt範囲_Validated");
            Settle(map);
            Assert.Contains("事O*", Markers(map));
            Assert.Equal("3件中、3件の事例を表示", Count(map));

            View(map).ExecuteScriptAsync("document.getElementById('center_lon').value = '139.8';");   // the user has panned
            // Refresh puts the centre back on the standard point but keeps the zoom and map type
            // chosen earlier.
            Call(map, "btn再表示_Click");
            Settle(map);
            Assert.Equal("139.7671234|16|pale", Page(map, "center_lon") + "|" + Page(map, "currentzoom") + "|" + Page(map, "mapid"));
            Close(map);
        }

        /// <summary>Drags a marker's label (its top-left corner sits at the marker until moved) by dx, dy pixels.</summary>
        static void Drag(frm価格検討印刷 map, long x, long y, int dx, int dy)
        {
            // The 3-pixel offset puts the pointer inside the label rather than on its corner at
            // the marker, so the label is what gets picked.
            Point p = At(map, x, y) + new Size(3, 3);
            Mouse(map, "OnMouseDown", MouseButtons.Left, p);
            // The page must take the press first; the move and release are then sent with the left
            // button still held.
            Settle(map);
            Mouse(map, "OnMouseMove", MouseButtons.Left, p + new Size(dx, dy));
            Mouse(map, "OnMouseUp", MouseButtons.Left, p + new Size(dx, dy));
            Settle(map);
        }

        /// <summary>
        /// Runs two single-column queries on the same table and filter, so the filter must pick one
        /// row. It needs a leading space, and both values must parse as integers.
        /// </summary>
        static Point Saved(string table, string x, string y, string where = "") =>
            new Point(int.Parse(Sql(db, "SELECT " + x + " FROM " + table + where)), int.Parse(Sql(db, "SELECT " + y + " FROM " + table + where)));

        [Fact]
        public void MovedLabelIsSavedOnEndAndDroppedOnCancel()
        {
            // The 公基カード point is at X + 30000, Y - 40000.
            var map = OpenMap();
            Call(map, "btnラベル調整_Click");
            Drag(map, X + 30000, Y - 40000, 40, 20);
            Call(map, "btn決定_Click");
            Settle(map);
            Point label = Saved("公基カード", "ラベル座標Ｘ", "ラベル座標Ｙ");
            // Stored label coordinates are map positions in the same deg×10^7 units, so they are
            // compared after both are turned back into screen points.
            Assert.Equal(At(map, X + 30000, Y - 40000) + new Size(40, 20), At(map, label.X, label.Y));
            // Ending the label edit hides its end button again.
            Assert.False(((Control)F(map, "btn決定")).Visible);

            Call(map, "btnラベル調整_Click");
            Drag(map, label.X, label.Y, 100, 0);
            // Cancel drops the 100-pixel move: the stored label is still the one saved above.
            Call(map, "btn中止_Click");
            Settle(map);
            Close(map);
            Assert.Equal(label, Saved("公基カード", "ラベル座標Ｘ", "ラベル座標Ｙ"));
        }

        [Fact]
        public void LabelSaveWritesEachKindsOwnTable()
        {
            // Different tables spell their label columns differently: 標準地, 公基カード and tbl任意情報 use
            // full-width Ｘ/Ｙ, while 取引事例１ takes X2/Y2.
            var map = OpenMap();
            Call(map, "btnラベル調整_Click");
            Drag(map, X, Y, 0, 60);
            Drag(map, X - 60000, Y + 40000, 0, -60);
            Drag(map, X + 60000, Y + 60000, 60, 0);
            Call(map, "btn決定_Click");
            Settle(map);
            Assert.Equal(At(map, X, Y) + new Size(0, 60), At(map, Saved("標準地", "ラベル座標Ｘ", "ラベル座標Ｙ").X, Saved("標準地", "ラベル座標Ｘ", "ラベル座標Ｙ").Y));
            Point moved = Saved("取引事例１", "ラベル座標X2", "ラベル座標Y2", " WHERE カード番号１ = 'A'");
            Assert.Equal(At(map, X - 60000, Y + 40000) + new Size(0, -60), At(map, moved.X, moved.Y));
            // A case's move goes only into the X2/Y2 pair; its ラベル座標X stays empty and the same
            // point is copied into the selection table.
            Assert.Equal("", Sql(db, "SELECT ラベル座標X FROM 取引事例１ WHERE カード番号１ = 'A'"));
            Assert.Equal(moved, Saved("tbl価格検討印刷選択", "ラベル座標X", "ラベル座標Y", " WHERE カード番号１ = 'A'"));
            Point any = Saved("tbl任意情報", "ラベル座標Ｘ", "ラベル座標Ｙ");
            Assert.Equal(At(map, X + 60000, Y + 60000) + new Size(60, 0), At(map, any.X, any.Y));
            Close(map);
        }

        [Fact]
        public void AllLabelsOffAndOnChangeThePointsInTheRange()
        {
            var map = OpenMap();
            // Both buttons ask for confirmation, answered Yes.
            using (new Answers(DialogResult.Yes)) Call(map, "btnAllLabelHide_Click");
            Settle(map);
            Assert.Equal(new[] { "標中央-1", "公中央", "事A", "事E", "任B地点" }, Markers(map));
            // Only points inside the range change: O, outside it, keeps ポップアップ表示 = 1.
            Assert.Equal("A|0\nE|0\nO|1", Sql(db, "SELECT カード番号１, ポップアップ表示 FROM 取引事例１ ORDER BY 1"));

            using (new Answers(DialogResult.Yes)) Call(map, "btnAllLabelShow_Click");
            Settle(map);
            Assert.All(Markers(map), m => Assert.EndsWith("*", m));
            Close(map);
        }

        static void RightClick(frm価格検討印刷 map, long x, long y)
        {
            // A right button press on a marker opens its context menu for that marker.
            Mouse(map, "OnMouseDown", MouseButtons.Right, At(map, x, y));
            Settle(map);
        }

        [Fact]
        public void MarkerMenuTogglesTheLabelAndShowsDetailsWithAMemoToSave()
        {
            var map = OpenMap();
            RightClick(map, X + 30000, Y - 40000);
            // The menu item reads "hide" while the label is shown; choosing it redraws the marker
            // without "*" and stores 0.
            Assert.Equal("情報ラベルを非表示", ((ToolStripItem)F(map, "itmPopUp")).Text);
            Call(map, "itmPopUp_Click");
            Assert.Contains("公中央", Markers(map));
            Assert.Equal("0", Sql(db, "SELECT ポップアップ表示 FROM 公基カード"));
            Call(map, "itmShowDetail_Click");   // no 最寄駅: the station line is its label alone
            // With no station stored, the station line ends right after its colon.
            Assert.Contains("\n最寄り駅　　　：\n", ((Label)F(Open<frm詳細情報表示>(), "lbl情報")).Text);

            // Details never opened for this point must not change the menu: its label still counts
            // as shown.
            RightClick(map, X, Y);   // a 標準地 whose details were never opened
            Assert.Equal("情報ラベルを非表示", ((ToolStripItem)F(map, "itmPopUp")).Text);
            Call(map, "itmPopUp_Click");
            Assert.Contains("標中央-1", Markers(map));
            Assert.Equal("0", Sql(db, "SELECT ポップアップ表示 FROM 標準地"));

            RightClick(map, X, Y);
            Call(map, "itmShowDetail_Click");
            var info = Open<frm詳細情報表示>();
            Assert.Contains("所在地番　　　：中央区1-1", ((Label)F(info, "lbl情報")).Text);
            // The memo written in the details window is saved into the standard point's その他
            // column.
            info.txtMemo.Text = "角地";
            Call(info, "btnメモ更新_Click");
            Settle(map);
            Close(map);
            Assert.Equal("角地", Sql(db, "SELECT その他 FROM 標準地"));
        }

        static frm任意情報登録 Entry(string title, string info)
        {
            // Fills the title and first info field of the newest entry form, which the caller then
            // saves.
            var entry = Open<frm任意情報登録>();
            ((Control)F(entry, "txtタイトル")).Text = title;
            ((Control)F(entry, "txt情報1")).Text = info;
            return entry;
        }

        [Fact]
        public void AnyInfoIsAddedAtTheClickedPointEditedAndDeleted()
        {
            var map = OpenMap();
            // In add mode a left click on the map picks the new point and opens the entry form.
            Call(map, "btn任意情報追加_Click");
            Point click = At(map, X - 60000, Y - 60000);
            Mouse(map, "OnMouseDown", MouseButtons.Left, click);
            Mouse(map, "OnMouseUp", MouseButtons.Left, click);
            Settle(map);
            var adding = Entry("C地点", "駅");
            using (var answers = new Answers(DialogResult.No))
            {
                // Answering No to the close prompt keeps both the window and the unsaved entry
                // form, which the window still holds in frmAnyInfoEntry.
                Call(map, "btnClose_Click");   // いいえ: the window and the typed entry stay
                Assert.Equal(new[] { "確認:任意情報の登録中です。\n登録を中止して画面を閉じてよろしいですか？" }, answers.Texts);
            }
            Assert.Same(adding, F(map, "frmAnyInfoEntry"));
            Call(adding, "btnSave_Click");
            Settle(map);
            Assert.Contains("任C地点*", Markers(map));
            Point added = Saved("tbl任意情報", "位置座標Ｘ", "位置座標Ｙ", " WHERE タイトル = 'C地点'");
            // The stored position, turned back to a screen point, lands on the clicked pixel.
            Assert.Equal(click, At(map, added.X, added.Y));

            RightClick(map, X + 60000, Y + 60000);
            Call(map, "itmShowDetail_Click");
            // Editing an existing point keeps its label shown (ポップアップ表示 1).
            Call(Entry("B地点", "広場"), "btnSave_Click");
            Settle(map);
            Assert.Equal("B地点|広場|1", Sql(db, "SELECT タイトル, 情報1, ポップアップ表示 FROM tbl任意情報 WHERE タイトル = 'B地点'"));

            RightClick(map, added.X, added.Y);
            Call(map, "itmShowDetail_Click");
            // Every prompt in this block is answered Yes. Texts[0] is the duplicate-title refusal
            // on save, Texts[1] the closing question and Texts[2] the refusal of that save;
            // Texts[3] is the delete confirmation.
            using (var answers = new Answers(DialogResult.Yes))
            {
                var entry = Entry("B地点", "駅");   // renamed to a title already there: refused
                Call(entry, "btnSave_Click");
                entry.Close();   // はい (save) is refused too: the window and the edits stay
                Assert.False(entry.IsDisposed);
                Call(entry, "btnDelete_Click");
                Assert.StartsWith("入力エラー:すでに同じタイトル", answers.Texts[0]);
                Assert.StartsWith("入力エラー:すでに同じタイトル", answers.Texts[2]);
                Assert.Equal("削除:任意情報［C地点］を削除します。\nよろしいですか？", answers.Texts[3]);
            }
            Settle(map);
            Assert.DoesNotContain("任C地点*", Markers(map));
            Close(map);
            // Only B remains: C was deleted and its rename was never stored.
            Assert.Equal("B地点", Sql(db, "SELECT タイトル FROM tbl任意情報"));
        }

        /// <summary>Runs a handler that opens a modal dialog, acting on the dialog once it shows.</summary>
        static void WithDialog<T>(frm価格検討印刷 map, string handler, Action<T> act) where T : Form
        {
            // The handler shows a modal dialog, so Call blocks until the dialog closes. A WinForms
            // timer still ticks inside the modal loop, so it can find the visible dialog and act
            // on it.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog == null) return;
                // Stopped before act, so the action runs once. The action must close the dialog,
                // or Call never returns.
                timer.Stop();
                act(dialog);
            };
            timer.Start();
            Call(map, handler);
            timer.Dispose();
            Settle(map);
        }

        [Fact]
        public void ItemSettingsChangeTheLegendTheIconsAndTheLabels()
        {
            // The line colour is set before opening so the test can check that two saves from the
            // dialog leave it unchanged.
            var map = OpenMap("UPDATE tbl価格検討項目設定 SET 引き出し線色 = 2748;\n");   // RGB 0, 10, 188
            WithDialog<frm印刷項目設定>(map, "btn項目設定_Click", items =>
            {
                ((ComboBox)F(items, "cmb事例アイコン")).SelectedIndex = 1;
                ((CheckBox)F(items, "chk評価額表示")).Checked = false;
                Call(items, "btn決定_Click");
            });
            // Icon choice index 1 shows ▲ in the legend and is stored as 2.
            Assert.Equal("▲", ((Label)F(map, "lblJireiMark")).Text);
            Assert.Equal("2|0", Sql(db, "SELECT 事例アイコン, 評価額表示 FROM tbl価格検討項目設定"));
            // reopened: the stored icons show, and 決定 untouched keeps them
            string shown = null;
            WithDialog<frm印刷項目設定>(map, "btn項目設定_Click", items =>
            {
                shown = ((ComboBox)F(items, "cmb事例アイコン")).Text + ((ComboBox)F(items, "cmb対象アイコン")).Text;
                Call(items, "btn決定_Click");
            });
            // Reopening shows the stored ▲ for cases next to the unchanged ● for the target icon.
            Assert.Equal("▲●", shown);
            Assert.Equal("1|4|7|2|13|2748", Sql(db, "SELECT 標準地アイコン, 公示地アイコン, 基準地アイコン, 事例アイコン, 任意アイコン, 引き出し線色 FROM tbl価格検討項目設定"));
            Assert.Equal("▲", ((Label)F(map, "lblJireiMark")).Text);
            // Read before closing, while the page still exists. It holds the triangle image, and
            // the 500,000 price from 価格一覧表 is absent because the valuation is switched off.
            string plot = Page(map, "plotinfo");
            Close(map);
            Assert.Contains("RedTriAngle.png", plot);
            Assert.DoesNotContain("500,000円", plot);
        }

        [Fact]
        public void CaseFilterSelectsTheCasesRedrawsAndClears()
        {
            var map = OpenMap();
            WithDialog<frm検索条件>(map, "btn絞込設定_Click", refine =>
            {
                ((CheckBox)F(refine, "chk絞込取引価格")).Checked = true;
                ((Control)F(refine, "txt取引価格1")).Text = "250000";
                Call(refine, "btn確定_Click");
            });
            Assert.Equal("2件中、1件の事例を表示", Count(map));
            Assert.DoesNotContain("事E*", Markers(map));
            Assert.Contains("取引価格", ((Label)F(map, "lbl絞込条件")).Text);
            // O is left out of the query because, being outside the range, it is not one of the
            // selected cases.
            Assert.Equal("A|1\nE|0", Sql(db, "SELECT カード番号１, 選択 FROM tbl価格検討印刷選択 WHERE カード番号１ <> 'O' ORDER BY 1"));

            Call(map, "btn絞込クリア_Click");
            Settle(map);
            Assert.Equal("2件中、2件の事例を表示", Count(map));
            // Clearing deletes the stored filter rows and shows both cases again.
            Assert.Equal("0", Sql(db, "SELECT COUNT(*) FROM tbl価格検討絞込条件"));

            WithDialog<frm検索条件>(map, "btn絞込設定_Click", refine =>
            {
                ((CheckBox)F(refine, "chk絞込事情")).Checked = true;
                ((RadioButton)F(refine, "opt事情2")).Checked = true;
                ((Control)F(refine, "txt事情補正率1")).Text = "-10";   // no upper bound
                Call(refine, "btn確定_Click");
            });
            // A −10% lower bound with no upper bound is stored as 事情補正 >= 90, that is 100 − 10;
            // neither case passes it.
            Assert.Contains("(事情補正 >= 90)", Sql(db, "SELECT 絞り込み FROM tbl価格検討絞込条件"));
            Assert.Contains("事情補正(-10%～)", ((Label)F(map, "lbl絞込条件")).Text);
            Assert.Equal("2件中、0件の事例を表示", Count(map));
            Close(map);
        }

        [Fact]
        public void PrintWritesTheEnlargedTitleOnlyViewAndUnlocksOnPrintEnd()
        {
            string dir = Child.NewDir();
            // Set before the window opens, and the test expects the printed image to be written
            // into this folder.
            Environment.SetEnvironmentVariable("MAP_PRINT_DIR", dir);
            var map = OpenMap();
            ((CheckBox)F(map, "chk印刷範囲拡張")).Checked = true;
            ((Control)F(map, "txt縦倍率")).Text = "1.5";
            ((Control)F(map, "txt横倍率")).Text = "2.0";
            ((CheckBox)F(map, "chkTitleOnly")).Checked = true;
            ((Control)F(map, "txtTitle")).Text = "検討図";
            Call(map, "btn印刷_Click");
            // The header is locked while printing and unlocked when printing ends.
            Assert.False(((Control)F(map, "pnlHeader")).Enabled);
            Until(() => ((Control)F(map, "pnlHeader")).Enabled);
            Settle(map);
            Size size = View(map).Size;
            Close(map);

            using (var png = new Bitmap(Directory.GetFiles(dir, "map-print-*.png").Single()))
            {
                // Width is multiplied by 2.0 and height by 1.5, truncated: an 800×600 view would
                // give 1600×900.
                Assert.Equal(new Size(size.Width * 2, (int)(size.Height * 1.5)), png.Size);
                // With title-only printing the centre of the image is plain white.
                Assert.Equal(Color.White.ToArgb(), png.GetPixel(png.Width / 2, png.Height / 2).ToArgb());
            }
        }

        [Fact]
        public void EachHelpButtonOpensItsFaqPageThatLiesBesideTheExe()
        {
            var map = OpenMap();
            // The FAQ folder sits one level above the folder of the main program's assembly.
            string faq = Path.Combine(Path.GetDirectoryName(Assembly.Load("PriceStudy2024Z").Location), "..", "FAQ");
            foreach (var help in new[] { new[] { "btn印刷拡張説明_Click", "印刷範囲調整.html" }, new[] { "btnタイトル印刷説明_Click", "地図表示タイトルのみ印刷.html" } })
            {
                Call(map, help[0]);
                var page = Open<MelsaLix.frm印刷範囲拡張説明>();
                Assert.True(page.Visible);
                Assert.Equal(help[1], page.HelpHtml);
                Assert.True(File.Exists(Path.Combine(faq, help[1])));
            }
            Close(map);
        }

        static string[] RunCaldaTo(params string[] args)
        {
            string[] seen = null;
            // Cleared first so that the database the window opens can only come from the argument
            // given to Main.
            clsConst.SetMainDBFName("");   // the start's argument sets it
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var map = Application.OpenForms.OfType<frm価格検討印刷>().FirstOrDefault();
                // Each tick waits for the same settled state that Settle checks. The first settled
                // tick records what the window shows, and closing the window ends the run.
                if (map == null || !(bool)F(map, "blnRefreshFlag") || (bool)F(map, "blnResizeFlag") || Page(map, "eventflag") != "") return;
                // Backslashes are turned into slashes so the path compares equal to the path the
                // test database uses.
                seen = seen ?? new[] { ((string)F(map, "strDBName")).Replace('\\', '/'), Page(map, "center_lat") + "," + Page(map, "center_lon"), clsConst.MapURL(), string.Join(" ", Markers(map)) };
                Call(map, "btnClose_Click");
            };
            timer.Start();
            Assembly.Load("CaldaTo").GetType("CaldaTo.Program").GetMethod("Main", Any).Invoke(null, new object[] { args });
            timer.Dispose();
            return seen;
        }

        [Fact]
        public void CaldaToOpensTheWindowOnTheGivenDatabaseCentredOnThePoint()
        {
            db = NewDb(Rows);
            // Given a file, latitude, longitude and URL, the window opens on that database centred
            // on that point and uses that map URL; no case markers are drawn.
            Assert.Equal(new[] { db, "35.6812345,139.7671234", "http://localhost/map.html", "標中央-1* 公中央* 任B地点*" },
                RunCaldaTo(db, "35.6812345", "139.7671234", "http://localhost/map.html"));

            // A folder alone: SOZOKU25.accdr in it, at the default centre.
            Assert.Equal(new[] { db, "34.747267,135.587646" }, RunCaldaTo(Path.GetDirectoryName(db)).Take(2));
        }
    }
}
