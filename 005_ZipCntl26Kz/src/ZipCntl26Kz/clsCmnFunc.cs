/*
 * Shared helpers for converting loosely typed values, rounding decimal strings, formatting dates,
 * handling paths and folders, and sizing or placing forms. The numeric converters check IsNumeric
 * first and return zero for null or non-numeric input, and the integer ones round through
 * ValueRound. ValueRound is also the core that the coordinate routines, RateValueRound and
 * InchToTwips build on. CreateDir, EraseDir and CheckDriveReady report failures in a message box
 * and return false. The three dialog helpers return an empty string when the user cancels.
 */
namespace ZipCntl26Kz
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Runtime;
    using System.Windows.Forms;
    using System.Windows.Forms.VisualStyles;

    public static class clsCmnFunc
    {
        /// <summary>
        /// Keeps intKeta decimal places. A negative intKeta rounds inside the integer part instead,
        /// so -1 rounds to tens.
        /// </summary>
        public static string ValueRound(string strValue, RoundMthd Mthd, int intKeta)
        {
            return ValueRound(strValue, Mthd, intKeta, false);
        }

        /// <summary>
        /// Overload rounding to an integer.
        /// </summary>
        public static string ValueRound(string strValue, RoundMthd Mthd)
        {
            return ValueRound(strValue, Mthd, 0, false);
        }

        /// <summary>
        /// Rounds the text of a number and returns it as text, or "" when the input is not numeric.
        /// The sign is stripped, the magnitude is rounded and the sign is put back, so -2.5 rounds
        /// to -3 just as 2.5 rounds to 3. There are three modes: blnHeadflag keeps intKeta leading
        /// integer digits, a negative intKeta zeroes that many trailing integer digits, and
        /// otherwise intKeta is the number of decimal places kept.
        /// </summary>
        public static string ValueRound(string strValue, RoundMthd Mthd, int intKeta, bool blnHeadflag)
        {
            string str;
            bool blnNegFlag = false;
            str = "";
            decimal dcmSplit, dcmCalc;
            decimal dcmRound;
            // dcmRound is added at the first dropped digit before flooring. A value of 5 gives
            // half-up, 0 truncates, and 9 rounds up whenever that digit is 1 or more. Later digits
            // are not looked at, so with Up, 2.301 to one place gives 2.3.
            switch (Mthd)
            {
                case RoundMthd.Up:
                    dcmRound = 9;
                    break;

                case RoundMthd.Down:
                    dcmRound = 0;
                    break;

                default:
                    Mthd = RoundMthd.Default;
                    dcmRound = 5;
                    break;
            }
            // A zero digit count turns off the head-digit mode, so zero means rounding to an
            // integer; only a negative count reaches the empty-string return below.
            if (intKeta == 0)
            {
                blnHeadflag = false;
            }

            if (IsNumeric(strValue))
            {
                if (strValue.Substring(0, 1) == "-")
                {
                    blnNegFlag = true;
                    strValue = strValue.Substring(1, strValue.Length - 1);
                }
                // dcmSplit is the integer part and dcmCalc is the full value. The head-digit and
                // negative-place modes work on dcmSplit only, so they always drop the fraction.
                int intDotPnt = strValue.IndexOf(".");
                if (intDotPnt == -1)
                {
                    dcmSplit = CDec(strValue);
                    dcmCalc = dcmSplit;
                }
                else
                {
                    dcmSplit = CDec(strValue.Substring(0, intDotPnt));
                    dcmCalc = CDec(strValue);
                }
                int intFigure;
                if (blnHeadflag)
                {
                    if (intKeta <= 0)
                    {
                        return str;
                    }

                    // If more digits are asked for than the integer part has, the integer part is
                    // returned unchanged.
                    if (intKeta > dcmSplit.ToString().Length)
                    {
                        str = dcmSplit.ToString();
                    }
                    else
                    {
                        // Example: 12545 keeping 2 digits with Default gives intFigure 3; 12545 +
                        // 500 = 13045, and flooring to a multiple of 1000 gives 13000.
                        intFigure = dcmSplit.ToString().Length - intKeta;
                        dcmSplit += dcmRound * CDec(Math.Pow(10d, intFigure - 1));
                        dcmSplit = Math.Floor(dcmSplit / CDec(Math.Pow(10d, intFigure))) *
                                   CDec(Math.Pow(10d, intFigure));
                        str = dcmSplit.ToString();
                    }
                }
                else if (intKeta < 0)
                {
                    // Example: 1250 with intKeta -2 and Default gives 1250 + 50 = 1300, floored to
                    // hundreds as 1300, while 1249 gives 1200. A count longer than the integer
                    // part leaves that part unchanged.
                    intFigure = Math.Abs(intKeta);
                    if (intFigure <= dcmSplit.ToString().Length)
                    {
                        dcmSplit += dcmRound * CDec(Math.Pow(10d, intFigure - 1));
                        dcmSplit = Math.Floor(dcmSplit / CDec(Math.Pow(10d, intFigure))) *
                                   CDec(Math.Pow(10d, intFigure));
                    }
                    str = dcmSplit.ToString();
                }
                else
                {
                    // Example: 2.345 to 2 places with Default gives 2.345 + 0.005 = 2.350; times
                    // 100 and floored this is 235, and divided by 100 it is 2.35.
                    intFigure = intKeta;
                    dcmCalc += dcmRound / CDec(Math.Pow(10d, intFigure + 1));
                    dcmCalc = Math.Floor(dcmCalc * CDec(Math.Pow(10d, intFigure))) /
                              CDec(Math.Pow(10d, intFigure));
                    str = dcmCalc.ToString();
                }

                if (blnNegFlag)
                {
                    str = "-" + str;
                }
            }
            return str;
        }

        /// <summary>
        /// DecFive rounds to the nearest half: a fraction below 0.25 is dropped, 0.25 up to 0.75
        /// becomes .5, and 0.75 or more adds 1, so 3.3 gives 3.5 and 3.8 gives 4. Any other value
        /// is passed to ValueRound as the number of decimal places, with Integer giving 0 and
        /// Default giving 1.
        /// </summary>
        public static decimal RateValueRound(decimal decValue, RateRoundMthd varMthd)
        {
            decimal decReturn;
            if (varMthd == RateRoundMthd.DecFive)
            {
                decReturn = decimal.Truncate(decValue);
                // The remainder has the sign of decValue, so for a negative value it never reaches
                // 0.25 and the result is the value truncated toward zero.
                double dblTmpValue = ((double)decValue % 1d);
                if (dblTmpValue >= 0.25d)
                {
                    if (dblTmpValue < 0.75d)
                    {
                        decReturn += 0.5m;
                    }
                    else
                    {
                        decReturn += 1;
                    }
                }
            }
            else
            {
                decReturn = CDec(ValueRound(decValue.ToString(), RoundMthd.Default, (int)varMthd));
            }
            return decReturn;
        }

        /// <summary>
        /// Returns false for null. With blnZeroCheck, the default, it also returns false for
        /// anything non-numeric or equal to zero, which includes an empty string. With
        /// blnBlankCheck it returns false for an empty string even when the zero check is off.
        /// </summary>
        public static bool CheckValueCorrect(object objValue, bool blnZeroCheck = true, bool blnBlankCheck = false)
        {
            if (objValue == null) { return false; }
            if (blnZeroCheck)
            {
                if (!IsNumeric(objValue)) { return false; }
                if (double.Parse(objValue.ToString()) == 0d) { return false; }
            }
            if (blnBlankCheck)
            {
                if (objValue.ToString() == "") { return false; }
            }
            return true;
        }

        /// <summary>
        /// Accepts anything whose ToString() parses as a double in the current culture, so exponent
        /// forms and thousands separators also pass.
        /// </summary>
        public static bool IsNumeric(object objValue)
        {
            if (objValue == null) { return false; }
            if (double.TryParse(objValue.ToString(), out _)) { return true; }
            return false;
        }

        /// <summary>
        /// Rounds half away from zero through ValueRound before parsing, so "2.5" gives 3. Null,
        /// non-numeric text and values outside the byte range, such as "300" or "-1", all give 0.
        /// CSht, CInt and CLng below follow the same pattern for their own ranges.
        /// </summary>
        public static byte CByt(object objValue)
        {
            if (objValue == null) { return 0; }
            if (!IsNumeric(objValue)) { return 0; }
            bool blnRet = byte.TryParse(ValueRound(objValue.ToString(), RoundMthd.Default, 0), out byte bytValue);
            if (blnRet)
            {
                return bytValue;
            }
            return 0;
        }

        public static short CSht(object objValue)
        {
            if (objValue == null) { return 0; }
            if (!IsNumeric(objValue)) { return 0; }
            bool blnRet = short.TryParse(ValueRound(objValue.ToString(), RoundMthd.Default, 0), out short intValue);
            if (blnRet)
            {
                return intValue;
            }
            return 0;
        }

        public static int CInt(object objValue)
        {
            if (objValue == null) { return 0; }
            if (!IsNumeric(objValue)) { return 0; }
            bool blnRet = int.TryParse(ValueRound(objValue.ToString(), RoundMthd.Default, 0), out int intValue);
            if (blnRet)
            {
                return intValue;
            }
            return 0;
        }

        public static long CLng(object objValue)
        {
            if (objValue == null)
            {
                return 0L;
            }

            if (!IsNumeric(objValue))
            {
                return 0L;
            }
            bool blnRet = long.TryParse(ValueRound(objValue.ToString(), RoundMthd.Default, 0), out long lngValue);
            if (blnRet)
            {
                return lngValue;
            }
            return 0L;
        }

        /// <summary>
        /// Unlike the integer converters, CFlt, CDbl and CDec parse the text as it is, with no
        /// rounding; null or non-numeric input gives 0.
        /// </summary>
        public static float CFlt(object objValue)
        {
            if (objValue == null) { return 0F; }
            if (!IsNumeric(objValue)) { return 0F; }
            var blnRet = float.TryParse(objValue.ToString(), out float fltValue);
            if (blnRet)
            {
                return fltValue;
            }
            return 0F;
        }

        public static double CDbl(object objValue)
        {
            if (objValue == null) { return 0d; }
            if (!IsNumeric(objValue)) { return 0d; }
            bool blnRet = double.TryParse(objValue.ToString(), out double dblValue);
            if (blnRet)
            {
                return dblValue;
            }
            return 0d;
        }

        /// <summary>
        /// IsNumeric tests with double parsing, but the value must also parse as a decimal. Text
        /// that passes the first test and fails the second, such as a number in exponent form,
        /// gives 0.
        /// </summary>
        public static decimal CDec(object objValue)
        {
            if (objValue == null) { return 0; }
            if (!IsNumeric(objValue)) { return 0; }
            bool blnRet = decimal.TryParse(objValue.ToString(), out decimal decValue);
            if (blnRet)
            {
                return decValue;
            }
            return 0;
        }

        /// <summary>
        /// Numeric text is mapped first: exactly "0" is false, and any other number, including
        /// "0.0" or "-1", is true. Other text goes to bool.TryParse, which accepts "true" or
        /// "false" in any case, and everything else is false.
        /// </summary>
        public static bool CBln(object objValue)
        {
            if (objValue == null) { return false; }
            string strBuff;
            strBuff = objValue.ToString();
            if (IsNumeric(strBuff))
            {
                strBuff = (strBuff == "0") ? "false" : "true";
            }
            bool blnRet = bool.TryParse(strBuff, out bool blnValue);
            if (blnRet)
            {
                return blnValue;
            }
            return false;
        }

        /// <summary>
        /// Packs the red, green and blue bytes into 0xRRGGBB and drops alpha, so pure red (255, 0,
        /// 0) gives 16711680.
        /// </summary>
        public static long CLng(Color clrValue)
        {
            return Convert.ToInt64(string.Format("0x{0:X2}{1:X2}{2:X2}", clrValue.R, clrValue.G, clrValue.B), 16);
        }

        /// <summary>
        /// Reverses CLng(Color): the number is written as unpadded hex after "#", parsed as an HTML
        /// colour, and rebuilt fully opaque.
        /// </summary>
        public static Color CColor(object objValue)
        {
            var clrBase = ColorTranslator.FromHtml("#" + string.Format("{0:X}", CLng(objValue)));
            return Color.FromArgb(clrBase.R, clrBase.G, clrBase.B);
        }

        /// <summary>
        /// strValue is the hex digits without the leading "#".
        /// </summary>
        public static Color CColor(string strValue)
        {
            var clrBase = ColorTranslator.FromHtml("#" + strValue);
            return Color.FromArgb(clrBase.R, clrBase.G, clrBase.B);
        }

        /// <summary>
        /// lngDataNum is a yyyyMMdd number zero-padded to eight digits; a short value such as 315
        /// becomes 00000315, its year reads as 0, and the result is "". A format starting with "g"
        /// is applied with the Japanese era calendar, and any other format with the current
        /// culture.
        /// </summary>
        public static string NumToDateString(long lngDataNum, string strFormat)
        {
            string strBuff = string.Format("{0:00000000}", lngDataNum);
            int intYear = CInt(strBuff.Substring(0, 4));
            int intMonth = CInt(strBuff.Substring(4, 2));
            int intDay = CInt(strBuff.Substring(6, 2));

            if (intYear == 0 || intMonth == 0 || intDay == 0) { return ""; }
            // Building y/M/d text and parsing it rejects impossible parts, such as month 13, which
            // then give "".
            var blnRet = DateTime.TryParse(string.Format("{0}/{1}/{2}", intYear, intMonth, intDay), out DateTime dttmReturn);
            if (!blnRet) { return ""; }
            if (strFormat.Substring(0, 1) == "g")
            {
                var japCulture = new System.Globalization.CultureInfo("ja-JP", false);
                japCulture.DateTimeFormat.Calendar = new System.Globalization.JapaneseCalendar();
                // When the era year, month or day has two digits, the space in front of its
                // specifier is removed. With a format such as "gg y年 M月 d日", only one-digit parts
                // keep a leading space.
                if (string.Format(japCulture, "{0:yy}", dttmReturn).Substring(0, 1) != "0")
                {
                    if (strFormat.IndexOf(" y") >= 0)
                    {
                        strFormat = strFormat.Replace(" y", "y");
                    }
                }
                if (intMonth > 9)
                {
                    if (strFormat.IndexOf(" M") >= 0)
                    {
                        strFormat = strFormat.Replace(" M", "M");
                    }
                }
                if (intDay > 9)
                {
                    if (strFormat.IndexOf(" d") >= 0)
                    {
                        strFormat = strFormat.Replace(" d", "d");
                    }
                }
                return string.Format(japCulture, "{0:" + strFormat + "}", dttmReturn);
            }
            else
            {
                return string.Format("{0:" + strFormat + "}", dttmReturn);
            }
        }

        /// <summary>
        /// "元年" is rewritten as "1年" before parsing. Text that DateTime.TryParse rejects in the
        /// current culture gives 0; otherwise the date comes back as a yyyyMMdd number.
        /// </summary>
        public static long DateStringToNum(string strDate)
        {
            strDate = strDate.Replace("元年", "1年");
            bool blnRet = DateTime.TryParse(strDate, out DateTime dtt);
            if (!blnRet) { return 0L; }
            return CLng(string.Format("{0:yyyyMMdd}", dtt));
        }

        /// <summary>
        /// A given start folder is first normalised with a trailing separator, and an empty or
        /// missing one falls back to the desktop. Returns the chosen path, or "" on cancel, and
        /// disposes the dialog either way. The save and folder dialogs below follow the same steps.
        /// </summary>
        public static string SelectFileDialog(string strTitle, string strInitDir, string strInitFileName, string strFilter, int intFilterIndex)
        {
            string strReturn = "";
            if (strInitDir != "") { strInitDir = RegulerPath(strInitDir, true); }
            if (!Directory.Exists(strInitDir))
            {
                strInitDir = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            }
            OpenFileDialog dlgOpen = new OpenFileDialog();
            dlgOpen.Title = strTitle;
            dlgOpen.InitialDirectory = strInitDir;
            dlgOpen.FileName = strInitFileName;
            dlgOpen.Filter = strFilter;
            dlgOpen.FilterIndex = intFilterIndex;
            if (dlgOpen.ShowDialog() == DialogResult.OK)
            {
                strReturn = dlgOpen.FileName;
            }
            dlgOpen.Dispose();
            return strReturn;
        }

        public static string SelectSaveFileDialog(string strTitle, string strInitDir, string strInitFileName, string strFilter, int intFilterIndex)
        {
            string strReturn = "";
            if (strInitDir != "") { strInitDir = RegulerPath(strInitDir, true); }
            if (!Directory.Exists(strInitDir))
            {
                strInitDir = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            }
            SaveFileDialog dlgOpen = new SaveFileDialog();
            dlgOpen.Title = strTitle;
            dlgOpen.InitialDirectory = strInitDir;
            dlgOpen.FileName = strInitFileName;
            dlgOpen.Filter = strFilter;
            dlgOpen.FilterIndex = intFilterIndex;
            if (dlgOpen.ShowDialog() == DialogResult.OK)
            {
                strReturn = dlgOpen.FileName;
            }
            dlgOpen.Dispose();
            return strReturn;
        }

        public static string SelectDirectoryDialog(string strTitle, string strInitDir)
        {
            return SelectDirectoryDialog(strTitle, strInitDir, false);
        }

        /// <summary>
        /// The browser is rooted at My Computer. The two-argument overload passes false, which
        /// hides the New Folder button.
        /// </summary>
        public static string SelectDirectoryDialog(string strTitle, string strInitDir, bool blnShowNewFolder)
        {
            string strReturn = "";
            if (strInitDir != "") { strInitDir = RegulerPath(strInitDir, true); }
            if (!Directory.Exists(strInitDir))
            {
                strInitDir = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            }
            FolderBrowserDialog dlgFolder = new FolderBrowserDialog();
            dlgFolder.Description = strTitle;
            dlgFolder.RootFolder = Environment.SpecialFolder.MyComputer;
            dlgFolder.SelectedPath = strInitDir;
            dlgFolder.ShowNewFolderButton = blnShowNewFolder;
            if (dlgFolder.ShowDialog() == DialogResult.OK)
            {
                strReturn = dlgFolder.SelectedPath;
            }
            dlgFolder.Dispose();
            return strReturn;
        }

        /// <summary>
        /// Converts arc seconds to degrees scaled by 10^7 and rounded to an integer, so 3600
        /// seconds is 1 degree and gives 10000000.
        /// </summary>
        public static double ConvertCoordinateSecondToDegree(double dblSecValue)
        {
            double dblReturn = (dblSecValue / 3600d) * Math.Pow(10d, 7d);
            dblReturn = CDbl(ValueRound(dblReturn.ToString(), RoundMthd.Default, 0));
            return dblReturn;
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
        /// Inverse of the above: the scaled degree value is divided back and rounded to intKeta
        /// decimal places, three by default, so 10000000 gives 3600.
        /// </summary>
        public static double ConvertCoordinateDegreeToSecond(double dblDegValue, int intKeta)
        {
            double dblReturn = (dblDegValue * 3600d) / Math.Pow(10d, 7d);
            dblReturn = CDbl(ValueRound(dblReturn.ToString(), RoundMthd.Default, intKeta));
            return dblReturn;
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
        /// Rounds the seconds to three places first, then scales by 1000 and rounds again, so
        /// 10000000 gives 3600000.
        /// </summary>
        public static double ConvertCoordinateDegreeToMiliSecond(double dblDegValue)
        {
            return CDbl(ValueRound((ConvertCoordinateDegreeToSecond(dblDegValue, 3) * 1000d).ToString(), RoundMthd.Default, 0));
        }

        public static double ConvertCoordinateDegreeToMiliSecond(string strDegValue)
        {
            return ConvertCoordinateDegreeToMiliSecond(CDbl(strDegValue));
        }

        public static double ConvertCoordinateDegreeToDMS(string strDegValue)
        {
            return ConvertCoordinateDegreeToDMS(CDbl(strDegValue));
        }

        /// <summary>
        /// Takes degrees scaled by 10^7 and writes the whole degrees, two-digit minutes and seconds
        /// side by side as one number. For example, 17500000 is 1.75 degrees, which is 1 degree 45
        /// minutes 0 seconds and gives 14500.
        /// </summary>
        public static double ConvertCoordinateDegreeToDMS(double dblDegValue)
        {
            int x = 0;
            int y = 0;
            double sec = 0;
            double dblDeg = dblDegValue / Math.Pow(10d, 7d);
            x = CInt(Math.Truncate(dblDeg));
            double dblMinBase = (dblDeg % (double)1) * 60;
            y = CInt(Math.Truncate(dblMinBase));
            sec = (dblMinBase % 1d) * 60;
            double dblReturn = CDbl(ValueRound(string.Format("{0}{1:00}{2:00.00000}", x, y, sec), RoundMthd.Default, 7));
            return dblReturn;
        }

        /// <summary>
        /// Joins two strings with strCode between them only when both are non-empty: ("a", "b",
        /// ",") gives "a,b" and ("", "b", ",") gives "b".
        /// </summary>
        public static string StringCombine(string strBase, string strValue, string strCode)
        {
            string strReturn = "";
            if (strBase == "")
            {
                strReturn = strValue;
            }
            else if (strValue == "")
            {
                strReturn = strBase;
            }
            else
            {
                strReturn = strBase + strCode + strValue;
            }

            return strReturn;
        }

        /// <summary>
        /// A length of 0 or less gives "", and a length beyond the string gives the whole string,
        /// without an exception. LeftString below behaves the same way from the left.
        /// </summary>
        public static string RightString(string strBase, int intLength)
        {
            int intBase = intLength;
            if (intBase <= 0) { return (""); }
            if (intBase >= strBase.Length) { return (strBase); }
            return strBase.Substring(strBase.Length - intLength);
        }

        public static string LeftString(string strBase, int intLength)
        {
            int intBase = intLength;
            if (intBase <= 0) { return (""); }
            if (intBase >= strBase.Length) { return (strBase); }
            return strBase.Substring(0, intLength);
        }

        /// <summary>
        /// Uses a 1-based start. A start of 0 or less is treated as 1, a start past the end gives
        /// "", and the length is clipped, so ("abcdef", 5, 10) gives "ef".
        /// </summary>
        public static string MidString(string strBase, int intStart, int intLength)
        {
            int intBase = intStart;
            if (intBase <= 0)
            {
                intStart = 1;
            }
            else if (intBase > strBase.Length)
            {
                return ("");
            }
            int intBase2 = intLength;
            if (intBase2 <= 0) { return (""); }
            if (intBase2 > strBase.Length - intStart + 1)
            {
                intLength = strBase.Length - intStart + 1;
            }
            return strBase.Substring(intStart - 1, intLength);
        }

        /// <summary>
        /// Overload that ensures the trailing backslash.
        /// </summary>
        public static string RegulerPath(string strPath)
        {
            return RegulerPath(strPath, true);
        }

        /// <summary>
        /// blnSetFlag true ensures one trailing separator (a backslash on Windows) and false removes it, so
        /// "C:\work" becomes "C:\work\" and back. A root keeps its separator either way.
        /// </summary>
        public static string RegulerPath(string strPath, bool blnSetFlag)
        {
            string strReturn = strPath;
            if (strPath == "") { return (""); }
            string strRoot;
            strRoot = Path.GetPathRoot(strPath);
            // Path.GetPathRoot returns a UNC root such as \\server\share without a trailing
            // separator. One is added so that a path equal to the share root keeps its separator.
            if (LeftString(strRoot, 2) == @"\\")
            {
                strRoot += @"\";
            }
            if (RightString(strPath, 1) == Path.DirectorySeparatorChar.ToString())
            {
                if (strRoot == strPath) { return (strPath); }
                if (!blnSetFlag)
                {
                    strReturn = LeftString(strPath, strPath.Length - 1);
                }
            }
            else
            {
                if (blnSetFlag)
                {
                    strReturn += Path.DirectorySeparatorChar;
                }
            }
            return strReturn;
        }

        public static void SetWindowMaxHeight(Form frmTarget)
        {
            SetWindowMaxHeight(frmTarget, 100d);
        }

        /// <summary>
        /// Grows the form to dblRate percent, at most 100, of its screen's working-area height. A
        /// form that is already taller is left as it is, so this never shrinks it. If the new
        /// bottom passes the working-area height, the form is moved up; for example, 800 high at
        /// top 300 in a 1000-high area moves to top 200.
        /// </summary>
        public static void SetWindowMaxHeight(Form frmTarget, double dblRate)
        {
            double dblMaxHeight = Screen.GetWorkingArea(frmTarget).Height;
            if (dblRate > 100d) { dblRate = 100d; }
            dblMaxHeight = dblMaxHeight * (dblRate / 100d);
            if (frmTarget.Height > dblMaxHeight)
            {
                return;
            }
            frmTarget.Height = (int)dblMaxHeight;
            if (frmTarget.Top + frmTarget.Height > Screen.GetWorkingArea(frmTarget).Height)
            {
                frmTarget.Top = Screen.GetWorkingArea(frmTarget).Height - frmTarget.Height;
            }
        }

        public static void SetWindowMaxWidth(Form frmTarget)
        {
            SetWindowMaxWidth(frmTarget, 100d);
        }

        /// <summary>
        /// Same steps as SetWindowMaxHeight, applied to width and the left edge.
        /// </summary>
        public static void SetWindowMaxWidth(Form frmTarget, double dblRate)
        {
            if (dblRate > 100d) { dblRate = 100d; }
            double dblMaxWidth = Screen.GetWorkingArea(frmTarget).Width;
            dblMaxWidth = dblMaxWidth * (dblRate / 100d);
            if (frmTarget.Width > dblMaxWidth)
            {
                return;
            }
            frmTarget.Width = (int)dblMaxWidth;
            if (frmTarget.Left + frmTarget.Width > Screen.GetWorkingArea(frmTarget).Width)
            {
                frmTarget.Left = Screen.GetWorkingArea(frmTarget).Width - frmTarget.Width;
            }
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
        /// Centres by the working-area size with integer halving; SetFormCenter below centres over
        /// another form's bounds instead.
        /// </summary>
        public static void SetScreenCenter(Form frmTarget)
        {
            frmTarget.Top = ((Screen.GetWorkingArea(frmTarget).Height - frmTarget.Height) / 2);
            frmTarget.Left = ((Screen.GetWorkingArea(frmTarget).Width - frmTarget.Width) / 2);
        }

        public static void SetFormCenter(Form frmTarget, Form frmParents)
        {
            frmTarget.Top = ((frmParents.Height - frmTarget.Height) / 2) + frmParents.Top;
            frmTarget.Left = ((frmParents.Width - frmTarget.Width) / 2) + frmParents.Left;
        }

        /// <summary>
        /// Centres the form on the start-up window (clsGlobalMod.SetStartUpWindow: the calling
        /// window's saved bounds, else the screen under the cursor).
        /// </summary>
        public static void SetStartUpWindowCenter(Form frmTarget)
        {
            Rectangle rctStartUp = global::clsGlobalMod.StartUpRect;
            frmTarget.Top = ((rctStartUp.Height - frmTarget.Height) / 2) + rctStartUp.Top;
            frmTarget.Left = ((rctStartUp.Width - frmTarget.Width) / 2) + rctStartUp.Left;
        }

        /// <summary>
        /// Directory.CreateDirectory also creates missing parents and does nothing for an existing
        /// folder. Any exception is shown in a message box and gives false.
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
        /// Deletes the folder with all its contents. A failure, including a missing folder, is
        /// shown in a message box and gives false.
        /// </summary>
        public static bool EraseDir(string strPath)
        {
            try
            {
                Directory.Delete(strPath, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads the attributes of the path's root, so a drive that is missing or not ready throws;
        /// this is reported in a message box and gives false.
        /// </summary>
        public static bool CheckDriveReady(string strDrivePath)
        {
            string strDrive;
            strDrive = Path.GetPathRoot(strDrivePath);
            try
            {
                File.GetAttributes(strDrive);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Tests whether the folder is writable by creating and deleting a temporary file named
        /// tmp1.tmp, tmp2.tmp and so on, using the first name not already present. A drive failure
        /// is reported by CheckDriveReady, while a failed create gives false with no message.
        /// </summary>
        public static bool CheckPathProtect(string strPath)
        {
            string strFile;
            int intSeq = 0;

            if (CheckDriveReady(strPath) == false) { return false; }
            do
            {
                intSeq += 1;
                strFile = "tmp" + intSeq.ToString() + ".tmp";
                strFile = RegulerPath(strPath, true) + strFile;
            }
            while (File.Exists(strFile));
            try
            {
                File.Create(strFile).Close();
            }
            catch (Exception)
            {
                return false;
            }
            File.Delete(strFile);

            return true;
        }

        /// <summary>
        /// Any code not listed, including an empty or unpadded one such as "1", falls to 県, so
        /// callers must pass the two-digit form.
        /// </summary>
        public static string Get都道府県種類(string strCode)
        {
            switch (strCode)
            {
                case "01": return "道";
                case "13": return "都";
                case "26":
                case "27": return "府";
                default: return "県";
            }
        }

        /// <summary>
        /// Wraps the kind in parentheses, so "13" gives "(都)".
        /// </summary>
        public static string Get都道府県符号(string strCode)
        {
            return "(" + Get都道府県種類(strCode) + ")";
        }

        public static void GetYMD(DateTime dtmDate, out int intYear, out int intMonth, out int intDay)
        {
            intYear = dtmDate.Year;
            intMonth = dtmDate.Month;
            intDay = dtmDate.Day;
        }

        /// <summary>
        /// Returns 0 when either string fails to parse, which cannot be told apart from two equal
        /// dates.
        /// </summary>
        public static long DateDiff(DateDiffKind varKind, string strDate1, string strDate2)
        {
            bool blnRetu = DateTime.TryParse(strDate1, out DateTime dttDate1);
            if (!blnRetu) { return 0L; }
            blnRetu = DateTime.TryParse(strDate2, out DateTime dttDate2);
            if (!blnRetu) { return 0L; }
            return DateDiff(varKind, dttDate1, dttDate2);
        }

        /// <summary>
        /// Year and Month count calendar boundaries only and ignore day and time; month 11 of one
        /// year to month 2 of the next gives (2 - 11) + 12 = 3. Day is the number of days between
        /// the two instants truncated toward zero, negative when dtmDate2 is earlier. An unknown
        /// kind gives 0.
        /// </summary>
        public static long DateDiff(DateDiffKind varKind, DateTime dtmDate1, DateTime dtmDate2)
        {
            int intYear1;
            int intMonth1;
            int intDay1;
            int intYear2;
            int intMonth2;
            int intDay2;
            long lngDays;

            GetYMD(dtmDate1, out intYear1, out intMonth1, out intDay1);
            GetYMD(dtmDate2, out intYear2, out intMonth2, out intDay2);

            switch (varKind)
            {
                case DateDiffKind.Year:
                    return intYear2 - intYear1;

                case DateDiffKind.Month:
                    return (intMonth2 - intMonth1) + ((intYear2 - intYear1) * 12);

                case DateDiffKind.Day:
                    TimeSpan ts = dtmDate2 - dtmDate1;
                    lngDays = (long)ts.TotalDays;
                    return lngDays;
            }
            return 0L;
        }

        /// <summary>
        /// Only an empty string becomes "0", and null is returned unchanged; N2Zero below does the
        /// same.
        /// </summary>
        public static string E2Zero(string strField)
        {
            if (strField == "") { return "0"; }
            return strField;
        }

        /// <summary>
        /// Turns only an empty string into null; text made of spaces is kept.
        /// </summary>
        public static string E2Null(string strField)
        {
            if (strField == "") { return null; }
            return strField;
        }

        public static string N2Zero(string strField)
        {
            if (strField == "") { return "0"; }
            return strField;
        }

        /// <summary>
        /// Counts bytes in Shift_JIS, so a full-width character counts as 2 and an ASCII one as 1;
        /// "aあ" gives 3.
        /// </summary>
        public static int LenUB(string strText)
        {
            return System.Text.Encoding.GetEncoding("Shift_JIS").GetByteCount(strText);
        }

        /// <summary>
        /// 1440 twips make one inch, so TwipsToInch(720) gives 0.5. InchToTwips rounds half away
        /// from zero, so 0.5 inches gives 720.
        /// </summary>
        private const float TWIPS_PER_INCH = 1440;

        public static float TwipsToInch(long lngTwips)
        {
            return lngTwips / TWIPS_PER_INCH;
        }

        public static long InchToTwips(float fltInchs)
        {
            fltInchs *= TWIPS_PER_INCH;
            return CLng(ValueRound(fltInchs.ToString(), RoundMthd.Default, 0));
        }
    }

    public enum DateDiffKind
    {
        Year = 0,
        Month = 1,
        Day = 2
    }

    /// <summary>
    /// Integer and Default double as the decimal-place counts 0 and 1 that RateValueRound passes to
    /// ValueRound. DecFive is handled separately, and its value is never used as a count.
    /// </summary>
    public enum RateRoundMthd
    {
        Integer = 0,
        Default = 1,
        DecFive = 2
    }
}
