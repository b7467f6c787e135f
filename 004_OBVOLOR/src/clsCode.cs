/*
 * Returns a column value for a code key and works in one of two modes. The two-argument
 * constructor opens a chosen table and sets table mode, in which Value takes a value column and
 * key parts in primary-key order. Otherwise SetDB prepares the コード table, and in the one-argument
 * overload also the コード事例 table, each keyed by 分類 and a code column. The three-argument Value then
 * picks a table by 分類, and a lookup that finds nothing returns an empty string.
 */
using System.Linq.Expressions;
using System.Windows.Forms;
/// <summary>
/// 国で定められたコードを参照するクラス
/// </summary>
class clsCode
{
    public clsCode()
    {
    }

    /// <summary>
    /// 指定テーブルを、その主キーで引くコンストラクタ（001の呼び出し形）
    /// </summary>
    /// <param name="strFName">データベースファイル名</param>
    /// <param name="strTblName">コードテーブル名</param>
    public clsCode(string strFName, string strTblName)
    {
        clsDBCntl dbsCode = new clsDBCntl();
        if (dbsCode.OpenDB(strFName))
        {
            // The recordset is kept after the connection object is closed. If OpenDB fails, table
            // mode stays off and the params Value returns an empty string.
            rstTarget = dbsCode.OpenRecordset(strTblName);
            dbsCode.CloseDB();
            blnTableMode = true;
        }
    }

    /// <summary>
    /// 引くキーの列を設定する
    /// </summary>
    public void SetPrimaryKey(string[] aryKey)
    {
        rstTarget.SetPrimaryKey(aryKey);
    }

    /// <summary>
    /// キー（主キーの順）に対応する列の値を返す（001の呼び出し形）。該当がなければ空文字
    /// </summary>
    public string Value(string strValueName, params string[] aryKey)
    {
        if (!blnTableMode || rstTarget.FindRecord(aryKey) == null)
        {
            return "";
        }
        return rstTarget[strValueName].ToString();
    }

    public void Dispose()
    {
        CloseDB();
    }

    /// <summary>
    /// データベースを設定するメソッド
    /// </summary>
    /// <param name="strFName">データベースファイル名</param>
    /// <returns>データベースが設定できたかどうか</returns>
    public bool SetDB(string strFName)
    {
        string[] strPrimarykey ={ "分類", "コード" };

        //コードデータベースを設定
        if (rstTarget.SetDB(strFName) == false)
        {
            return false;
        }

        //コード事例データベースを設定
        if (rstJireiTarget.SetDB(strFName) == false)
        {
            // The code recordset that was already opened is closed here, so either both recordsets
            // are set up or SetDB reports failure.
            rstTarget.CloseDB();
            return false;
        }

        //コードデータテーブルを設定
        rstTarget.SetDataTable("コード");
        rstTarget.SetPrimaryKey(strPrimarykey);
        //コード事例データテーブルを設定
        rstJireiTarget.SetDataTable("コード事例");
        rstJireiTarget.SetPrimaryKey(strPrimarykey);

        return true;
    }
    /// <summary>
    /// データベースを設定するメソッド
    /// </summary>
    /// <param name="strFName">データベースファイル名</param>
    /// <param name="strKey">コードが入っているフィールド名</param>
    /// <returns>データベースが設定できたかどうか</returns>
    public bool SetDB(string strFName, string strKey)
    {
        // Only the コード table is prepared here, with the caller's column as the second key part
        // instead of コード.
        string[] strPrimarykey ={ "分類", strKey };

        //コードデータベースを設定
        if (rstTarget.SetDB(strFName) == false)
        {
            return false;
        }

        //コードデータテーブルを設定
        rstTarget.SetDataTable("コード");
        rstTarget.SetPrimaryKey(strPrimarykey);


        return true;
    }
    /// <summary>
    /// コードに対応する値を返す関数
    /// </summary>
    /// <param name="strKind">分類番号を記すコードもしくは標準地の形状を記すコード</param>
    /// <param name="strCode">コード</param>
    /// <param name="strValueName">値</param>
    /// <returns>コードに対応する値</returns>
    public string Value(string strKind, string strCode, string strValueName)
    {
        // テーブルを指定して作った場合は (値の列, キー1, キー2) の形
        if (blnTableMode)
        {
            // In table mode the arguments are read differently: strKind names the value column,
            // and strCode and strValueName become the two key parts.
            return Value(strKind, new string[] { strCode, strValueName });
        }
        string strRet = "";
        strSeekKey[0] = strKind;    //s025用
        strSeekKey[1] = strCode;

        // Kinds above 50 go to the コード事例 table. "55" gives 55 and is searched there, while "3"
        // gives 3 and searches コード; both use the key {kind, code}.
        if (clsCommonFunc.CInt(strKind) > 50)
        {
            if (rstJireiTarget.FindRecord(strSeekKey) != null)
            {
                strRet = rstJireiTarget[strValueName].ToString();
            }
        }
        else
        {
            if (rstTarget.FindRecord(strSeekKey) != null)
            {
                strRet = rstTarget[strValueName].ToString();
            }
        }

        return strRet;
    }

    /// <summary>
    /// データベースを閉じるメソッド
    /// </summary>
    public void CloseDB()
    {
        rstTarget.CloseDB();
        rstJireiTarget.CloseDB();
    }


    private clsRecordset rstTarget = new clsRecordset();
    private clsRecordset rstJireiTarget = new clsRecordset();
    private string[] strSeekKey = { "0", "0" };
    private bool blnTableMode = false;

}
