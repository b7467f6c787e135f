/// <summary>
/// Looks up 市区町村名 in the コード市区町村 table by its コード key, the same way clsCityCode does. SetDB must
/// succeed first, an unknown code gives an empty string, and the two-argument Value joins both
/// codes into one key.
/// </summary>
class clsEraCode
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
