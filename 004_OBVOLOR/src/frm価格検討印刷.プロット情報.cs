/*
 * Builds the marker data the map page draws, and handles the mode for moving popup labels on that
 * page. プロット情報作成_相続税 queries each point table within a rectangle around the centre. It turns each
 * row into popup lines through プロット行追加 and into one JSON object through プロット地点追加, then joins them
 * into one single-quoted JSON string. ChangeLabelMoveMode and MoveLabelSave share lstLabelMoves:
 * label moves reported by the page are collected while the mode is on. They are registered only
 * when the mode is left with blnSave set; otherwise they are dropped.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using System.Windows.Forms;

public partial class frm価格検討印刷 : Form
{
    // 移動した吹き出しの記録（種別, 番号1～4, 経度, 緯度）。位置調整終了で登録する
    private List<string[]> lstLabelMoves = new List<string[]>();

    /// <summary>
    /// 地図に描くプロット情報を作る。中心の標準地から±dblAreaDist kmの範囲にある標準地・公示地・基準地・
    /// 事例（選択=TRUE）・任意情報・代/指の地点を、表示項目の設定に従った吹き出しの行、アイコン、
    /// 吹き出しの位置、表示状態とともに並べる。「"」の代わりに「'」で書く（呼び出し側で置き換える）。
    /// 範囲内の事例数と表示した事例数も数える。地図頁（plotinfo）が読むJSONの形はここだけに書く:
    /// {"markers":[{"kind":"標|公|基|事|任|代|指","no1":"","no2":"","no3":"","no4":"",
    ///   "lat":度,"lon":度,"lbllat":度,"lbllon":度（吹き出しの位置）,"icon":"RedCircle.png"（strIconNamesの一つ）,
    ///   "popup":1|0（吹き出し表示）,"popupid":"吹き出しのID","lines":["吹き出しの行",…]}]}
    /// </summary>
    private string プロット情報作成_相続税(bool blnPrintFlag)
    {
        // Holds one JSON object per point, in query order: 標準地, 公示地/基準地, 事例, 任意情報, then 代 and 指.
        // That order fixes the popup IDs p1, p2 and so on.
        List<string> lstMarkers = new List<string>();
        List<string> lstLines;
        clsRecordset rstData = new clsRecordset();
        string strSQL;
        string strKind;
        int intIcon;

        // The counters are reset before anything else, so an early return leaves both at zero.
        lngAreaCount = 0;
        lngViewCount = 0;

        // AllLabelViewChangeと同じ範囲（座標は度×10^7）
        long lngAreaWLon = LNG_LONUNIT * clsCommonFunc.CLng(dblAreaDist * 1000);
        // The km distance becomes metres and is scaled by the per-metre factors. For example,
        // dblAreaDist 1.5 gives 1500 × LNG_LONUNIT for the longitude half-width.
        long lngAreaWLat = LNG_LATUNIT * clsCommonFunc.CLng(dblAreaDist * 1000);
        // Degrees are scaled to the integer ×10^7 form of the 位置座標 columns, and rounding to zero
        // decimals drops float error. For example, 139.7671234 becomes 1397671234.
        long lngCenterX = clsCommonFunc.CLng(clsCommonFunc.ValueRound((dblCenterLon * Math.Pow(10, 7)).ToString(), RoundMthd.Default, 0));
        long lngCenterY = clsCommonFunc.CLng(clsCommonFunc.ValueRound((dblCenterLat * Math.Pow(10, 7)).ToString(), RoundMthd.Default, 0));
        // The bounds are inclusive on all four sides, matching the >= and <= in strArea.
        long lngMinX = lngCenterX - lngAreaWLon, lngMaxX = lngCenterX + lngAreaWLon;
        long lngMinY = lngCenterY - lngAreaWLat, lngMaxY = lngCenterY + lngAreaWLat;
        // 範囲の値はパラメータで、lngMinX, lngMaxX, lngMinY, lngMaxY の順に渡す
        string strArea = " {0}位置座標X >= ? AND {0}位置座標X <= ? AND {0}位置座標Y >= ? AND {0}位置座標Y <= ?";
        // The alias is "標準地." only in the joined query, where the column name would be ambiguous,
        // and "" for single-table queries.
        Func<string, string> 範囲 = strAlias => string.Format(strArea, strAlias);

        // If the database cannot be opened, the page gets an empty marker list.
        if (!rstData.SetDB(strDBName))
        {
            return "{'markers':[]}";
        }

        // 標準地
        strSQL = "SELECT 標準地.*, 価格.本年価格, 価格.前年価格, 価格.前年比 FROM 価格一覧表 AS 価格 INNER JOIN 標準地";
        strSQL += " ON (価格.価格時点 = 標準地.価格時点) AND (価格.標準地番号 = 標準地.標準地番号)";
        strSQL += " WHERE 標準地.価格時点 = ? AND" + 範囲("標準地.");
        // DataYear binds to the 価格時点 placeholder, which comes first in the SQL, then the four
        // range values. The inner join skips any 標準地 row without a matching 価格一覧表 row.
        if (rstData.SetDataTable("標準地データ", strSQL, clsConst.DataYear(), lngMinX, lngMaxX, lngMinY, lngMaxY) != null)
        {
            for (rstData.MoveFirst(); !rstData.EOF(); rstData.MoveNext())
            {
                lstLines = new List<string>();
                プロット行追加(lstLines, "番号表示", "番号", rstData["標準地番号"].ToString());
                プロット行追加(lstLines, "所在地表示", "所在地", rstData["所在地"].ToString());
                プロット行追加(lstLines, "評価額表示", "価格", string.Format("{0:#,##0}円/㎡", clsCommonFunc.CLng(rstData["本年価格"])));
                // When 前年比 is empty, the change line is left out. Otherwise the format forces a
                // sign: 2.34 gives "+2.3％", -0.96 gives "-1.0％" and 0 gives "0.0％".
                if (rstData["前年比"].ToString() != "")
                {
                    プロット行追加(lstLines, "変動率表示", "変動率", clsCommonFunc.CFlt(rstData["前年比"]).ToString("+0.0;-0.0;0.0") + "％");
                }
                プロット行追加(lstLines, "用途地域表示", "用途地域", rstData["用途地域新"].ToString());
                プロット行追加(lstLines, "建ぺい容積表示", "建ぺい容積", string.Format("{0}，{1}", rstData["基準建蔽率"], rstData["基準容積率"]));
                プロット行追加(lstLines, "幅員表示", "前面道路", 前面道路文字(rstData["道路方位"], rstData["駅前広場"], rstData["道路幅員"]));
                プロット行追加(lstLines, "地積表示", "地積", string.Format("{0:#,##0.00}㎡", clsCommonFunc.CDbl(rstData["地積"])));
                プロット行追加(lstLines, "標準規模表示", "標準規模", string.Format("{0:#,##0.00}㎡", clsCommonFunc.CDbl(rstData["規模1"])));
                // Produces, for example, "<station> 1,200m", with the distance grouped and rounded
                // to whole metres.
                プロット行追加(lstLines, "駅距離表示", "最寄駅", string.Format("{0} {1:#,##0}m", rstData["最寄り駅1"], clsCommonFunc.CLng(rstData["距離1"])));
                プロット行追加(lstLines, "その他表示", "その他", rstData["その他"].ToString());
                // A 標準地 has only one number, so no2 to no4 are empty.
                プロット地点追加(lstMarkers, "標", rstData["標準地番号"].ToString(), "", "", "", rstData, "標準地アイコン", lstLines);
            }
        }

        // 公示地・基準地
        strSQL = "SELECT * FROM 公基カード WHERE" + 範囲("");
        if (rstData.SetDataTable("公基データ", strSQL, lngMinX, lngMaxX, lngMinY, lngMaxY) != null)
        {
            for (rstData.MoveFirst(); !rstData.EOF(); rstData.MoveNext())
            {
                // Only the exact text 公示地 gives 公; any other 区分 is treated as 基準地.
                strKind = (rstData["区分"].ToString() == "公示地") ? "公" : "基";
                lstLines = new List<string>();
                プロット行追加(lstLines, "番号表示", "番号", string.Format("{0} {1} - {2}", rstData["番号１"], rstData["番号２"], rstData["番号３"]));
                プロット行追加(lstLines, "所在地表示", "所在地", rstData["所在地番"].ToString());
                プロット行追加(lstLines, "評価額表示", "価格", string.Format("{0:#,##0}円/㎡", clsCommonFunc.CLng(rstData["価格"])));
                if (rstData["対前年比"].ToString() != "")
                {
                    プロット行追加(lstLines, "変動率表示", "変動率", clsCommonFunc.CFlt(rstData["対前年比"]).ToString("+0.0;-0.0;0.0") + "％");
                }
                プロット行追加(lstLines, "用途地域表示", "用途地域", rstData["用途地域"].ToString());
                プロット行追加(lstLines, "建ぺい容積表示", "建ぺい容積", string.Format("{0}，{1}", rstData["基準建ぺい率"], rstData["容積率実効"]));
                プロット行追加(lstLines, "幅員表示", "前面道路", 前面道路文字(rstData["道路方位"], rstData["駅前広場"], rstData["道路幅員"]));
                プロット行追加(lstLines, "地積表示", "地積", string.Format("{0:#,##0.00}㎡", clsCommonFunc.CDbl(rstData["規模"])));
                // The distance is shown as stored, with km only when the unit column is exactly
                // "km".
                プロット行追加(lstLines, "駅距離表示", "最寄駅", rstData["最寄駅"] + " " + rstData["最寄距離"] + (rstData["最寄距離単位"].ToString() == "km" ? "km" : "m"));
                プロット地点追加(lstMarkers, strKind, rstData["番号１"].ToString(), rstData["番号２"].ToString(), rstData["番号３"].ToString(), "", rstData, strKind == "公" ? "公示地アイコン" : "基準地アイコン", lstLines);
            }
        }

        // 事例（範囲内の件数と、選択された事例の件数を数える）
        strSQL = "SELECT * FROM tbl価格検討印刷選択 WHERE" + 範囲("");
        if (rstData.SetDataTable("事例データ", strSQL, lngMinX, lngMaxX, lngMinY, lngMaxY) != null)
        {
            // lngAreaCount counts every 事例 in range, while lngViewCount counts only selected ones.
            // For example, 10 rows with 3 selected give 10 and 3.
            lngAreaCount = rstData.Count;
            for (rstData.MoveFirst(); !rstData.EOF(); rstData.MoveNext())
            {
                if (!clsCommonFunc.CBln(rstData["選択"]))
                {
                    continue;
                }
                lngViewCount++;
                lstLines = new List<string>();
                プロット行追加(lstLines, "整理番号表示", "番号", rstData["カード番号１"] + "－" + rstData["カード番号２"]);
                // The 地番 part (所在地3) is appended only when the 事例地番表示 setting is on.
                プロット行追加(lstLines, "事例所在地表示", "所在地", rstData["所在地1"].ToString() + rstData["所在地2"].ToString()
                    + (clsCommonFunc.CBln(rstSetting["事例地番表示"]) ? rstData["所在地3"].ToString() : ""));
                プロット行追加(lstLines, "取引価格表示", "取引価格", string.Format("{0:#,##0}円/㎡", clsCommonFunc.CLng(rstData["取引価格"])));
                プロット行追加(lstLines, "推定価格表示", "修正後価格", string.Format("{0:#,##0}円/㎡", clsCommonFunc.CLng(rstData["修正後価格"])));
                プロット行追加(lstLines, "路線価表示", "路線価", string.Format("{0:#,##0}円/㎡", clsCommonFunc.CLng(rstData["相続税路線価１"])));
                // A 契約日 of 0 means there is no contract date, so the 登記原因日 is used. The date is
                // then shown as era, year and month.
                long lngDate = clsCommonFunc.CLng(rstData["契約日"]);
                if (lngDate == 0)
                {
                    lngDate = clsCommonFunc.CLng(rstData["登記原因日"]);
                }
                プロット行追加(lstLines, "取引時点表示", "取引時点", clsCommonFunc.GetNameOfEraFormat(clsCommonFunc.NumToDateString(lngDate, "yyyy/MM/dd"), "ggge年M月"));
                // An empty 事情補正 still adds the line if its flag is on, but with an empty value.
                // Otherwise, 105 gives "105%" and 97.5 gives "97.5%".
                プロット行追加(lstLines, "事情補正表示", "事情補正", rstData["事情補正"].ToString() == "" ? "" : string.Format("{0:0.#}%", clsCommonFunc.CDbl(rstData["事情補正"])));
                プロット行追加(lstLines, "土地種別表示", "土地種別", rstCode.Value("51", rstData["種別"].ToString(), "内容"));
                // 類型区分 "0" uses the free text in 類型その他, or "その他" when that is empty. Other values
                // are looked up in rstCode.
                プロット行追加(lstLines, "類型表示", "類型", rstData["類型区分"].ToString() == "0" ? (rstData["類型その他"].ToString() == "" ? "その他" : rstData["類型その他"].ToString()) : rstCode.Value("52", rstData["類型区分"].ToString(), "内容"));
                プロット行追加(lstLines, "事例用途地域表示", "用途地域", rstData["用途地域"].ToString());
                プロット行追加(lstLines, "事例建ぺい容積表示", "建ぺい容積", string.Format("{0}，{1}", rstData["基準建ぺい率"], rstData["容積率実効"]));
                プロット行追加(lstLines, "事例幅員表示", "幅員", rstData["道路幅員"] + "m");
                プロット行追加(lstLines, "事例地積表示", "地積", string.Format("{0:#,##0.00}㎡", clsCommonFunc.CDbl(rstData["地積"])));
                プロット行追加(lstLines, "事例駅距離表示", "最寄駅", string.Format("{0} {1:#,##0}m", rstData["最寄駅"], clsCommonFunc.CLng(rstData["最寄距離"])));
                // For 事例, no3 carries the 区分 value, which MoveLabelSave reads back through the
                // page.
                プロット地点追加(lstMarkers, "事", rstData["カード番号１"].ToString(), rstData["カード番号２"].ToString(), rstData["区分"].ToString(), "", rstData, "事例アイコン", lstLines);
            }
        }

        // 任意情報（タイトルと情報1～3）
        strSQL = "SELECT * FROM tbl任意情報 WHERE" + 範囲("");
        if (rstData.SetDataTable("任意情報", strSQL, lngMinX, lngMaxX, lngMinY, lngMaxY) != null)
        {
            for (rstData.MoveFirst(); !rstData.EOF(); rstData.MoveNext())
            {
                lstLines = new List<string>();
                // The title is added directly, so it is always the first line, ignores the display
                // settings, gets no item-name prefix and is not width-adjusted. 情報1 to 情報3 follow
                // only when not empty.
                lstLines.Add(rstData["タイトル"].ToString());
                for (int i = 1; i <= 3; i++)
                {
                    if (rstData["情報" + i].ToString() != "")
                    {
                        lstLines.Add(rstData["情報" + i].ToString());
                    }
                }
                プロット地点追加(lstMarkers, "任", rstData["タイトル"].ToString(), "", "", "", rstData, "任意アイコン", lstLines);
            }
        }

        // 代表要因地（比準連結の公示地）・指導標準地（比準連結の基準地）
        foreach (string strTable in new string[] { "tbl比準連結公示地", "tbl比準連結基準地" })
        {
            // The table name decides the kind; the icons reuse the 公示地 and 基準地 settings.
            strKind = (strTable == "tbl比準連結公示地") ? "代" : "指";
            if (rstData.SetDataTable(strTable, "SELECT * FROM " + strTable + " WHERE" + 範囲(""), lngMinX, lngMaxX, lngMinY, lngMaxY) != null)
            {
                for (rstData.MoveFirst(); !rstData.EOF(); rstData.MoveNext())
                {
                    lstLines = new List<string>();
                    プロット行追加(lstLines, "番号表示", "番号", string.Format("{0} {1} - {2}", rstData["番号１"], rstData["番号２"], rstData["番号３"]));
                    // The price comes from 要因データ価格取得 for this kind and row.
                    プロット行追加(lstLines, "評価額表示", "価格", string.Format("{0:#,##0}円/㎡", 要因データ価格取得(strKind, rstData)));
                    プロット地点追加(lstMarkers, strKind, rstData["番号１"].ToString(), rstData["番号２"].ToString(), rstData["番号３"].ToString(), "", rstData, strKind == "代" ? "公示地アイコン" : "基準地アイコン", lstLines);
                }
            }
        }
        rstData.CloseDB();

        // Objects are joined with commas inside a markers array. With no rows the result is
        // {'markers':[]}. Single quotes stand in for double quotes.
        return "{'markers':[" + string.Join(",", lstMarkers.ToArray()) + "]}";
    }

    /// <summary>
    /// 表示項目の設定（tbl価格検討項目設定の列strFlag）がオンのとき、吹き出しに1行足す。
    /// 項目名表示ではstrName：値、非表示では値のみ。最初の行はSetMaxLengthStringで幅をそろえる。
    /// </summary>
    private void プロット行追加(List<string> lstLines, string strFlag, string strName, string strValue)
    {
        // A disabled item adds nothing, so the lines after it move up.
        if (!clsCommonFunc.CBln(rstSetting[strFlag]))
        {
            return;
        }
        // With item names shown, a line reads, for example, "価格：12,300円/㎡".
        if (optタイトル表示.Checked)
        {
            strValue = strName + "：" + strValue;
        }
        // Width adjustment applies to the first line actually added, which may not be the 番号 line
        // when that item is turned off.
        if (lstLines.Count == 0)
        {
            strValue = SetMaxLengthString(strValue);
        }
        lstLines.Add(strValue);
    }

    /// <summary>
    /// 1地点分のJSON（'区切り）を足す。位置・吹き出し位置は度×10^7の列から、吹き出し位置が0なら地点の位置。
    /// </summary>
    private void プロット地点追加(List<string> lstMarkers, string strKind, string strNo1, string strNo2, string strNo3, string strNo4, clsRecordset rstData, string strIconFld, List<string> lstLines)
    {
        // The ×10^7 integer columns become degrees, for example 1397671234 to 139.7671234.
        double dblLon = clsCommonFunc.CDbl(rstData["位置座標Ｘ"]) / Math.Pow(10, 7);
        double dblLat = clsCommonFunc.CDbl(rstData["位置座標Ｙ"]) / Math.Pow(10, 7);
        double dblLblLon = clsCommonFunc.CDbl(rstData["ラベル座標Ｘ"]) / Math.Pow(10, 7);
        double dblLblLat = clsCommonFunc.CDbl(rstData["ラベル座標Ｙ"]) / Math.Pow(10, 7);
        // If either label coordinate is 0, both take the point's position, so a label that was
        // never moved sits on its point.
        if (dblLblLon == 0 || dblLblLat == 0)
        {
            dblLblLon = dblLon;
            dblLblLat = dblLat;
        }
        List<string> lstText = new List<string>();
        foreach (string strLine in lstLines)
        {
            lstText.Add(プロット文字(strLine));
        }
        // InvariantCulture keeps "." as the decimal mark whatever the system locale. "0.0######"
        // keeps up to seven decimals, matching the ×10^7 scaling. The ID is computed before Add,
        // so the first marker is p1. popup is 1 only when ポップアップ表示 is exactly 1, and 0 for
        // anything else.
        lstMarkers.Add(string.Format(CultureInfo.InvariantCulture,
            "{{'kind':{0},'no1':{1},'no2':{2},'no3':{3},'no4':{4},'lat':{5:0.0######},'lon':{6:0.0######},'lbllat':{7:0.0######},'lbllon':{8:0.0######},'icon':{9},'popup':{10},'popupid':{11},'lines':[{12}]}}",
            プロット文字(strKind), プロット文字(strNo1), プロット文字(strNo2), プロット文字(strNo3), プロット文字(strNo4),
            dblLat, dblLon, dblLblLat, dblLblLon,
            プロット文字(strIconNames[clsCommonFunc.CInt(rstSetting[strIconFld])]),
            clsCommonFunc.CInt(rstData["ポップアップ表示"]) == 1 ? 1 : 0,
            プロット文字("p" + (lstMarkers.Count + 1)),
            string.Join(",", lstText.ToArray())));
    }

    /// <summary>
    /// JSONの文字列値（'で囲む）。値に'・"・\・改行が入らないよう全角に置き換える。
    /// </summary>
    private static string プロット文字(string strValue)
    {
        return "'" + strValue.Replace("\\", "＼").Replace("'", "’").Replace("\"", "”").Replace("\r", "").Replace("\n", "　") + "'";
    }

    /// <summary>
    /// 前面道路（方位と幅員、駅前広場ならその旨）
    /// </summary>
    private string 前面道路文字(object objHoui, object objEkimae, object objHaba)
    {
        // The direction code is looked up in the code table's 官報公示 column.
        string strBuff = rstCode.Value("7", objHoui.ToString(), "官報公示");
        // On a station square the width is omitted. Otherwise a width of 6 gives "<direction>
        // 6.0m".
        if (clsCommonFunc.CBln(objEkimae))
        {
            return strBuff + "（駅前広場）";
        }
        return strBuff + string.Format(" {0:0.0}m", clsCommonFunc.CFlt(objHaba));
    }

    /// <summary>
    /// 吹き出しの位置調整モードの切り替え（登録なし：移動は捨てる）
    /// </summary>
    private Task ChangeLabelMoveMode(bool blnMoveMode)
    {
        // Leaves or enters the mode without registering anything, so any recorded moves are
        // dropped.
        return ChangeLabelMoveMode(blnMoveMode, false);
    }

    /// <summary>
    /// 吹き出しの位置調整モードの切り替え。blnSaveなら記録した移動をChangeLabelPositionで登録する。
    /// 頁にはlblmoveflagとlabelmoveで伝え、ボタンを入れ替える。
    /// </summary>
    private async Task ChangeLabelMoveMode(bool blnMoveMode, bool blnSave)
    {
        if (blnSave)
        {
            // Each recorded move is registered in the order it was made, with the kind, four
            // numbers, longitude and latitude.
            foreach (string[] aryMove in lstLabelMoves)
            {
                ChangeLabelPosition(aryMove[0], aryMove[1], aryMove[2], aryMove[3], aryMove[4], clsCommonFunc.CDbl(aryMove[5]), clsCommonFunc.CDbl(aryMove[6]));
            }
        }
        // The list is cleared whether or not it was saved, so every adjustment session starts
        // empty.
        lstLabelMoves.Clear();
        blnLabelMoveMode = blnMoveMode;
        blnLabelMoveFlag = false;
        blnBtnClick = false;

        // The flag is written before the click is sent, so the page sees the new mode when it
        // handles labelmove. The awaits keep the two steps in order.
        await WebView2_SetValue(wv2Disp, "lblmoveflag", blnMoveMode ? "TRUE" : "FALSE");
        await WebView2_Click(wv2Disp, "labelmove");

        // In move mode, the normal label buttons are hidden and only the explanation, 決定 and 中止
        // are shown. Leaving the mode reverses this.
        btnラベル調整.Visible = !blnMoveMode;
        btnAllLabelShow.Visible = !blnMoveMode;
        btnAllLabelHide.Visible = !blnMoveMode;
        lbl位置調整説明.Visible = blnMoveMode;
        btn決定.Visible = blnMoveMode;
        btn中止.Visible = blnMoveMode;
    }

    /// <summary>
    /// 頁から移動した吹き出しの地点と新しい位置を受け取り記録する（登録は位置調整終了時）
    /// </summary>
    private async void MoveLabelSave()
    {
        // Slots 0 to 6 are read in the order ChangeLabelPosition takes them: kind, no1 to no4,
        // then label longitude and latitude.
        string[] aryMove = new string[7];
        aryMove[0] = await WebView2_GetValue(wv2Disp, "kind");
        aryMove[1] = await WebView2_GetValue(wv2Disp, "no1");
        aryMove[2] = await WebView2_GetValue(wv2Disp, "no2");
        aryMove[3] = await WebView2_GetValue(wv2Disp, "no3");
        aryMove[4] = await WebView2_GetValue(wv2Disp, "no4");
        aryMove[5] = await WebView2_GetValue(wv2Disp, "lbllon");
        aryMove[6] = await WebView2_GetValue(wv2Disp, "lbllat");
        lstLabelMoves.Add(aryMove);
        // Set true here and false in ChangeLabelMoveMode, so it is true while moves are recorded
        // but not yet registered or dropped.
        blnLabelMoveFlag = true;
    }

    private async void btnラベル調整_Click(object sender, EventArgs e)
    {
        // Move mode is entered only when the result of VerifyLabelMoveExecute converts to true.
        if (clsCommonFunc.CBln(await VerifyLabelMoveExecute()) == false)
        {
            return;
        }
        await ChangeLabelMoveMode(true);
    }

    private async void optMapIDs_Click(object sender, EventArgs e)
    {
        // The same check runs before a map change, and a false result keeps the current view.
        if (clsCommonFunc.CBln(await VerifyLabelMoveExecute()) == false)
        {
            return;
        }
        RefreshView();
    }

    private void optタイトル表示_CheckedChanged(object sender, EventArgs e)
    {
        // 項目名の表示・非表示で吹き出しの文字が変わる
        RefreshView();
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
        Close();
    }
}
