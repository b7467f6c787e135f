/*
 * Shows a small wait dialog that centres itself on screen when it loads; SetMessage replaces the
 * default text.
 */
using System;
using System.Windows.Forms;

public partial class frmWait : Form
{
    public frmWait()
    {
        InitializeComponent();
    }

    private void frmWait_Load(object sender, EventArgs e)
    {
        clsCommonFunc.SetScreenCenter(this);
    }

    /// <summary>
    /// Message属性
    /// </summary>
    /// <param name="strMsg">表示メッセージ</param>
    public void SetMessage(string strMsg)
    {
        lblMsg.Text = strMsg;
    }
}
