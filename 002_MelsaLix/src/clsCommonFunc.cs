/*
 * Shared static helpers for the application. They cover lenient conversions from any object to
 * numbers, booleans and colors, which fall back to 0 or false; digit-based rounding of numeric
 * strings; and conversions between eight-digit yyyyMMdd numbers, date strings and Japanese era
 * text read from tbl和暦マスタ. They also cover coordinate unit scaling, VB-style string slicing, and
 * WinForms dialog and window-sizing helpers. ValueRound does the rounding for the coordinate
 * conversions, GetNameOfEraFormat builds on GetNameOfEra, and the three dialog helpers share
 * RegulerPath to normalize their start folder.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Globalization;
using Microsoft.VisualBasic;

public static class clsCommonFunc
{
    /// <summary>
    /// Same as the four-argument form with blnHeadflag false, so intKeta counts places relative to
    /// the decimal point.
    /// </summary>
    public static string ValueRound(string strValue, RoundMthd Mthd, int intKeta)
    {
        return ValueRound(strValue, Mthd, intKeta, false);
    }
    /// <summary>
    /// Rounds a numeric string by adding a bias at the first dropped digit and then flooring: Up
    /// adds 9, Down adds 0, and any other method adds 5. The sign is stripped first and restored
    /// afterwards, so rounding acts on the magnitude; for example, "-2.5" with 0 places gives "-3".
    /// Non-numeric input, including an empty string, returns an empty string.
    /// </summary>
    public static string ValueRound(string strValue, RoundMthd Mthd, int intKeta, bool blnHeadflag)
    {
        string strReturnValue;
        bool blnMinusFlag = false;
        strReturnValue = "";

        decimal decValue, decReturnValue, decAddValue;

        switch (Mthd)
        {
            case RoundMthd.Up:
                decAddValue = 9;
                break;
            case RoundMthd.Down:
                decAddValue = 0;
                break;
            default:
                Mthd = RoundMthd.Default;
                decAddValue = 5;
                break;
        }

        if (IsNumeric(strValue))
        {
            // IsNumeric has already passed at this point, so the string is non-empty and taking
            // its first character is safe.
            if (strValue.Substring(0, 1) == "-")
            {
                blnMinusFlag = true;
                strValue = strValue.Substring(1, strValue.Length - 1);
            }

            //小数点位置の取得
            int intPointPos = strValue.IndexOf(".");
            // decValue keeps only the integer part, which the head-digit and negative-intKeta
            // modes round. decReturnValue keeps the full value for the decimal-place mode.
            if (intPointPos == -1)
            {
                decValue = CDec(strValue);
                decReturnValue = decValue;
            }
            else
            {
                decValue = CDec(strValue.Substring(0, intPointPos));
                decReturnValue = CDec(strValue);
            }


            // Head mode keeps intKeta leading digits of the integer part, zeroes the rest and
            // drops any fraction. Example: 12345 with intKeta 2 and Default gives intRange 3;
            // 12345 + 500 = 12845, and floor(12.845) × 1000 = 12000. Up adds 900 instead, giving
            // 13000.
            if (blnHeadflag)
            {
                // A zero or negative digit count returns an empty string here, before any minus
                // sign is restored.
                if (intKeta <= 0)
                {
                    return strReturnValue;
                }
                // Asking for more digits than the integer part has returns that integer part
                // unrounded; for example, 123.7 with intKeta 5 gives "123".
                if (intKeta > decValue.ToString().Length)
                {
                    strReturnValue = decValue.ToString();
                }
                else
                {
                    int intRange = decValue.ToString().Length - intKeta;
                    decValue = decValue + decAddValue * CDec(Math.Pow(10, intRange - 1));
                    decValue = Math.Floor(decValue / CDec(Math.Pow(10, intRange))) * CDec(Math.Pow(10, intRange));
                    strReturnValue = decValue.ToString();
                }
            }
            else if (intKeta < 0)
            {
                // Negative intKeta rounds the integer part to a multiple of 10^|intKeta| and
                // ignores the fraction. Example: 1249.9 with −2 and Default gives 1249 + 50 =
                // 1299, then floor(12.99) × 100 = 1200.
                int intRange = Math.Abs(intKeta);
                decValue = decValue + decAddValue * CDec(Math.Pow(10, intRange - 1));
                decValue = Math.Floor(decValue / CDec(Math.Pow(10, intRange))) * CDec(Math.Pow(10, intRange));
                strReturnValue = decValue.ToString();
            }
            else
            {
                // Zero or positive intKeta rounds the full value to that many decimal places.
                // Example: 1.25 with intKeta 1 and Default becomes 1.25 + 0.05 = 1.30, then
                // floor(13.0) / 10 = 1.3. Down simply truncates.
                int intRange = intKeta;
                decReturnValue = decReturnValue + decAddValue / CDec(Math.Pow(10, intRange + 1));
                decReturnValue = Math.Floor(decReturnValue * CDec(Math.Pow(10, intRange))) / CDec(Math.Pow(10, intRange));
                strReturnValue = decReturnValue.ToString();
            }


            if (blnMinusFlag)
            {
                strReturnValue = "-" + strReturnValue;
            }
        }

        return strReturnValue;
    }
    /// <summary>
    /// Returns false for null, for a non-numeric or zero value when blnZeroCheck is set, and for an
    /// empty string when blnBlankCheck is set. A string of spaces is not treated as blank, and with
    /// both flags off only null fails.
    /// </summary>
    public static bool CheckValueCorrect(object objValue, bool blnZeroCheck, bool blnBlankCheck)
    {
        if (objValue == null)
        {
            return false;
        }
        if (blnZeroCheck)
        {
            if (!IsNumeric(objValue))
            {
                return false;
            }
            if (double.Parse(objValue.ToString()) == 0)
            {
                return false;
            }
        }
        if (blnBlankCheck && objValue.ToString() == "")
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Parses the value's text with double.TryParse under the current culture, so text such as
    /// "1e3" or a number with thousands separators counts as numeric.
    /// </summary>
    public static bool IsNumeric(object objValue)
    {
        double result;

        if (double.TryParse(objValue.ToString(), out result))
        {
            return true;
        }
        else
        {
            return false;
        }
    }
    
    /// <summary>
    /// Lenient conversion: text that does not parse becomes 0, so a result of 0 cannot tell a real
    /// zero from a failure. CInt, CFlt, CDbl and CDec follow the same pattern with their own
    /// parsers.
    /// </summary>
    public static long CLng(object objValue)
    {
        long result;

        if (long.TryParse(objValue.ToString(), out result))
        {
            return result;
        }
        else
        {
            return 0;
        }
    }

    /// <summary>
    /// Packs the red, green and blue bytes into one 0xRRGGBB number by formatting two hex digits
    /// for each and parsing the result in base 16. For example, R=0x12, G=0x34, B=0x56 gives
    /// 0x123456 = 1193046. Alpha is ignored.
    /// </summary>
    public static long CLng(System.Drawing.Color clrValue)
    {
        return Convert.ToInt64(string.Format("0x{0:X2}{1:X2}{2:X2}", clrValue.R, clrValue.G, clrValue.B), 16);
    }

    /// <summary>
    /// Text with a fraction, such as "3.5", fails int.TryParse and gives 0 rather than 3.
    /// </summary>
    public static int CInt(object objValue)
    {
        int result;

        if (int.TryParse(objValue.ToString(), out result))
        {
            return result;
        }
        else
        {
            return 0;
        }
    }
    public static float CFlt(object objValue)
    {
        float result;

        if (float.TryParse(objValue.ToString(), out result))
        {
            return result;
        }
        else
        {
            return 0;
        }
    }
    public static double CDbl(object objValue)
    {
        double result;

        if (double.TryParse(objValue.ToString(), out result))
        {
            return result;
        }
        else
        {
            return 0;
        }
    }
    /// <summary>
    /// decimal.TryParse here rejects exponent notation, so text that IsNumeric accepts, such as
    /// "1e3", converts to 0.
    /// </summary>
    public static decimal CDec(object objValue)
    {
        decimal result;

        if (decimal.TryParse(objValue.ToString(), out result))
        {
            return result;
        }
        else
        {
            return 0;
        }
    }

    /// <summary>
    /// Turns a 0xRRGGBB number like the one CLng(Color) produces into a color. The number is
    /// written in hex after "#" and read as an HTML color, then rebuilt from its red, green and
    /// blue parts, so the result is a plain opaque color.
    /// </summary>
    public static System.Drawing.Color CColor(object objValue)
    {
        System.Drawing.Color clrTemp;

        clrTemp = System.Drawing.ColorTranslator.FromHtml("#" + string.Format("{0:X}", CLng(objValue)));

        return System.Drawing.Color.FromArgb(clrTemp.R, clrTemp.G, clrTemp.B);
    }

    /// <summary>
    /// Expects hex digits without the leading "#", which is added here.
    /// </summary>
    public static System.Drawing.Color CColor(string strValue)
    {
        return System.Drawing.ColorTranslator.FromHtml("#" + strValue);
    }

    // YYYYMMDD8桁の数値から、DateTimeに変換して文字列に返す
    public static string NumToDateString(long lngDataNum, string strFormat)
    {
        // 日付がセットされていることが条件

        string strDateText = string.Format("{0:00000000}", lngDataNum);
        // The number is zero-padded to eight digits and split as yyyy, MM and dd; 20210405 gives
        // 2021, 4 and 5. Any zero part, including the value 0 itself, returns an empty string.
        int intYear = CInt(strDateText.Substring(0, 4));
        int intMonth = CInt(strDateText.Substring(4, 2));
        int intDay = CInt(strDateText.Substring(6, 2));
        if (intYear == 0 || intMonth == 0 || intDay == 0)
        {
            return "";
        }

        DateTime dtDate;
        // Out-of-range parts, such as month 13 or February 30, fail DateTime.TryParse and also
        // return an empty string.
        if (!DateTime.TryParse(string.Format("{0}/{1}/{2}", intYear, intMonth, intDay), out dtDate))
        {
            return "";
        }

        // A format starting with "g" is rendered with a ja-JP culture whose calendar is
        // JapaneseCalendar, so era and year specifiers follow the Japanese era. Other formats use
        // the current culture.
        if (strFormat.Substring(0, 1) == "g")
        {
            System.Globalization.CultureInfo culture = new CultureInfo("ja-JP", false);

            culture.DateTimeFormat.Calendar = new JapaneseCalendar();

            return string.Format(culture, "{0:" + strFormat + "}", dtDate);
        }
        else
        {
            return string.Format("{0:" + strFormat + "}", dtDate);
        }
    }
    /// <summary>
    /// Converts a date string to its Japanese era by scanning tbl和暦マスタ. The era name, the year
    /// within that era, the month and the day come back through the out parameters, and are also
    /// returned as text. A blank input returns an empty string. An unparsable date, an empty table,
    /// or a date earlier than every listed start date returns "-", and the outputs keep their reset
    /// values of empty and 0.
    /// </summary>
    public static string GetNameOfEra(string strDBName, string strDateValue, out string strEraName, out int intYear, out byte bytMonth, out byte bytDay)
    {
        //結果を初期化
        strEraName = "";
        intYear = 0;
        bytMonth = 0;
        bytDay = 0;

        //Null文字パス
        if (!CheckValueCorrect(strDateValue, false, true))
        {
            return "";
        }


        //日付型に変換出来るか
        DateTime dtOrigDate;
        if (!DateTime.TryParse(strDateValue, out dtOrigDate))
        {
            return "-"; //日付の変換に失敗した場合
        }


        clsRecordset clsMstEraDate = new clsRecordset();
        // An empty table is closed and reported as "-" before the scan, because the do-while below
        // reads a row before it checks EOF.
        if (clsMstEraDate.SetDB(strDBName))
        {
            clsMstEraDate.SetDataTable("tbl和暦マスタ");
            if (clsMstEraDate.Count <= 0)
            {
                clsMstEraDate.CloseDB();
                return "-";
            }
        }


        int intOrigYear;
        byte bytOrigMonth;
        byte bytOrigDay;

        intOrigYear = dtOrigDate.Year;
        bytOrigMonth = (byte)dtOrigDate.Month;
        bytOrigDay = (byte)dtOrigDate.Day;

        string strName;
        strName = "";
        DateTime dtStart = default(DateTime);

        // Rows are read in table order, and the scan stops at the first start date later than the
        // target, so the table must be ordered by ascending 開始日. Rows whose 開始日 does not parse are
        // skipped. The last era passed supplies the name and the start date.
        clsMstEraDate.MoveFirst();
        do
        {
            DateTime dtTemp;
            if (DateTime.TryParse(clsMstEraDate["開始日"].ToString(), out dtTemp))
            {
                // The field is cast straight to DateTime, so the column must hold a date value,
                // not just text that parses as one.
                dtTemp = (DateTime)clsMstEraDate["開始日"];

                if (dtTemp.CompareTo(dtOrigDate) > 0)
                {
                    break;
                }
                strName = clsMstEraDate["元号"].ToString(); //変換された元号取得
                dtStart = dtTemp;
            }
            clsMstEraDate.MoveNext();
        } while (!clsMstEraDate.EOF());

        //判定失敗
        if (strName == "")
        {
            clsMstEraDate.CloseDB();
            return "-";
        }

        clsMstEraDate.CloseDB();

        //ここに至るまでに対象の元号が判定されている
        strEraName = strName;
        //元年の判定
        intYear = intOrigYear - dtStart.Year + 1;

        bytMonth = bytOrigMonth;
        bytDay = bytOrigDay;

        // The era year counts the start year as year 1. A start of 2019-05-01 and a date of
        // 2021-04-05 give 2021 − 2019 + 1 = 3, returned as the era name followed by 3年4月5日.
        return string.Format("{0}{1}年{2}月{3}日", strEraName, intYear, bytMonth, bytDay);
    }
    /// <summary>
    /// Fills a custom format with the era fields from GetNameOfEra and with the era's 記号表記 mark
    /// from tbl和暦マスタ. An empty-string or "-" result from GetNameOfEra is passed straight through.
    /// </summary>
    public static string GetNameOfEraFormat(string strDBName, string strDateValue, string strFormat)
    {

        // 日付文字列を和暦の文字列に変更して返す。和暦のフォーマットを指定可能
        // 年の値が正しくない場合には-を返す

        //日付型文字列に変換
        DateTime dtTemp;
        if (!DateTime.TryParse(strDateValue, out dtTemp))
        {
            return "";
        }


        //和暦文字列取得
        byte bytMonth;
        byte bytDay;

        string strEraName;
        int intYear;
        string strTemp = GetNameOfEra(strDBName, strDateValue, out strEraName, out intYear, out bytMonth, out bytDay);
        if (strTemp == "-" || strTemp == "")
        {
            return strTemp;
        }


        string strMarkName = "";
        clsRecordset clsDBRecordset = new clsRecordset();
        if (clsDBRecordset.SetDB(strDBName))
        {
            // Quotes in the era name are doubled before it is placed in the SQL literal. If no row
            // matches, the mark stays empty.
            string strSQL = string.Format("SELECT * FROM tbl和暦マスタ WHERE 元号 = '{0}'", strEraName.Replace("'", "''"));
            clsDBRecordset.SetDataTable("和暦マスタ", strSQL);
            if (clsDBRecordset.Count > 0)
            {
                clsDBRecordset.MoveFirst();
                strMarkName = clsDBRecordset["記号表記"].ToString();
            }
            clsDBRecordset.CloseDB();
        }


        //書式指定に応じて書き換え
        strTemp = strFormat.Replace("ggg", strEraName);
        strTemp = strTemp.Replace("g", "\u0001");
        // In the first year of an era, and only when the format contains 年, ee and e become 元, so
        // ggge年 prints as 元年. A numeric format such as gee/MM/dd still shows 01.
        if (intYear == 1 && strTemp.IndexOf("年") >= 0)
        {
            strTemp = strTemp.Replace("ee", "元");
            strTemp = strTemp.Replace("e", "元");
        }
        else
        {
            strTemp = strTemp.Replace("ee", string.Format("{0:00}", intYear));
            strTemp = strTemp.Replace("e", intYear.ToString());
        }
        strTemp = strTemp.Replace("MM", string.Format("{0:00}", bytMonth));
        strTemp = strTemp.Replace("M", bytMonth.ToString());
        strTemp = strTemp.Replace("dd", string.Format("{0:00}", bytDay));
        strTemp = strTemp.Replace("d", bytDay.ToString());
        strTemp = strTemp.Replace("\u0001", strMarkName);

        return strTemp;
    }
    /// <summary>
    /// Inverse of NumToDateString: a parsable date becomes an eight-digit number such as 20210405.
    /// Anything unparsable gives 0, which NumToDateString turns back into an empty string.
    /// </summary>
    public static long DateStringToNum(string strDate)
    {
        DateTime dtTemp;
        if (!DateTime.TryParse(strDate, out dtTemp))
        {
            return 0;
        }

        return CLng(string.Format("{0:yyyyMMdd}", dtTemp));
    }

    /// <summary>
    /// bool.TryParse accepts only true or false, in any letter case, so "1" or "yes" gives false.
    /// </summary>
    public static bool CBln(object objValue)
    {
        bool result;

        if (bool.TryParse(objValue.ToString(), out result))
        {
            return result;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Shows an open-file dialog and returns the chosen path, or an empty string when the user
    /// cancels.
    /// </summary>
    public static string SelectFileDialog(string strTitle, string strInitDir, string strInitFileName, string strFilter, int intFilterIndex)
    {
        string strFileName = "";

        // InitialDirectoryが""だと落ちるので
        if (strInitDir != "")
        {
            // RegulerPath with true makes sure the folder ends in a backslash. An empty folder
            // skips this step, because RegulerPath would turn it into a lone backslash.
            strInitDir = RegulerPath(strInitDir, true);
        }

        // InitialDirectory
        if (!Directory.Exists(strInitDir))
        {
            // A start folder that is missing or empty falls back to the desktop.
            strInitDir = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
        }

        OpenFileDialog ofdFileDialog = new OpenFileDialog();

        ofdFileDialog.Title = strTitle;
        ofdFileDialog.InitialDirectory = strInitDir;
        ofdFileDialog.FileName = strInitFileName;
        ofdFileDialog.Filter = strFilter;
        ofdFileDialog.FilterIndex = intFilterIndex;

        if (ofdFileDialog.ShowDialog() == DialogResult.OK)
        {
            strFileName = ofdFileDialog.FileName;
        }

        // The dialog is disposed only after its FileName has been read.
        ofdFileDialog.Dispose();

        return strFileName;
    }
    /// <summary>
    /// Follows the same flow as SelectFileDialog but with a save dialog, and returns the chosen
    /// path or an empty string on cancel.
    /// </summary>
    public static string SelectSaveFileDialog(string strTitle, string strInitDir, string strInitFileName, string strFilter, int intFilterIndex)
    {
        string strFileName = "";

        // InitialDirectoryが""だと落ちるので
        if (strInitDir != "")
        {
            strInitDir = RegulerPath(strInitDir, true);
        }

        // InitialDirectory
        if (!Directory.Exists(strInitDir))
        {
            strInitDir = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
        }

        SaveFileDialog sfdFileDialog = new SaveFileDialog();

        sfdFileDialog.Title = strTitle;
        sfdFileDialog.InitialDirectory = strInitDir;
        sfdFileDialog.FileName = strInitFileName;
        sfdFileDialog.Filter = strFilter;
        sfdFileDialog.FilterIndex = intFilterIndex;

        if (sfdFileDialog.ShowDialog() == DialogResult.OK)
        {
            strFileName = sfdFileDialog.FileName;
        }

        sfdFileDialog.Dispose();

        return strFileName;
    }
    public static string SelectDirectoryDialog(string strTitle, string strInitDir)
    {
        return SelectDirectoryDialog(strTitle, strInitDir, false);
    }
    /// <summary>
    /// Folder picker rooted at My Computer that opens at strInitDir, or at the desktop when that
    /// folder does not exist. It returns the selected folder or an empty string on cancel. The
    /// two-argument overload hides the new-folder button.
    /// </summary>
    public static string SelectDirectoryDialog(string strTitle, string strInitDir, bool blnShowNewFolder)
    {
        string strFileName = "";

        // InitialDirectoryが""だと落ちるので
        if (strInitDir != "")
        {
            strInitDir = RegulerPath(strInitDir, true);
        }

        // InitialDirectory
        if (!Directory.Exists(strInitDir))
        {
            strInitDir = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
        }

        FolderBrowserDialog fbdFileDialog = new FolderBrowserDialog();

        fbdFileDialog.Description = strTitle;
        fbdFileDialog.RootFolder = Environment.SpecialFolder.MyComputer;
        fbdFileDialog.SelectedPath = strInitDir;
        fbdFileDialog.ShowNewFolderButton = blnShowNewFolder;

        if (fbdFileDialog.ShowDialog() == DialogResult.OK)
        {
            strFileName = fbdFileDialog.SelectedPath;
        }

        fbdFileDialog.Dispose();

        return strFileName;
    }

    /// <summary>
    /// Turns seconds of arc into degrees scaled by 10^7 and rounded to a whole number. 3600 seconds
    /// is 1 degree, giving 10000000; 1 second gives 2777.78, which rounds to 2778.
    /// </summary>
    public static double ConvertCoordinateSecondToDegree(double dblSecValue)
    {
        double dblDegValue = dblSecValue / 3600d * Math.Pow(10d, 7d);
        dblDegValue = CDbl(ValueRound(dblDegValue.ToString(), RoundMthd.Default, 0));
        return dblDegValue;
    }
    public static double ConvertCoordinateSecondToDegree(string strSecValue)
    {
        return ConvertCoordinateSecondToDegree(CDbl(strSecValue));
    }

    public static double ConvertCoordinateDegreeToSecond(double dblDegValue)
    {
        return ConvertCoordinateDegreeToSecond(dblDegValue, 3);
    }
    /// <summary>
    /// Inverse scaling: a degree value in units of 10^-7 becomes seconds of arc rounded to intKeta
    /// decimal places (3 by default). For example, 2778 gives 1.00008, which rounds to 1.
    /// </summary>
    public static double ConvertCoordinateDegreeToSecond(double dblDegValue, int intKeta)
    {
        double dblSecValue = dblDegValue * 3600d / Math.Pow(10d, 7d);
        dblSecValue = CDbl(ValueRound(dblSecValue.ToString(), RoundMthd.Default, intKeta));
        return dblSecValue;
    }
    public static double ConvertCoordinateDegreeToSecond(string strDegValue)
    {
        return ConvertCoordinateDegreeToSecond(CDbl(strDegValue));
    }
    public static double ConvertCoordinateDegreeToSecond(string strDegValue, int intKeta)
    {
        return ConvertCoordinateDegreeToSecond(CDbl(strDegValue), intKeta);
    }
    /// <summary>
    /// Milliseconds of arc are computed from seconds already rounded to 3 places, then rounded to a
    /// whole number, so 2778 gives 1000.
    /// </summary>
    public static double ConvertCoordinateDegreeToMiliSecond(double dblDegValue)
    {
        double dblSecValue = ConvertCoordinateDegreeToSecond(dblDegValue, 3) * 1000d;
        dblSecValue = CDbl(ValueRound(dblSecValue.ToString(), RoundMthd.Default, 0));
        return dblSecValue;
    }
    public static double ConvertCoordinateDegreeToMiliSecond(string strDegValue)
    {
        return ConvertCoordinateDegreeToMiliSecond(CDbl(strDegValue));
    }

    /// <summary>
    /// Joins two strings with strCode between them only when both are non-empty. ("a", "b", ",")
    /// gives "a,b", while an empty base or an empty value returns the other string unchanged.
    /// </summary>
    public static string StringCombine(string strBase, string strValue, string strCode)
    {
        string strValue2 = "";

        if (strBase == "")
        {
            strValue2 = strValue;
        }
        else if (strValue == "")
        {
            strValue2 = strBase;
        }
        else
        {
            strValue2 = strBase + strCode + strValue;
        }

        return strValue2;
    }

    /// <summary>
    /// Returns the last intLength characters, or the whole string when it is no longer than
    /// intLength.
    /// </summary>
    public static string RightString(string strBase, int intLength)
    {
        if (intLength >= strBase.Length)
        {
            return strBase;
        }
        else
        {
            return strBase.Substring(strBase.Length - intLength);
        }
    }
    public static string LeftString(string strBase, int intLength)
    {
        if (intLength >= strBase.Length)
        {
            return strBase;
        }
        else
        {
            return strBase.Substring(0, intLength);
        }
    }
    /// <summary>
    /// VB-style Mid with a 1-based start: MidString("abcdef", 2, 3) gives "bcd". Unlike LeftString
    /// and RightString, nothing is clamped here, so a range past the end makes Substring throw.
    /// </summary>
    public static string MidString(string strBase, int intStart, int intLength)
    {
        return strBase.Substring(intStart - 1, intLength);
    }

    /// <summary>
    /// With blnSetFlag true, a backslash is appended when the path lacks one; with false, one
    /// trailing backslash is removed if present. For example, C:\Data with true gives C:\Data\, and
    /// an empty path with true gives a lone backslash.
    /// </summary>
    public static string RegulerPath(string strPath, bool blnSetFlag)
    {
        string strNewPath = strPath;

        if (RightString(strPath, 1) == "\\")
        {
            if (!blnSetFlag)
            {
                strNewPath = LeftString(strPath, strPath.Length - 1);
            }
        }
        else
        {
            if (blnSetFlag)
            {
                strNewPath += @"\";
            }
        }

        return strNewPath;
    }

    public static void SetWindowMaxHeight(Form frmTarget)
    {
        SetWindowMaxHeight(frmTarget, 100);
    }
    /// <summary>
    /// Sets the form height to dblRate percent of the full bounds of the screen the form is on (100
    /// by default); 50 gives half the screen height, truncated to an int.
    /// </summary>
    public static void SetWindowMaxHeight(Form frmTarget, double dblRate)
    {
        double dblTemp = Screen.GetBounds(frmTarget).Height;
        dblTemp = dblTemp * (dblRate / 100);
        frmTarget.Height = (int)dblTemp;
    }

    public static void SetWindowMaxWidth(Form frmTarget)
    {
        SetWindowMaxWidth(frmTarget, 100);
    }
    /// <summary>
    /// Width counterpart of SetWindowMaxHeight, using the same percentage rule.
    /// </summary>
    public static void SetWindowMaxWidth(Form frmTarget, double dblRate)
    {
        double dblTemp = Screen.GetBounds(frmTarget).Width;
        dblTemp = dblTemp * (dblRate / 100);
        frmTarget.Width = (int)dblTemp;
    }

    public static void SetWindowMax(Form frmTarget)
    {
        SetWindowMaxHeight(frmTarget);
        SetWindowMaxWidth(frmTarget);
    }
    public static void SetWindowMax(Form frmTarget, double dblHRate, double dblWRate)
    {
        SetWindowMaxHeight(frmTarget, dblHRate);
        SetWindowMaxWidth(frmTarget, dblWRate);
    }

    /// <summary>
    /// Centres the form using only the screen's width and height, with integer division of the
    /// leftover space; the offsets are measured from (0, 0).
    /// </summary>
    public static void SetScreenCenter(Form frmTarget)
    {
        frmTarget.Top = (Screen.GetBounds(frmTarget).Height - frmTarget.Height) / 2;
        frmTarget.Left = (Screen.GetBounds(frmTarget).Width - frmTarget.Width) / 2;
    }

    /// <summary>
    /// Directory.CreateDirectory also creates any missing parent folders and does nothing if the
    /// folder already exists. Any failure is shown in a warning box and reported as false.
    /// </summary>
    public static bool CreateDir(string strPath)
    {
        try
        {
            Directory.CreateDirectory(strPath);
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }
        return true;
    }

    /// <summary>
    /// Returns true when the path has the read-only or system attribute. A path that does not exist
    /// makes File.GetAttributes throw rather than return false.
    /// </summary>
    public static bool CheckPathProtect(string strPath)
    {
        System.IO.FileAttributes attr = File.GetAttributes(strPath);
        if ((attr & FileAttributes.ReadOnly) == FileAttributes.ReadOnly || (attr & FileAttributes.System) == FileAttributes.System)
        {
            return true;
        }

        return false;
    }
}
