/*
 * Shared static helpers: decimal rounding done on number strings, lenient conversions that return
 * 0 or false instead of throwing, RGB packing of colors, conversions between yyyyMMdd integers,
 * date text and Japanese era dates, file and folder dialogs, coordinate unit conversions, VB-style
 * substring helpers, path normalisation and window sizing. ValueRound is the core of the
 * coordinate conversions, which pass their numbers to it as text and read the result back through
 * CDbl. The era functions each open their own clsRecordset on clsConst.MainDBFName() and close it
 * once SetDB has been called, so callers hold no database state. Failures are reported through
 * neutral values such as 0, false, an empty string or "-".
 */
using Microsoft.VisualBasic;
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

/// <summary>
/// Every member is static and the class keeps no fields; each method works only on its arguments,
/// the screen, the file system or the main database.
/// </summary>
public static class clsCommonFunc
{

    /// <summary>
    /// Rounds from the decimal point: a positive intKeta keeps that many decimals, zero rounds to
    /// an integer, and a negative value rounds to tens, hundreds and so on.
    /// </summary>
    public static string ValueRound(string strValue, RoundMthd Mthd, int intKeta)
    {
        return ValueRound(strValue, Mthd, intKeta, false);
    }

    /// <summary>
    /// 数値の丸め処理
    /// </summary>
    /// <param name="strValue">対象値</param>
    /// <param name="Mthd">丸め方</param>
    /// <param name="intKeta">丸め桁</param>
    /// <param name="blnHeadFlag">丸め位置を左から計算</param>
    /// <returns></returns>
    /// <remarks>2010/05/06　追加</remarks>
    public static string ValueRound(string strValue, RoundMthd Mthd, int intKeta, bool blnHeadflag)
    {
        // Stays empty for text that is not numeric, so the caller gets "" instead of an exception.
        string strRtn = "";

        bool blnMinusFlag = false;          // マイナス判定フラグ

        decimal decInt;                     // 整数部
        decimal decCalc;                    // 計算用
        decimal decCorrectVal;              // 丸め補正値

        // 丸め補正値を設定
        switch (Mthd)
        {
            // The correction is added one digit below the kept position and the value is then
            // floored: 9 pushes any nonzero first dropped digit up, 0 truncates, and 5 rounds half
            // up. Only the first dropped digit decides, so Up on 1.201 to one decimal gives 1.291,
            // which floors to 1.2.
            case RoundMthd.Up:
                decCorrectVal = 9;
                break;

            case RoundMthd.Down:
                decCorrectVal = 0;
                break;

            default:
                // Any other method falls back to Default.
                Mthd = RoundMthd.Default;
                decCorrectVal = 5;
                break;
        }

        // 数値であるかの判定
        if (IsNumeric(strValue))
        {
            // 負数の場合の調整
            if (strValue.Substring(0, 1) == "-")
            {
                // The sign is removed here and put back at the end, so rounding works on the
                // magnitude and a negative half goes away from zero: -2.25 to one decimal gives
                // 2.25 + 0.05 = 2.30, which floors to 2.3 and is returned as "-2.3".
                blnMinusFlag = true;
                strValue = strValue.Substring(1, strValue.Length - 1);
            }

            int intShiftKeta;                               // シフト桁

            // 小数点の位置を調べて整数部と小数部に分割
            int intPoint = strValue.IndexOf(".");
            // decInt holds only the integer digits and serves head mode and negative intKeta;
            // decCalc keeps the full value and is used only when rounding to decimals.
            if (intPoint == -1)
            {
                // 小数部分が無いとき
                decInt = CDec(strValue);
                decCalc = decInt;
            }
            else
            {
                // 小数部分がある
                decInt = CDec(strValue.Substring(0, intPoint));
                decCalc = CDec(strValue);
            }

            // Head mode counts intKeta significant digits from the left of the integer part and
            // zeroes the rest, and decimals are always dropped. Example, Default, 12345 with
            // intKeta 2: shift 3, 12345 + 5 * 100 = 12845, floor(12.845) * 1000 = 12000.
            if (blnHeadflag)
            {
                // 丸め桁が0以下の場合は空文字を返す
                if (intKeta <= 0)
                {
                    return strRtn;
                }

                // 丸め桁が整数桁を超えているとき
                if (intKeta > decInt.ToString().Length)
                {
                    // The integer part is returned unrounded and without its decimals.
                    strRtn = decInt.ToString();
                }
                else
                {
                    // 丸め桁の処理
                    intShiftKeta = decInt.ToString().Length - intKeta;          // 丸める桁数を取得

                    // 補正値を加算
                    decInt += decCorrectVal * CDec(Math.Pow(10, intShiftKeta - 1));  // 元の数値に補正の数を足す
                    decInt = Math.Floor(decInt / CDec(Math.Pow(10, intShiftKeta))) * CDec(Math.Pow(10, intShiftKeta));
                    strRtn = decInt.ToString();
                }
            }
            else
            {
                // 丸め桁が負数のとき処理
                if (intKeta < 0)
                {
                    // The integer part is rounded to a multiple of 10^|intKeta| after the decimals
                    // are discarded. Example, -2 with Default on 1234: 1234 + 50 = 1284,
                    // floor(12.84) * 100 = 1200.
                    intShiftKeta = Math.Abs(intKeta);
                    // 補正値を加算
                    decInt += decCorrectVal * CDec(Math.Pow(10, intShiftKeta - 1));  // 元の数値に補正の数を足す
                    decInt = Math.Floor(decInt / CDec(Math.Pow(10, intShiftKeta))) * CDec(Math.Pow(10, intShiftKeta));
                    strRtn = decInt.ToString();
                }
                else
                {
                    // 丸め桁が正数
                    intShiftKeta = intKeta;

                    // 補正値を加算
                    decCalc += decCorrectVal / CDec(Math.Pow(10, intShiftKeta + 1));
                    // Example, intKeta 2 with Default on 3.14659: 3.14659 + 5/1000 = 3.15159,
                    // floor(315.159) / 100 = 3.15. With Down nothing is added and the result is
                    // 3.14.
                    decCalc = Math.Floor(decCalc * CDec(Math.Pow(10, intShiftKeta))) / CDec(Math.Pow(10, intShiftKeta));
                    strRtn = decCalc.ToString();
                }
            }

            if (blnMinusFlag)
            {
                strRtn = "-" + strRtn;
            }
        }

        return strRtn;
    }

    #region ValueCheck

    /// <summary>
    /// 数値や空白のチェック
    /// </summary>
    /// <param name="objValue">チェック対象</param>
    /// <param name="blnZeroCheck">０チェック</param>
    /// <param name="blnBlankCheck">空白チェック</param>
    /// <returns></returns>
    /// <remarks>2011/12/21　作成</remarks>
    public static bool CheckValueCorrect(object objValue, bool blnZeroCheck, bool blnBlankCheck)
    {
        // Null fails before any other test.
        if (objValue == null)
        {
            return false;
        }

        if (blnZeroCheck)
        {
            // With blnZeroCheck the value must parse as a double and differ from 0, so "", "abc"
            // and "0.0" all fail here.
            if (!IsNumeric(objValue))
            {
                return false;
            }

            if (double.Parse(objValue.ToString()) == 0)
            {
                return false;
            }
        }

        // The blank test works on the ToString() text and applies only when blnBlankCheck is set.
        if (blnBlankCheck && objValue.ToString() == "")
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// 数値かどうか確認する
    /// </summary>
    /// <param name="objValue">対象値</param>
    /// <returns></returns>
    /// <remarks>2011/12/21　作成</remarks>
    public static bool IsNumeric(object objValue)
    {
        double dblRtn;

        // Uses double.TryParse with the current culture, so a leading sign, thousands separators
        // and exponent forms all count as numeric. The parsed value itself is thrown away.
        if (double.TryParse(objValue.ToString(), out dblRtn))
        {
            return true;
        }

        return false;
    }

    #endregion

    #region Val ValueConvert
    /// <summary>
    /// lng型に変換
    /// </summary>
    /// <param name="objValue"></param>
    /// <returns></returns>
    public static long CLng(object objValue)
    {
        // A failed parse and a real 0 both return 0, so callers cannot tell them apart. CInt,
        // CFlt, CDbl and CDec below behave the same way.
        long lngRtn;

        // 正常に変換できたら値を返す
        if (long.TryParse(objValue.ToString(), out lngRtn))
        {
            return lngRtn;
        }
        else
        {
            return 0;
        }
    }

    /// <summary>
    /// RGBで指定された色をlongに変換する
    /// </summary>
    /// <param name="clrValue"></param>
    /// <returns></returns>
    /// <remarks>2012/03/08　作成</remarks>
    public static long CLng(Color clrValue)
    {
        // Packs the color as 0xRRGGBB and drops alpha: R 0x12, G 0x34 and B 0x56 give 0x123456,
        // which is 1193046. CColor(object) reads this value back.
        return Convert.ToInt64(string.Format("0x{0:X2}{1:X2}{2:X2}",
                        clrValue.R, clrValue.G, clrValue.B), 16);
    }

    /// <summary>
    /// int型に変換
    /// </summary>
    /// <param name="objValue"></param>
    /// <returns></returns>
    public static int CInt(object objValue)
    {
        int intRtn;

        // 正常に変換できたら値を返す
        if (int.TryParse(objValue.ToString(), out intRtn))
        {
            return intRtn;
        }
        else
        {
            return 0;
        }
    }

    /// <summary>
    /// float型に変換
    /// </summary>
    /// <param name="objValue"></param>
    /// <returns></returns>
    public static float CFlt(object objValue)
    {
        float sngRtn;

        // 正常に変換できたら値を返す
        if (float.TryParse(objValue.ToString(), out sngRtn))
        {
            return sngRtn;
        }
        else
        {
            return 0;
        }
    }

    /// <summary>
    /// double型に変換
    /// </summary>
    /// <param name="objValue"></param>
    /// <returns></returns>
    public static double CDbl(object objValue)
    {
        double dblRtn;

        // 正常に変換できたら値を返す
        if (double.TryParse(objValue.ToString(), out dblRtn))
        {
            return dblRtn;
        }
        else
        {
            return 0;
        }
    }

    /// <summary>
    /// decimal型に変換
    /// </summary>
    /// <param name="objValue"></param>
    /// <returns></returns>
    public static decimal CDec(object objValue)
    {
        decimal decRtn;

        if (decimal.TryParse(objValue.ToString(), out decRtn))
        {
            return decRtn;
        }
        else
        {
            return 0;
        }
    }

    /// <summary>
    /// RGB値で退避していた値を、色型に変換
    /// </summary>
    /// <param name="objValue"></param>
    /// <returns></returns>
    public static Color CColor(object objValue)
    {
        Color clrTmp;
        // Reads the value stored by CLng(Color) back from the RRGGBB hex form (six digits, as
        // SetNavigate writes it, so a short value is not read as #RGB).
        clrTmp = ColorTranslator.FromHtml("#" + String.Format("{0:X6}", (object)CLng(objValue)));

        // Rebuilds the color from its three channels with full opacity.
        return Color.FromArgb(clrTmp.R, clrTmp.G, clrTmp.B);
    }

    /// <summary>
    /// 16進数表記の文字列から、色相を取り出す
    /// </summary>
    /// <param name="strValue"></param>
    /// <returns></returns>
    /// <remarks>2011/12/19　作成</remarks>
    public static Color CColor(string strValue)
    {
        // Expects hex digits without the leading '#', such as "FF8000"; the prefix is added here.
        return ColorTranslator.FromHtml("#" + strValue);
    }

    #endregion


    #region DateFunc

    /// <summary>
    /// IO郡テーブルの日付は、整数表記(yyyyMMdd)で登録するようにしているため、
    /// その整数表記から指定形式で文字列にして返すようにする
    /// </summary>
    /// <param name="lngDataNum"></param>
    /// <param name="strFormat"></param>
    /// <returns></returns>
    /// <remarks>2011/12/19　作成</remarks>
    public static string NumToDateString(long lngDataNum, string strFormat)
    {
        // Zero-pads to eight digits so that year, month and day can be cut by position. A short
        // number gives a zero year and an empty result, and for longer numbers only the first
        // eight characters are read.
        string strWork = String.Format("{0:00000000}", lngDataNum);

        int intYear = CInt(strWork.Substring(0, 4));
        int intMonth = CInt(strWork.Substring(4, 2));
        int intDay = CInt(strWork.Substring(6, 2));

        // A zero part marks an unset date, such as the 0 that DateStringToNum returns for text it
        // cannot parse.
        if (intYear == 0 || intMonth == 0 || intDay == 0)
        {
            return "";
        }

        DateTime dteWork;

        // The parts are joined and parsed again as text under the current culture, which also
        // rejects impossible dates such as month 13.
        if (!DateTime.TryParse(String.Format("{0}/{1}/{2}", intYear, intMonth, intDay), out dteWork))
        {
            return "";
        }
        else
        {
            // 和暦指定のとき
            if (strFormat.Substring(0, 1) == "g")
            {
                // A format that begins with "g" switches to the ja-JP culture with
                // JapaneseCalendar, so era and year specifiers render as Japanese eras. Because
                // its first character is read, strFormat needs at least one character.
                CultureInfo culJa = new CultureInfo("ja-JP", false);
                culJa.DateTimeFormat.Calendar = new JapaneseCalendar();

                return string.Format(culJa, "{0:" + strFormat + "}", dteWork);
            }
            else
            {
                // 西暦
                return String.Format("{0:" + strFormat + "}", dteWork);
            }
        }
    }

    /// <summary>
    /// 和暦を取得する
    /// </summary>
    /// <param name="strDateValue"></param>
    /// <param name="strEraName"></param>
    /// <param name="intYear"></param>
    /// <param name="bytMonth"></param>
    /// <param name="bytDay"></param>
    /// <returns></returns>
    /// <remarks>2012/06/20　作成</remarks>
    public static string GetNameOfEra(string strDateValue, out string strEraName, out int intYear, out byte bytMonth, out byte bytDay)
    {
        DateTime dteWork;       // 日付分割用
        DateTime dteTmp;        // 比較用
        DateTime dteBaseDate = new DateTime();   // 元号開始日付

        clsRecordset rstTarget = new clsRecordset();

        // 初期化
        strEraName = "";
        intYear = 0;
        bytMonth = 0;
        bytDay = 0;

        // 日付型であるかどうかチェック
        if (!CheckValueCorrect(strDateValue, false, true))
        {
            // Blank input returns "" and text that is not a date returns "-", so callers can tell
            // the two cases apart.
            return "";
        }

        // 日付値に直して曜日を取り出す
        if (!DateTime.TryParse(strDateValue, out dteWork))
        {
            return "-";
        }

        // データベースが開けたら
        if (rstTarget.SetDB(clsConst.MainDBFName()))
        {
            rstTarget.SetDataTable("tbl和暦マスタ");

            // An empty era table also yields "-", with all out values still zero.
            if (rstTarget.Count <= 0)
            {
                rstTarget.CloseDB();
                return "-";
            }
        }

        // 分割
        intYear = dteWork.Year;
        // The out values hold the Gregorian date from here on, so on the "-" return for a missing
        // era they still carry that year and not an era year.
        bytMonth = (byte)dteWork.Month;
        bytDay = (byte)dteWork.Day;

        string strWork = "";

        // Rows are walked in stored order. The loop keeps the last era whose 開始日 is not after the
        // date and stops at the first later one, so the table must be sorted by 開始日 in ascending
        // order. Rows whose 開始日 does not parse as a date are skipped.
        rstTarget.MoveFirst();

        do
        {
            // 日付であるかどうかの判定
            if (DateTime.TryParse(rstTarget["開始日"].ToString(), out dteTmp))
            {
                dteTmp = (DateTime)rstTarget["開始日"];

                if (dteTmp.CompareTo(dteWork) > 0)
                {
                    break;
                };

                strWork = rstTarget["元号"].ToString();

                // 基準値を取る
                dteBaseDate = dteTmp;
            }

            rstTarget.MoveNext();
        } while (rstTarget.EOF() == false);

        // 元号が取れなかったら 
        if (strWork == "")
        {
            rstTarget.CloseDB();
            return "-";
        }

        rstTarget.CloseDB();

        // 和暦情報を追加
        strEraName = strWork;

        int intWork = dteBaseDate.Year;

        // Era years count from 1 in the calendar year the era starts, so a date three calendar
        // years after that start year gives year 4. Year 1 is written as 1 here;
        // GetNameOfEraFormat turns it into 元.
        intYear = intYear - intWork + 1;

        bytMonth = (byte)dteWork.Month;
        bytDay = (byte)dteWork.Day;

        // Month and day are not zero-padded: month 3 and day 5 give "3月5日" after the era name and
        // year.
        return strEraName + intYear + "年" + bytMonth + "月" + bytDay + "日";
    }

    /// <summary>
    /// 和暦名に指定したフォーマットを適用
    /// </summary>
    /// <param name="strDateValue"></param>
    /// <param name="strFormat">ggg年ee年 … yyyy/MM/dd 表記と同じ(記号は速見で指定したものと同じ様に使用可能)</param>
    /// <returns></returns>
    /// <remarks>2012/12/19　作成</remarks>
    public static string GetNameOfEraFormat(string strDateValue, string strFormat)
    {
        DateTime dteTmp;

        string strEraName;
        string strEraRead;
        string strRtn = "";
        int intYear;
        byte bytMonth;
        byte bytDay;

        clsRecordset rstTarget = new clsRecordset();

        // 日付型であるかどうかチェック
        if (!DateTime.TryParse(strDateValue, out dteTmp))
        {
            // Tested here as well, so text that is not a date returns "" and not the "-" that
            // GetNameOfEra would give.
            return "";
        }

        // 和暦名を取得
        string strEraResult = clsCommonFunc.GetNameOfEra(strDateValue, out strEraName, out intYear, out bytMonth, out bytDay);

        // 取得に失敗しているかどうかをチェック
        if (strEraResult == "-" || strEraResult == "")
        {
            // Blank input and failed era lookups pass through unchanged as "" or "-".
            return strEraResult;
        }

        // 元号テーブルに接続（記号情報取得のため）
        if (rstTarget.SetDB(clsConst.MainDBFName()))
        {
            // A second query fetches the era's 記号表記 symbol used for single "g" tokens. The era
            // name is bound as text with its single quotes doubled. A missing row or a failed open
            // leaves the symbol empty.
            string strSql = string.Format(
                "SELECT * FROM tbl和暦マスタ WHERE 元号 = '{0}'", strEraName.Replace("'", "''"));

            rstTarget.SetDataTable("和暦マスタ", strSql);
            if (rstTarget.Count > 0)
            {
                rstTarget.MoveFirst();
                strEraRead = rstTarget["記号表記"].ToString();
            }
            else
            {
                strEraRead = "";
            }

            rstTarget.CloseDB();
        }
        else
        {
            strEraRead = "";
        }

        // フォーマット加工
        strRtn = strFormat.Replace("ggg", strEraName);
        // After "ggg" receives the era name, each remaining "g" is parked as U+0001 and replaced
        // by the symbol only at the end, so letters in the symbol are not hit by the e, M and d
        // replacements.
        strRtn = strRtn.Replace("g", "\u0001");
        // Year 1 becomes 元 only when the format contains 年: "ggge年MM月dd日" for year 1, month 3, day
        // 5 gives the era name followed by "元年03月05日". Without 年, 1 or 01 is written.
        if (intYear == 1 && strRtn.IndexOf("年") >= 0)
        {
            // 元年の分割ではない場合は、元年表記に変更する
            strRtn = strRtn.Replace("ee", "元");
            strRtn = strRtn.Replace("e", "元");
        }
        else
        {
            // Doubled tokens are replaced before single ones, so ee, MM and dd get two-digit
            // padding and are not read as two single tokens.
            strRtn = strRtn.Replace("ee", String.Format("{0:00}", intYear));
            strRtn = strRtn.Replace("e", intYear.ToString());
        }
        strRtn = strRtn.Replace("MM", String.Format("{0:00}", bytMonth));
        strRtn = strRtn.Replace("M", bytMonth.ToString());
        strRtn = strRtn.Replace("dd", String.Format("{0:00}", bytDay));
        strRtn = strRtn.Replace("d", bytDay.ToString());
        strRtn = strRtn.Replace("\u0001", strEraRead);

        return strRtn;
    }

    /// <summary>
    /// 日付表記から整数値に変換する
    /// </summary>
    /// <param name="strDate"></param>
    /// <returns></returns>
    /// <remarks>2011/12/19　作成</remarks>
    public static long DateStringToNum(string strDate)
    {
        DateTime dtePutDate;
        if (!DateTime.TryParse(strDate, out dtePutDate))
        {
            return 0;
        }

        // Returns 0 for text it cannot parse, and NumToDateString maps 0 back to an empty string.
        // A parsed date becomes an eight-digit yyyyMMdd number.
        return CLng(String.Format("{0:yyyyMMdd}", dtePutDate));
    }

    #endregion

    #region OtherFunc

    /// <summary>
    /// Bool型に変換
    /// </summary>
    /// <param name="objValue"></param>
    /// <returns></returns>
    public static bool CBln(object objValue)
    {
        // bool.TryParse accepts only "True" or "False" in any letter case, so "1", "0" and "yes"
        // all give false, the same as a failed parse.
        bool blnRtn;

        // 正常に変換できたら値を返す
        if (bool.TryParse(objValue.ToString(), out blnRtn))
        {
            return blnRtn;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// ファイル選択ダイアログを開く
    /// </summary>
    /// <param name="strTitle"></param>
    /// <param name="strInitDir"></param>
    /// <param name="strInitFileName"></param>
    /// <param name="strFilter"></param>
    /// <param name="intFilterIndex"></param>
    /// <returns></returns>
    /// <remarks>2012/02/16　作成</remarks>
    public static string SelectFileDialog(
                    string strTitle,
                    string strInitDir,
                    string strInitFileName,
                    string strFilter,
                    int intFilterIndex)
    {
        string strFileName = "";

        // 省略されていたら、とりあえず
        if (strInitDir != "")
        {
            // A given folder gets a trailing backslash before the existence test.
            strInitDir = RegulerPath(strInitDir, true);
        }

        // An empty or nonexistent folder falls back to the user's desktop, because
        // Directory.Exists is false for both.
        if (!Directory.Exists(strInitDir))
        {
            strInitDir = Environment.GetFolderPath(
                                    Environment.SpecialFolder.DesktopDirectory);
        }

        // ダイアログインスタンスを生成
        OpenFileDialog ofdTarget = new OpenFileDialog();

        // ダイアログのプロパティを設定
        ofdTarget.Title = strTitle;
        ofdTarget.InitialDirectory = strInitDir;
        ofdTarget.FileName = strInitFileName;
        ofdTarget.Filter = strFilter;
        ofdTarget.FilterIndex = intFilterIndex;

        // ダイアログを表示
        if (ofdTarget.ShowDialog() == DialogResult.OK)
        {
            // Stays "" when the user cancels, so callers test for an empty string.
            strFileName = ofdTarget.FileName;
        }

        // The dialog is disposed here, and only the chosen path leaves the method.
        ofdTarget.Dispose();

        return strFileName;
    }

    /// <summary>
    /// ファイルの保存ダイアログを開く
    /// </summary>
    /// <param name="strTitle"></param>
    /// <param name="strInitDir"></param>
    /// <param name="strInitFileName"></param>
    /// <param name="strFilter"></param>
    /// <param name="intFilterIndex"></param>
    /// <returns></returns>
    /// <remarks>2012/02/16　作成</remarks>
    public static string SelectSaveFileDialog(
                            string strTitle,
                            string strInitDir,
                            string strInitFileName,
                            string strFilter,
                            int intFilterIndex)
    {
        string strFileName = "";

        // 省略されていたら、とりあえず
        if (strInitDir != "")
        {
            // Same normalisation and desktop fallback as SelectFileDialog.
            strInitDir = RegulerPath(strInitDir, true);
        }

        if (!Directory.Exists(strInitDir))
        {
            strInitDir = Environment.GetFolderPath(
                                                    Environment.SpecialFolder.DesktopDirectory);
        }

        // ダイアログインスタンスを生成
        SaveFileDialog sfdTarget = new SaveFileDialog();

        // ダイアログのプロパティを設定
        sfdTarget.Title = strTitle;
        sfdTarget.InitialDirectory = strInitDir;
        sfdTarget.FileName = strInitFileName;
        sfdTarget.Filter = strFilter;
        sfdTarget.FilterIndex = intFilterIndex;

        // ダイアログを表示
        if (sfdTarget.ShowDialog() == DialogResult.OK)
        {
            // Cancelling returns an empty string.
            strFileName = sfdTarget.FileName;
        }

        sfdTarget.Dispose();

        return strFileName;
    }

    /// <summary>
    /// フォルダ選択ダイアログを開く
    /// </summary>
    /// <param name="strTitle"></param>
    /// <param name="strInitDir"></param>
    /// <returns></returns>
    /// <remarks>2012/04/23　作成</remarks>
    public static string SelectDirectoryDialog(string strTitle, string strInitDir)
    {
        // The new-folder button is hidden in this form.
        return SelectDirectoryDialog(strTitle, strInitDir, false);
    }

    /// <summary>
    /// フォルダ選択ダイアログを開く
    /// </summary>
    /// <param name="strTitle"></param>
    /// <param name="strInitDir"></param>
    /// <param name="blnShowNewFolder"></param>
    /// <returns></returns>
    /// <remarks>2012/04/23　作成</remarks>
    public static string SelectDirectoryDialog(string strTitle, string strInitDir, bool blnShowNewFolder)
    {
        string strPath = "";

        // 省略されていたら、とりあえず
        if (strInitDir != "")
        {
            strInitDir = RegulerPath(strInitDir, true);
        }

        if (!Directory.Exists(strInitDir))
        {
            strInitDir = Environment.GetFolderPath(
                                            Environment.SpecialFolder.DesktopDirectory);
        }

        // ダイアログインスタンスを生成
        FolderBrowserDialog fbdTarget = new FolderBrowserDialog();

        // ダイアログのプロパティを設定
        fbdTarget.Description = strTitle;
        // The tree is rooted at My Computer, with strInitDir preselected.
        fbdTarget.RootFolder = Environment.SpecialFolder.MyComputer;
        fbdTarget.SelectedPath = strInitDir;
        fbdTarget.ShowNewFolderButton = blnShowNewFolder;

        // ダイアログを表示
        if (fbdTarget.ShowDialog() == DialogResult.OK)
        {
            // Empty when the dialog is cancelled.
            strPath = fbdTarget.SelectedPath;
        }

        fbdTarget.Dispose();

        return strPath;
    }

    #endregion

    #region 座標表現能力指定

    /// <summary>
    /// 緯度経度を秒から度に変換
    /// </summary>
    /// <param name="dblSecValue"></param>
    /// <returns></returns>
    /// <remarks>2013/03/01　作成</remarks>
    public static double ConvertCoordinateSecondToDegree(double dblSecValue)
    {
        // Converts seconds into whole units of 10^-7 degree: 3600 seconds is 1 degree, stored as
        // 10,000,000. The result is rounded to an integer through ValueRound.
        double dblRtn = dblSecValue / 3600 * Math.Pow(10, 7);

        dblRtn = CDbl(ValueRound(dblRtn.ToString(), RoundMthd.Default, 0));

        return dblRtn;
    }

    /// <summary>
    /// 緯度経度を秒から度に変換
    /// </summary>
    /// <param name="strSecValue"></param>
    /// <returns></returns>
    public static double ConvertCoordinateSecondToDegree(string strSecValue)
    {
        return ConvertCoordinateSecondToDegree(CDbl(strSecValue));
    }

    /// <summary>
    /// 緯度経度を度から秒に変換
    /// </summary>
    /// <param name="dblDegValue"></param>
    /// <returns></returns>
    /// <remarks>2013/03/01　作成</remarks>
    public static double ConvertCoordinateDegreeToSecond(double dblDegValue)
    {
        // 桁数を指定しない場合は、小数第3位で丸めて返す
        return ConvertCoordinateDegreeToSecond(dblDegValue, 3);
    }

    /// <summary>
    /// 緯度経度を度から秒に変換
    /// </summary>
    /// <param name="dblDegValue"></param>
    /// <returns></returns>
    public static double ConvertCoordinateDegreeToSecond(double dblDegValue, int intKeta)
    {
        // Inverse of the conversion above, from units of 10^-7 degree to seconds: 10,000,000 gives
        // 3600, rounded to intKeta decimals (3 in the one-argument form).
        double dblRtn = dblDegValue * 3600 / Math.Pow(10, 7);

        dblRtn = CDbl(ValueRound(dblRtn.ToString(), RoundMthd.Default, intKeta));

        return dblRtn;
    }

    /// <summary>
    /// 緯度経度を度から秒に変換
    /// </summary>
    /// <param name="strDegValue"></param>
    /// <returns></returns>
    public static double ConvertCoordinateDegreeToSecond(string strDegValue)
    {
        return ConvertCoordinateDegreeToSecond(CDbl(strDegValue));
    }

    /// <summary>
    /// 緯度経度を度から秒に変換
    /// </summary>
    /// <param name="strDegValue"></param>
    /// <returns></returns>
    public static double ConvertCoordinateDegreeToSecond(string strDegValue, int intKeta)
    {
        return ConvertCoordinateDegreeToSecond(CDbl(strDegValue), intKeta);
    }

    /// <summary>
    /// 緯度経度を度からミリSまでに変換
    /// </summary>
    /// <param name="dblDegValue"></param>
    /// <returns></returns>
    /// <remarks>2013/03/01　作成</remarks>
    public static double ConvertCoordinateDegreeToMiliSecond(double dblDegValue)
    {
        // Seconds are first rounded to 3 decimals, then scaled to milliseconds and rounded to an
        // integer: 10,000,000 gives 3600.000 seconds and 3,600,000 milliseconds.
        return CDbl(ValueRound((ConvertCoordinateDegreeToSecond(dblDegValue, 3) * 1000).ToString(), RoundMthd.Default, 0));
    }

    /// <summary>
    /// 緯度経度を度からミリSまでに変換
    /// </summary>
    /// <param name="strDegValue"></param>
    /// <returns></returns>
    public static double ConvertCoordinateDegreeToMiliSecond(string strDegValue)
    {
        return ConvertCoordinateDegreeToMiliSecond(CDbl(strDegValue));
    }

    /// <summary>
    /// 緯度経度を度から度分秒に変換
    /// </summary>
    /// <param name="strDegValue"></param>
    /// <returns></returns>
    /// <remarks>2013/03/01　作成</remarks>
    public static double ConvertCoordinateDegreeToDMS(string strDegValue)
    {
        return ConvertCoordinateDegreeToDMS(CDbl(strDegValue));
    }

    /// <summary>
    /// 緯度経度を度から度分秒に変換
    /// </summary>
    /// <param name="dblDegValue"></param>
    /// <returns></returns>
    /// <remarks>2013/03/01　作成</remarks>
    public static double ConvertCoordinateDegreeToDMS(double dblDegValue)
    {
        // 整数値取得
        int intDegValue = 0;    // 度値
        int intMinValue = 0;    // 分値
        double dblSecValue = 0; // 秒値

        // The input is in units of 10^-7 degree. Total seconds are rounded to 5 decimals before
        // they are split into degrees, minutes and seconds.
        double dblDegWork = dblDegValue / Math.Pow(10, 7);
        double dblSecTotal = Math.Round(dblDegWork * 3600, 5);
        intDegValue = CInt(Math.Truncate(dblSecTotal / 3600)); // 小数点以下切り捨て

        // 分を求める
        double dblMinWork = (dblSecTotal % 3600) / 60;
        intMinValue = CInt(Math.Truncate(dblMinWork)); // 小数点以下切り捨て

        // 秒を求める
        dblSecValue = dblSecTotal % 60;

        // Packs the parts into one DDDMMSS.sssss number: 355000000 (35.5 degrees) gives 127800
        // seconds, which is 35 degrees, 30 minutes and 0 seconds, the text "353000.00000" and the
        // result 353000.
        return CDbl(ValueRound(string.Format("{0}{1:00}{2:00.00000}", intDegValue, intMinValue, dblSecValue), RoundMthd.Default, 7));
    }
    #endregion

    #region 文字列処理

    /// <summary>
    /// 文字列を連結させる
    /// </summary>
    /// <param name="strBase"></param>
    /// <param name="strValue"></param>
    /// <param name="strCode"></param>
    /// <returns></returns>
    public static string StringCombine(string strBase, string strValue, string strCode)
    {
        string strRtn = "";

        // The separator is added only when both parts are non-empty: ("a", "b", ",") gives "a,b",
        // while ("", "b", ",") gives "b" and ("a", "", ",") gives "a".
        if (strBase == "")
        {
            strRtn = strValue;
        }
        else if (strValue == "")
        {
            strRtn = strBase;
        }
        else
        {
            strRtn = strBase + strCode + strValue;
        }

        return strRtn;
    }

    /// <summary>
    /// 文字列の右からintLength分の文字列を取り出す
    /// </summary>
    /// <param name="strBase">対象文字列</param>
    /// <param name="intLength">取り出す長さ</param>
    /// <returns></returns>
    public static string RightString(string strBase, int intLength)
    {
        // もし対象文字列より、指定した文字数が長いとき
        if (intLength >= strBase.Length)
        {
            // A length equal to or greater than the string's length returns the whole string
            // instead of throwing.
            return strBase;
        }

        return strBase.Substring(strBase.Length - intLength);
    }

    /// <summary>
    /// 文字列の左からintLength分の文字列を取り出す
    /// </summary>
    /// <param name="strBase">対象文字列</param>
    /// <param name="intLength">取り出す長さ</param>
    /// <returns></returns>
    public static string LeftString(string strBase, int intLength)
    {
        // もし対象文字列より、指定した文字数が長いとき
        if (intLength >= strBase.Length)
        {
            // Clamped the same way as RightString.
            return strBase;
        }

        return strBase.Substring(0, intLength);
    }

    /// <summary>
    /// 文字列の指定位置からintLength分の文字列を取り出す
    /// </summary>
    /// <param name="strBase">対象文字列</param>
    /// <param name="intStart">開始位置</param>
    /// <param name="intLength">取り出す長さ</param>
    /// <returns></returns>
    public static string MidString(string strBase, int intStart, int intLength)
    {
        // VBと同じく開始位置は1から数える
        return strBase.Substring(intStart - 1, intLength);
    }

    #endregion

    #region システム系

    /// <summary>
    /// パスをチェックする
    /// </summary>
    /// <param name="strPath"></param>
    /// <param name="blnSetFlag"></param>
    /// <returns></returns>
    /// <remarks>2012/05/07　作成</remarks>
    public static string RegulerPath(string strPath, bool blnSetFlag)
    {
        // With blnSetFlag true the result ends in exactly one added backslash, so "C:\a" becomes
        // "C:\a\". With false, one trailing backslash is removed if present. An empty path with
        // true becomes "\", so the dialog helpers skip empty input before calling.
        string strImg = strPath;

        if (RightString(strPath, 1) == "\\")
        {
            if (!blnSetFlag)
            {
                strImg = LeftString(strPath, strPath.Length - 1);
            }
           
        }
        else
        {
            if (blnSetFlag)
            {
                strImg += "\\";
            }
        }

        return strImg;
    }

    /// <summary>
    /// 画面サイズを最大に設定
    /// </summary>
    /// <param name="frmTarget"></param>
    /// <remarks>2012/03/06　作成</remarks>
    public static void SetWindowMaxHeight(Form frmTarget)
    {
        // Full screen height, that is 100 percent.
        SetWindowMaxHeight(frmTarget, 100);
    }

    /// <summary>
    /// 画面サイズを指定%に設定
    /// </summary>
    /// <param name="frmTarget"></param>
    /// <param name="dblRate"></param>
    /// <remarks>2012/03/06　作成</remarks>
    public static void SetWindowMaxHeight(Form frmTarget, double dblRate)
    {
        double dblHeight;
        
        // より安全に値を取得する方法
        dblHeight = Screen.GetBounds(frmTarget).Height;

        // The target is the given percentage of the height of the screen that holds the form.
        dblHeight = dblHeight * (dblRate / 100);

        // 設定しようとする値を超えているかつ、最小高さ値を越えていなかったら、無視
        if (frmTarget.Height > dblHeight && frmTarget.Height < 690)
        {
            // The form is left alone when it is taller than the target but under 690 pixels;
            // otherwise it is set, which can grow or shrink it. Example: screen 1080 and rate 50
            // give a target of 540, so a 600-pixel form stays, while a 700-pixel or a 400-pixel
            // form becomes 540.
            return;
        }

        // Fractional pixels are cut off by the cast.
        frmTarget.Height = (int)dblHeight;
    }

    /// <summary>
    /// 画面サイズを最大に設定
    /// </summary>
    /// <param name="frmTarget"></param>
    /// <remarks>2012/03/06　作成</remarks>
    public static void SetWindowMaxWidth(Form frmTarget)
    {
        SetWindowMaxWidth(frmTarget, 100);
    }

    /// <summary>
    /// 画面サイズを指定%に設定
    /// </summary>
    /// <param name="frmTarget"></param>
    /// <param name="dblRate"></param>
    /// <remarks>2012/03/06　作成</remarks>
    public static void SetWindowMaxWidth(Form frmTarget, double dblRate)
    {
        double dblWidth;
        
        dblWidth = Screen.GetBounds(frmTarget).Width;

        dblWidth = dblWidth * (dblRate / 100);

        // Width has no exception band and is set every time.
        frmTarget.Width = (int)dblWidth;
    }

    /// <summary>
    /// 画面サイズを最大に設定
    /// </summary>
    /// <param name="frmTarget"></param>
    /// <remarks>2012/03/06　作成</remarks>
    public static void SetWindowMax(Form frmTarget)
    {
        SetWindowMaxHeight(frmTarget);
        SetWindowMaxWidth(frmTarget);
    }

    /// <summary>
    /// 画面サイズを指定%に設定
    /// </summary>
    /// <param name="frmTarget"></param>
    /// <param name="dblRate"></param>
    /// <remarks>2012/03/06　作成</remarks>
    public static void SetWindowMax(Form frmTarget, double dblHRate, double dblWRate)
    {
        SetWindowMaxHeight(frmTarget, dblHRate);
        SetWindowMaxWidth(frmTarget, dblWRate);
    }

    /// <summary>
    /// タイトルバーを画面センターに持ってくる
    /// </summary>
    /// <param name="frmTarget"></param>
    /// <remarks>2012/03/06　作成</remarks>
    public static void SetScreenCenter(Form frmTarget)
    {
        // 上
        frmTarget.Top = (Screen.GetBounds(frmTarget).Height - frmTarget.Height) / 2;

        // 左
        frmTarget.Left = (Screen.GetBounds(frmTarget).Width - frmTarget.Width) / 2;
    }

    /// <summary>
    /// パスを生成する
    /// </summary>
    /// <param name="strPath"></param>
    /// <remarks>2012/03/06　作成</remarks>
    public static bool CreateDir(string strPath)
    {
        try
        {
            // CreateDirectory also creates missing parent folders and succeeds if the folder
            // already exists. Any failure is shown to the user and returned as false.
            Directory.CreateDirectory(strPath);
        }
        catch (Exception exc)
        {
            MessageBox.Show(exc.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        return true;
    }

    /// <summary>
    /// ファイルの保護状態を確認する
    /// </summary>
    /// <param name="strPath"></param>
    /// <returns></returns>
    /// <remarks>2012/06/19　作成</remarks>
    public static bool CheckPathProtect(string strPath)
    {
        FileAttributes attr = File.GetAttributes(strPath);
        // True when the read-only or the system attribute is set; hidden or archive flags alone
        // count as unprotected.
        return (attr & FileAttributes.ReadOnly) == FileAttributes.ReadOnly
                    || (attr & FileAttributes.System) == FileAttributes.System;
    }

    /// <summary>
    /// 都道府県符号を列挙
    /// </summary>
    /// <param name="strCode"></param>
    /// <returns>名称「市町村名+符号」で結合</returns>
    /// <remarks>2012/07/25　作成</remarks>
    public static string Get都道府県符号(string strCode)
    {
        // Two-digit codes: 01 gets no suffix, 13 gets (都), 26 and 27 get (府), and any other code,
        // including unknown or empty ones, gets (県).
        switch (strCode)
        {
            case "01":
                return "";

            case "13":
                return "(都)";

            case "26":
            case "27":
                return "(府)";

            default:
                return "(県)";
        }
    }

    /// <summary>
    /// フォルダ表示確認
    /// </summary>
    /// <param name="strPath">開くパス</param>
    /// <param name="strAction">処理名称</param>
    /// <returns>続く処理を行ってよいのか</returns>
    public static bool フォルダ表示確認(string strPath, string strAction)
    {
        // Reads the 運用 table. When its 出力時フォルダ表示 flag is nonzero, the user is asked with No as the
        // default answer, and Yes opens strPath in Explorer.
        clsRecordset rstTarget = new clsRecordset();

        if (rstTarget.SetDB(clsConst.MainDBFName()))
        {
            if (rstTarget.SetDataTable("運用") != null)
            {
                if (rstTarget.Count > 0 && CInt(rstTarget["出力時フォルダ表示"]) != 0)
                {
                    if (MessageBox.Show(strAction + "先のフォルダを開きますか？",
                        "確認",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        // Only a No answer returns false. A failed database open, an empty table
                        // or a zero flag all let the caller continue.
                        return false;
                    }

                    // The path is quoted so a path containing spaces reaches Explorer as one
                    // argument.
                    System.Diagnostics.Process.Start("EXPLORER.EXE", "\"" + strPath + "\"");
                }
            }

            rstTarget.CloseDB();
        }

        return true;
    }

    #endregion
}
