/*
 * Loads map icon file names from the 運用 table of the data database and serves them through
 * read-only properties, which stay null until SetSetting has read a row. Which columns fill
 * Kijyun, Daihyo and Shitei depends on clsGlobalMod.AppKind. The case icons are one name per slot
 * 0–5, and JireiIcon picks a slot by a one-letter code.
 */
using System;

public class clsIconSetting
{
	private string strKijyun;
	public string Kijyun
	{
		get
		{
			return strKijyun;
		}
	}

	private string strDaihyo;
	public string Daihyo
	{
		get
		{
			return strDaihyo;
		}
	}

	private string strShitei;
	public string Shitei
	{
		get
		{
			return strShitei;
		}
	}

	private string[] strJirei = new string[6];
	/// <summary>
	/// Slot letters: index 0 has no letter, and indexes 1–5 pair the letters a–e with
	/// strJirei[1..5].
	/// </summary>
	private string[] str記号 = new string[] { "", "a", "b", "c", "d", "e" };
	public string[] Jirei
	{
		get
		{
			return strJirei;
		}
	}

	/// <summary>
	/// Compares the lower-cased code with str記号, so "B" returns strJirei[2]; a code that matches no
	/// letter falls back to strJirei[0].
	/// </summary>
	public string JireiIcon(string strCode)
	{
		for (int i = 0; i < str記号.Length; i++)
		{
			if (str記号[i] == strCode.ToLower())
			{
				return strJirei[i];
			}
		}
		return strJirei[0];
	}

	public void SetSetting()
	{
		// 運用テーブルを取得
		clsDatabase cDB = new clsDatabase();
		if (!cDB.OpenDB(clsGlobalMod.DataDBFName))
		{
			return;
		}
		clsRecordset cRs = cDB.OpenRecordset("運用");
		// With no rows, or when the database fails to open, every name keeps its previous value.
		if (cRs.Count > 0)
		{
			if (clsGlobalMod.AppKind == "KK" || clsGlobalMod.AppKind == "KC")
			{
				strKijyun = cRs["対象地アイコン"].ToString();
				if (string.Compare(strKijyun, "") == 0)
				{
					strKijyun = "BlueCircle.png";
				}
				strDaihyo = cRs["代表アイコン"].ToString();
				if (string.Compare(strDaihyo, "") == 0)
				{
					strDaihyo = "RedCircle.png";
				}
				strShitei = cRs["指定アイコン"].ToString();
				if (string.Compare(strShitei, "") == 0)
				{
					strShitei = "BlueTriAngle.png";
				}
			}
			else
			{
				strKijyun = cRs["標準地アイコン"].ToString();
				if (string.Compare(strKijyun, "") == 0)
				{
					strKijyun = "BlueCircle.png";
				}
				strDaihyo = cRs["公示地アイコン"].ToString();
				if (string.Compare(strDaihyo, "") == 0)
				{
					strDaihyo = "RedCircle.png";
				}
				strShitei = cRs["基準地アイコン"].ToString();
				if (string.Compare(strShitei, "") == 0)
				{
					strShitei = "BlueTriAngle.png";
				}
			}
			strJirei[0] = cRs["非採用アイコン"].ToString();
			if (string.Compare(strJirei[0], "") == 0)
			{
				strJirei[0] = "GreenBox.png";
			}
			string str採用 = cRs["採用アイコン"].ToString();
			if (string.Compare(str採用, "") == 0)
			{
				str採用 = "BlueBox.png";
			}
			// Slots 1–5 take the adopted icon name with the slot letter placed before the
			// extension: "BlueBox.png" at i = 3 gives "BlueBoxc.png", and "jireia.gif" at i = 2
			// gives "jireib.gif".
			for (int i = 1; i <= 5; i++)
			{
				if (str採用 == "jireia.gif")
				{
					strJirei[i] = "jirei" + 記号(i) + ".gif";
				}
				else
				{
					if (string.Compare(str採用, "") == 0)
					{
						strJirei[i] = "BlueBox" + 記号(i) + ".png";
					}
					else
					{
						strJirei[i] = System.IO.Path.GetFileNameWithoutExtension(str採用) + str記号[i] + System.IO.Path.GetExtension(str採用);
					}
				}
			}
		}
		cRs.Close();
		cDB.CloseDB();
		string 記号(int i)
		{
			return str記号[i];
		}
	}
}
