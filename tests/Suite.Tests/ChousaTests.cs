/*
 * Builds throwaway editions of SQLite files from the shipped schema scripts and drives
 * ChousaInstaller's map-cropping and coordinate-picking modes in a mono child process. MakeEdition
 * and Sql create and query the databases through the sqlite3 command line. Run hands ChousaChild's
 * assembly-qualified name, a job and the edition folder to Child, whose Main makes that folder the
 * working directory before invoking the job. Each job queues timer steps with Play and then runs
 * the installer's Main on the same thread; the steps act on the window and record what they see in
 * seen.txt. Tests check the exit code, seen.txt, the output files and the saved rows.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Suite.Tests
{
    /// <summary>ChousaInstaller.exe (001): its Main in a child (the windows end the process), on an edition made from the shipped schema.</summary>
    public class ChousaTests
    {
        /// <summary>An edition (chosa25: 地価調査, or the name given) in a new folder: the files from schema/*.sql plus the test's rows, and MapAttr.png.</summary>
        internal static string MakeEdition(string temp = "", string master = "", string name = "chosa25")
        {
            // Every call makes a new folder, so tests share no files, and schema is looked up next
            // to the test assembly. Four files are named after the edition: name, name+m, name+d
            // and name+t, each built from its own script with the test's rows appended. The d file
            // also gets two 丸の内一丁目 rows, lot 1 and lot 2 with 代表フラグ '1', which the address
            // searches find.
            string dir = Child.NewDir(), schema = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema");
            Sql(Path.Combine(dir, name + ".accdb"), File.ReadAllText(Path.Combine(schema, "main.sql")));
            Sql(Path.Combine(dir, name + "m.accdb"), File.ReadAllText(Path.Combine(schema, "master.sql")) + master);
            Sql(Path.Combine(dir, name + "d.accdb"), File.ReadAllText(Path.Combine(schema, "data.sql"))
                + "INSERT INTO tbl位置参照情報 (都道府県名, 市区町村名, 大字町丁目名, 街区符号地番, 緯度, 経度, 代表フラグ) VALUES"
                + " ('東京都', '千代田区', '丸の内一丁目', '1', 35.6812345, 139.7671234, '0'), ('東京都', '千代田区', '丸の内一丁目', '2', 35.6801234, 139.7690123, '1');");
            Sql(Path.Combine(dir, name + "t.accdb"), File.ReadAllText(Path.Combine(schema, "temp.sql")) + temp);
            File.Copy(Path.Combine(schema, "MapAttr.png"), Path.Combine(dir, "MapAttr.png"));
            return dir;
        }

        internal static string Sql(string file, string sql)
        {
            // The whole script goes in on stdin, which is then closed so sqlite3 reaches end of
            // input and exits. stdout is read to the end before waiting, so a large result cannot
            // fill the pipe and stall both processes. Any non-zero exit fails the test.
            var p = Process.Start(new ProcessStartInfo("sqlite3", "\"" + file + "\"") { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true });
            p.StandardInput.Write(sql);
            p.StandardInput.Close();
            string output = p.StandardOutput.ReadToEnd().Trim();
            p.WaitForExit();
            Assert.Equal(0, p.ExitCode);
            return output;
        }

        /// <summary>
        /// Always reads the chosa25 temp file, with item pasted into the SQL text as given.
        /// </summary>
        static string MapValue(string dir, string item) => Sql(Path.Combine(dir, "chosa25t.accdb"), "SELECT 値 FROM tblMapValue WHERE 項目名 = '" + item + "';");

        /// <summary>
        /// The assembly-qualified name lets Type.GetType in the child find the class. dir goes as
        /// the third argument and becomes the child's working directory.
        /// </summary>
        internal static int Run(string dir, string job, Type child = null) => Child.Run((child ?? typeof(ChousaChild)).FullName + ", Suite.Tests", job, dir);

        /// <summary>
        /// One element per recorded line; a recorded text with line breaks spans several elements.
        /// </summary>
        internal static string[] Seen(string dir) => File.ReadAllLines(Path.Combine(dir, "seen.txt"));

        [Fact]
        public void Crop_DecideSavesTheOptionsAndWritesTheFramedJpeg()
        {
            string dir = MakeEdition();
            // 1 is Main's result after 決定; closing without it gives 0, as in CropCancel.
            Assert.Equal(1, Run(dir, "CropDecide"));
            using (var jpg = new Bitmap(Path.Combine(dir, "img", "事例1.jpg")))
            {
                // 100 mm × 80 mm at 96 dpi: the frame the page drew, cut out without its blue border
                Assert.Equal(new Size(378, 302), jpg.Size);
                // 100 mm is 100 / 25.4 × 96 ≈ 378 px and 80 mm ≈ 302 px. The pixel at x 0, halfway
                // down, must not be the border's blue.
                Color edge = jpg.GetPixel(0, 150);
                Assert.False(edge.B > 200 && edge.R < 80 && edge.G < 80, "frame border in the image");
            }
            // The earlier crop that the job leaves in img must be gone after 決定.
            Assert.False(File.Exists(Path.Combine(dir, "img", "事例1_old.jpg")));
            Assert.Equal("True", MapValue(dir, "縮尺保存"));
            Assert.Equal("6771", MapValue(dir, "縮尺"));
            Assert.Equal("139.76", MapValue(dir, "位置座標X"));
            // the window's close step ran after 決定
            Assert.Equal("TRUE", MapValue(dir, "テーブル更新"));
        }

        [Fact]
        public void Crop_ClosingWithoutDecideExitsZeroAndMarksTheTable()
        {
            string dir = MakeEdition();
            Assert.Equal(0, Run(dir, "CropCancel"));
            Assert.False(File.Exists(Path.Combine(dir, "img", "事例1.jpg")));
            Assert.Equal("TRUE", MapValue(dir, "テーブル更新"));
            Assert.Equal("True", MapValue(dir, "中心表示"));
        }

        [Fact]
        public void CoordinatePick_DragMovesTheMapAndDecideWritesTheCentreToTheReturnFile()
        {
            string dir = MakeEdition();
            // 360 / 32768 ≈ 0.0109863 added to the start longitude 139.76 gives 139.7709863. The
            // latitude stays 35.68 because the drag is horizontal.
            Assert.Equal(1, Run(dir, "PickDecide"));
            // dragged 256 px to the left at level 15: 360 / 2^15 degrees east
            Assert.Equal("位置座標X:139.7709863\r\n位置座標Y:35.6800000", File.ReadAllText(Path.Combine(dir, "OpsReturnFile.txt"), Encoding.GetEncoding("shift_jis")));
        }

        [Fact]
        public void AddressSearch_RecentresOnTheLotOrGivesTheMessage()
        {
            string dir = MakeEdition();
            // The third address finds nothing, and its two-line message is recorded by the
            // message-box answerer.
            Assert.Equal(0, Run(dir, "PickSearch"));
            // 丸の内１丁目１ (the digit becomes a kanji numeral, as the table spells it): lot 1, the lot number ending the text;
            // 丸の内１丁目: its representative point, lot 2; both to the table's 7 decimals
            Assert.Equal(new[] { "35.6812345 139.7671234", "35.6801234 139.7690123", "緯度・経度を取得できませんでした。", "検索する住所を変更してください。" }, Seen(dir));
        }

        [Fact]
        public void CropSearch_APrefectureWithoutRowsGivesTheMessageAndLeavesTheMap()
        {
            string dir = MakeEdition();
            Assert.Equal(0, Run(dir, "CropSearch"));
            Assert.Equal(new[] { "大阪府の緯度・経度の情報が存在しません。", "", "一度本画面を閉じた後、再度［地理院地図の切り抜き］ボタンをクリックした際のメッセージから緯度・経度の情報を読み込んでください。",
                "35.68 139.76" }, Seen(dir));
        }

        [Fact]
        public void Zoom_ShowsTheScaleAndThe10000OptionAtLevels15And16Only()
        {
            string dir = MakeEdition();
            Assert.Equal(0, Run(dir, "CropZoom"));
            // One notch out doubles the scale, from 13542 at level 15 to 27084 at level 14.
            // chk縮尺変更 shows at 15 and not at 14.
            Assert.Equal(new[] { "15 13542 True", "14 27084 False" }, Seen(dir));
        }
    }

    /// <summary>
    /// The jobs as the child runs them (Suite.Tests.exe Suite.Tests.ChousaChild JOB DIR): ChousaInstaller's Main on the
    /// edition in DIR, a timer playing the user on the window once it has loaded, what it saw written to DIR/seen.txt.
    /// </summary>
    public class ChousaChild
    {
        /// <summary>
        /// Read once, when the class is first used in the child, which is after Child.Main has
        /// switched to the edition folder; it is therefore that folder.
        /// </summary>
        internal static readonly string Dir = Directory.GetCurrentDirectory();
        /// <summary>
        /// Counts ticks once the window is visible; Play lets the first three pass so the page has
        /// time to load.
        /// </summary>
        int step;

        /// <summary>
        /// Loads ChousaInstaller by name and invokes the non-public static Program.Main with the
        /// arguments as one string array. Jobs without an Exit step pass its int result on as the
        /// exit code.
        /// </summary>
        internal static int Main001(params string[] args) =>
            (int)Assembly.Load("ChousaInstaller").GetType("ChousaInstaller.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { args });

        /// <summary>
        /// The 地理院地図切抜 mode, centred on 35.68, 139.76, with a 100 by 80 frame written to
        /// img\事例1.jpg. pref is the prefecture whose address rows the search uses.
        /// </summary>
        static int Crop(string pref = "東京都") => Main001(Path.Combine(Dir, "chosa25.accdb"), "地理院地図切抜", "http://map.local/", "35.68", "139.76", "True", "True", "100", "80", "1",
            Path.Combine(Dir, "img", "事例1.jpg"), pref, "千代田区", "丸の内１丁目");

        /// <summary>
        /// The 緯度経度取得 mode from the same centre, whose 決定 writes OpsReturnFile.txt.
        /// </summary>
        static int Pick() => Main001(Path.Combine(Dir, "chosa25.accdb"), "緯度経度取得", "http://map.local/", "35.68", "139.76", "True", "東京都", "千代田区", "丸の内１丁目");

        /// <summary>Every half second, once the window is up and the page loaded, the next step; a step returns false to be run again.</summary>
        internal void Play(params Func<Form, bool>[] steps)
        {
            var timer = new Timer { Interval = 500 };
            timer.Tick += (s, e) =>
            {
                // Each step is handed the first visible frmBaseForm.
                Form main = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is frmBaseForm && f.Visible);
                if (main == null || step++ < 3) return;
                // The timer is off while a step runs, so a step blocked in a modal dialog cannot
                // have the next step started by a tick inside that dialog's loop. A step returning
                // true is dropped, and the timer resumes only while steps remain.
                timer.Enabled = false;
                if (steps[0](main)) steps = steps.Skip(1).ToArray();
                if (steps.Length > 0) timer.Enabled = true;
            };
            timer.Enabled = true;
            // Message boxes raised by any step are recorded and closed.
            AnswerMessages();
        }

        /// <summary>
        /// Searches nested controls by name; when none is found the indexing throws and the job
        /// fails.
        /// </summary>
        internal static T Get<T>(Form f, string name) where T : Control => (T)f.Controls.Find(name, true)[0];

        internal static void Click(Form f, string name) => Get<Button>(f, name).PerformClick();

        /// <summary>
        /// Runs a script for a hidden page element's value and blocks for the result. The JSON
        /// string comes back in quotes, which are trimmed.
        /// </summary>
        internal static string Page(Form f, string id) =>
            Get<Microsoft.Web.WebView2.WinForms.WebView2>(f, "wv2Disp").ExecuteScriptAsync("document.getElementById('" + id + "').value").Result.Trim('"');

        /// <summary>
        /// Calls a protected Control method such as OnMouseDown by reflection, so the control
        /// handles it as it would user input.
        /// </summary>
        internal static void Invoke(Control c, string method, EventArgs e) =>
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { e });

        static void Wheel(Form f, int delta) => Invoke(Get<Control>(f, "wv2Disp"), "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 200, 200, delta));

        /// <summary>
        /// Appends with '\n' so that each call becomes one or more lines for ReadAllLines in the
        /// test.
        /// </summary>
        internal static void Seen(string line) => File.AppendAllText(Path.Combine(Dir, "seen.txt"), line + "\n");

        public void CropDecide(object sender, EventArgs e)
        {
            Directory.CreateDirectory(Path.Combine(Dir, "img"));
            // An earlier crop's _old file, which the test expects 決定 to remove.
            File.WriteAllText(Path.Combine(Dir, "img", "事例1_old.jpg"), "an earlier crop");
            Play(f => { Get<CheckBox>(f, "chk縮尺保存").Checked = true; Get<CheckBox>(f, "chk緯度経度更新").Checked = true; Click(f, "btn決定"); return true; });
            Environment.Exit(Crop());
        }

        public void CropCancel(object sender, EventArgs e)
        {
            // Closing without 決定 lets Main return 0, which becomes the exit code.
            Play(f => { Get<CheckBox>(f, "chk中心表示").Checked = true; Click(f, "btnClose"); return true; });
            Environment.Exit(Crop());
        }

        public void CropZoom(object sender, EventArgs e)
        {
            Func<Form, bool> look = f =>
            {
                Seen(Page(f, "currentzoom") + " " + Get<Label>(f, "lbl縮尺").Text + " " + Get<CheckBox>(f, "chk縮尺変更").Visible);
                return true;
            };
            // A delta of -120 is one notch out, and the last step ends the child with 0.
            Play(f => { Wheel(f, -120); return true; }, look, f => { Wheel(f, -120); return true; }, look, f => Environment.Exit(0) is object);
            Environment.Exit(Crop());
        }

        public void PickDecide(object sender, EventArgs e)
        {
            Play(f =>
            {
                Control map = Get<Control>(f, "wv2Disp");
                // Pressing at x 300 and releasing at x 44 makes the 256 px drag; y stays 200, so
                // only the longitude moves.
                Invoke(map, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 300, 200, 0));
                Invoke(map, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 44, 200, 0));
                Invoke(map, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 44, 200, 0));
                Click(f, "btn決定");
                return true;
            });
            Environment.Exit(Pick());
        }

        public void PickSearch(object sender, EventArgs e)
        {
            Func<Form, bool> look = f => { Seen(Page(f, "center_lat") + " " + Page(f, "center_lon")); return true; };
            // The third address is not in tbl位置参照情報. Its message box is recorded by AnswerMessages
            // while the btn検索 click waits.
            Play(f => { Get<TextBox>(f, "txt検索住所").Text = "丸の内１丁目１"; Click(f, "btn検索"); return true; }, look,
                f => { Get<TextBox>(f, "txt検索住所").Text = "丸の内１丁目"; Click(f, "btn検索"); return true; }, look,
                f => { Get<TextBox>(f, "txt検索住所").Text = "霞が関１番"; Click(f, "btn検索"); return true; },
                f => Environment.Exit(0) is object);
            Environment.Exit(Pick());
        }

        public void CropSearch(object sender, EventArgs e)
        {
            // 梅田 is searched under 大阪府, which has no rows, so the recorded centre stays at 35.68
            // 139.76.
            Play(f => { Get<TextBox>(f, "txt検索住所").Text = "梅田１丁目"; Click(f, "btn検索"); return true; },
                f => { Seen(Page(f, "center_lat") + " " + Page(f, "center_lon")); return true; }, f => Environment.Exit(0) is object);
            Environment.Exit(Crop("大阪府"));
        }

        /// <summary>Answers the code's message boxes (modal) from a timer: records the text and closes them.</summary>
        internal static void AnswerMessages()
        {
            var timer = new Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                // Finds the window MessageBox puts up by its type name, MessageBoxForm, and reads
                // its text from the private field msgbox_text before closing it.
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box == null) return;
                Seen((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                box.Close();
            };
            timer.Enabled = true;
        }
    }
}
