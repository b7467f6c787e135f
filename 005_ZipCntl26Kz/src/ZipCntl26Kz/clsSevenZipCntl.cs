/*
 * Builds 7-Zip command lines and runs them through the SevenZip export of 7-zip32.dll, returning
 * the DLL's integer result. Packing writes a zip from one input path. Unpacking either uses a
 * given password or tries each password from clsGlobalMod.GetAllPwd in order until a call returns
 * 0. Each command is one string: the archive and folder paths are quoted, and the file list and
 * password are added as given.
 */
namespace ZipCntl26Kz
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Text;

    public static class clsSevenZipCntl
    {
        /// <summary>
        /// Runs one command line with no owner window (hwnd 0), with strings marshalled as ANSI.
        /// The DLL writes its text output into szOutput, and dwSize gives that buffer's capacity,
        /// 1024 characters here.
        /// </summary>
        [DllImport(@"7-zip32.dll", CharSet = CharSet.Ansi, SetLastError = false, ExactSpelling = false)]
        private static extern int SevenZip(IntPtr hwnd, string szCmdLine, StringBuilder szOutput, int dwSize);

        /// <summary>
        /// ファイルを圧縮します。
        /// </summary>
        /// <param name="strZipFile">出力先zipファイル名称</param>
        /// <param name="strInDir">圧縮対象ディレクトリ名称</param>
        /// <param name="strPassWd">パスワード</param>
        /// <param name="blnDlgHide">ダイアログ非表示フラグ</param>
        /// <param name="blnCopyFlag">コピーフラグ</param>
        /// <returns>圧縮可否</returns>
        public static int modSevenZipCntl_ZipFile(string strZipFile, string strInDir, string strPassWd, bool blnDlgHide, bool blnCopyFlag)
        {
            string strCmdLine;
            StringBuilder resultStrBuf = new StringBuilder(1024);

            // Example: packing C:\in into C:\out.zip with the copy flag, a hidden dialog and no
            // password gives a -tzip "C:\out.zip" "C:\in" -y -mx=0 -hide -mem=AES256, where -y
            // answers yes to prompts.
            strCmdLine = "a -tzip \"" + strZipFile + "\" \"" + strInDir + "\" -y";
            if (blnCopyFlag)
            {
                // コピー指定（無圧縮）
                strCmdLine += " -mx=0";
            }
            if (blnDlgHide)
            {
                // ダイアログ表示しない
                strCmdLine += " -hide";
            }
            // An empty password adds no -p switch; -mem=AES256 is appended either way.
            if (strPassWd != "")
            {
                // パスワード設定
                strCmdLine += " -p" + strPassWd;
            }
            strCmdLine += " -mem=AES256";
            return SevenZip((IntPtr)0, strCmdLine, resultStrBuf, resultStrBuf.Capacity);
        }

        /// <summary>
        /// ファイルを解凍します。
        /// </summary>
        /// <param name="strZipFile">ZIP対象ファイル名称</param>
        /// <param name="strOutDir">出力先ディレクトリ名称</param>
        /// <param name="strPassWd">パスワード</param>
        /// <param name="blnDlgHide">ダイアログ非表示フラグ</param>
        /// <param name="strMeltFiles">解凍対象ファイル名称</param>
        /// <param name="blnFullPathFlag">フルパス展開フラグ</param>
        /// <returns>解凍可否</returns>
        public static int modSevenZipCntl_UnZipFile(string strZipFile, string strOutDir, string strPassWd, bool blnDlgHide, string strMeltFiles, bool blnFullPathFlag)
        {
            string strParam;
            string strCmdLine;
            StringBuilder resultStrBuf = new StringBuilder(1024);

            // x keeps the folder paths stored in the archive, while e writes every file straight
            // into the output folder. strMeltFiles is appended unquoted as raw command text, so
            // the caller quotes any name that contains spaces.
            if (blnFullPathFlag)
            {
                // フルパス展開
                strParam = "x ";
            }
            else
            {
                // パス情報を省く
                strParam = "e ";
            }
            // ZIPファイル名称
            strParam += string.Format("\"{0}\"", strZipFile);
            // 解凍ファイル名称
            if (strMeltFiles != "") { strParam += " " + strMeltFiles; }
            // 出力先名称
            strCmdLine = strParam + " -o\"" + strOutDir + "\"";
            // 上書き許可
            strCmdLine += " -y";
            if (blnDlgHide)
            {
                // ダイアログ表示しない
                strCmdLine += " -hide";
            }
            if (strPassWd != "")
            {
                // パスワード設定
                strCmdLine += " -p" + strPassWd;
            }
            return SevenZip((IntPtr)0, strCmdLine, resultStrBuf, resultStrBuf.Capacity);
        }

        /// <summary>
        /// ファイルを解凍します。
        /// </summary>
        /// <param name="strZipFile">ZIP対象ファイル名称</param>
        /// <param name="strOutDir">出力先ディレクトリ名称</param>
        /// <param name="blnDlgHide">ダイアログ非表示フラグ</param>
        /// <param name="strMeltFiles">解凍対象ファイル名称</param>
        /// <param name="blnFullPathFlag">フルパス展開フラグ</param>
        /// <returns>解凍可否</returns>
        public static int modSevenZipCntl_UnZipFileAnyPwd(string strZipFile, string strOutDir, bool blnDlgHide, string strMeltFiles, bool blnFullPathFlag)
        {
            string strParam;
            string strCmdLine;
            List<string> lstPwd;
            string strPwd;
            StringBuilder resultStrBuf = new StringBuilder(1024);

            if (blnFullPathFlag)
            {
                // フルパス展開
                strParam = "x ";
            }
            else
            {
                // パス情報を省く
                strParam = "e ";
            }
            // ZIPファイル名称
            strParam += string.Format("\"{0}\"", strZipFile);
            // 解凍ファイル名称
            if (strMeltFiles != "") { strParam += " " + strMeltFiles; }
            // 出力先名称
            strCmdLine = strParam + " -o\"" + strOutDir + "\"";
            // 上書き許可
            strCmdLine += " -y";
            if (blnDlgHide)
            {
                // ダイアログ表示しない
                strCmdLine += " -hide";
            }
            // Each password gets its own full command and is tried in list order. The first call
            // returning 0 ends the loop with 0. If none does, or the list is empty, the result is
            // -1, so the DLL's own error code is not passed on.
            lstPwd = clsGlobalMod.GetAllPwd();
            for (int i = 0; i < lstPwd.Count; i++)
            {
                // パスワード設定
                strPwd = strCmdLine + " -p" + lstPwd[i];
                int retval = SevenZip((IntPtr)0, strPwd, resultStrBuf, resultStrBuf.Capacity);
                if (retval == 0) { return 0; }
            }
            return (-1);
        }
    }
}
