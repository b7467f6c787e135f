/*
 * Builds a form in three bands: a header docked at the top holding the close and FAQ buttons, a
 * detail panel that fills the middle and scrolls, and a footer docked at the bottom. The close
 * button just closes the form. Screens derived from it look up their labels, check boxes and text
 * boxes by name through one recursive search.
 */
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// OPS画面の基本フォーム
/// ヘッダ（閉じる・ＦＡＱボタン）、明細（編集チェックパネル）、フッタの３段構成
/// </summary>
public class frmBaseForm : Form
{
    public Panel pnlHeader;
    public uclEditCheckPanel pnlDetail;
    public Panel pnlFooter;
    public Button btnClose;
    public Button btnFAQ;

    public frmBaseForm()
    {
        pnlHeader = new Panel();
        pnlDetail = new uclEditCheckPanel();
        pnlFooter = new Panel();
        btnClose = new Button();
        btnFAQ = new Button();
        // Layout is held until every control is docked; ResumeLayout(false) releases the hold
        // without forcing an immediate layout pass.
        this.SuspendLayout();
        btnClose.Name = "btnClose";
        btnClose.Size = new Size(93, 30);
        btnClose.Text = "閉じる";
        btnClose.Click += btnClose_Click;
        btnFAQ.Name = "btnFAQ";
        btnFAQ.Size = new Size(93, 30);
        btnFAQ.Text = "ＦＡＱ";
        // ＦＡＱの参照先はこのプログラムに含まれない
        btnFAQ.Visible = false;
        pnlHeader.Name = "pnlHeader";
        pnlHeader.Dock = DockStyle.Top;
        pnlHeader.Controls.Add(btnClose);
        pnlHeader.Controls.Add(btnFAQ);
        pnlDetail.Name = "pnlDetail";
        pnlDetail.Dock = DockStyle.Fill;
        pnlDetail.AutoScroll = true;
        pnlFooter.Name = "pnlFooter";
        pnlFooter.Dock = DockStyle.Bottom;
        // 明細を先に加えると、ヘッダ・フッタを除いた残りに明細が広がる
        this.Controls.Add(pnlDetail);
        this.Controls.Add(pnlHeader);
        this.Controls.Add(pnlFooter);
        this.ResumeLayout(false);
    }

    private void btnClose_Click(object sender, System.EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// 名前でラベルを取得する
    /// </summary>
    public Label GetLabel(string strName)
    {
        // A null from FindControl passes through the cast, but a control found under the name with
        // another type makes the cast throw.
        return (Label)FindControl(strName);
    }

    /// <summary>
    /// 名前でチェックボックスを取得する
    /// </summary>
    public CheckBox GetCheckBox(string strName)
    {
        return (CheckBox)FindControl(strName);
    }

    /// <summary>
    /// 名前でテキストボックスを取得する
    /// </summary>
    public TextBox GetTextBox(string strName)
    {
        return (TextBox)FindControl(strName);
    }

    private Control FindControl(string strName)
    {
        // Searching all children finds controls nested inside the panels; if two controls share
        // the name, the first match is returned, and none gives null.
        Control[] ctls = this.Controls.Find(strName, true);
        return ctls.Length > 0 ? ctls[0] : null;
    }
}
