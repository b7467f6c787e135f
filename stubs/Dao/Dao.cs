// Stands in for DAO (Microsoft.Office.Interop.Access.Dao, the Access database engine's COM objects), which is Windows-only:
// an Access file is an SQLite file under the Access name, opened through Mono.Data.Sqlite. A linked table is a row of
// MSysLinks(Name, Connect, SourceTableName) in the front file; the OleDb stand-in (stubs/OleDb) attaches it on open.
// Only the members the code calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Mono.Data.Sqlite;

namespace Microsoft.Office.Interop.Access.Dao
{
    public class DBEngine
    {
        public Workspaces Workspaces { get; } = new Workspaces();

        public Database OpenDatabase(string Name) => Workspaces[0].OpenDatabase(Name);
    }

    public class Workspaces
    {
        /// <summary>
        /// Any Item gives a new Workspace here. In DAO, an index with no workspace behind it raises
        /// an error instead.
        /// </summary>
        public Workspace this[object Item] => new Workspace();
    }

    public class Workspace
    {
        public Database OpenDatabase(string Name)
        {
            string path = Database.FilePath(Name);
            if (!File.Exists(path)) throw new FileNotFoundException("Could not find file '" + Name + "'.", Name);
            var c = new SqliteConnection("Data Source=" + path);
            c.Open();
            return new Database(c);
        }
    }

    public class Database
    {
        internal SqliteConnection Conn;

        internal Database(SqliteConnection c)
        {
            Conn = c;
            TableDefs = new TableDefs(this);
        }

        internal static string FilePath(string s) => s.Trim().Replace('\\', Path.DirectorySeparatorChar);

        // ";DATABASE=path" → path
        internal static string LinkFile(string connect) => FilePath(connect.Substring(connect.IndexOf("DATABASE=", StringComparison.OrdinalIgnoreCase) + 9));

        internal DataTable Query(string sql, params object[] values)
        {
            var dt = new DataTable();
            using (var a = new SqliteDataAdapter(Command(sql, values))) a.Fill(dt);
            return dt;
        }

        internal SqliteCommand Command(string sql, params object[] values)
        {
            var c = new SqliteCommand(sql, Conn);
            foreach (var v in values) c.Parameters.Add(new SqliteParameter { Value = v });
            return c;
        }

        internal bool HasLinks => Query("SELECT name FROM sqlite_master WHERE name = 'MSysLinks'").Rows.Count > 0;

        public TableDefs TableDefs { get; }

        public TableDef CreateTableDef(string Name) => new TableDef { Name = Name, Db = this };

        // Linked tables are read through their files, attached as the OleDb stand-in does.
        public Recordset OpenRecordset(string Name)
        {
            if (HasLinks)
            {
                var files = new List<string>();
                foreach (DataRow r in Query("SELECT Connect FROM MSysLinks").Rows)
                {
                    string f = LinkFile(r[0].ToString());
                    if (File.Exists(f) && !files.Contains(f))
                    {
                        files.Add(f);
                        Command("ATTACH DATABASE ? AS link" + files.Count, f).ExecuteNonQuery();
                    }
                }
            }
            return new Recordset(Query(Name.TrimStart().StartsWith("SELECT", StringComparison.OrdinalIgnoreCase) ? Name : "SELECT * FROM [" + Name + "]"));
        }

        public void Close() => Conn.Close();
    }

    public class TableDefs : IEnumerable
    {
        Database db;

        internal TableDefs(Database d)
        {
            db = d;
        }

        public IEnumerator GetEnumerator()
        {
            var list = new List<TableDef>();
            foreach (DataRow r in db.Query("SELECT name FROM sqlite_master WHERE type = 'table' AND name <> 'MSysLinks'").Rows)
                list.Add(new TableDef { Name = r[0].ToString(), Connect = "", Db = db });
            if (db.HasLinks)
                foreach (DataRow r in db.Query("SELECT Name, Connect, SourceTableName FROM MSysLinks").Rows)
                    list.Add(new TableDef { Name = r[0].ToString(), Connect = r[1].ToString(), SourceTableName = r[2].ToString(), Db = db });
            return list.GetEnumerator();
        }

        // A link is removed from MSysLinks; a local table is dropped (which fails when there is none).
        public void Delete(string Name)
        {
            if (db.HasLinks && db.Command("DELETE FROM MSysLinks WHERE Name = ?", Name).ExecuteNonQuery() > 0) return;
            db.Command("DROP TABLE [" + Name + "]").ExecuteNonQuery();
        }

        public void Append(TableDef Object)
        {
            // Every appended TableDef is stored as a link row, so it must carry Connect and
            // SourceTableName. DAO's Append also creates a local table from a TableDef built with
            // fields.
            Object.Check();
            db.Command("CREATE TABLE IF NOT EXISTS MSysLinks (Name TEXT PRIMARY KEY, Connect TEXT, SourceTableName TEXT)").ExecuteNonQuery();
            db.Command("INSERT INTO MSysLinks (Name, Connect, SourceTableName) VALUES (?, ?, ?)", Object.Name, Object.Connect, Object.SourceTableName).ExecuteNonQuery();
        }
    }

    public class TableDef
    {
        internal Database Db;

        public string Name { get; set; }

        public string Connect { get; set; }

        public string SourceTableName { get; set; }

        // As DAO does, the linked file and its table must exist.
        internal void Check()
        {
            string f = Database.LinkFile(Connect);
            if (!File.Exists(f)) throw new FileNotFoundException("Could not find file '" + f + "'.", f);
            using (var c = new SqliteConnection("Data Source=" + f))
            {
                c.Open();
                using (var q = new SqliteCommand("SELECT count(*) FROM sqlite_master WHERE name = ? COLLATE NOCASE", c))
                {
                    q.Parameters.Add(new SqliteParameter { Value = SourceTableName });
                    if (Convert.ToInt32(q.ExecuteScalar()) == 0) throw new InvalidOperationException("The Microsoft Access database engine could not find the object '" + SourceTableName + "'.");
                }
            }
        }

        public void RefreshLink()
        {
            Check();
            Db.Command("UPDATE MSysLinks SET Connect = ? WHERE Name = ?", Connect, Name).ExecuteNonQuery();
        }
    }

    public class Recordset
    {
        DataTable dt;
        int pos;

        internal Recordset(DataTable table)
        {
            dt = table;
        }

        public bool EOF => pos >= dt.Rows.Count;

        public bool BOF => pos < 0 || dt.Rows.Count == 0;

        public void MoveFirst() => pos = 0;

        /// <summary>
        /// Nothing stops the position from moving past the last row here, and Fields then throws
        /// from the DataTable. DAO raises its "No current record" error when MoveNext is called at
        /// EOF.
        /// </summary>
        public void MoveNext() => pos++;

        public Fields Fields => new Fields(dt.Rows[pos]);

        public void Close() { }
    }

    public class Fields
    {
        DataRow row;

        internal Fields(DataRow r)
        {
            row = r;
        }

        /// <summary>
        /// Item is cast to string, so an ordinal such as Fields[0] throws InvalidCastException
        /// here. DAO also accepts field numbers.
        /// </summary>
        public Field this[object Item] => new Field { Value = row[(string)Item] };
    }

    public class Field
    {
        public object Value { get; set; }
    }
}
