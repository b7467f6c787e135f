/*
 * Wraps an Access database file reached through the ACE OLE DB provider. It opens and closes one
 * shared connection, runs SQL statements and loads a table into a shared DataSet whose edits
 * Update writes back. Execute, ImportTable and ExportTable open the connection when none is open
 * and close it afterwards, leaving a caller's open connection alone. Tables move to and from
 * delimited Shift-JIS text files, with commas and line breaks inside values swapped for marker
 * codes on export and restored on import. Backup writes one numbered file per table plus an info
 * file, optionally zipped, and restore empties each table and reloads it from those files.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Text;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using Microsoft.Office.Interop.Access.Dao;

/// *************************************************************
/// The module which controls DataBase using OleDb 
/// **************************************************************
public class clsDBCntl
{
    /// <summary>
    /// The database file path is appended directly after this prefix to form the full connection
    /// string.
    /// </summary>
    private const string STR_CONNECTBASE = "Provider=Microsoft.ACE.OLEDB.12.0;Data source= ";
    /// <summary>
    /// Markers stand in for a comma and a line break inside exported values, so a field never
    /// splits across separators or lines; ImportTable turns them back.
    /// </summary>
    private const string STR_COMMA_REPCODE = "$CMA$";
    private const string STR_RETURN_REPCODE = "$RET$";

    /// <summary>
    /// One connection is shared by every query method, and each OpenDB call replaces it with a new
    /// object.
    /// </summary>
    private OleDbConnection DBConn;
    private OleDbCommand DBCmd;

    /// <summary>
    /// The adapter, command builder and DataSet come from the last SetDataTable call; Update relies
    /// on all three together.
    /// </summary>
    private OleDbDataAdapter dbaTarget;
    private OleDbCommandBuilder dbcmbTarget;
    private DataSet dsTarget = new DataSet();

    private string strDBFName;
    private string strSQL;
    /// <summary>
    /// Name of the table last filled by SetDataTable, used by Update to pick the DataSet table to
    /// write back.
    /// </summary>
    private string strTableName;

    /// <summary>
    /// Property of DataBase file name
    /// </summary>
    public string DataBaseName
    {
        get { return strDBFName; }
        set { strDBFName = value; }
    }

    /// <summary>
    /// Property of SQL sentence
    /// </summary>
    public string SQL
    {
        get { return strSQL; }
        set { strSQL = value; }
    }

    /// <summary>
    /// Property of DataAdapter
    /// </summary>
    public OleDbDataAdapter DataAdapter
    {
        get { return dbaTarget; }
    }

    /// <summary>
    /// Open a DataBase
    /// </summary>
    public bool OpenDB()
    {
        // An empty name means there is nothing to open, so this fails without touching the
        // connection.
        if(strDBFName == "")
        {
            return false;
        }

        return OpenDB(strDBFName);
    }

    /// <summary>
    /// Open DataBase of argument
    /// </summary>
    public bool OpenDB(string strFName)
    {
        DBConn = new OleDbConnection();

        strDBFName = strFName;
        DBConn.ConnectionString = STR_CONNECTBASE + strFName;

        // On failure the stored name is cleared, so a later parameterless OpenDB returns false
        // instead of retrying the same file.
        try
        {
            DBConn.Open();
        }
        catch
        {
            DBConn.Close();
            strDBFName = "";        // must be
            return false;
        }

        strDBFName = strFName;


        return true;
    }

    /// <summary>
    /// Close Database
    /// </summary>
    public void CloseDB()
    {
        // CloseDB before any OpenDB finds no connection object and returns quietly.
        if (DBConn == null)
        {
            return;
        }

        if (DBConn.State == ConnectionState.Open)
        {
            DBConn.Close();
        }
    }
    
    /// <summary>
    /// Check for open DataBase
    /// </summary>
    public bool IsOpenDB()
    {
        if(DBConn == null)
        {
            return false;
        }

        if(DBConn.State == ConnectionState.Open)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Get DbReader from SQL sentence
    /// </summary>
    public OleDbDataReader SetDBReader(string strSQL)
    {
        // ExecuteReader needs the connection already open; the caller reads and disposes the
        // reader.
        DBCmd = new OleDbCommand(strSQL, DBConn);

        return DBCmd.ExecuteReader();
    }

    /// <summary>
    /// Get DataTable from TableName
    /// </summary>
    public DataTable SetDataTable(string strTblName)
    {
        string strSQL = "SELECT * FROM " + strTblName;

        return SetDataTable(strTblName, strSQL);
    }

    /// <summary>
    /// Get DataTable from SQL sentence
    /// </summary>
    public DataTable SetDataTable(string strTblName, string strSQL)
    {
        DBCmd = new OleDbCommand(strSQL, DBConn);
        dbaTarget = new OleDbDataAdapter(DBCmd);
        // The builder attaches to the adapter so that Update can generate INSERT, UPDATE and
        // DELETE commands from this SELECT.
        dbcmbTarget = new OleDbCommandBuilder(dbaTarget);

        // Clear empties the rows of every table in the shared DataSet, so a DataTable returned by
        // an earlier call is emptied as well; a repeated table name refills the same DataTable.
        dsTarget.Clear();
        dbaTarget.Fill(dsTarget, strTblName);

        strTableName = strTblName;

        return dsTarget.Tables[strTblName];
    }

    /// <summary>
    /// Execute command which SQL says
    /// </summary>
    public bool Execute(String strSQL)
    {
        // True means the caller already had the connection open; it turns false when this method
        // opens it, so only a connection opened here is closed here.
        bool blnFlg = true;

        if(!IsOpenDB())
        {
            if(!OpenDB())
            {
                return false;
            }

            blnFlg = false;
        }


        DBCmd = new OleDbCommand(strSQL, DBConn);
        // The affected-row count is discarded; true means only that the statement was sent.
        DBCmd.ExecuteNonQuery();

        if(!blnFlg)
        {
            CloseDB();
        }

        return true;
    }

    /// <summary>
    /// Execute command which SQL says, with values for its positional parameters
    /// </summary>
    public bool Execute(String strSQL, IEnumerable<object> values)
    {
        bool blnFlg = true;

        if (!IsOpenDB())
        {
            if (!OpenDB())
            {
                return false;
            }

            blnFlg = false;
        }


        // OLE DB binds "?" markers by position, so values must come in the same order as the
        // markers in strSQL; the parameter name is only a label.
        DBCmd = new OleDbCommand(strSQL, DBConn);

        if (values != null)
        {
            foreach (object value in values)
            {
                // A null value is bound as DBNull so the column receives NULL.
                OleDbParameter param = DBCmd.Parameters.AddWithValue("?", value ?? DBNull.Value);
                // DateTime values get OleDbType.Date instead of the type inferred from the value.
                if (value is DateTime)
                {
                    param.OleDbType = OleDbType.Date;
                }
            }
        }

        DBCmd.ExecuteNonQuery();

        if (!blnFlg)
        {
            CloseDB();
        }

        return true;
    }

    public void Update()
    { 
        // Writes pending DataTable changes through the builder-generated commands, and only while
        // the connection is open and a table name is stored.
        if(IsOpenDB() && strTableName!="")
        { 
            dbaTarget.Update(dsTarget, strTableName);
        }
    }

    public Boolean ImportTable(string strTblName, string strFileName)
    {
        // Uses a comma separator and expects no header line.
        return ImportTable(strTblName, strFileName, ",", false);
    }

    public Boolean ImportTable(string strTblName, string strFileName, String strSepCode)
    {
        return ImportTable(strTblName, strFileName, strSepCode, false);
    }

    /// <summary>
    /// Replaces the table's contents with the lines of a Shift-JIS text file. Returns false when
    /// the file is missing or empty or the database cannot be opened.
    /// </summary>
    public Boolean ImportTable(string strTblName, string strFileName, String strSepCode, Boolean blnTitle)
    {
        Boolean blnFlg = true;

        String[] strSepCodes = new String[] { strSepCode };
        // True while the first line still has to be consumed as a header of column names.
        Boolean blnUseIndex = blnTitle;

        // check for file exist
        if (!File.Exists(strFileName))
        {
            return false;
        }

        // check for file is not empty
        IEnumerable<string> lines = File.ReadLines(strFileName, Encoding.GetEncoding("shift-jis"));
        // ReadLines is lazy, so Count reads the whole file once and the loop below reads it again.
        if (lines.Count() == 0)
        {
            return false;
        }


        // Delete all record in the table
        strSQL = "DELETE * FROM " + strTblName + ";";
        // Execute opens and closes its own connection if none is open, so the delete finishes
        // before this method opens one.
        Execute(strSQL);


        // Open a DataBase
        if (!IsOpenDB())
        {
            if (!OpenDB())
            {
                return false;
            }
            blnFlg = false;
        }


        // After the delete the filled table is empty but supplies the column names and types, and
        // it is the table Update writes back.
        DataTable dtTarget = SetDataTable(strTblName);

        // if file do not include title , create title
        List<String> titleSts = new List<string>();

        // Without a header, fields map to columns by position: field 0 to the first column, and so
        // on.
        if (!blnTitle)
        {
            for (int ic = 0; ic < dtTarget.Columns.Count; ic++)
            {
                titleSts.Add(dtTarget.Columns[ic].ColumnName);
            }
        }

        foreach (string line in lines)
        {
            if(blnUseIndex)
            {
                titleSts.Clear();

                string[] values = line.Split(strSepCodes, StringSplitOptions.None);
                // Header names are taken in order, capped at the column count, with quotes
                // removed: "\"ID\",\"Name\"" gives ID and Name.
                int ilen = values.Length < dtTarget.Columns.Count ? values.Length : dtTarget.Columns.Count;

                for (int ic = 0; ic < ilen; ic++)
                {
                    string str1 = values[ic].Replace("\"", "");

                    titleSts.Add(str1);
                }

                blnUseIndex = false;

                continue;
            }

            DataRow dr = dtTarget.NewRow();

            string[] value1s = line.Split(strSepCodes, StringSplitOptions.None);
            // Fields beyond the column count are dropped; a short line leaves the remaining
            // columns unset.
            int ilen1 = value1s.Length < dtTarget.Columns.Count ? value1s.Length : dtTarget.Columns.Count;

            for (int ic = 0; ic < ilen1; ic++)
            {
                // Every double quote is removed, not only the enclosing ones, then the markers are
                // restored: "a$CMA$b" becomes "a,b".
                string str1 = value1s[ic].Replace("\"", "");
                str1 = str1.Replace(STR_COMMA_REPCODE, ",");
                str1 = str1.Replace(STR_RETURN_REPCODE, "\r\n");

                // An empty field becomes NULL for a text or date column and 0 for any other type,
                // so a NULL number in an export comes back as 0.
                if (str1 == "")
                {
                    if (dtTarget.Columns[titleSts[ic]].DataType == typeof(string) || dtTarget.Columns[titleSts[ic]].DataType == typeof(DateTime))
                    {
                        dr[titleSts[ic]] = DBNull.Value;
                    }
                    else
                    {
                        dr[titleSts[ic]] = 0;
                    }

                    continue;
                }

                // The text is handed to the row, which converts it to the column's type, e.g. "12"
                // into an integer column.
                dr[titleSts[ic]] = str1;

            }

            dtTarget.Rows.Add(dr);

        }

        // All new rows are inserted through the adapter in this one call.
        Update();

        if (!blnFlg)
        {
            CloseDB();
        }

        return true;

    }

    /// <summary>
    /// Export a RecordSet to CSV file (without Column Title)
    /// </summary>
    public Boolean ExportTable(string strTblName, string strFileName)
    {
        string strSQL = "SELECT * FROM " + strTblName + ";";

        // Defaults: comma separator, no header, overwrite the file, marker replacement on.
        return ExportTable(strTblName, strSQL, strFileName, ",", false, false, true);
    }

    /// <summary>
    /// Export a RecordSet to CSV file (With Column Title and name of SepCode is arguments)
    /// </summary>
    public Boolean ExportTable(string strTblName, string strFileName, String strSepCode, Boolean blnTitle)
    {
        string strSQL = "SELECT * FROM " + strTblName + ";";

        return ExportTable(strTblName, strSQL, strFileName, strSepCode, blnTitle, false, true);
    }

    /// <summary>
    /// Export a RecordSet to CSV file
    /// </summary>
    public Boolean ExportTable(string strTblName, string strFileName, String strSepCode, Boolean blnTitle, Boolean blnAppend)
    {
        string strSQL = "SELECT * FROM " + strTblName + ";";

        return ExportTable(strTblName, strSQL, strFileName, strSepCode, blnTitle, blnAppend, true);
    }
    public Boolean ExportTable(string strTblName, string strSQL, string strFileName, String strSepCode, Boolean blnTitle, Boolean blnAppend)
    {
        return ExportTable(strTblName, strSQL, strFileName, strSepCode, blnTitle, blnAppend, true);
    }


    /// <summary>
    /// Runs strSQL and writes each row as one line of fields joined by strSepCode; strTblName only
    /// names the DataSet table. blnAppend adds to an existing file instead of overwriting it.
    /// </summary>
    public Boolean ExportTable(string strTblName, string strSQL, string strFileName, 
        String strSepCode, Boolean blnTitle, Boolean blnAppend, Boolean blnCodeChgFlg)
    {
        Boolean blnFlg = true;


        // open DataBase
        if (!IsOpenDB())
        {
            if (!OpenDB())
            {
                return false;
            }

            blnFlg = false;
        }


        string strWLine;
        string strT, strStid;
        int ic, ir;

        DataRow dr;

        DataTable dtTarget = SetDataTable(strTblName, strSQL);


        StreamWriter streamWriter = new StreamWriter(strFileName, blnAppend, Encoding.GetEncoding("shift_jis"));

        // Column Title
        if (blnTitle)
        {
            strWLine = "";
            strStid = "";
            for (ic = 0; ic < dtTarget.Columns.Count; ic++)
            {
                strT = dtTarget.Columns[ic].ColumnName;
                // Header names are always quoted, whatever the column type.
                strT = "\"" + strT + "\"";

                strWLine = strWLine + strStid + strT;
                strStid = strSepCode;
            }

            streamWriter.WriteLine(strWLine);
        }


        for (ir = 0; ir < dtTarget.Rows.Count; ir++)
        {
            strWLine = "";
            strStid = "";
            dr = dtTarget.Rows[ir];

            for (ic = 0; ic < dtTarget.Columns.Count; ic++)
            {
                // A database NULL comes back as DBNull, whose ToString is empty, so it is written
                // as an empty field.
                if (dr[ic] == null)
                {
                    strT = "";
                }
                else
                {
                    strT = dr[ic].ToString();
                }

                // replace ',' and RET code to special code
                if (blnCodeChgFlg)
                {
                    // "\r\n" is replaced before "\n" so a CRLF becomes one marker, not two:
                    // "a\r\nb" becomes "a$RET$b".
                    strT = strT.Replace(",", STR_COMMA_REPCODE);
                    strT = strT.Replace("\r\n", STR_RETURN_REPCODE);
                    strT = strT.Replace("\n", STR_RETURN_REPCODE);
                }

                // Only string columns are quoted; numbers and dates use their default ToString
                // form.
                if (dtTarget.Columns[ic].DataType == typeof(string))
                {
                    strT = "\"" + strT + "\"";
                }

                strWLine = strWLine + strStid + strT;
                strStid = strSepCode;
            }

            streamWriter.WriteLine(strWLine);
        }

        streamWriter.Flush();
        streamWriter.Close();


        if (!blnFlg)
        {
            // when open DB in this procedure, close DB
            CloseDB();
        }


        return true;
    }



    /// <summary>
    /// Backup DataBase Information
    /// </summary>
    public Boolean BackUpDataBase(string strPath, String strHeader, String[] strTblNames)
    {
        // Make Backup directory
        if (!Directory.Exists(strPath))
        {
            Directory.CreateDirectory(strPath);
        }
        strPath = clsCommonFunc.RegulerPath(strPath, true);

        // Export all recordset file
        string strFname;
        int ix;

        for (int intLoop = 0; intLoop < strTblNames.Length; intLoop++)
        {
            ix = intLoop + 1;
            // Names are path, header and a three-digit index from 1: header "bk" gives
            // "bk001.txt", "bk002.txt". The order of strTblNames fixes this mapping, so a restore
            // must pass the same order.
            strFname = String.Format("{0}{1}{2:D3}.txt", strPath, strHeader, ix);

            // Each export manages its own connection; its result is ignored, so this method
            // returns true regardless.
            ExportTable(strTblNames[intLoop], strFname);
        }


        // Output backup information
        OutputBackupInfo(strPath, strHeader, strTblNames);


        return true;
    }

    /// <summary>
    /// Output Backup Information
    /// </summary>
    private Boolean OutputBackupInfo(string strPath, String strHeader, String[] strTblNames)
    {
        // The info file "<header>bkup.txt" is overwritten each time.
        StreamWriter streamWriter = new StreamWriter(clsCommonFunc.RegulerPath(strPath, true) + strHeader + "bkup.txt", false, Encoding.GetEncoding("shift_jis"));
        string  StringLine, strName;
        DataTable dt;

        // Write according to a fixed format

        // Software name and version
        StringLine = String.Format("ソフト名:{0} Ver.{1}", clsConst.AppName(), clsConst.VirsionString());
        streamWriter.WriteLine(StringLine);

        // Time of backup
        StringLine = String.Format("バックアップ日時:{0}", DateTime.Now.ToString());
        streamWriter.WriteLine(StringLine);

        // Record number of each table
        for (int intLoop = 0; intLoop < strTblNames.Length; intLoop++)
        {
            // Each table is reloaded into the shared DataSet only to count its rows; Fill opens a
            // closed connection for the call itself.
            dt = SetDataTable(strTblNames[intLoop]);
            StringLine = String.Format("{0}:{1}", strTblNames[intLoop], dt.Rows.Count);
            streamWriter.WriteLine(StringLine);
        }

        streamWriter.Flush();
        streamWriter.Close();


        return true;
    }


    /// <summary>
    /// backup to zip file
    /// </summary>
    public Boolean BackUpDataBaseToZip(string strZipName, string strHeader, String[] strTblNames) {

        // A scratch folder beside the executable is wiped before and after use, so anything
        // already in it is lost.
        string strPath = Path.GetDirectoryName(Application.ExecutablePath) + "\\TmpPath";

        // make & delete backup directory
        if (Directory.Exists(strPath))
        { 
            Directory.Delete(strPath, true);
        }
        Directory.CreateDirectory(strPath);

        BackUpDataBase(strPath, strHeader, strTblNames);

        if (File.Exists(strZipName))
        {
            // CreateFromDirectory fails when the target file exists, so an old archive is deleted
            // first.
            File.Delete(strZipName);
        }
        ZipFile.CreateFromDirectory(strPath, strZipName);

        Directory.Delete(strPath, true);

        return true;
    }
   

    /// <summary>
    /// Restore DataBase
    /// </summary>
    public Boolean RestoreDataBase(string strPath, String strHeader, String[] strTblNames)
    {
        strPath= clsCommonFunc.RegulerPath(strPath, true);


        // retrive all table file
        string strText, strFname;
        int ix;

        for (int intLoop = 0; intLoop < strTblNames.Length; intLoop++)
        {
            ix = intLoop + 1;

            // The table is emptied even when its file is missing, which leaves it empty;
            // ImportTable deletes again before loading.
            strText = "DELETE * FROM " + strTblNames[intLoop];
            Execute(strText);

            strFname = String.Format("{0}{1}{2:D3}.txt", strPath, strHeader, ix);

            if(File.Exists(strFname))
            { 
                // The default comma, no-header import matches the default export used by
                // BackUpDataBase.
                ImportTable(strTblNames[intLoop], strFname);
            }
        }


        // rewrite backup information
        OutputBackupInfo(strPath, strHeader, strTblNames);


        return true;
    }

    /// <summary>
    /// restore from zip file
    /// </summary>
    public Boolean RestoreDataBaseToZip(string strZipName, string strHeader, String[] strTblNames)
    {
        string path = Path.GetDirectoryName(Application.ExecutablePath) + "\\TmpPath";

        // make & delete backup directory
        if (Directory.Exists(path))
        {
            Directory.Delete(path, true);
        }
        Directory.CreateDirectory(path);

        // read backup file from zip file
        ZipFile.ExtractToDirectory(strZipName, path, Encoding.GetEncoding("shift_jis"));

        RestoreDataBase(path, strHeader, strTblNames);

        Directory.Delete(path, true);

        return true;
    }

    /// <summary>
    /// Refresh link table
    /// </summary>
    public Boolean RefreshLink(string strDbPath)
    {
        Boolean blnFlg = true;

        if (!IsOpenDB())
        {
            if (!OpenDB())
            {
                return false;
            }

            blnFlg = false;
        }


        if (!blnFlg)
        {
            CloseDB();
        }

        return true;



    }
}
