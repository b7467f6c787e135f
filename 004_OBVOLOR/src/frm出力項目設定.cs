/*
 * Lets the user pick which fields go into the electronic-map data output, for standard land and
 * for transaction cases. On load it opens the main database, finds the settings row whose キー is
 * "1" in tbl価格検討プロット出力設定, and copies each stored flag into its checkbox. 決定 writes every checkbox
 * back to the same columns, closes the database and closes the form. 閉じる only closes the database
 * and the form. The 全選択 and 全解除 buttons set every checkbox in both group boxes at once.
 */
using System;
using System.Windows.Forms;

public partial class frm出力項目設定 : Form
{
    public frm出力項目設定()
    {
        InitializeComponent();
    }

    /// <summary>
    /// One recordset is shared by all handlers: Load opens and positions it, and either close
    /// button closes it.
    /// </summary>
    clsRecordset rstSetting = new clsRecordset();

    ////////////////////////////
    // 決定ボタンクリック
    ////////////////////////////
    private void btn決定_Click(object sender, EventArgs e)
    {
        // Edit comes before the field assignments and Update after them. Each column name here
        // matches the one read in Load, so every checkbox saves to the same column it was loaded
        // from.
        rstSetting.Edit();
        rstSetting["所在地表示"] = chk所在地表示.Checked;
        rstSetting["評価額表示"] = chk評価額表示.Checked;
        rstSetting["変動率表示"] = chk変動率表示.Checked;
        rstSetting["用途地域表示"] = chk用途地域表示.Checked;
        rstSetting["建ぺい容積表示"] = chk建ぺい容積表示.Checked;
        rstSetting["幅員表示"] = chk幅員表示.Checked;
        rstSetting["地積表示"] = chk地積表示.Checked;
        rstSetting["標準規模表示"] = chk標準規模表示.Checked;
        rstSetting["駅距離表示"] = chk駅距離表示.Checked;
        rstSetting["その他表示"] = chkその他表示.Checked;
        rstSetting["事例所在地表示"] = chk事例所在地表示.Checked;
        rstSetting["取引価格表示"] = chk取引価格表示.Checked;
        rstSetting["推定価格表示"] = chk推定価格表示.Checked;
        rstSetting["路線価表示"] = chk路線価表示.Checked;
        rstSetting["取引時点表示"] = chk取引時点表示.Checked;
        rstSetting["事情補正表示"] = chk事情補正表示.Checked;
        rstSetting["土地種別表示"] = chk土地種別表示.Checked;
        rstSetting["類型表示"] = chk類型表示.Checked;
        rstSetting["事例用途地域表示"] = chk事例用途地域表示.Checked;
        rstSetting["事例建ぺい容積表示"] = chk事例建ぺい容積表示.Checked;
        rstSetting["事例幅員表示"] = chk事例幅員表示.Checked;
        rstSetting["事例地積表示"] = chk事例地積表示.Checked;
        rstSetting["事例駅距離表示"] = chk事例駅距離表示.Checked;
        rstSetting.Update();
        // The database is closed only after Update, and before the form itself closes.
        rstSetting.CloseDB();

        this.Close();
    }

    ////////////////////////////
    // 閉じるボタンクリック
    ////////////////////////////
    private void btnClose_Click(object sender, EventArgs e)
    {
        // No Edit or Update happens on this path, so checkbox changes made since Load are not
        // written.
        rstSetting.CloseDB();
        this.Close();
    }

    ////////////////////////////
    // フォームロード
    ////////////////////////////
    private void frm出力項目設定_Load(object sender, EventArgs e)
    {
        string[] strKey = { "キー" };
        string[] strValue = { "1" };
        // The designer texts are replaced at runtime. This checkbox reads 修正後価格 on screen but
        // still saves to the 推定価格表示 column.
        chk推定価格表示.Text = "修正後価格";

        gbx標準地.Text = "標準地・公示地・基準地";
        // If the database does not open, or no row with キー = "1" exists, every checkbox keeps its
        // designer state, which sets no Checked value.
        if (rstSetting.SetDB(clsConst.MainDBFName()) == true)
        {
            rstSetting.SetDataTable("tbl価格検討プロット出力設定");
            rstSetting.SetPrimaryKey(strKey);
            if (rstSetting.FindRecord(strValue) != null)
            {

                // CBln turns each stored column value into the bool that Checked needs.
                chk所在地表示.Checked = clsCommonFunc.CBln(rstSetting["所在地表示"]);
                chk評価額表示.Checked = clsCommonFunc.CBln(rstSetting["評価額表示"]);
                chk変動率表示.Checked = clsCommonFunc.CBln(rstSetting["変動率表示"]);
                chk用途地域表示.Checked = clsCommonFunc.CBln(rstSetting["用途地域表示"]);
                chk建ぺい容積表示.Checked = clsCommonFunc.CBln(rstSetting["建ぺい容積表示"]);
                chk幅員表示.Checked = clsCommonFunc.CBln(rstSetting["幅員表示"]);
                chk地積表示.Checked = clsCommonFunc.CBln(rstSetting["地積表示"]);
                chk標準規模表示.Checked = clsCommonFunc.CBln(rstSetting["標準規模表示"]);
                chk駅距離表示.Checked = clsCommonFunc.CBln(rstSetting["駅距離表示"]);
                chkその他表示.Checked = clsCommonFunc.CBln(rstSetting["その他表示"]);

                chk事例所在地表示.Checked = clsCommonFunc.CBln(rstSetting["事例所在地表示"]);
                chk取引価格表示.Checked = clsCommonFunc.CBln(rstSetting["取引価格表示"]);
                chk推定価格表示.Checked = clsCommonFunc.CBln(rstSetting["推定価格表示"]);
                chk路線価表示.Checked = clsCommonFunc.CBln(rstSetting["路線価表示"]);
                chk取引時点表示.Checked = clsCommonFunc.CBln(rstSetting["取引時点表示"]);
                chk事情補正表示.Checked = clsCommonFunc.CBln(rstSetting["事情補正表示"]);
                chk土地種別表示.Checked = clsCommonFunc.CBln(rstSetting["土地種別表示"]);
                chk類型表示.Checked = clsCommonFunc.CBln(rstSetting["類型表示"]);
                chk事例用途地域表示.Checked = clsCommonFunc.CBln(rstSetting["事例用途地域表示"]);
                chk事例建ぺい容積表示.Checked = clsCommonFunc.CBln(rstSetting["事例建ぺい容積表示"]);
                chk事例幅員表示.Checked = clsCommonFunc.CBln(rstSetting["事例幅員表示"]);
                chk事例地積表示.Checked = clsCommonFunc.CBln(rstSetting["事例地積表示"]);
                chk事例駅距離表示.Checked = clsCommonFunc.CBln(rstSetting["事例駅距離表示"]);



            }
        }

        // Centering runs last, after the group-box text has changed.
        clsCommonFunc.SetScreenCenter(this);
    }

    ////////////////////////////
    // 全選択
    ////////////////////////////
    private void btnON_Click(object sender, EventArgs e)
    {
        AllCheckChange(true);
    }

    ////////////////////////////
    // 全解除
    ////////////////////////////
    private void btnOFF_Click(object sender, EventArgs e)
    {
        AllCheckChange(false);
    }

    /// <summary>
    /// Each control in both group boxes is cast to CheckBox. This works because those boxes hold
    /// only checkboxes; putting any other control type in them would make the foreach cast fail.
    /// </summary>
    private void AllCheckChange(bool blnChecked)
    {
        foreach (CheckBox ctlCheckBox in gbx標準地.Controls)
        {
            ctlCheckBox.Checked = blnChecked;
        }
        foreach (CheckBox ctlCheckBox in gbx事例.Controls)
        {
            ctlCheckBox.Checked = blnChecked;
        }
    }
}
