/*
 * Builds a fixed-size prompt dialog in code: a label, a text box holding strDefault, and OK and
 * Cancel buttons. The caller shows the form, checks which button closed it, then reads InputValue.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// 文字列入力ダイアログ
/// </summary>
public class frmInputBox : Form
{
    private Label lblPrompt;
    private TextBox txtInput;
    private Button btnOK;
    private Button btnCancel;

    public frmInputBox(string strPrompt, string strTitle, string strDefault)
    {
        this.lblPrompt = new Label();
        this.txtInput = new TextBox();
        this.btnOK = new Button();
        this.btnCancel = new Button();
        this.lblPrompt.Location = new Point(12, 12);
        this.lblPrompt.Size = new Size(300, 36);
        this.lblPrompt.Text = strPrompt;
        this.txtInput.Location = new Point(12, 52);
        this.txtInput.Size = new Size(300, 19);
        this.txtInput.Text = strDefault;
        // Giving each button a DialogResult closes a dialog shown modally and returns that result.
        // AcceptButton and CancelButton below map Enter to OK and Esc to Cancel.
        this.btnOK.DialogResult = DialogResult.OK;
        this.btnOK.Location = new Point(156, 82);
        this.btnOK.Text = "OK";
        this.btnCancel.DialogResult = DialogResult.Cancel;
        this.btnCancel.Location = new Point(237, 82);
        this.btnCancel.Text = "キャンセル";
        this.AcceptButton = this.btnOK;
        this.CancelButton = this.btnCancel;
        this.ClientSize = new Size(324, 116);
        this.Controls.AddRange(new Control[] { this.lblPrompt, this.txtInput, this.btnOK, this.btnCancel });
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = strTitle;
    }

    /// <summary>
    /// 入力された文字列
    /// </summary>
    public string InputValue
    {
        // Returns the box's text whichever button closed the dialog, so the caller must check the
        // DialogResult first.
        get { return txtInput.Text; }
    }
}
