/*
 * Builds and searches file names of drawing images kept in an image folder. 管理フォルダ名設定 reads
 * reference settings from the temp database and from a server settings file, then stores the
 * folder in strImagePath. The database-driven 管理ファイル名作成 overload depends on that field and returns
 * an empty string while it is null. That overload finds a case in the master database, may swap
 * its numbers for those from another database, builds a wildcard name such as
 * *year%no1%no2%codesclass, and lets 図面_DIR return the first matching file. The remaining methods
 * check a reference folder and build alert texts from the same settings.
 */
using System;
using System.Windows.Forms;

namespace ChousaInstaller
{
    public static class mod画像管理
    {
        #region "Ｐｒｉｖａｔｅ定数"

        private const string STR_IMAGEDIR = "Image";
        /// <summary>
        /// Separator placed between the parts of a management file name.
        /// </summary>
        private const string STR_JOINCODE = "%";

        #endregion

        #region "Private変数"

        /// <summary>
        /// 図面種類
        /// 1:谷埋め / 0:なし
        /// </summary>
        private static byte bytReportPictureType;

        /// <summary>
        /// 画像管理フォルダー
        /// </summary>
        private static string strImagePath;

        #endregion

        #region "Ｐｕｂｌｉｃメソッド"

        /// <summary>
        /// --------------------------------------------------------------
        /// 処理概要　：　管理ファイル名作成
        /// 戻り値　　：　管理ファイル名
        /// 備考　　　：　画像種類が1のときは地形、それ以外は位置の図面名とする
        /// --------------------------------------------------------------
        /// </summary>
        public static string mod画像管理_管理ファイル名作成(byte bytDataKind, int intYear, string strNo1, long lngNo2, string strCode1, string strCode2, byte bytImageKind, string strTail, bool blnFullFlag = false, bool blnGtoPFlag = false, object varZumen2 = null)
        {
            string mod画像管理_管理ファイル名作成 = "";
            string strClass = "";

            // Kind 1 means 地形; any other value means 位置. For year 10, no1 A, no2 3, codes 13 and
            // 101, kind 1, tail jpg and blnGtoPFlag true, the result is *10%A%3%13101地形_G.jpg. The
            // leading * makes it usable as a search pattern.
            strClass = bytImageKind == 1 ? "地形" : "位置";
            mod画像管理_管理ファイル名作成 = "*" + intYear.ToString() + STR_JOINCODE + strNo1 + STR_JOINCODE + lngNo2.ToString();
            mod画像管理_管理ファイル名作成 = mod画像管理_管理ファイル名作成 + STR_JOINCODE + strCode1 + strCode2 + strClass + (blnGtoPFlag ? "_G" : "") + "." + strTail;
            return mod画像管理_管理ファイル名作成;
        }

        /// <summary>
        /// 種類別の画像管理フォルダー名を生成する
        /// </summary>
        public static string mod画像管理_管理フォルダ名作成(byte bytDataKind)
        {
            // Kinds 1 and 6 share one folder, as do 5 and 7. Any other kind leaves strTarget
            // empty, so the base ImagePath itself is returned.
            string strTarget = "";

            switch (bytDataKind)
            {
                case 1:
                    //取引事例画像管理フォルダー名取得
                    strTarget = @"\取引事例宅地";
                    break;
                case 2:
                    //取引事例画像管理フォルダー名取得
                    strTarget = @"\取引事例林地";
                    break;
                case 3:
                    //収益事例画像管理フォルダー名取得
                    strTarget = @"\収益事例";
                    break;
                case 4:
                    //造成事例画像管理フォルダー名取得
                    strTarget = @"\造成事例";
                    break;
                case 5:
                    //賃貸事例
                    strTarget = @"\賃貸事例";
                    break;
                case 6:
                    //取引事例画像管理フォルダー名取得
                    strTarget = @"\取引事例宅地";
                    break;
                case 7:
                    //賃貸事例 
                    strTarget = @"\賃貸事例";
                    break;
            }
            // The backslash in the folder names is swapped for the platform separator before being
            // appended to ImagePath.
            return clsGlobalMod.ImagePath + strTarget.Replace('\\', System.IO.Path.DirectorySeparatorChar);
        }

        /// <summary>
        /// --------------------------------------------------------------
        /// <para>処理概要　：　複数ファイル名による図面検索</para>
        /// <para>戻り値　　：　検出図面名</para>
        /// --------------------------------------------------------------
        /// </summary>
        public static string mod画像管理_図面_DIR(byte bytImageKind, string[] strFileNames, string strDirPath, bool blnZumen2 = false)
        {
            // A missing folder gives an empty string without searching.
            if (!System.IO.Directory.Exists(strDirPath)) { return ""; }

            string[] strTgtPath;

            // Patterns are tried in array order, and the first one with any match decides. Within
            // it, the first entry the file system lists is returned, and that entry may also be a
            // directory.
            foreach (string strFile in strFileNames)
            {
                strTgtPath = System.IO.Directory.GetFileSystemEntries(strDirPath, strFile);
                if (strTgtPath.Length != 0)
                {
                    return strTgtPath[0];
                }
            }
            return "";
        }

        /// <summary>
        /// --------------------------------------------------------------
        /// <para>処理概要　：　図面読込キー別図面検索サブ</para>
        /// <para>戻り値　　：　検出図面名</para>
        /// --------------------------------------------------------------
        /// </summary>
        public static string mod画像管理_図面_DIR(byte bytImageKind, string strFileName, string strDirPath, bool blnZumen2 = false)
        {
            if (!System.IO.Directory.Exists(strDirPath)) { return ""; }

            // With blnZumen2 true, nothing is searched and an empty string is returned.
            if (!blnZumen2)
            {
                //ワイルドカード「*.*」を「.*」に置き換える
                string strWild = strFileName.Replace(@"*.*", @".*");
                // A pattern like *10%A%3%13101位置*.* is searched as *10%A%3%13101位置.*, which
                // matches any extension but not longer base names.
                string[] strTgtPath = System.IO.Directory.GetFileSystemEntries(strDirPath, strWild);
                if (strTgtPath.Length != 0)
                {
                    return strTgtPath[0];
                }
            }
            return "";
        }

        /// <summary>
        /// 事例から図面ファイルを検索する
        /// </summary>
        public static string mod画像管理_管理ファイル名作成(int intYear, string strNo1, long lngNo2, string strClass, byte bytImageKind)
        {
            //種類、年度、カード番号で事例を検出して、
            //地名地番を検出、図面を特定する。
            clsDatabase objMASTER = new clsDatabase();
            // objTgt reads settings from the temp database, objMASTER holds the case records, and
            // objWork opens the optional second database located beside the image folder.
            clsDatabase objWork = new clsDatabase();
            clsDatabase objTgt = new clsDatabase();

            clsRecordset objResult;
            clsRecordset objSet;

            string strSQL;
            string strTgtYear;
            string strRenban1 = "";
            string strKencode = ""; string strKencode2 = "";

            string strTgtFileName;
            string strTgtMDB = "";

            long lngRenban2 = 0L;

            string mod画像管理_管理ファイル名作成 = "";

            mod画像管理_管理ファイル名作成 = "";

            // If either database cannot be opened, the result is an empty string.
            if (!objTgt.OpenDB(clsGlobalMod.TempDBFName))
            {
                return mod画像管理_管理ファイル名作成;
            }

            if (!objMASTER.OpenDB(clsGlobalMod.MasterDBFName))
            {
                return mod画像管理_管理ファイル名作成;
            }

            clsRecordset objRS = objTgt.OpenRecordset("図面参照先");

            //調査か 公示か
            if (clsCmnFunc.CByt(objRS["図面対象ソフト"]) == 1)
            {
                // 図面対象ソフト equal to 1 selects the previous year for the file name plus one database
                // name; any other value selects the given year and the other name. For example,
                // intYear 10 gives strTgtYear 9.
                strTgtYear = (intYear - 1).ToString();
                strTgtFileName = "Chosa25m.accdb";
            }
            else
            {
                strTgtYear = intYear.ToString();
                strTgtFileName = "opskj26m.accdb";
            }

            objRS.Close();
            objTgt.CloseDB();

            // Text values go through SqlQuote, so a single quote inside them stays within the SQL
            // literal.
            strSQL = string.Format("WHERE 価格時点 = {0} AND 区分 = '{1}' AND カード番号1 = '{2}' AND カード番号2 = {3}", intYear, SqlQuote(strClass), SqlQuote(strNo1), lngNo2);
            strSQL = "SELECT * FROM 取引事例1 " + strSQL;

            objResult = objMASTER.OpenRecordset(strSQL);

            // With no matching case, strRenban1 stays empty and the method ends up returning an
            // empty string.
            if (objResult.Count > 0)
            {
                string strTgt1 = objResult["識別番号1"].ToString();
                long lngTgt2 = clsCmnFunc.CLng(objResult["識別番号2"]);

                if (strTgt1 != "")
                {
                    // The last five characters of 識別番号1 are converted to narrow characters and
                    // split into a two-character prefecture code and a three-character city code,
                    // so a value ending in 13101 gives 13 and 101.
                    string str = Microsoft.VisualBasic.Strings.StrConv(clsCmnFunc.RightString(strTgt1, 5), Microsoft.VisualBasic.VbStrConv.Narrow, 0);
                    strKencode = clsCmnFunc.LeftString(str, 2);
                    strKencode2 = clsCmnFunc.RightString(str, 3);

                    if (strImagePath != null)
                    {
                        // The database file is looked for in the folder above Image: the
                        // Image/取引事例宅地 part of strImagePath is replaced by the file name, so
                        // X/Image/取引事例宅地 becomes X/<database name>. Path.Combine yields the same
                        // separator that 管理フォルダ名設定 used to build the path.
                        strTgtFileName = strImagePath.Replace(System.IO.Path.Combine("Image", "取引事例宅地"), strTgtFileName);

                        if (System.IO.File.Exists(strTgtFileName))
                        {
                            //指定の公示年度のデータベースを開けるかどうか
                            try
                            {
                                // The lookup matches the year, both identification numbers and the
                                // split codes; a hit supplies the numbers used in the file name.
                                if (objWork.OpenDB(strTgtFileName))
                                {
                                    //指定の年から識別番号で該当する場所を検索する
                                    strSQL = string.Format("WHERE 公示年 = {0} AND 事例番号１ = '{1}' AND 事例番号２ = {2} AND 県コード = '{3}' AND 市区町村コード = '{4}'", intYear, SqlQuote(strTgt1), lngTgt2, SqlQuote(strKencode), SqlQuote(strKencode2));

                                    strSQL = "SELECT * FROM 取引事例宅地 " + strSQL;
                                    objSet = objWork.OpenRecordset(strSQL);

                                    if (objSet.Count > 0)
                                    {
                                        strRenban1 = objSet["整理番号1"].ToString();
                                        lngRenban2 = clsCmnFunc.CLng(objSet["整理番号2"]);
                                    }
                                    objSet.Close();
                                }
                            }
                            catch (Exception)
                            {
                                //開けない場合は事例側の番号を使用する
                            }
                            // CloseDB runs whether or not the open or the query succeeded.
                            objWork.CloseDB();
                        }
                    }

                }

                // Used when no identification number was present, the file was missing, the lookup
                // failed or it returned no row. In that case the master record's own numbers and
                // codes apply, replacing the split codes.
                if (strRenban1 == "")
                {
                    strRenban1 = objResult["整理番号1"].ToString();
                    lngRenban2 = clsCmnFunc.CLng(objResult["整理番号2"]);
                    strKencode = objResult["県コード"].ToString();
                    strKencode2 = objResult["市区町村コード"].ToString();
                }

            }
            objResult.Close();
            objMASTER.CloseDB();

            if (strImagePath != null)
            {
                if (strRenban1 != "")
                {
                    string strTgtPath = clsCmnFunc.RegulerPath(strImagePath, true);

                    string strClass2 = bytImageKind == 1 ? "地形" : "位置";
                    string strTail;

                    strTgtFileName = @"*";
                    // For strTgtYear 9, numbers A and 3, codes 13 and 101 and kind 0, the pattern
                    // becomes *9%A%3%13101位置, and then .* is appended.
                    strTgtFileName = strTgtFileName + strTgtYear + STR_JOINCODE + strRenban1 + STR_JOINCODE + lngRenban2.ToString();
                    strTgtFileName = strTgtFileName + STR_JOINCODE + strKencode + strKencode2 + strClass2;

                    strTail = @".*";
                    strTgtMDB = mod画像管理_図面_DIR(bytImageKind, strTgtFileName + strTail, strTgtPath);

                    //Ｇ混しかなかった時の対応もしておく
                    if (strTgtMDB == "" && bytImageKind == 0)
                    {
                        // Only for kind 0: if no plain file exists, a name ending in _G is tried,
                        // matching what the first overload produces with blnGtoPFlag.
                        strTail = @"_G.*";
                        strTgtMDB = mod画像管理_図面_DIR(bytImageKind, strTgtFileName + strTail, strTgtPath);

                    }
                }

                // strTgtMDB is an empty string when no number was found or neither search matched.
                mod画像管理_管理ファイル名作成 = strTgtMDB;
            }

            return mod画像管理_管理ファイル名作成;
        }

        /// <summary>
        /// 参照先のデータを取得して、図面格納フォルダを設定する
        /// </summary>
        public static void mod画像管理_管理フォルダ名設定()
        {
            clsDatabase objDB;
            clsDatabase objWork;
            string strServer;

            objWork = new clsDatabase();
            // If the temp database cannot be opened, nothing changes and strImagePath keeps its
            // previous value.
            if (!objWork.OpenDB(clsGlobalMod.TempDBFName))
            {
                return;
            }

            objDB = new clsDatabase();

            clsRecordset objRS = objWork.OpenRecordset("図面参照先");

            //とりあえず参照フォルダの指定がなければ既定値とする
            if (objRS["図面参照フォルダ"].ToString() == "")
            {
                //調査か 公示か
                if (clsCmnFunc.CByt(objRS["図面対象ソフト"]) == 1)
                {
                    // Defaults used when 図面参照フォルダ is empty; the 図面対象ソフト flag chooses between the
                    // two fixed folders.
                    strServer = @"C:\OPSAPP\OPSCHOSA2025";
                }
                else
                {
                    strServer = @"C:\OPSAPP\OPSKOJI2026";
                }
            }
            else
            {
                strServer = objRS["図面参照フォルダ"].ToString();
            }

            string strFileName;

            //調査か 公示か
            if (clsCmnFunc.CByt(objRS["図面対象ソフト"]) == 1)
            {
                strFileName = "Chosa25m.accdb";
            }
            else
            {
                strFileName = "opskj26m.accdb";
            }

            objRS.Close();
            objWork.CloseDB();


            // The settings file sits in the server folder and is named after the database with
            // m.accdb replaced by .accdr, so Chosa25m.accdb becomes Chosa25.accdr.
            strFileName = clsCmnFunc.RegulerPath(strServer, true) + strFileName.Replace("m.accdb", ".accdr");

            if (System.IO.File.Exists(strFileName))
            {
                //接続先
                if (objDB.OpenDB(strFileName))
                {
                    clsRecordset objServer = objDB.OpenRecordset(@"Server");
                    if (objServer.Count > 0)
                    {
                        // Only in クライアント mode does the settings file redirect the folder to its
                        // ディレクトリ名; otherwise the folder chosen above is kept.
                        if (objServer["モード"].ToString() == "クライアント")
                        {
                            strServer = objServer["ディレクトリ名"].ToString();
                        }
                    }
                    objServer.Close();
                }
                objDB.CloseDB();

                // Set only when the settings file exists. Without it, strImagePath is left
                // unchanged (null on first use), and the database-driven lookup then returns an
                // empty string.
                strImagePath = clsCmnFunc.RegulerPath(strServer, true) + System.IO.Path.Combine("Image", "取引事例宅地");

            }
        }

        /// <summary>
        /// DBの定義の中の共有サーバーが使用できるかどうかを検索する
        /// </summary>
        public static bool mod画像管理_参照フォルダチェック(Form frmTgt, string strFolderName, byte bytSoftKind, bool blnMsgFlag = false)
        {
            bool mod画像管理_参照フォルダチェック = false;

            string strFileName;
            string strProject;

            //調査か 公示か
            if (bytSoftKind == 1)
            {
                strFileName = "Chosa25m.accdb";
                strProject = "OPS地価調査2025";
            }
            else
            {
                strFileName = "opskj26m.accdb";
                strProject = "OPS地価公示2026";

            }

            // Uses the same .accdr naming as 管理フォルダ名設定; the check returns true when that file
            // exists in strFolderName.
            strFileName = clsCmnFunc.RegulerPath(strFolderName, true) + strFileName.Replace("m.accdb", ".accdr");

            if (System.IO.File.Exists(strFileName))
            {
                //サーバーのACCDBの存在確認
                mod画像管理_参照フォルダチェック = true;
            }
            else
            {
                // When the file is missing and blnMsgFlag is set, the user is asked whether to
                // change the setting: answering No returns true and Yes returns false. Without
                // blnMsgFlag, the result is false and no prompt appears.
                if (blnMsgFlag)
                {
                    if (MessageBox.Show("設定されている参照先には" + strProject + "がインストールされていないため、図面を表示できません。\n参照設定を変更しますか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        mod画像管理_参照フォルダチェック = true;
                    }
                }

            }

            return mod画像管理_参照フォルダチェック;
        }

        /// <summary>
        /// 共有参照エラーメッセージライブラリ内容取得
        /// </summary>
        public static void mod画像管理_アラート内容取得(ref string strMsg1, ref string strMsg2)
        {
            //メッセージ内容の定義;
            clsDatabase objWork = new clsDatabase();
            // If the temp database cannot be opened, both ref strings keep the values the caller
            // passed in.
            if (!objWork.OpenDB(clsGlobalMod.TempDBFName))
            {
                return;
            }

            string strTgtSoft;

            if (clsCmnFunc.CByt(objWork.OpenRecordset("図面参照先")["図面対象ソフト"]) == 1)
            {
                strTgtSoft = "OPS地価調査2025";
            }
            else
            {
                strTgtSoft = "OPS地価公示2026";

            }
            string strMsg;

            strMsg = "参照先に" + strTgtSoft + "が存在しません。";
            // Each message names the software selected by 図面対象ソフト and suggests the other of the
            // two. strMsg1 covers a reference folder without that software; strMsg2 covers one
            // where no drawings are registered.
            strMsg = strMsg + "\n\n" + (strTgtSoft == "OPS地価調査2025" ? "OPS地価公示2026" : "OPS地価調査2025") + "を参照する場合は､";
            strMsg = strMsg + "\n" + "[図面参照先の変更] から設定を変更して下さい｡";
            strMsg1 = strMsg;


            strMsg = strTgtSoft + "に図面が登録されていません。";
            strMsg = strMsg + "\n\n" + (strTgtSoft == "OPS地価調査2025" ? "OPS地価公示2026" : "OPS地価調査2025") + "を参照する場合は､";
            strMsg = strMsg + "\n" + "[図面参照先の変更] から設定を変更して下さい｡";
            strMsg2 = strMsg;

        }
        #endregion

        #region "Ｐｒｉｖａｔｅメソッド"

        /// <summary>
        /// SQL文字列リテラル用に単一引用符をエスケープする
        /// </summary>
        private static string SqlQuote(string strValue)
        {
            // Doubles each single quote and maps null to an empty string, so it's becomes it''s
            // inside '...'.
            return (strValue ?? "").Replace("'", "''");
        }

        #endregion

    }
}
