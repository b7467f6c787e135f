/*
 * Tests clsDBCntl and clsRecordset against a database file that the sqlite3 command-line tool
 * builds from SQL text in a new directory. Open chains MakeDb and OpenDB. The one test drives a
 * recordset through add, find, edit and update, exports the table to a Shift_JIS CSV file, empties
 * the table and imports the file back. Cells are compared as strings through Column.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace Suite.Tests
{
    /// <summary>The project's clsDBCntl and clsRecordset on Access files made by sqlite3 (the engine stand-in).</summary>
    public class DatabaseTests
    {
        /// <summary>
        /// Row B is the only one with ポップアップ表示 1, so the test can see its edit to "" turn into an
        /// empty cell.
        /// </summary>
        const string Schema = @"
CREATE TABLE tbl任意情報 (タイトル TEXT PRIMARY KEY, 情報1 TEXT, 位置座標Ｘ INT, ポップアップ表示 INT);
INSERT INTO tbl任意情報 VALUES ('A', '駅前', 1, 0), ('B', '公園', 2, 1), ('C', '学校', 3, 0);";

        /// <summary>Makes dir/name from SQL with the sqlite3 CLI, as the README says.</summary>
        static string MakeDb(string dir, string name, string sql)
        {
            string path = Path.Combine(dir, name);
            // The SQL goes in on standard input, and closing the input is what lets sqlite3 reach
            // end of input and exit.
            var p = Process.Start(new ProcessStartInfo("sqlite3", "\"" + path + "\"") { UseShellExecute = false, RedirectStandardInput = true });
            p.StandardInput.Write(sql);
            p.StandardInput.Close();
            p.WaitForExit();
            Assert.Equal(0, p.ExitCode);
            return path;
        }

        static clsDBCntl Open(string sql = Schema)
        {
            // Each call gets its own directory, so tests never share a database file.
            var db = new clsDBCntl { DataBaseName = MakeDb(Child.NewDir(), "test.accdb", sql) };
            Assert.True(db.OpenDB());
            return db;
        }

        /// <summary>
        /// DBNull.ToString() gives an empty string, which is why NULL cells are expected as "".
        /// </summary>
        static string[] Column(DataTable dt, string name) => dt.Rows.Cast<DataRow>().Select(r => r[name].ToString()).ToArray();

        /// <summary>004's own recordset and CSV rules: a quote in a key, "" into a number column as NULL, a comma in text as $CMA$ and back.</summary>
        [Fact]
        public void RecordsetAndCsv_QuoteInKeyEmptyNumberAndComma()
        {
            var db = Open();
            var rs = new clsRecordset();
            Assert.True(rs.SetDB(db.DataBaseName));
            rs.SetDataTable("tbl任意情報");
            rs.SetPrimaryKey(new[] { "タイトル" });
            rs.AddNew();
            rs["タイトル"] = "D \"北\"";
            rs["位置座標Ｘ"] = 4;
            rs.Update();
            rs.FindRecord(new[] { "B" });
            rs.Edit();
            rs["情報1"] = "駅前,北口";
            // An empty string in a number column is stored as NULL, not 0.
            rs["ポップアップ表示"] = "";
            rs.Update();
            // Reloading the table shows what was written, not the recordset's cached values.
            rs.SetDataTable("tbl任意情報");
            Assert.Equal(new[] { "A", "B", "C", "D \"北\"" }, Column(rs.DataTable, "タイトル"));
            Assert.Equal(new[] { "0", "", "0", "" }, Column(rs.DataTable, "ポップアップ表示"));

            string csv = Path.Combine(Child.NewDir(), "任意情報.csv");
            Assert.True(db.ExportTable("tbl任意情報", csv, ",", true));
            var lines = File.ReadAllLines(csv, Encoding.GetEncoding("shift_jis"));
            Assert.Equal("\"タイトル\",\"情報1\",\"位置座標Ｘ\",\"ポップアップ表示\"", lines[0]);
            // lines[0] is the header and lines[1] is row A, so lines[2] is B: text quoted, the
            // comma turned into $CMA$, the number bare, and the NULL left empty after the last
            // comma.
            Assert.Equal("\"B\",\"駅前$CMA$北口\",2,", lines[2]);
            db.Execute("DELETE * FROM tbl任意情報");
            Assert.True(db.ImportTable("tbl任意情報", csv, ",", true));
            // Rows come back as A 駅前, B with $CMA$ turned back into a comma, C 学校, and D whose 情報1
            // was never set.
            Assert.Equal(new[] { "駅前", "駅前,北口", "学校", "" }, Column(db.SetDataTable("tbl任意情報"), "情報1"));
        }
    }
}
