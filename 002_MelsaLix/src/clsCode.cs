/// <summary>
/// Reads a named column for a (分類, コード) pair from one of two tables in the same database: コード for
/// ordinary kinds and コード事例 for kinds above 50. SetDB opens both recordsets and must succeed before
/// Value is called. If the second open fails, the first is closed so that neither stays open.
/// </summary>
class clsCode
{
    private clsRecordset rstTarget = new clsRecordset();
    private clsRecordset rstJireiTarget = new clsRecordset();

    private string[] strSeekKey = new string[] { "0", "0" };

    public bool SetDB(string strFName)
    {
        string[] strField = new string[] { "分類", "コード" };

        if (!rstTarget.SetDB(strFName))
        {
            return false;
        }
        if (!rstJireiTarget.SetDB(strFName))
        {
            rstTarget.CloseDB();
            return false;
        }

        rstTarget.SetDataTable("コード");
        rstTarget.SetPrimaryKey(strField);

        rstJireiTarget.SetDataTable("コード事例");
        rstJireiTarget.SetPrimaryKey(strField);

        return true;
    }
    public string Value(string strKind, string strCode, string strValueName)
    {
        string strValue = "";

        strSeekKey[0] = strKind;
        strSeekKey[1] = strCode;

        // The kind text is parsed with CInt, so a non-numeric or fractional kind counts as 0 and
        // goes to the コード table, while "51" goes to コード事例.
        if (clsCommonFunc.CInt(strKind) > 50)
        {
            if (rstJireiTarget.FindRecord(strSeekKey) != null)
            {
                strValue = rstJireiTarget[strValueName].ToString();
            }
        }
        else
        {
            if (rstTarget.FindRecord(strSeekKey) != null)
            {
                strValue = rstTarget[strValueName].ToString();
            }
        }

        return strValue;
    }
    public void CloseDB()
    {
        rstTarget.CloseDB();
        rstJireiTarget.CloseDB();
    }
}
