/*
 * Lets the user choose which items are printed on the map and how they are styled: font size,
 * leader line width and color, and the icon for the sample points. On load it reads each current
 * value from the parent print form into a control. The 決定 button writes every control back through
 * the parent, commits the change and asks the parent to redraw. The location and lot-number
 * checkboxes are linked, so lot number can only be chosen while location is on.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MelsaLix
{
    public partial class frm印刷項目設定 : Form
    {
        /// <summary>
        /// Parent print form that owns the print settings; all reads and writes go through it.
        /// </summary>
        private frm価格検討印刷 frmParents;
        /// <summary>
        /// Used only during Load, to check that the settings record exists before any value is
        /// copied.
        /// </summary>
        clsRecordset rstSetting = new clsRecordset();

        public frm印刷項目設定(frm価格検討印刷 frmTarget)
        {
            frmParents = frmTarget;
            InitializeComponent();

            // The icon list is filled here, before Load runs, so the SelectedValue assigned in
            // Load can match an item.
            SetIconComboItems(cmb事例アイコン);
        }

        private void btn決定_Click(object sender, EventArgs e)
        {
            // Every SetPringSetting call sits between EditPrintSetting and UpdatePrintSetting, and
            // the parent redraws only after the update.
            frmParents.EditPrintSetting();
            frmParents.SetPringSetting("整理番号表示", chk整理番号表示.Checked);
            frmParents.SetPringSetting("取引価格表示", chk取引価格表示.Checked);
            frmParents.SetPringSetting("推定価格表示", chk推定価格表示.Checked);
            frmParents.SetPringSetting("路線価表示", chk路線価表示.Checked);
            frmParents.SetPringSetting("取引時点表示", chk取引時点表示.Checked);
            frmParents.SetPringSetting("事情補正表示", chk事情補正表示.Checked);
            frmParents.SetPringSetting("土地種別表示", chk土地種別表示.Checked);
            frmParents.SetPringSetting("類型表示", chk類型表示.Checked);
            frmParents.SetPringSetting("用途地域表示", chk事例用途地域表示.Checked);
            frmParents.SetPringSetting("幅員表示", chk事例幅員表示.Checked);
            frmParents.SetPringSetting("地積表示", chk事例地積表示.Checked);
            frmParents.SetPringSetting("文字サイズ", nudFontSize.Value);
            frmParents.SetPringSetting("引き出し線幅", nudLineWidth.Value);
            // The color is stored as a number; Load turns it back into a Color with CColor.
            frmParents.SetPringSetting("引き出し線色", clsCommonFunc.CLng(pnlLineColor.BackColor));
            // Saves the selected row's キー value, not its symbol text.
            frmParents.SetPringSetting("事例アイコン", cmb事例アイコン.SelectedValue);
            frmParents.SetPringSetting("所在地表示", chk所在地表示.Checked);
            frmParents.SetPringSetting("地番表示", chk地番表示.Checked);
            frmParents.UpdatePrintSetting();
            frmParents.RefreshView();
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frm印刷項目設定_Load(object sender, EventArgs e)
        {
            // 印刷設定の値を更新
            string[] strKeys = { "キー" };
            // The single settings row is looked up by キー "1".
            string[] strFind = { "1" };
            // If the database can't be set or the row isn't found, the controls keep their
            // designer defaults: size 3, width 2 and a black line.
            if (rstSetting.SetDB(frmParents.strDBName))
            {
                rstSetting.SetDataTable("tbl地図印刷項目設定");
                rstSetting.SetPrimaryKey(strKeys);
                if (rstSetting.FindRecord(strFind) != null)
                {
                    chk整理番号表示.Checked = clsCommonFunc.CBln(frmParents.GetPrintSetting("整理番号表示"));
                    chk取引価格表示.Checked = clsCommonFunc.CBln(frmParents.GetPrintSetting("取引価格表示"));
                    chk推定価格表示.Checked = clsCommonFunc.CBln(frmParents.GetPrintSetting("推定価格表示"));
                    chk路線価表示.Checked = clsCommonFunc.CBln(frmParents.GetPrintSetting("路線価表示"));
                    chk取引時点表示.Checked = clsCommonFunc.CBln(frmParents.GetPrintSetting("取引時点表示"));
                    chk事情補正表示.Checked = clsCommonFunc.CBln(frmParents.GetPrintSetting("事情補正表示"));
                    chk土地種別表示.Checked = clsCommonFunc.CBln(frmParents.GetPrintSetting("土地種別表示"));
                    chk類型表示.Checked = clsCommonFunc.CBln(frmParents.GetPrintSetting("類型表示"));
                    chk事例用途地域表示.Checked = clsCommonFunc.CBln(frmParents.GetPrintSetting("用途地域表示"));
                    chk事例幅員表示.Checked = clsCommonFunc.CBln(frmParents.GetPrintSetting("幅員表示"));
                    chk事例地積表示.Checked = clsCommonFunc.CBln(frmParents.GetPrintSetting("地積表示"));
                    // nudFontSize allows at most 7 and throws on a larger value, so a stored 9,
                    // for example, is skipped and the current value stays.
                    if (clsCommonFunc.CInt(frmParents.GetPrintSetting("文字サイズ")) <= 7)
                    {
                        nudFontSize.Value = clsCommonFunc.CInt(frmParents.GetPrintSetting("文字サイズ"));
                    }
                    nudLineWidth.Value = clsCommonFunc.CInt(frmParents.GetPrintSetting("引き出し線幅"));
                    pnlLineColor.BackColor = clsCommonFunc.CColor(frmParents.GetPrintSetting("引き出し線色"));
                    cmb事例アイコン.SelectedValue = clsCommonFunc.CInt(frmParents.GetPrintSetting("事例アイコン"));
                    chk所在地表示.Checked = clsCommonFunc.CBln(frmParents.GetPrintSetting("所在地表示"));
                    chk地番表示.Checked = clsCommonFunc.CBln(frmParents.GetPrintSetting("地番表示"));
                }
            }
            clsCommonFunc.SetScreenCenter(this);
        }

        /// <summary>
        /// 印刷アイコンコンボアイテム描画
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">送信</param>
        private void ComboDrowItem(object sender, DrawItemEventArgs e)
        {

            // Draws each list item in its own color, with the symbol text vertically centered in
            // the item bounds.
            e.DrawBackground();
            uclDbComboBox uclCmb = (uclDbComboBox)sender;
            // Index -1 means there is no list row to draw, so the combo's own Text and ForeColor
            // are used.
            string erase = e.Index > -1 ? uclCmb.ListDataTable.Rows[e.Index]["表示名"].ToString() : uclCmb.Text;
            Brush brs = e.Index > -1 ? new SolidBrush(clsCommonFunc.CColor( uclCmb.ListDataTable.Rows[e.Index]["色"].ToString())) : new SolidBrush(e.ForeColor);
            // Centering example: a bound 16 high and text measured at 12 gives y = 2.
            float y = (e.Bounds.Height - e.Graphics.MeasureString(erase, e.Font).Height) / 2;
            e.Graphics.DrawString(erase, e.Font, brs, e.Bounds.X, e.Bounds.Y + y);
            // A new brush is made on every draw, so it is disposed here.
            brs.Dispose();
            e.DrawFocusRectangle();
        }

        /// <summary>
        /// 地図印刷アイコンコンボアイテム設定
        /// </summary>
        /// <param name="uclTarget">対象UCLコンボBOX</param>
        private void SetIconComboItems(uclDbComboBox uclTarget)
        {
            // The 色 column is added first so that each Rows.Add below can put its third value in
            // it.
            uclTarget.ListDataTable.Columns.Add("色");
            // Fifteen rows, keyed 1 to 15: five color codes, each paired with ●, ▲ and ■ in that
            // order.
            uclTarget.ListDataTable.Rows.Add("●", 1, "FF0000");
            uclTarget.ListDataTable.Rows.Add("▲", 2, "FF0000");
            uclTarget.ListDataTable.Rows.Add("■", 3, "FF0000");
            uclTarget.ListDataTable.Rows.Add("●", 4, "0000FF");
            uclTarget.ListDataTable.Rows.Add("▲", 5, "0000FF");
            uclTarget.ListDataTable.Rows.Add("■", 6, "0000FF");
            uclTarget.ListDataTable.Rows.Add("●", 7, "00A400");
            uclTarget.ListDataTable.Rows.Add("▲", 8, "00A400");
            uclTarget.ListDataTable.Rows.Add("■", 9, "00A400");
            uclTarget.ListDataTable.Rows.Add("●", 10, "FFAA25");
            uclTarget.ListDataTable.Rows.Add("▲", 11, "FFAA25");
            uclTarget.ListDataTable.Rows.Add("■", 12, "FFAA25");
            uclTarget.ListDataTable.Rows.Add("●", 13, "AA001B");
            uclTarget.ListDataTable.Rows.Add("▲", 14, "AA001B");
            uclTarget.ListDataTable.Rows.Add("■", 15, "AA001B");
        }

        /// <summary>
        /// 事例アイコン選択時処理
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">送信データ</param>
        private void IconSelectChanged(object sender, EventArgs e)
        {
            uclDbComboBox uclCmb = (uclDbComboBox)sender;
            // Shows the selected icon's color as the combo's text color.
            uclCmb.ForeColor = clsCommonFunc.CColor(uclCmb.ListDataTable.Rows[uclCmb.SelectedIndex]["色"].ToString());
        }

        private void btnSelColor_Click(object sender, EventArgs e)
        {
            // The dialog opens on the current color, and the panel changes only on OK; the panel's
            // BackColor is what 決定 saves.
            clrDlg.Color = pnlLineColor.BackColor;
            clrDlg.FullOpen = true;
            clrDlg.AnyColor = true;
            clrDlg.SolidColorOnly = true;
            if (clrDlg.ShowDialog() == DialogResult.OK)
            {
                pnlLineColor.BackColor = clrDlg.Color;
            }
            clrDlg.Dispose();
        }

        private void chk所在地表示_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking location first clears lot number and then disables it, so a hidden
            // lot-number choice is not left checked.
            if (chk所在地表示.Checked == true)
            {
                chk地番表示.Enabled = true;
            }
            else
            {
                chk地番表示.Checked = false;
                chk地番表示.Enabled = false;
            }
        }
    }
}
