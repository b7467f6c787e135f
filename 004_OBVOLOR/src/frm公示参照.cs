/*
 * Lets the user choose a data kind, then hides itself and opens a selection form for "KZ" with
 * that kind. The main menu is made visible again only when this form closes.
 */
using System;
using System.Windows.Forms;

public partial class frm公示参照 : Form
{
    private frmMainMenu frmMain;

    public frm公示参照(frmMainMenu frmParent)
    {
        frmMain = frmParent;

        InitializeComponent();
    }

    private void btn閉じる_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    private void frm公示参照_Load(object sender, EventArgs e)
    {
        //対象データ名称を表示してます
        this.opt標準地.Text = clsConst.TargetDataName();
        this.Text=clsConst.AppName("KZ") + "からのデータの取り込み";

        //画面中央
        clsCommonFunc.SetScreenCenter(this);

    }

    private void btn実行_Click(object sender, EventArgs e)
    {
        // The passed value stays fixed even though the radio button's label is replaced at load.
        String dataName = "標準地";
        if(this.opt事例.Checked)
        {
            dataName = "事例";
        }

        frmオプスソフトデータ選択 opsForm = new frmオプスソフトデータ選択(this, "KZ", dataName);
        // The form is hidden rather than closed, so FormClosed does not fire yet.
        this.Visible = false;
        opsForm.Show(this);
    }

    private void frm公示参照_FormClosed(object sender, FormClosedEventArgs e)
    {
        // The parent passed to the constructor is reshown on any close.
        frmMain.Visible = true;
        frmMain.Focus();
    }
}
