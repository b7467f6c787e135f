/*
 * Reads the mode from the first argument and either unpacks (mode "解凍") or packs one archive
 * through clsSevenZipCntl, returning the DLL's result code as the exit code. Arguments 1 and 2 are
 * the archive and the folder, 3 is the hide-dialog flag, and 4 is the full-path flag when
 * unpacking or the copy flag when packing.
 */
namespace ZipCntl23K
{
    using System;
    using System.Windows.Forms;
    using ZipCntl26Kz;

    internal static class Program
    {
        [STAThread]
        private static int Main(string[] args)
        {
            // 起動パラメータ取得
            if (args.Length >= 1)
            {
                // ExecMode is set first because the packing password read below depends on the
                // mode.
                clsGlobalMod.ExecMode = args[0];
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (clsGlobalMod.ExecMode == "解凍")
            {
                string strCheck = "";
                // The sixth argument, the files to extract, is optional; without it no file list
                // is passed, so the whole archive is unpacked.
                if (args.Length > 5)
                {
                    strCheck = args[5];
                }
                return clsSevenZipCntl.modSevenZipCntl_UnZipFileAnyPwd(args[1], args[2], clsCmnFunc.CBln(args[3]), strCheck, clsCmnFunc.CBln(args[4]));
            }
            else
            {
                return clsSevenZipCntl.modSevenZipCntl_ZipFile(args[1], args[2], clsGlobalMod.Password, clsCmnFunc.CBln(args[3]), clsCmnFunc.CBln(args[4]));
            }
        }
    }
}
