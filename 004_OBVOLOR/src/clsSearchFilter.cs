/*
 * Builds Access SQL WHERE text and a readable Japanese description from the conditions saved in
 * tbl検索フィルター under a filter kind and name, read in 条件No order. A row with 条件No 0 names another
 * saved filter of the same kind; that filter's WHERE text is built recursively and ANDed on. The
 * row with 条件No 1 supplies the join word (複合条件) placed between all conditions. Every other nonzero
 * row becomes one bracketed condition through CreateWhereKeyWord, chosen by 項目種類. GetFilterInfo
 * reads the same rows to make display text, and ClearSearchFilter deletes a filter's rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;

enum KeywordType
{
    Text = 0,
    Number = 1,
    Date = 2
}

/// <summary>
/// 検索フィルター用WHERE句の作成クラス
/// </summary>
internal class clsSearchFilter
{
    /// <summary>
    /// Default filter name used by the one-argument ClearSearchFilter.
    /// </summary>
    public const string SEARCH_DETAIL = "@@@詳細検索@@@";

    /// <summary>
    /// Returns "" when the file is missing, no rows match, or only a 条件No 0 row exists. Join word
    /// AND with (名前 LIKE '*x*') and (面積 &gt;= 100) gives "((名前 LIKE '*x*') AND (面積 &gt;= 100))".
    /// </summary>
    public static string GetWhereSQL(string strKind, string strFilterName)
    {
        List<string> lstCondition = new List<string>();
        string strSQL = "";
        string ret = "";
        string strDetailWhere = "";
        string strKW, strValue;
        string where = "";

        clsRecordset rstTarget = new clsRecordset();

        strSQL = "SELECT * FROM tbl検索フィルター WHERE フィルター種類 = '" + EscapeSQL(strKind) +
            "' AND フィルター名 = '" + EscapeSQL(strFilterName) + "' ORDER BY 条件No;";
        if(rstTarget.SetDB(clsConst.MainDBFName()))
        {
            // レコードセットを作成
            if (rstTarget.SetDataTable("フィルター", strSQL) != null && rstTarget.Count > 0)
            {
                rstTarget.MoveFirst();
                while (!(rstTarget.EOF()))
                {
                    if (clsCommonFunc.CInt(rstTarget["条件No"]) == 0)
                    {
                        // The linked filter's text is held until after the loop, so that row's
                        // place in 条件No order does not change the result.
                        strDetailWhere = " AND " + GetWhereSQL(strKind, rstTarget["文字列"].ToString());
                    }
                    else
                    {
                        // 条件No=1のデータに複合条件が記載されているのでそれを保存しておく
                        if (clsCommonFunc.CInt(rstTarget["条件No"]) == 1)
                        {
                            where = " " + rstTarget["複合条件"].ToString() + " ";
                        }

                        // 項目種類に応じてSQL文を作る
                        switch ((uclFilterItem.FilterStyle)clsCommonFunc.CInt(rstTarget["項目種類"]))
                        {
                            case uclFilterItem.FilterStyle.Number:
                                strKW = CreateWhereKeyWord(KeywordType.Number, rstTarget["フィールド名"].ToString(),
                                    rstTarget["数値"].ToString(), rstTarget["条件"].ToString());
                                break;
                            case uclFilterItem.FilterStyle.Date:
                                // ToShortDateString follows the current culture's short-date
                                // pattern, and CreateWhereKeyWord later strips its slashes.
                                DateTime dt = (DateTime)rstTarget["日付"];
                                strValue= dt.ToShortDateString();
                                strKW = CreateWhereKeyWord(KeywordType.Date, rstTarget["フィールド名"].ToString(),
                                    strValue, rstTarget["条件"].ToString());
                                break;
                            case uclFilterItem.FilterStyle.Option:
                                // An option stored as 有 is compared as '1', and any other text is
                                // compared as '0'.
                                strValue = (rstTarget["文字列"].ToString() == "有") ? "1" : "0";
                                strKW = CreateWhereKeyWord(KeywordType.Text, rstTarget["フィールド名"].ToString(),
                                    strValue, rstTarget["条件"].ToString());
                                break;
                            default:
                                strKW = CreateWhereKeyWord(KeywordType.Text, rstTarget["フィールド名"].ToString(),
                                    rstTarget["文字列"].ToString(), rstTarget["条件"].ToString());
                                break;
                        }
                        lstCondition.Add(strKW);
                    }

                    rstTarget.MoveNext();
                }
            }
            rstTarget.CloseDB();
        }

        if (lstCondition.Count > 0)
        {

            // The same join word goes between every pair of conditions, so a filter is all AND or
            // all the other word.
            strValue = string.Join(where, lstCondition);
            if (strDetailWhere != "")
            {
                // Conditions "(A) AND (B)" with a linked filter become "((A) AND (B)) AND (sub)"
                // before the outer brackets are added.
                strValue = "(" + strValue + ")" + strDetailWhere;
            }

            ret = "(" + strValue + ")";
        }

        return ret;
    }

    /// <summary>
    /// SQLの文字列リテラル用に引用符をエスケープ
    /// </summary>
    /// <param name="strValue"></param>
    /// <returns></returns>
    static string EscapeSQL(string strValue)
    {
        // Doubles each single quote so the text fits inside '...' (a'b becomes a''b); null is
        // passed back as null.
        return (strValue == null) ? strValue : strValue.Replace("'", "''");
    }

    static string CreateWhereKeyWord(KeywordType kwtType, string strName, string strValue, string strCondition)
    {
        string ret = strName;

        switch(strName)
        {
            // These two fields have their own builders, which use only the value and whether the
            // condition is と異なる.
            case "市区町村コード":
                return CreateWhereKeyWord_市区町村コード(strValue, strCondition);
            case "土地種別":
                return CreateWhereKeyWord_土地種別(strValue, strCondition);
            case "取引時点":
                // 取引時点 is compared against 契約日, or against 登記原因日 when 契約日 is 0 or Null.
                ret = "IIF([契約日]=0,[登記原因日],IIF([契約日] Is Null,[登記原因日],[契約日]))";
                break;
        }

        // 条件に応じて演算子を決定
        switch (strCondition)
        {
            // Each pair of words, one for text and one for numbers or dates, maps to a single
            // operator.
            case "と同じ":
            case "と等しい":
                ret += " = ";
                break;
            case "と異なる":
            case "と等しくない":
                ret += " <> ";
                break;
            case "より未来":
            case "より大きい":
                ret += " > ";
                break;
            case "より過去":
            case "より小さい":
                ret += " < ";
                break;
            case "以上":
            case "以降":
                ret += " >= ";
                break;
            case "以下":
            case "以前":
                ret += " <= ";
                break;
            case "を含む":
                // The LIKE forms use Access's * wildcard and always quote the value as text,
                // whatever kwtType is, and they return before the value step below.
                ret = "(" + ret + " LIKE '*" + EscapeSQL(strValue) + "*')";
                return ret;
            case "を含まない":
                ret = "(" + ret + " NOT LIKE '*" + EscapeSQL(strValue) + "*')";
                return ret;
            case "で始まる":
                ret = "(" + ret + " LIKE '" + EscapeSQL(strValue) + "*')";
                return ret;
            case "で終わる":
                ret = "(" + ret + " LIKE '*" + EscapeSQL(strValue) + "')";
                return ret;

        }

        // Number values go in unquoted as stored: Number 面積 以上 100 gives "(面積 >= 100)", and Text
        // 名前 と同じ a'b gives "(名前 = 'a''b')".
        switch (kwtType)
        {
            case KeywordType.Text:
                strValue = "'" + EscapeSQL(strValue) + "'";
                break;
            case KeywordType.Date:
                // The date text loses its slashes and goes in unquoted as digits, so the field is
                // compared as a number.
                strValue = strValue.Replace("/", "");
                break;
        }

        ret = "(" + ret + strValue + ")";

        return ret;
    }

    /// <summary>
    /// 市区町村コードに対するKEYWORDを作成
    /// </summary>
    /// <param name="strValue"></param>
    /// <param name="strCondition"></param>
    /// <returns></returns>
    static string CreateWhereKeyWord_市区町村コード(string strValue, string strCondition)
    {
        // Needs at least two characters: "12345" gives 県コード = '12' AND 市区町村コード = '345'.
        string ret = "(県コード = '" + EscapeSQL(strValue.Substring(0, 2)) + "' AND 市区町村コード = '" + EscapeSQL(strValue.Substring(2)) + "')";

        // Only と異なる negates the condition, and any other condition means equality.
        if (strCondition == "と異なる")
        {
            ret = "(NOT " + ret + ")";
        }

        return ret;
    }

    /// <summary>
    /// 土地種別に対するKEYWORDを作成
    /// </summary>
    /// <param name="strValue"></param>
    /// <param name="strCondition"></param>
    /// <returns></returns>
    static string CreateWhereKeyWord_土地種別(string strValue, string strCondition)
    {
        string ret = "";

        // Each category matches either a pair of leading digits (住宅地 is 1 or 6) or one exact code;
        // an unlisted value leaves ret empty.
        switch (strValue)
        {
            case "住宅地":
                ret = "(Left(土地種別,1) = '1' OR Left(土地種別,1) = '6')";
                break;
            case "商業地":
                ret = "(Left(土地種別,1) = '2' OR Left(土地種別,1) = '7')";
                break;
            case "工業地":
                ret = "(Left(土地種別,1) = '3' OR Left(土地種別,1) = '8')";
                break;
            case "宅地見込地":
                ret = "(土地種別 = '41')";
                break;
            case "その他":
                ret = "(土地種別 = '00')";
                break;
        }

        if (strCondition == "と異なる")
        {
            ret = "(NOT " + ret + ")";
        }

        return ret;
    }

    /// <summary>
    /// 検索フィルタの内容をクリアするメソッド
    /// </summary>
    /// <param name="strKind">フィルタをクリアしたいフィルター種別</param>
    public static void ClearSearchFilter(string strKind)
    {
        ClearSearchFilter(strKind, SEARCH_DETAIL);
    }

    /// <summary>
    /// 検索フィルタの内容をクリアするメソッド
    /// </summary>
    /// <param name="strKind">フィルタをクリアしたいフィルター種別</param>
    /// <param name="strFilterName">フィルタ名を指定</param>
    public static void ClearSearchFilter(string strKind, string strFilterName)
    {
        clsDBCntl dbsTarget = new clsDBCntl();

        if (dbsTarget.OpenDB(clsConst.MainDBFName()))
        {
            string strSQL = "DELETE * FROM tbl検索フィルター WHERE フィルター種類 = '" + EscapeSQL(strKind) + "' AND フィルター名 = '" + EscapeSQL(strFilterName) + "';";
            dbsTarget.Execute(strSQL);
        }
        // Runs whether or not OpenDB succeeded.
        dbsTarget.CloseDB();
    }

    /// <summary>
    /// 検索フィルター条件を読み取る
    /// </summary>
    /// <param name="strKind">フィルター種類</param>
    /// <param name="strFilterName">フィルター名</param>
    /// <returns></returns>
    public static string GetFilterInfo(string strKind, string strFilterName)
    {
        List<string> lst = new List<string>();

        string ret = "";
        string strValue;
        string strCond = "";
        string strSQL, strWhere;
        clsRecordset rstTarget = new clsRecordset();

        clsCityCode ctyTarget = new clsCityCode();
        // Opened before the loop to look up 市区町村コード values for display, and closed after it.
        ctyTarget.SetDB(clsConst.MainDBFName());

        strSQL = "SELECT * FROM tbl検索フィルター WHERE フィルター種類 = '" + EscapeSQL(strKind) +
            "' AND フィルター名 = '" + EscapeSQL(strFilterName) + "' ORDER BY 条件No;";

        if(rstTarget.SetDB(clsConst.MainDBFName()))
        {
            if (rstTarget.SetDataTable("フィルター", strSQL) != null && rstTarget.Count > 0)
            {
                rstTarget.MoveFirst();
                while (!(rstTarget.EOF()))
                {
                    if (clsCommonFunc.CInt(rstTarget["条件No"]) == 0)
                    {
                        // This line naming the linked filter is placed before the join line in the
                        // result.
                        strCond = "フィルター［" + rstTarget["文字列"] + "］の条件と\n";
                    }
                    else
                    {
                        // 条件No=1のデータに複合条件が記載されているのでそれを保存しておく
                        if (clsCommonFunc.CInt(rstTarget["条件No"]) == 1)
                        {
                            // Any join word other than AND is shown as いずれか.
                            string bind_word = (rstTarget["複合条件"].ToString() == "AND")
                                ? "すべて" : "いずれか";
                            ret = "以下の" + bind_word + "の条件を満たす。\n";
                        }

                        switch ((uclFilterItem.FilterStyle)clsCommonFunc.CInt(rstTarget["項目種類"]))
                        {
                            case uclFilterItem.FilterStyle.Number:
                                // The number is followed by its saved unit, so "100" with unit "m"
                                // gives "100m".
                                strValue = rstTarget["数値"].ToString() + rstTarget["単位"].ToString();
                                break;
                            case uclFilterItem.FilterStyle.Date:
                                DateTime dt = (DateTime)rstTarget["日付"];
                                strValue = dt.ToShortDateString();
                                break;
                            default:    // 文字列、OPTION
                                if(rstTarget["フィールド名"].ToString() == "市区町村コード" )
                                {
                                    // The stored code is replaced for display by the text that
                                    // ctyTarget.Value returns.
                                    strValue = ctyTarget.Value(rstTarget["文字列"].ToString());
                                } else
                                {
                                    strValue = rstTarget["文字列"].ToString();
                                }
                                
                                break;
                        }
                        // 項目名 面積 with value 100m and 条件 以上 gives "面積 が 100m 以上".
                        strWhere = string.Format("{0} が {1} {2}", rstTarget["項目名"], strValue, rstTarget["条件"]);
                        lst.Add(strWhere);
                    }

                    rstTarget.MoveNext();
                }
            }
            rstTarget.CloseDB();
        }

        ctyTarget.CloseDB();

        if (lst.Count > 0)
        {
            // Lines are ordered as the linked-filter line if any, then the join line from 条件No 1,
            // then one line per condition.
            ret = strCond + ret + String.Join("\n", lst);
        }

        return ret;
    }
}
