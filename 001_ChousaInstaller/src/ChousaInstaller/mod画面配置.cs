/*
 * Restores and saves each form's bounds in the tbl画面配置 table of the temp database, one row per
 * form Name, stored in twips and converted to and from pixels through 共通.
 */
using System.Windows.Forms;

namespace ChousaInstaller
{
    /// <summary>
    /// 各フォームの画面位置を保存・復元する座標統一ルーチン
    /// ※すべてのフォームにFormClosingでSaveWindowPositionを
    ///   Form_LoadでSetWindowPositionを発行してください
    /// </summary>
    internal class mod画面配置
    {
        #region "Ｐｕｂｌｉｃメソッド"

        /// <summary>
        ///  [機能] 画面位置を設定する
        /// </summary>
        public static void mod画面配置_SetWindowPosition(Form frmTarget)
        {
            clsDatabase objDB = new clsDatabase();
            if (!objDB.OpenDB(clsGlobalMod.TempDBFName))
            {
                return;
            }

            clsRecordset objRS;

            objRS = objDB.OpenRecordset("tbl画面配置");
            // The row is looked up by the form's Name; a form without a saved row is left as it
            // is.
            objRS.FindRecord(new string[] { frmTarget.Name });

            if (!objRS.NoMatch())
            {
                // Only rows whose SaveFlag is true are applied.
                if (clsCmnFunc.CBln(objRS["SaveFlag"]))
                {
                    int gTop = 共通.TwipToPixel(clsCmnFunc.CInt(objRS["Top"]));
                    int gLeft = 共通.TwipToPixel(clsCmnFunc.CInt(objRS["Left"]));
                    int gwidth = 共通.TwipToPixel(clsCmnFunc.CInt(objRS["Width"]));
                    int gheight = 共通.TwipToPixel(clsCmnFunc.CInt(objRS["Height"]));
                    frmTarget.SetBounds(gLeft, gTop, gwidth, gheight);
                }
            }

            objRS.Close();
            objDB.CloseDB();


        }

        /// <summary>
        /// Replaces the form's row by deleting every row with that name and inserting a new one, so
        /// exactly one row per name remains after a save.
        /// </summary>
        public static void mod画面配置_SaveWindowPosition(Form frmTarget)
        {
            clsDatabase objWork = new clsDatabase();
            if (!objWork.OpenDB(clsGlobalMod.TempDBFName))
            {
                return;
            }

            string strSQL;
            // Single quotes in the name are doubled so the SQL literal stays intact in both
            // statements.
            string strName = frmTarget.Name.Replace("'", "''");

            strSQL = string.Format("DELETE * FROM tbl画面配置 WHERE 画面名 = '{0}';", strName);

            objWork.Execute(strSQL);

            // For a minimized or maximized form, RestoreBounds holds the normal-window rectangle,
            // so the next restore uses the normal size rather than the maximized one.
            System.Drawing.Rectangle rcBounds = frmTarget.WindowState == FormWindowState.Normal ? frmTarget.Bounds : frmTarget.RestoreBounds;
            strSQL = "INSERT INTO tbl画面配置 ( 画面名, [Top], [Left], Width, Height, SaveFlag )";
            // Values are converted back to twips, matching the pixel conversion in
            // SetWindowPosition; SaveFlag is always written as true.
            strSQL += string.Format(" VALUES ('{0}', {1}, {2}, {3}, {4}, true)", strName, 共通.PixelToTwip(rcBounds.Top), 共通.PixelToTwip(rcBounds.Left), 共通.PixelToTwip(rcBounds.Width), 共通.PixelToTwip(rcBounds.Height));

            objWork.Execute(strSQL);

            objWork.CloseDB();
        }
        #endregion

    }
}
