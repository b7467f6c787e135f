/*
 * Builds a fixed 420×160 message dialog: an icon at the top left, a message label beside it, a
 * "don't show again" check box under the label, and a bottom panel of four hidden buttons. Each
 * button carries a DialogResult, so pressing one closes a modal ShowDialog with that result.
 */
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// 拡張メッセージボックスの画面（「今後、このメッセージを表示しない」付き）
/// 表示内容・ボタンは clsMsgBoxEX が設定する
/// </summary>
public class frmMsgBoxEX : Form
{
    public Label lblMsg;
    public PictureBox imgIcon;
    public CheckBox chkMsgOff;
    public Panel pnlButton;
    public Button btnOK;
    public Button btnYes;
    public Button btnNo;
    public Button btnCancel;

    public frmMsgBoxEX()
    {
        imgIcon = new PictureBox();
        lblMsg = new Label();
        chkMsgOff = new CheckBox();
        pnlButton = new Panel();
        btnOK = NewButton("btnOK", "OK", DialogResult.OK);
        btnYes = NewButton("btnYes", "はい(&Y)", DialogResult.Yes);
        btnNo = NewButton("btnNo", "いいえ(&N)", DialogResult.No);
        btnCancel = NewButton("btnCancel", "キャンセル", DialogResult.Cancel);
        this.SuspendLayout();
        imgIcon.Location = new Point(16, 16);
        imgIcon.Size = new Size(32, 32);
        imgIcon.Name = "imgIcon";
        lblMsg.Location = new Point(60, 16);
        lblMsg.Size = new Size(340, 70);
        // Anchored on all four sides, the message label stretches with the form, while the check
        // box keeps its place at the lower left above the button row.
        lblMsg.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom;
        lblMsg.Name = "lblMsg";
        chkMsgOff.Location = new Point(60, 92);
        chkMsgOff.Size = new Size(340, 20);
        chkMsgOff.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
        chkMsgOff.Name = "chkMsgOff";
        pnlButton.Dock = DockStyle.Bottom;
        // A 44-pixel panel holding 28-pixel buttons at Top 8 leaves 8 pixels above and 8 below (8
        // + 28 + 8 = 44).
        pnlButton.Height = 44;
        pnlButton.Name = "pnlButton";
        pnlButton.Controls.AddRange(new Control[] { btnOK, btnYes, btnNo, btnCancel });
        this.Controls.Add(imgIcon);
        this.Controls.Add(lblMsg);
        this.Controls.Add(chkMsgOff);
        this.Controls.Add(pnlButton);
        this.ClientSize = new Size(420, 160);
        this.Font = new Font("ＭＳ ゴシック", 9.75F);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.ShowInTaskbar = false;
        // With Manual placement the form opens at its Location, so that value has to be set before
        // the form is shown.
        this.StartPosition = FormStartPosition.Manual;
        this.Name = "frmMsgBoxEX";
        this.ResumeLayout(false);
    }

    /// <summary>
    /// Every button is created with the same size and top but no left offset, so the caller sets
    /// each visible button's position.
    /// </summary>
    private static Button NewButton(string strName, string strText, DialogResult intResult)
    {
        // ボタンは表示するものだけ clsMsgBoxEX が Visible にする
        return new Button { Name = strName, Text = strText, DialogResult = intResult, Size = new Size(90, 28), Top = 8, Visible = false };
    }
}
