// Stands in for the Access database engine's OLE DB provider (System.Data.OleDb, Microsoft.ACE.OLEDB.12.0), which mono
// lacks: an Access file is an SQLite file under the Access name, reached through Mono.Data.Sqlite. The code's Access SQL
// is turned into SQLite SQL (Translate); table and column names match regardless of full/half width (NFKC folding);
// linked tables (MSysLinks rows, written by the DAO stand-in) are ATTACHed on open. Only the members the code calls.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public enum OleDbType { Date = 7 }

    public static class OleDbSchemaGuid
    {
        public static readonly Guid Primary_Keys = new Guid("c8b522c5-5cf3-11ce-ade5-00aa0044773d");
    }

    public class OleDbConnection
    {
        static readonly Regex Tok = new Regex(@"'(?:[^']|'')*'|""(?:[^""]|"""")*""|\[[^\]]*\]|#[^#']*#|[\w\u0080-\uFFFF]+|\s+|.", RegexOptions.Compiled);
        internal SqliteConnection Inner;
        // table → (folded column → column); tables: folded table → table
        Dictionary<string, Dictionary<string, string>> cols = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
        Dictionary<string, string> tables = new Dictionary<string, string>();

        static OleDbConnection()
        {
            SqliteFunction.RegisterFunction(typeof(AccessLike));
            SqliteFunction.RegisterFunction(typeof(AccessLeft));
            SqliteFunction.RegisterFunction(typeof(AccessVal));
        }

        public string ConnectionString { get; set; }

        public ConnectionState State => Inner == null ? ConnectionState.Closed : Inner.State;

        public void Open()
        {
            // All text after "Data source=" up to the end becomes the path, so any keyword that
            // follows it ends up in the path. OleDbConnection splits the string into keywords at
            // semicolons.
            string path = FilePath(Regex.Match(ConnectionString, @"Data source=(.*)$", RegexOptions.IgnoreCase).Groups[1].Value);
            if (!File.Exists(path)) throw new FileNotFoundException("Could not find file '" + path + "'.", path);
            // Opening a connection that is already open just replaces Inner here.
            // OleDbConnection.Open throws InvalidOperationException in that case.
            Inner = new SqliteConnection("Data Source=" + path);
            Inner.Open();
            var links = new List<string[]>();
            if (Query("SELECT name FROM sqlite_master WHERE name = 'MSysLinks'").Count > 0)
                links = Query("SELECT Name, Connect, SourceTableName FROM MSysLinks");
            var files = new List<string>();
            foreach (var l in links)
            {
                string file = FilePath(l[1].Substring(l[1].IndexOf("DATABASE=", StringComparison.OrdinalIgnoreCase) + 9));
                if (!File.Exists(file)) continue;
                if (!files.Contains(file))
                {
                    files.Add(file);
                    Exec("ATTACH DATABASE ? AS link" + files.Count, file);
                }
                if (Fold(l[0]) != Fold(l[2]))
                    Exec("CREATE TEMP VIEW [" + l[0] + "] AS SELECT * FROM link" + (files.IndexOf(file) + 1) + ".[" + l[2] + "]");
            }
            foreach (var db in Query("PRAGMA database_list"))
                foreach (var t in Query("SELECT name FROM [" + db[1] + "].sqlite_master WHERE type IN ('table', 'view')"))
                {
                    if (cols.ContainsKey(t[0])) continue;
                    tables[Fold(t[0])] = t[0];
                    cols[t[0]] = new Dictionary<string, string>();
                    foreach (var c in Query("PRAGMA [" + db[1] + "].table_info([" + t[0] + "])"))
                        cols[t[0]][Fold(c[1])] = c[1];
                }
        }

        public void Close()
        {
            Inner?.Close();
        }

        /// <summary>Schema rowset Primary_Keys (restriction 3: the table): TABLE_NAME, COLUMN_NAME, ORDINAL.</summary>
        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            var dt = new DataTable();
            dt.Columns.Add("TABLE_NAME");
            dt.Columns.Add("COLUMN_NAME");
            dt.Columns.Add("ORDINAL", typeof(int));
            // Only Primary_Keys with a named table gives rows here, and only with these three
            // columns. Any other schema, or a null table restriction, yields an empty table. OLE
            // DB returns every key in the file for a null restriction, and more columns such as
            // PK_NAME.
            if (schema == OleDbSchemaGuid.Primary_Keys && tables.TryGetValue(Fold(Convert.ToString(restrictions[2])), out string table))
                foreach (var c in Query("PRAGMA table_info([" + table + "])"))
                    if (c[5] != "0") dt.Rows.Add(table, c[1], int.Parse(c[5]));
            return dt;
        }

        static string FilePath(string s) => s.Trim().Replace('\\', Path.DirectorySeparatorChar);

        static string Fold(string s) => s.Normalize(NormalizationForm.FormKC).ToUpperInvariant();

        static string Name(string tok) => tok.StartsWith("[") ? tok.Substring(1, tok.Length - 2) : tok;

        void Exec(string sql, params object[] values)
        {
            using (var c = new SqliteCommand(sql, Inner))
            {
                foreach (var v in values) c.Parameters.Add(new SqliteParameter { Value = v });
                c.ExecuteNonQuery();
            }
        }

        List<string[]> Query(string sql)
        {
            var rows = new List<string[]>();
            using (var c = new SqliteCommand(sql, Inner))
            using (var r = c.ExecuteReader())
                while (r.Read())
                    rows.Add(Enumerable.Range(0, r.FieldCount).Select(i => Convert.ToString(r[i])).ToArray());
            return rows;
        }

        // The name as the database spells it, looked up by its folded form in the given maps; null if none has it.
        static string Resolve(IEnumerable<Dictionary<string, string>> maps, string n)
        {
            string f = Fold(n), a = null;
            foreach (var m in maps)
                if (m.TryGetValue(f, out string x))
                {
                    if (x.Equals(n, StringComparison.OrdinalIgnoreCase)) return x;
                    a = a ?? x;
                }
            return a;
        }

        static int Next(List<string> t, int i)
        {
            do i++; while (i < t.Count && t[i].Trim() == "");
            return i < t.Count ? i : t.Count;
        }

        // Index of the first token `word` outside parentheses, from `from` on; t.Count if none.
        static int Top(List<string> t, int from, string word)
        {
            int depth = 0;
            for (int i = from; i < t.Count; i++)
            {
                if (t[i] == "(") depth++;
                else if (t[i] == ")") depth--;
                else if (depth == 0 && t[i].Equals(word, StringComparison.OrdinalIgnoreCase)) return i;
            }
            return t.Count;
        }

        static string Join(List<string> t, int from, int to) => string.Concat(t.Skip(from).Take(to - from)).Trim();

        /// <summary>Access SQL → SQLite SQL.</summary>
        internal string Translate(string sql)
        {
            var t = Tok.Matches(sql.Trim().TrimEnd(';')).Cast<Match>().Select(m => m.Value).ToList();
            string T(int i) => i < t.Count ? t[i] : "";
            bool word(int i) => i < t.Count && (char.IsLetterOrDigit(t[i][0]) || t[i][0] == '_' || t[i][0] > 0x7F || t[i][0] == '[');
            // Tables the statement names, and its aliases (`table AS alias`).
            var alias = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < t.Count; i++)
                if (word(i) && tables.TryGetValue(Fold(Name(t[i])), out string tb) && T(Next(t, i)).Equals("AS", StringComparison.OrdinalIgnoreCase))
                    alias[Name(T(Next(t, Next(t, i))))] = tb;
            for (int i = 0; i < t.Count; i++)
                if (word(i) && !alias.ContainsKey(Name(t[i])) && tables.TryGetValue(Fold(Name(t[i])), out string tb))
                    alias[Name(t[i])] = tb;
            var named = new[] { tables }.Concat(alias.Values.Distinct().Select(x => cols[x])).ToList();
            for (int i = 0; i < t.Count; i++)
            {
                // A #…# date becomes a text literal with slashes swapped for dashes and no
                // reordering, so #2020/1/5# gives '2020-1-5', where Access reads a date value.
                // Only LEN and LEFT are renamed, so other Access functions reach SQLite unchanged.
                string s = t[i];
                // Access's & treats a Null operand as empty text, but SQLite's || yields NULL when
                // either side is NULL. So 'a' & NULL gives NULL here.
                if (s == "&") t[i] = "||";
                else if (s[0] == '#') t[i] = "'" + s.Substring(1, s.Length - 2).Replace('/', '-') + "'";
                else if (s[0] == '"') t[i] = "'" + s.Substring(1, s.Length - 2).Replace("\"\"", "\"").Replace("'", "''") + "'";
                else if (word(i) && T(Next(t, i)) == "(" && s.Equals("LEN", StringComparison.OrdinalIgnoreCase)) t[i] = "length";
                else if (word(i) && T(Next(t, i)) == "(" && s.Equals("LEFT", StringComparison.OrdinalIgnoreCase)) t[i] = "acc_left";
                else if (word(i))
                {
                    // a qualified name (q.col) is looked up in q's table only
                    var maps = i >= 2 && t[i - 1] == "." && alias.TryGetValue(Name(t[i - 2]), out string tb) ? new List<Dictionary<string, string>> { cols[tb] } : named;
                    string a = Resolve(maps, Name(s));
                    if (a != null && !a.Equals(Name(s), StringComparison.OrdinalIgnoreCase)) t[i] = "[" + a + "]";
                }
            }
            int h = Next(t, -1), p = Next(t, h);
            string head = T(h).ToUpperInvariant();
            if (head == "DELETE" && T(p) == "*")
                t[p] = "";
            else if (head == "DELETE" && T(Next(t, p)) == "." && T(Next(t, Next(t, p))) == "*")
            {
                // DELETE q.* FROM joins WHERE w → DELETE FROM table WHERE rowid IN (SELECT q.rowid FROM joins WHERE w)
                int f = Top(t, p, "FROM"), w = Top(t, f, "WHERE");
                return "DELETE FROM [" + alias[Name(t[p])] + "] WHERE rowid IN (SELECT " + t[p] + ".rowid FROM " + Join(t, f + 1, w)
                    + (w < t.Count ? " WHERE " + Join(t, w + 1, t.Count) : "") + ")";
            }
            else if (head == "UPDATE" && Top(t, h, "JOIN") < Top(t, h, "SET"))
            {
                // UPDATE joins SET q.c = e, … WHERE w → UPDATE table SET (c, …) = (SELECT e, … FROM joins WHERE q.rowid = the row AND w)
                int s = Top(t, h, "SET"), w = Top(t, s, "WHERE");
                string src = Join(t, h + 1, s), where = w < t.Count ? Join(t, w + 1, t.Count) : "";
                var set = new List<string>();
                var exprs = new List<string>();
                for (int a = s + 1, e; a < w; a = e + 1)
                {
                    e = Math.Min(Top(t, a, ","), w);
                    int q = Next(t, a), c = Next(t, Next(t, q));
                    set.Add(t[c]);
                    exprs.Add(Join(t, Next(t, c) + 1, e));
                }
                string tq = t[Next(t, s)];
                return "UPDATE [" + alias[Name(tq)] + "] AS acc_t SET (" + string.Join(", ", set) + ") = (SELECT " + string.Join(", ", exprs)
                    + " FROM " + src + " WHERE " + tq + ".rowid = acc_t.rowid" + (where != "" ? " AND (" + where + ")" : "") + ") WHERE rowid IN (SELECT "
                    + tq + ".rowid FROM " + src + (where != "" ? " WHERE " + where : "") + ")";
            }
            else if (head == "INSERT" && T(Next(t, Next(t, p))).Equals("SELECT", StringComparison.OrdinalIgnoreCase))
            {
                // INSERT INTO t SELECT … fills t's columns by the select's column names, as Access does
                int q = Next(t, p), sel = Next(t, q);
                string tb = alias[Name(t[q])];
                var names = new List<string>();
                using (var c = new SqliteCommand(Join(t, sel, t.Count), Inner))
                using (var r = c.ExecuteReader(CommandBehavior.SchemaOnly))
                    for (int i = 0; i < r.FieldCount; i++)
                        names.Add("[" + (Resolve(new[] { cols[tb] }, r.GetName(i)) ?? r.GetName(i)) + "]");
                return "INSERT INTO [" + tb + "] (" + string.Join(", ", names) + ") " + Join(t, sel, t.Count);
            }
            return string.Concat(t);
        }
    }

    // Access LIKE (OLE DB, ANSI-92): % _ [abc] [!abc] [a-z], case-insensitive. SQLite calls like(pattern, value).
    [SqliteFunction(Name = "like", Arguments = 2, FuncType = FunctionType.Scalar)]
    class AccessLike : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            if (args[0] == null || args[0] is DBNull || args[1] == null || args[1] is DBNull) return null;
            string re = Regex.Replace(Convert.ToString(args[0]), @"\[!?[^\]]*\]|.", m =>
                m.Value == "%" ? ".*" : m.Value == "_" ? "." : m.Length > 1 ? "[" + (m.Value[1] == '!' ? "^" + m.Value.Substring(2) : m.Value.Substring(1)) : Regex.Escape(m.Value), RegexOptions.Singleline);
            return Regex.IsMatch(Convert.ToString(args[1]), "^" + re + "$", RegexOptions.IgnoreCase | RegexOptions.Singleline) ? 1 : 0;
        }
    }

    [SqliteFunction(Name = "acc_left", Arguments = 2, FuncType = FunctionType.Scalar)]
    class AccessLeft : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            if (args[0] == null || args[0] is DBNull) return null;
            string s = Convert.ToString(args[0]);
            return s.Substring(0, Math.Min(s.Length, Convert.ToInt32(args[1])));
        }
    }

    // Val: the number at the start of the text, 0 when there is none.
    [SqliteFunction(Name = "val", Arguments = 1, FuncType = FunctionType.Scalar)]
    class AccessVal : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            // Parsing stops at the first blank, so "1 5" gives 1 here. Access's Val skips blanks
            // inside the number and gives 15.
            var m = Regex.Match(Convert.ToString(args[0], Globalization.CultureInfo.InvariantCulture), @"^\s*[-+]?(\d+\.?\d*|\.\d+)");
            return m.Success ? double.Parse(m.Value, Globalization.CultureInfo.InvariantCulture) : 0d;
        }
    }

    public class OleDbCommand
    {
        string sql;
        OleDbConnection conn;

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            sql = cmdText;
            conn = connection;
        }

        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        internal SqliteCommand Build()
        {
            var c = new SqliteCommand(conn.Translate(sql), conn.Inner);
            foreach (var p in Parameters.List) c.Parameters.Add(p.Inner);
            return c;
        }

        public OleDbDataReader ExecuteReader() => new OleDbDataReader(Build().ExecuteReader());

        public int ExecuteNonQuery()
        {
            using (var c = Build()) return c.ExecuteNonQuery();
        }
    }

    public class OleDbParameterCollection
    {
        internal List<OleDbParameter> List = new List<OleDbParameter>();

        // Unnamed: SQLite binds `?` by position, as OLE DB does.
        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            var p = new OleDbParameter { Inner = new SqliteParameter { Value = value } };
            List.Add(p);
            return p;
        }
    }

    public class OleDbParameter
    {
        internal SqliteParameter Inner;

        public OleDbType OleDbType
        {
            // Whatever type is assigned, the parameter becomes DbType.DateTime here. In OLE DB the
            // assigned type is used.
            set { Inner.DbType = DbType.DateTime; }
        }
    }

    public class OleDbDataReader
    {
        SqliteDataReader r;

        internal OleDbDataReader(SqliteDataReader reader)
        {
            r = reader;
        }

        public bool Read() => r.Read();

        /// <summary>
        /// A name that matches no column makes First throw InvalidOperationException here.
        /// OleDbDataReader throws IndexOutOfRangeException instead.
        /// </summary>
        public object this[string name] =>
            r[Enumerable.Range(0, r.FieldCount).First(i => r.GetName(i).Normalize(NormalizationForm.FormKC).Equals(name.Normalize(NormalizationForm.FormKC), StringComparison.OrdinalIgnoreCase))];

        public void Close() => r.Close();
    }

    public class OleDbDataAdapter
    {
        internal SqliteDataAdapter Inner;

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            Inner = new SqliteDataAdapter(selectCommand.Build());
        }

        public int Fill(DataSet dataSet, string srcTable) => Inner.Fill(dataSet, srcTable);

        public int Update(DataSet dataSet, string srcTable) => Inner.Update(dataSet, srcTable);
    }

    public class OleDbCommandBuilder
    {
        SqliteCommandBuilder b;

        public OleDbCommandBuilder(OleDbDataAdapter adapter)
        {
            b = new SqliteCommandBuilder(adapter.Inner);
        }
    }
}
