/*
 * Holds process-wide settings and shared resources for the map program as static state, and runs
 * its file-based handshake with Access. SetMainDBFName is the entry point most other members rely
 * on. From the main database path it derives the data, master and temp database names, the
 * application kind and the handshake file paths, and it may redirect the database folder to a
 * client location. 共通_OpenDB and 共通_CloseDB open and close the four shared clsDatabase instances
 * as a unit. Other methods load operating settings, screen scaling and window placement from those
 * databases, and ReadOpsFile, WriteReturnFile and WriteShownFile exchange small Shift_JIS text
 * files with the Access side.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Microsoft.Office.Interop.Access.Dao;
using DraleVik.Properties;

/// <summary>
/// 各OPS共通処理を記述するモジュール
/// </summary>
/// <remarks>
/// ※ OPS配布主担当のみ変更を許可する
/// </remarks>
public static class clsGlobalMod
{
    /// <summary>
    /// Set by SetAppKind to "KK", "KC" or "KZ" from the main database file name; an unrecognised
    /// name keeps the previous value, which starts as "KK".
    /// </summary>
    private static string strAppKind = "KK";
    private static string strMainDBFName = ""; // 該当プロジェクトのMainDBファイル名
    private static string strDataDBFName = ""; // 該当プロジェクトのDataDBファイル名
    private static string strMasterDBFName = ""; // 該当プロジェクトのMasterDBファイル名
    private static string strTempDBFName = ""; // 該当プロジェクトのTempDBファイル名
    private static string strImagePath = ""; // 画像データのパス

    private static string strMapURL = ""; // 地図のサーバのパス／サーバの場合は空
    private static string strMapPrintURL = ""; // 地図印刷サーバのパス／サーバの場合は空
    private static string strMainKind = "標準地"; // メイン処理の種類 標準地 基準地 公示
    /// <summary>
    /// Stays 1 unless MainKind is set to 基準地, which raises it to 1000.
    /// </summary>
    private static long lngC_10a = 1; // 10aは（㎡）
    private static string str林地単位 = "円/㎡";
    /// <summary>
    /// Overwritten by ReadNetworkInfo from the third field of the settings line when that field is
    /// one of the three modes.
    /// </summary>
    private static string strMode = "スタンドアローン"; // 動作モード [サーバ][クライアント][スタンドアローン]
    private static Form frmMDIParent; // 地図操作画面（Mapの親画面）
    private static string strDataBasePath;
    /// <summary>
    /// Stays 0 until 共通_運用設定 reads 価格時点 from the 運用 table.
    /// </summary>
    private static int intPriceYear; // 運用に設定されている価格時点（年）
    private static int intPriceMonth = 1; // 運用に設定されている価格時点（月）
    /// <summary>
    /// Filled by GetTextMagnification. It is multiplied into sizes in GetRealScreenSize and divided
    /// out of stored window coordinates in SetStartUpWindow, so both must see the same value.
    /// </summary>
    private static decimal decTextMagnification = 1; // 文字拡大率
    private static double dblWidthRate = 1;
    private static string str起動元 = "宅地";
    private static string strExecMode = "事例採用";
    private static int intReturnCode = 0; // 呼び出し元に返却するリターンコード
    private static bool blnAreaViewFlag = false;
    private static bool blnメッセージ要否 = false;
    private static int int事例表示桁 = 0;
    private static string str宅地前年標準地 = "代表標準地等";
    private static string str見込前年標準地 = "前年標準地等";
    private static string str林地前年標準地 = "前年標準地等";

    //******************************************************************************
    // AccessからのＯＰＳ起動入出力関連のファイル
    //******************************************************************************
    private static string strOPSStartFName = ""; // OPS起動時のファイル
    /// <summary>
    /// These file names stay empty until SetMainDBFName builds them, each as a fixed name in the
    /// main database's folder.
    /// </summary>
    private static string strOPSReturnFName = ""; // OPSから帰ってくる時のファイル
    private static string strOpsExecModeFName = ""; // OPS起動時の実行モード格納ファイル
    private static string strOpsShownFName = ""; // OPS起動完了時の戻りファイル
    private static string strOpsReMakeFName = ""; // 再作成モードの戻りファイル
    private static string strOpsMarkChgFName = ""; // マーク変更モードの戻りファイル
    private static string strOpsRefreshFName = ""; // データ更新モードの戻りファイル
    private static string strOpsHideFName = ""; // 親管理台帳を隠す、再表示集のファイル
    private static string strOpsMapCloseFName = ""; // 地図表示を終了させるファイル

    //******************************************************************************
    // DB Open/Close 関連
    //******************************************************************************
    public static clsDatabase dbsMain = new clsDatabase();
    /// <summary>
    /// dbsMain, dbsDB_D, dbsDB_M and dbsDB_T are opened on the main, data, master and temp database
    /// files, and are opened and closed as a group by 共通_OpenDB and 共通_CloseDB.
    /// </summary>
    public static clsDatabase dbsDB_D = new clsDatabase();
    public static clsDatabase dbsDB_M = new clsDatabase();
    public static clsDatabase dbsDB_T = new clsDatabase();
    /// <summary>
    /// Set to true only when 共通_OpenDB has all four databases open, and reset to false by
    /// 共通_CloseDB.
    /// </summary>
    private static bool blnIsDBOpen = false;

    public static bool IsDBOpen => blnIsDBOpen;

    /// <summary>
    /// These setting objects are created once when the class is first used, and each property below
    /// returns that same shared instance.
    /// </summary>
    private static clsEditInfo udtEditInfo = new clsEditInfo();
    private static clsKZEditInfo udtKZEditInfo = new clsKZEditInfo();
    private static clsIconSetting udtIconInfo = new clsIconSetting();
    private static clsPopupSetting udtPopup = new clsPopupSetting();
    private static clsMapInfo udtMapInfo = new clsMapInfo();

    public static string AppKind => strAppKind;

    public static Rectangle StartUpRect => rctStartUpRect;

    public static string ExecMode
    {
        get => strExecMode;
        set => strExecMode = value;
    }

    public static int ReturnCode => intReturnCode;

    /// <summary>
    /// Whatever code is set here is what WriteReturnFile later writes for Access, so it must be set
    /// before that call.
    /// </summary>
    public static void SetReturnCode(int intCode)
    {
        intReturnCode = intCode;
    }

    public static string 宅地前年標準地 => str宅地前年標準地;

    public static string 見込前年標準地 => str見込前年標準地;

    public static string 林地前年標準地 => str林地前年標準地;

    /// <summary>地図操作画面（Mapの親画面）</summary>
    public static Form MDIForm
    {
        get => frmMDIParent;
        set
        {
            // A form that is not an MDI container is ignored and the earlier form kept; a null
            // value fails on the IsMdiContainer access.
            if (value.IsMdiContainer)
                frmMDIParent = value;
        }
    }
    
    /// <summary>
    /// APがデータベースを参照する際の取得パスを取得する<br />
    /// GlobalModのクライアント設定を行っておくこと 
    /// </summary>
    public static string DataBasePath
    {
        // Callers append file names directly to this result, as DataDBFName and MasterDBFName do.
        get => clsCmnFunc.RegulerPath(strDataBasePath);
        set => strDataBasePath = value;
    }

    /// <summary>
    /// クライアントマシンのデータフォルダを返す
    /// </summary>
    /// <returns>クライアントマシンのデータフォルダ</returns>
    public static string MainDataPath =>
        clsCmnFunc.RegulerPath(Application.StartupPath) + "Data\\";

    /// <summary>最上位のデータベース名を取得する</summary>
    public static string MainDBFName => strMainDBFName;

    public static string OPSStartFName => strOPSStartFName;

    public static string OPSReturnFName => strOPSReturnFName;

    public static string OPSExecModeFName => strOpsExecModeFName;

    public static string OPSShownFName => strOpsShownFName;

    public static string OPSReMakeFName => strOpsReMakeFName;

    public static string OPSMarkChgFName => strOpsMarkChgFName;

    public static string OPSRefreshFName => strOpsRefreshFName;

    public static string OPSHideFName => strOpsHideFName;

    public static string OPSMapCloseFName => strOpsMapCloseFName;

    /// <summary>最上位のデータベース名を設定する</summary>
    public static void SetMainDBFName(string strFName)
    {
        // Unless the client link file below redirects it, the database folder defaults to the main
        // database's own folder.
        strMainDBFName = strFName;
        strDataBasePath = Path.GetDirectoryName(strMainDBFName);

        // Sibling names take the main file's base name plus a suffix. For example, opskj05.accdb
        // gives opskj05d.accdb, opskj05m.accdb and opskj05t.accdb. Only the bare file names are
        // stored, and the folder is added when the DataDBFName, MasterDBFName and TempDBFName
        // properties are read.
        strDataDBFName = Path.GetFileNameWithoutExtension(strFName) + "d.accdb";
        strMasterDBFName = Path.GetFileNameWithoutExtension(strFName) + "m.accdb";
        strTempDBFName = Path.GetFileNameWithoutExtension(strFName) + "t.accdb";

        // This must run before strClientLink is built below, because that name starts with
        // AppKind.
        SetAppKind(Path.GetFileNameWithoutExtension(strFName));

        //******************************************************************************
        // AccessからのＯＰＳ起動入出力関連のファイル
        //******************************************************************************
        strOPSStartFName = clsCmnFunc.RegulerPath(strDataBasePath) + "OpsStartFile.txt";
        // All handshake files share the main database's folder, not the possibly redirected client
        // folder set further down.
        strOPSReturnFName = clsCmnFunc.RegulerPath(strDataBasePath) + "OpsReturnFile.txt";
        strOpsExecModeFName = clsCmnFunc.RegulerPath(strDataBasePath) + "OpsExecModeFile.txt";
        strOpsShownFName = clsCmnFunc.RegulerPath(strDataBasePath) + "OpsShownFile.txt";
        strOpsReMakeFName = clsCmnFunc.RegulerPath(strDataBasePath) + "OpsReMakeFile.txt";
        strOpsMarkChgFName = clsCmnFunc.RegulerPath(strDataBasePath) + "OpsMarkChgFile.txt";
        strOpsRefreshFName = clsCmnFunc.RegulerPath(strDataBasePath) + "OpsRefreshFile.txt";
        strOpsHideFName = clsCmnFunc.RegulerPath(strDataBasePath) + "OpsHideFile.txt";
        strOpsMapCloseFName = clsCmnFunc.RegulerPath(strDataBasePath) + "OpsMapCloseFile.txt";

        //公図用データのデータベースフォルダを設定する（クライアント用）
        var strClientLink =
            clsCmnFunc.RegulerPath(strDataBasePath) + AppKind +
            clsCmnFunc.RightString(Path.GetFileNameWithoutExtension(strFName), 2) + "S.txt";
        // For opskj05.accdb the link file is KK05S.txt: AppKind, then the last two characters of
        // the base name, then "S.txt". An empty file makes ReadLine return null, and the Split
        // call then throws.
        if (File.Exists(strClientLink))
        {
            var sr = new StreamReader(strClientLink, Encoding.Default);
            var vDatas = sr.ReadLine()
                .Split(',');
            // The first field is taken as the new database folder only when the line has at least
            // three comma-separated fields, the third (quotes removed) is クライアント, and the folder
            // exists. In any other case the main database's folder is kept.
            if (vDatas.Length >= 3)
                if (vDatas[2].Replace("\"", "") == "クライアント")
                    if (Directory.Exists(vDatas[0].Replace("\"", "")))
                        strDataBasePath = vDatas[0].Replace("\"", "");

            sr.Close();
            sr.Dispose();
        }
    }

    private static void SetAppKind(string strDBHeader)
    {
        // The last two characters are dropped before matching, so chosa01 is matched as "chosa". A
        // base name shorter than two characters makes Substring throw.
        switch (strDBHeader.Substring(0, strDBHeader.Length - 2).ToLower())
        {
            case "opskj":
                strAppKind = "KK";
                break;
            case "chosa":
                strAppKind = "KC";
                str宅地前年標準地 = "代表標準地";
                str見込前年標準地 = "標準地";
                str林地前年標準地 = "標準地";
                break;
            case "sozoku":
                strAppKind = "KZ";
                break;
        }
    }

    /// <summary>
    /// 最上位のデータベースからデータベースフォルダ名を再度取得する
    /// </summary>
    public static void SetDBPath()
    {
        clsDatabase db = new clsDatabase();
        // Reads only the first row of the Server table. The folder changes only when モード is
        // クライアント; otherwise strDataBasePath keeps its current value, and a failed open changes
        // nothing.
        if (!db.OpenDB(strMainDBFName))
            return;
        clsRecordset rs = db.OpenRecordset("Server");
        if (rs.Count > 0)
            if (rs["モード"].ToString() == "クライアント")
                strDataBasePath = rs["ディレクトリ名"].ToString();
        rs.Close();
        db.CloseDB();
    }

    /// <summary>
    /// 実行がサーバの場合と、クライアントの場合、参照するイメージフォルダは異なってくる。<br />
    /// 最上位のデータベースの、サーバテーブルを見て、クライアントの場合と、サーバの場合で振り分ける
    /// </summary>
    public static void SetImagePath()
    {
        var db = new clsDatabase();
        // The default is the main database's folder; a client row in the Server table replaces it,
        // and "Image" is appended at the end.
        strImagePath = clsCmnFunc.RegulerPath(Path.GetDirectoryName(MainDBFName));
        if (!db.OpenDB(MainDBFName))
            return;
        clsRecordset rs = db.OpenRecordset("Server");
        if (rs.Count > 0)
            if (rs["モード"].ToString() == "クライアント")
                strImagePath = rs["ディレクトリ名"].ToString();
        rs.Close();
        db.CloseDB();

        strImagePath = clsCmnFunc.RegulerPath(strImagePath) + "Image";
    }

    /// <summary>
    /// 指定したデータベースファイルのフォルダからイメージフォルダを設定する
    /// </summary>
    public static void SetImagePath_FromFName(string strDBFName)
    {
        // Unlike SetImagePath, the Server table is not consulted, so the image folder always sits
        // beside the given database file.
        strImagePath = clsCmnFunc.RegulerPath(Path.GetDirectoryName(strDBFName));
        strImagePath = clsCmnFunc.RegulerPath(strImagePath) + "Image";
    }

    /// <summary>
    /// イメージフォルダのパスを取得する
    /// </summary>
    public static string ImagePath => strImagePath;

    /// <summary>
    /// データDBデータファイルのファイル名を取得する
    /// </summary>
    public static string DataDBFName => DataBasePath + strDataDBFName;

    /// <summary>
    /// マスタDBデータファイルのファイル名を取得する
    /// </summary>
    public static string MasterDBFName => DataBasePath + strMasterDBFName;

    /// <summary>
    /// テンポラリDBデータファイルのファイル名を取得する
    /// </summary>
    public static string TempDBFName =>
        clsCmnFunc.RegulerPath(Path.GetDirectoryName(strMainDBFName)) + strTempDBFName;

    public static string ActionMode
    {
        get => strMode;
        set => strMode = value;
    }

    public static int PriceYear
    {
        get => intPriceYear;
        set => intPriceYear = value;
    }

    public static int PriceMonth
    {
        get => intPriceMonth;
        set => intPriceMonth = value;
    }

    public static bool AreaDrawFlag
    {
        get => blnAreaViewFlag;
        set => blnAreaViewFlag = value;
    }

    public static int 事例表示桁
    {
        get => int事例表示桁;
        set => int事例表示桁 = value;
    }

    public static decimal TextMagnification => decTextMagnification;

    public static double WidthScale => dblWidthRate;

    public static string M_起動元
    {
        get => str起動元;
        set => str起動元 = value;
    }

    public static string MapURL
    {
        get => strMapURL;
        set => strMapURL = value;
    }

    public static string PrintURL
    {
        get => strMapPrintURL;
        set => strMapPrintURL = value;
    }

    /// <summary>
    /// メイン処理の種類（標準地／基準地）をセットする
    /// </summary>
    public static string MainKind
    {
        get => strMainKind;
        set
        {
            // Only the value 基準地 changes C_10a and 林地単位. Setting another kind afterwards leaves
            // 1000 and "円/10a" in place.
            strMainKind = value;
            //基準地の場合は、１０ａではなく１haで計算する
            if (strMainKind == "基準地")
            {
                lngC_10a = 1000;
                str林地単位 = "円/10a";
            }
        }
    }

    public static long C_10a => lngC_10a;

    public static string 林地単位 => str林地単位;

    /// <summary>
    /// 標準地の転換情報をセットする
    /// </summary>
    public static clsEditInfo EditInfo => udtEditInfo;

    /// <summary>
    /// 相続で利用しているCSV情報の属性情報のクラスのインスタンス
    /// </summary>
    public static clsKZEditInfo KZEditInfo => udtKZEditInfo;

    public static clsIconSetting PlotIcon => udtIconInfo;

    /// <summary>
    /// 地図上の位置を右クリックした時の操作設定
    /// </summary>
    public static clsPopupSetting PopupInfo => udtPopup;

    public static clsMapInfo MapInfo => udtMapInfo;

    /// <summary>
    /// 共通_OpenDB - DBをオープンする
    /// </summary>
    /// <returns></returns>
    public static bool 共通_OpenDB()
    {
        return 共通_OpenDB(true);
    }

    /// <summary>
    /// 共通_OpenDB - DBをオープンする
    /// </summary>
    /// <returns></returns>
    public static bool 共通_OpenDB(bool blnMainOpen)
    {
        // The main database is opened first and only when blnMainOpen is true. Passing false still
        // requires the other three to open, and a main database that is already open is left as it
        // is.
        if (!dbsMain.IsOpenDB())
            if (blnMainOpen && !dbsMain.OpenDB(MainDBFName))
            {
                // Any single failure closes every database that is open, including ones opened
                // earlier in this call or before it, so callers never see a partly opened set.
                共通_CloseDB();
                return false;
            }

        if (!dbsDB_D.IsOpenDB())
            if (!dbsDB_D.OpenDB(DataDBFName))
            {
                共通_CloseDB();
                return false;
            }

        if (!dbsDB_M.IsOpenDB())
            if (!dbsDB_M.OpenDB(MasterDBFName))
            {
                共通_CloseDB();
                return false;
            }

        // TempDBFName always points into the main database's own folder, while the data and master
        // files follow DataBasePath and can live in a client-redirected folder.
        if (!dbsDB_T.IsOpenDB())
            if (!dbsDB_T.OpenDB(TempDBFName))
            {
                共通_CloseDB();
                return false;
            }

        // Databases that were already open count as success, so repeated calls are harmless.
        blnIsDBOpen = true;
        return true;
    }

    /// <summary>
    /// 共通_CloseDB - DBをクローズする
    /// </summary>
    public static void 共通_CloseDB()
    {
        //MDB
        if (dbsDB_T.IsOpenDB())
            dbsDB_T.CloseDB();
        if (dbsDB_M.IsOpenDB())
            dbsDB_M.CloseDB();
        if (dbsDB_D.IsOpenDB())
            dbsDB_D.CloseDB();
        if (dbsMain.IsOpenDB())
            dbsMain.CloseDB();

        // Databases are closed in the reverse of the order 共通_OpenDB opens them, and closing ones
        // that are not open is skipped, so this may be called at any time.
        blnIsDBOpen = false;
    }

    /// <summary>
    /// サーバ上のデータベースとテンポラリファイルのリンク情報を更新する
    /// </summary>
    public static void LinkRefresh()
    {
        Cursor.Current = Cursors.WaitCursor;

        // Link refresh uses DataBasePath as the target folder, so the folder must be settled
        // before this runs.
        clsDAODBCntl cdd = new clsDAODBCntl();
        cdd.DataBaseName = MainDBFName;
        cdd.RefreshLink(DataBasePath);

        Cursor.Current = Cursors.Default;
    }

    /// <summary>
    /// スタート位置の取得
    /// </summary>
    public static void ReadNetworkInfo()
    {
        // The local Data folder under the program directory is the default; a client setting may
        // replace it.
        DataBasePath = MainDataPath;

        var strOPSPath = clsCmnFunc.RegulerPath(Application.StartupPath);
        if (File.Exists(strOPSPath))
        {
            var sr = new StreamReader(strOPSPath, Encoding.Default);
            var vDatas = sr.ReadLine()
                .Split(',');
            if (vDatas.Length >= 3)
                switch (vDatas[2])
                {
                    case "クライアント":
                        if (Directory.Exists(vDatas[0]))
                        {
                            ActionMode = vDatas[2];
                            DataBasePath = vDatas[0];
                        }

                        break;
                    case "サーバ":
                    case "スタンドアローン":
                        ActionMode = vDatas[2];
                        break;
                }

            sr.Close();
            sr.Dispose();
        }

        // Runs whether or not a settings file was found, so links are refreshed against the final
        // DataBasePath.
        LinkRefresh();
    }

    /// <summary>
    /// 表示に使われているテキストボックスサイズの拡大率を取得する
    /// </summary>
    public static void GetTextMagnification()
    {
        GetTextMagnification(Application.StartupPath);
    }

    /// <summary>
    /// 表示に使われているテキストボックスサイズの拡大率を取得する
    /// </summary>
    public static void GetTextMagnification(string strPath)
    {
        // The helper program is run from the given folder, and if it is missing the magnification
        // keeps its previous value, which starts at 1.
        var strRPath = clsCmnFunc.RegulerPath(strPath) + "GetMagnification.exe";

        if (File.Exists(strRPath))
        {
            var p = new Process();
            p.StartInfo.FileName = strRPath;
            p.Start();
            p.WaitForExit();
            // The helper's exit code is divided by 96; for example, exit code 120 gives 1.25 and
            // 96 gives 1.
            decTextMagnification = p.ExitCode / Convert.ToDecimal(96);
        }
    }

    /// <summary>
    /// 画面の一部が隠れるのを防ぐため、表示画面の横幅と、縦幅の比率を求める
    /// </summary>
    /// <param name="ctlTarget"></param>
    public static void SetWidthRate(Control ctlTarget)
    {
        dblWidthRate = 1;
        dblWidthRate = (double) ctlTarget.Width / ctlTarget.Height;
    }

    /// <summary>
    /// システムで認識している表示領域の画面サイズを文字拡大率とを考慮して実サイズを計算する
    /// </summary>
    public static Rectangle GetRealScreenSize()
    {
        // Uses the screen holding MDIForm when one is set, and otherwise the primary screen.
        var rctRect = Screen.PrimaryScreen.Bounds;
        if (MDIForm != null)
            rctRect = Screen.GetBounds(MDIForm);
        // Example: a 1920×1080 screen at magnification 1.25 gives 2400×1350.
        rctRect.Width =
            (int) Math.Round(rctRect.Width * decTextMagnification);
        rctRect.Height =
            (int) Math.Round(rctRect.Height * decTextMagnification);
        return rctRect;
    }

    /// <summary>
    /// システム基本テーブル（DB_Mに格納される）からパラメータを取得する
    /// </summary>
    /// <param name="strFieldName">参照するシステム 基本テーブルの項目名を指定する</param>
    /// <returns>
    /// 常にNullを返す
    /// </returns>
    public static object GetSystemValue(string strFieldName)
    {
        var strWk = DBNull.Value;

        var dbs = new clsDatabase();

        return strWk;
    }

    /// <summary>
    /// 経緯度の値を入力チェックする
    /// </summary>
    /// <param name="dbl緯度"></param>
    /// <param name="dbl経度"></param>
    /// <param name="bytErrTarget"></param>
    /// <returns></returns>
    public static bool 位置座標チェック(
        double dbl緯度,
        double dbl経度,
        out byte bytErrTarget)
    {
        // Return codes: 1 means the latitude is out of range and 2 means the longitude is; 0
        // accompanies success.
        const byte cSERR_環境情報緯度 = 1;
        const byte cSERR_環境情報経度 = 2;
        bytErrTarget = 0;
        // A zero coordinate counts as not entered and is not range-checked, so (0, 0) passes.
        if (dbl緯度 != 0)
        {
            if (dbl緯度 <  20 || dbl緯度 > 46)
            {
                bytErrTarget = cSERR_環境情報緯度;
                return false;
            }
        }

        // Latitude is checked first, so when both are out of range only code 1 is reported. Bounds
        // are inclusive: 20–46 for latitude and 124–150 for longitude, so 19.5 fails with 1 and
        // 35.68 passes.
        if (dbl経度 != 0)
            if (dbl経度 < 124 || dbl経度 > 150)
            {
                bytErrTarget = cSERR_環境情報経度;
                return false;
            }

        return true;
    }

    /// <summary>
    /// 座標値による前回調査位置からの移動距離を求める
    /// </summary>
    /// <param name="lngBaseLat">基準緯度（eps）</param>
    /// <param name="lngBaseLon">基準経度（eps）</param>
    /// <param name="lngChkLat">移動緯度</param>
    /// <param name="lngChkLon">移動経度</param>
    /// <param name="intChkDist">チェック範囲距離</param>
    /// <returns>-1（チェック範囲外）／距離</returns>
    public static long 座標間距離チェック(
        long lngBaseLat,
        long lngBaseLon,
        long lngChkLat,
        long lngChkLon,
        int intChkDist)
    {
        // Inputs are degrees scaled by 10^7, so dividing by 10^7 gives degree differences.
        // Example: 350000000 to 350009000 is 0.0009°.
        var dy = clsCmnFunc.CDbl(lngChkLat - lngBaseLat) / Math.Pow(10, 7);
        var dx = clsCmnFunc.CDbl(lngChkLon - lngBaseLon) / Math.Pow(10, 7);
        // The scaled values are averaged with long integer division before conversion, so the mean
        // latitude is truncated to 10^-7 degree.
        var dblMeanLat = clsCmnFunc.CDbl((lngBaseLat + lngChkLat) / 2) / Math.Pow(10, 7);

        double fMx;
        double fMy;
        // These are the standard ellipsoid radii of curvature for the mean latitude, taken from
        // the eccentricity term W, with a semi-major axis of 6378137 m.
        var dblT = Math.Sqrt(
             1 - .00669437999019758 * Math.Pow(Math.Sin(dblMeanLat * 3.141592653589793 / 180), 2));
        // fMx is the meridian radius, a(1−e²)/W³, used for north–south distance.
        fMx = 6335439.327292461 / Math.Pow(dblT, 3);
        // fMy is the prime-vertical radius, a/W, which is scaled by cos(latitude) below for
        // east–west distance.
        fMy = 6378137 / dblT;

        // Each axis is converted to metres, radians × radius. For the 0.0009° example at 35°, the
        // north–south distance comes out at about 100 m.
        var intDy = clsCmnFunc.CLng(dy * 3.141592653589793 / 180 * fMx);
        var intDx = clsCmnFunc.CLng(
            dx * 3.141592653589793 / 180 * fMy * Math.Cos(dblMeanLat * 3.141592653589793 / 180));
        long lngChkDist;
        // The check is a square box: both axis distances must be within intChkDist. The returned
        // straight-line distance can therefore exceed intChkDist on a diagonal. Outside the box
        // the result is -1; for example, 100 m north with intChkDist 50 returns -1, and with 150
        // it returns 100.
        if (Math.Abs(intDy) <= intChkDist
            && Math.Abs(intDx) <= intChkDist)
            lngChkDist = clsCmnFunc.CLng(Math.Sqrt(
                Math.Pow(dy * 3.141592653589793 / 180 * fMx, 2) + Math.Pow(
                    dx * 3.141592653589793 / 180 * fMy *
                    Math.Cos(dblMeanLat * 3.141592653589793 / 180), 2)));
        else
            lngChkDist = -1;
        return lngChkDist;
    }

    /// <summary>
    /// 表示／印刷時の位置に表示する事例番号を、マスタの[事例表示桁]の設定に従った整形で行う
    /// </summary>
    /// <param name="strWk">事例３桁目</param>
    public static string 共通_事例番号桁表示(string strWk)
    {
        var strValue = strWk;
        switch (GetSystemValue("事例表示桁").ToString())
        {
            case "1":
                //0埋め六桁
                strValue = string.Format("{000000}", strWk);
                break;
            case "2":
                //0埋め二桁
                strValue = string.Format("{00}", strWk);
                break;
            case "3":
                //0埋め三桁
                strValue = string.Format("{000}", strWk);
                break;
            case "4":
                //0埋め四桁
                strValue = string.Format("{0000}", strWk);
                break;
            case "5":
                //0埋め五桁
                strValue = string.Format("{00000}", strWk);
                break;
            case "6":
                //0埋め六桁
                strValue = string.Format("{000000}", strWk);
                break;
            default:
                strValue = strWk;
                break;
        }

        return strValue;
    }

    /// <summary>
    /// 交通施設の編集を行う
    /// </summary>
    /// <param name="M_Sisetu">施設</param>
    /// <param name="M_Kyori">距離</param>
    /// <param name="M_Kinsetu">官設市場</param>
    /// <param name="M_Houi">方位</param>
    /// <returns></returns>
    public static string 共通編集_交通施設(
        string M_Sisetu,
        long M_Kyori,
        string M_Kinsetu,
        string M_Houi)
    {
        var bytMthd = clsCmnFunc.CByt(GetSystemValue("記載交通距離"));

        return 共通編集_交通施設(M_Sisetu, M_Kyori, M_Kinsetu, M_Houi,
            bytMthd);
    }

    /// <summary>
    /// 交通施設の編集を行う
    /// </summary>
    /// <param name="M_Sisetu">施設</param>
    /// <param name="M_Kyori">距離</param>
    /// <param name="M_Kinsetu">官設市場</param>
    /// <param name="M_Houi">方位</param>
    /// <param name="bytMthd">編集方法</param>
    /// <returns></returns>
    public static string 共通編集_交通施設(
        string M_Sisetu,
        long M_Kyori,
        string M_Kinsetu,
        string M_Houi,
        byte bytMthd)
    {
        // Builds up to three parts: the facility name with a line break, a direction and a
        // distance. A market code replaces the direction and the distance.
        string strList = "";
        var strTemp = "";
        var oCode = new clsCode(MainDBFName, "コード");

        // An empty facility name adds no line, so the text starts directly with the direction or
        // distance.
        if (M_Sisetu != "")
            strList = M_Sisetu + "\n";

        switch (M_Kinsetu)
        {
            case "":
            case "0":
                break;
            default:
                // A market code other than "" or "0" is looked up in 官報公示 category 15 and returned
                // at once, so direction and distance are never added in that case.
                strList = strList + oCode.Value("官報公示", "15", M_Kinsetu) + " ";
                return strList;
        }

        // The direction is looked up in 官報公示 category 7 and followed by a space that separates it
        // from the distance.
        if (M_Houi != "")
            strList = strList + oCode.Value("官報公示", "7", M_Houi) + " ";

        // From 1000 m up, the distance is shown in km. Examples with 1500 m: method 1 gives 1.5km,
        // method 3 gives 1.50km, method 4 gives 1.5km.
        if (M_Kyori >= 1000)
        {
            switch (bytMthd)
            {
                case 1:
                    strTemp = string.Format("{0:0.0}",
                        clsCmnFunc.CDec(M_Kyori) / new decimal(1000));
                    break;
                case 2:
                    strTemp =
                        string.Format("{0:0}",
                            clsCmnFunc.CDec(M_Kyori) / new decimal(1000));
                    break;
                case 3:
                    strTemp =
                        string.Format("{0:0.00}",
                            clsCmnFunc.CDec(M_Kyori) / new decimal(1000));
                    break;
                case 4:
                    // Method 4 shows whole kilometres without decimals, so 2000 gives 2km, and
                    // otherwise up to two decimals, so 1250 gives 1.25km.
                    if (M_Kyori % 1000 != 0)
                        strTemp =
                            string.Format("{0:0.0#}",
                                clsCmnFunc.CDec(M_Kyori) / new decimal(1000));
                    else
                        strTemp =
                            string.Format("{0:0}",
                                clsCmnFunc.CDec(M_Kyori) / new decimal(1000));
                    break;
                default:
                    strTemp =
                        string.Format("{0:0.0}",
                            clsCmnFunc.CDec(M_Kyori) / new decimal(1000));
                    // The default method keeps one decimal but removes a trailing ".0", so 2000
                    // gives 2km and 2300 gives 2.3km.
                    if (clsCmnFunc.RightString(strTemp, 2) == ".0")
                        strTemp = clsCmnFunc.LeftString(strTemp,
                            clsCmnFunc.LenUB(strTemp) - 2);
                    break;
            }

            strTemp = strTemp + "km";
        }
        else
        {
            strTemp = "";
            // Below 1000 m, zero or negative distances add nothing. From 100 the value goes
            // through ValueRound with digit argument 2, from 50 with 1, and 1–49 is shown as is.
            if (M_Kyori > 0)
                switch (M_Kyori)
                {
                    case var @case when @case >= 100:
                        strTemp = clsCmnFunc.ValueRound(M_Kyori.ToString(), RoundMthd.Default, 2, true) + "m";
                        break;
                    case var case1 when case1 >= 50:
                        strTemp = clsCmnFunc.ValueRound(M_Kyori.ToString(), RoundMthd.Default, 1, true) + "m";
                        break;
                    default:
                        strTemp = M_Kyori + "m";
                        break;
                }
        }

        // When there is no distance text and no direction, the result is just the facility line,
        // or empty.
        if (strTemp != "") strList = strList + strTemp;

        return strList;
    }

    /// <summary>
    /// 開いているフォームの中から、指定したフォームが開かれているかをチェックする。
    /// </summary>
    /// <param name="M_FormName">フォーム名を指定する</param>
    /// <returns>
    /// True  ： 開いていることを確認できた
    /// False ： 開いていない
    /// </returns>
    public static bool 共通_FormSetCheck(string M_FormName)	{
		string strWk = M_FormName;

		// Matches the form's Name property exactly, not its caption, and stops at the first match.
		for (int i = 0; i < Application.OpenForms.Count; i++)
			if (Application.OpenForms[i].Name == strWk)
				return true;

		return false;
	}

    /// <summary>
    /// 運用情報の共通使用エリアを設定する
    /// </summary>
    public static void 共通_運用設定()
    {
        var db = new clsDatabase();

        // If the data database cannot be opened, all operating settings keep their current values.
        if (!db.OpenDB(DataDBFName))
            return;

        clsRecordset rs = db.OpenRecordset("運用");
        // Only the first row of 運用 is used. The price date is read for every application kind.
        if (rs.Count > 0)
        {
            PriceYear = clsCmnFunc.CInt(rs["価格時点"]);
            PriceMonth = clsCmnFunc.CInt(rs["価格時点月"]);
            // Map-range display, message control and case-number digits are loaded only for KK and
            // KC; KZ keeps the defaults.
            if (AppKind == "KK" || AppKind == "KC")
            {
                AreaDrawFlag = clsCmnFunc.CBln(rs["近隣地域範囲表示"]);
                // Messages are marked as needed only when ﾒｯｾｰｼﾞ制御 is 0; any other value turns
                // them off.
                blnメッセージ要否 = clsCmnFunc.CInt(rs["ﾒｯｾｰｼﾞ制御"]) == 0;
                AreaDrawFlag = clsCmnFunc.CBln(rs["近隣地域範囲表示"]);
                事例表示桁 = clsCmnFunc.CInt(rs["事例表示桁"]);
            }
        }

        rs.Close();
        db.CloseDB();
    }

    /// <summary>
    /// 外部イメージファイルを読み込む処理
    /// </summary>
    public static Image GetResourceImage(string strFileName)
    {
        var manager = Resources.ResourceManager;
        // Folder and extension are stripped, so "icon.png" and "x\\icon.bmp" both look up the
        // embedded resource named icon.
        var strName = Path.GetFileNameWithoutExtension(strFileName);

        // A missing resource yields null; a resource that is not an Image makes the cast throw.
        return (Image) manager.GetObject(strName);
    }

    /// <summary>
    /// 地図が起動する際の開始位置を取得する
    /// </summary>
    public static void SetStartUpWindow()
    {
        var db = new clsDatabase();
        const string strSql = @"SELECT * FROM tbl画面配置 WHERE 画面名 = 'AccessWindow'";
        // If the temp database will not open, the bounds of the screen under the mouse pointer are
        // used.
        if (!db.OpenDB(TempDBFName)) {
			rctStartUpRect = Screen.FromPoint(Cursor.Position)
				.Bounds;
            return;
        }
		clsRecordset rs = db.OpenRecordset(strSql);
		if (rs.Count > 0)
		{
			// Stored pixel values are divided by TextMagnification, the reverse of
			// GetRealScreenSize; for example, Left 1250 at 1.25 becomes 1000.
			var intX = clsCmnFunc.CInt(clsCmnFunc.ValueRound((
				clsCmnFunc.CInt(rs["Left"]) / TextMagnification).ToString(), RoundMthd.Default));
			var intY = clsCmnFunc.CInt(clsCmnFunc.ValueRound((
				clsCmnFunc.CInt(rs["Top"]) / TextMagnification).ToString(), RoundMthd.Default));
			var intWidth = clsCmnFunc.CInt(clsCmnFunc.ValueRound((
				clsCmnFunc.CInt(rs["Width"]) / TextMagnification).ToString(), RoundMthd.Default));
			var intHeight = clsCmnFunc.CInt(clsCmnFunc.ValueRound((
				clsCmnFunc.CInt(rs["Height"]) / TextMagnification).ToString(), RoundMthd.Default));
			rctStartUpRect = new Rectangle(intX, intY, intWidth, intHeight);
		}
		else
		{
			rctStartUpRect = Screen.FromPoint(Cursor.Position)
				.Bounds;
		}

		rs.Close();
        db.CloseDB();
    }

    /// <summary>
    /// 地図が起動する際の開始位置を取得する
    /// </summary>
    public static void SetStartUpWindow_DAO()
    {
        // Same result as SetStartUpWindow, but the layout row is read through DAO from the main
        // database instead of the temp database.
        var db = new DBEngine();
        Database MDB = null;
        const string strSql = @"SELECT * FROM tbl画面配置 WHERE 画面名 = 'AccessWindow'";

        MDB = db.OpenDatabase(MainDBFName);
        if (MDB == null)
        {
            rctStartUpRect = Screen.FromPoint(Cursor.Position)
                .Bounds;
            return;
        }

        Recordset rs = MDB.OpenRecordset(strSql);
        // A DAO recordset with both EOF and BOF true has no rows, which leads to the fallback to
        // the screen under the pointer.
        if (!(rs.EOF & rs.BOF))
        {
            int intX = clsCmnFunc.CInt(clsCmnFunc.ValueRound((
                clsCmnFunc.CInt(rs.Fields["Left"].Value) / TextMagnification).ToString(), RoundMthd.Default, 0));
            int intY = clsCmnFunc.CInt(clsCmnFunc.ValueRound((
                clsCmnFunc.CInt(rs.Fields["Top"].Value) / TextMagnification).ToString(), RoundMthd.Default, 0));
            int intWidth = clsCmnFunc.CInt(clsCmnFunc.ValueRound((
                clsCmnFunc.CInt(rs.Fields["Width"].Value) / TextMagnification).ToString(), RoundMthd.Default, 0));
            int intHeight = clsCmnFunc.CInt(clsCmnFunc.ValueRound((
                clsCmnFunc.CInt(rs.Fields["Height"].Value) / TextMagnification).ToString(), RoundMthd.Default, 0));
            rctStartUpRect = new Rectangle(intX, intY, intWidth, intHeight);
        }
        else
        {
            rctStartUpRect = Screen.FromPoint(Cursor.Position)
                .Bounds;
        }

        rs.Close();
        MDB.Close();
    }

    /// <summary>
    /// Win32 ShowWindow; command 0 hides a window and 5 shows it.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("user32.dll")]
    private static extern int ShowWindow(IntPtr handle, int command);

    /// <summary>
    /// Stays an empty rectangle until SetStartUpWindow or SetStartUpWindow_DAO fills it for
    /// StartUpRect.
    /// </summary>
    private static Rectangle rctStartUpRect;

    public static bool 共通_メッセージ要否()
    {
        return blnメッセージ要否;
    }

    private static frmWait frmWaitForm;

    /// <summary>
    /// 待機中画面を表示する
    /// </summary>
    /// <param name="strMsg"></param>
    public static void ShowWait(string strMsg)
    {
        // DoEvents lets the new form paint its message before the caller's long-running work
        // blocks the UI thread.
        frmWaitForm = new frmWait();
        frmWaitForm.SetMessage(strMsg);
        frmWaitForm.Show();
        Application.DoEvents();
    }

    /// <summary>
    /// 待機中画面を表示する
    /// </summary>
    public static void ShowWait()
    {
        // Creates the form only on first use or after CloseWait. Otherwise the form that HideWait
        // hid is shown again, keeping its earlier message.
        if (frmWaitForm == null)
        {
            frmWaitForm = new frmWait();
            frmWaitForm.Show();
            return;
        }

        frmWaitForm.Visible = true;
    }

    /// <summary>
    /// 待機中画面を消去する
    /// </summary>
    public static void CloseWait()
    {
        // Clearing the reference makes the next parameterless ShowWait build a new form instead of
        // reusing a disposed one.
        if (frmWaitForm == null)
            return;

        frmWaitForm.Close();
        frmWaitForm.Dispose();
        frmWaitForm = null;
    }

    /// <summary>
    /// 待機中画面を消去する
    /// </summary>
    public static void HideWait()
    {
        if (frmWaitForm == null)
            return;

        // The form stays alive, so ShowWait() can show it again without creating a new one.
        frmWaitForm.Visible = false;
    }

    /// <summary>
    /// Accessから実行モードファイルを読み込む
    /// </summary>
    /// <returns>読み込んだ実行モード</returns>
    public static string ReadOpsFile()
    {
        try
        {
            // The mode file is read only while Access's start file exists, and without either file
            // the result is "".
            if (File.Exists(OPSStartFName))
            {
                if (!File.Exists(OPSExecModeFName))
                    return "";

                var sr = new StreamReader(
                    OPSExecModeFName,
                    Encoding.GetEncoding("shift_jis")
                );

                // This local shadows the class field, so the ExecMode property is not changed
                // here; callers must store the returned value themselves. An empty file returns
                // null.
                var strExecMode = sr.ReadLine();
                sr.Close();

                // Deleting after reading makes each mode request be consumed exactly once.
                File.Delete(OPSExecModeFName);
                return strExecMode;
            }
        }
        catch (Exception)
        {
            // Any read or delete failure is reported as "", the same as no request.
            return "";
        }

        return "";
    }

    /// <summary>
    /// Accessへの戻りファイルを書き込む
    /// </summary>
    /// <returns>True:書き込み成功　False:書き込み失敗</returns>
    public static bool WriteReturnFile()
    {
        try
        {
            // Any earlier return file is removed first, so Access only ever sees the current code.
            if (File.Exists(OPSReturnFName))
                File.Delete(OPSReturnFName);
            var sw = new StreamWriter(
                OPSReturnFName,
                false,
                Encoding.GetEncoding("shift_jis")
            );

            // ReturnCode is written as plain decimal text, for example "0". Any I/O exception
            // yields false.
            sw.Write(ReturnCode);
            sw.Close();
        }
        catch (Exception)
        {
            return false;
        }

        return true;
    }

    public static void ParentFormHide()
    {
        ShowWindow((IntPtr)331278, 0);
    }

    public static void ParentFormShow()
    {
        ShowWindow((IntPtr)331278, 5);
    }

    /// <summary>
    /// Accessへの地図表示完了ファイルを書き込み、Access側で削除されるまで待つ
    /// </summary>
    public static void WriteShownFile()
    {
        try
        {
            // After writing 表示完了, the method returns only once the file no longer exists, which
            // Access signals by deleting it. Exceptions end the wait silently, and the debug
            // stream is closed in every case.
            if (File.Exists(OPSShownFName))
                File.Delete(OPSShownFName);
            var sw = new StreamWriter(
                OPSShownFName,
                false,
                Encoding.GetEncoding("shift_jis")
            );

            sw.Write("表示完了");
            sw.Close();

            while (File.Exists(OPSShownFName))
            {
            }
        }
        catch (Exception)
        {
        }

        //デバッグ用ファイルを閉じる
        modDebug.modDebug_StreamClose();
    }
}
