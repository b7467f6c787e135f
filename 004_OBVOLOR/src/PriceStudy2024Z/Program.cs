/*
 * Opens the price-study main menu. If a first command-line argument is given, it is passed to
 * clsConst.SetMainDBFName before the menu is created.
 */
using System;
using System.Windows.Forms;

namespace PriceStudy2024Z
{
    static class Program
    {
        /// <summary>
        /// 価格検討のメインメニューを開く。第1引数はデータベースのパス（省略時は既定の場所）。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length >= 1)
            {
                clsConst.SetMainDBFName(args[0]);
            }
            Application.Run(new frmMainMenu());
        }
    }
}
