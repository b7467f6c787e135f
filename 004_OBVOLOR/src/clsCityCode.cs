/*
 * Looks up a municipality name by code in the コード市区町村 table. SetDB must succeed before either
 * Value overload is called: it opens the file, selects the table and makes コード the primary key.
 * CloseDB releases the recordset, and a code that is not found returns an empty string.
 */
using System.Linq.Expressions;
using System.Windows.Forms;
/// <summary>
/// 国が作った市町村コードを扱うクラス
/// </summary>
class clsCityCode
{
    /// <summary>
    /// データベースを設定するメソッド
    /// </summary>
    /// <param name="strFName">データベースファイル名</param>
    /// <returns>データベースを開けたかどうか</returns>
    public bool SetDB(string strFName)
    {
        string[] strPrimarykey ={ "コード" };

        if (rstTarget.SetDB(strFName) == false)
        {
            return false;
        }

        rstTarget.SetDataTable("コード市区町村");
        rstTarget.SetPrimaryKey(strPrimarykey);

        return true;
    }
    /// <summary>
    /// コードから都道府県のついていない市町村名を返すメソッド
    /// 同じコードで都道府県が違う場合もあるので注意
    /// </summary>
    /// <param name="strCode">市町村コード</param>
    /// <returns>都道府県のついていない市町村名</returns>
    public string Value(string strCode)
    {
        string strRet = "";
        // strSeekKey is one shared buffer that every lookup overwrites; its single element matches
        // the one-column key set in SetDB.
        strSeekKey[0] = strCode;

        if (rstTarget.FindRecord(strSeekKey) != null)
        {
            strRet = rstTarget["市区町村名"].ToString();
        }
        return strRet;
    }
    /// <summary>
    /// コードから都道府県のついていない市町村名を返すメソッド
    /// 同じコードで都道府県が違う場合もあるので注意
    /// </summary>
    /// <param name="strCode1">都道府県番号</param>
    /// <param name="strCode2">市町村番号</param>
    /// <returns>都道府県のついていない市町村名</returns>
    public string Value(string strCode1, string strCode2)
    {
        // The two parts are joined with no separator, so "13" and "101" search for "13101"; each
        // part must already carry its leading zeros.
        return Value(strCode1 + strCode2);
    }
    /// <summary>
    /// データベースを閉じるメソッド
    /// </summary>
    public void CloseDB()
    {
        rstTarget.CloseDB();
    }
    private clsRecordset rstTarget = new clsRecordset();
    private string[] strSeekKey ={ "" };
}
