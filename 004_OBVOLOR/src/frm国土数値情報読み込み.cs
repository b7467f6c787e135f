/*
 * Shows a fixed dialog with a title label and a close button, and keeps the main menu so it can
 * bring it back when the form closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// 国土数値情報読み込み画面（読み込んだ情報を使う処理がないため、画面のみ）
/// </summary>
public class frm国土数値情報読み込み : Form
{
    private frmMainMenu frmMain;
    private Label label1;
    private Button btnClose;

    public frm国土数値情報読み込み(frmMainMenu frmParent)
    {
        frmMain = frmParent;
        InitializeComponent();
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// 閉じたらメインメニューを戻す
    /// </summary>
    private void frm国土数値情報読み込み_FormClosed(object sender, FormClosedEventArgs e)
    {
        // This runs however the form closes, with the button or the title bar, making the menu
        // visible and focused again.
        frmMain.Visible = true;
        frmMain.Focus();
    }

    private void InitializeComponent()
    {
        this.label1 = new Label();
        this.btnClose = new Button();
        this.SuspendLayout();
        this.label1.Location = new Point(12, 15);
        this.label1.Size = new Size(300, 20);
        this.label1.Text = "国土数値情報読み込み";
        this.btnClose.Location = new Point(230, 50);
        this.btnClose.Size = new Size(82, 25);
        this.btnClose.Text = "閉じる";
        this.btnClose.Click += new EventHandler(this.btnClose_Click);
        this.ClientSize = new Size(324, 87);
        this.Controls.Add(this.label1);
        this.Controls.Add(this.btnClose);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = "国土数値情報読み込み";
        this.FormClosed += new FormClosedEventHandler(this.frm国土数値情報読み込み_FormClosed);
        this.ResumeLayout(false);
    }
}
