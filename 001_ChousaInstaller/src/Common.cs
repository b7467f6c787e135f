/*
 * Static helpers shared by the forms. They split a lot address into its town, block and number
 * parts, turn numeric codes into Japanese labels, and build range conditions for SQL WHERE
 * clauses. They also convert between twips and screen pixels, swap one property between two text
 * boxes, and save a form's position and size to tbl画面配置. 共通_町名取得 calls 共通_所在地番分割 to split the
 * address before it picks out the town. The other methods stand alone, keep no shared state, and
 * hand conversions and checks to clsCmnFunc.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Drawing;
public static class 共通
{


	#region 共通関数
	/// <summary>
	///     論理インチあたりの横方向ピクセル数
	/// </summary>
	private const int LOGPIXELSX = 88;

	/// <summary>
	///     論理インチあたりの縦方向ピクセル数
	/// </summary>
	private const int LOGPIXELSY = 90;

	/// <summary>
	///     オブジェクトコンテキストのデバイスキャパビリティを取得します
	/// </summary>
	[DllImport("gdi32.dll")]
	private static extern int GetDeviceCaps(IntPtr hdc, int index);
	/// <summary>
	/// 町名取得
	/// </summary>
	/// <param name="str所在地番"></param>
	/// <param name="strLongRet"></param>
	/// <returns></returns>
	public static string 共通_町名取得(string str所在地番, ref string strLongRet)
	{
		List<string> lst所在地;
		int intChr;
		string strMachi = "";

		// strLongRet is cleared first, so every early return leaves it empty.
		strLongRet = "";

		if (str所在地番 == "")
		{
			return "";
		}

		//検索用に所在地番を分析する
		lst所在地 = new List<string>();
		// Element 0 holds the leading non-numeric text; a later element holds a numbered part such
		// as a chome segment. An input made only of spaces yields no element, so the count is
		// checked before index 0 is read.
		int intCnt = 共通_所在地番分割(str所在地番, ref lst所在地);
		if (intCnt == 0)
		{
			return "";
		}

		//字を除外
		intChr = lst所在地[0].IndexOf("字");
		// Only a 字 after the first character cuts the name. For "山田字中", 字 is at index 2 and 田 is
		// not 大 or 小, so strLongRet becomes "山田". A 字 at index 0, or no 字 at all, goes to the else
		// branch and keeps the whole element.
		if (intChr > 0)
		{
			//[‐大字‐]
			if ("大小".IndexOf(lst所在地[0].Substring(intChr - 1, 1)) >= 0)
			{
				// Steps back over a 大 or 小 so that 大字 or 小字 is cut as a whole. For "北町大字東", 字 is
				// at 3 and 大 at 2, so the result is "北町".
				intChr--;
			}

			if (intChr > 0)
			{
				strLongRet = lst所在地[0].Substring(0, intChr);
			}
			else
			{
				// When 大字 or 小字 opens the text, intChr falls to 0 and the whole first element is
				// kept, for example "大字山田".
				strLongRet = lst所在地[0];
			}

			strMachi = strLongRet;
		}
		else
		{
			//字なし相生町などに対応
			strLongRet = lst所在地[0];
			strMachi = strLongRet;
		}
		//丁目まで
		if (intCnt >= 2)
		{
			//1丁目などを指定
			if ((lst所在地[1]).IndexOf("丁") > 0)
			{
				// Trace for "相生町１丁目２３": the elements are 相生町, １丁目 and ２３. The method returns "相生町"
				// and sets strLongRet to "相生町１丁目".
				strLongRet = lst所在地[0] + lst所在地[1];
			}
		}

		return strMachi;
	}

	/// <summary>
	/// 所在地番を分割
	/// </summary>
	/// <param name="strBuf"></param>
	/// <param name="lstRet"></param>
	/// <returns></returns>
	public static int 共通_所在地番分割(string strBuf, ref List<string> lstRet)
	{
		string strMoji;
		bool BlnNumFlg;
		bool BlnKanizi;
		string strBuff = "";

		BlnNumFlg = false;
		// Only the ends are trimmed. Parts are appended to lstRet as passed in, and the return
		// value is the list's total count, so input of only spaces adds nothing.
		strBuf = strBuf.Trim();

		BlnKanizi = false;
		// Walks one character at a time. BlnNumFlg records whether the pending buffer is a digit
		// run. A switch between digit and non-digit normally closes the buffer as one part.
		for (int intLen = 0; intLen < strBuf.Length; intLen++)
		{
			strMoji = strBuf.Substring(intLen, 1);
			// Only full-width digits and the kanji 一 to 九 count as digits. Half-width digits and 十
			// are treated as text.
			if ("１２３４５６７８９０一二三四五六七八九".IndexOf(strMoji) >= 0)
			{
				BlnKanizi = true;
			}
			else
			{
				BlnKanizi = false;
			}


			if (BlnNumFlg != BlnKanizi)
			{
				// A 丁 right after digits stays in the same buffer, so "１丁目" ends up as one
				// element.
				if ((BlnKanizi == false) && (strMoji == "丁"))
				{
					BlnNumFlg = false;
				}
				else if ((BlnKanizi == false) && (strMoji == "条"))
				{
					//条のみ しかも直前が数値の場合
					if (lstRet.Count > 0)
					{
						// A 条 after digits takes back the previous element and puts it in front of
						// the buffer. The preceding text and the "N条" then form one element. This
						// happens only when the list already has an element.
						strBuff = lstRet[lstRet.Count - 1] + strBuff;
						lstRet.RemoveAt(lstRet.Count - 1);
						BlnNumFlg = false;
					}
				}
				else if ((BlnKanizi == false) && (clsCmnFunc.IsNumeric(strBuff) == false))
				{
					//1の１００なら   という対応
					BlnNumFlg = false;
					// When the pending digits fail clsCmnFunc.IsNumeric, they are rejoined to the
					// previous element instead of becoming a separate part.
					if (lstRet.Count > 0)
					{
						strBuff = lstRet[lstRet.Count - 1] + strBuff;
						lstRet.RemoveAt(lstRet.Count - 1);
					}
				}
				else
				{
					// A plain switch: a non-empty buffer is trimmed, stored, and a new part
					// starts.
					BlnNumFlg = BlnKanizi;
					if (strBuff != "")
					{
						lstRet.Add(strBuff.Trim());
						BlnNumFlg = BlnKanizi;
						strBuff = "";
					}
				}
			}
			// The current character is appended after the decision above, so it either starts the
			// new buffer or extends the current one.
			strBuff = strBuff + strMoji;
		}

		// Flushes the last part, which no switch has closed.
		if (strBuff != "")
			lstRet.Add(strBuff.Trim());

		return lstRet.Count;
	}

	/// <summary>
	/// 日付を番号から "YYYY/MM/DD" 形式で表示日付を取得
	/// </summary>
	/// <param name="objTarget"></param>
	/// <returns></returns>
	public static string 共通_日付変換日付型(object objTarget)
	{
		return clsCmnFunc.NumToDateString(clsCmnFunc.CLng(objTarget), "yyyy/MM/dd");
	}

	/// <summary>
	/// テキストボックスの内容を入れ替え
	/// </summary>
	/// <param name="txtFrom"></param>
	/// <param name="txtTo"></param>
	/// <param name="strProperty"></param>
	public static void 共通_Text入替(ref uclExTextBox txtFrom, ref uclExTextBox txtTo, string strProperty)
	{
		// Both values are read before either write, so neither is lost. strProperty must name a
		// public instance property that both controls can read and write. Otherwise GetProperty
		// returns null and the call throws.
		object objFrom = txtFrom.GetType().GetProperty(strProperty).GetValue(txtFrom);
		object objTo = txtTo.GetType().GetProperty(strProperty).GetValue(txtTo);

		txtFrom.GetType().GetProperty(strProperty).SetValue(txtFrom, objTo);
		txtTo.GetType().GetProperty(strProperty).SetValue(txtTo, objFrom);
	}

	/// <summary>
	/// "((SQLSTR >= MinValue) And (SQLSTR <= MaxValue))" 形式のSQL文を作成
	/// </summary>
	/// <param name="strFieldName"></param>
	/// <param name="objMinValue"></param>
	/// <param name="objMaxValue"></param>
	/// <returns></returns>
	public static string CmnCreateBetweenWhereSQL(string strFieldName, object objMinValue, object objMaxValue)
	{
		return CmnCreateBetweenWhereSQL(strFieldName, objMinValue, objMaxValue, false);
	}

	/// <summary>
	/// "((SQLSTR >= MinValue) And (SQLSTR <= MaxValue))" 形式のSQL文を作成
	/// </summary>
	/// <param name="strFieldName"></param>
	/// <param name="objMinValue"></param>
	/// <param name="objMaxValue"></param>
	/// <param name="blnDateFlag"></param>
	/// <returns></returns>
	public static string CmnCreateBetweenWhereSQL(string strFieldName, object objMinValue, object objMaxValue, bool blnDateFlag)
	{
		string strSQL;
		string strTmp;
		string strChar = "";

		//日付を# #でくくる
		if (blnDateFlag)
		{
			// Jet/Access SQL wraps date literals in # characters.
			strChar = "#";
		}

		strSQL = "";

		// The upper bound is built first. A valid lower bound is then joined in front of it with
		// AND, giving for example "(価格 >=100)" and "(価格 <=200)". If neither value passes the
		// check, the result is an empty string.
		if (clsCmnFunc.CheckValueCorrect(objMaxValue, !blnDateFlag, blnDateFlag))
		{
			strSQL = "(" + strFieldName + " <=" + strChar + objMaxValue.ToString() + strChar + ")";
		}
		if (clsCmnFunc.CheckValueCorrect(objMinValue, !blnDateFlag, blnDateFlag))
		{
			strTmp = "(" + strFieldName + " >=" + strChar + objMinValue.ToString() + strChar + ")";
			strSQL = "(" + clsCmnFunc.StringCombine(strTmp, strSQL, "AND") + ")";
		}

		return strSQL;
	}

	/// <summary>
	/// TwipをPixelに変換
	/// </summary>
	/// <param name="inpTwip"></param>
	/// <returns></returns>
	public static int TwipToPixel(int inpTwip)
	{
		int intPixelPerInch;

		// Uses the horizontal DPI of the screen device context for both directions.
		intPixelPerInch = GetDeviceCaps(Graphics.FromHwnd(IntPtr.Zero).GetHdc(), LOGPIXELSX);

		// Integer division. At 96 DPI, 1440/96 = 15, so 300 twips becomes 20 pixels. At 100 DPI
		// the factor truncates to 14.
		return clsCmnFunc.CInt(inpTwip / (1440 / intPixelPerInch));
	}

	/// <summary>
	///     PixelをTwipに変換
	/// </summary>
	/// <param name="inpPixel"></param>
	/// <returns></returns>
	public static int PixelToTwip(int inpPixel)
	{
		int intPixelPerInch;

		intPixelPerInch = GetDeviceCaps(Graphics.FromHwnd(IntPtr.Zero).GetHdc(), LOGPIXELSX);

		return clsCmnFunc.CInt(inpPixel * (1440 / intPixelPerInch));
	}

	/// <summary>
	/// 初期設定テーブルあるいは、レジストリを更新する
	/// </summary>
	/// <param name="dbsTarget"></param>
	/// <param name="inFrmName"></param>
	/// <param name="inLeft"></param>
	/// <param name="inTop"></param>
	/// <param name="inHeight"></param>
	/// <param name="inWidth"></param>
	/// <param name="bolSaveFlg"></param>
	/// <returns></returns>
	public static bool Update画面配置(clsDatabase dbsTarget, string inFrmName, int inLeft, int inTop, int inHeight, int inWidth, bool bolSaveFlg)
	{
		bool blnUpdate_画面配置 = false;
		try
		{
			// Single quotes are doubled so the name can sit inside a SQL string literal. A null
			// name becomes an empty string.
			string strFrmName = (inFrmName ?? "").Replace("'", "''");

			//SQL文を作成
			string SQL = "SELECT * FROM tbl画面配置  WHERE 画面名='" + strFrmName + "';";
			clsRecordset rstMaster = dbsTarget.OpenRecordset(SQL);

			// The row must already exist. A missing row shows a warning and returns false without
			// running the UPDATE.
			if (rstMaster.Count == 0)
			{
				MessageBox.Show("該当レコードがありません。", "システムエラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				rstMaster.Close();
				return false;
			}
			rstMaster.Close();

			SQL = "UPDATE  tbl画面配置 SET [Left]=" + inLeft.ToString() + ",[Top]=" + inTop.ToString() + ",[Height]=" + inHeight.ToString() + ",[Width]=" + inWidth.ToString();
			// bool.ToString writes True or False into the statement.
			SQL = SQL + ",[SaveFlag]=" + bolSaveFlg.ToString();
			SQL = SQL + " WHERE 画面名='" + strFrmName + "';";
			dbsTarget.Execute(SQL);

			blnUpdate_画面配置 = true;

			return blnUpdate_画面配置;
		}
		catch (Exception ex)
		{
			// Any exception, from opening the recordset or from Execute, shows its message and
			// returns false. True is returned only after Execute completes.
			MessageBox.Show("例外メッセージ" + ex.Message, "システムエラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			return blnUpdate_画面配置;
		}
	}



	/// <summary>
	/// 種別のチェック(11以上35以下はダメ)
	/// </summary>
	/// <param name="varValue"></param>
	/// <returns></returns>
	public static bool 共通_種別チェック(object varValue)
	{
		bool check_種別 = true;

		// Both ends are inclusive: 10 and 36 pass, and every value from 11 to 35 fails.
		if (clsCmnFunc.CInt(varValue) >= 11 && clsCmnFunc.CInt(varValue) <= 35)
		{
			check_種別 = false;
		}

		return check_種別;
	}

	/// <summary>
	/// 方位を記号から文章に変換
	/// </summary>
	/// <param name="strCode"></param>
	/// <returns></returns>
	public static string 共通_Get方位(string strCode)
	{

		switch (strCode)
		{
			// "0" and any unlisted code both give an empty string.
			case "0":
				return "";
			case "1":
				return "東";
			case "2":
				return "南";
			case "3":
				return "西";
			case "4":
				return "北";
			case "5":
				return "南東";
			case "6":
				return "南西";
			case "7":
				return "北西";
			case "8":
				return "北東";
			default:
				return "";
		}


	}

	/// <summary>
	/// 道路種別記号から文章に
	/// </summary>
	/// <param name="strCode"></param>
	/// <returns></returns>
	public static string 共通_Get道路種別(string strCode)
	{
		switch (strCode)
		{
			// Accepts both a one-digit and a two-digit code set. For example, "1" and "10" both
			// give 国道. Unlisted codes give an empty string.
			case "1":
				return "国道";
			case "2":
				return "都道府県道";
			case "3":
				return "市町村道";
			case "4":
				return "私道";
			case "5":
				return "その他";
			case "00":
				return "道路";
			case "10":
				return "国道";
			case "21":
				return "都道";
			case "22":
				return "道道";
			case "23":
				return "府道";
			case "24":
				return "県道";
			case "31":
				return "市道";
			case "32":
				return "区道";
			case "33":
				return "町道";
			case "34":
				return "村道";
			case "40":
				return "私道";
			case "51":
				return "農道";
			case "52":
				return "林道";
			case "60":
				return "区画街路";
			case "99":
				return "その他";
			default:
				return "";
		}

	}


	/// <summary>
	/// 近接区分コードから文章に変換
	/// </summary>
	/// <param name="strCode"></param>
	/// <returns></returns>
	public static string 共通_Get近接区分(string strCode)
	{
		switch (strCode)
		{
			case "0":
				return "その他";
			case "1":
				return "近接";
			case "2":
				return "接面";
			case "3":
				return "駅前広場接面";
			default:
				return "";
		}

	}

	/// <summary>
	/// 水道記号から文章に変換
	/// </summary>
	/// <param name="strCode"></param>
	/// <returns></returns>
	public static string 共通_Get水道_事例(string strCode)
	{
		switch (strCode)
		{
			case "0":
				return "無";
			case "1":
				return "水道";
			case "2":
				return "専用水道";
			case "3":
				return "引込可";
			default:
				return "";

		}
	}

	/// <summary>
	/// ガス記号から文章に変換
	/// </summary>
	/// <param name="strCode"></param>
	/// <returns></returns>
	public static string 共通_Getガス_事例(string strCode)
	{
		switch (strCode)
		{
			case "0":
				return "無";
			case "1":
				return "有";
			case "3":
				return "引込可";
			default:
				return "";
		}

	}

	/// <summary>
	/// 下水記号から文章に変換
	/// </summary>
	/// <param name="strCode"></param>
	/// <returns></returns>
	public static string 共通_Get下水_事例(string strCode)
	{
		switch (strCode)
		{
			case "0":
				return "無";
			case "1":
				return "処理区域内";
			case "2":
				return "処理区域外";
			default:
				return "";

		}

	}

	/// <summary>
	/// 用途地域記号から文章に変換
	/// </summary>
	/// <param name="strCode"></param>
	/// <param name="bln省略"></param>
	/// <returns></returns>
	public static string 共通_Get用途地域(string strCode, bool bln省略 = false)
	{
		switch (strCode)
		{
			// Takes either the two-digit code or the short label. bln省略 chooses the short label,
			// so passing "近商" with true returns it unchanged.
			case "04":
			case "近商":
				return bln省略 ? "近商" : "近隣商業地域";
			case "05":
			case "商業":
				return bln省略 ? "商業" : "商業地域";
			case "06":
			case "工専":
				return bln省略 ? "工専" : "工業専用地域";
			case "工業":
			case "07":
				return bln省略 ? "工業" : "工業地域";
			case "08":
			case "準工":
				return bln省略 ? "準工" : "準工業地域";
			case "11":
			case "１低専":
				return bln省略 ? "１低専" : "第１種低層住居専用地域";
			case "12":
			case "２低専":
				return bln省略 ? "２低専" : "第２種低層住居専用地域";
			case "13":
			case "１中専":
				return bln省略 ? "１中専" : "第１種中高層住居専用地域";
			case "14":
			case "２中専":
				return bln省略 ? "２中専" : "第２種中高層住居専用地域";
			case "15":
			case "１住居":
				return bln省略 ? "１住居" : "第１種住居地域";
			case "16":
			case "２住居":
				return bln省略 ? "２住居" : "第２種住居地域";
			case "17":
			case "準住居":
				return bln省略 ? "準住居" : "準住居地域";
			case "18":
			case "田園住":
				return bln省略 ? "田園住" : "田園住居地域";
			default:
				return "";
		}


	}


	/// <summary>
	/// 当事者属性記号から文章に変換
	/// </summary>
	/// <param name="strCode"></param>
	/// <returns></returns>
	public static string 共通_Get取引当事者(object strCode)
	{


		// The as cast gives null for any non-string argument, such as a boxed integer 1. That case
		// falls through to the empty default.
		switch (strCode as string)
		{
			case "1":
				return "個人";
			case "2":
				return "法人";
			case "3":
				return "不動産業者";
			case "4":
				return "公共団体等";
			default:
				return "";

		}

	}
	#endregion 共通関数
}
