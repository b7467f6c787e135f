/*
 * Shows the details of a map marker, with an optional memo editor, in a small top-most window next
 * to the parent map form. The two setLabelInfo overloads choose whether the memo is shown. The
 * memo's edit flag is cleared on every display and after each save through the parent's メモ更新.
 * Closing the form clears the parent's frmDataInfo so a new one is opened next time.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// 詳細情報表示画面（地図のマーカーの詳細情報と、標準地のメモ）
/// </summary>
public class frm詳細情報表示 : Form
{
    // 親の「地図の表示・印刷」フォームを保持
    private frm価格検討印刷 frmParents;

    // メモが変更されたかどうか
    private bool blnMemoEdit = false;
    // 表示内容の設定中フラグ
    private bool blnInitFlag = false;

    private Label lbl情報;
    private Label lblメモ;
    public TextBox txtMemo;
    private Button btnメモ更新;
    private Button btnClose;

    public frm詳細情報表示(frm価格検討印刷 frmTarget)
    {
        frmParents = frmTarget;
        InitializeComponent();
    }

    /// <summary>
    /// メモが変更されて未更新かどうか
    /// </summary>
    public bool IsMemoEdit
    {
        get { return blnMemoEdit; }
    }

    /// <summary>
    /// 詳細情報の表示（メモなし）
    /// </summary>
    public void setLabelInfo(string strInfo)
    {
        lbl情報.Text = strInfo;
        lblメモ.Visible = false;
        txtMemo.Visible = false;
        btnメモ更新.Visible = false;
        blnMemoEdit = false;
    }

    /// <summary>
    /// 詳細情報の表示（対象地のメモを編集できる）
    /// </summary>
    public void setLabelInfo(string strInfo, string strMemo)
    {
        lbl情報.Text = strInfo;
        // blnInitFlag stays true while the text is set in code, so txtMemo_TextChanged does not
        // mark the memo as edited just by showing it.
        blnInitFlag = true;
        txtMemo.Text = strMemo;
        blnInitFlag = false;
        lblメモ.Visible = true;
        txtMemo.Visible = true;
        btnメモ更新.Visible = true;
        blnMemoEdit = false;
    }

    /// <summary>
    /// 表示位置を決める（frm任意情報登録.SetPositionと同じ決め方）
    /// </summary>
    public void SetPosition(int intTop, int intLeft)
    {
        // The form is centred vertically on intTop and kept within the parent's top and bottom.
        // For example, with the parent's Top at 100 and this form 400 high, intTop 200 gives 0,
        // which is raised to 100.
        intTop = intTop - (this.Height / 2);
        if (intTop < frmParents.Top)
        {
            intTop = frmParents.Top;
        }
        else if (intTop + this.Height > frmParents.Top + frmParents.Height)
        {
            intTop = (frmParents.Top + frmParents.Height) - this.Height;
        }
        // If the form would pass the parent's right edge, it goes to the left of the point with a
        // 50-pixel gap; otherwise it goes 10 pixels to the right.
        if (intLeft + this.Width > frmParents.Left + frmParents.Width)
        {
            intLeft = intLeft - this.Width - 50;
        }
        else
        {
            intLeft = intLeft + 10;
        }
        this.Top = intTop;
        this.Left = intLeft;
    }

    private void txtMemo_TextChanged(object sender, EventArgs e)
    {
        if (blnInitFlag) return;
        blnMemoEdit = true;
    }

    private void btnメモ更新_Click(object sender, EventArgs e)
    {
        // The parent saves the memo, and the flag is cleared afterwards so IsMemoEdit reports no
        // pending change.
        frmParents.メモ更新(txtMemo.Text);
        blnMemoEdit = false;
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    private void frm詳細情報表示_FormClosed(object sender, FormClosedEventArgs e)
    {
        // 親の参照を消す（次回は新しく開く）
        frmParents.frmDataInfo = null;
    }

    private void InitializeComponent()
    {
        this.lbl情報 = new Label();
        this.lblメモ = new Label();
        this.txtMemo = new TextBox();
        this.btnメモ更新 = new Button();
        this.btnClose = new Button();
        this.SuspendLayout();
        this.lbl情報.Font = new Font("ＭＳ ゴシック", 9F);
        this.lbl情報.Location = new Point(10, 10);
        this.lbl情報.Size = new Size(380, 300);
        this.lblメモ.Location = new Point(10, 318);
        this.lblメモ.Size = new Size(60, 16);
        this.lblメモ.Text = "メモ";
        this.txtMemo.Location = new Point(10, 336);
        this.txtMemo.Multiline = true;
        this.txtMemo.ScrollBars = ScrollBars.Vertical;
        this.txtMemo.Size = new Size(380, 60);
        this.txtMemo.TextChanged += new EventHandler(this.txtMemo_TextChanged);
        this.btnメモ更新.Location = new Point(210, 404);
        this.btnメモ更新.Size = new Size(90, 25);
        this.btnメモ更新.Text = "メモ更新";
        this.btnメモ更新.Click += new EventHandler(this.btnメモ更新_Click);
        this.btnClose.Location = new Point(304, 404);
        this.btnClose.Size = new Size(86, 25);
        this.btnClose.Text = "閉じる";
        this.btnClose.Click += new EventHandler(this.btnClose_Click);
        this.ClientSize = new Size(400, 438);
        this.Controls.Add(this.lbl情報);
        this.Controls.Add(this.lblメモ);
        this.Controls.Add(this.txtMemo);
        this.Controls.Add(this.btnメモ更新);
        this.Controls.Add(this.btnClose);
        this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.Manual;
        this.Text = "詳細情報";
        this.TopMost = true;
        this.FormClosed += new FormClosedEventHandler(this.frm詳細情報表示_FormClosed);
        this.ResumeLayout(false);
    }
}
