/// <summary>
/// Maps a code to its municipality name using the コード市区町村 table, keyed by the コード column. SetDB
/// must succeed before Value is used. Value returns an empty string when the code is not found, and
/// the two-argument form joins both parts into one key.
/// </summary>
class clsCityCode
{
    private clsRecordset rstTarget = new clsRecordset();

    private string[] strSeekKey = new string[] { "" };

    public bool SetDB(string strFName)
    {
        string[] strField = new string[] { "コード" };

        if (!rstTarget.SetDB(strFName))
        {
            return false;
        }
        rstTarget.SetDataTable("コード市区町村");
        rstTarget.SetPrimaryKey(strField);

        return true;
    }
    public string Value(string strCode)
    {
        string strValue = "";

        strSeekKey[0] = strCode;

        if (rstTarget.FindRecord(strSeekKey) != null)
        {
            strValue = rstTarget["市区町村名"].ToString();
        }

        return strValue;
    }
    public string Value(string strCode1, string strCode2)
    {
        return Value(strCode1 + strCode2);
    }
    public void CloseDB()
    {
        rstTarget.CloseDB();
    }
}
