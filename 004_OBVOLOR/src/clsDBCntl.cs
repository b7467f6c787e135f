/*
 * Wraps one OLE DB connection to an Access database file and one DataSet shared by every query.
 * SetDataTable clears that DataSet, fills it and builds a new adapter and command builder, so
 * Update writes back only the table loaded last and must run before the next query. Methods that
 * need a connection open one from DataBaseName when none is open and close it again afterwards,
 * leaving an already open connection alone. CSV import and export use Shift-JIS and swap commas
 * and line breaks for tokens; backup writes each table to numbered files plus an info file,
 * optionally zipped through a temporary folder, and restore reads them back by the same numbering.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

// DB操作管理クラス
public class clsDBCntl
{
    /// <summary>
    /// The instance's only DataSet. Each SetDataTable clears the rows of all its tables, so a
    /// DataTable returned earlier loses its rows when another query runs.
    /// </summary>
    private DataSet dsTarget = new DataSet();

    #region 定数
    // 日本語MicroSoftAcessの文字コードはCP932

    private const string STR_CONNECTBASE = "Provider=Microsoft.ACE.OLEDB.12.0;Data source= ";       // 処理DB名

    /// <summary>
    /// Export writes this token for each comma inside a value and import turns it back into a
    /// comma, so "a,b" travels as "a$CMA$b" and does not break the split.
    /// </summary>
    private const string STR_COMMA_REPCODE = "$CMA$";   // カンマネーミング置き換え用
    /// <summary>
    /// Export maps both CRLF and a bare LF to this token, and import restores it as CRLF.
    /// </summary>
    private const string STR_RETURN_REPCODE = "$RET$";  // 改行コード文字置き換え用

    #endregion

    #region 変数宣言
    /// <summary>
    /// Replaced by each OpenDB(string) call; CloseDB closes it but keeps the object.
    /// </summary>
    OleDbConnection DBConn;                             // コネクション
    /// <summary>
    /// Overwritten by each query or Execute call.
    /// </summary>
    OleDbCommand DBCmd;                                 // コマンド

    /// <summary>
    /// Adapter from the last SetDataTable; Update depends on it.
    /// </summary>
    OleDbDataAdapter dbaTarget;                         // データセットアダプタ
    /// <summary>
    /// Derives the insert, update and delete commands from the adapter's select command when Update
    /// runs.
    /// </summary>
    OleDbCommandBuilder dbcmbTarget;                    // データセット用コマンドビルダー

    /// <summary>
    /// Set by OpenDB(string) and cleared when opening fails, so a later OpenDB() returns false.
    /// </summary>
    private string strDBFName;                          // 操作DB名
    /// <summary>
    /// Also reused by ImportTable for its DELETE statement.
    /// </summary>
    private string strSQL;                              // 操作文
    /// <summary>
    /// Label of the table filled last, which Update writes back.
    /// </summary>
    private string strTableName;                        // 操作テーブル名

    /// <summary>
    /// 取扱文字列取得/設定
    /// </summary>
    /// <value></value>
    /// <returns></returns>
    /// <remarks>2011/07/03　作成</remarks>
    public string DataBaseName
    {
        get
        {
            return strDBFName;
        }
        set
        {
            strDBFName = value;
        }
    }

    /// <summary>
    /// SQL文取得/設定
    /// </summary>
    /// <value></value>
    /// <returns></returns>
    /// <remarks>2011/07/03　作成</remarks>
    public string SQL
    {
        get
        {
            return strSQL;
        }
        set
        {
            strSQL = value;
        }
    }

    /// <summary>
    /// データセットアダプタ取得
    /// </summary>
    /// <value></value>
    /// <returns></returns>
    /// <remarks>2011/07/03　作成</remarks>
    public OleDbDataAdapter DataAdapter
    {
        get
        {
            return dbaTarget;
        }
    }
    #endregion

    #region DB操作関数

    /// <summary>
    /// DBのコネクション開始
    /// ※DataBaseNameプロパティで指定しているDBを開く
    /// </summary>
    /// <returns>成功：True　失敗：False</returns>
    /// <remarks>2011/07/03　作成</remarks>
    public bool OpenDB()
    {
        // An empty name is refused without calling the provider.
        if (strDBFName == "")
        {
            return false;
        }
        else
        {

            return OpenDB(strDBFName);
        }

    }

    /// <summary>
    /// DBのコネクション開始
    /// </summary>
    /// <param name="strFName">開くDB名</param>
    /// <returns>成功：True　失敗：False</returns>
    /// <remarks>2011/07/03　作成</remarks>
    public bool OpenDB(string strFName)
    {
        DBConn = new OleDbConnection();

        strDBFName = strFName;

        // The file path is appended as given after "Data source= ".
        DBConn.ConnectionString = STR_CONNECTBASE + strFName;

        try
        {
            DBConn.Open();
        }
        catch
        {
            // On failure the name is cleared, so the parameterless OpenDB refuses until a name is
            // set again.
            DBConn.Close();
            strDBFName = "";
            return false;
        }

        strDBFName = strFName;
        return true;
    }

    /// <summary>
    /// DBをクローズする
    /// </summary>
    /// <remarks>2011/07/03　作成</remarks>
    public void CloseDB()
    {
        if (DBConn == null)
        {
            return;
        }

        // Closing is skipped when the connection is not open, so repeated calls do nothing.
        if (DBConn.State == System.Data.ConnectionState.Open)
        {
            DBConn.Close();
        }
    }

    /// <summary>
    /// DBが接続中かどうか
    /// </summary>
    /// <returns></returns>
    /// <remarks>2011/07/03　作成</remarks>
    public bool IsOpenDB()
    {
        if (DBConn == null)
        {
            return false;
        }

        if (DBConn.State == System.Data.ConnectionState.Open)
        {
            return true;
        }

        return false;
    }
    #endregion

    #region データ操作

    /// <summary>
    /// SQLを実行し、リーダーオブジェクトを返します
    /// </summary>
    /// <param name="strSQL">for言うSQL</param>
    /// <returns>dbReaderオブジェクト</returns>
    /// <remarks>2011/07/03　作成</remarks>
    public OleDbDataReader SetDBReader(string strSQL)
    {
        // Needs an open connection; the caller reads the returned reader and closes it.
        DBCmd = new OleDbCommand(strSQL, DBConn);

        return DBCmd.ExecuteReader();
    }

    /// <summary>
    /// テーブルを取得
    /// </summary>
    /// <param name="strTblName">指定テーブル名</param>
    /// <returns>テーブル</returns>
    /// <remarks>2011/07/03　作成</remarks>
    public DataTable SetDataTable(string strTblName)
    {
        string strCmd;                                                  // コマンドバッファ

        // The table name is inserted without quoting, so names that need brackets must be passed
        // with them.
        strCmd = "SELECT * FROM " + strTblName;

        return SetDataTable(strTblName, strCmd);
    }

    /// <summary>
    /// SQLの結果を取得
    /// </summary>
    /// <param name="strTblName">仮テーブル名</param>
    /// <param name="strSQL">操作文</param>
    /// <param name="aryValues">操作文の ? に順に渡す値</param>
    /// <returns>テーブル</returns>
    /// <remarks>2011/07/03　作成</remarks>
    public DataTable SetDataTable(string strTblName, string strSQL, params object[] aryValues)
    {
        // Each value binds to the next ? in order, because OLE DB parameters are positional:
        // SetDataTable("t", "SELECT * FROM T WHERE a = ? AND b = ?", 1, "x") binds 1 and then "x".
        DBCmd = new OleDbCommand(strSQL, DBConn);
        foreach (object objValue in aryValues)
        {
            DBCmd.Parameters.AddWithValue("?", objValue);
        }
        dbaTarget = new OleDbDataAdapter(DBCmd);                        // OLE DB DataAdapter コレクション作成

        // A new adapter and builder for each call means Update targets whatever this call loaded.
        dbcmbTarget = new OleDbCommandBuilder(dbaTarget);               // OLE DB DataAdapterの更新のためにコマンドを生成

        //この処理がないと、もし取得できなかったとき、以前のデータを返してしまう「strTableNameプロパティ」が存在しますが機能を確認できず。
        //取得先テーブルの対応
        dsTarget.Clear();

        // Fill opens a closed connection itself and closes it afterwards. strTblName is only the
        // DataSet label and does not have to match the table named in the SQL.
        dbaTarget.Fill(dsTarget, strTblName);                           // データセットの作成

        strTableName = strTblName;                                      // テーブル名は内部変数に

        return dsTarget.Tables[strTblName];
    }

    /// <summary>
    /// DBに対してSQLを実行する
    ///  sqlに指定した操作が直接実行されます
    /// </summary>
    /// <param name="strSQL">操作文</param>
    /// <remarks>2011/09/08　作成</remarks>
    public bool Execute(string strSQL)
    {
        // Records whether the connection was open already, so only a connection opened here is
        // closed again.
        bool blnOpen = true;

        if (!IsOpenDB())
        {
            if (OpenDB() == false)
            {
                return false;
            }

            blnOpen = false;
        }

        // コマンドをDBに流すように設定
        DBCmd = new OleDbCommand(strSQL, DBConn);

        // Errors in the statement surface as exceptions; false is returned only when no connection
        // can be opened.
        DBCmd.ExecuteNonQuery();
        
        // 一時開いていたら、閉じてやる
        if (!blnOpen)
        {
            CloseDB();
        }

        return true;
    }

    /// <summary>
    /// SETされているSQLを実行する
    ///  DBが設定されていなければ何もしません
    /// </summary>
    public void Update()
    {
        // Must run while a connection is open and before another SetDataTable, which replaces the
        // adapter and clears the rows.
        if (IsOpenDB() && strTableName != "")
        {
            // SQLを実行して、DataTableの更新を反映させる
            dbaTarget.Update(dsTarget, strTableName);                   // 更新処理を行う
        }
    }

    #endregion

    #region CSV入出力

    /// <summary>
    /// CSVファイルをテーブルに取り込む　区切りコードのデフォルト「,」
    /// </summary>
    /// <param name="strTblName"></param>
    /// <param name="strFileName"></param>
    /// <returns></returns>
    /// <remarks>2011/07/10　作成</remarks>
    public bool ImportTable(string strTblName, string strFileName)
    {
        // Comma-separated with no header line, so fields map to the table's columns by position.
        return ImportTable(strTblName, strFileName, ",", false);
    }
    
    /// <summary>
    /// CSVファイルをテーブルに取り込む　　区切りコード：任意
    /// </summary>
    /// <param name="strTblName"></param>
    /// <param name="strFileName"></param>
    /// <param name="strSepCode"></param>
    /// <returns></returns>
    /// <remarks>2011/07/10　作成</remarks>
    public bool ImportTable(string strTblName, string strFileName, string strSepCode)
    {
        // No header line; fields map to columns by position.
        return ImportTable(strTblName, strFileName, strSepCode, false);
    }

    /// <summary>
    /// CSVファイルをテーブルに取り込む　区切りコード、フィールド名出力：任意
    /// </summary>
    /// <param name="strTblName"></param>
    /// <param name="strFileName"></param>
    /// <param name="strSepCode"></param>
    /// <param name="blnTitle"></param>
    /// <returns></returns>
    /// <remarks>2011/07/10　作成</remarks>
    public bool ImportTable(string strTblName, string strFileName, string strSepCode, bool blnTitle)
    {
        DataRow drTarget;
        String[] strWork;

        bool blnOpen = true;

        // 区切りコード設定
        String[] replace = new string[1];
        replace[0] = strSepCode;

        // タイトルインポートの有無
        bool blnTitleFlag = blnTitle;

        // タイトル文字列を入れるリスト
        List<String> TitleList = new List<String>();

        // テーブルの全削除
        strSQL = "DELETE * FROM " + strTblName + ";";
        // The table is emptied before the file is checked, so a missing or empty file leaves the
        // table empty and returns false.
        Execute(strSQL);

        // ファイルが存在しなければ終了
        if (!File.Exists(strFileName))
        {
            return false;
        }

        // Lines are read lazily as Shift-JIS; Count() reads the whole file once and the loop below
        // reads it again.
        IEnumerable<string> lineall = File.ReadLines(strFileName, System.Text.Encoding.GetEncoding("shift-jis"));

        if(lineall.Count() ==0 )
        {
            return false;
        }
        // データベースが開いていなければ処理
        if (!IsOpenDB())
        {
            if (OpenDB() == false)
            {
                return false;
            }
        
            blnOpen =false;
        }

        // テーブル情報を取込
        DataTable dtbTarget = SetDataTable(strTblName);

        // タイトル行を取り込む
        if (blnTitle == false)
        {
            // Without a header line, the field order is the table's column order.
            for (int i = 0; i < dtbTarget.Columns.Count; i++)
            {
                TitleList.Add(dtbTarget.Columns[i].ColumnName);
            }
        }

        foreach (var oneline in lineall)
        {
            // With a header, only the first line is taken as column names, with quotes removed and
            // capped at the table's column count. The names must match table columns, because
            // values are stored by name.
            if (blnTitleFlag)
            {
                // タイトル行を削除する
                TitleList.Clear();

                // 1行取り込み
                strWork = oneline.Split(replace, StringSplitOptions.None);

                // 取込数を決定（テーブルより余分なレコードは取込まない）
                int intItemCnt = (strWork.Length < dtbTarget.Columns.Count) ? strWork.Length : dtbTarget.Columns.Count;

                // データのセット
                for (int intCol = 0; intCol < intItemCnt; intCol++)
                {
                    String tmp = strWork[intCol].Replace("\"", "");

                    TitleList.Add(tmp);
                }

                // フィールド名保存は、次以降では行わない
                blnTitleFlag = false;
            }
            else
            {
                // レコード作成
                drTarget = dtbTarget.NewRow();

                // 1行取り込み
                strWork = oneline.Split(replace, StringSplitOptions.None);

                // 取込数を決定（テーブルより余分なレコードは取込まない）
                int intItemCnt = (strWork.Length < dtbTarget.Columns.Count) ? strWork.Length : dtbTarget.Columns.Count;

                // データのセット
                for (int intCol = 0; intCol < intItemCnt; intCol++)
                {
                    // Splitting is literal on the separator and every double quote is removed, so
                    // a field cannot hold the separator itself; commas and line breaks arrive as
                    // tokens and are restored here. Fields past the table's column count are
                    // dropped, and missing trailing fields keep the new row's defaults.
                    String strValue = strWork[intCol].Replace("\"", "");
                    strValue = strValue.Replace(STR_COMMA_REPCODE, ",");
                    strValue = strValue.Replace(STR_RETURN_REPCODE, "\r\n");

                    // 値が空の場合は、型によって対応が変わる
                    if (strValue == "")
                    {
                        // An empty field becomes null for text, DBNull for dates and 0 for
                        // any other type.
                        if (dtbTarget.Columns[TitleList[intCol]].DataType == typeof(string))
                        {
                            // 文字列はnull
                            drTarget[TitleList[intCol]] = null;
                        }
                        else if (dtbTarget.Columns[TitleList[intCol]].DataType == typeof(DateTime))
                        {
                            // 日付はnull
                            drTarget[TitleList[intCol]] = DBNull.Value;
                        }
                        else
                        {
                            drTarget[TitleList[intCol]] = 0;
                        }
                    }
                    else
                    {
                        // Non-empty text is assigned as a string, and the DataRow converts it to
                        // the column's type.
                        drTarget[TitleList[intCol]] = strValue;
                    }
                }

                // テーブルにレコードを追加
                dtbTarget.Rows.Add(drTarget);
            }
        }

        // 更新
        Update();
        
        // Closed only if it was opened here, after Update has written the new rows.
        if (!blnOpen)
        {
            CloseDB();
        }
        
        return true;
    }

    /// <summary>
    /// テーブルの内容をCSVファイルに出力する：出力コード","
    /// </summary>
    /// <param name="strTblName"></param>
    /// <param name="strFileName"></param>
    /// <returns></returns>
    /// <remarks>2011/07/10　作成</remarks>
    public bool ExportTable(string strTblName , string strFileName)
    {
        // Whole table, comma separator, no header, file overwritten, token substitution on.
        string strCmd = "SELECT * FROM " + strTblName + ";";

        // タイトルなし、追記なし
        return ExportTable(strTblName , strCmd , strFileName , "," , false , false , true);
    }

    /// <summary>
    /// テーブルの内容をCSVファイルに出力する：出力コード任意
    /// </summary>
    /// <param name="strTblName"></param>
    /// <param name="strFileName"></param>
    /// <param name="strSepCode"></param>
    /// <returns></returns>
    /// <remarks>2011/07/10　作成</remarks>
    public bool ExportTable(string strTblName, string strFileName, string strSepCode , bool blnTitle)
    {
        string strCmd = "SELECT * FROM " + strTblName + ";";

        // 追記なし
        return ExportTable(strTblName, strCmd, strFileName, strSepCode, blnTitle , false , true);
    }

    /// <summary>
    /// テーブルの内容をCSVファイルに出力する：出力コード任意
    /// </summary>
    /// <param name="strTblName"></param>
    /// <param name="strFileName"></param>
    /// <param name="strSepCode"></param>
    /// <returns></returns>
    /// <remarks>2011/07/10　作成</remarks>
    public bool ExportTable(string strTblName, string strFileName, string strSepCode, bool blnTitle ,bool blnAppend)
    {
        string strCmd = "SELECT * FROM " + strTblName + ";";

        return ExportTable(strTblName, strCmd, strFileName, strSepCode, blnTitle, blnAppend, true);
    }

    /// <summary>
    /// テーブルの内容をCSVファイルに出力する：出力コード任意
    /// </summary>
    /// <param name="strFileName"></param>
    /// <param name="strSQL"></param>
    /// <param name="strSepCode"></param>
    /// <returns></returns>
    /// <remarks>2011/07/10　作成</remarks>
    public bool ExportTable(string strTblName, string strSQL, string strFileName, string strSepCode, bool blnTitle , bool blnAppend)
    {
        // Token substitution is always on in this form.
        return ExportTable(strTblName, strSQL, strFileName, strSepCode, blnTitle, blnAppend, true);
    }

    /// <summary>
    /// テーブルの内容をCSVファイルに出力する：出力コード任意
    /// </summary>
    /// <param name="strFileName"></param>
    /// <param name="strSQL"></param>
    /// <param name="strSepCode"></param>
    /// <returns></returns>
    /// <remarks>2011/07/10　作成</remarks>
    public bool ExportTable(string strTblName, string strSQL, string strFileName, string strSepCode, bool blnTitle, bool blnAppend , bool blnCodeChgFlg)
    {
        bool blnOpen = true;

        // データベースが開いていなければ処理
        if (!IsOpenDB())
        {
            if (OpenDB() == false)
            {
                return false;
            }

            blnOpen = false;
        }

        DataRow row;                                                    // テーブル行オブジェクトを作成
        DataColumn column;                                              // テーブル列オブジェクトを作成
        String strOut;                                                  // 文字列バッファ
        String strClm;                                                  // 項目文字列バッファ

        // Fills the shared DataSet, so any DataTable obtained earlier from this instance loses its
        // rows.
        DataTable dtbTarget = SetDataTable(strTblName, strSQL);

        // データがなかったら終わり
        if (dtbTarget.Rows.Count <= 0)
        {
            // An empty result still returns true. No file is created, and a file that would be
            // overwritten is removed.
            if (!blnAppend && File.Exists(strFileName))
            {
                File.Delete(strFileName);
            }

            if (!blnOpen)
            {
                CloseDB();
            }

            return true;
        }


        // ファイルストリームを「追加モード」で開きます。
        // シフトJIS
        StreamWriter sw = new StreamWriter(@strFileName, blnAppend, System.Text.Encoding.GetEncoding("shift_jis"));

        // タイトルあり
        if (blnTitle)
        {
            // タイトル情報
            strOut = "";
            // Header names are always quoted and joined with strSepCode; the separator is empty
            // before the first column.
            string strSep = "";
            for (int intClm = 0; intClm < dtbTarget.Columns.Count; intClm++)
            {
                column = dtbTarget.Columns[intClm];

                strClm = column.ColumnName;
                strClm = "\"" + strClm + "\"";

                strOut = strOut + strSep + strClm;
                strSep = strSepCode;
            }
            sw.WriteLine(strOut);
        }

        // 1つずつレコードを指定する
        for (int intRow = 0; intRow < dtbTarget.Rows.Count; intRow++)
        {
            strOut = "";
            string strSep = "";
            // 1レコードを取出す
            row = dtbTarget.Rows[intRow];

            // フィールド部分
            for (int intClm = 0; intClm < dtbTarget.Columns.Count; intClm++)
            {
                // 値文字列の取得
                if (row[intClm] == null)
                {
                    strClm = "";
                }
                else
                {
                    // Database nulls come back as DBNull, whose text is empty, so they are written
                    // as empty fields.
                    strClm = row[intClm].ToString();
                }

                // 必要なときは、コードを置き換え
                if (blnCodeChgFlg)
                {
                    // CRLF is replaced before a bare LF so each line break becomes one token:
                    // "a\r\nb" gives "a$RET$b" and not "a\r$RET$b".
                    strClm = strClm.Replace(",", STR_COMMA_REPCODE);
                    strClm = strClm.Replace("\r\n", STR_RETURN_REPCODE);
                    strClm = strClm.Replace("\n", STR_RETURN_REPCODE);// テーブルに入るデータによって改行コードが変わるので
                }

                // 文字列は囲い文字で囲う
                if (dtbTarget.Columns[intClm].DataType == typeof(string))
                {
                    // Only string columns are quoted; numbers and dates are written as their
                    // current-culture ToString text.
                    strClm = "\"" + strClm + "\"";
                }

                strOut = strOut + strSep + strClm;
                strSep = strSepCode;
            }
            sw.WriteLine(strOut);
        }
        sw.Flush();
        sw.Close();

        if (!blnOpen)
        {
            CloseDB();
        }

        return true;
    }
    #endregion

    #region バックアップ＆リストア

    /// <summary>
    /// テーブル名指定してテキストに出力する
    ///   出力テキストはCSVファイルで拡張子は.txt
    ///   「___snnn.txt」となるのでテーブル名を指定しておいてください
    /// </summary>
    /// <param name="strPath">フォルダ</param>
    /// <param name="strHeader">出力ヘッダ名</param>
    /// <param name="strTblNames">出力処理テーブル指定</param>
    /// <returns></returns>
    /// <remarks>2011/07/10　作成</remarks>
    public bool BackUpDataBase(string strPath, string strHeader, string[] strTblNames)
    {
        // 保存先フォルダが存在しなかったら、作る。
        if (!Directory.Exists(strPath))
        {
            // Creates the folder, including parents, when it is missing.
            Directory.CreateDirectory(strPath);
        }

        // 最後に「\」を付ける
        strPath = clsCommonFunc.RegulerPath(strPath , true);

        string strWork;         // 保存用ファイル名バッファ
        int intNum;             // インデックス結合

        for (int i = 0; i < strTblNames.Length; i++)
        {
            intNum = i + 1;
            // Files are numbered by position in strTblNames, starting at 1: header "bk" and the
            // second table give "bk002.txt". RestoreDataBase uses the same numbering, so both
            // calls need the tables in the same order.
            strWork = String.Format("{0}{1}{2:D3}.txt", strPath , strHeader , intNum);
            // Export results are not checked; the method returns true whenever no exception
            // escapes.
            ExportTable(strTblNames[i], strWork);
        }

        // バックアップ情報吐き出し
        OutputBackupInfo(strPath, strHeader, strTblNames);

        return true;
    }

    /// <summary>
    /// バックアップ情報ファイルを吐き出す
    /// </summary>
    /// <param name="strPath"></param>
    /// <param name="strTblNames"></param>
    /// <returns></returns>
    /// <remarks>2011/12/07　作成</remarks>
    private bool OutputBackupInfo(string strPath, string strHeader, string[] strTblNames)
    {
        DataTable dtbTarget;    // 操作テーブル

        // Writes the application name and version, the backup time, then one "table:rowcount" line
        // per table, into header + "bkup.txt" (header "bk" gives "bkbkup.txt").
        string strWork = "";    // 文字列バッファ

        // シフトJIS
        StreamWriter swTarget = new StreamWriter(clsCommonFunc.RegulerPath(strPath, true) + strHeader + "bkup.txt", false, System.Text.Encoding.GetEncoding("shift_jis"));
        // 保存ソフト名
        strWork = string.Format("ソフト名:{0} Ver.{1}", clsConst.AppName(), clsConst.VirsionString());
        swTarget.WriteLine(strWork);

        // 保存日時
        strWork = string.Format("バックアップ日時:{0}", DateTime.Now.ToString());
        swTarget.WriteLine(strWork);

        for (int i = 0; i < strTblNames.Length; i++)
        {
            // テーブル取込
            dtbTarget = SetDataTable(strTblNames[i]);
            // Row counts come from fresh SELECT * loads, which also clear the shared DataSet.
            strWork = string.Format("{0}:{1}", strTblNames[i], dtbTarget.Rows.Count);
            swTarget.WriteLine(strWork);
        }

        // 書込
        swTarget.Flush();
        swTarget.Close();

        return true;
    }

    /// <summary>
    /// テーブル名指定してテキストに出力する
    ///   出力テキストはCSVファイルで拡張子は.txt
    ///   「___snnn.txt」となるのでテーブル名を指定しておいてください
    /// </summary>
    /// <param name="strZipName">出力フォルダ</param>
    /// <param name="strHeader">出力ヘッダ名</param>
    /// <param name="strTblNames">出力処理テーブル指定</param>
    /// <returns></returns>
    /// <remarks>2011/07/10　作成</remarks>
    public bool BackUpDataBaseToZip(string strZipName, string strHeader, string[] strTblNames)
    {
        //  1.一時フォルダ取得
        string strPath = (System.IO.Path.GetDirectoryName(Application.ExecutablePath)) + @"\TmpPath";

        //  2.既にあれば削除して、作る
        if (Directory.Exists(strPath))
        {
            // The TmpPath folder next to the executable is deleted and recreated, so anything left
            // in it is lost.
            Directory.Delete(strPath, true);
        }
        Directory.CreateDirectory(strPath);

        //  3.フォルダ出力
        BackUpDataBase(strPath, strHeader, strTblNames);

        //  4.一時保存先から対象フォルダへZIP化して保存
        if (File.Exists(strZipName))
        {
            // ZipFile.CreateFromDirectory throws when the archive already exists, so an old
            // archive is deleted first. The entries sit at the archive root.
            File.Delete(strZipName);
        }
        ZipFile.CreateFromDirectory(strPath, strZipName);

        //  5.一時保存先を削除
        Directory.Delete(strPath, true);

        return true;
    }

    /// <summary>
    /// テーブル名指定してテキストに出力したものから、指定テーブルへ戻す
    /// </summary>
    /// <param name="strPath"></param>
    /// <param name="strValue"></param>
    /// <param name="strTblNames"></param>
    /// <returns></returns>
    /// <remarks>2011/07/10　作成</remarks>
    public bool RestoreDataBase(string strPath, string strHeader, string[] strTblNames)
    {
        string strWork;             // 取込用ファイル名バッファ
        int intNum;                 // インデックス結合
        string strSQL;              // 操作文

        // After all tables are loaded, the info file in this folder is rewritten with the row
        // counts after restore, replacing the one written at backup.
        strPath = clsCommonFunc.RegulerPath(strPath, true);

        for (int i = 0; i < strTblNames.Length; i++)
        {
            intNum = i + 1;
            strWork = String.Format("{0}{1}{2:D3}.txt", strPath , strHeader, intNum);

            // テーブルの中身を全て削除
            strSQL = "DELETE * FROM " + strTblNames[i];
            // Each table is emptied first; a missing file leaves it empty, and ImportTable empties
            // it again before loading.
            Execute(strSQL);                                        // SQLを実行して、DataTableの更新を反映させる

            // ファイルが無い場合はスルーする
            if (File.Exists(strWork))
            {
                // Comma-separated with no header, matching the backup format.
                ImportTable(strTblNames[i] , strWork);
            }
        }

        // バックアップ情報吐き出し
        OutputBackupInfo(strPath, strHeader, strTblNames);

        return true;
    }

    /// <summary>
    /// テーブル名指定してZIPされたものを展開して指定テーブルへ戻す
    /// </summary>
    /// <param name="strZipName"></param>
    /// <param name="strValue"></param>
    /// <param name="strTblNames"></param>
    /// <returns></returns>
    /// <remarks>2011/07/10　作成</remarks>
    public bool RestoreDataBaseToZip(string strZipName, string strHeader, string[] strTblNames)
    {
        //  1.一時フォルダ取得
        string strPath = (System.IO.Path.GetDirectoryName(Application.ExecutablePath)) + @"\TmpPath";

        //  2.既にあれば削除して、作る
        if (Directory.Exists(strPath))
        {
            Directory.Delete(strPath, true);
        }
        // Entry names are decoded as Shift-JIS when the archive is extracted into the recreated
        // temporary folder.
        Directory.CreateDirectory(strPath);

        //3.ZIPされたファイルを一時保存先へ展開
        ZipFile.ExtractToDirectory(strZipName, strPath, System.Text.Encoding.GetEncoding("shift_jis"));

        //4.書き戻し
        RestoreDataBase(strPath, strHeader, strTblNames);

        //5.一時保存先を削除
        Directory.Delete(strPath, true);

        return true;
    }

    #endregion

    #region システム

    /// <summary>
    /// データベースのリンクを再作成する
    /// </summary>
    /// <param name="strDbPath"></param>
    /// <returns></returns>
    /// <remarks>2011/07/05　作成</remarks>
    public bool RefreshLink(string strDbPath)
    {
        // Reports whether a connection to DataBaseName is open or can be opened, and closes again
        // a connection opened here.
        bool blnOpen = true;

        if (!IsOpenDB())
        {
            if (OpenDB() == false)
            {
                return false;
            }

            blnOpen = false;
        }

        if (!blnOpen)
        {
            CloseDB();
        }

        return true;
    }
    #endregion

    #region 001の呼び出し形（clsDatabase）
    /// <summary>
    /// テーブル名またはSELECT文のレコードセットを開く（テーブルの主キーで FindRecord できる）
    /// </summary>
    internal clsRecordset OpenRecordset(string strSource)
    {
        clsRecordset rstTarget = new clsRecordset();
        // The recordset is pointed at this object's database file.
        rstTarget.SetDB(strDBFName);
        // SELECT文はFROMの次のテーブル、それ以外はテーブル名そのもの
        string strTblName = strSource;
        string strSQL = "SELECT * FROM " + strSource;
        // A source starting with SELECT supplies the table name that follows its first FROM, with
        // brackets stripped: "SELECT a FROM [T1] WHERE b = 1" gives "T1" and runs as written.
        // Anything else is taken as a table name and read whole.
        Match mtcFrom = Regex.Match(strSource, @"^\s*SELECT\b.*?\bFROM\s+\[?([^\s\];]+)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        if (mtcFrom.Success)
        {
            strTblName = mtcFrom.Groups[1].Value;
            strSQL = strSource;
        }
        rstTarget.SetDataTable(strTblName, strSQL);

        // 主キーの列をORDINAL（1から）の順に並べ、すべて結果にあるときだけ設定する
        DataTable dtbKey = DBConn.GetOleDbSchemaTable(OleDbSchemaGuid.Primary_Keys, new object[] { null, null, strTblName });
        // The schema query runs on this object's connection, which must be open. Each key row is
        // placed at its 1-based ORDINAL, so composite keys keep their order.
        string[] aryKey = new string[dtbKey.Rows.Count];
        bool blnKey = aryKey.Length > 0;
        foreach (DataRow drKey in dtbKey.Rows)
        {
            aryKey[Convert.ToInt32(drKey["ORDINAL"]) - 1] = drKey["COLUMN_NAME"].ToString();
            if (!rstTarget.DataTable.Columns.Contains(drKey["COLUMN_NAME"].ToString()))
            {
                // If any key column is missing from the result, no key is set: a key of (A, B)
                // with a SELECT of A only leaves the recordset without one.
                blnKey = false;
            }
        }
        if (blnKey)
        {
            rstTarget.SetPrimaryKey(aryKey);
        }
        return rstTarget;
    }

    /// <summary>
    /// 5引数の形（001）。取り込みは4引数の形と同じく、テーブルを空にしてから行う
    /// </summary>
    public bool ImportTable(string strTblName, string strFileName, string strSepCode, bool blnTitle, bool blnDelete)
    {
        return ImportTable(strTblName, strFileName, strSepCode, blnTitle);
    }

    public void Dispose()
    {
        // Closes the connection only; the DataSet keeps its rows and the object can open again.
        CloseDB();
    }
    #endregion
}
