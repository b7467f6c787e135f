/*
 * Holds the fixed settings of the application: the survey year in two-digit and four-digit form,
 * the target application kind code, and the names derived from them. Helper methods map a kind,
 * given either as a Japanese name or a two-letter code, to a product name, an install folder or a
 * database file name, and return an empty string for an unknown kind. The main database path and
 * the application folder are both taken relative to the executable.
 */
using System;
using System.IO;
using System.Windows.Forms;

static class clsConst
{
    // 定数の定義-------------------------------------------
    public const string STR_DEFAULT_NEN = "21";
    /// <summary>
    /// STR_DEFAULT_NEN goes into most database file names, while INT_DEFAULT_NEN goes into product
    /// names, folders and the 固標 database name.
    /// </summary>
    public const int INT_DEFAULT_NEN = 2021;

    /// <summary>
    /// This constant is used as a case label below, so the code KZ selects the same entries as 相続税.
    /// </summary>
    public const string STR_TARGET_APPKIND = "KZ";

    public const string STR_MAP_BASEURL = "http://mapsite.example/KZ21Map/";

    public const string STR_BACKUP_HEADER = "PS21_";
    //------------------------------------------------------
    public static string MainDBFName()
    {
        // The main database sits in a Data folder next to the executable.
        return Path.GetDirectoryName(Application.ExecutablePath) + "\\Data\\PriceStudy2021.accdb";
    }

    public static string AppPath()
    {
        return Path.GetDirectoryName(Application.ExecutablePath);
    }

    public static string AppName()
    {
        return AppName("");
    }
    /// <summary>
    /// An empty kind gives the map-display product name; any other unknown kind gives an empty
    /// string.
    /// </summary>
    public static string AppName(string strKind)
    {
        string strValue = "";
        switch (strKind)
        {
            case "公示":
            case "KK":
                strValue = "OPS地価公示" + INT_DEFAULT_NEN;
                break;
            case "調査":
            case "KC":
                strValue = "OPS地価調査" + INT_DEFAULT_NEN;
                break;
            case STR_TARGET_APPKIND:
            case "相続税":
                strValue = "OPS相続税" + INT_DEFAULT_NEN;
                break;
            case "固標":
            case "KH":
                int intNen = INT_DEFAULT_NEN;
                // The 固標 year is snapped to the nearest year whose remainder mod 3 is 2: remainder
                // 0 goes back one year and remainder 1 goes forward one. So 2021 stays 2021, 2022
                // becomes 2021, and 2023 becomes 2024.
                switch (INT_DEFAULT_NEN % 3)
                {
                    case 0:
                        intNen--;
                        break;
                    case 1:
                        intNen++;
                        break;
                }
                strValue = "OPS固標" + intNen;
                break;
            case "":
                strValue = "OPS地図表示ソフト" + INT_DEFAULT_NEN;
                break;
        }
        return strValue;

    }

    /// <summary>
    /// Returns a fixed install folder on drive C for each kind, using the same year rule for 固標,
    /// whose path also points into Data\Std. An unknown or empty kind gives an empty string.
    /// </summary>
    public static string DefaultAppPath(string strKind)
    {
        string strValue = "";
        switch (strKind)
        {
            case "公示":
            case "KK":
                strValue = @"C:\OPSAPP\OPSKOJI" + INT_DEFAULT_NEN;
                break;
            case "調査":
            case "KC":
                strValue = @"C:\OPSAPP\OPSCHOSA" + INT_DEFAULT_NEN;
                break;
            case STR_TARGET_APPKIND:
            case "相続税":
                strValue = @"C:\OPSAPP\OPSSOZOKU" + INT_DEFAULT_NEN;
                break;
            case "固標":
            case "KH":
                int intNen = INT_DEFAULT_NEN;
                switch (INT_DEFAULT_NEN % 3)
                {
                    case 0:
                        intNen--;
                        break;
                    case 1:
                        intNen++;
                        break;
                }
                strValue = @"C:\OPSAPP\OPSKH" + intNen + @"\Data\Std";
                break;
        }

        return strValue;
    }

    /// <summary>
    /// The parameterless overload names the same .accdr file regardless of kind.
    /// </summary>
    public static string AppDBName()
    {
        string strValue = "";

        strValue = "SOZOKU21.accdr";

        return strValue;
    }
    /// <summary>
    /// Builds a database file name from a kind prefix, the two-digit year and strDBType; for
    /// example, kind KK with strDBType "x" gives opskj21x.accdb. 固標 instead uses the adjusted
    /// four-digit year and an .mdb extension.
    /// </summary>
    public static string AppDBName(string strKind, string strDBType)
    {
        string strValue = "";
        switch (strKind)
        {
            case "公示":
            case "KK":
                strValue = "opskj" + STR_DEFAULT_NEN + strDBType + ".accdb";
                break;
            case "調査":
            case "KC":
                strValue = "Chosa" + STR_DEFAULT_NEN + strDBType + ".accdb";
                break;
            case STR_TARGET_APPKIND:
            case "相続税":
                strValue = "SOZOKU" + STR_DEFAULT_NEN + strDBType + ".accdb";
                break;
            case "固標":
            case "KH":
                int intNen = INT_DEFAULT_NEN;
                switch (INT_DEFAULT_NEN % 3)
                {
                    case 0:
                        intNen--;
                        break;
                    case 1:
                        intNen++;
                        break;
                }
                strValue = "kohyo" + intNen + strDBType + ".mdb";
                break;
        }
        return strValue;
    }

    public static string DeskTopPath()
    {
        return Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
    }

    /// <summary>
    /// Builds the text file name from the backup prefix and the kind; for example, kind "A" gives
    /// PS21_A.txt.
    /// </summary>
    public static string DataFileName(string strKind)
    {
        string strValue;

        strValue = STR_BACKUP_HEADER + strKind + ".txt";

        return strValue;
    }

    /// <summary>
    /// Returns major.minor.build from the executing assembly's file version; the revision part is
    /// left out.
    /// </summary>
    public static string VirsionString()
    {
        System.Diagnostics.FileVersionInfo fvi = System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location);

        return string.Format("{0}.{1}.{2}", fvi.FileMajorPart, fvi.FileMinorPart, fvi.FileBuildPart);
    }

    #region 調査に対応する部分の抽象化
    /// <summary>
    /// These methods fix the main data kind to 公示 with 標準地, and the sub kind to 調査 with 基準地.
    /// </summary>
    public static string TargetDataKind()
    {
        return "公示";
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
    #endregion
}
