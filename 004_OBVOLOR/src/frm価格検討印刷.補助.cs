/*
 * Helpers for the price-review print form. They look up a price for a factor-data row by falling
 * back through several tables, find an appraiser number, and turn a short zoning name into its
 * full name, each lookup opening its own clsRecordset on the main database. They also drive a
 * WebView2 page by running small JavaScript snippets, wait up to five seconds on the shared
 * `condition` member, and pad label text to a fixed Shift_JIS byte width.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.WinForms;

public partial class frm価格検討印刷 : System.Windows.Forms.Form
{
    /// <summary>
    /// Returns the row's own 価格 when it is non-zero. Otherwise it tries, in order, and stops at the
    /// first non-zero value: the previous-year or designated table keyed by the row's 番号１–３, then
    /// the 宅地１２ or 宅地９９ record keyed by this year, strBaseNo1–3 and the appraiser number, then any
    /// record of that table for this year whose base-number columns match the row. strKind "代"
    /// picks the previous-year tables, and any other value picks the designated ones.
    /// </summary>
    private long 要因データ価格取得(string strKind, clsRecordset rstData)
    {
        clsRecordset rstDB = new clsRecordset();
        string strTableName;
        string strTableBaseNoCol;
        string strTableValueCol;
        string[] strPKey;
        string[] strPValue;
        string strHyoukaNo;
        string strSQL;
        long 戻_価格;
        // If 価格 cannot be turned into a non-zero number, the database lookups below run.
        戻_価格 = clsCommonFunc.CLng(rstData["価格"]);

        if (戻_価格 == 0)
        {
            if (rstDB.SetDB(clsConst.MainDBFName()))
            {
                //前年価格補正率のみ使用している場合
                strPKey = new string[] { "前年標準地番号１", "前年標準地番号２", "前年標準地番号３" };
                // The row's 番号１–３ are used as the key values for the 前年標準地番号 key columns.
                strPValue = new string[] { rstData["番号１"].ToString(), rstData["番号２"].ToString(), rstData["番号３"].ToString() };

                if (strKind == "代")
                {
                    strTableName = "前年標準地";
                }
                else
                {
                    strTableName = "指定基準地";
                }

                rstDB.SetDataTable(strTableName);
                rstDB.SetPrimaryKey(strPKey);

                if (rstDB.FindRecord(strPValue) != null)
                {
                    戻_価格 = clsCommonFunc.CLng(rstDB["前年代表標準地等の価格"]);
                }

                // This second stage runs only when the first lookup found nothing or a zero price.
                if (戻_価格 == 0)
                {
                    //要因チェックで算定したデータ

                    strHyoukaNo = Get評価員番号(strBaseNo1, strBaseNo2, strBaseNo3);
                    // The key is built from the data year, the strBaseNo1–3 members of this class
                    // and the appraiser number that Get評価員番号 found for them.
                    strPKey = new string[] { "価格時点", "標準地番号１", "標準地番号２", "標準地番号３", "評価員番号" };
                    strPValue = new string[] { clsConst.DataYear().ToString(), strBaseNo1, strBaseNo2, strBaseNo3, strHyoukaNo };

                    if (strKind == "代")
                    {
                        strTableName = "宅地１２";
                        strTableBaseNoCol = "前年標準地番号";
                        strTableValueCol = "前年代表標準地等の価格";
                    }
                    else
                    {
                        strTableName = "宅地９９";
                        strTableBaseNoCol = "指定基準地番号";
                        strTableValueCol = "指定基準地価格";
                    }

                    rstDB.SetDataTable(strTableName);
                    rstDB.SetPrimaryKey(strPKey);

                    if (rstDB.FindRecord(strPValue) != null)
                    {
                        // A record found by key is accepted only when its stored base numbers
                        // equal the row's 番号１–３.
                        if ((rstDB[strTableBaseNoCol + "１"].ToString() == rstData["番号１"].ToString()) && (rstDB[strTableBaseNoCol + "２"].ToString() == rstData["番号２"].ToString()) && (rstDB[strTableBaseNoCol + "３"].ToString() == rstData["番号３"].ToString()))
                        {
                            戻_価格 = clsCommonFunc.CLng(rstDB[strTableValueCol]);
                        }
                    }

                    if (戻_価格 == 0)
                    {
                        strSQL = "SELECT * FROM " + strTableName;
                        // Parts one and two are compared as quoted text with their quotes doubled,
                        // and part three is passed through CLng so it is compared as a number.
                        strSQL = strSQL + string.Format(" WHERE 価格時点 = {0} AND {1}１ = '{2}' AND {1}２ = '{3}' AND {1}３ = {4}", clsConst.DataYear(), strTableBaseNoCol, EscapeSql(rstData["番号１"]), EscapeSql(rstData["番号２"]), clsCommonFunc.CLng(rstData["番号３"]));

                        if (rstDB.SetDataTable("評価書", strSQL) != null)
                        {
                            if (rstDB.Count > 0)
                            {
                                rstDB.MoveFirst();
                                // Only the first matching record is read.
                                戻_価格 = clsCommonFunc.CLng(rstDB[strTableValueCol]);
                            }
                        }
                    }
                }
            }

            // The recordset is closed whenever a lookup was attempted, whether or not the database
            // opened.
            rstDB.CloseDB();
        }

        return 戻_価格;
    }

    /// <summary>
    /// Returns the first matching appraiser number, or "" when the database cannot be opened or no row matches.
    /// </summary>
    private string Get評価員番号(string strNo1, string strNo2, string strNo3)
    {
        clsRecordset rstDB = new clsRecordset();
        string strSQL;
        string 戻_評価員;
        戻_評価員 = "";

        if (rstDB.SetDB(clsConst.MainDBFName()))
        {
            strSQL = "SELECT データ.評価員番号 FROM 評価員 INNER JOIN 宅地１１１ AS データ";
            strSQL = strSQL + " ON (データ.評価員番号 = 評価員.評価員番号) AND (データ.評価員番号 = 評価員.評価員番号)";
            // The third number is passed through CLng, so a non-numeric value becomes a number
            // before it goes into the query.
            strSQL = strSQL + string.Format(" WHERE データ.価格時点 = {0} AND データ.標準地番号１ = '{1}'  AND データ.標準地番号２ = '{2}' AND データ.標準地番号３ = {3};", clsConst.DataYear(), EscapeSql(strNo1), EscapeSql(strNo2), clsCommonFunc.CLng(strNo3));

            if (rstDB.SetDataTable("検索", strSQL) != null && rstDB.Count > 0)
            {
                rstDB.MoveFirst();
                戻_評価員 = rstDB["評価員番号"].ToString();
            }
        }

        return 戻_評価員;
    }

    /// <summary>
    /// Returns the 内容 text of the first コード row whose 分類 is 17 and whose 官報公示 equals the given
    /// name. If the database does not open or no row matches, the input is returned unchanged.
    /// </summary>
    private string Get用途地域正式名(string strShortName)
    {
        clsRecordset rstDB = new clsRecordset();
        string strSQL;
        string 戻_用途地域;
        戻_用途地域 = strShortName;

        if (rstDB.SetDB(clsConst.MainDBFName()))
        {
            strSQL = string.Format("SELECT * FROM {0} WHERE {1} = {2} AND {3} = '{4}'", "コード", "分類", "17", "官報公示", EscapeSql(strShortName));

            rstDB.SetDataTable("用途地域", strSQL);

            if (rstDB.Count > 0)
            {
                rstDB.MoveFirst();
                戻_用途地域 = rstDB["内容"].ToString();
            }

            rstDB.CloseDB();
        }

        return 戻_用途地域;
    }

    private static string EscapeSql(object value)
    {
        // Convert.ToString turns null into an empty string, and doubling each single quote keeps
        // the value inside its quoted SQL literal.
        return Convert.ToString(value).Replace("'", "''");
    }

    /// <summary>
    /// Sets the value of the element with the given id. Script errors are swallowed, so a failed
    /// call looks the same as a successful one.
    /// </summary>
    private async Task WebView2_SetValue(WebView2 wv2Target, string strID, string strValue)
    {
        try
        {
            string strjs;
            strjs = string.Format("document.getElementById('{0}').value = '{1}';", strID, strValue);

            await wv2Target.ExecuteScriptAsync(strjs);
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Clicks the element with the given id. As with SetValue, any exception is ignored.
    /// </summary>
    private async Task WebView2_Click(WebView2 wv2Target, string strID)
    {
        try
        {
            string strjs;
            strjs = string.Format("document.getElementById('{0}').click();", strID);

            await wv2Target.ExecuteScriptAsync(strjs);
        }
        catch (Exception)
        {
        }
    }

    private async Task<string> WebView2_GetValue(WebView2 wv2Target, string strID)
    {
        try
        {
            string strjs;
            string strValue;

            strjs = string.Format("document.getElementById('{0}').value", strID);

            strValue = await wv2Target.ExecuteScriptAsync(strjs);
            // ExecuteScriptAsync returns its result as JSON, so a string comes back wrapped in
            // double quotes. Removing the quotes turns "abc" into abc.
            return strValue.Replace("\"", "");
        }
        catch (Exception)
        {
            // Any failure gives an empty string rather than an exception.
            return "";
        }
    }

    private async Task WebView2_WaitBusy()
    {
        // The wait runs on a thread-pool thread so the UI thread is not blocked while `condition`
        // counts down.
        await Task.Run(() =>
        {
            //渡されたカウントが0になるまでブロック
            if (!condition.Wait(5000))
            {
                //タイムアウトしたときは、エラーメッセージを表示
                MessageBox.Show("読み込みエラー");
                // After a timeout the method still completes normally, so the caller cannot tell a
                // timeout from success.
                return;
            }
            return;
        });
    }

    /// <summary>
    /// Pads the text to 26 Shift_JIS bytes, or to 16 when optタイトル表示 is unchecked, using full-width
    /// spaces (two bytes each) plus one half-width space when the gap is odd. For example, "ABC"
    /// with a limit of 26 is 3 bytes, which leaves 23: it gets one half-width space and then eleven
    /// full-width spaces in all, 26 bytes.
    /// </summary>
    private string SetMaxLengthString(string strValue)
    {
        string strKigou;
        int intMaxLength;
        int intNokori;
        int intStrLen;

        strKigou = "　";
        intMaxLength = 26;
        intNokori = 0;

        if (optタイトル表示.Checked == false)
        {
            intMaxLength = 16;
        }

        intStrLen = System.Text.Encoding.GetEncoding("Shift_JIS").GetByteCount(strValue);

        if (intStrLen < intMaxLength)
        {
            intNokori = intMaxLength - intStrLen;

            if (intNokori % 2 == 1)
            {
                strKigou = strKigou + " ";
            }

            intNokori = intNokori / 2;

            for (int i = 1; i <= intNokori - 1; i++)
            {
                strKigou = strKigou + "　";
            }

            strValue = strValue + strKigou;
        }
        else
        {
            // Text already at or over the limit is not cut; it only gets one full-width space.
            strValue = strValue + "　";
        }

        return strValue;
    }

    /// <summary>
    /// 使用中のリソースをすべてクリーンアップします。
    /// </summary>
    /// <param name="disposing">マネージド リソースが破棄される場合 true、破棄されない場合は false です。</param>
    protected override void Dispose(bool disposing)
    {
        // Only the designer-created components container is disposed here, before the base form
        // releases its own resources.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
