/*
 * Shows a help page from the executable's folder in a WebBrowser filling the form. The main menu
 * keeps the form in its frmHelp field. When the form closes, that field is set back to null so the
 * menu knows to open a new one.
 */
using System;
using System.IO;
using System.Windows.Forms;

/// <summary>
/// ヘルプ画面（実行ファイルと同じフォルダのhtmlを表示する）
/// </summary>
public class frmHelpBrowser : Form
{
    private frmMainMenu frmMain;
    private WebBrowser wbrHelp;

    public frmHelpBrowser(frmMainMenu frmParent)
    {
        frmMain = frmParent;
        this.wbrHelp = new WebBrowser();
        this.wbrHelp.Dock = DockStyle.Fill;
        this.Controls.Add(this.wbrHelp);
        this.ClientSize = new System.Drawing.Size(800, 600);
        this.Text = "ヘルプ";
        this.FormClosed += new FormClosedEventHandler(this.frmHelpBrowser_FormClosed);
    }

    /// <summary>
    /// ヘルプファイルを設定する（ファイルがなければfalse）
    /// </summary>
    public bool SetHelpFile(string strFile)
    {
        // The name is taken relative to the executable's folder, so "help.htm" becomes "<exe
        // folder>\help.htm".
        string strPath = Path.GetDirectoryName(Application.ExecutablePath) + @"\" + strFile;
        if (!File.Exists(strPath))
        {
            return false;
        }
        wbrHelp.Navigate(strPath);
        return true;
    }

    /// <summary>
    /// 表示内容を読み直して前面に出す
    /// </summary>
    public void RefreshInfo(string strFile)
    {
        // The result is ignored: if the file is missing, the previous page stays and the form is
        // still brought forward.
        SetHelpFile(strFile);
        this.Activate();
    }

    private void frmHelpBrowser_FormClosed(object sender, FormClosedEventArgs e)
    {
        // Clears the main menu's reference so the next help request creates a new form.
        frmMain.frmHelp = null;
    }
}
