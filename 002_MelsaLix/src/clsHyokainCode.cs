/*
 * Reads names from the 評価員 table, either by 評価員番号 alone or by 評価員番号 together with 分科会番号. If the
 * pair is not found, the lookup falls back to the single-number form. SetDB must succeed before
 * either lookup is used.
 */
using System.Linq;

class clsHyokainCode
{
    private clsRecordset rstTarget = new clsRecordset();

    public bool SetDB(string strFName)
    {
        if (!rstTarget.SetDB(strFName))
        {
            return false;
        }

        rstTarget.SetDataTable("評価員");

        return true;
    }
    public string Value(string strCode)
    {
        string strValue = "";

        // strCode is placed into the filter expression as written. Select sorts the matches by
        // 分科会番号, so row 0 is the one with the lowest 分科会番号.
        System.Data.DataRow[] DataRows = rstTarget.DataTable.Select("評価員番号 = " + strCode, "分科会番号");
        if (DataRows.Length > 0)
        {
            strValue = DataRows[0]["評価員名"].ToString();
        }

        return strValue;
    }
    public string Value(string strCode1, string strCode2)
    {
        string strValue = "";

        string[] strField = new string[] { "評価員番号", "分科会番号" };
        // The composite key is set on every call, because SetDB sets none.
        rstTarget.SetPrimaryKey(strField);

        string[] strSeekKey = new string[] { strCode1, strCode2 };

        if (rstTarget.FindRecord(strSeekKey) != null)
        {
            strValue = rstTarget["評価員名"].ToString();
        }
        else
        {
            strValue = Value(strCode1);
        }

        return strValue;
    }
    public void CloseDB()
    {
        rstTarget.CloseDB();
    }
}
