public partial class frm価格検討印刷 : System.Windows.Forms.Form
{
/// <summary>
/// Looks up one row of 公基カード by its three numbers and returns its fields as labelled lines joined
/// with "\n". If the database cannot be opened or no row matches, the list stays empty and the
/// result is "". strKind "公" selects the 公示地 row and the 公示価格 title; any other value selects 基準地.
/// </summary>
　　　private string 公基カード詳細情報取得(string strKind, string strNo1, string strNo2, string strNo3)
　　　{
　　　　 　　string[] key = { "区分", "番号１", "番号２", "番号３" };
// keyVal lines up position by position with key, so FindRecord also matches 区分 even though the SQL
// filter below leaves 区分 out.
　　　　 　　string[] keyVal = { (strKind == "公") ? "公示地" : "基準地", strNo1, strNo2, strNo3 };

　　　　　　 string ret_str = "";
　　　　　　 clsRecordset rsSel = new clsRecordset();

　　　　　　 System.Collections.Generic.List<string> itemNames = new System.Collections.Generic.List<string>();
　　　　　　 clsCityCode csc = new clsCityCode();
　　　　　　 clsCode cdc = new clsCode();

　　　　　　 string strTitle;
　　　　　　 string strCity = "";

　　　　　　 strTitle = (strKind == "公") ? "公示価格　　　：" : "基準地価格　　：";
　　　　　　 csc.SetDB(clsConst.MainDBFName());
　　　　　　 cdc.SetDB(clsConst.MainDBFName());

　　　　　　 if (rsSel.SetDB(clsConst.MainDBFName()))
　　　　　　　　{
// 番号１ and 番号２ are placed inside quoted literals with their single quotes doubled; 番号３ goes through
// CLng and is written unquoted as a number.
　　　　　　　　　　string workSQL = string.Format("SELECT * FROM 公基カード WHERE 番号１ = '{0}' AND 番号２ = '{1}' AND 番号３ = {2}",
　　　　　　　　　　　　　　　　　(strNo1 ?? "").Replace("'", "''"), (strNo2 ?? "").Replace("'", "''"), clsCommonFunc.CLng(strNo3));
　　　　　　　　　　rsSel.SetDataTable("公基カード", workSQL);
　　　　　　　　　　rsSel.SetPrimaryKey(key);
　　　　　　　　　　if (rsSel.FindRecord(keyVal) != null)
　　　　　　　　　　{
　　　　　　　　　　　　strCity = "";
// Only 基準地 rows that have a 市区町村名 can get a suffix after 番号１; every other row keeps strCity empty.
　　　　　　　　　　　　if (rsSel["区分"].ToString() == "基準地" && rsSel["市区町村名"].ToString().Length > 0)
　　　　　　　　　　　　{
　　　　　　　　　　　　　　int intIdx = 0;

// The first two characters of 市区町村名 go through Get都道府県符号 and are widened to full-width, so the
// IndexOf below compares against an equally widened 番号１.
　　　　　　　　　　　　　　strCity = clsCommonFunc.Get都道府県符号(rsSel["市区町村名"].ToString().Substring(0, 2));
　　　　　　　　　　　　　　strCity = Microsoft.VisualBasic.Strings.StrConv(strCity, Microsoft.VisualBasic.VbStrConv.Wide, 0);
　　　　　　　　　　　　　　
　　　　　　　　　　　　　　intIdx = Microsoft.VisualBasic.Strings.StrConv(rsSel["番号１"].ToString(), Microsoft.VisualBasic.VbStrConv.Wide, 0).IndexOf(strCity);
// The suffix is dropped when 番号１ already contains it, so it is not printed twice, and also when
// 番号２ is "20".
　　　　　　　　　　　　　　if (intIdx >= 0 || rsSel["番号２"].ToString() == "20")
　　　　　　　　　　　　　　　　strCity = "";
　　　　　　　　　　　　　}

// The line is 番号１ plus any suffix, a space, then 番号２ - 番号３.
　　　　　　　　　　　　ret_str = "番号　　　　　：" + rsSel["番号１"] + strCity + " " +
　　　　　　　　　　　　　　　　　　　　　　 rsSel["番号２"] + " - " + rsSel["番号３"];
　　　　　　　　　　　　itemNames.Add(ret_str);

　　　　　　　　　　　　ret_str = "所在地番　　　：";
　　　　　　　　　　　　
　　　　　　　　　　　　ret_str += rsSel["所在地番"].ToString();
　　　　　　　　　　　　itemNames.Add(ret_str);

// 価格 is shown with thousands separators and no decimals, e.g. 123456 gives "123,456円/㎡".
　　　　　　　　　　　　ret_str = string.Format("{0:#,##0}円/㎡", clsCommonFunc.CLng(rsSel["価格"]));
　　　　　　　　　　　　ret_str = (strTitle + ret_str);
　　　　　　　　　　　　itemNames.Add(ret_str);

// 規模 keeps two decimals, e.g. 1234.5 gives "1,234.50㎡".
　　　　　　　　　　　　ret_str = string.Format("{0:#,##0.00}㎡", clsCommonFunc.CDbl(rsSel["規模"]));
　　　　　　　　　　　　ret_str = ("地積　　　　　：" + ret_str);
　　　　　　　　　　　　itemNames.Add(ret_str);

// The direction text comes from code table "7", column 官報公示. A true 駅前広場 flag replaces the width;
// otherwise 道路幅員 is appended in metres.
　　　　　　　　　　　　ret_str = cdc.Value("7", rsSel["道路方位"].ToString(), "官報公示");
　　　　　　　　　　　　if (clsCommonFunc.CBln(rsSel["駅前広場"]) == true)
　　　　　　　　　　　　　　ret_str += "（駅前広場）";
　　　　　　　　　　　　else
　　　　　　　　　　　　　　ret_str += rsSel["道路幅員"].ToString() + "m";
　　　　　　　　　　　　ret_str = ("前面道路　　　：" + ret_str);
　　　　　　　　　　　　itemNames.Add(ret_str);


　　　　　　　　　　　　ret_str = "";
// The station line is added for every found row; when 最寄駅 fails the check, the line carries only
// its label.
　　　　　　　　　　　　if (clsCommonFunc.CheckValueCorrect(rsSel["最寄駅"], false, true) == true)
　　　　　　　　　　　　{
　　　　　　　　　　　　　　ret_str = rsSel["最寄駅"].ToString();
// 最寄距離 is printed as stored, and the unit only picks the pattern: two decimals with "km", or whole
// metres with separators otherwise.
　　　　　　　　　　　　　　if (rsSel["最寄距離単位"].ToString() == "km")
　　　　　　　　　　　　　　　　ret_str += " " + string.Format("{0:#,##0.00}km", rsSel["最寄距離"]);
　　　　　　　　　　　　　　else
　　　　　　　　　　　　　　　　ret_str += " " + string.Format("{0:#,0}m", rsSel["最寄距離"]);
　　　　　　　　　　　　}
　　　　　　　　　　　　ret_str = ("最寄り駅　　　：" + ret_str);
　　　　　　　　　　　　itemNames.Add(ret_str);

　　　　　　　　　　　　ret_str = "";
// Short 区域 codes are spelled out in full; a value not among these cases leaves the line with only
// its label.
　　　　　　　　　　　　switch (rsSel["区域"].ToString())
　　　　　　　　　　　　{
　　　　　　　　　　　　　　case "":
　　　　　　　　　　　　　　　　ret_str = "";
　　　　　　　　　　　　　　　　break;
　　　　　　　　　　　　　　case "市街化":
　　　　　　　　　　　　　　　　ret_str = "市街化区域";
　　　　　　　　　　　　　　　　break;
　　　　　　　　　　　　　　case "調整":
　　　　　　　　　　　　　　　　ret_str = "市街化調整区域";
　　　　　　　　　　　　　　　　break;
　　　　　　　　　　　　　　case "非線引":
　　　　　　　　　　　　　　　　ret_str = "非線引都市計画区域";
　　　　　　　　　　　　　　　　break;
　　　　　　　　　　　　　　case "準都計":
　　　　　　　　　　　　　　　　ret_str = "準都市計画区域";
　　　　　　　　　　　　　　　　break;
　　　　　　　　　　　　　　case "都計外":
　　　　　　　　　　　　　　　　ret_str = "都市計画区域外";
　　　　　　　　　　　　　　　　break;
　　　　　　　　　　　　}
　　　　　　　　　　　　ret_str = ("区域区分　　　：" + ret_str);
　　　　　　　　　　　　itemNames.Add(ret_str);

// The 事例 overload maps 用途地域 inline, but this method passes it to Get用途地域正式名.
　　　　　　　　　　　　ret_str = Get用途地域正式名(rsSel["用途地域"].ToString());
　　　　　　　　　　　　ret_str = ("用途地域　　　：" +  ret_str);
　　　　　　　　　　　　itemNames.Add(ret_str);

　　　　　　　　　　　　ret_str = "";
// Both ratios must pass the check; if either one fails, neither is printed.
　　　　　　　　　　　　if (clsCommonFunc.CheckValueCorrect(rsSel["基準建ぺい率"], true, true) == true &&
　　　　　　　　　　　　　　　　　　　　　　　　　clsCommonFunc.CheckValueCorrect(rsSel["容積率実効"], true, true) == true)
　　　　　　　　　　　　{
　　　　　　　　　　　　　　 ret_str += string.Format("{0}、{1}",
　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　 rsSel["基準建ぺい率"],
　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　 rsSel["容積率実効"]);
　　　　　　　　　　　　}
　　　　　　　　　　　　ret_str = ("建蔽・容積率　：" + ret_str);
　　　　　　　　　　　　itemNames.Add(ret_str);
　　　　　　　　　　}
// The recordset is closed only on the path where SetDB succeeded; the two code helpers below are
// closed on every path.
　　　　　　　　　　rsSel.CloseDB();
　　　　　　　　}

　　　　　　csc.CloseDB();
　　　　　　cdc.CloseDB();

// Lines are joined with "\n" in the order they were added, which is the order they print.
　　　　　　 return string.Join("\n", itemNames.ToArray()); ;
　　　}

/// <summary>
/// Does nothing unless VerifyLabelMoveExecute reports true. When the refine dialog returns OK, the
/// view is redrawn with the WHERE text that the dialog built.
/// </summary>
　　　private async void btn絞込設定_Click(object sender, System.EventArgs e)
　　　{
　　　　　　//プロセスモードを更新しないと、機能側の状態とWeb側の状態が異なったままになる
　　　　　　if (clsCommonFunc.CBln(await VerifyLabelMoveExecute()) == false)
　　　　　　　　return;

　　　　　　if (this.frmRefine.ShowDialog() ==System.Windows.Forms.DialogResult.OK)
　　　　　　　　絞り込み再表示(this.frmRefine.strRetWhereSQL);
　　　}
　　　private async void btn絞込クリア_Click(object sender, System.EventArgs e)
　　　{
// Clearing touches three things that must stay in step: the stored condition rows, the dialog's
// own fields and the displayed view.
　　　　　　clsDBCntl dbsTarget = new clsDBCntl();

　　　　　　//プロセスモードを更新しないと、機能側の状態とWeb側の状態が異なったままになる
　　　　　　if (clsCommonFunc.CBln(await VerifyLabelMoveExecute()) == false)
　　　　　　　　return;

　　　　　　if (dbsTarget.OpenDB(clsConst.MainDBFName()))
　　　　　　{
// Removes every stored filter row, so the next refine starts with no conditions.
　　　　　　　　string strSQL = "DELETE * FROM tbl価格検討絞込条件";

　　　　　　　　dbsTarget.Execute(strSQL);
　　　　　　　　dbsTarget.CloseDB();
　　　　　　}
// The dialog is cleared and the view redrawn with an empty filter even when OpenDB fails; in that
// case the stored rows are left as they were.
　　　　　　frmRefine.条件クリア();
　　　　　　絞り込み再表示("");

　　　}

/// <summary>
/// Four-key overload. Reads the matching row from tbl価格検討印刷選択 and formats it as labelled lines
/// joined with "\n", ending with the notes block. Returns "" when the database cannot be opened or
/// no row matches. blnState becomes true when the row's ポップアップ表示 is 1 and is otherwise left as the
/// caller passed it.
/// </summary>
　　　private string 事例詳細情報取得(string strNo1, string strNo2, string strNo3, string strNo4, ref bool blnState)
　　　{
　　　　 　　string[] key = { "整理番号１", "整理番号２", "県コード", "市区町村コード" };
　　　　 　　string[] keyVal = { strNo1, strNo2, strNo3, strNo4 };

　　　　　　 string ret_str = "";
// wkVal1 holds intermediate values for several steps; wkVal2 is the separator used in the
// utilities line.
　　　　　　 string wkVal1 = "";
　　　　　　 string wkVal2 = "";
　　　　　　 clsRecordset rsSel = new clsRecordset();

　　　　　　 System.Collections.Generic.List<string> itemNames = new System.Collections.Generic.List<string>();
　　　　　　 clsCityCode csc = new clsCityCode();
　　　　　　 clsCode cdc = new clsCode();

　　　　　　 System.Collections.Generic.List<string> printCmt = new System.Collections.Generic.List<string>();

　　　　　　 csc.SetDB(clsConst.MainDBFName());
　　　　　　 cdc.SetDB(clsConst.MainDBFName());

　　　　　　 if (rsSel.SetDB(clsConst.MainDBFName()))
　　　　　　　　{
　　　　　　　　　　 rsSel.SetDataTable("tbl価格検討印刷選択");
　　　　　　　　　　 rsSel.SetPrimaryKey(key);
　　　　　　　　　　 if (rsSel.FindRecord(keyVal) != null)
　　　　　　　　　　{
　　　　　　　　　　　　if (clsCommonFunc.CInt(rsSel["ポップアップ表示"]) == 1)
　　　　　　　　　　　　　　blnState = true;

// 番号 is built from the arguments, not from the row, joined by a full-width dash.
　　　　　　　　　　　　ret_str = "番号　　　　　：" + strNo1 + "－" + strNo2;
　　　　　　　　　　　　itemNames.Add(ret_str);

　　　　　　　　　　　　ret_str = "所在地番　　　：";
// The location starts with the name csc returns for 県コード and 市区町村コード, followed by 所在地 and 地番.
　　　　　　　　　　　　ret_str += csc.Value(rsSel["県コード"].ToString(), rsSel["市区町村コード"].ToString());
　　　　　　　　　　　　ret_str += rsSel["所在地"].ToString() + rsSel["地番"].ToString();
　　　　　　　　　　　　itemNames.Add(ret_str);

　　　　　　　　　　　　ret_str = "住居表示　　　：" + rsSel["住居表示"].ToString();
　　　　　　　　　　　　itemNames.Add(ret_str);

// 売主 and 買主 both resolve through code table "57", column 内容.
　　　　　　　　　　　　ret_str = cdc.Value("57", rsSel["売主"].ToString(), "内容");
　　　　　　　　　　　　ret_str = ("売主　　　　　：" +     ret_str);
　　　　　　　　　　　　itemNames.Add(ret_str);

　　　　　　　　　　　　ret_str = cdc.Value("57", rsSel["買主"].ToString(), "内容");
　　　　　　　　　　　　ret_str = ("買主　　　　　：" + ret_str);
　　　　　　　　　　　　itemNames.Add(ret_str);

　　　　　　　　　　　　ret_str = string.Format("{0:#,##0}円/㎡", clsCommonFunc.CLng(rsSel["取引価格"]));
　　　　　　　　　　　　ret_str = ("取引価格　　　：" + ret_str);
　　　　　　　　　　　　itemNames.Add(ret_str);

　　　　　　　　　　　　ret_str =string.Format("{0:#,##0}円/㎡", clsCommonFunc.CLng(rsSel["相続税路線価１"]));
　　　　　　　　　　　　ret_str = ("相続税路線価　：" + ret_str);
　　　　　　　　　　　　itemNames.Add(ret_str);

// 月率変動率 keeps two decimals and gets a full-width percent sign, e.g. 0.5 gives "0.50％".
　　　　　　　　　　　　ret_str = string.Format("{0:0.00}％", clsCommonFunc.CDbl(rsSel["月率変動率"]));
　　　　　　　　　　　　ret_str = ("月率変動率　　：" + ret_str);
　　　　　　　　　　　　itemNames.Add(ret_str);

// When 契約日 converts to 0, 登記原因日 is used instead. The number becomes a yyyy/MM/dd string and is
// then reformatted in the era pattern "ggge年M月d日".
　　　　　　　　　　　　long dtWork = clsCommonFunc.CLng(rsSel["契約日"]);
　　　　　　　　　　　　if (dtWork == 0)
　　　　　　　　　　　　　　dtWork = clsCommonFunc.CLng(rsSel["登記原因日"]);

　　　　　　　　　　　　wkVal1 = clsCommonFunc.NumToDateString(dtWork, "yyyy/MM/dd");
　　　　　　　　　　　　ret_str = clsCommonFunc.GetNameOfEraFormat(wkVal1, "ggge年M月d日");
　　　　　　　　　　　　ret_str = ("取引時点　　　：" + ret_str);
　　　　　　　　　　　　itemNames.Add(ret_str);

　　　　　　　　　　　　ret_str = string.Format("{0:#,##0.00}㎡", clsCommonFunc.CDbl(rsSel["地積"]));
　　　　　　　　　　　　ret_str = ("地積　　　　　：" + ret_str);
　　　　　　　　　　　　itemNames.Add(ret_str);

　　　　　　　　　　　　ret_str = cdc.Value("4", rsSel["形状"].ToString(), "内容");
　　　　　　　　　　　　ret_str = ("形状　　　　　：" + ret_str);
　　　　　　　　　　　　itemNames.Add(ret_str);

// 類型区分 "0" means free text: 類型その他 is shown, or "その他" when it is empty. Any other code goes through
// table "52".
　　　　　　　　　　　　if (rsSel["類型区分"].ToString() == "0")
　　　　　　　　　　　　{
　　　　　　　　　　　　　　if (rsSel["類型その他"].ToString() == "")
　　　　　　　　　　　　　　　　ret_str = "その他";
　　　　　　　　　　　　　　else
　　　　　　　　　　　　　　　　ret_str = rsSel["類型その他"].ToString();
　　　　　　　　　　　　}
　　　　　　　　　　　　else
　　　　　　　　　　　　　　ret_str = cdc.Value("52", rsSel["類型区分"].ToString(), "内容");
　　　　　　　　　　　　ret_str = ("類型　　　　　：" + ret_str);
　　　　　　　　　　　　itemNames.Add(ret_str);

　　　　　　　　　　　　ret_str = cdc.Value("51", rsSel["土地種別"].ToString(), "内容");
　　　　　　　　　　　　ret_str = ("土地の種別　　：" + ret_str);
　　　　　　　　　　　　itemNames.Add(ret_str);

　　　　　　　　　　　　ret_str = rsSel["現況地目"].ToString();

　　　　　　　　　　　　ret_str = ("地目　　　　　：" + ret_str);
　　　　　　　　　　　　itemNames.Add(ret_str);

// 構造区分 follows the same free-text rule, using table "6". Floor counts are added only when they
// pass the check, e.g. 地上 5 and 地下 1 add "5階地下1階". 用途 follows after a space.
　　　　　　　　　　　　if (rsSel["構造区分"].ToString() == "0")
　　　　　　　　　　　　{
　　　　　　　　　　　　　　if (rsSel["構造その他"].ToString() == "")
　　　　　　　　　　　　　　　　ret_str = "その他";
　　　　　　　　　　　　　　else
　　　　　　　　　　　　　　　　ret_str = rsSel["構造その他"].ToString();
　　　　　　　　　　　　}
　　　　　　　　　　　　else
　　　　　　　　　　　　　　ret_str = cdc.Value("6", rsSel["構造区分"].ToString(), "官報公示");
　　　　　　　　　　　　if (clsCommonFunc.CheckValueCorrect(rsSel["地上"], true, true) == true)
　　　　　　　　　　　　　　ret_str = ret_str + rsSel["地上"].ToString() + "階";
　　　　　　　　　　　　if (clsCommonFunc.CheckValueCorrect(rsSel["地下"], true, true) == true)
　　　　　　　　　　　　　　ret_str = ret_str + "地下" + rsSel["地下"].ToString() + "階";
　　　　　　　　　　　　ret_str = ret_str + " " + rsSel["用途"].ToString();
　　　　　　　　　　　　ret_str = ("建物構造・用途：" + ret_str);
　　　　　　　　　　　　itemNames.Add(ret_str);

　　　　　　　　　　　　ret_str = cdc.Value("7", rsSel["前面道路方位"].ToString(), "内容");

// 前面道路駅前区分 "1" prints " 駅前広場 " instead of the width. The road type from table "10" follows, then
// the road name when it is present.
　　　　　　　　　　　　if (rsSel["前面道路駅前区分"].ToString() == "1")
　　　　　　　　　　　　　　ret_str += " 駅前広場 ";
　　　　　　　　　　　　else
　　　　　　　　　　　　　　ret_str = ret_str + rsSel["前面道路幅員"].ToString() + "m";

　　　　　　　　　　　　ret_str += cdc.Value("10", rsSel["前面道路種類"].ToString(), "内容");

　　　　　　　　　　　　if (clsCommonFunc.CheckValueCorrect(rsSel["前面道路道路名"], false, true) == true)
　　　　　　　　　　　　　　ret_str = ret_str + " " + rsSel["前面道路道路名"].ToString();

　　　　　　　　　　　　ret_str = ("前面道路　　　：" + ret_str);

　　　　　　　　　　　　itemNames.Add(ret_str);

　　　　　　　　　　　　ret_str = "";
// Covers up to three frontage roads, numbered 1 to 3 in the column names. A road is skipped
// entirely when its direction fails the check, and each road that is included ends with a space.
　　　　　　　　　　　　for (var intCnt = 1; intCnt <= 3; intCnt++)
　　　　　　　　　　　　{
　　　　　　　　　　　　　　if (clsCommonFunc.CheckValueCorrect(rsSel["接面" + intCnt.ToString() + "方位"], false, true) == true)
　　　　　　　　　　　　　　{
　　　　　　　　　　　　　　　　ret_str += cdc.Value("7", rsSel["接面" + intCnt.ToString() + "方位"].ToString(), "内容");
　　　　　　　　　　　　　　　　if (clsCommonFunc.CheckValueCorrect(rsSel["接面" + intCnt.ToString() + "幅員"], true, true) == true)
　　　　　　　　　　　　　　　　　　ret_str = ret_str + rsSel["接面" + intCnt.ToString() + "幅員"].ToString() + "m";
　　　　　　　　　　　　　　　　ret_str += cdc.Value("10", rsSel["接面" + intCnt.ToString() + "道路種類"].ToString(), "内容") + " ";
　　　　　　　　　　　　　　}
　　　　　　　　　　　　}
　　　　　　　　　　　　ret_str = ("接面道路　　　：" + ret_str);

　　　　　　　　　　　　itemNames.Add(ret_str);


　　　　　　　　　　　　ret_str = "";
　　　　　　　　　　　　if (clsCommonFunc.CheckValueCorrect(rsSel["最寄駅駅名"], false, true) == true)
　　　　　　　　　　　　{
　　　　　　　　　　　　　　ret_str = rsSel["最寄駅駅名"].ToString();

// Proximity classes "0", "1" and "3" print their table "15" text instead of a distance. Any other
// value prints 最寄駅道路距離 in whole metres.
　　　　　　　　　　　　　　string retVal = rsSel["最寄駅近接区分"].ToString();
　　　　　　　　　　　　　　if (retVal == "0" || retVal == "1" || retVal == "3")
　　　　　　　　　　　　　　　　ret_str += " " + cdc.Value("15", rsSel["最寄駅近接区分"].ToString(), "内容");
　　　　　　　　　　　　　　else
　　　　　　　　　　　　　　　　ret_str = ret_str + " " + string.Format("{0:#,0}m", rsSel["最寄駅道路距離"]);
　　　　　　　　　　　　}

　　　　　　　　　　　　ret_str = ("最寄り駅　　　：" + ret_str);
　　　　　　　　　　　　itemNames.Add(ret_str);


// wkVal2 stays empty until an item is printed and then becomes "・". Items therefore join as, e.g.,
// "水道（引込可）・ガス（引込可）" with no leading separator.
　　　　　　　　　　　　ret_str = "";
　　　　　　　　　　　　wkVal2 = "";

　　　　　　　　　　　　wkVal1 = cdc.Value("60", rsSel["水道"].ToString(), "内容");
// "" and "無" print nothing. "引込可" is wrapped with its label, and any other text is printed as it
// is, without a label.
　　　　　　　　　　　　switch (wkVal1)
　　　　　　　　　　　　{
　　　　　　　　　　　　　　case "":
　　　　　　　　　　　　　　case "無":
　　　　　　　　　　　　　　　　break;
　　　　　　　　　　　　　　case "引込可":
　　　　　　　　　　　　　　　　ret_str = ret_str + "水道（" + wkVal1 + "）";
　　　　　　　　　　　　　　　　wkVal2 = "・";
　　　　　　　　　　　　　　　　break;
　　　　　　　　　　　　　　default:
　　　　　　　　　　　　　　　　ret_str = ret_str + wkVal1;
　　　　　　　　　　　　　　　　wkVal2 = "・";
　　　　　　　　　　　　　　　　break;
　　　　　　　　　　　　}

　　　　　　　　　　　　wkVal1 = cdc.Value("61", rsSel["ガス"].ToString(), "内容");
　　　　　　　　　　　　switch (wkVal1)
　　　　　　　　　　　　{
　　　　　　　　　　　　　　case "":
　　　　　　　　　　　　　　case "無":
　　　　　　　　　　　　　　　　break;
　　　　　　　　　　　　　　case "引込可":
　　　　　　　　　　　　　　　　ret_str = ret_str + wkVal2 + "ガス（" + wkVal1 + "）";
　　　　　　　　　　　　　　　　wkVal2 = "・";
　　　　　　　　　　　　　　　　break;
　　　　　　　　　　　　　　default:
　　　　　　　　　　　　　　　　ret_str = ret_str + wkVal2 + wkVal1;
　　　　　　　　　　　　　　　　wkVal2 = "・";
　　　　　　　　　　　　　　　　break;
　　　　　　　　　　　　}

// The sewer entry comes last, so it does not need to set the separator.
　　　　　　　　　　　　wkVal1 = cdc.Value("62", rsSel["公共下水道"].ToString(), "内容");
　　　　　　　　　　　　switch (wkVal1)
　　　　　　　　　　　　{
　　　　　　　　　　　　　　case "":
　　　　　　　　　　　　　　case "無":
　　　　　　　　　　　　　　　　break;
　　　　　　　　　　　　　　default:
　　　　　　　　　　　　　　　　ret_str = ret_str + wkVal2 + "下水（" + wkVal1 + "）";
　　　　　　　　　　　　　　　　break;
　　　　　　　　　　　　}
　　　　　　　　　　　　ret_str = ("供給処理施設　：" + ret_str);
　　　　　　　　　　　　itemNames.Add(ret_str);

// 区域区分, 用途地域 and 防火地域 each read their own code table: "16", "17" and "18".
　　　　　　　　　　　　ret_str = cdc.Value("16", rsSel["区域区分"].ToString(), "内容");
　　　　　　　　　　　　ret_str = ("区域区分　　　：" + ret_str);
　　　　　　　　　　　　itemNames.Add(ret_str);


　　　　　　　　　　　　ret_str = cdc.Value("17", rsSel["用途地域"].ToString(), "内容");
　　　　　　　　　　　　ret_str = ("用途地域　　　：" +  ret_str);
　　　　　　　　　　　　itemNames.Add(ret_str);

　　　　　　　　　　　　ret_str = cdc.Value("18", rsSel["防火地域"].ToString(), "内容");
　　　　　　　　　　　　ret_str = ("防火地域　　　：" + ret_str);
　　　　　　　　　　　　itemNames.Add(ret_str);

　　　　　　　　　　　　ret_str = "";

// The specified pair is written first and the base pair is appended after it; each pair appears
// only when both of its values pass the check.
　　　　　　　　　　　　if (clsCommonFunc.CheckValueCorrect(rsSel["建ぺい率指定"], true, true) == true &&
　　　　　　　　　　　　　　 clsCommonFunc.CheckValueCorrect(rsSel["容積率指定"], true, true) == true)
　　　　　　　　　　　　{
　　　　　　　　　　　　   ret_str = string.Format("（指定）{0}、{1}", rsSel["建ぺい率指定"], rsSel["容積率指定"]);
　　　　　　　　　　　　}

　　　　　　　　　　　　if (clsCommonFunc.CheckValueCorrect(rsSel["建ぺい率基準"], true, true) == true &&
　　　　　　　　　　　　　　 clsCommonFunc.CheckValueCorrect(rsSel["容積率基準"], true, true) == true)
　　　　　　　　　　　　{
　　　　　　　　　　　　　　 ret_str += string.Format("（基準）{0}、{1}",rsSel["建ぺい率基準"],rsSel["容積率基準"]);
　　　　　　　　　　　　}
　　　　　　　　　　　　ret_str = ("建蔽・容積率　：" + ret_str);
　　　　　　　　　　　　itemNames.Add(ret_str);

// Each line of the notes is cut into pieces of at most 40 characters, each indented with a
// full-width space. A 95-character line gives pieces of 40, 40 and 15. An empty line still adds
// one indented piece.
　　　　　　　　　　　　foreach (string strValue in rsSel["その他特記事項"].ToString().Split('\n'))
　　　　　　　　　　　　{
　　　　　　　　　　　　　　wkVal1 = strValue;
　　　　　　　　　　　　　　while (wkVal1.Length > 40)
　　　　　　　　　　　　　　{
　　　　　　　　　　　　　　　　printCmt.Add("　" + wkVal1.Substring(0, 40));
　　　　　　　　　　　　　　　　wkVal1 = wkVal1.Substring(40);
　　　　　　　　　　　　　　}
　　　　　　　　　　　　　　printCmt.Add("　" + wkVal1);
　　　　　　　　　　　　}
// The notes header ends with a line break, so the notes start on their own line beneath it.
　　　　　　　　　　　　ret_str = "その他特記事項：\n" + string.Join("\n", printCmt.ToArray());

　　　　　　　　　　　　itemNames.Add(ret_str);
　　　　　　　　　　}

　　　　　　　　　　rsSel.CloseDB();
　　　　　　　　}

　　　　　　csc.CloseDB();
　　　　　　cdc.CloseDB();

　　　　　　return string.Join("\n", itemNames.ToArray()); ;
　　　}

/// <summary>
/// Three-key overload. Reads 取引事例１ with 価格時点 fixed to clsConst.DataYear(), so only rows for that
/// year match. Layout and blnState handling follow the four-key overload, but 形状, 利用現況, 区域, 用途地域
/// and 防火規制 print stored text or inline mappings rather than code-table lookups.
/// </summary>
　　　private string 事例詳細情報取得(string strNo1, string strNo2, string strNo3, ref bool blnState)
　　　{
　　　　 　　string[] key = { "価格時点", "カード番号１", "カード番号２", "区分" };
　　　　 　　string[] keyVal = { clsConst.DataYear().ToString(), strNo1, strNo2, strNo3 };

　　　　　　 string ret_str = "";
　　　　　　 string wkVal1 = "";
　　　　　　 string wkVal2 = "";

　　　　　　 clsRecordset rsSel = new clsRecordset();

　　　　　　 System.Collections.Generic.List<string> itemNames = new System.Collections.Generic.List<string>();
　　　　　　 clsCityCode csc = new clsCityCode();
　　　　　　 clsCode cdc = new clsCode();

　　　　　　 System.Collections.Generic.List<string> printCmt = new System.Collections.Generic.List<string>();

　　　　　　 csc.SetDB(clsConst.MainDBFName());
　　　　　　 cdc.SetDB(clsConst.MainDBFName());

　　　　　　 if (rsSel.SetDB(clsConst.MainDBFName()))
　　　　　　　　{
　　　　　　　　　　 rsSel.SetDataTable("取引事例１");
　　　　　　　　　　 rsSel.SetPrimaryKey(key);
　　　　　　　　　　 if (rsSel.FindRecord(keyVal) != null)
　　　　　　　　　　{
　　　　　　　　　　　　if (clsCommonFunc.CInt(rsSel["ポップアップ表示"]) == 1)
　　　　　　　　　　　　　　blnState = true;

　　　　　　　　　　　　ret_str = "番号　　　　　：" + strNo1 + "－" + strNo2;
　　　　　　　　　　　　itemNames.Add(ret_str);

　　　　　　　　　　　　ret_str = "所在地番　　　：";
// The three address parts are joined with no separator.
　　　　　　　　　　　　ret_str = ret_str + rsSel["所在地1"].ToString() + rsSel["所在地2"].ToString() + rsSel["所在地3"].ToString();
　　　　　　　　　　　　itemNames.Add(ret_str);

　　　　　　　　　　　　ret_str = "住居表示　　　：" + rsSel["住居表示"].ToString();
　　　　　　　　　　　　itemNames.Add(ret_str);

　　　　　　　　　　　　ret_str = string.Format("{0:#,##0}円/㎡", clsCommonFunc.CLng(rsSel["取引価格"]));
　　　　　　　　　　　　ret_str = ("取引価格　　　：" + ret_str);
　　　　　　　　　　　　itemNames.Add(ret_str);

　　　　　　　　　　　　ret_str = string.Format("{0:#,##0}円/㎡", clsCommonFunc.CLng(rsSel["相続税路線価１"]));
　　　　　　　　　　　　ret_str = ("相続税路線価　：" + ret_str);
　　　　　　　　　　　　itemNames.Add(ret_str);

　　　　　　　　　　　　ret_str = string.Format("{0:0.00}％", clsCommonFunc.CDbl(rsSel["月率変動率"]));
　　　　　　　　　　　　ret_str = ("月率変動率　　：" + ret_str);
　　　　　　　　　　　　itemNames.Add(ret_str);

　　　　　　　　　　　　long dtWork = clsCommonFunc.CLng(rsSel["契約日"]);
　　　　　　　　　　　　if (dtWork == 0)
　　　　　　　　　　　　　　dtWork = clsCommonFunc.CLng(rsSel["登記原因日"]);

　　　　　　　　　　　　wkVal1 = clsCommonFunc.NumToDateString(dtWork, "yyyy/MM/dd");
　　　　　　　　　　　　ret_str = clsCommonFunc.GetNameOfEraFormat(wkVal1, "ggge年M月d日");
　　　　　　　　　　　　ret_str = ("取引時点　　　：" + ret_str);
　　　　　　　　　　　　itemNames.Add(ret_str);


　　　　　　　　　　　　ret_str = string.Format("{0:#,##0.00}㎡", clsCommonFunc.CDbl(rsSel["地積"]));
　　　　　　　　　　　　ret_str = ("地積　　　　　：" + ret_str);
　　　　　　　　　　　　itemNames.Add(ret_str);

　　　　　　　　　　　　ret_str = "形状　　　　　：" + rsSel["形状"].ToString();
　　　　　　　　　　　　itemNames.Add(ret_str);

　　　　　　　　　　　　if (rsSel["類型区分"].ToString() == "0")
　　　　　　　　　　　　{
　　　　　　　　　　　　　　if (rsSel["類型その他"].ToString() == "")
　　　　　　　　　　　　　　　　ret_str = "その他";
　　　　　　　　　　　　　　else
　　　　　　　　　　　　　　　　ret_str = rsSel["類型その他"].ToString();
　　　　　　　　　　　　}
　　　　　　　　　　　　else
　　　　　　　　　　　　　　ret_str = cdc.Value("52", rsSel["類型区分"].ToString(), "内容");
　　　　　　　　　　　　ret_str = ("類型　　　　　：" + ret_str);
　　　　　　　　　　　　itemNames.Add(ret_str);

　　　　　　　　　　　　ret_str = cdc.Value("51", rsSel["種別"].ToString(), "内容");
　　　　　　　　　　　　ret_str = ("土地の種別　　：" + ret_str);
　　　　　　　　　　　　itemNames.Add(ret_str);

　　　　　　　　　　　　ret_str = "土地の利用現況：" + rsSel["利用現況"].ToString();
　　　　　　　　　　　　itemNames.Add(ret_str);

　　　　　　　　　　　　ret_str = cdc.Value("7", rsSel["前面道路方位"].ToString(), "内容");

// Here the station-square flag goes through CBln instead of being compared with "1".
　　　　　　　　　　　　if (clsCommonFunc.CBln(rsSel["駅前広場"]) == true)
　　　　　　　　　　　　　　ret_str += " 駅前広場 ";
　　　　　　　　　　　　else
　　　　　　　　　　　　　　ret_str = ret_str + rsSel["道路幅員"].ToString() + "m";
　　　　　　　　　　　　ret_str += cdc.Value("10", rsSel["道路種別"].ToString(), "内容");
　　　　　　　　　　　　if (clsCommonFunc.CheckValueCorrect(rsSel["路線名"], false, true) == true)
　　　　　　　　　　　　　　ret_str = ret_str + " " + rsSel["路線名"].ToString();
　　　　　　　　　　　　ret_str = ("前面道路　　　：" + ret_str);

　　　　　　　　　　　　itemNames.Add(ret_str);


　　　　　　　　　　　　ret_str = "";
// Side roads add only direction and width; no road type or trailing space is appended, unlike the
// four-key overload.
　　　　　　　　　　　　for (var intCnt = 1; intCnt <= 3; intCnt++)
　　　　　　　　　　　　{
　　　　　　　　　　　　　　if (clsCommonFunc.CheckValueCorrect(rsSel["側道方位" + intCnt.ToString()], false, true) == true)
　　　　　　　　　　　　　　{
　　　　　　　　　　　　　　　　ret_str = ret_str + cdc.Value("7", rsSel["側道方位" + intCnt.ToString()].ToString(), "内容");
　　　　　　　　　　　　　　　　if (clsCommonFunc.CheckValueCorrect(rsSel["側道幅員" + intCnt.ToString()], true, true) == true)
　　　　　　　　　　　　　　　　　　ret_str = ret_str + rsSel["側道幅員" + intCnt.ToString()].ToString() + "m";
　　　　　　　　　　　　　　　　}
　　　　　　　　　　　　}
　　　　　　　　　　　　ret_str = ("接面道路　　　：" + ret_str);
　　　　　　　　　　　　itemNames.Add(ret_str);


　　　　　　　　　　　　ret_str = "";
　　　　　　　　　　　　if (clsCommonFunc.CheckValueCorrect(rsSel["最寄駅"], false, true) == true)
　　　　　　　　　　　　{
　　　　　　　　　　　　　　ret_str = rsSel["最寄駅"].ToString();

　　　　　　　　　　　　　　string retVal = rsSel["最寄駅近接区分"].ToString();
　　　　　　　　　　　　　　if (retVal == "0" || retVal == "1" || retVal == "3")
　　　　　　　　　　　　　　　　ret_str += " " + cdc.Value("15", rsSel["最寄駅近接区分"].ToString(), "内容");
　　　　　　　　　　　　　　else
　　　　　　　　　　　　　　　　ret_str = ret_str + " " + string.Format("{0:#,0}m", rsSel["最寄距離"]);
　　　　　　　　　　　　}

　　　　　　　　　　　　ret_str = ("最寄り駅　　　：" + ret_str);
　　　　　　　　　　　　itemNames.Add(ret_str);


　　　　　　　　　　　　ret_str = "";
　　　　　　　　　　　　wkVal2 = "";

　　　　　　　　　　　　wkVal1 = cdc.Value("60", rsSel["上水道"].ToString(), "内容");
　　　　　　　　　　　　switch (wkVal1)
　　　　　　　　　　　　{
　　　　　　　　　　　　　　case "":
　　　　　　　　　　　　　　case "無":
　　　　　　　　　　　　　　　　break;
　　　　　　　　　　　　　　case "引込可":
　　　　　　　　　　　　　　　　ret_str = ret_str + "水道（" + wkVal1 + "）";
　　　　　　　　　　　　　　　　wkVal2 = "・";
　　　　　　　　　　　　　　　　break;
　　　　　　　　　　　　　　default:
　　　　　　　　　　　　　　　　ret_str = ret_str + wkVal1;
　　　　　　　　　　　　　　　　wkVal2 = "・";
　　　　　　　　　　　　　　　　break;
　　　　　　　　　　　　}

　　　　　　　　　　　　wkVal1 = cdc.Value("61", rsSel["都市ガス"].ToString(), "内容");
// The cases are in a different order, but the results match the water rule above.
　　　　　　　　　　　　switch (wkVal1)
　　　　　　　　　　　　{
　　　　　　　　　　　　　　case "引込可":
　　　　　　　　　　　　　　　　ret_str = ret_str + wkVal2 + "ガス（" + wkVal1 + "）";
　　　　　　　　　　　　　　　　wkVal2 = "・";
　　　　　　　　　　　　　　　　break;
　　　　　　　　　　　　　　case "":
　　　　　　　　　　　　　　case "無":
　　　　　　　　　　　　　　　　break;
　　　　　　　　　　　　　　default:
　　　　　　　　　　　　　　　　ret_str = ret_str + wkVal2 + wkVal1;
　　　　　　　　　　　　　　　　wkVal2 = "・";
　　　　　　　　　　　　　　　　break;
　　　　　　　　　　　　}


　　　　　　　　　　　　wkVal1 = cdc.Value("62", rsSel["下水道"].ToString(), "内容");
　　　　　　　　　　　　switch (wkVal1)
　　　　　　　　　　　　{
　　　　　　　　　　　　　　case "":
　　　　　　　　　　　　　　case "無":
　　　　　　　　　　　　　　　　break;
　　　　　　　　　　　　　　default:
　　　　　　　　　　　　　　　　ret_str = ret_str + wkVal2 + "下水（" + wkVal1 + "）";
　　　　　　　　　　　　　　　　break;
　　　　　　　　　　　　}


　　　　　　　　　　　　ret_str = ("供給処理施設　：" + ret_str);
　　　　　　　　　　　　itemNames.Add(ret_str);


　　　　　　　　　　　　ret_str = "";
// The same 区域 mapping as the 公基 lookup; an unlisted value leaves only the label.
　　　　　　　　　　　　wkVal1 = rsSel["区域"].ToString();
　　　　　　　　　　　　switch (wkVal1)
　　　　　　　　　　　　{
　　　　　　　　　　　　　　case "":
　　　　　　　　　　　　　　　　ret_str = "";
　　　　　　　　　　　　　　　　break;
　　　　　　　　　　　　　　case "市街化":
　　　　　　　　　　　　　　　　ret_str = "市街化区域";
　　　　　　　　　　　　　　　　break;
　　　　　　　　　　　　　　case "調整":
　　　　　　　　　　　　　　　　ret_str = "市街化調整区域";
　　　　　　　　　　　　　　　　break;
　　　　　　　　　　　　　　case "非線引":
　　　　　　　　　　　　　　　　ret_str = "非線引都市計画区域";
　　　　　　　　　　　　　　　　break;
　　　　　　　　　　　　　　case "準都計":
　　　　　　　　　　　　　　　　ret_str = "準都市計画区域";
　　　　　　　　　　　　　　　　break;
　　　　　　　　　　　　　　case "都計外":
　　　　　　　　　　　　　　　　ret_str = "都市計画区域外";
　　　　　　　　　　　　　　　　break;
　　　　　　　　　　　　}
　　　　　　　　　　　　ret_str = ("区域区分　　　：" + ret_str);
　　　　　　　　　　　　itemNames.Add(ret_str);


　　　　　　　　　　　　ret_str = "";
　　　　　　　　　　　　wkVal1 = rsSel["用途地域"].ToString();
// Abbreviations are expanded to full names. "指定無" and "" give "記載無し", and an unlisted value leaves
// only the label.
　　　　　　　　　　　　switch (wkVal1)
　　　　　　　　　　　　{
　　　　　　　　　　　　　　case "指定無":
　　　　　　　　　　　　　　case "":
　　　　　　　　　　　　　　　　ret_str = "記載無し";
　　　　　　　　　　　　　　　　break;
　　　　　　　　　　　　　　case "１低専":
　　　　　　　　　　　　　　　　ret_str = "第１種低層住居専用地域";
　　　　　　　　　　　　　　　　break;
　　　　　　　　　　　　　　case "２低専":
　　　　　　　　　　　　　　　　ret_str = "第２種低層住居専用地域";
　　　　　　　　　　　　　　　　break;
　　　　　　　　　　　　　　case "１中専":
　　　　　　　　　　　　　　　　ret_str = "第１種中高層住居専用地域";
　　　　　　　　　　　　　　　　break;
　　　　　　　　　　　　　　case "２中専":
　　　　　　　　　　　　　　　　ret_str = "第２種中高層住居専用地域";
　　　　　　　　　　　　　　　　break;
　　　　　　　　　　　　　　case "１住居":
　　　　　　　　　　　　　　　　ret_str = "第１種住居地域";
　　　　　　　　　　　　　　　　break;
　　　　　　　　　　　　　　case "２住居":
　　　　　　　　　　　　　　　　ret_str = "第２種住居地域";
　　　　　　　　　　　　　　　　break;
　　　　　　　　　　　　　　case "準住居":
　　　　　　　　　　　　　　　　ret_str = wkVal1 + "地域";
　　　　　　　　　　　　　　　　break;
　　　　　　　　　　　　　　case "田園住":
　　　　　　　　　　　　　　　　ret_str = "田園住居地域";
　　　　　　　　　　　　　　　　break;
　　　　　　　　　　　　　　case "近商":
　　　　　　　　　　　　　　　　ret_str = "近隣商業地域";
　　　　　　　　　　　　　　　　break;
　　　　　　　　　　　　　　case "商業":
　　　　　　　　　　　　　　　　ret_str = wkVal1 + "地域";
　　　　　　　　　　　　　　　　break;
　　　　　　　　　　　　　　case "準工":
　　　　　　　　　　　　　　　　ret_str = "準工業地域";
　　　　　　　　　　　　　　　　break;
　　　　　　　　　　　　　　case "工業":
　　　　　　　　　　　　　　　　ret_str = wkVal1 + "地域";
　　　　　　　　　　　　　　　　break;
　　　　　　　　　　　　　　case "工専":
　　　　　　　　　　　　　　　　ret_str = "工業専用地域";
　　　　　　　　　　　　　　　　break;
　　　　　　　　　　　　}
　　　　　　　　　　　　ret_str = ("用途地域　　　：" + ret_str);
　　　　　　　　　　　　itemNames.Add(ret_str);

　　　　　　　　　　　　ret_str = "";
　　　　　　　　　　　　wkVal1 = rsSel["防火規制"].ToString();
// Any value other than "" or "無" gets "地域" appended, so a stored value X prints as "X地域".
　　　　　　　　　　　　switch (wkVal1)
　　　　　　　　　　　　{
　　　　　　　　　　　　　　case "":
　　　　　　　　　　　　　　case "無":
　　　　　　　　　　　　　　　　ret_str = "";
　　　　　　　　　　　　　　　　break;
　　　　　　　　　　　　　　default:
　　　　　　　　　　　　　　　　ret_str = wkVal1 + "地域";
　　　　　　　　　　　　　　　　break;
　　　　　　　　　　　　}

　　　　　　　　　　　　ret_str = ("防火地域　　　：" + ret_str);
　　　　　　　　　　　　itemNames.Add(ret_str);


　　　　　　　　　　　　ret_str = "";

// Legal ratios print under （指定） and base ratios under （基準）, in the same order as the four-key
// overload.
　　　　　　　　　　　　if (clsCommonFunc.CheckValueCorrect(rsSel["法定建ぺい率"], true, true) == true &&
　　　　　　　　　　　　　　 clsCommonFunc.CheckValueCorrect(rsSel["容積率法定"], true, true) == true)
　　　　　　　　　　　　{
　　　　　　　　　　　　　　 ret_str = string.Format("（指定）{0}、{1}",　rsSel["法定建ぺい率"],　rsSel["容積率法定"]);
　　　　　　　　　　　　}

　　　　　　　　　　　　if (clsCommonFunc.CheckValueCorrect(rsSel["基準建ぺい率"], true, true) == true &&
　　　　　　　　　　　　　　 clsCommonFunc.CheckValueCorrect(rsSel["容積率実効"], true, true) == true)
　　　　　　　　　　　　{
　　　　　　　　　　　　　　 ret_str += string.Format("（基準）{0}、{1}", rsSel["基準建ぺい率"], rsSel["容積率実効"]);
　　　　　　　　　　　　}
　　　　　　　　　　　　ret_str = ("建蔽・容積率　：" + ret_str);
　　　　　　　　　　　　itemNames.Add(ret_str);

// 備考 is wrapped with the same 40-character rule and printed under the その他特記事項 header.
　　　　　　　　　　　　foreach (string strValue in rsSel["備考"].ToString().Split('\n'))
　　　　　　　　　　　　{
　　　　　　　　　　　　　　wkVal1 = strValue;
　　　　　　　　　　　　　　while (wkVal1.Length > 40)
　　　　　　　　　　　　　　{
　　　　　　　　　　　　　　　　printCmt.Add("　" + wkVal1.Substring(0, 40));
　　　　　　　　　　　　　　　　wkVal1 = wkVal1.Substring(40);
　　　　　　　　　　　　　　}
　　　　　　　　　　　　　　printCmt.Add("　" + wkVal1);
　　　　　　　　　　　　}
　　　　　　　　　　　　ret_str = "その他特記事項：\n" + string.Join("\n", printCmt.ToArray());

　　　　　　　　　　　　itemNames.Add(ret_str);
　　　　　　　　　　}

　　　　　　　　　　rsSel.CloseDB();
　　　　　　　　}

　　　　　　csc.CloseDB();
　　　　　　cdc.CloseDB();

　　　　　　return string.Join("\n", itemNames.ToArray()); ;
　　　}

　　　private void frm価格検討印刷_Resize(object sender, System.EventArgs e)
　　　{
// The width works out to chkTitleOnly.Left - 10 - gbx条件表示.Left because the footer width cancels.
// With the checkbox at 600 and the group box at 100, the width is 490, leaving 10 pixels before
// the checkbox.
　　　　　　this.gbx条件表示.Width = this.pnlFooter.Width -
　　　　　　　　　　　　　　　　(this.gbx条件表示.Left + (this.pnlFooter.Width - this.chkTitleOnly.Left + 10));
　　　}

　　　private async void frm価格検討印刷_ResizeEnd(object sender, System.EventArgs e)
　　　{
// ResizeBegin raises blnResizeFlag so that SizeChanged skips redraws during a drag; this handler
// lowers it and redraws once at the end.
　　　　　　this.blnResizeFlag = false;
　　　　　　//プロセスモードを更新しないと、機能側の状態とWeb側の状態が異なったままになる
　　　　　　if (clsCommonFunc.CBln(await VerifyLabelMoveExecute()) == false)
　　　　　　　　return;
　　　　　　RefreshView();
　　　}
　　　private async void frm価格検討印刷_SizeChanged(object sender, System.EventArgs e)
　　　{
// Redraws on size changes that happen outside a drag, such as maximize or restore, and skips the
// minimized state.
　　　　　　if (this.blnResizeFlag == false &&
　　　　　　　　 this.WindowState != System.Windows.Forms.FormWindowState.Minimized)
　　　　　　{
　　　　　　　　//プロセスモードを更新しないと、機能側の状態とWeb側の状態が異なったままになる
　　　　　　　　if (clsCommonFunc.CBln(await VerifyLabelMoveExecute()) == false)
　　　　　　　　　　return;
　　　　　　　　RefreshView();
　　　　　　}
　　　}

　　　private void frm価格検討印刷_ResizeBegin(object sender, System.EventArgs e) { this.blnResizeFlag = true; }

/// <summary>
/// Order matters. Pending memo edits are resolved before the info form closes, and the map centre
/// is read before the entry form is created so that it opens at the current view.
/// </summary>
　　　private async void btn任意情報追加_Click(object sender, System.EventArgs e)
　　　{
　　　　　　if (clsCommonFunc.CBln(await VerifyLabelMoveExecute()) == false)
　　　　　　　　return;

　　　　　　double Lat, Lon;
　　　　　　
　　　　　　if (this.frmDataInfo != null)
　　　　　　{
// Yes saves the memo through メモ更新, No discards it, and Cancel stops the whole action before
// anything is closed.
　　　　　　　　if (this.frmDataInfo.IsMemoEdit)
　　　　　　　　{
　　　　　　　　　　string msg = "メモの内容が変更されています。\n更新しますか？";
　　　　　　　　　　System.Windows.Forms.DialogResult resultBox = System.Windows.Forms.MessageBox.Show(this.frmDataInfo, msg, "確認", System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Question);
　　　　　　　　　　if (resultBox == System.Windows.Forms.DialogResult.Cancel)
　　　　　　　　　　{
　　　　　　　　　　　　return;
　　　　　　　　　　}
　　　　　　　　　　else if (resultBox == System.Windows.Forms.DialogResult.Yes)
　　　　　　　　　　{
　　　　　　　　　　　　メモ更新(this.frmDataInfo.txtMemo.Text);
　　　　　　　　　　}
　　　　　　　　}
　　　　　　　　this.frmDataInfo.Close();
　　　　　　}
　　　　　　if (this.frmAnyInfoEntry != null)
　　　　　　{
　　　　　　　　this.frmAnyInfoEntry.Close();
　　　　　　}

// The map centre is read from the page values center_lon and center_lat and passed to the form as
// longitude, then latitude.
　　　　　　Lon = clsCommonFunc.CDbl(await WebView2_GetValue(this.wv2Disp, "center_lon"));
　　　　　　Lat = clsCommonFunc.CDbl(await WebView2_GetValue(this.wv2Disp, "center_lat"));
　　　　　　this.frmAnyInfoEntry = new frm任意情報登録(this, Lon, Lat);
　　　　　　this.frmAnyInfoEntry.Show();
// The mode flag and the disabled button mark an entry as in progress. The page is told through
// lblentryflag and a click on entrymode.
　　　　　　this.blnAnyEntryMode = true;
　　　　　　this.btn任意情報追加.Enabled = false;

　　　　　　await WebView2_SetValue(this.wv2Disp, "lblentryflag", "TRUE");
　　　　　　await WebView2_Click(this.wv2Disp, "entrymode");
　　　}

　　　public async void 任意情報追加中止()
　　　{
// Sets lblentryflag to FALSE and clicks entrymode so the page leaves entry mode; only the page is
// changed here.
　　　　　　await WebView2_SetValue(this.wv2Disp, "lblentryflag", "FALSE");
　　　　　　await WebView2_Click(this.wv2Disp, "entrymode");
　　　}

　　　private async void txt範囲_Validating(object sender, System.ComponentModel.CancelEventArgs e)
　　　{
// e.Cancel is set before the first await. This matters because an async void handler hands control
// back to WinForms once an await yields, and a later change would come too late. Empty input
// returns early and skips VerifyLabelMoveExecute; a value under 1 is rejected but still reaches
// it.
　　　　　　if (this.txt範囲.Text == "")
　　　　　　{
　　　　　　　　System.Windows.Forms.MessageBox.Show("プロットする範囲を指定してください。", "メッセージ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
　　　　　　　　e.Cancel = true;
　　　　　　　　return;
　　　　　　}
　　　　　　else
　　　　　　{
　　　　　　　　if (clsCommonFunc.CDbl(this.txt範囲.Text) < (float)1.0)
　　　　　　　　{
　　　　　　　　　　System.Windows.Forms.MessageBox.Show("プロットする範囲が小さすぎます。\n1km四方以上で指定してください。", "メッセージ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
　　　　　　　　　　e.Cancel = true;
　　　　　　　　}
　　　　　　}

　　　　　　//プロセスモードを更新しないと、機能側の状態とWeb側の状態が異なったままになる
　　　　　　await VerifyLabelMoveExecute();
　　　}

　　　private void txt範囲_Validated(object sender, System.EventArgs e)
　　　{
// 範囲が変わらないときは再表示しない（monoは閉じるときに全部の入力欄を検証するので、再表示中で閉じられなくなる）
　　　　　　if (this.dblAreaDist == clsCommonFunc.CDbl(this.txt範囲.Text) / 2)
　　　　　　　　return;
　　　　　　this.dblAreaDist = clsCommonFunc.CDbl(this.txt範囲.Text);
　　　　　　this.dblAreaDist = this.dblAreaDist / 2;

　　　　　　RefreshView();
　　　}

　　　public async void ポップアップ制御(bool blnShowFlag)
　　　{
// popupid is set first so that showpopup or closepopup acts on strInfoID. The state, 1 for shown
// and 0 for closed, is then stored for the selected item through ChangePopUpState.
　　　　　　await WebView2_SetValue(this.wv2Disp, "popupid", this.strInfoID);

　　　　　　byte bytState;
　　　　　　if (blnShowFlag == true)
　　　　　　{
　　　　　　　　await WebView2_Click(this.wv2Disp, "showpopup");
　　　　　　　　bytState = 1;
　　　　　　}
　　　　　　else
　　　　　　{
　　　　　　　　await WebView2_Click(this.wv2Disp, "closepopup");
　　　　　　　　bytState = 0;
　　　　　　}
// The stored state is keyed by the strSel fields of the current selection, so those fields must
// already describe the item whose label was toggled.
　　　　　　ChangePopUpState(this.strSelKind, this.strSelNo1, this.strSelNo2,  this.strSelNo3, this.strSelNo4, bytState);
　　　}

　　　public void 凡例設定()
　　　{
// Each legend label is set up from its icon number in rstSetting.
　　　　　　凡例設定Sub(this.lblStdMark, clsCommonFunc.CInt(this.rstSetting["標準地アイコン"]));
　　　　　　凡例設定Sub(this.lblRefMark, clsCommonFunc.CInt(this.rstSetting["公示地アイコン"]));
　　　　　　凡例設定Sub(this.lblKjMark, clsCommonFunc.CInt(this.rstSetting["基準地アイコン"]));
　　　　　　凡例設定Sub(this.lblJireiMark, clsCommonFunc.CInt(this.rstSetting["事例アイコン"]));
　　　　　　凡例設定Sub(this.lblAnyMark, clsCommonFunc.CInt(this.rstSetting["任意アイコン"]));
　　　}

　　　private void itmPopUp_Click(object sender, System.EventArgs e)
　　　{
　　　　　　bool blnShowFlag = false;

// The menu text acts as the toggle: "情報ラベルを表示" shows the label, and any other text closes it.
　　　　　　if (this.itmPopUp.Text == "情報ラベルを表示")
　　　　　　　　blnShowFlag = true;

　　　　　　ポップアップ制御(blnShowFlag);
　　　}

　　　private void itmShowDetail_Click(object sender, System.EventArgs e)
　　　{
// Opens the detail view for the item recorded in the strSel fields.
　　　　　　ShowDataInfo(this.strSelKind, this.strSelNo1, this.strSelNo2, this.strSelNo3, this.strSelNo4);
　　　}
}
