using System.Windows.Forms;
using Microsoft.VisualBasic;

/// <summary>
/// 共通編集
/// </summary>
public static class 共通編集
{
	/// <summary>
	/// 詳細行に使われているか
	/// </summary>
	/// <param name="strTblName"></param>
	/// <param name="strHeader"></param>
	/// <param name="intMax"></param>
	/// <param name="strMark"></param>
	/// <returns></returns>
	public static bool ComEdit_IsDetailsExists(string strTblName, string strHeader, int intMax, string strMark)
	{
		bool blnRet = false;
		clsDatabase dbsTemp = new clsDatabase();

		//テンポラリ          

		if (dbsTemp.OpenDB(clsGlobalMod.TempDBFName) == false)
		{
			// Returns true when the database cannot be opened, so callers treat an unknown state
			// as rows being in use.
			return true;
		}

		clsRecordset rstTemp = dbsTemp.OpenRecordset(strTblName);
		if (rstTemp.Count > 0)
		{
			for (int intTmp = 1; intTmp <= intMax; intTmp++)
			{
				// Column names use full-width digits. For example, header "X" with index 1 reads
				// column "Xコード１".
				if (rstTemp[strHeader + "コード" + Strings.StrConv(intTmp.ToString(), VbStrConv.Wide)].ToString() != "")
				{
					blnRet = true;
					break;
				}
			}
		}

		rstTemp.Close();

		dbsTemp.CloseDB();



		return blnRet;


	}

	/// <summary>
	/// 詳細行をクリアする
	/// </summary>
	/// <param name="strTblName"></param>
	/// <param name="strHeader"></param>
	/// <param name="strMark"></param>
	public static void ComEdit_ClearDetails(string strTblName, string strHeader, string strMark)
	{
		clsDatabase dbsTemp = new clsDatabase();

		// Clears the table in the temporary database, the same one the existence check reads.
		if (dbsTemp.OpenDB(clsGlobalMod.TempDBFName) == false)
		{
			return;
		}

		clsRecordset rstTemp = dbsTemp.OpenRecordset(strTblName);
		if (rstTemp.Count > 0)
		{
			rstTemp.Edit();
			for (int intTmp = 0; intTmp <= rstTemp.Fields.Count - 1; intTmp++)
			{
				// Every column whose name starts with the header is reset: string columns become
				// null and all other types become 0.
				if (clsCmnFunc.LeftString(rstTemp.Fields[intTmp].ColumnName, strHeader.Length) == strHeader)
				{
					if (rstTemp.Fields[intTmp].DataType == typeof(string))
					{
						rstTemp[intTmp] = null;
					}
					else
					{
						rstTemp[intTmp] = 0;
					}
				}

			}

			rstTemp.Update();
		}

		rstTemp.Close();

		dbsTemp.CloseDB();


	}

}
