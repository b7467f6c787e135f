/*
 * Drives PriceStudy2024Z's forms by calling their private click handlers through reflection, on a
 * database that NewDb builds with sqlite3 from the shipped schema plus each test's INSERTs, with
 * clsConst pointed at it. Message boxes are answered from a WinForms timer in Answers, which
 * records each box's caption and text for the assertions. The forms are shown without a message
 * loop of their own, and results are checked in the written files or by querying the database with
 * Sql.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Suite.Tests
{
    /// <summary>PriceStudy2024Z (004): its start, and the 任意情報 exchange/delete and plot-data jobs through the forms' handlers,
    /// on a database made from 004_OBVOLOR/schema/SOZOKU25.sql plus each test's rows.</summary>
    public class PriceStudyTests
    {
        /// <summary>
        /// Lets F and Call reach private fields and handlers.
        /// </summary>
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        /// <summary>
        /// The program's exchange and plot files are read and written in Shift_JIS.
        /// </summary>
        static readonly Encoding Sjis = Encoding.GetEncoding("shift_jis");

        /// <summary>A new database from the shipped schema and the given rows; the program is pointed at it.</summary>
        internal static string NewDb(string rows)
        {
            string dir = Child.NewDir();
            // Walks up from the test assembly's folder, one parent at a time, until the folder
            // holding 004_OBVOLOR/schema/SOZOKU25.sql is found.
            string schema = Path.GetDirectoryName(typeof(PriceStudyTests).Assembly.Location);
            while (!File.Exists(Path.Combine(schema, "004_OBVOLOR", "schema", "SOZOKU25.sql"))) schema = Path.GetDirectoryName(schema);
            // UTF-8 without a BOM, so sqlite3's .read sees no stray bytes before the first
            // statement.
            File.WriteAllText(Path.Combine(dir, "rows.sql"), rows, new UTF8Encoding(false));
            string db = Path.Combine(dir, "SOZOKU25.accdr");
            // The schema must be read before the rows, which insert into its tables.
            Sql(db, ".read '" + Path.Combine(schema, "004_OBVOLOR", "schema", "SOZOKU25.sql") + "'");
            Sql(db, ".read '" + Path.Combine(dir, "rows.sql") + "'");
            clsConst.SetMainDBFName(db);
            return db;
        }

        internal static string Sql(string db, string sql)
        {
            // sqlite3 prints each row as columns joined by "|" with one row per line; Trim drops
            // the final line break, so two rows compare as "a|b\nc|d".
            var p = Process.Start(new ProcessStartInfo("sqlite3", "\"" + db + "\" \"" + sql + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            string text = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return text.Trim();
        }

        /// <summary>
        /// Fills all nine 任意情報 columns in the order of the exchange file's header: title, 情報1, two
        /// empty 情報 columns, X and Y coordinates, ポップアップ表示 1 and both label coordinates 0.
        /// </summary>
        static string Nin(string title, string info) =>
            "INSERT INTO tbl任意情報 VALUES ('" + title + "','" + info + "','','',1397671234,356812345,1,0,0);\n";

        internal static object F(object o, string name) => o.GetType().GetField(name, Any).GetValue(o);

        /// <summary>
        /// Looks up the handler by its (object, EventArgs) signature and passes the form itself as
        /// sender unless one is given.
        /// </summary>
        internal static void Call(object o, string handler, object sender = null) =>
            o.GetType().GetMethod(handler, Any, null, new[] { typeof(object), typeof(EventArgs) }, null).Invoke(o, new[] { sender ?? o, EventArgs.Empty });

        /// <summary>
        /// Application.OpenForms keeps opening order, so Last is the most recently opened form of
        /// that type.
        /// </summary>
        static T Open<T>() where T : Form => Application.OpenForms.OfType<T>().Last();

        /// <summary>Clicks the 選択 check cell of a row in a grid, as the user would.</summary>
        static void Tick(Form form, int row)
        {
            // sprd一覧's first child control is the grid; column 1 is the check cell, and calling
            // the protected OnCellClick raises CellClick as a mouse click would.
            var grid = (DataGridView)((Control)F(form, "sprd一覧")).Controls[0];
            typeof(DataGridView).GetMethod("OnCellClick", Any).Invoke(grid, new object[] { new DataGridViewCellEventArgs(1, row) });
        }

        /// <summary>Answers each message box the code shows with the given button and keeps its text.</summary>
        internal sealed class Answers : IDisposable
        {
            public readonly List<string> Texts = new List<string>();
            /// <summary>
            /// A WinForms timer ticks on the UI thread, so it runs while a modal message box pumps
            /// messages.
            /// </summary>
            readonly Timer timer = new Timer { Interval = 100 };
            public Answers(DialogResult answer)
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.Visible).ToList())
                    {
                        // Stored as caption, colon, then the box's text field, the shape the
                        // tests' expected strings use.
                        Texts.Add(f.Text + ":" + F(f, "msgbox_text"));
                        // Setting DialogResult closes the modal box and returns that button to the
                        // code that showed it.
                        f.DialogResult = answer;
                    }
                };
                timer.Start();
            }
            /// <summary>
            /// Disposing stops the timer, so boxes shown after the using block are no longer
            /// answered.
            /// </summary>
            public void Dispose() { timer.Dispose(); }
        }

        static frmMainMenu Menu()
        {
            var menu = new frmMainMenu();
            // Show, not ShowDialog, so the call returns and the test can click the menu's
            // handlers.
            menu.Show();
            return menu;
        }

        // 任意情報の受け渡し画面を開き、取り出し／受け取りのフォルダを入れる
        static frmデータ受渡 Exchange(frmMainMenu menu, string folderBox, string dir)
        {
            Call(menu, "btnデータ受渡_Click");
            var exchange = Open<frmデータ受渡>();
            ((TextBox)F(exchange, folderBox)).Text = dir;
            return exchange;
        }

        [Fact]
        public void MainOpensTheMenuOnTheGivenDatabaseAndEndClosesIt()
        {
            string db = NewDb("");
            // Cleared so the check at the end proves Main's argument set the database name again.
            clsConst.SetMainDBFName("");   // the start's argument sets it
            string title = null;
            var timer = new Timer { Interval = 200 };
            // Main blocks until the menu closes, so the title is read and 終了 clicked from a timer
            // running inside Main's message loop.
            timer.Tick += (s, e) =>
            {
                var menu = Application.OpenForms.OfType<frmMainMenu>().LastOrDefault();
                if (menu == null) return;
                timer.Stop();
                title = menu.Text;
                Call(menu, "btn終了_Click");
            };
            timer.Start();
            // The string array is wrapped in an object array so it arrives as Main's single args
            // parameter.
            Assembly.Load("PriceStudy2024Z").GetType("PriceStudy2024Z.Program").GetMethod("Main", Any).Invoke(null, new object[] { new[] { db } });
            timer.Dispose();

            Assert.Equal("評価地点の価格検討", title);
            Assert.Equal(db, clsConst.MainDBFName());
        }

        [Fact]
        public void ExportWritesTheTickedRowToAFileTheImportFinds()
        {
            NewDb(Nin("A地点", "駅前") + Nin("B地点", "公園"));
            string dir = Child.NewDir();
            var menu = Menu();
            var exchange = Exchange(menu, "txt取り出しフォルダ", dir);
            Call(exchange, "btn取出実行_Click");
            var select = Open<frmデータ受渡選択>();
            Tick(select, 0);
            using (var answers = new Answers(DialogResult.Yes))
            {
                Call(select, "btnExec_Click");
                Assert.Equal(new[] { "確認:選択したデータを取り出します。\nよろしいですか？", "メッセージ:データの取り出しが終了しました。" }, answers.Texts);
            }
            menu.Close();

            // Only the ticked row 0, A地点, is exported, to a single file matching PS*_任意情報.txt.
            string file = Assert.Single(Directory.GetFileSystemEntries(dir, "PS*_任意情報.txt"));
            string text = File.ReadAllText(file, Sjis);
            Assert.Contains("\"A地点\",\"駅前\"", text);
            Assert.DoesNotContain("B地点", text);
        }

        [Fact]
        public void ImportMarksTheDuplicateAndReplacesItWithTheTickedRows()
        {
            string db = NewDb(Nin("A地点", "古い情報"));
            string dir = Child.NewDir();
            // A Shift_JIS file with CRLF lines: A地点 clashes with the existing row, C地点 is new.
            File.WriteAllText(Path.Combine(dir, "PS25_任意情報.txt"),
                "\"タイトル\",\"情報1\",\"情報2\",\"情報3\",\"位置座標Ｘ\",\"位置座標Ｙ\",\"ポップアップ表示\",\"ラベル座標Ｘ\",\"ラベル座標Ｙ\"\r\n" +
                "\"A地点\",\"新しい情報\",\"\",\"\",1397671234,356812345,1,0,0\r\n\"C地点\",\"学校\",\"\",\"\",1397000000,356000000,0,0,0\r\n", Sjis);
            var menu = Menu();
            var exchange = Exchange(menu, "txt受け取りフォルダ", dir);
            Call(exchange, "btn受取実行_Click");
            var select = Open<frmデータ受渡選択>();
            // The clash is already marked 重複 in the selection table before anything is ticked.
            Assert.Equal("重複", Sql(db, "SELECT 重複 FROM tbl価格検討受取データ選択 WHERE 名称 = 'A地点'"));
            Tick(select, 0);
            Tick(select, 1);
            using (new Answers(DialogResult.Yes)) Call(select, "btnExec_Click");
            menu.Close();

            // A地点 now carries the file's 情報1 and C地点 was added, so the old row was replaced rather
            // than kept beside the new one.
            Assert.Equal("A地点|新しい情報\nC地点|学校", Sql(db, "SELECT タイトル, 情報1 FROM tbl任意情報 ORDER BY タイトル"));
        }

        [Fact]
        public void DeleteRemovesTheTickedRowAfterTheCountQuestion()
        {
            string db = NewDb(Nin("A地点", "駅前") + Nin("B地点", "公園"));
            var menu = Menu();
            Call(menu, "btn相続税削除_Click");
            var delete = Open<frmデータ削除>();
            Tick(delete, 0);
            using (var answers = new Answers(DialogResult.Yes))
            {
                Call(delete, "btnExec_Click");
                Assert.StartsWith("削除の確認:選択されたデータを削除してよろしいですか？\n\n\u3000任意情報････1件", answers.Texts[0]);
            }
            menu.Close();

            Assert.Equal("B地点", Sql(db, "SELECT タイトル FROM tbl任意情報"));
        }

        [Fact]
        public void PlotExportWritesEachKindsFileInDegreesAndItemSettingsAreSaved()
        {
            // One row each in 標準地 with its 価格一覧表 entry, in 公基カード as a 公示地, and in 任意情報, so each
            // kind has data to write.
            string db = NewDb(
                "INSERT INTO 標準地 (価格時点, 標準地番号, 所在地, 地積, 位置座標X, 位置座標Y) VALUES (2025, '中央-1', '中央区1-1', 120.5, 1397671234, 356812345);\n" +
                "INSERT INTO 価格一覧表 VALUES (2025, '中央-1', 500000, 480000, 4.2);\n" +
                "INSERT INTO 公基カード (区分, 番号１, 番号２, 番号３, 所在地番, 価格, 位置座標X, 位置座標Y) VALUES ('公示地', '中央', '5', 3, '中央区2-2', 800000, 1397000000, 356800000);\n" +
                Nin("A地点", "駅前"));
            string dir = Child.NewDir();
            var menu = Menu();
            Call(menu, "btn相続税プロット出力_Click");
            var plot = Open<frmプロットデータ出力>();
            ((TextBox)F(plot, "txtフォルダ名")).Text = dir;
            ((RadioButton)F(plot, "opt単位2")).Checked = true;
            // Passing btnON as sender makes the shared handler tick every row.
            Call(plot, "AllSelectChange", F(plot, "btnON"));
            using (new Answers(DialogResult.Yes)) Call(plot, "btnExec_Click");

            Assert.Contains("139.7671234", File.ReadAllText(Path.Combine(dir, "Plot標準地.txt"), Sjis));
            Assert.Contains("中央区2-2", File.ReadAllText(Path.Combine(dir, "Plot公示地.txt"), Sjis));
            Assert.Contains("A地点", File.ReadAllText(Path.Combine(dir, "Plot任意情報.txt"), Sjis));
            // Running the export also saves the chosen folder in the settings table.
            Assert.Equal(dir, Sql(db, "SELECT 出力先 FROM tbl価格検討プロット出力設定"));
            ((RadioButton)F(plot, "opt単位3")).Checked = true;   // 139.7° is 139°42'00", not 139°41'60"
            using (new Answers(DialogResult.Yes)) Call(plot, "btnExec_Click");
            // The 公示地 row's X 1397000000 is 139.7° exactly, which this unit must write as 1394200.
            Assert.Contains("1394200", File.ReadAllText(Path.Combine(dir, "Plot公示地.txt"), Sjis));

            var items = new frm出力項目設定();
            items.Show();
            ((CheckBox)F(items, "chk変動率表示")).Checked = true;
            Call(items, "btn決定_Click");
            menu.Close();
            // 決定 stores the ticked box as 1 in the same settings table.
            Assert.Equal("1", Sql(db, "SELECT 変動率表示 FROM tbl価格検討プロット出力設定"));
        }

        [Fact]
        public void PlotExportOpensWithOnlyAnyInfoAndPublicPointRows()
        {
            NewDb("INSERT INTO 公基カード (区分, 番号１, 番号２, 番号３, 所在地番, 価格, 位置座標X, 位置座標Y) VALUES ('公示地', '中央', '5', 3, '中央区2-2', 800000, 1397700000, 356800000);\n" + Nin("A地点", "駅前"));
            var menu = Menu();
            Call(menu, "btn相続税プロット出力_Click");
            var grid = (DataGridView)((Control)F(Open<frmプロットデータ出力>(), "sprd一覧")).Controls[0];
            // With only one 公示地 row and one 任意情報 row in the database, the grid opens with two
            // rows.
            Assert.Equal(2, grid.RowCount);
            menu.Close();
        }

        [Fact]
        public void ImportFromAFolderWithoutAFileShowsTheCodesMessage()
        {
            NewDb("");
            var menu = Menu();
            var exchange = Exchange(menu, "txt受け取りフォルダ", Child.NewDir());
            // Counted first, so the check below shows the failed import opened no selection form.
            int selects = Application.OpenForms.OfType<frmデータ受渡選択>().Count();
            using (var answers = new Answers(DialogResult.OK))
            {
                Call(exchange, "btn受取実行_Click");
                Assert.Equal(new[] { "受け取りエラー:指定されたフォルダに、受け取り可能な任意情報のデータが存在しません。\nフォルダを指定しなおしてください。" }, answers.Texts);
            }
            Assert.Equal(selects, Application.OpenForms.OfType<frmデータ受渡選択>().Count());
            menu.Close();
        }

        [Fact]
        public void ExportWithoutATickedRowWritesNothing()
        {
            NewDb(Nin("A地点", "駅前"));
            string dir = Child.NewDir();
            var menu = Menu();
            var exchange = Exchange(menu, "txt取り出しフォルダ", dir);
            Call(exchange, "btn取出実行_Click");
            // OK answers the error box; nothing is ticked, so the export stops at that message.
            using (var answers = new Answers(DialogResult.OK))
            {
                Call(Open<frmデータ受渡選択>(), "btnExec_Click");
                Assert.Equal(new[] { "取り出しエラー:取り出すデータを選択して下さい。" }, answers.Texts);
            }
            menu.Close();
            // The export folder stays empty.
            Assert.Empty(Directory.GetFileSystemEntries(dir));
        }
    }
}
