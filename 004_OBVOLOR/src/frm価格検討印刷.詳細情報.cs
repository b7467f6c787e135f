/*
 * Edits per-point map attributes and builds the detail text shown for a clicked point on the
 * price-review print form. ChangeLabelPosition and ChangePopUpState map a one-character kind to a
 * table, an optional SELECT filter and a primary key. They find the matching record through
 * clsRecordset and write label coordinates or popup state; for 事 the same key is also written into
 * the print-selection table. ShowDataInfo stores the clicked point in the strInfo fields, gets
 * newline-joined text from the matching detail builder and hands it to one reused detail window,
 * or opens the free-information entry form instead. The shared rstSetting recordset holds print
 * settings, which are changed by putting a row in add or edit mode, assigning fields, then calling
 * Update.
 */
using System;
using MelsaLix;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

public partial class frm価格検討印刷 : Form
{
    //ｸﾞﾗﾌのﾗﾍﾞﾙ座標位置の変更
    //p.arg        ：strKind      対象データの区分
    //           strNo1,2,3,4 対象データの番号
    //           dblLon       変更後の座標位置（経度）
    //           dblLat       変更後の座標位置（緯度）
    //return       ：成功・・・True
    //           　　失敗・・・False
    //vrsn 1.0.0
    private bool ChangeLabelPosition(string strKind, string strNo1, string strNo2, string strNo3, string strNo4, double dblLon, double dblLat)
    {
        string strTable;
        string[] strPKey;
        string[] strPValue;
        // Each call opens its own recordset; after SetDB succeeds, both the default branch and the
        // normal end call CloseDB.
        clsRecordset rstPrn = new clsRecordset();
        string strCriteria = "";

        // If the database can't be opened nothing is written and true is still returned; false
        // comes only from an unrecognized kind in the default branch.
        if (rstPrn.SetDB(strDBName))
        {
            // Each kind picks the table, an optional SQL filter that narrows what SetDataTable
            // loads, and the key columns and values that FindRecord matches; strPValue must line
            // up with strPKey element by element.
            switch (strKind)
            {
                case "標":       //標準地データ
                    if (clsConst.Mode() == "評価地点")
                    {
                        strTable = "標準地";
                        strCriteria = string.Format("SELECT * FROM 標準地 WHERE 価格時点 =  {0}  AND 標準地番号 = '{1}'", clsConst.DataYear(), SqlText(strNo1));
                        strPKey = new[] { "価格時点", "標準地番号" };
                        strPValue = new[] { clsConst.DataYear().ToString(), strNo1 };
                    }
                    else
                    {
                        strTable = "標準地";
                        strCriteria = string.Format("SELECT * FROM 標準地 WHERE 価格時点 =  {0}  AND 標準地番号 = '{1}'", clsConst.DataYear(), SqlText(strNo1));
                        strPKey = new[] { "価格時点", "標準地番号" };
                        strPValue = new[] { clsConst.DataYear().ToString(), strNo1 };
                    }
                    break;
                case "公":       //公示地データ
                case "基":       //基準地データ
                case "調":       //基準地(調査)データ
                    strTable = "公基カード";
                    // 公 maps to 区分 公示地, while both 基 and 調 map to 基準地, and the same string is used
                    // in the filter and the key values. SqlNumber turns a non-numeric 番号３ into
                    // NULL, and because an = NULL comparison is never true in SQL, no row is then
                    // loaded.
                    strCriteria = string.Format("SELECT * FROM 公基カード WHERE 番号１ = '{0}' AND 番号２ = '{1}' AND 番号３ = {2} AND 区分 = '{3}'", SqlText(strNo1), SqlText(strNo2), SqlNumber(strNo3), strKind == "公" ? "公示地" : "基準地");
                    strPKey = new[] { "区分", "番号１", "番号２", "番号３" };
                    strPValue = new[] { strKind == "公" ? "公示地" : "基準地", strNo1, strNo2, strNo3 };
                    break;
                case "事":       //取引事例
                    if (clsConst.Mode() == "評価地点")
                    {
                        strTable = "取引事例宅地S";
                    }
                    else
                    {
                        strTable = "tbl検討取引事例";
                    }
                    strTable = "取引事例１";
                    // Transactions are keyed by the data year as text, card numbers one and two,
                    // and strNo3 as 区分. No filter is set, so the whole table is loaded before
                    // FindRecord runs.
                    strPKey = new[] { "価格時点", "カード番号１", "カード番号２", "区分" };
                    strPValue = new[] { clsConst.DataYear().ToString(), strNo1, strNo2, strNo3 };
                    break;
                case "任":       //任意情報
                    // Free information is keyed only by the title passed in strNo1, with the whole
                    // table loaded.
                    strTable = "tbl任意情報";
                    strPKey = new[] { "タイトル" };
                    strPValue = new[] { strNo1 };
                    break;
                case "代":       //代表要因地データ
                    strTable = "tbl比準連結公示地";
                    // 代 and 指 read the linked 公示地 and 基準地 tables by the three numbers alone,
                    // without a 区分 column.
                    strCriteria = string.Format("SELECT * FROM tbl比準連結公示地 WHERE 番号１ = '{0}' AND 番号２ = '{1}' AND 番号３ = {2}", SqlText(strNo1), SqlText(strNo2), SqlNumber(strNo3));
                    strPKey = new[] { "番号１", "番号２", "番号３" };
                    strPValue = new[] { strNo1, strNo2, strNo3 };
                    break;
                case "指":       //指導標準地データ
                    strTable = "tbl比準連結基準地";
                    strCriteria = string.Format("SELECT * FROM tbl比準連結基準地 WHERE 番号１ = '{0}' AND 番号２ = '{1}' AND 番号３ = {2}", SqlText(strNo1), SqlText(strNo2), SqlNumber(strNo3));
                    strPKey = new[] { "番号１", "番号２", "番号３" };
                    strPValue = new[] { strNo1, strNo2, strNo3 };
                    break;
                default:
                    rstPrn.CloseDB();
                    return false;
            }

            // An empty criteria string means the chosen kind set no filter, so the table is loaded
            // unfiltered.
            if (strCriteria != "")
            {
                rstPrn.SetDataTable(strTable, strCriteria);
            }
            else
            {
                rstPrn.SetDataTable(strTable);
            }
            rstPrn.SetPrimaryKey(strPKey);
            // When no record matches, this table is left unchanged and execution moves on.
            if (rstPrn.FindRecord(strPValue) != null)
            {
                // Edit puts the found row in edit mode, and the Update after the field writes
                // commits it.
                rstPrn.Edit();
                // Coordinates are stored as integers scaled by 10^7 and rounded to zero places
                // with the default rounding mode; for example, a longitude of 139.7671234 becomes
                // 1397671234.
                dblLon = dblLon * (Math.Pow(10, 7));
                dblLon = clsCommonFunc.CDbl(clsCommonFunc.ValueRound(dblLon.ToString(), RoundMthd.Default, 0));
                dblLat = dblLat * (Math.Pow(10, 7));
                dblLat = clsCommonFunc.CDbl(clsCommonFunc.ValueRound(dblLat.ToString(), RoundMthd.Default, 0));
                // In 評価地点 mode, transaction labels go to the second coordinate pair, and every
                // other combination writes the first pair.
                if (clsConst.Mode() == "評価地点" && strKind == "事")
                {
                    rstPrn["ラベル座標Ｘ2"] = dblLon;
                    rstPrn["ラベル座標Ｙ2"] = dblLat;
                }
                else
                {
                    rstPrn["ラベル座標Ｘ"] = dblLon;
                    rstPrn["ラベル座標Ｙ"] = dblLat;
                }
                rstPrn.Update();
            }
            //事例の場合は選択テーブルも処理
            if (strKind == "事")
            {
                //テーブルセットを選択テーブルに変更
                rstPrn.SetDataTable("tbl価格検討印刷選択");
                // The selection table is searched with the same key columns and values as the
                // transaction table, so it needs those columns. The coordinates are written to its
                // first pair.
                rstPrn.SetPrimaryKey(strPKey);
                if (rstPrn.FindRecord(strPValue) != null)
                {
                    rstPrn.Edit();
                    rstPrn["ラベル座標Ｘ"] = dblLon;
                    rstPrn["ラベル座標Ｙ"] = dblLat;
                    rstPrn.Update();
                }

            }
            rstPrn.CloseDB();
        }
        return true;
    }

    //ｸﾞﾗﾌのﾎﾟｯﾌﾟｱｯﾌﾟ状態の変更
    //p.arg        ：strKind      対象データの区分
    //           strNo1,2,3,4 対象データの番号
    //           bytPopupState 変更後の状態
    //           ”0”指定所有者等一覧表示
    //           ”1”価格表示
    //           ”2”番号のみ表示
    //           ”3”表示しない（凡例にも表示しない）
    //           ”4”表示しないが凡例には表示する
    //return       ：成功・・・True
    //           　　失敗・・・False
    //vrsn 1.0.0
    private bool ChangePopUpState(string strKind, string strNo1, string strNo2, string strNo3, string strNo4, byte bytPopupState)
    {
        string strTable;
        string[] strPKey;
        string[] strPValue;
        clsRecordset rstPrn = new clsRecordset();
        string strCriteria = "";

        // This uses the same kind-to-table mapping as ChangeLabelPosition, so the two switches
        // have to change together when a kind or table changes.
        if (rstPrn.SetDB(strDBName))
        {
            //区分により参照テーブルと、条件を分ける
            switch (strKind)
            {
                case "標":       //標準地データ
                    if (clsConst.Mode() == "評価地点")
                    {
                        strTable = "標準地";
                        strCriteria = string.Format("SELECT * FROM 標準地 WHERE 価格時点 =  {0}  AND 標準地番号 = '{1}'", clsConst.DataYear(), SqlText(strNo1));
                        strPKey = new[] { "価格時点", "標準地番号" };
                        strPValue = new[] { clsConst.DataYear().ToString(), strNo1 };
                    }
                    else
                    {
                        strTable = "標準地";
                        strCriteria = string.Format("SELECT * FROM 標準地 WHERE 価格時点 =  {0}  AND 標準地番号 = '{1}'", clsConst.DataYear(), SqlText(strNo1));
                        strPKey = new[] { "価格時点", "標準地番号" };
                        strPValue = new[] { clsConst.DataYear().ToString(), strNo1 };
                    }
                    break;
                case "公":       //公示地データ
                case "基":       //基準地データ
                case "調":		//基準地データ（調査）
                    strTable = "公基カード";
                    strCriteria = string.Format("SELECT * FROM 公基カード WHERE 番号１ = '{0}' AND 番号２ = '{1}' AND 番号３ = {2} AND 区分 = '{3}'", SqlText(strNo1), SqlText(strNo2), SqlNumber(strNo3), strKind == "公" ? "公示地" : "基準地");
                    strPKey = new[] { "区分", "番号１", "番号２", "番号３" };
                    strPValue = new[] { strKind == "公" ? "公示地" : "基準地", strNo1, strNo2, strNo3 };
                    break;
                case "事":       //取引事例
                    if (clsConst.Mode() == "評価地点")
                    {
                        strTable = "取引事例宅地S";
                    }
                    else
                    {
                        strTable = "tbl検討取引事例";
                    }
                    strTable = "取引事例1";
                    strPKey = new[] { "価格時点", "カード番号１", "カード番号２", "区分" };
                    strPValue = new[] { clsConst.DataYear().ToString(), strNo1, strNo2, strNo3 };
                    break;
                case "任":       //任意情報
                    strTable = "tbl任意情報";
                    strPKey = new[] { "タイトル" };
                    strPValue = new[] { strNo1 };
                    break;
                case "代":       //代表要因地データ
                    strTable = "tbl比準連結公示地";
                    strCriteria = string.Format("SELECT * FROM tbl比準連結公示地 WHERE 番号１ = '{0}' AND 番号２ = '{1}' AND 番号３ = {2}", SqlText(strNo1), SqlText(strNo2), SqlNumber(strNo3));
                    strPKey = new[] { "番号１", "番号２", "番号３" };
                    strPValue = new[] { strNo1, strNo2, strNo3 };
                    break;
                case "指":       //指導標準地データ
                    strTable = "tbl比準連結基準地";
                    strCriteria = string.Format("SELECT * FROM tbl比準連結基準地 WHERE 番号１ = '{0}' AND 番号２ = '{1}' AND 番号３ = {2}", SqlText(strNo1), SqlText(strNo2), SqlNumber(strNo3));
                    strPKey = new[] { "番号１", "番号２", "番号３" };
                    strPValue = new[] { strNo1, strNo2, strNo3 };
                    break;
                default:
                    rstPrn.CloseDB();
                    return false;
            }

            if (strCriteria != "")
            {
                rstPrn.SetDataTable(strTable, strCriteria);
            }
            else
            {
                rstPrn.SetDataTable(strTable);
            }
            rstPrn.SetPrimaryKey(strPKey);
            if (rstPrn.FindRecord(strPValue) != null)
            {
                rstPrn.Edit();
                // The state byte is stored as passed in the ポップアップ表示 column, with no range check
                // in this method.
                rstPrn["ポップアップ表示"] = bytPopupState;
                rstPrn.Update();
            }

            //事例の場合は選択テーブルも処理
            if (strKind == "事")
            {
                //テーブルセットを選択テーブルに変更
                rstPrn.SetDataTable("tbl価格検討印刷選択");
                rstPrn.SetPrimaryKey(strPKey);
                if (rstPrn.FindRecord(strPValue) != null)
                {
                    rstPrn.Edit();
                    // For transactions, the state is mirrored into the selection table under the
                    // same key.
                    rstPrn["ポップアップ表示"] = bytPopupState;
                    rstPrn.Update();
                }

            }
            rstPrn.CloseDB();
        }
        // Returns true for any recognized kind, whether or not a matching record was found.
        return true;
    }

    //印刷範囲拡張ﾁｪｯｸﾎﾞｯｸｽ変更
    //funciton       ：他関数呼出
    //vrsn 1.0.0
    private void chk印刷範囲拡張_CheckedChanged(object sender, EventArgs e)
    {

        bool bytVrblty;

        // Every scale label, text box and the default button follow the checkbox, and unchecking
        // also restores the initial extension values through 印刷拡張初期値設定.
        bytVrblty = chk印刷範囲拡張.Checked ? true : false;
        lbl縦.Enabled = bytVrblty;
        txt縦倍率.Enabled = bytVrblty;
        lbl縦倍.Enabled = bytVrblty;
        lbl横.Enabled = bytVrblty;
        txt横倍率.Enabled = bytVrblty;
        lbl横倍.Enabled = bytVrblty;
        btnDefault.Enabled = bytVrblty;
        //拡大ﾙﾋﾞｰをOFFにした時
        if (!bytVrblty)
        {
            //印刷拡張初期設定状態に戻す（初期値挿入）
            印刷拡張初期値設定();
        }
       
    }

    /// <summary>
    /// Saves the form state into the settings table on close. With no rows a new row is added;
    /// otherwise the first row is edited, so this handler writes only the first row.
    /// </summary>
    private void frm価格検討印刷_FormClosed(object sender, FormClosedEventArgs e)
    {
        //印刷設定ﾃｰﾌﾞﾙをF I N D F I R S T-> UPDATE
        if (rstSetting.Count == 0)
        {
            rstSetting.AddNew();

        }
        else
        {
            rstSetting.MoveFirst();
            rstSetting.Edit();
        }
        //本ﾌｫｰﾑの値を代入しｱｯﾌﾟﾃﾞｰﾄ
        rstSetting["印刷タイトル"] = txtTitle.Text;
        // The ratio text boxes are stored as their raw text, with no validation in this handler.
        rstSetting["倍率縦"] = txt縦倍率.Text;
        rstSetting["倍率横"] = txt横倍率.Text;
        rstSetting["印刷領域拡張"] = chk印刷範囲拡張.Checked;
        rstSetting["タイトル表示"] = optタイトル表示.Checked;
        rstSetting["背景透過"] = opt半透明.Checked;
        rstSetting["プロット範囲"] = txt範囲.Text;
        rstSetting["タイトルのみ印字"] = chkTitleOnly.Checked;
        // Update commits the row before CloseDB releases both recordsets; closing first would drop
        // the pending values.
        rstSetting.Update();
        rstSetting.CloseDB();
        rstCode.CloseDB();
        // The center-selection form is shown again when this print form closes (none when started from CaldaTo).
        if (frmSelCenter != null)
        {
            // The selection form is shown, focused and repainted in that order.
            frmSelCenter.Visible = true;
            frmSelCenter.Focus();
            frmSelCenter.Refresh();
        }
    }

    //項目設定ボタン
    //funciton       ：他プロシージャ呼出
    //vrsn 1.0.0
    private async void btn項目設定_Click(object sender, System.EventArgs e)
    {
        // The label-move check is awaited first, and a false result converted through CBln stops
        // before the settings dialog opens.
        if (!clsCommonFunc.CBln(await VerifyLabelMoveExecute()))
        {
            //ラベル座標移動未実行でも中断のみ
            return;
        }
		//印刷設定ﾌｫｰﾑ起動
		frm印刷項目設定 frmProp = new frm印刷項目設定(this);
        // ShowDialog blocks until the settings form closes; that form is constructed with this
        // instance.
        frmProp.ShowDialog();
    }
    /// <summary>
    /// Reads the named field of the current rstSetting row, so the name must be a column of the
    /// settings table.
    /// </summary>
    public object GetPrintSetting(string strFldName)
    {
        return rstSetting[strFldName];      //印刷用ﾌｨｰﾙﾄﾞの指定値を返す
    }
    /// <summary>
    /// Writes only into the current row. Nothing is saved until UpdatePrintSetting calls Update,
    /// after EditPrintSetting has put a row in add or edit mode.
    /// </summary>
    public void SetPringSetting(string strFldName, object objValue)
    {
        rstSetting[strFldName] = objValue;       //印刷用ﾌｨｰﾙﾄﾞに指定値を代入する
    }
    public void EditPrintSetting()
    {
        // With an empty table a new row is started and becomes the row to fill; otherwise the
        // first row goes into edit mode, matching the close handler.
        if (rstSetting.Count == 0)
        {
            rstSetting.AddNew();
            return;
        }
        //印刷設定ﾃｰﾌﾞﾙをF I N D F I R S T-> UPDATE
        rstSetting.MoveFirst();
        rstSetting.Edit();
    }
    public void UpdatePrintSetting()
    {
        // Commits the pending add or edit, then calls 凡例設定 so the legend follows the committed
        // values.
        rstSetting.Update();
        //凡例物件名情報の位置（左右上下）を変更
        凡例設定();
    }
    //再表示説明
    //vrsn 1.0.0
    private void btn再表示説明_Click(object sender, EventArgs e)
    {
        string strMsg = "";
        // The message names the target data type and the center point number in strBaseNo1; it
        // only explains and changes nothing.
        strMsg = string.Format("{0}「{1}」を中心に地図を再表示します。", clsConst.TargetDataName(), strBaseNo1);
        MessageBox.Show(strMsg, "メッセージ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }

    //印刷範囲拡張説明
    //vrsn 1.2.0
    private void btn印刷拡張説明_Click(object sender, EventArgs e)
    {
        // One help window is kept in frmPrintAreaInfo. The first click creates and shows it, and
        // later clicks reload the same page into it and bring it forward instead of opening
        // another.
        if (frmPrintAreaInfo == null)
        {
            frmPrintAreaInfo = new frm印刷範囲拡張説明(this);
            frmPrintAreaInfo.HelpHtml = "印刷範囲調整.html";
            frmPrintAreaInfo.Show();
        }
        else
        {
            frmPrintAreaInfo.HelpHtml = "印刷範囲調整.html";
            // The caption is set only when the window is reused.
            frmPrintAreaInfo.Text = "印刷範囲調整の説明";
            frmPrintAreaInfo.ViewRefresh(); //内容書き換え
            frmPrintAreaInfo.Focus();
        }
    }
    //詳細情報ﾌｫｰﾑの表示と詳細情報の取得
    //p.arg           ：頭の区分（事・公・基・調等）、
    //                  カード番号１、２、３、４
    //vrsn 1.0.0
    private void ShowDataInfo(string strKind, string strNo1, string strNo2, string strNo3, string strNo4)
    {

        string strLblStr = "";
        string strLblStr2 = "";
        bool ref_fg = false;
        //メモが編集中かチェック
        if (frmDataInfo != null && frmDataInfo.IsMemoEdit == true)
        {
            string strMsg = "メモの内容が変更されています。\n更新しますか？";
            DialogResult result;
            // Cancel stops before the stored point or any window changes, Yes saves the memo
            // first, and No continues without saving.
            result = MessageBox.Show(frmDataInfo, strMsg, "確認", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (result == DialogResult.Cancel)
            {
                return;
            }
            else if (result == DialogResult.Yes)
            {
                //メモの更新処理を呼出
                メモ更新(frmDataInfo.txtMemo.Text);
            }
        }

        //情報を保存
        strInfoKind = strKind;
        // The clicked point is stored before lookup, so these fields hold it even when the kind is
        // unrecognized or nothing is found.
        strInfoNo1 = strNo1;
        strInfoNo2 = strNo2;
        strInfoNo3 = strNo3;
        strInfoNo4 = strNo4;
        //情報取得
        switch (strKind)
        {
            case "事":
                strLblStr = 事例詳細情報取得(strNo1, strNo2, strNo3, ref ref_fg);
                break;
            case "任":
                // Free information replaces both windows: any detail window and earlier entry form
                // are closed, a new entry form for the title in strNo1 opens at the marker menu
                // position, and the method ends here.
                if (frmDataInfo != null)
                {
                    frmDataInfo.Close();
                }
                if (frmAnyInfoEntry != null)
                {
                    frmAnyInfoEntry.Close();
                }
                //任意情報登録を表示する
                frmAnyInfoEntry = new frm任意情報登録(this, strNo1);
                frmAnyInfoEntry.Show();
                frmAnyInfoEntry.SetPosition(mnuMarker.Top, mnuMarker.Left);
                return;
            case "標":
                // Only 標 fills strLblStr2, with the memo returned by reference from the
                // inheritance-tax builder.
                strLblStr = 標準地詳細情報取得_相続税(strNo1, ref strLblStr2);
                break;
            case "公":
            case "基":
            case "調":
                strLblStr = 公基カード詳細情報取得(strKind, strNo1, strNo2, strNo3);
                break;
            case "代":
            case "指":
                strLblStr = 要因詳細情報取得(strKind, strNo1, strNo2, strNo3);
                break;
            default:
                return;
        }

        //任意情報登録ﾌｫｰﾑが表示されていたら閉じる
        if (frmAnyInfoEntry != null)
        {
            frmAnyInfoEntry.Close();
        }
        //任意情報登録ﾌｫｰﾑが表示されていたら終了
        if (frmAnyInfoEntry != null)
        {
            return;
        }

        //情報表示
        if (frmDataInfo == null)
        {
            // The detail window is created once and reused, and later calls replace its text and
            // position.
            frmDataInfo = new frm詳細情報表示(this);
            frmDataInfo.Show();
        }
        // When the kind equals the first character of TargetDataName, the memo is passed to
        // setLabelInfo separately; for example, if that name starts with 標, a 標 point gets its
        // memo in the second argument. Other kinds pass only the text.
        if (strKind == clsConst.TargetDataName().Substring(0, 1))
        {
            frmDataInfo.setLabelInfo(strLblStr, strLblStr2);
        }
        else
        {
            frmDataInfo.setLabelInfo(strLblStr);
        }
        frmDataInfo.SetPosition(mnuMarker.Top, mnuMarker.Left);
    }

    //----------------------------
    private string 標準地詳細情報取得(string strKind, string strNo1, string strNo2, string strNo3, ref string strMemo)
    {
        // 基 and 調 read 調査 rows with a July 1 suffix, and any other kind reads 公示 rows with a
        // January 1 suffix. The suffix is appended to a fixed year to build the date strings used
        // for era names.
        string 標準地区分 = strKind == "基" || strKind == "調" ? "調査" : "公示";
        string 標準地価格日付 = (標準地区分 == "調査") ? "/07/01" : "/01/01";

        string[] strPKey;
        string strNengou;
        string[] strPValue;
        string strStr = "";
        clsRecordset rstData = new clsRecordset();
        List<System.String> strList = new List<string>();
        clsCityCode citycode = new clsCityCode();
        clsCode clscode = new clsCode();
        string strCityName;
        string strKey = "";      //検索キー
        strPKey = new[] { "区分", "標準地番号１", "標準地番号２", "標準地番号３" };
        strPValue = new[] { 標準地区分, strNo1, strNo2, strNo3 };
        string strChikaName = "最新価格";

        //本年の年号を抽出
        string Hon_strNengouName = clsCommonFunc.GetNameOfEraFormat(2024 + (標準地価格日付), "ggge年");
        // If the era year is a single digit other than 1, the spaced pattern replaces the label.
        // For example, era year 6 uses ggg e年, while 1 and two-digit years keep ggge年.
        strNengou = clsCommonFunc.GetNameOfEraFormat(2024 + (標準地価格日付), "e");
        if ((strNengou.Length == 1) && (strNengou != "1"))
        {
            Hon_strNengouName = clsCommonFunc.GetNameOfEraFormat(2024 + (標準地価格日付), "ggg e年");
        }
        //前年の年号を抽出
        string Bet_strNengouName = clsCommonFunc.GetNameOfEraFormat(2023 + (標準地価格日付), "ggge年");
        // The year-before label follows the same spacing rule, one year earlier.
        strNengou = clsCommonFunc.GetNameOfEraFormat(2023 + (標準地価格日付), "e");
        if ((strNengou.Length == 1) && (strNengou != "1"))
        {
            Bet_strNengouName = clsCommonFunc.GetNameOfEraFormat(2023 + (標準地価格日付), "ggg e年");
        }

        string strNengouName = Hon_strNengouName;

        citycode.SetDB(clsConst.MainDBFName());
        clscode.SetDB(clsConst.MainDBFName());
        if (rstData.SetDB(clsConst.MainDBFName()))
        {
            // The whole tbl検討標準地 table is loaded and searched by 区分 plus the three standard-land
            // numbers.
            rstData.SetDataTable("tbl検討標準地");
            rstData.SetPrimaryKey(strPKey);

            //指定条件に該当レコードを抽出
            if (rstData.FindRecord(strPValue) != null)
            {
                strStr = "番号";
                strStr += "　　　　　" + "：";
                strStr += strNo1;
                // A second number of 20 is left out of the number line and switches the price unit
                // below to yen per 10a; any other value is shown and priced per ㎡.
                if (strNo2 != "20")
                {
                    strStr += " " + strNo2;
                }
                strStr += " - " + strNo3;
                strList.Add(strStr);
                strStr = "所在地番";
                strStr += "　　　" + "：";
                // The city name comes from the prefecture and municipality codes through
                // clsCityCode and is prefixed to the stored lot address.
                strCityName = citycode.Value(rstData["県コード"].ToString(), rstData["市区町村コード"].ToString());
                strStr += strCityName + rstData["所在地番"].ToString();
                strList.Add(strStr);

                //最新価格が無い場合は前年価格を表示
                if ((clsCommonFunc.CLng(rstData["最新価格"]) == 0 && clsCommonFunc.CLng(rstData["前年価格"]) > 0))
                {
                    // The fallback applies when 最新価格 is zero and 前年価格 is positive; for example, 0
                    // and 52000 show 52,000 together with the previous year's era label.
                    strChikaName = "前年価格";
                    strNengouName = Bet_strNengouName;
                }
                else
                {
                    strNengouName = Hon_strNengouName;
                }
                if (strNo2 == "20")
                {
                    strStr = string.Format("{0,0:#,##0}", clsCommonFunc.CLng(rstData[strChikaName])) + "円/10a";
                }
                else
                {
                    strStr = string.Format("{0,0:#,##0}", clsCommonFunc.CLng(rstData[strChikaName])) + "円/㎡";
                }

                // Only 基 shows the label chosen above, so 調 and 公 always show the current-year
                // label even when the price comes from 前年価格.
                if (strKind == "基")
                {
                    strStr = strNengouName + "価格" + "　" + "：" + strStr;
                }
                else
                {
                    strStr = Hon_strNengouName + "価格" + "　" + "：" + strStr;
                }
                strList.Add(strStr);
                strStr = string.Format("{0:#,##0}㎡", clsCommonFunc.CDbl(rstData["地積"]));
                strStr = "地積　　　　　" + "：" + strStr;
                strList.Add(strStr);
                // Code-table lookups pass key 7, 16 or 17 with the stored code to clscode.Value
                // and read its 内容 column.
                strKey = "7";
                strStr = clscode.Value(strKey, rstData["方位"].ToString(), "内容");
                // A 駅前区分 of 1 appends 駅前広場 in place of the road width; otherwise the width and m
                // follow the direction text.
                if (rstData["駅前区分"].ToString() == "1")
                {
                    strStr += "駅前広場";
                }
                else
                {
                    strStr = strStr + rstData["道路幅員"].ToString() + "m";
                }
                strStr = "前面道路　　　" + "：" + strStr;
                strList.Add(strStr);
                strStr = "";
                // The station line is added even when empty, which keeps the line order fixed. The
                // distance gets thousands separators, so 1200 shows as 1,200m.
                if (clsCommonFunc.CheckValueCorrect(rstData["交通施設"], false, true))
                {
                    strStr = rstData["交通施設"].ToString();
                    strStr = strStr + " " + string.Format("{0:#,0}m", rstData["距離"]);
                }
                strStr = "最寄り駅　　　" + "：" + strStr;
                strList.Add(strStr);
                strKey = "16";
                strStr = clscode.Value(strKey, rstData["区域区分"].ToString(), "内容");
                strStr = "区域区分　　　" + "：" + strStr;
                strList.Add(strStr);
                strKey = "17";
                strStr = clscode.Value(strKey, rstData["用途地域"].ToString(), "内容");
                strStr = "用途地域　　　" + "：" + strStr;
                strList.Add(strStr);
                strStr = "";
                // Both ratios must pass CheckValueCorrect; otherwise the line is left blank after
                // its caption.
                if (clsCommonFunc.CheckValueCorrect(rstData["基準建ぺい率"], true, true) && clsCommonFunc.CheckValueCorrect(rstData["基準容積率"], true, true))
                {
                    strStr += string.Format("{0}、{1}", rstData["基準建ぺい率"], rstData["基準容積率"]);
                }
                strStr = "建蔽・容積率　：" + strStr;
                strList.Add(strStr);
                //対象地はメモを常時表示せず。
                if (strKind == clsConst.TargetDataName().Substring(0, 1))
                {
                    // For the target kind, the memo is returned by reference for separate display.
                    // Otherwise a non-empty memo becomes an extra indented line and strMemo keeps
                    // the caller's value.
                    strMemo = rstData["その他"].ToString();
                }
                else
                {
                    if (rstData["その他"].ToString() != "")
                    {
                        strStr = "メモ" + "\n" + "　" + rstData["その他"].ToString();
                        strList.Add(strStr);
                    }
                }
            }
        }
        // Returns an empty string when the database can't be opened or no record matches.
        return string.Join("\n", strList.ToArray());

    }

		//----------------------------
		private string 評価地点詳細情報取得(string strNo1, string strNo2, string strNo3, ref string strMemo)
    {
        string[] strPKey;
        string strNengou;
        string[] strPValue;
        string strStr = "";
        clsRecordset rstData = new clsRecordset();
        List<string> strList = new List<string>();
        clsCityCode citycode = new clsCityCode();
        clsCode clscode = new clsCode();
        string strCityName;
        string strKey = "";
        strPKey = new[] { "価格時点", "標準地番号１", "標準地番号２", "標準地番号３" };
        // The key pairs the data year with the three standard-land numbers and is matched against
        // the joined row set.
        strPValue = new[] { clsConst.DataYear().ToString(), strNo1, strNo2, strNo3 };

        //年号を抽出
        string strNengouName = clsCommonFunc.GetNameOfEraFormat(2024.ToString() + "/01/01", "ggge年");
        // The era label comes from a fixed January 1 date with the same single-digit spacing rule
        // as the other builders.
        strNengou = clsCommonFunc.GetNameOfEraFormat(2024.ToString() + "/01/01", "e");
        if ((strNengou.Length == 1) && (strNengou != "1"))
        {
            strNengouName = clsCommonFunc.GetNameOfEraFormat(2024.ToString() + "/01/01", "ggg e年");
        }
        citycode.SetDB(clsConst.MainDBFName());
        clscode.SetDB(clsConst.MainDBFName());
        if (rstData.SetDB(clsConst.MainDBFName()))
        {
            // Joins 宅地１１１ with 宅地１２ and 宅地９９ on 価格時点, the three numbers and 評価員番号. This adds last
            // year's same-point price, the annual change rate and the memo column to every land
            // row.
            strStr = "SELECT 宅地.*, 価格.同一前年標準地価格, 価格.変動率年間, 補助.その他 FROM " + " 宅地９９ AS 補助 INNER JOIN(宅地１２ AS 価格 ";
            strStr += " INNER JOIN 宅地１１１ AS 宅地 ON (価格.価格時点 = 宅地.価格時点) AND (価格.標準地番号１ = 宅地.標準地番号１) AND (価格.標準地番号２ = 宅地.標準地番号２)";
            strStr += " AND (価格.標準地番号３ = 宅地.標準地番号３) AND (価格.評価員番号 = 宅地.評価員番号))";
            strStr += " ON (補助.価格時点 = 宅地.価格時点) AND (補助.標準地番号１ = 宅地.標準地番号１) AND (補助.標準地番号２ = 宅地.標準地番号２)";
            strStr += " AND (補助.標準地番号３ = 宅地.標準地番号３) AND (補助.評価員番号 = 宅地.評価員番号)";
            rstData.SetDataTable("対象地", strStr);
            rstData.SetPrimaryKey(strPKey);

            if (rstData.FindRecord(strPValue) != null)
            {
                strStr = "番号";
                // strKey is still empty at this point, so only strNo1 is appended before the other
                // numbers.
                strStr += "　　　　　" + "：" + strNo1 + strKey;
                if (strNo2 != "20")
                {
                    strStr += " " + strNo2;
                }
                strStr += " - " + strNo3;
                strList.Add(strStr);
                strStr = "所在地番";
                strStr += "　　　" + "：";
                strCityName = citycode.Value(rstData["県コード"].ToString(), rstData["市区町村コード"].ToString());
                strStr += strCityName + rstData["所在地番"].ToString();
                strList.Add(strStr);
                // The price shown is 同一前年標準地価格, always per ㎡, under the fixed-year era label.
                strStr = string.Format("{0,0:#,##0}", clsCommonFunc.CLng(rstData["同一前年標準地価格"])) + "円/㎡";
                strStr = strNengouName + "価格" + "　" + "：" + strStr;
                strList.Add(strStr);
                strStr = string.Format("{0,0:#,##0}", clsCommonFunc.CDbl(rstData["地積"])) + "㎡";
                strStr = "地積　　　　　" + "：" + strStr;
                strList.Add(strStr);
                strKey = "7";
                strStr = clscode.Value(strKey, rstData["方位"].ToString(), "内容");
                if (rstData["駅前区分"].ToString() == "1")
                {
                    strStr += "駅前広場";
                }
                else
                {
                    strStr = strStr + rstData["道路幅員"].ToString() + "m";
                }
                strStr = "前面道路　　　" + "：" + strStr;
                strList.Add(strStr);
                strStr = "";
                if (clsCommonFunc.CheckValueCorrect(rstData["交通施設"], false, true))
                {
                    strStr = rstData["交通施設"].ToString();
                    strStr = strStr + " " + string.Format("{0:#,0}m", rstData["距離"]);
                }
                strStr = "最寄り駅　　　" + "：" + strStr;
                strList.Add(strStr);
                strKey = "16";
                strStr = clscode.Value(strKey, rstData["区域区分"].ToString(), "内容");
                strStr = "区域区分　　　" + "：" + strStr;
                strList.Add(strStr);
                strKey = "17";
                strStr = clscode.Value(strKey, rstData["用途地域"].ToString(), "内容");
                strStr = "用途地域　　　" + "：" + strStr;
                strList.Add(strStr);
                strStr = "";
                if (clsCommonFunc.CheckValueCorrect(rstData["基準建ぺい率"], true, true) && clsCommonFunc.CheckValueCorrect(rstData["基準容積率"], true, true))
                {
                    strStr += string.Format("{0}、{1}", rstData["基準建ぺい率"], rstData["基準容積率"]);
                }
                strStr = "建蔽・容積率　：" + strStr;
                strList.Add(strStr);
                // The memo is returned by reference only and is never added to the text.
                strMemo = rstData["その他"].ToString();
            }
        }
        return string.Join("\n", strList.ToArray());


    }
	//----------------------------
	private string 要因詳細情報取得(string strKind, string strNo1, string strNo2, string strNo3)
    {
        string[] strPKey;
        string[] strPValue;
        string strStr = "";
        clsRecordset rstData = new clsRecordset();
        List<string> strList = new List<string>();
        clsCityCode citycode = new clsCityCode();
        clsCode clscode = new clsCode();
        string strLblStr;
        string strTable;
        string strKey = "";
        string strSql = "";
        citycode.SetDB(clsConst.MainDBFName());
        clscode.SetDB(clsConst.MainDBFName());
        if (rstData.SetDB(clsConst.MainDBFName()))
        {
            strPKey = new[] { "番号１", "番号２", "番号３" };
            strPValue = new[] { strNo1, strNo2, strNo3 };

            // 代 reads the linked 公示地 table with the 公示価格 caption, and every other kind reads the
            // linked 基準地 table.
            if (strKind == "代")
            {
                strTable = "tbl比準連結公示地";
                strSql = string.Format("SELECT * FROM tbl比準連結公示地 WHERE 番号１ = '{0}' AND 番号２ = '{1}' AND 番号３ = {2}", SqlText(strNo1), SqlText(strNo2), SqlNumber(strNo3));
                strLblStr = "公示価格　：";
            }
            else
            {
                strTable = "tbl比準連結基準地";
                strSql = string.Format("SELECT * FROM tbl比準連結基準地 WHERE 番号１ = '{0}' AND 番号２ = '{1}' AND 番号３ = {2}", SqlText(strNo1), SqlText(strNo2), SqlNumber(strNo3));
                strLblStr = "基準地価格：";
            }
            if (strSql != "")
            {
                rstData.SetDataTable(strTable, strSql);
            }
            else
            {
                rstData.SetDataTable(strTable);
            }
            // The SQL already narrows the rows to one point, and FindRecord on the three keys then
            // picks the row.
            rstData.SetPrimaryKey(strPKey);

            if (rstData.FindRecord(strPValue) != null)
            {
                strStr = "番号";
                strStr += "　　　" + "：";
                strStr += strNo1 + strKey + " ";
                strStr += strNo2 + " - " + strNo3;
                strList.Add(strStr);
                // 価格 is formatted as stored. With a numeric value the #,##0 pattern adds
                // separators, so 84500 shows as 84,500円/㎡.
                strStr = string.Format("{0,0:#,##0}", rstData["価格"]) + "円/㎡";
                strStr = strLblStr + strStr;
                strList.Add(strStr);
            }
        }

        // Returns two lines when found and an empty string otherwise.
        return string.Join("\n", strList.ToArray());
    }



	private string 標準地詳細情報取得_相続税(string strNo1, ref string strMemo)
	{
		string[] strPKey;
        string[] strPValue;
        string 年度名;
        string strStr = "";
        clsRecordset rstData = new clsRecordset();
        List<string> strList = new List<string>();
        clsCityCode citycode = new clsCityCode();
        clsCode clscode = new clsCode();
        strPKey = new[] { "価格時点", "標準地番号" };
        // The key is the data year and a single standard-land number, unlike the three-part keys
        // of the other builders.
        strPValue = new[] { clsConst.DataYear().ToString(), strNo1 };
        //年号を抽出
        年度名 = clsCommonFunc.GetNameOfEraFormat(clsConst.DataYear().ToString() + "/01/01", "ggge年");
        string nengou1;
        // The era label is taken from January 1 of the data year, with the same single-digit
        // spacing rule.
        nengou1 = clsCommonFunc.GetNameOfEraFormat(clsConst.DataYear().ToString() + "/01/01", "e");
        if ((nengou1.Length == 1) && (nengou1 != "1"))
        {
            年度名 = clsCommonFunc.GetNameOfEraFormat(clsConst.DataYear().ToString() + "/01/01", "ggg e年");
        }
        citycode.SetDB(clsConst.MainDBFName());
        clscode.SetDB(clsConst.MainDBFName());
        if (rstData.SetDB(clsConst.MainDBFName()))
        {
            string wrk_strSql;
            // Joins 価格一覧表 to 標準地 on 価格時点 and 標準地番号 and filters to the data year and strNo1, so
            // only that point's rows are loaded.
            wrk_strSql = "SELECT 標準地.*, 価格.本年価格, 価格.前年価格, 価格.前年比 FROM 価格一覧表 AS 価格 INNER JOIN 標準地";
            wrk_strSql += " ON (価格.価格時点 = 標準地.価格時点) AND (価格.標準地番号 = 標準地.標準地番号) ";
            wrk_strSql += string.Format("WHERE 価格.価格時点 = {0} AND 価格.標準地番号 = '{1}'", clsConst.DataYear(), SqlText(strNo1));
            rstData.SetDataTable("対象地", wrk_strSql);
            rstData.SetPrimaryKey(strPKey);

            if (rstData.FindRecord(strPValue) != null)
            {
                strStr = "番号";
                strStr += "　　　　　" + "：" + strNo1;

                strList.Add(strStr);
                strStr = "所在地番";
                strStr += "　　　" + "：";
                // The address uses the 所在地 column as stored, without a city-code lookup.
                strStr += rstData["所在地"].ToString();
                strList.Add(strStr);
                strStr = string.Format("{0,0:#,##0}", clsCommonFunc.CLng(rstData["本年価格"])) + "円/㎡";
                strStr = 年度名 + "価格" + "　" + "：" + strStr;
                strList.Add(strStr);
                // Land area keeps two decimals here, so 165.5 shows as 165.50㎡.
                strStr = string.Format("{0,0:#,##0.00}", clsCommonFunc.CDbl(rstData["地積"])) + "㎡";
                strStr = "地積　　　　　" + "：" + strStr;
                strList.Add(strStr);
                string wrk_strKey;
                wrk_strKey = "7";
                // Road direction is looked up under key 7 but reads the 官報公示 column. A true 駅前広場
                // flag appends （駅前広場） in place of the width.
                strStr = clscode.Value(wrk_strKey, rstData["道路方位"].ToString(), "官報公示");
                if (clsCommonFunc.CBln(rstData["駅前広場"]))
                {
                    strStr += "（駅前広場）";
                }
                else
                {
                    strStr = strStr + rstData["道路幅員"].ToString() + "m";
                }
                strStr = "前面道路　　　" + "：" + strStr;
                strList.Add(strStr);
                strStr = "";
                // Only the first station and its distance are shown.
                if (clsCommonFunc.CheckValueCorrect(rstData["最寄り駅1"], false, true))
                {
                    strStr = rstData["最寄り駅1"].ToString();
                    strStr = strStr + " " + string.Format("{0:#,0}m", rstData["距離1"]);
                }
                strStr = "最寄り駅　　　" + "：" + strStr;
                strList.Add(strStr);
                wrk_strKey = "16";
                strStr = clscode.Value(wrk_strKey, rstData["区域区分"].ToString(), "内容");
                strStr = "区域区分　　　" + "：" + strStr;
                strList.Add(strStr);
                // The zoning name comes from Get用途地域正式名 applied to 用途地域新 rather than from a
                // code-table lookup.
                strStr = Get用途地域正式名(rstData["用途地域新"].ToString());
                strStr = "用途地域　　　" + "：" + strStr;
                strList.Add(strStr);
                strStr = "";
                if (clsCommonFunc.CheckValueCorrect(rstData["基準建蔽率"], true, true) && clsCommonFunc.CheckValueCorrect(rstData["基準容積率"], true, true))
                {
                    strStr += string.Format("{0}、{1}", rstData["基準建蔽率"], rstData["基準容積率"]);
                }
                strStr = "建蔽・容積率　：" + strStr;
                strList.Add(strStr);
                // The memo is returned by reference whenever a row is found.
                strMemo = rstData["その他"].ToString();
            }
        }
        return string.Join("\n", strList.ToArray());

    }

    //SQL数値用に数値でない値を NULL に置き換え
    private static string SqlNumber(string value)
    {
        double dblValue;
        // Returns the original text when it parses as a float in the invariant culture, and the
        // SQL literal NULL otherwise. For example, 12 and -3.5 pass, while an empty string, 1,000
        // or abc become NULL, since the Float style allows no thousands separator.
        return double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out dblValue) ? value : "NULL";
    }
}
