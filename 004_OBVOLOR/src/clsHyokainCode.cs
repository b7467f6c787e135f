/*
 * Looks up an appraiser's name in the 評価員 table by appraiser number, with or without a
 * subcommittee number. SetDB must succeed before either Value call, and it sets no key. On each
 * call the two-part Value sets 評価員番号 and 分科会番号 as the key and, on a miss, falls back to the search
 * by number alone. CloseDB releases the recordset.
 */
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
/// <summary>
/// 評価員番号を扱うクラス
/// 地価公示の評価員を扱うためのもの
/// </summary>
class clsHyokainCode
{
    /// <summary>
    /// データベースを設定するメソッド
    /// </summary>
    /// <param name="strFName">データベースファイル名</param>
    /// <returns>データベースを開けたかどうか</returns>
    public bool SetDB(string strFName)
    {
        if (rstTarget.SetDB(strFName) == false)
        {
            return false;
        }

        rstTarget.SetDataTable("評価員");

        return true;
    }
    /// <summary>
    /// 評価員コード（分科会番号なし）を使って評価員名を調べるメソッド
    /// </summary>
    /// <param name="strCode">評価員番号</param>
    /// <returns>評価員名</returns>
    public string Value(string strCode)
    {
        string strRet = "";
        string strNum = (strCode ?? "").Trim();
        // Only an all-digit number is searched, because it is placed unquoted in the filter. " 012
        // " trims to "012", while an empty input or "12a" returns an empty string.
        if (strNum.Length == 0 || !strNum.All(c => c >= '0' && c <= '9'))
        {
            return strRet;
        }
        // Sorting by 分科会番号 means that, when several rows share the number, the row with the lowest
        // subcommittee number wins.
        DataRow[] rows = rstTarget.DataTable.Select("評価員番号 = " + strNum, "分科会番号");
        if (rows.Length > 0)
        {
            strRet = rows[0]["評価員名"].ToString();
        }

        return strRet;
    }
    /// <summary>
    /// 評価員コードから評価員名を調べるメソッド
    /// </summary>
    /// <param name="strCode1">評価員番号</param>
    /// <param name="strCode2">分科会番号</param>
    /// <returns>評価員名</returns>
    public string Value(string strCode1, string strCode2)
    {
        string strRet = "";
        string[] strkey = { "評価員番号", "分科会番号" };
        rstTarget.SetPrimaryKey(strkey);
        string[] strSeekKey = { strCode1, strCode2 };

        if (rstTarget.FindRecord(strSeekKey) != null)
        {
            strRet = rstTarget["評価員名"].ToString();

        }
        else
        {
            strRet = Value(strCode1);
        }

        return strRet;
    }
    /// <summary>
    /// データベースを閉じるメソッド
    /// </summary>
    public void CloseDB()
    {
        rstTarget.CloseDB();
    }
    private clsRecordset rstTarget = new clsRecordset();
}
