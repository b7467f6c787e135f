/*
 * Lets the user choose which fields are printed for standard, public and benchmark land points and
 * for transaction cases, plus text size, leader-line width and colour, and one icon per category.
 * The constructor fills the five icon combos with the same fifteen coloured rows and relabels
 * designer texts. Load copies the parent form's current settings into the controls, but only when
 * the main database connects and the settings row keyed "1" is found. 決定 writes every control back
 * through SetPringSetting, asks the parent to update and redraw, then closes; 閉じる closes without
 * writing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

public partial class frm印刷項目設定 : Form
{
    private frm価格検討印刷 frmParents;    //価格検討印刷フォーム
    private clsRecordset rstSetting = new clsRecordset();    //設定記録セットクラス
    
    //----------------------------------------
    //イベントメソッド
    //----------------------------------------

    /// <summary>
    /// 【初 期 設 定】
    /// </summary>
    public frm印刷項目設定(frm価格検討印刷 frmTarget)
    {
        // Stored before anything else because Load and 決定 both read and write settings through
        // this parent.
        frmParents = frmTarget;     //親フォーム格納
        
        InitializeComponent();      //初期設定
        // Must follow InitializeComponent, which creates the combos; each call adds a 色 column, so
        // a second call on the same combo would throw on the duplicate column name.
        SetIconComboItems(cmb対象アイコン); //標準地アイコンコンボ設定
        SetIconComboItems(cmb補助アイコン); //公示地アイコンコンボ設定
        SetIconComboItems(cmbその他アイコン); //基準地アイコンコンボ設定
        SetIconComboItems(cmb事例アイコン); //事例アイコンコンボ設定
        SetIconComboItems(cmb任意アイコン); //任意アイコンコンボ設定

        // Runs after InitializeComponent, so these texts replace the designer's labels.
        lblStdTitle.Text = "標準地：";
        lblRefTitle.Text= "公示地：";
        lblKjTitle.Text = "基準地：";
        chk推定価格表示.Text = "修正後価格";
        groupBox1.Text = "標準地・公示地・基準地";
    }

    /// <summary>
    /// 【決定】
    /// 表示設定選択をアイテムに格納し、呼び出し元の描画を更新する。
    /// </summary>
    private void btn決定_Click(object sender, EventArgs e)
    {
        // Called before any SetPringSetting, so the parent is told first and the new values
        // follow.
        frmParents.EditPrintSetting();  //印刷設定フォーム更新

        //html出力時の項目常時含有設定
        frmParents.SetPringSetting("番号表示", chk番号表示.Checked);
        frmParents.SetPringSetting("所在地表示", chk所在地表示.Checked);
        frmParents.SetPringSetting("評価額表示", chk評価額表示.Checked);
        frmParents.SetPringSetting("変動率表示", chk変動率表示.Checked);
        frmParents.SetPringSetting("用途地域表示", chk用途地域表示.Checked);
        frmParents.SetPringSetting("建ぺい容積表示", chk建ぺい容積表示.Checked);
        frmParents.SetPringSetting("幅員表示", chk幅員表示.Checked);
        frmParents.SetPringSetting("地積表示", chk地積表示.Checked);
        frmParents.SetPringSetting("駅距離表示", chk駅距離表示.Checked);
        frmParents.SetPringSetting("その他表示", chkその他表示.Checked);

        frmParents.SetPringSetting("整理番号表示", chk整理番号表示.Checked);
        frmParents.SetPringSetting("事例所在地表示", chk事例所在地表示.Checked);
        frmParents.SetPringSetting("事例地番表示", chk事例地番表示.Checked);
        frmParents.SetPringSetting("取引価格表示", chk取引価格表示.Checked);
        frmParents.SetPringSetting("推定価格表示", chk推定価格表示.Checked);
        frmParents.SetPringSetting("路線価表示", chk路線価表示.Checked);
        frmParents.SetPringSetting("取引時点表示", chk取引時点表示.Checked);
        frmParents.SetPringSetting("事情補正表示", chk事情補正表示.Checked);
        frmParents.SetPringSetting("土地種別表示", chk土地種別表示.Checked);
        frmParents.SetPringSetting("類型表示", chk類型表示.Checked);
        frmParents.SetPringSetting("事例用途地域表示", chk事例用途地域表示.Checked);
        frmParents.SetPringSetting("事例建ぺい容積表示", chk事例建ぺい容積表示.Checked);
        frmParents.SetPringSetting("事例幅員表示", chk事例幅員表示.Checked);
        frmParents.SetPringSetting("事例地積表示", chk事例地積表示.Checked);
        frmParents.SetPringSetting("事例駅距離表示", chk事例駅距離表示.Checked);

        // The decimal values are passed as they are; Load reads them back through CInt.
        frmParents.SetPringSetting("文字サイズ", nudFontSize.Value);
        frmParents.SetPringSetting("引き出し線幅", nudLineWidth.Value);
        // The panel colour is the value the 変更 button edits; Load turns it back into a Color with
        // CColor.
        frmParents.SetPringSetting("引き出し線色", clsCommonFunc.CLng(pnlLineColor.BackColor));
        // SelectedValue is the integer key from the キー column, or null when nothing is selected.
        frmParents.SetPringSetting("標準地アイコン", cmb対象アイコン.SelectedValue);
        frmParents.SetPringSetting("公示地アイコン", cmb補助アイコン.SelectedValue);
        frmParents.SetPringSetting("基準地アイコン", cmbその他アイコン.SelectedValue);
        frmParents.SetPringSetting("事例アイコン", cmb事例アイコン.SelectedValue);
        frmParents.SetPringSetting("任意アイコン", cmb任意アイコン.SelectedValue);
        frmParents.SetPringSetting("標準規模表示", chk標準規模表示.Checked);

        //html出力時の表示項目情報の更新
        frmParents.UpdatePrintSetting();
        //表示描画を更新
        frmParents.RefreshView();

        // Closing comes last so the parent is redrawn with the new settings before the dialog goes
        // away.
        Close();
    }

    /// <summary>
    /// 【閉じる】
    /// </summary>
    private void btnClose_Click(object sender, EventArgs e)
    {
        // No setting is written, so the parent keeps its previous values.
        Close();
    }

    /// <summary>
    /// 【Form：Load】
    /// </summary>
    private void frm印刷項目設定_Load(object sender, EventArgs e)
    {
        // s names the key column and x holds the key value, so the lookup targets the single
        // settings row.
        string[] s = { "キー" };
        string[] x = { "1" };
        //Mainデータベース接続
        if (this.rstSetting.SetDB(clsConst.MainDBFName()))
        {
            //表示アイテム設定のテーブルをオープンする
            this.rstSetting.SetDataTable("tbl価格検討項目設定");
            //表示アイテム設定オブジェクトのテーブルに対し、検索プロパティの初期設定をする
            this.rstSetting.SetPrimaryKey(s);
            // When no row is found, every control keeps its designer default: boxes unchecked,
            // size 3, width 2, black lines and no icon selected.
            if (rstSetting.FindRecord(x) != (null))
            {
                //設定表示項目のレコードが存在すれば、現在の印刷設定をチェック状態に反映
                chk番号表示.Checked = clsCommonFunc.CBln(frmParents.GetPrintSetting("番号表示"));
                chk所在地表示.Checked = clsCommonFunc.CBln(frmParents.GetPrintSetting("所在地表示"));
                chk評価額表示.Checked = clsCommonFunc.CBln(frmParents.GetPrintSetting("評価額表示"));
                chk変動率表示.Checked = clsCommonFunc.CBln(frmParents.GetPrintSetting("変動率表示"));
                chk用途地域表示.Checked = clsCommonFunc.CBln(frmParents.GetPrintSetting("用途地域表示"));
                chk建ぺい容積表示.Checked = clsCommonFunc.CBln(frmParents.GetPrintSetting("建ぺい容積表示"));
                chk幅員表示.Checked = clsCommonFunc.CBln(frmParents.GetPrintSetting("幅員表示"));
                chk地積表示.Checked = clsCommonFunc.CBln(frmParents.GetPrintSetting("地積表示"));
                chk駅距離表示.Checked = clsCommonFunc.CBln(frmParents.GetPrintSetting("駅距離表示"));
                chkその他表示.Checked = clsCommonFunc.CBln(frmParents.GetPrintSetting("その他表示"));

                chk整理番号表示.Checked = clsCommonFunc.CBln(frmParents.GetPrintSetting("整理番号表示"));
                // Set before 事例地番表示 so that, when it turns on, its CheckedChanged handler has
                // already enabled the 地番 box.
                chk事例所在地表示.Checked = clsCommonFunc.CBln(frmParents.GetPrintSetting("事例所在地表示"));
                chk事例地番表示.Checked = clsCommonFunc.CBln(frmParents.GetPrintSetting("事例地番表示"));
                chk取引価格表示.Checked = clsCommonFunc.CBln(frmParents.GetPrintSetting("取引価格表示"));
                chk推定価格表示.Checked = clsCommonFunc.CBln(frmParents.GetPrintSetting("推定価格表示"));
                chk路線価表示.Checked = clsCommonFunc.CBln(frmParents.GetPrintSetting("路線価表示"));
                chk取引時点表示.Checked = clsCommonFunc.CBln(frmParents.GetPrintSetting("取引時点表示"));
                chk事情補正表示.Checked = clsCommonFunc.CBln(frmParents.GetPrintSetting("事情補正表示"));
                chk土地種別表示.Checked = clsCommonFunc.CBln(frmParents.GetPrintSetting("土地種別表示"));
                chk類型表示.Checked = clsCommonFunc.CBln(frmParents.GetPrintSetting("類型表示"));
                chk事例用途地域表示.Checked = clsCommonFunc.CBln(frmParents.GetPrintSetting("事例用途地域表示"));
                chk事例建ぺい容積表示.Checked = clsCommonFunc.CBln(frmParents.GetPrintSetting("事例建ぺい容積表示"));
                chk事例幅員表示.Checked = clsCommonFunc.CBln(frmParents.GetPrintSetting("事例幅員表示"));
                chk事例地積表示.Checked = clsCommonFunc.CBln(frmParents.GetPrintSetting("事例地積表示"));
                chk事例駅距離表示.Checked = clsCommonFunc.CBln(frmParents.GetPrintSetting("事例駅距離表示"));

                // NumericUpDown throws ArgumentOutOfRangeException outside its range, so a stored
                // size must lie in 1 to 7 and a width in 1 to 5.
                nudFontSize.Value = clsCommonFunc.CInt(frmParents.GetPrintSetting("文字サイズ"));
                nudLineWidth.Value=clsCommonFunc.CInt(frmParents.GetPrintSetting("引き出し線幅"));
                pnlLineColor.BackColor = clsCommonFunc.CColor(frmParents.GetPrintSetting("引き出し線色"));
                // Assigned as int to match the int キー column; on cmb対象アイコン this also fires
                // IconSelectChanged, which recolours the text.
                cmb対象アイコン.SelectedValue=clsCommonFunc.CInt(frmParents.GetPrintSetting("標準地アイコン"));
                cmb補助アイコン.SelectedValue=clsCommonFunc.CInt(frmParents.GetPrintSetting("公示地アイコン"));
                cmbその他アイコン.SelectedValue=clsCommonFunc.CInt(frmParents.GetPrintSetting("基準地アイコン"));
                cmb事例アイコン.SelectedValue = clsCommonFunc.CInt(frmParents.GetPrintSetting("事例アイコン"));
                cmb任意アイコン.SelectedValue = clsCommonFunc.CInt(frmParents.GetPrintSetting("任意アイコン"));
                chk標準規模表示.Checked = clsCommonFunc.CBln(frmParents.GetPrintSetting("標準規模表示"));
            }
        }
        //画面表示を中央へ
        clsCommonFunc.SetScreenCenter(this);
    }

    /// <summary>
    /// Draws each row of all five owner-drawn icon combos as its symbol in that row's colour.
    /// </summary>
    private void ComboDrowItem(object sender, DrawItemEventArgs e)
    {
        e.DrawBackground();

        uclDbComboBox cmb = (uclDbComboBox)sender;

        //DrawItemEventArgsオブジェクトのIndexプロパティには、
        //ComboBoxのItemsのインデックスに対応した値が格納されています。
        //ただし、アイテムが１つも選択されていない時は、-1が格納されています。
        //-1の場合はコンボのテキストを表示します。
        string itemText = (e.Index > -1) ?
        cmb.ListDataTable.Rows[e.Index]["表示名"].ToString() :
        cmb.Text;

        //項目の色からフォントの色を決定する
        Color itemColor = (e.Index > -1) ?
        clsCommonFunc.CColor(cmb.ListDataTable.Rows[e.Index]["色"].ToString()) :
        cmb.ForeColor;
        // Text is centred vertically: with a 20-pixel row and text measuring 12 pixels, tY is (20
        // - 12) / 2 = 4, so drawing starts 4 pixels below the top.
        using (Brush brush = new SolidBrush(itemColor))
        {
            //文字列を描画するY座標を計算
            float tY = (e.Bounds.Height -e.Graphics.MeasureString(itemText, e.Font).Height) / 2;
            //指定した位置に項目の文字列を描画する
            e.Graphics.DrawString(itemText, e.Font, brush, e.Bounds.X, e.Bounds.Y + tY); }

        // The focus rectangle is drawn after the text so it stays visible on top.
        e.DrawFocusRectangle();
    }

    /// <summary>
    /// Adds fifteen rows: each of the three symbols ●, ▲ and ■ in five colours; the third value of
    /// each row fills the 色 column added here.
    /// </summary>
    private void SetIconComboItems(uclDbComboBox uclTarget)
    {
        // The column has to exist before the rows are added, since each row supplies three values
        // and the colour string is read back by name.
        uclTarget.ListDataTable.Columns.Add("色");
        // The second value is the key (ValueMember "キー"). It is what SelectedValue returns and
        // what Load assigns back, as a number, so the key column holds numbers too.
        uclTarget.ListDataTable.Columns["キー"].DataType = typeof(int);
        // The colour strings are converted by CColor in ComboDrowItem and IconSelectChanged, so
        // they must stay in a form it accepts.
        uclTarget.ListDataTable.Rows.Add("●", (int)enumIcon.RdMaru, "FF0000");
        uclTarget.ListDataTable.Rows.Add("▲", (int)enumIcon.RdTriangle, "FF0000");
        uclTarget.ListDataTable.Rows.Add("■", (int)enumIcon.RdSquare, "FF0000");
        uclTarget.ListDataTable.Rows.Add("●", (int)enumIcon.BlueMaru, "0000FF");
        uclTarget.ListDataTable.Rows.Add("▲", (int)enumIcon.BlueTriangle, "0000FF");
        uclTarget.ListDataTable.Rows.Add("■", (int)enumIcon.BlueSquare, "0000FF");
        uclTarget.ListDataTable.Rows.Add("●", (int)enumIcon.GreenMaru, "00A400");
        uclTarget.ListDataTable.Rows.Add("▲", (int)enumIcon.GreenTElement, "00A400");
        uclTarget.ListDataTable.Rows.Add("■", (int)enumIcon.GreenSquare, "00A400");
        uclTarget.ListDataTable.Rows.Add("●", (int)enumIcon.YelloMaru, "FFAA25");
        uclTarget.ListDataTable.Rows.Add("▲", (int)enumIcon.YelloTElement, "FFAA25");
        uclTarget.ListDataTable.Rows.Add("■", (int)enumIcon.YelloSquare, "FFAA25");
        uclTarget.ListDataTable.Rows.Add("●", (int)enumIcon.PurpleMaru, "AA001B");
        uclTarget.ListDataTable.Rows.Add("▲", (int)enumIcon.PurpleTriangle, "AA001B");
        uclTarget.ListDataTable.Rows.Add("■", (int)enumIcon.PurpleSquare, "AA001B");
    }

    /// <summary>
    /// Only cmb対象アイコン is wired to this handler; it gives the combo the selected row's colour as its
    /// ForeColor.
    /// </summary>
    private void IconSelectChanged(object sender, EventArgs e)
    {
        uclDbComboBox cmbTarget = (uclDbComboBox)sender;
        // A negative index means nothing is selected and there is no row to read a colour from.
        if (cmbTarget.SelectedIndex < 0)
        {
            return;
        }
        cmbTarget.ForeColor = clsCommonFunc.CColor(cmbTarget.ListDataTable.Rows[cmbTarget.SelectedIndex]["色"].ToString());
    }

    private void btnSelColor_Click(object sender, EventArgs e)
    {
        // Seeds the dialog with the current colour so cancelling leaves it unchanged.
        clrDlg.Color = pnlLineColor.BackColor;
        clrDlg.FullOpen = true;
        clrDlg.AnyColor = true;
        clrDlg.SolidColorOnly = true;
        if (clrDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
            // Only OK changes the panel, and the panel colour is what 決定 saves.
            pnlLineColor.BackColor = clrDlg.Color;
        }
        clrDlg.Dispose();
    }

    /// <summary>
    /// Keeps 地番 dependent on 所在地: unchecking 所在地 clears and disables 地番, while checking it only
    /// enables 地番 and leaves it unchecked.
    /// </summary>
    private void chk事例所在地表示_CheckedChanged(object sender, EventArgs e)
    {
        if (chk事例所在地表示.Checked)
        {
            chk事例地番表示.Enabled = true;
        }
        else
        {
            chk事例地番表示.Checked = false;
            chk事例地番表示.Enabled = false;
        }
    }
}
