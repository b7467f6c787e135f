/*
 * Converts between Gregorian dates and Japanese era dates, using an era table held in a static
 * list. SetEraInfo or SetEraInfo_DAO must run first. Each loads the era master table ordered by
 * start date and gives every era an end bound just below the next era's start. GetNameOfEra finds
 * the era whose range holds a date and counts era years from that era's starting year.
 * GetNameOfEraFormat fills a format pattern from those parts, and GetChristianEra converts the
 * other way, from era parts to a Gregorian date. Dates are compared as yyyymmdd numbers, which
 * GetYear relies on.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Office.Interop.Access.Dao;

/// <summary>
/// 日付変換関連クラス
/// </summary>
static public class clsDateConv
{
	/// <summary>
	/// One era: its display name, its code, and inclusive start and end bounds as yyyymmdd numbers.
	/// </summary>
	private struct EraInfoStruct
	{
		public string name;
		public string code;
		public long startdate;
		public long enddate;
    }

	/// <summary>
	/// Shared by every conversion; it is empty until a SetEraInfo call loads rows, and the
	/// converters return "-" while it is empty.
	/// </summary>
	static private List<EraInfoStruct> lstEra = new List<EraInfoStruct>();        // 和暦情報

	/// <summary>
	/// 和暦情報の設定
	/// </summary>
	static public void SetEraInfo(string strDBFName)
	{
        SetEraInfo(strDBFName, "tbl和暦マスタ");
    }

	/// <summary>
	/// 和暦情報の設定
	/// </summary>
	static public void SetEraInfo(string strDBFName, string strTblName)
	{
        // The list is cleared first so that a reload replaces it; if the database does not open,
        // the list stays empty.
        lstEra.Clear();

        // Sorting by start date is required because each era's end is taken from the row after it.
        string strSQL = string.Format("SELECT * FROM {0} ORDER BY 開始日;", strTblName);

        clsDateConv.EraInfoStruct era;
        clsDatabase dbs = new clsDatabase();
        if (dbs.OpenDB(strDBFName) == true)
        {
            clsRecordset rss = dbs.OpenRecordset(strSQL);
            if (rss != null)
            {
                if (rss.Count > 0)
                {
                    rss.MoveFirst();
                    do
                    {
                        era.name = rss["元号"].ToString();
                        era.code = rss["記号表記"].ToString();
                        era.startdate = clsCmnFunc.DateStringToNum(rss["開始日"].ToString());
                        // Moving to the next row before closing the current entry lets the next
                        // row's start date set this era's end. Example: starts 19890108 and
                        // 20190501 give the first era the end 20190501 − 1 = 20190500, a bound
                        // that admits every date up to 20190430. The last row gets 99991231.
                        rss.MoveNext();
                        if (rss.EOF())
                        {
                            era.enddate = 99991231;
                        }
                        else
                        {
                            era.enddate = clsCmnFunc.DateStringToNum(rss["開始日"].ToString()) - 1;
                        }
                        lstEra.Add(era);
                    }while (rss.EOF() == false);
                }
                rss.Close();
            }
            dbs.CloseDB();
        }
        dbs.Dispose();
    }

	/// <summary>
	/// 和暦情報の設定
	/// </summary>
	static public void SetEraInfo_DAO(string strDBFName)
	{
        SetEraInfo_DAO(strDBFName, "tbl和暦マスタ");
    }

	/// <summary>
	/// 和暦情報の設定
	/// </summary>
	static public void SetEraInfo_DAO(string strDBFName, string strTblName)
	{
        DBEngine dae = new DBEngine();
        lstEra.Clear();
        string strSQL = string.Format("SELECT * FROM {0} ORDER BY 開始日;", strTblName);

        clsDateConv.EraInfoStruct era;
        Database dbs = dae.OpenDatabase(strDBFName);
        Recordset rss = dbs.OpenRecordset(strSQL);
        // DAO sets both EOF and BOF on an empty recordset, so the loop is entered only when there
        // is at least one row.
        if (rss.EOF == false || rss.BOF == false)
        {
            rss.MoveFirst();
            while (true)
            {
                era.name = rss.Fields["元号"].Value.ToString();
                era.code = rss.Fields["記号表記"].Value.ToString();
                era.startdate = clsCmnFunc.DateStringToNum(rss.Fields["開始日"].Value.ToString());
                rss.MoveNext();
                if (rss.EOF)
                {
                    era.enddate = 99991231;
                }
                else
                {
                    era.enddate = clsCmnFunc.DateStringToNum(rss.Fields["開始日"].Value.ToString()) - 1;
                }
                lstEra.Add(era);
                // The loop exits only after the last era has been added with its open-ended bound.
                if (rss.EOF)
                {
                    break;
                }
            }
        }

        rss.Close();
        dbs.Close();
    }

	/// <summary>
	/// 西暦を和暦に変換した文字列を取得
	/// </summary>
	static public string GetNameOfEra(string strDateValue, out string strEraName, out int intYear, out byte bytMonth, out byte bytDay, out string strEraCode)
	{
		System.DateTime dateDummy;
		byte bytM;
		byte bytD;
		int intY;

		int intStartYear = 0;
		// Out values are reset first so that callers see empty or zero parts on every failure
		// return.
		strEraName = "";
		strEraCode = "";

		intYear = 0;
		bytMonth = 0;
		bytDay = 0;

		// Returns "" for input that clsCmnFunc.CheckValueCorrect rejects. Later checks return "-"
		// for an unparsable date, for an empty era list, or for a date that falls in no era.
		if (clsCmnFunc.CheckValueCorrect(strDateValue, false, true) == false)
		{
			return "";
		}

		if (System.DateTime.TryParse(strDateValue, out dateDummy) == false)
		{
			return "-";
		}

		if (lstEra.Count == 0)
		{
			return "-";
		}

		string strName;
		long lngDate = clsCmnFunc.DateStringToNum(strDateValue);
		bytM = (byte)dateDummy.Month;
		bytD = (byte)dateDummy.Day;

		intY = dateDummy.Year;
		strName = ""; 


		// The first era whose range holds the date wins.
		for (int i = 0; i < lstEra.Count; i++)
		{
			if (lngDate >= lstEra[i].startdate && lngDate <= lstEra[i].enddate)
			{
				strName = lstEra[i].name;
				intStartYear = GetYear(lstEra[i].startdate);
				strEraCode = lstEra[i].code;
				break;
			}
		}
		
		if (strName.Length == 0)
		{
			return "-";
		}
		strEraName = strName;
		// The era year counts from 1 in the era's starting Gregorian year: a 1990 date in an era
		// starting 19890108 gives 1990 − 1989 + 1 = 2.
		intYear = intY - intStartYear + 1;
		bytMonth = bytM;
		bytDay = bytD;

		return string.Format("{0}{1}年{2}月{3}日", strEraName, intYear, bytMonth, bytDay);
	}

	/// <summary>
	/// 西暦を和暦に変換した文字列を取得
	/// </summary>
	static public string GetNameOfEraFormat(string strDateValue, string strFormat)
	{
		System.DateTime dateDummy;
		string strEraName, strOutTo;
		string strOut;
		int intYear;
		byte bytMonth, bytDay;
		string strEraCode;

		if (System.DateTime.TryParse(strDateValue, out dateDummy) == false) { return ""; }
		strOut = GetNameOfEra(strDateValue, out strEraName, out intYear, out bytMonth, out bytDay, out strEraCode);
		if (strOut == "-" || strOut == "")
		{
			return strOut;
		}

		// ggg gives the full era name and gg its first character. g becomes a placeholder that is
		// swapped for the era code only at the end, so the code's letters are not touched by the
		// e, M and d replacements.
		strOutTo = strFormat.Replace("ggg", strEraName);
		strOutTo = strOutTo.Replace("gg", clsCmnFunc.LeftString(strEraName, 1));
		strOutTo = strOutTo.Replace("g", "\u0001");

		// In year 1, when the pattern contains 年, the year is written as 元 and any space before e
		// is dropped.
		if (intYear == 1 && strOutTo.IndexOf("年") >= 0)
		{
			if (strFormat.IndexOf(" e") >= 0)
			{
				strOutTo = strOutTo.Replace(" e", "e");
			}
			strOutTo = strOutTo.Replace("ee", "元");
			strOutTo = strOutTo.Replace("e", "元");
		}
		else
		{
			// The space before e is dropped only for two-digit years. Year 5 formats as "05",
			// whose leading 0 keeps " e" as " 5"; year 12 gives "12" and the space is removed.
			if (string.Format("{0:00}", intYear).Substring(0, 1) != "0" && strFormat.IndexOf(" e") >= 0)
			{
				strOutTo = strOutTo.Replace(" e", "e");
			}
			strOutTo = strOutTo.Replace("ee", string.Format("{0:00}", intYear));
			strOutTo = strOutTo.Replace("e", intYear.ToString());
		}

		// Month and day follow the same rule: a padding space survives only for values up to 9.
		// The double token is replaced before the single one.
		if (bytMonth > 9 && strOutTo.IndexOf(" M") >= 0)
		{
			strOutTo = strOutTo.Replace(" M", "M");
		}
		strOutTo = strOutTo.Replace("MM", string.Format("{0:00}", bytMonth));
		strOutTo = strOutTo.Replace("M", bytMonth.ToString());
		if (bytDay > 9 && strOutTo.IndexOf(" d") >= 0)
		{
			strOutTo = strOutTo.Replace(" d", "d");
		}
		strOutTo = strOutTo.Replace("dd", string.Format("{0:00}", bytDay));
		strOutTo = strOutTo.Replace("d", bytDay.ToString());
		strOutTo = strOutTo.Replace("\u0001", strEraCode);

		return strOutTo;
	}

	/// <summary>
	/// 和暦を西暦へ変換
	/// </summary>
	/// <overloads>指定した項目数から西暦文字列へ変換する</overloads>
	static public string GetChristianEra(string strEraName, int intYear, byte bytMonth)
	{
		// A day of 0 means no day was given.
		return GetChristianEra(strEraName, intYear, bytMonth, 0);
	}

	/// <summary>
	/// 和暦を西暦へ変換
	/// </summary>
	static public string GetChristianEra(string strEraName, int intYear, byte bytMonth, byte bytDay)
	{
		string strDateValue;
		byte bytData = 0;
		long lngDate, lngTempDate;
		lngDate = lngTempDate = 0;

		// bytData counts the supplied parts: era name, year and month. A missing month still
		// counts when any other part is present. So name plus year reaches case 3 and yields a
		// year only, while a lone name or a lone year stops at 2 and gives "-".
		if (strEraName.Length > 0)
		{
			bytData++;
		}
		if (clsCmnFunc.CheckValueCorrect(intYear, true, false))
		{
			if (intYear < 0)
			{
				return "-";
			}
			bytData++;
		}
		if (clsCmnFunc.CheckValueCorrect(bytMonth, true, false))
		{
			if (bytMonth > 12)
			{
				return "-";
			}
			bytData++;
		}
		else
		{
			if (bytData > 0)
			{
				bytData++;
			}
		}
		if (bytDay > 31)
		{
			return "-";
		}

		// A count of 0 with no day returns "", 1 or 2 return "-", and only 3 converts.
		switch (bytData)
		{
			//すべて入力なし
			case 0:
				if (clsCmnFunc.CheckValueCorrect(bytDay, true, false))
				{
					return "-";
				}
				return "";
			case 1:
			case 2:
				return "-";
			//名称・年・月が入力されている場合
			case 3:
				if (lstEra.Count == 0)
				{
					return "-";
				}

				for (int i = 0; i < lstEra.Count; i++)
				{
					if (lstEra[i].name == strEraName)
					{
						lngDate = lstEra[i].startdate;
						lngTempDate = lstEra[i].enddate;
						break;
					}
				}

				// A start of 0 means no era had that name.
				if (lngDate == 0)
				{
					return "-";
				}
			
				int intStartYear = GetYear(lngDate);
				int intEndYear = GetYear(lngTempDate);
				// Gregorian year = era year + start year − 1: era year 2 of an era starting
				// 19890108 gives 1990.
				intYear = intYear + (intStartYear - 1);

				if (bytMonth == 0)
				{
					// With no month, only the year is checked against the era's start and end
					// years.
					if (intStartYear > intYear || intEndYear < intYear)
					{
						return "-";
					}
					else
					{
						return intYear.ToString();
					}
				}

				strDateValue = string.Format("{0}/{1:00}/{2:00}", intYear, bytMonth, bytDay == 0 ? 1 : bytDay);

				System.DateTime dateDummy;
				// The parse rejects impossible dates such as a 30th of February.
				if (System.DateTime.TryParse(strDateValue, out dateDummy) == false)
				{
					return "-";
				}

				long lngTargetDate = clsCmnFunc.DateStringToNum(strDateValue);
				if (lngDate > lngTargetDate)
				{
					// A target before the era start is still accepted when no day was given and
					// the difference in yyyymmdd numbers is under 100, meaning the same month.
					// Example: year 1, month 1 of an era starting 19890108 gives target 19890101,
					// which is 7 below the start, and returns the era's first day, 1989/01/08.
					if (bytDay == 0 && lngDate - lngTargetDate < 100)
					{
						return clsCmnFunc.NumToDateString(lngDate, "yyyy/MM/dd");
					}
					return "-";
				}

				if (lngTargetDate > lngTempDate)
				{
					return "-";
				}

				return strDateValue;
		}

		return "-";
	}

	/// <summary>
	/// 日付から年を取得
	/// </summary>
	static private int GetYear(long lngDateValue)
	{                
		// Integer division by 10000 drops month and day: 19890108 gives 1989.
		return (int)Math.Truncate((decimal)(lngDateValue / 10000));
	}
}
