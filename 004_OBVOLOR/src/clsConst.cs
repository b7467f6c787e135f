/*
 * Holds process-wide settings and builds product names, folders and file names from an application
 * kind. Each setter overwrites a static field, and the matching getter falls back to a built-in
 * default while that field is empty, so setting an empty string restores the default. The name
 * builders accept either a Japanese kind word or a two-letter code, with STR_TARGET_APPKIND
 * grouped with 相続税, and they return an empty string for a kind they do not list. Kinds 固標 and KH
 * use the year before INT_DEFAULT_NEN.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Reflection;

/// <summary>
/// システム標準情報
/// </summary>
static class clsConst
{
    // デフォルト年
    public const string STR_DEFAULT_NEN = "25";
    /// <summary>
    /// This numeric year is appended to product names and install folders; the 固標 kinds use one
    /// less.
    /// </summary>
    public const int INT_DEFAULT_NEN = 2025;
    public const string STR_MAP_BASEURL = "http://maps.example/gisinfo/KZ25Map/";
    public const string STR_TARGET_APPKIND = "KZ";
    
    /// <summary>
    /// Prefix for the backup file names built by DataFileName.
    /// </summary>
    public const string STR_BACKUP_HEADER = "PS25_";

    /// <summary>
    /// An empty value means unset, and Mode then reports 評価地点.
    /// </summary>
    static string strMode = "";
    static string strDBName = "";
    static string strMapURL = "";
    /// <summary>
    /// Starts at INT_DEFAULT_NEN, 2025, until SetDataYear replaces it; the setter makes no range
    /// check.
    /// </summary>
    static int intDataYear = INT_DEFAULT_NEN;
    /// <summary>
    /// アプリのモードを設定するメソッド
    /// </summary>
    /// <param name="strSetMode">設定するモード</param>
    public static void SetMode(string strSetMode)
    {
        strMode = strSetMode;
    }
    /// <summary>
    /// モードの取得を行うメソッド
    /// </summary>
    /// <returns>モードを表す文字列</returns>
    public static string Mode()
    {
        if (strMode == "")
        {
            return "評価地点";
        }
        else
        {
            return strMode;
        }
    }

    /// <summary>
    /// データ年を設定するメソッド
    /// </summary>
    /// <param name="intYear">データ年</param>
    public static void SetDataYear(int intYear)
    {
        intDataYear = intYear;
    }

    /// <summary>
    /// データ年を返すメソッド
    /// </summary>
    /// <returns>データ年</returns>
    public static int DataYear()
    {
        return intDataYear;
    }
    /// <summary>
    /// データベースのフルパスを設定する
    /// </summary>
    /// <param name="strFName">設定したいパス</param>
    public static void SetMainDBFName(string strFName)
    {
        strDBName = strFName;
    }
    /// <summary>
    ///調査データベースのフルパスを取得する
    /// </summary>
    /// <returns>フルパス</returns>
    public static string MainDBFName()
    {
        if (strDBName == "")
        {
            // With no path set, the database sits one folder above the executable's folder and is
            // named by AppDBName for the target kind with no type, which gives SOZOKU25.accdr.
            return Path.GetDirectoryName(Application.ExecutablePath) + "\\..\\" + AppDBName(STR_TARGET_APPKIND,"");
        }
        else
        {
            return strDBName;
        }
    }
        /// <summary>
    /// 地図URLを設定する
    /// </summary>
    /// <param name="strFName">設定したいパス</param>
    public static void SetMapURL(string strFName)
    {
        strMapURL = strFName;
    }
    /// <summary>
    /// 地図URLのフルパスを取得する
    /// </summary>
    /// <returns>フルパス</returns>
    public static string MapURL()
    {
        if (strMapURL == "")
        {
            // This default is used while no URL has been set; passing an empty string to SetMapURL
            // also leads here.
            return "http://maps.example/gisinfo/KZ25Map/ZalnenorPSPlot.html";
        }
        else
        {
            return strMapURL;
        }
    }

    /// <summary>
    /// アプリケーションのパスを返すプロパティ
    /// </summary>
    public static string AppPath()
    {
        return System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
    }
    /// <summary>
    /// アプリケーション名を返すプロパティ
    /// </summary>
    public static string AppName()
    {
        // The empty kind maps to the map viewer name, OPS地図表示ソフト2025（相続税）.
        return AppName("");
    }
    /// <summary>
    /// 種類に応じたアプリ名を返す
    /// </summary>
    /// <param name="strKind">種類</param>
    /// <returns>アプリ名</returns>
    public static string AppName(string strKind)
    {
        string ret = "";
        switch (strKind)
        {
            case  "公示":
            case "KK":
                ret = "OPS地価公示" + INT_DEFAULT_NEN.ToString();
                break;
            case  "調査":
            case "KC":
                ret = "OPS地価調査" + INT_DEFAULT_NEN.ToString();
                break;
            case STR_TARGET_APPKIND:
            case "相続税":
                ret = "OPS相続税" + INT_DEFAULT_NEN.ToString();
                break;
            case "固標":
            case "KH":
                
                int intKohyoYear = INT_DEFAULT_NEN;
                // The switch is on the constant 0, so the year is decremented: 2025 becomes 2024,
                // giving OPS固標2024.
                switch (0)
                {
                    case 0:
                        intKohyoYear--;
                        break;
                    case 1:
                        intKohyoYear++;
                        break;
                }
                ret = "OPS固標" + intKohyoYear.ToString();
                break;
            case "":
                ret = "OPS地図表示ソフト" + INT_DEFAULT_NEN.ToString();
                ret += "（相続税）";
                break;
        }
        return ret;
    }
    /// <summary>
    /// アプリケーションのデフォルトパスを返すプロパティ
    /// </summary>
    public static string DefaultAppPath(string strKind)
    {
        string ret = "";
        // Each kind returns a fixed install folder on drive C. There is no case for the empty
        // kind, so it returns an empty string, unlike AppName.
        switch (strKind)
        {
            case "公示":
            case "KK":
                ret = "C:\\OPSAPP\\OPSKOJI" + INT_DEFAULT_NEN.ToString();
                break;
            case "調査":
            case "KC":
                ret = "C:\\OPSAPP\\OPSCHOSA" + INT_DEFAULT_NEN.ToString();
                break;
            case STR_TARGET_APPKIND:
            case "相続税":
                ret = "C:\\OPSAPP\\OPSSOZOKU" + INT_DEFAULT_NEN.ToString();
                break;
            case "固標":
            case "KH":
                int intKokyoYear = INT_DEFAULT_NEN;
                switch (0)
                {
                    case 0:
                        intKokyoYear--;
                        break;
                    case 1:
                        intKokyoYear++;
                        break;
                }
                // For 固標 the path goes one level deeper, to the Data\Std subfolder of the folder
                // for 2024.
                ret = "C:\\OPSAPP\\OPSKH" + intKokyoYear.ToString() + "\\Data\\Std";
                break;
        }
        
        return ret;
    }

    /// <summary>
    /// アプリケーションのDBプロパティ
    /// </summary>
    public static string AppDBName(string strKind = STR_TARGET_APPKIND, string strDBType = "")
    {
        string ret = "";
        string dbpostfix="";
        // An empty type selects .accdr; any other type selects .accdb, with the type inserted
        // before the extension. ("KC", "Data") gives Chosa25Data.accdb, and ("KC", "") gives
        // Chosa25.accdr.
        if (strDBType == "")
        {
            dbpostfix = ".accdr";
        }
        else
        {
            dbpostfix = ".accdb";

        }
        switch (strKind)
        {
            case "公示":
            case "KK":
                ret = "opskj25"+strDBType + dbpostfix;
                break;
            case "調査":
            case "KC":
                ret = "Chosa25"+ strDBType + dbpostfix;
                break;
            case STR_TARGET_APPKIND:
            case "相続税":
                ret = "SOZOKU25" + strDBType + dbpostfix;
                break;
            case "固標":
            case "KH":
                int intKohyoYear = INT_DEFAULT_NEN;
                switch (0)
                {
                    case 0:
                        intKohyoYear--;
                        break;
                    case 1:
                        intKohyoYear++;
                        break;
                }
                // The 固標 name ignores the chosen extension and ends in .mdb, for example
                // kohyo2024.mdb when the type is empty.
                ret = "kohyo" + intKohyoYear.ToString() + strDBType+".mdb";
                break;
        }
        return ret;
    }
    /// <summary>
    /// デスクトップのパスを表す文字列を取得する。
    /// </summary>
    /// <returns>デスクトップのパス</returns>
    public static string DeskTopPath()
    {
        return System.Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
    }

    /// <summary>
    /// バックアップデータのファイル名を返すメソッド
    /// </summary>
    /// <param name="strKind">目的のデータ名</param>
    /// <returns>ファイル名をつないだ文字列</returns>
    public static string DataFileName(string strKind)
    {
        // For example, kind "設定" gives "PS25_設定.txt".
        return STR_BACKUP_HEADER + strKind + ".txt";
    }

    public static string VirsionString()
    {
        FileVersionInfo v = FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location);
        return string.Format("{0}.{1}.{2}", v.FileMajorPart, v.FileMinorPart, v.FileBuildPart);
    }
    public static string TargetDataKind()
    {
        // These are fixed labels for the target data kinds and do not depend on Mode or the data
        // year.
        return "相続";
    }
    public static string TargetSubDataKind()
    {
        return "調査";
    }

    public static string TargetDataName()
    {
        return "標準地";
    }
    public static string TargetSubDataName()
    {
        return "基準地";
    }

}
