/*
 * Shows an HTML help page about adjusting the print range in an embedded browser, opened from and
 * tied to a 価格検討印刷 form. The page file name is held in HelpHtml, is loaded from the FAQ folder
 * beside the executable's folder when the form loads, and can be reloaded on demand through
 * ViewRefresh. On close the form clears the parent's reference to it.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace MelsaLix
{
    public partial class frm印刷範囲拡張説明 : Form
    {
        private frm価格検討印刷 frmParents;
        string strHtml = "印刷範囲調整.html";
        /// <summary>
        /// Setting this only changes the stored file name; call ViewRefresh to show the new page
        /// once the form is open.
        /// </summary>
        public string HelpHtml
        {
            get { return strHtml; }
            set { strHtml = value; }
        }
        public frm印刷範囲拡張説明(frm価格検討印刷 frmTarget)
        {
            frmParents = frmTarget;
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frm印刷範囲拡張説明_Load(object sender, EventArgs e)
        {
            // Appending the current time as a query string gives each navigation a different URL,
            // changing once per second.
            string strPath = Path.GetDirectoryName(Application.ExecutablePath) + @"\..\FAQ\" + strHtml
                + "?dt=" + String.Format("{0:yyyyMMddhhmmss}", DateTime.Now);
            wbrDisp.Navigate(strPath);
        }

        public void ViewRefresh()
        {
            string strPath = Path.GetDirectoryName(Application.ExecutablePath) + @"\..\FAQ\" + strHtml
                    + "?dt=" + String.Format("{0:yyyyMMddhhmmss}", DateTime.Now);
            wbrDisp.Navigate(strPath);
        }

        private void frm印刷範囲拡張説明_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Lets the parent know this window is gone, so it does not keep using a closed form.
            frmParents.frmPrintAreaInfo = null;
        }
    }
}
