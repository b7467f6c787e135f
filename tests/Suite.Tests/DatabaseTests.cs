using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace Suite.Tests
{
    /// <summary>The project's clsDBCntl, clsRecordset and clsDAODBCntl on Access files made by sqlite3 (the engine stand-in).</summary>
    public class DatabaseTests
    {
        const string Schema = @"
CREATE TABLE tbl任意情報 (タイトル TEXT PRIMARY KEY, 情報1 TEXT, 位置座標Ｘ INT, ポップアップ表示 INT);
CREATE TABLE tbl価格検討出力データ選択 (種別 TEXT, 種別ID INT, 名称 TEXT, 番号１ TEXT, 選択 BOOLEAN);
CREATE TABLE 標準地 (番号 TEXT PRIMARY KEY, 所在地2 TEXT, 所在地3 TEXT, 位置座標X INT, 価格 INT);
INSERT INTO tbl任意情報 VALUES ('A', '駅前', 1, 0), ('B', '公園', 2, 1), ('C', '学校', 3, 0);
INSERT INTO 標準地 VALUES ('1', '本町', '1-2', 1395000000, 250), ('2', '新町', '3', 1396000000, 90);";

        /// <summary>Makes dir/name from SQL with the sqlite3 CLI, as the README says.</summary>
        static string MakeDb(string dir, string name, string sql)
        {
            string path = Path.Combine(dir, name);
            var p = Process.Start(new ProcessStartInfo("sqlite3", "\"" + path + "\"") { UseShellExecute = false, RedirectStandardInput = true });
            p.StandardInput.Write(sql);
            p.StandardInput.Close();
            p.WaitForExit();
            Assert.Equal(0, p.ExitCode);
            return path;
        }

        static clsDBCntl Open(string sql = Schema)
        {
            var db = new clsDBCntl { DataBaseName = MakeDb(Child.NewDir(), "test.accdb", sql) };
            Assert.True(db.OpenDB());
            return db;
        }

        static string[] Column(DataTable dt, string name) => dt.Rows.Cast<DataRow>().Select(r => r[name].ToString()).ToArray();

        [Fact]
        public void OpenDB_FailsOnAMissingFile()
        {
            Assert.False(new clsDBCntl().OpenDB(Path.Combine(Child.NewDir(), "none.accdb")));
        }

        [Fact]
        public void Recordset_AddNewEditUpdate_ReachTheFile()
        {
            var rs = new clsRecordset();
            Assert.True(rs.SetDB(Open().DataBaseName));
            rs.SetDataTable("tbl任意情報");
            rs.SetPrimaryKey(new[] { "タイトル" });
            rs.AddNew();
            rs["タイトル"] = "D \"北\"";
            rs["位置座標Ｘ"] = 4;
            rs.Update();
            rs.FindRecord(new[] { "B" });
            rs.Edit();
            rs["情報1"] = "広場";
            rs["ポップアップ表示"] = "";
            rs.Update();

            rs.SetDataTable("tbl任意情報");
            Assert.Equal(new[] { "A", "B", "C", "D \"北\"" }, Column(rs.DataTable, "タイトル"));
            Assert.Equal(new[] { "駅前", "広場", "学校", "" }, Column(rs.DataTable, "情報1"));
            Assert.Equal(new[] { "0", "", "0", "" }, Column(rs.DataTable, "ポップアップ表示"));
        }

        [Fact]
        public void Execute_AccessDeleteUpdateAndInsertSelect()
        {
            var db = Open();
            // filled twice, by selects naming the columns in different orders
            db.Execute("INSERT INTO tbl価格検討出力データ選択 SELECT '任意情報' AS 種別, 3 AS 種別ID, タイトル AS 名称, タイトル AS 番号１, True AS 選択 FROM tbl任意情報 WHERE タイトル <> 'C'");
            db.Execute("INSERT INTO tbl価格検討出力データ選択 SELECT False AS 選択, 番号 AS 番号１, 0 AS 種別ID, \"標準地\" AS 種別, 所在地2 AS 名称 FROM 標準地;");
            db.Execute("UPDATE tbl任意情報 AS データ INNER JOIN tbl価格検討出力データ選択 AS 一覧 ON (データ.タイトル = 一覧.番号１) SET 一覧.名称 = データ.情報1 & '様', 一覧.種別ID = 9 WHERE 一覧.種別 = '任意情報';");
            var dt = db.SetDataTable("出力", "SELECT * FROM tbl価格検討出力データ選択 ORDER BY 種別ID, 番号１");
            Assert.Equal(new[] { "標準地", "標準地", "任意情報", "任意情報" }, Column(dt, "種別"));
            Assert.Equal(new[] { "本町", "新町", "駅前様", "公園様" }, Column(dt, "名称"));
            Assert.Equal(new[] { "0", "0", "9", "9" }, Column(dt, "種別ID"));

            db.Execute("DELETE データ.* FROM tbl任意情報 AS データ INNER JOIN tbl価格検討出力データ選択 AS 選択 ON データ.タイトル = 選択.番号１ WHERE 選択.選択 = True;");
            Assert.Equal(new[] { "C" }, Column(db.SetDataTable("tbl任意情報"), "タイトル"));
            db.Execute("DELETE * FROM tbl価格検討出力データ選択;");
            Assert.Empty(db.SetDataTable("tbl価格検討出力データ選択").Rows);
        }

        [Fact]
        public void SetDataTable_ConcatenationIIfLikeAndFullWidthNames()
        {
            var db = Open();
            var dt = db.SetDataTable("標準地", "SELECT 番号, 所在地2 & 所在地3 AS 住所, IIf(価格 > 100, '高', '低') AS 区分, 位置座標Ｘ FROM 標準地 WHERE (所在地2 & 所在地3) LIKE '%町[1-2]%' OR 番号 LIKE '[!1]'");
            Assert.Equal(new[] { "本町1-2", "新町3" }, Column(dt, "住所"));
            Assert.Equal(new[] { "高", "低" }, Column(dt, "区分"));
            db.Execute("UPDATE 標準地 SET 位置座標Ｘ = 5 WHERE 番号 = '1'");
            Assert.Equal("5", db.SetDataTable("標準地").Rows[0]["位置座標Ｘ"].ToString());
        }

        [Fact]
        public void ExportThenImportTable_ShiftJisCsv()
        {
            var db = Open();
            string csv = Path.Combine(Child.NewDir(), "任意情報.csv");
            db.Execute("UPDATE tbl任意情報 SET 情報1 = '駅前,北口' WHERE タイトル = 'A'");
            Assert.True(db.ExportTable("tbl任意情報", csv, ",", true));
            var lines = File.ReadAllLines(csv, Encoding.GetEncoding("shift_jis"));
            Assert.Equal("\"タイトル\",\"情報1\",\"位置座標Ｘ\",\"ポップアップ表示\"", lines[0]);
            Assert.Equal("\"A\",\"駅前$CMA$北口\",1,0", lines[1]);

            db.Execute("DELETE * FROM tbl任意情報");
            Assert.True(db.ImportTable("tbl任意情報", csv, ",", true));
            var dt = db.SetDataTable("tbl任意情報");
            Assert.Equal(new[] { "A", "B", "C" }, Column(dt, "タイトル"));
            Assert.Equal(new[] { "駅前,北口", "公園", "学校" }, Column(dt, "情報1"));
        }

        [Fact]
        public void DaoLinkedTable_ReadThroughRecordsetAndRefreshedToAnotherFolder()
        {
            string dirA = Child.NewDir(), dirB = Child.NewDir();
            string linked = MakeDb(dirA, "testm.accdb", "CREATE TABLE 取引事例1 (番号 TEXT PRIMARY KEY); INSERT INTO 取引事例1 VALUES ('A1');");
            MakeDb(dirB, "testm.accdb", "CREATE TABLE 取引事例1 (番号 TEXT PRIMARY KEY); INSERT INTO 取引事例1 VALUES ('B1');");
            string front = MakeDb(Child.NewDir(), "test.accdb", "CREATE TABLE 運用 (価格時点 INT);");
            var dao = new clsDAODBCntl { DataBaseName = front };
            var rs = new clsRecordset();
            rs.SetDB(front);

            Assert.True(dao.CreateLinkTable("取引事例１", linked, "取引事例1"));
            rs.SetDataTable("取引事例１");
            Assert.Equal("A1", rs["番号"]);

            Assert.True(dao.RefreshLink(dirB));
            rs.SetDataTable("取引事例１");
            Assert.Equal("B1", rs["番号"]);
        }
    }
}
