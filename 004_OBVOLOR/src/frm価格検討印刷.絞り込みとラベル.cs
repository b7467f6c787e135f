/*
 * Runs the narrowing, legend and information-label features of the price-review print form,
 * keeping its state in database tables and redrawing through RefreshView. Narrowing first clears
 * and then sets the 選択 flag in tbl価格検討印刷選択. 絞り込み条件表示_相続税 then reads the single saved condition row
 * and builds a readable summary with the CreateBetweenWord and CreateSignedBetweenWord helpers.
 * Label visibility is stored per record in a ポップアップ表示 column. AllLabelViewChange sets that column
 * for a square area across several tables, and GetPopupState reads it for one marker so that
 * ShowMarkerMenu can offer show or hide. The other handlers guard label-move mode, form closing,
 * input ranges and the embedded browser.
 */
using System;
using MelsaLix;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;

public partial class frm価格検討印刷 : Form
{
    /// <summary>
    /// 凡例の表示
    /// </summary>
    /// <param name="lblTarget"></param>
    /// <param name="intValue"></param>
    public void 凡例設定Sub(Label lblTarget, int intValue)
    {
        // 0基底に変更
        intValue -= 1;

        // 行
        int intY = intValue / 3;
        // 列
        int intX = intValue % 3;

        // The 1-based legend number is placed on a 3-column grid: the column picks the symbol and
        // the row picks the colour. For 5, the index becomes 4, which is row 1 and column 1,
        // giving a blue ▲. For 0, the index -1 gives row 0 and column -1 under C# truncating
        // division, so only the red colour is set and the text is unchanged.
        switch (intX)
        {
            case 0:
                lblTarget.Text = "●";
                break;
            case 1:
                lblTarget.Text = "▲";
                break;
            case 2:
                lblTarget.Text = "■";
                break;
            default:
                break;
        }

        // Only rows 0 to 4 have a colour, so only values 1 to 15 set both symbol and colour. For
        // 16, row 5 has no case: the symbol becomes ● and the label keeps its previous ForeColor.
        switch (intY)
        {
            case 0:
                lblTarget.ForeColor = clsCommonFunc.CColor("FF0000");
                break;
            case 1:
                lblTarget.ForeColor = clsCommonFunc.CColor("0000FF");
                break;
            case 2:
                lblTarget.ForeColor = clsCommonFunc.CColor("00A400");
                break;
            case 3:
                lblTarget.ForeColor = clsCommonFunc.CColor("FFAA25");
                break;
            case 4:
                lblTarget.ForeColor = clsCommonFunc.CColor("AA001B");
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Narrows the selection in two statements: every row is reset to unselected, then the rows
    /// matching strWhereSQL are set to selected, so an empty condition selects all rows. The reset
    /// must run first, or rows selected by an earlier narrowing would stay selected. If the
    /// database cannot be opened the flags stay as they were, but the view and the condition
    /// summary are still redrawn.
    /// </summary>
    private void 絞り込み再表示(string strWhereSQL)
    {
        string strSQL;
        clsDBCntl dbcntl = new clsDBCntl();
        if (dbcntl.OpenDB(clsConst.MainDBFName()))
        {
            strSQL = "UPDATE tbl価格検討印刷選択 SET 選択 = FALSE;";
            dbcntl.Execute(strSQL);

            // The condition arrives without the WHERE keyword, which is added here only when the
            // condition is non-empty, because it is appended directly after SET 選択 = TRUE.
            if (strWhereSQL != "")
            {
                strWhereSQL = " WHERE " + strWhereSQL;
            }
            strSQL = "UPDATE tbl価格検討印刷選択 SET 選択 = TRUE" + strWhereSQL;
            dbcntl.Execute(strSQL);

            dbcntl.CloseDB();
        }


        RefreshView();
        絞り込み条件表示();
    }



    /// <summary>
    /// Leaves label-move mode without registering the moved positions, unlike btn決定_Click, which
    /// passes true as the second argument, and then redraws. The flag is set before the await, so a
    /// second click that arrives while the mode change runs returns at once.
    /// </summary>
    private async void btn中止_Click(object sender, System.EventArgs e)
    {
        // 重複クリック防止
        if (blnBtnClick)
        {
            return;
        }
        blnBtnClick = true;


        // ラベル移動モード中ならば解除
        await ChangeLabelMoveMode(false);
        RefreshView();
    }

    private void btnAllLabelShow_Click(object sender, System.EventArgs e)
    {
        string strMessage = "";

        // The message shows dblAreaDist * 2 as the side length because AllLabelViewChange reaches
        // dblAreaDist on each side of the centre; for example, 1.5 is shown as about 3 km square.
        strMessage = string.Format("データの件数が多いと表示に時間がかかる場合があります。\n\n{0}「{1}」を中心に約{2}km四方の地点の情報ラベルを表示してよろしいですか？", clsConst.TargetDataName(), strBaseNo1, dblAreaDist * 2);

        // Answering No returns before any ポップアップ表示 flag is written.
        if (MessageBox.Show(strMessage, "ラベル表示の確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
        {
            return;
        }

        AllLabelViewChange(true);
    }

    private void btnAllLabelHide_Click(object sender, System.EventArgs e)
    {
        string strMessage = "";

        // Same square as the show handler; only the confirmation text and the flag value passed on
        // differ.
        strMessage = string.Format("{0}「{1}」を中心に約{2}km四方の地点の情報ラベルを非表示にしてよろしいですか？", clsConst.TargetDataName(), strBaseNo1, dblAreaDist * 2);

        if (MessageBox.Show(strMessage, "ラベル非表示の確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
        {
            return;
        }

        AllLabelViewChange(false);
    }


    /// <summary>
    /// Registers the moved label positions, leaves label-move mode, then redraws. As in
    /// btn中止_Click, the click flag is set before the await to stop repeated clicks.
    /// </summary>
    private async void btn決定_Click(object sender, System.EventArgs e)
    {
        // 重複クリック防止
        if (blnBtnClick)
        {
            return;
        }
        blnBtnClick = true;

        // ラベル移動位置を登録し移動モードを解除
        await ChangeLabelMoveMode(false, true);
        RefreshView();
    }

    private void 絞り込み条件表示()
    {
        絞り込み条件表示_相続税();
    }

    /// <summary>
    /// Builds the one-line summary of the saved narrowing conditions from the row in tbl価格検討絞込条件
    /// whose キー is "1". Each 条件… flag column enables one clause, and a clause is added only when
    /// its text is non-empty. Clauses are joined with "、". The label shows なし when the table, the
    /// row or every clause is missing. The group box title gets the いずれか/すべて suffix only when at
    /// least one clause was added.
    /// </summary>
    private void 絞り込み条件表示_相続税()
    {
        string[] arrKey = { "キー" };
        string[] arrValue = { "1" };
        clsRecordset rst = new clsRecordset();
        string 条件 = "なし";
        List<string> Wメッセージ = new List<string>();
        clsCityCode cCity = new clsCityCode();
        clsCode cCode = new clsCode();

        cCity.SetDB(clsConst.MainDBFName());
        cCode.SetDB(clsConst.MainDBFName());

        gbx条件表示.Text = "取引事例 絞り込み条件";

        if (rst.SetDB(clsConst.MainDBFName()))
        {
            if (rst.SetDataTable("tbl価格検討絞込条件") != null)
            {
                rst.SetPrimaryKey(arrKey);
                if (rst.FindRecord(arrValue) != null)
                {
                    // A 条件 value of "OR" reads as いずれか; any other value, including an empty one,
                    // reads as すべて.
                    string where条件 = "(" + (rst["条件"].ToString() == "OR" ? "いずれか" : "すべて") + "の条件を満たす)";
                    if (clsCommonFunc.CBln(rst["条件市区町村"]))
                    {
                        string Z市区町村 = "";
                        // Up to three 県コード columns are merged with StringCombine using "、" as the
                        // separator.
                        for (int i = 0; i < 3; i++)
                        {
                            string 市区町村 = rst["県コード" + (i + 1)].ToString();
                            Z市区町村 = clsCommonFunc.StringCombine(Z市区町村, 市区町村, "、");
                        }

                        if (Z市区町村 != "")
                        {
                            Wメッセージ.Add(string.Format("市区町村({0})", Z市区町村));
                        }
                    }

                    if (clsCommonFunc.CBln(rst["条件所在地番"]))
                    {
                        string Z所在地 = "";
                        for (int i = 0; i < 5; i++)
                        {
                            Z所在地 = clsCommonFunc.StringCombine(Z所在地, rst["所在地番" + (i + 1)].ToString(), "、");
                        }

                        if (Z所在地 != "")
                        {
                            Wメッセージ.Add(string.Format("所在地・地番({0})", Z所在地));
                        }
                    }

                    if (clsCommonFunc.CBln(rst["条件事情補正"]))
                    {
                        // マイナスも絞込み対象にするため、符号無しに変更
                        string param0 = "事情補正(事情無のみ)";
                        // A range is shown only when 事情補正有無 is 1; otherwise the fixed "none" text
                        // is kept. The signed helper keeps zero and negative bounds, so -10 and 20
                        // with "0.#" and "%" give 事情補正(-10%～20%).
                        if (clsCommonFunc.CInt(rst["事情補正有無"]) == 1)
                        {
                            param0 = CreateSignedBetweenWord("事情補正", rst["事情補正1"], rst["事情補正2"], "0.#", "%");
                        }

                        if (param0 != "")
                        {
                            Wメッセージ.Add(param0);
                        }
                    }

                    if (clsCommonFunc.CBln(rst["条件類型"]))
                    {
                        string 類型 = "";

                        // Code "9" is not looked up and gets a fixed text. Every other code is
                        // resolved through code group 52's 内容 column.
                        if (rst["類型"].ToString() == "9")
                        {
                            類型 = "底地以外";
                        }
                        else
                        {
                            類型 = cCode.Value("52", rst["類型"].ToString(), "内容");
                        }

                        if (類型 != "")
                        {
                            Wメッセージ.Add(string.Format("類型({0})", 類型));
                        }
                    }

                    if (clsCommonFunc.CBln(rst["条件最寄駅"]))
                    {
                        string Z最寄駅 = "";
                        string 駅名 = "";
                        for (int i = 0; i < 3; i++)
                        {
                            駅名 = rst["最寄駅" + (i + 1)].ToString();

                            if (駅名 != "")
                            {
                                string stri = "駅距離" + (i + 1);
                                // A distance is appended only when a station name exists and the
                                // distance is positive; a numeric 1200 prints as 1,200m以内.
                                if (clsCommonFunc.CDbl(rst[stri]) > 0)
                                {
                                    駅名 = string.Format("{0}から{1:#,##0}m以内", 駅名, rst[stri]);
                                }
                            }

                            Z最寄駅 = clsCommonFunc.StringCombine(Z最寄駅, 駅名, "、");
                        }

                        if (Z最寄駅 != "")
                        {
                            Wメッセージ.Add(string.Format("最寄駅({0})", Z最寄駅));
                        }
                    }

                    if (clsCommonFunc.CBln(rst["条件推定価格"]))
                    {
                        string param0 = CreateBetweenWord("推定価格", rst["推定価格1"], rst["推定価格2"], "#,##0", "円/㎡");

                        if (param0 != "")
                        {
                            Wメッセージ.Add(param0);
                        }
                    }

                    if (clsCommonFunc.CBln(rst["条件幅員"]))
                    {
                        string param0 = CreateBetweenWord("幅員", rst["幅員1"], rst["幅員2"], "", "m");

                        if (param0 != "")
                        {
                            Wメッセージ.Add(param0);
                        }
                    }

                    if (clsCommonFunc.CBln(rst["条件土地種別"]))
                    {
                        string Z土地種別 = "";
                        string 土地種別 = "";
                        for (int i = 0; i < 5; i++)
                        {
                            // Codes 1 to 5 have fixed names. Any other value, including an empty
                            // column, is looked up in code group 51.
                            switch (rst["土地種別" + (i + 1)].ToString())
                            {
                                case "1":
                                    土地種別 = "住宅地";
                                    break;
                                case "2":
                                    土地種別 = "商業地";
                                    break;
                                case "3":
                                    土地種別 = "工業地";
                                    break;
                                case "4":
                                    土地種別 = "宅地見込地";
                                    break;
                                case "5":
                                    土地種別 = "その他";
                                    break;
                                default:
                                    土地種別 = cCode.Value("51", rst["土地種別" + (i + 1)].ToString(), "内容");
                                    break;
                            }

                            Z土地種別 = clsCommonFunc.StringCombine(Z土地種別, 土地種別, "、");
                        }


                        if (Z土地種別 != "")
                        {
                            Wメッセージ.Add(string.Format("土地種別({0})", Z土地種別));
                        }
                    }

                    if (clsCommonFunc.CBln(rst["条件整理番号"]))
                    {
                        string 整理番号 = rst["整理番号"].ToString();
                        string 整理番号範囲;
                        // Equal bounds, compared as longs, show one number; 5 and 5 give "5",
                        // while 5 and 12 give "5～12". The "#" format prints nothing for a numeric
                        // zero. The result is then joined after the 整理番号 column with "-".
                        if (clsCommonFunc.CLng(rst["整理番号1"]) == clsCommonFunc.CLng(rst["整理番号2"]))
                        {
                            整理番号範囲 = string.Format("{0:#}", rst["整理番号1"]);
                        }
                        else
                        {
                            整理番号範囲 = string.Format("{0}～{1}", rst["整理番号1"], rst["整理番号2"]);
                        }

                        整理番号 = clsCommonFunc.StringCombine(整理番号, 整理番号範囲, "-");

                        if (整理番号 != "")
                        {
                            Wメッセージ.Add(string.Format("整理番号({0})", 整理番号));
                        }
                    }

                    if (clsCommonFunc.CBln(rst["条件事例番号"]))
                    {
                        string S事例番号 = rst["事例番号"].ToString();
                        string 事例番号範囲;
                        // Same single-or-range rule as 整理番号, applied to the 事例番号 columns.
                        if (clsCommonFunc.CLng(rst["事例番号1"]) == clsCommonFunc.CLng(rst["事例番号2"]))
                        {
                            事例番号範囲 = string.Format("{0:#}", rst["事例番号1"]);
                        }
                        else
                        {
                            事例番号範囲 = string.Format("{0}～{1}", rst["事例番号1"], rst["事例番号2"]);
                        }

                        S事例番号 = clsCommonFunc.StringCombine(S事例番号, 事例番号範囲, "-");

                        if (S事例番号 != "")
                        {
                            Wメッセージ.Add(string.Format("事例番号({0})", S事例番号));
                        }
                    }

                    if (clsCommonFunc.CBln(rst["条件取引時点"]))
                    {
                        // Both numeric bounds are first turned into yyyy/MM/dd text, so
                        // CreateBetweenWord copies them through its date branch. Equal dates print
                        // only once.
                        string param0 = CreateBetweenWord("取引時点", clsCommonFunc.NumToDateString(clsCommonFunc.CLng(rst["取引時点1"]), "yyyy/MM/dd"), clsCommonFunc.NumToDateString(clsCommonFunc.CLng(rst["取引時点2"]), "yyyy/MM/dd"), "");

                        if (param0 != "")
                        {
                            Wメッセージ.Add(param0);
                        }
                    }

                    if (clsCommonFunc.CBln(rst["条件区域"]))
                    {
                        string 区域 = rst["区域"].ToString();

                        if (区域 != "")
                        {
                            Wメッセージ.Add(string.Format("区域区分({0})", 区域));
                        }
                    }

                    if (clsCommonFunc.CBln(rst["条件用途地域"]))
                    {
                        string Z用途地域 = "";
                        for (int i = 0; i < 3; i++)
                        {
                            string 用途地域 = rst["用途地域" + (i + 1)].ToString();
                            Z用途地域 = clsCommonFunc.StringCombine(Z用途地域, 用途地域, "、");
                        }

                        if (Z用途地域 != "")
                        {
                            string 用途一致 = "";
                            // When 用途一致 is false, the listed zones are the excluded ones, which is
                            // shown by appending 以外.
                            if (!clsCommonFunc.CBln(rst["用途一致"]))
                            {
                                用途一致 = "以外";
                            }

                            Wメッセージ.Add(string.Format("用途地域({0}{1})", Z用途地域, 用途一致));
                        }
                    }

                    if (clsCommonFunc.CBln(rst["条件地目"]))
                    {
                        string 地目 = rst["地目"].ToString();

                        if (地目 != "")
                        {
                            Wメッセージ.Add(string.Format("地目 ({0})", 地目));
                        }
                    }

                    if (clsCommonFunc.CBln(rst["条件地積"]))
                    {
                        string param0 = CreateBetweenWord("地積", rst["地積1"], rst["地積2"], "#,##0.##", "㎡");

                        if (param0 != "")
                        {
                            Wメッセージ.Add(param0);
                        }
                    }

                    if (clsCommonFunc.CBln(rst["条件公共施設"]))
                    {
                        string 施設 = rst["公共施設名"].ToString();
                        // The distance is added only when a facility name is set and the distance
                        // is positive; otherwise the name alone is shown.
                        if (施設 != "" && clsCommonFunc.CDbl(rst["公共施設距離"]) > 0)
                        {
                            施設 = string.Format("{0}から{1:#,##0}m以内", 施設, rst["公共施設距離"]);
                        }

                        if (施設 != "")
                        {
                            Wメッセージ.Add(string.Format("公共施設({0})", 施設));
                        }
                    }

                    if (clsCommonFunc.CBln(rst["条件その他施設"]))
                    {
                        string 施設 = rst["その他施設名"].ToString();
                        if (施設 != "" && clsCommonFunc.CDbl(rst["その他施設距離"]) > 0)
                        {
                            施設 = string.Format("{0}から{1:#,##0}m以内", 施設, rst["その他施設距離"]);
                        }

                        if (施設 != "")
                        {
                            Wメッセージ.Add(string.Format("その他施設({0})", 施設));
                        }
                    }

                    if (clsCommonFunc.CBln(rst["条件取引総額"]))
                    {
                        string param0 = CreateBetweenWord("取引総額", rst["取引総額1"], rst["取引総額2"], "#,##0", "円");

                        if (param0 != "")
                        {
                            Wメッセージ.Add(param0);
                        }
                    }

                    if (clsCommonFunc.CBln(rst["条件土地単価"]))
                    {
                        string param0 = CreateBetweenWord("土地価格", rst["土地単価1"], rst["土地単価2"], "#,##0", "円/㎡");

                        if (param0 != "")
                        {
                            Wメッセージ.Add(param0);
                        }
                    }

                    if (clsCommonFunc.CBln(rst["条件建物単価"]))
                    {
                        string param0 = CreateBetweenWord("建物価格", rst["建物単価1"], rst["建物単価2"], "#,##0", "円/㎡");

                        if (param0 != "")
                        {
                            Wメッセージ.Add(param0);
                        }
                    }

                    if (clsCommonFunc.CBln(rst["条件取引価格"]))
                    {
                        string param0 = CreateBetweenWord("取引価格", rst["取引価格1"], rst["取引価格2"], "#,##0", "円/㎡");

                        if (param0 != "")
                        {
                            Wメッセージ.Add(param0);
                        }
                    }

                    if (clsCommonFunc.CBln(rst["条件指定容積率"]))
                    {
                        string param0 = CreateBetweenWord("指定容積率", rst["指定容積率1"], rst["指定容積率2"], "#,##0", "%");

                        if (param0 != "")
                        {
                            Wメッセージ.Add(param0);
                        }
                    }

                    if (clsCommonFunc.CBln(rst["条件基準容積率"]))
                    {
                        string param0 = CreateBetweenWord("基準容積率", rst["基準容積率1"], rst["基準容積率2"], "#,##0", "%");


                        if (param0 != "")
                        {
                            Wメッセージ.Add(param0);
                        }
                    }

                    // The suffix is added to the title reset earlier in this method, so it does
                    // not pile up across calls.
                    if (Wメッセージ.Count > 0)
                    {
                        条件 = string.Join("、", Wメッセージ.ToArray());

                        gbx条件表示.Text = gbx条件表示.Text + where条件;
                    }
                }
            }
            rst.CloseDB();
        }

        // Runs even if the database could not be opened, in which case the label shows なし.
        lbl絞込条件.Text = 条件;
    }

    private string CreateBetweenWord(string strName, object objMin, object objMax)
    {
        // The short overloads default the format and unit to empty strings.
        return CreateBetweenWord(strName, objMin, objMax, "", "");
    }

    private string CreateBetweenWord(string strName, object objMin, object objMax, string strFormat)
    {
        return CreateBetweenWord(strName, objMin, objMax, strFormat, "");
    }

    /// <summary>
    /// Formats a pair of bounds as name(min～max). A bound that parses as a date is copied as its
    /// text. Otherwise it is printed with strFormat and strUnit only when its number is above zero,
    /// so 0 or blank means an open end. For example, 100 and 500 with "#,##0" and "円" give
    /// name(100円～500円), 0 and 500 give name(～500円), and 0 and 0 give an empty string, so the caller
    /// adds no clause.
    /// </summary>
    private string CreateBetweenWord(string strName, object objMin, object objMax, string strFormat, string strUnit)
    {
        DateTime dtt;

        string param0 = "";
        if (DateTime.TryParse(objMin.ToString(), out dtt))
        {
            param0 = objMin.ToString();
        }
        else
        {
            if (clsCommonFunc.CDbl(objMin) > 0)
            {
                param0 = string.Format("{0:" + strFormat + "}" + strUnit, objMin);
            }
        }

        // The upper part is added only when the bounds differ as text, so equal bounds print a
        // single value.
        if (objMin.ToString() != objMax.ToString())
        {
            param0 = param0 + "～";
            if (DateTime.TryParse(objMax.ToString(), out dtt))
            {
                param0 = param0 + objMax.ToString();
            }
            else
            {
                if (clsCommonFunc.CDbl(objMax) > 0)
                {
                    param0 = param0 + string.Format("{0:" + strFormat + "}" + strUnit, objMax);
                }
            }
        }

        // The name is wrapped around the text only when there is text, which lets callers test the
        // result for emptiness.
        if (param0 != "")
        {
            param0 = string.Format("{0}({1})", strName, param0);
        }

        return param0;
    }

    private string CreateSignedBetweenWord(string strName, object objMin, object objMax)
    {
        return CreateSignedBetweenWord(strName, objMin, objMax, "", "");
    }

    /// <summary>
    /// Rejects an empty entry and any value outside 0.5 to 2.5 inclusive. Setting Cancel keeps
    /// focus in the box until a valid value is entered.
    /// </summary>
    private void 倍率入力チェック(object sender, System.ComponentModel.CancelEventArgs e)
    {
        // ========================================
        // 機　　能： 倍率コントロールの入力チェック
        // 引き　数： Sender　As Object,Cancel As CancelEventArgs
        // 戻り　値： なし
        // 備　　考： 0.5 - 2.5　の範囲で入力して下さい。
        // ========================================

        uclExTextBox uclTmp;

        uclTmp = (uclExTextBox)sender;

        // 必須チェック
        if (uclTmp.Text == "")
        {
            MessageBox.Show("省略できません。", "メッセージ", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            e.Cancel = true;
            return;
        }

        // 範囲チェック
        if (clsCommonFunc.CDbl(uclTmp.Text) < 0.5 || clsCommonFunc.CDbl(uclTmp.Text) > 2.5)
        {
            MessageBox.Show("入力した値が範囲外です。\n0.5～2.5の範囲で指定して下さい。", "メッセージ", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            e.Cancel = true;
            return;
        }
    }

    /// <summary>
    /// Refuses to close until the view has loaded. If the user agrees to abandon an
    /// arbitrary-information entry, the open child windows are closed and their references cleared.
    /// </summary>
    private void frm価格検討印刷_FormClosing(object sender, FormClosingEventArgs e)
    {
        // 画面が読み込まれていない場合は処理しない
        if (!blnRefreshFlag)
        {
            e.Cancel = true;
            return;
        }

        if (blnAnyEntryMode)
        {
            // The question is asked only during entry mode, and No keeps the form open.
            if (MessageBox.Show("任意情報の登録中です。\n登録を中止して画面を閉じてよろしいですか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                e.Cancel = true;
                return;
            }
        }

        if (frmAnyInfoEntry != null)
        {
            frmAnyInfoEntry.Close();
            blnAnyEntryMode = false;
            frmAnyInfoEntry = null;
        }

        if (frmDataInfo != null)
        {
            frmDataInfo.Close();
            frmDataInfo = null;
        }
    }

    private string CreateSignedBetweenWord(string strName, object objMin, object objMax, string strFormat)
    {
        return CreateSignedBetweenWord(strName, objMin, objMax, strFormat, "");
    }

    private void btnDefault_Click(object sender, System.EventArgs e)
    {
        // Restores the screen-size-based magnification defaults in the two magnification boxes.
        印刷拡張初期値設定();
    }

    private void optPanelStyle_CheckedChanged(object sender, System.EventArgs e)
    {
        RefreshView();
    }

    private void txtTitle_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
        // More than 20 characters cancels validation and keeps focus in the title box.
        if ((txtTitle.Text.Length > 20))
        {
            MessageBox.Show("タイトルは20文字いないで指定してください。", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            e.Cancel = true;
        }
    }

    private void wv2Disp_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
    {
        // Logs success or the WebErrorStatus. The signal below is sent in both cases, so a waiter
        // is released even when navigation fails.
        if (e.IsSuccess)
        {
            Console.WriteLine("complete");
        }
        else
        {
            Console.WriteLine(e.WebErrorStatus);
        }

        // The event stays set until the next navigation resets it (SetNavigate), so a waiter that
        // wakes late still passes.
        if (!condition.IsSet) condition.Signal();
    }

    private void wbrDisp_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
    {
        // F5 で再表示
        if (e.KeyCode == Keys.F5)
        {
            // Marking F5 as an input key lets the browser control receive it, and the refresh runs
            // through the same path as the refresh button.
            e.IsInputKey = true;

            btn再表示_Click(sender, EventArgs.Empty);
            return;
        }

        // Every other key is also marked as an input key, so keys reach the browser control
        // instead of being handled as form dialog keys.
        e.IsInputKey = true;
    }

    /// <summary>
    /// Unlike CreateBetweenWord, there is no date test and no above-zero test: any non-empty bound
    /// is formatted, so zero and negative values appear. An empty lower bound with an upper bound
    /// of 20 and "%" gives name(～20%).
    /// </summary>
    private string CreateSignedBetweenWord(string strName, object objMin, object objMax, string strFormat, string strUnit)
    {
        string param0 = "";
        if (objMin.ToString() != "")
        {
            param0 = string.Format("{0:" + strFormat + "}" + strUnit, objMin);
        }

        if (objMin.ToString() != objMax.ToString())
        {
            param0 = param0 + "～";
            if (objMax.ToString() != "")
            {
                param0 = param0 + string.Format("{0:" + strFormat + "}" + strUnit, objMax);
            }
        }

        if (param0 != "")
        {
            param0 = string.Format("{0}({1})", strName, param0);
        }

        return param0;
    }

    /// <summary>
    /// The menu item text reflects the marker's current ポップアップ表示 state, so the same item shows or
    /// hides the label. The menu opens at the cursor's screen position.
    /// </summary>
    private void ShowMarkerMenu(string strKind, string strNo1, string strNo2, string strNo3, string strNo4)
    {
        // カーソル位置取り出し
        Point mouse_point = Cursor.Position;

        this.itmPopUp.Text = "情報ラベルを表示";
        if (GetPopupState(strKind, strNo1, strNo2, strNo3, strNo4))
        {
            this.itmPopUp.Text = "情報ラベルを非表示";
        }

        // メニューの表示位置変更
        mnuMarker.Show(mouse_point);
    }

    /// <summary>
    /// SQL文字列リテラル用にシングルクォートをエスケープ
    /// </summary>
    /// <param name="strValue"></param>
    /// <returns></returns>
    private static string SqlText(string strValue)
    {
        // Null becomes an empty string, and each single quote is doubled, so a'b becomes a''b for
        // use inside a quoted SQL literal.
        return (strValue ?? "").Replace("'", "''");
    }

    /// <summary>
    /// ラベル表示フラグ取出し
    /// </summary>
    /// <param name="strKind"></param>
    /// <param name="strNo1"></param>
    /// <param name="strNo2"></param>
    /// <param name="strNo3"></param>
    /// <param name="strNo4"></param>
    /// <returns></returns>
    private bool GetPopupState(string strKind, string strNo1, string strNo2, string strNo3, string strNo4)
    {
        // Reads the ポップアップ表示 flag for one marker, choosing the table and key from a
        // single-character kind. The result is true only when the record is found and the flag is
        // 1. A null kind, a multi-character kind, an unlisted character or a failed open all
        // return false.
        clsRecordset rst = new clsRecordset();

        bool blnResult = false;

        if (rst.SetDB(clsConst.MainDBFName()))
        {
            if (strKind != null)
            {
                int intLen = strKind.Length;

                if (intLen == 1)
                {
                    switch (strKind[0])
                    {
                        case '事':
                            string[] arrKey = { "カード番号１", "カード番号２", "区分" };
                            string[] arrValue = { strNo1, strNo2, strNo3 };

                            rst.SetDataTable("tbl価格検討印刷選択");
                            rst.SetPrimaryKey(arrKey);

                            if (rst.FindRecord(arrValue) != null)
                            {
                                if (clsCommonFunc.CInt(rst["ポップアップ表示"]) == 1)
                                {
                                    blnResult = true;
                                }
                            }

                            break;
                        case '任':
                            string[] arrKey1 = { "タイトル" };
                            string[] arrValue1 = { strNo1 };

                            rst.SetDataTable("tbl任意情報");
                            rst.SetPrimaryKey(arrKey1);

                            if (rst.FindRecord(arrValue1) != null)
                            {
                                if (clsCommonFunc.CInt(rst["ポップアップ表示"]) == 1)
                                {
                                    blnResult = true;
                                }
                            }

                            break;
                        case '公':
                        case '基':
                        case '調':
                            string strSQL, strKubun;
                            string[] arrKey2, arrValue2;

                            // '調' falls into the same branch as '基' and is looked up as 基準地.
                            strKubun = strKind == "公" ? "公示地" : "基準地";

                            arrKey2 = new string[] { "区分", "番号１", "番号２", "番号３" };
                            arrValue2 = new string[] { strKubun, strNo1, strNo2, strNo3 };

                            // The query is narrowed to the one record. Text keys go through
                            // SqlText, and 番号３ is inserted unquoted as its CLng value. FindRecord
                            // then locates that record with the four-part key.
                            strSQL = string.Format("SELECT * FROM 公基カード WHERE 番号１ = '{0}' AND 番号２ = '{1}' AND 番号３ = {2} AND 区分 = '{3}'", SqlText(strNo1), SqlText(strNo2), clsCommonFunc.CLng(strNo3), strKind == "公" ? "公示地" : "基準地");

                            rst.SetDataTable("公基カード", strSQL);
                            rst.SetPrimaryKey(arrKey2);

                            if (rst.FindRecord(arrValue2) != null)
                            {
                                if (clsCommonFunc.CInt(rst["ポップアップ表示"]) == 1)
                                {
                                    blnResult = true;
                                }
                            }

                            break;
                        case '標':
                            string[] arrKey3 = { "価格時点", "標準地番号" };
                            // The key's year comes from clsConst.DataYear, the same value used in
                            // the query.
                            string[] arrValue3 = { clsConst.DataYear().ToString(), strNo1 };

                            string strSQL2 = string.Format("SELECT * FROM 標準地 WHERE 価格時点 = {0} AND 標準地番号 = '{1}'", clsConst.DataYear(), SqlText(strNo1));

                            rst.SetDataTable("標準地", strSQL2);
                            rst.SetPrimaryKey(arrKey3);

                            if (rst.FindRecord(arrValue3) != null)
                            {
                                if (clsCommonFunc.CInt(rst["ポップアップ表示"]) == 1)
                                {
                                    blnResult = true;
                                }
                            }

                            break;
                        case '代':
                            string[] arrKey4 = { "番号１", "番号２", "番号３" };
                            string[] arrValue4 = { strNo1, strNo2, strNo3 };

                            // '代' reads tbl比準連結公示地 and '指' reads tbl比準連結基準地, both keyed by 番号１ to
                            // 番号３.
                            rst.SetDataTable("tbl比準連結公示地");
                            string strSQL3 = string.Format("SELECT * FROM tbl比準連結公示地 WHERE 番号１ = '{0}' AND 番号２ = '{1}' AND 番号３ = {2}", SqlText(strNo1), SqlText(strNo2), clsCommonFunc.CLng(strNo3));

                            rst.SetDataTable("tbl比準連結公示地", strSQL3);
                            rst.SetPrimaryKey(arrKey4);

                            if (rst.FindRecord(arrValue4) != null)
                            {
                                if (clsCommonFunc.CInt(rst["ポップアップ表示"]) == 1)
                                {
                                    blnResult = true;
                                }
                            }

                            break;
                        case '指':
                            string[] arrKey5 = { "番号１", "番号２", "番号３" };
                            string[] arrValue5 = { strNo1, strNo2, strNo3 };
                            string strSQL4 = string.Format("SELECT * FROM tbl比準連結基準地 WHERE 番号１ = '{0}' AND 番号２ = '{1}' AND 番号３ = {2}", SqlText(strNo1), SqlText(strNo2), clsCommonFunc.CLng(strNo3));

                            rst.SetDataTable("tbl比準連結基準地", strSQL4);
                            rst.SetPrimaryKey(arrKey5);

                            if (rst.FindRecord(arrValue5) != null)
                            {
                                if (clsCommonFunc.CInt(rst["ポップアップ表示"]) == 1)
                                {
                                    blnResult = true;
                                }
                            }

                            break;
                        default:
                            break;
                    }
                }
            }

            rst.CloseDB();
        }

        return blnResult;
    }


    /// <summary>
    /// ラベル移動モード中に他の画面へ遷移しようとしたときのメッセージ
    /// </summary>
    /// <returns></returns>
    private async System.Threading.Tasks.Task<bool> VerifyLabelMoveExecute()
    {
        // Returns false only when label-move mode is on, labels have been moved, and the user
        // chooses Cancel; the caller should then stop the screen change. Yes registers the
        // positions and No discards them, and both leave the mode and redraw. When nothing has
        // moved, no question is asked.
        bool blnResult = true;

        if (blnLabelMoveMode)
        {
            if (blnLabelMoveFlag)
            {
                DialogResult result = MessageBox.Show("情報ラベルが移動されています。\n移動した結果を確定しますか？", "確認", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                switch (result)
                {
                    case DialogResult.Yes: // ラベル移動位置を登録し移動モードを解除
                        await ChangeLabelMoveMode(false, true);
                        await RefreshView();
                        break;
                    case DialogResult.No: // ラベル移動位置を登録せず移動モードを解除
                        // The moved flag is cleared before the mode is left without registering
                        // positions.
                        blnLabelMoveFlag = false;
                        await ChangeLabelMoveMode(false);
                        await RefreshView();
                        break;
                    default: // 何もしない
                        blnResult = false; // 画面遷移を中止
                        break;
                }
            }
        }

        return blnResult;
    }

    private void btnタイトル印刷説明_Click(object sender, System.EventArgs e)
    {
        // Creates the help window once and reuses it afterwards, updating its page and title and
        // bringing it to the front.
        if (frmPrintAreaInfo == null)
        {
            frmPrintAreaInfo = (new frm印刷範囲拡張説明(this));
            frmPrintAreaInfo.HelpHtml = "地図表示タイトルのみ印刷.html";
            frmPrintAreaInfo.Text = "「タイトルのみを印刷」の説明";
            frmPrintAreaInfo.Show();
        }
        else
        {
            frmPrintAreaInfo.HelpHtml = "地図表示タイトルのみ印刷.html";
            frmPrintAreaInfo.Text = "「タイトルのみ印刷」の説明";
            frmPrintAreaInfo.ViewRefresh();
            frmPrintAreaInfo.Focus();
        }
    }

    /// <summary>
    /// Sets ポップアップ表示 to 1 or 0 in each marker table for the square centred on
    /// dblCenterLon/dblCenterLat, then redraws. If the database cannot be opened, nothing is
    /// updated but the view is still refreshed.
    /// </summary>
    private void AllLabelViewChange(bool blnViewFlag)
    {
        // m表記に変換
        long lngAreaWLon, lngAreaWLat;

        // dblAreaDist in km is turned into metres and scaled by the per-metre units, giving the
        // half-width on each axis; for example, 1.5 becomes 1500 before scaling.
        lngAreaWLon = LNG_LONUNIT * clsCommonFunc.CLng(dblAreaDist * 1000) / 1;
        lngAreaWLat = LNG_LATUNIT * clsCommonFunc.CLng(dblAreaDist * 1000) / 1;

        // The centre in degrees is scaled by 10^7 and rounded to a whole number, so 35.6812345
        // becomes 356812345, which is compared with the integer 位置座標X/Y columns.
        double dblLongitude = dblCenterLon * Math.Pow(10, 7);
        double dblLatitude = dblCenterLat * Math.Pow(10, 7);

        long lngCenterX, lngCenterY;
        lngCenterX = clsCommonFunc.CLng(clsCommonFunc.ValueRound(dblLongitude.ToString(), RoundMthd.Default, 0));
        lngCenterY = clsCommonFunc.CLng(clsCommonFunc.ValueRound(dblLatitude.ToString(), RoundMthd.Default, 0));

        string strWhereSQL;

        // The bounds are inclusive, and the string starts with " WHERE " so that it can be
        // appended directly to each UPDATE.
        strWhereSQL = string.Format(" WHERE 位置座標X >= {0} AND 位置座標X <= {1} AND 位置座標Y >= {2} AND 位置座標Y <= {3}", lngCenterX - lngAreaWLon, lngCenterX + lngAreaWLon, lngCenterY - lngAreaWLat, lngCenterY + lngAreaWLat);


        string strSQL;
        string strPopSQL, strTarget;

        clsDBCntl dbcntl = new clsDBCntl();

        strPopSQL = " SET ポップアップ表示 = " + (blnViewFlag ? "1" : "0");

        if (dbcntl.OpenDB(clsConst.MainDBFName()))
        {
            strTarget = "印刷選択";
            strSQL = "UPDATE tbl価格検討" + strTarget + strPopSQL + strWhereSQL;
            dbcntl.Execute(strSQL);

            strTarget = "任意情報";
            strSQL = "UPDATE tbl" + strTarget + strPopSQL + strWhereSQL;
            dbcntl.Execute(strSQL);

            strTarget = "標準地";
            strSQL = "UPDATE " + strTarget + strPopSQL + strWhereSQL;
            dbcntl.Execute(strSQL);

            strTarget = "公基カード";
            strSQL = "UPDATE " + strTarget + strPopSQL + strWhereSQL;
            dbcntl.Execute(strSQL);

            strTarget = "比準連結公示地";
            strSQL = "UPDATE tbl" + strTarget + strPopSQL + strWhereSQL;
            dbcntl.Execute(strSQL);

            strTarget = "比準連結基準地";
            strSQL = "UPDATE tbl" + strTarget + strPopSQL + strWhereSQL;
            dbcntl.Execute(strSQL);

            strTarget = "取引事例";
            // This statement targets the table named 取引事例１.
            strSQL = "UPDATE " + strTarget + "１" + strPopSQL + strWhereSQL;
            dbcntl.Execute(strSQL);

            dbcntl.CloseDB();
        }

        RefreshView();
    }

    // 印刷拡張 初期値設定
    private void 印刷拡張初期値設定()
    {
        // Chooses default vertical and horizontal magnifications from the size of the screen
        // showing the form. A tier applies when either the width or the height is within its
        // limit. Screens larger than 3840×2160 in both dimensions keep 1.0 and 1.0.
        double dblZoom, dblMag;
        long lngW, lngH;
        dblZoom = 1;
        dblMag = 1;

        lngW = System.Windows.Forms.Screen.GetBounds(this).Width;
        lngH = System.Windows.Forms.Screen.GetBounds(this).Height;

        // Example: 1920×1200 fails the first two tiers on both dimensions and matches the third
        // because 1920 ≤ 1920, giving 1.1 and 0.8.
        if (lngW <= 1366 || lngH <= 768)
        {
            dblZoom = 1.4;
            dblMag = 0.9;
        }
        else if (lngW <= 1440 || lngH <= 900)
        {
            dblZoom = 1.2;
            dblMag = 0.9;
        }
        else if (lngW <= 1920 || lngH <= 1080)
        {
            dblZoom = 1.1;
            dblMag = 0.8;
        }
        else if (lngW <= 2736 || lngH <= 1824)
        {
            dblZoom = 1.3;
            dblMag = 1;
        }
        else if (lngW <= 3840 || lngH <= 2160)
        {
            dblZoom = 1.2;
            dblMag = 1;
        }

        // Both values are written with one decimal place and fall within the 0.5 to 2.5 range
        // checked by 倍率入力チェック.
        txt縦倍率.Text = string.Format("{0:F1}", dblZoom);
        txt横倍率.Text = string.Format("{0:F1}", dblMag);
    }

    /// <summary>
    /// Writes strMemo to the その他 column of the current point's record in strDBName rather than the
    /// main database. The view is redrawn only when the record is found and updated.
    /// </summary>
    public void メモ更新(string strMemo)
    {
        string strTable;

        string[] arrKey, arrValue;

        clsRecordset rst = new clsRecordset();

        string strSQL = "";

        if (rst.SetDB(strDBName))
        {
            // In 評価地点 mode the record is in 標準地, keyed by year and number and loaded through a
            // one-row query. Otherwise the whole tbl検討標準地 table is loaded and searched with a
            // four-part key.
            if (clsConst.Mode() == "評価地点")
            {
                strTable = "標準地";
                strSQL = string.Format("SELECT * FROM 標準地 WHERE 価格時点 = {0} AND 標準地番号 = '{1}'", clsConst.DataYear(), SqlText(strInfoNo1));
                arrKey = new string[] { "価格時点", "標準地番号" };
                arrValue = new string[] { clsConst.DataYear().ToString(), strInfoNo1 };
            }
            else
            {
                strTable = "tbl検討標準地";
                arrKey = new string[] { "区分", "標準地番号１", "標準地番号２", "標準地番号３" };
                arrValue = new string[] { clsConst.TargetDataKind(), strInfoNo1, strInfoNo2, strInfoNo3 };
            }

            // strSQL is set only in the 評価地点 branch, so an empty strSQL here means the full table
            // is loaded.
            if (strSQL != "")
            {
                rst.SetDataTable(strTable, strSQL);
            }
            else
            {
                rst.SetDataTable(strTable);
            }

            rst.SetPrimaryKey(arrKey);

            if (rst.FindRecord(arrValue) != null)
            {
                rst.Edit();
                rst["その他"] = strMemo;
                rst.Update();

                RefreshView();
            }

            rst.CloseDB();
        }
    }
}
