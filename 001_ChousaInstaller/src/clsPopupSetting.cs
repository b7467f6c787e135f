/*
 * Builds the list of items a map popup shows from the flag columns of tbl地図ポップアップ設定 in the temp
 * database, and exposes that list by count (Max) and by index. SetSetting and SetKZSetting each
 * clear the list and then walk the columns of the current record. A column adds one item when its
 * value converts to true and the switch for strKind knows its name; the item carries a label,
 * field name, table index, number format and unit. SetSetting sorts the finished list by
 * intSortNum, while SetKZSetting keeps column order. The list starts empty and is rebuilt by each
 * call.
 */
using System.Collections.Generic;
using System.Linq;

// ポップアップの設定値取得クラス
public class clsPopupSetting
{
	// ポップアップ設定
	protected List<udtPopupItem> udtItems = new List<udtPopupItem>();

	// 件数
	public int Max
	{
		get
		{
			return udtItems.Count;
		}
	}

	/// <summary>
	/// Indexes straight into the list, so an index outside 0..Max-1 throws
	/// ArgumentOutOfRangeException.
	/// </summary>
	public udtPopupItem this[int intIndex]
	{
		get
		{
			return udtItems[intIndex];
		}
	}

	// ポップアップ設定値を取得
	public void SetSetting(string strKind)
	{
		// blnFlg and udtItem are declared once and reused for every column; blnFlg is set to true
		// again for each checked column and cleared by any case that must add nothing.
		bool blnFlg = false;
		udtPopupItem udtItem;
		udtItem = new udtPopupItem();


		// Clearing comes before the database is opened, so a failed open returns with Max at 0
		// instead of leaving items from an earlier call.
		udtItems.Clear();

		clsDatabase cDB = new clsDatabase();
		if (!cDB.OpenDB(clsGlobalMod.TempDBFName))
		{
			return;
		}

		clsRecordset cRs = cDB.OpenRecordset("tbl地図ポップアップ設定");
		if (cRs.Count > 0)
		{
			// Only the record the recordset is on after opening is read, one column at a time by
			// position, so the list follows the table's column order before sorting.
			for (int intIndex = 0; intIndex < cRs.Fields.Count; intIndex++)
			{
				// A column takes part only if CBln turns its value into true; the column name then
				// chooses the item, and a true column with an unknown name still adds nothing
				// because the default case clears blnFlg.
				if (clsCmnFunc.CBln(cRs[intIndex]))
				{
					blnFlg = true;
					// The known kinds are 宅地, 見込, 林地 and 賃貸; any other strKind falls to the
					// default case and leaves the list empty.
					switch (strKind)
					{
						case "宅地":
							// In the 宅地 branch each item gets its own intSortNum from 0 to 18,
							// which fixes the popup order whatever the column order in the table;
							// for example 地積表示 (14) sorts after 事例駅距離表示 (13).
							switch (cRs.Fields[intIndex].ColumnName)
							{
								case "整理番号表示":
									// strDataName is the label printed before the value,
									// strFldName names the field the value is read from, and
									// intTblIndex (0, 1 or 2) travels with it to say which table
									// holds that field.
									udtItem.strDataName = "\u3000\u3000整理番号：";
									udtItem.intTblIndex = 0;
									udtItem.strFldName = "整理番号";
									udtItem.strFormat = "";
									udtItem.strUnit = "";
									udtItem.intSortNum = 0;
									break;
								case "事例所在地表示":
									udtItem.strDataName = "";
									udtItem.intTblIndex = 0;
									udtItem.strFldName = "所在地";
									udtItem.strFormat = "";
									udtItem.strUnit = "";
									udtItem.intSortNum = 1;
									break;
								case "事例地番表示":
									udtItem.strDataName = "\u3000地番：";
									udtItem.intTblIndex = 0;
									udtItem.strFldName = "地番";
									udtItem.strFormat = "";
									udtItem.strUnit = "";
									udtItem.intSortNum = 2;
									break;
								case "取引価格表示":
									udtItem.strDataName = "\u3000\u3000取引価格：";
									udtItem.intTblIndex = 1;
									udtItem.strFldName = "取引価格";
									// strFormat is a .NET custom numeric format: "#,##0" would
									// show 123456 as 123,456, and "0.0" would show 12.34 as 12.3;
									// an empty string leaves the value unformatted.
									udtItem.strFormat = "#,##0";
									udtItem.strUnit = "円/㎡";
									udtItem.intSortNum = 3;
									break;
								case "推定価格表示":
									udtItem.strDataName = "\u3000\u3000推定価格：";
									udtItem.intTblIndex = 1;
									udtItem.strFldName = "推定価格";
									udtItem.strFormat = "#,##0";
									udtItem.strUnit = "円/㎡";
									udtItem.intSortNum = 4;
									break;
								case "路線価表示":
									udtItem.strDataName = "\u3000路線価(相)：";
									udtItem.intTblIndex = 0;
									udtItem.strFldName = "相続税路線価１";
									udtItem.strFormat = "#,##0";
									udtItem.strUnit = "円/㎡";
									udtItem.intSortNum = 5;
									break;
								case "固定路線価表示":
									udtItem.strDataName = "\u3000路線価(固)：";
									udtItem.intTblIndex = 2;
									udtItem.strFldName = "固定路線価";
									udtItem.strFormat = "#,##0";
									udtItem.strUnit = "円/㎡";
									udtItem.intSortNum = 6;
									break;
								case "土地種別表示":
									udtItem.strDataName = "\u3000\u3000土地種別：";
									udtItem.intTblIndex = 0;
									udtItem.strFldName = "土地種別";
									udtItem.strUnit = "";
									udtItem.strFormat = "";
									udtItem.intSortNum = 7;
									break;
								case "類型表示":
									udtItem.strDataName = "\u3000\u3000類\u3000\u3000型：";
									udtItem.intTblIndex = 1;
									udtItem.strFldName = "類型名";
									udtItem.strUnit = "";
									udtItem.strFormat = "";
									udtItem.intSortNum = 8;
									break;
								case "事例取引時点表示":
									udtItem.strDataName = "\u3000\u3000取引時点：";
									udtItem.intTblIndex = 2;
									udtItem.strFldName = "取引時点";
									udtItem.strFormat = "";
									udtItem.strUnit = "";
									udtItem.intSortNum = 9;
									break;
								case "事情補正表示":
									udtItem.strDataName = "\u3000\u3000事情補正：";
									udtItem.intTblIndex = 0;
									udtItem.strFldName = "事情補正";
									udtItem.strFormat = "";
									udtItem.strUnit = "";
									udtItem.intSortNum = 10;
									break;
								case "事例取引当事者表示":
									udtItem.strDataName = "\u3000取引当事者：";
									udtItem.intTblIndex = 0;
									udtItem.strFldName = "買主";
									udtItem.strFormat = "";
									udtItem.strUnit = "";
									udtItem.intSortNum = 11;
									break;
								case "幅員表示":
									udtItem.strDataName = "\u3000\u3000前面道路：";
									udtItem.intTblIndex = 0;
									udtItem.strFldName = "前面道路幅員";
									udtItem.strFormat = "0.0";
									udtItem.strUnit = "ｍ";
									udtItem.intSortNum = 12;
									break;
								case "事例駅距離表示":
									udtItem.strDataName = "\u3000\u3000駅 距 離：";
									udtItem.intTblIndex = 0;
									udtItem.strFldName = "最寄駅道路距離";
									udtItem.strFormat = "0";
									udtItem.strUnit = "ｍ";
									udtItem.intSortNum = 13;
									break;
								case "地積表示":
									udtItem.strDataName = "\u3000\u3000地\u3000\u3000積：";
									udtItem.intTblIndex = 1;
									udtItem.strFldName = "地積";
									udtItem.strFormat = "#,##0.00";
									udtItem.strUnit = "㎡";
									udtItem.intSortNum = 14;
									break;
								case "事例用途地域表示":
									udtItem.strDataName = "\u3000\u3000用途地域：";
									udtItem.intTblIndex = 0;
									udtItem.strFldName = "用途地域";
									udtItem.strFormat = "";
									udtItem.strUnit = "";
									udtItem.intSortNum = 15;
									break;
								case "事例建ぺい容積表示":
									udtItem.strDataName = "建蔽容積(基)：";
									udtItem.intTblIndex = 0;
									udtItem.strFldName = "建ぺい率基準";
									udtItem.strFormat = "0";
									udtItem.strUnit = "％";
									udtItem.intSortNum = 16;
									break;
								case "採用有無表示":
									// 採用有無表示 and 採用標準地番号表示 exclude each other through
									// clsGlobalMod.ExecMode: in "地図表示" mode only the
									// standard-point number can appear, and in every other mode
									// only the adopted flag.
									if (clsGlobalMod.ExecMode != "地図表示")
									{
										udtItem.strDataName = "\u3000\u3000採 用 済：";
										udtItem.intTblIndex = 2;
										udtItem.strFldName = "採用済";
										udtItem.strUnit = "";
										udtItem.strFormat = "";
										udtItem.intSortNum = 17;
									}
									else
									{
										blnFlg = false;
									}
									break;
								case "採用標準地番号表示":
									if (clsGlobalMod.ExecMode == "地図表示")
									{
										udtItem.strDataName = "\u3000採用標準地：";
										udtItem.intTblIndex = 2;
										udtItem.strFldName = "採用標準地番号";
										udtItem.strFormat = "";
										udtItem.strUnit = "";
										udtItem.intSortNum = 18;
									}
									else
									{
										blnFlg = false;
									}
									break;
								default:
									blnFlg = false;
									break;
							}
							break;
						case "見込":
							// The 見込 cases never set intSortNum, so all their items share one key
							// and the later OrderBy leaves them in column order.
							switch (cRs.Fields[intIndex].ColumnName)
							{
								case "幅員表示":
									udtItem.strDataName = "\u3000幅 \u3000員 ：";
									udtItem.intTblIndex = 0;
									udtItem.strFldName = "前面道路幅員";
									udtItem.strUnit = "ｍ";
									udtItem.strFormat = "0.0";
									break;
								case "推定価格表示":
									udtItem.strDataName = "\u3000推定価格：";
									udtItem.intTblIndex = 1;
									udtItem.strFldName = "推定価格";
									udtItem.strFormat = "#,##0";
									udtItem.strUnit = "円/㎡";
									break;
								case "取引価格表示":
									udtItem.strDataName = "\u3000取引価格：";
									udtItem.intTblIndex = 1;
									udtItem.strFldName = "取引価格";
									udtItem.strFormat = "#,##0";
									udtItem.strUnit = "円/㎡";
									break;
								case "路線価表示":
									udtItem.strDataName = "路線価(相)：";
									udtItem.intTblIndex = 0;
									udtItem.strFldName = "相続税路線価１";
									udtItem.strFormat = "#,##0";
									udtItem.strUnit = "円/㎡";
									break;
								case "土地種別表示":
									udtItem.strDataName = "\u3000土地種別：";
									udtItem.intTblIndex = 0;
									udtItem.strFldName = "土地種別";
									udtItem.strUnit = "";
									udtItem.strFormat = "";
									break;
								case "類型表示":
									udtItem.strDataName = "\u3000類 \u3000型 ：";
									udtItem.intTblIndex = 1;
									udtItem.strFldName = "類型名";
									udtItem.strUnit = "";
									udtItem.strFormat = "";
									break;
								case "地積表示":
									udtItem.strDataName = "\u3000地 \u3000積 ：";
									udtItem.intTblIndex = 1;
									udtItem.strFldName = "地積";
									udtItem.strFormat = "#,##0.00";
									udtItem.strUnit = "㎡";
									break;
								case "採用有無表示":
									if (clsGlobalMod.ExecMode != "地図表示")
									{
										udtItem.strDataName = "\u3000採 用 済：";
										udtItem.intTblIndex = 2;
										udtItem.strFldName = "採用済";
										udtItem.strUnit = "";
										udtItem.strFormat = "";
									}
									else
									{
										blnFlg = false;
									}
									break;
								default:
									blnFlg = false;
									break;
							}
							break;
						case "林地":
							switch (cRs.Fields[intIndex].ColumnName)
							{
								case "林地推定価格表示":
									udtItem.strDataName = "推定価格：";
									udtItem.intTblIndex = 1;
									udtItem.strFldName = "推定価格";
									udtItem.strFormat = "#,##0";
									// Both 林地 prices take their unit from clsGlobalMod.林地単位 as it
									// stands at the time of the call, instead of the fixed 円/㎡
									// used by the other kinds.
									udtItem.strUnit = clsGlobalMod.林地単位;
									break;
								case "林地取引価格表示":
									udtItem.strDataName = "取引価格：";
									udtItem.intTblIndex = 1;
									udtItem.strFldName = "取引価格";
									udtItem.strFormat = "#,##0";
									udtItem.strUnit = clsGlobalMod.林地単位;
									break;
								case "林地取引時点表示":
									udtItem.strDataName = "取引時点：";
									udtItem.intTblIndex = 0;
									udtItem.strFldName = "取引時点";
									udtItem.strFormat = "";
									udtItem.strUnit = "";
									break;
								case "林地類型区分表示":
									udtItem.strDataName = "\u3000類 型 ：";
									udtItem.intTblIndex = 1;
									udtItem.strFldName = "類型名";
									udtItem.strUnit = "";
									udtItem.strFormat = "";
									break;
								case "林地地積表示":
									udtItem.strDataName = "\u3000地 積 ：";
									udtItem.intTblIndex = 1;
									udtItem.strFldName = "地積";
									udtItem.strFormat = "#,##0.00";
									udtItem.strUnit = "㎡";
									break;
								case "林地採用有無表示":
									// As in the other kinds, the adopted flag is hidden in "地図表示"
									// mode by clearing blnFlg.
									if (clsGlobalMod.ExecMode != "地図表示")
									{
										udtItem.strDataName = "採 用 済：";
										udtItem.intTblIndex = 2;
										udtItem.strFldName = "採用済";
										udtItem.strUnit = "";
										udtItem.strFormat = "";
									}
									else
									{
										blnFlg = false;
									}
									break;
								default:
									blnFlg = false;
									break;
							}
							break;
						case "賃貸":
							switch (cRs.Fields[intIndex].ColumnName)
							{
								// For 賃貸, some labels differ from the fields behind them: the
								// rental date reads 調査年月日 and the contract area reads 現況床延面積.
								case "実質賃料表示":
									udtItem.strDataName = "実質賃料：";
									udtItem.intTblIndex = 0;
									udtItem.strFldName = "実質賃料";
									udtItem.strFormat = "#,##0";
									udtItem.strUnit = "円/㎡";
									break;
								case "支払賃料表示":
									udtItem.strDataName = "支払賃料：";
									udtItem.intTblIndex = 0;
									udtItem.strFldName = "支払賃料";
									udtItem.strFormat = "#,##0";
									udtItem.strUnit = "円/㎡";
									break;
								case "賃貸時点表示":
									udtItem.strDataName = "賃貸時点：";
									udtItem.intTblIndex = 0;
									udtItem.strFldName = "調査年月日";
									udtItem.strFormat = "";
									udtItem.strUnit = "";
									break;
								case "契約面積表示":
									udtItem.strDataName = "契約面積：";
									udtItem.intTblIndex = 0;
									udtItem.strFldName = "現況床延面積";
									udtItem.strFormat = "#,##0.00";
									udtItem.strUnit = "㎡";
									break;
								default:
									blnFlg = false;
									break;
							}
							break;
						default:
							blnFlg = false;
							break;
					}
					// Adding after the switch lets any case that cleared blnFlg drop its column
					// without adding an item.
					if (blnFlg)
					{
						udtItems.Add(udtItem);
					}
				}
			}
			cRs.MoveNext();
		}
		// Enumerable.OrderBy is a stable sort, so items with equal intSortNum keep their column
		// order; the sorted copy replaces the field.
		udtItems = udtItems.OrderBy(p => p.intSortNum).ToList();
		cRs.Close();
		cDB.CloseDB();
	}

	// KZ版のポップアップ設定値を取得
	public void SetKZSetting(string strKind)
	{
		// Runs the same single-record column scan as SetSetting but with the KZ mapping. Only 宅地
		// and 賃貸 are known here, and no intSortNum is set and no sort is done, so items appear in
		// the table's column order.
		bool blnFlg = false;
		udtPopupItem udtItem;
		udtItem = new udtPopupItem();


		// As in SetSetting, clearing first means a failed open leaves no items.
		udtItems.Clear();

		clsDatabase cDB = new clsDatabase();
		if (!cDB.OpenDB(clsGlobalMod.TempDBFName))
		{
			return;
		}

		clsRecordset cRs = cDB.OpenRecordset("tbl地図ポップアップ設定");
		if (cRs.Count > 0)
		{
			for (int intIndex = 0; intIndex < cRs.Fields.Count; intIndex++)
			{
				if (clsCmnFunc.CBln(cRs[intIndex]))
				{
					blnFlg = true;
					switch (strKind)
					{
						case "宅地":
							switch (cRs.Fields[intIndex].ColumnName)
							{
								// Unlike SetSetting, this 宅地 mapping reads 道路幅員 for the road
								// width.
								case "幅員表示":
									udtItem.strDataName = "\u3000幅 \u3000員 ：";
									udtItem.intTblIndex = 0;
									udtItem.strFldName = "道路幅員";
									udtItem.strUnit = "ｍ";
									udtItem.strFormat = "0.0";
									break;
								// The 推定価格表示 flag is shown here as 修正後価格, reading that field
								// instead of 推定価格.
								case "推定価格表示":
									udtItem.strDataName = "修正後価格：";
									udtItem.intTblIndex = 1;
									udtItem.strFldName = "修正後価格";
									udtItem.strFormat = "#,##0";
									udtItem.strUnit = "円/㎡";
									break;
								case "取引価格表示":
									udtItem.strDataName = "\u3000取引価格：";
									udtItem.intTblIndex = 1;
									udtItem.strFldName = "取引価格";
									udtItem.strFormat = "#,##0";
									udtItem.strUnit = "円/㎡";
									break;
								case "路線価表示":
									udtItem.strDataName = "路線価(相)：";
									udtItem.intTblIndex = 0;
									udtItem.strFldName = "相続税路線価１";
									udtItem.strFormat = "#,##0";
									udtItem.strUnit = "円/㎡";
									break;
								case "土地種別表示":
									udtItem.strDataName = "\u3000土地種別：";
									udtItem.intTblIndex = 0;
									udtItem.strFldName = "土地種別";
									udtItem.strUnit = "";
									udtItem.strFormat = "";
									break;
								case "類型表示":
									udtItem.strDataName = "\u3000類 \u3000型 ：";
									udtItem.intTblIndex = 1;
									udtItem.strFldName = "類型名";
									udtItem.strUnit = "";
									udtItem.strFormat = "";
									break;
								case "地積表示":
									udtItem.strDataName = "\u3000地 \u3000積 ：";
									udtItem.intTblIndex = 1;
									udtItem.strFldName = "地積";
									udtItem.strFormat = "#,##0.00";
									udtItem.strUnit = "㎡";
									break;
								// 取引時点表示 exists only in this mapping and reads with table index 1,
								// while SetSetting's 宅地 uses the 事例取引時点表示 column with index 2.
								case "取引時点表示":
									udtItem.strDataName = "\u3000取引時点：";
									udtItem.intTblIndex = 1;
									udtItem.strFldName = "取引時点";
									udtItem.strUnit = "";
									udtItem.strFormat = "";
									break;
								case "採用有無表示":
									// The adopted flag follows the same ExecMode rule as in
									// SetSetting, but this mapping has no standard-point number
									// item for "地図表示" mode.
									if (clsGlobalMod.ExecMode != "地図表示")
									{
										udtItem.strDataName = "\u3000採 用 済：";
										udtItem.intTblIndex = 2;
										udtItem.strFldName = "採用済";
										udtItem.strUnit = "";
										udtItem.strFormat = "";
									}
									else
									{
										blnFlg = false;
									}
									break;
								default:
									blnFlg = false;
									break;
							}
							break;
						case "賃貸":
							switch (cRs.Fields[intIndex].ColumnName)
							{
								case "実質賃料表示":
									udtItem.strDataName = "実質賃料：";
									udtItem.intTblIndex = 0;
									udtItem.strFldName = "実質賃料";
									udtItem.strFormat = "#,##0";
									udtItem.strUnit = "円/㎡";
									break;
								case "支払賃料表示":
									udtItem.strDataName = "支払賃料：";
									udtItem.intTblIndex = 0;
									udtItem.strFldName = "支払賃料";
									udtItem.strFormat = "#,##0";
									udtItem.strUnit = "円/㎡";
									break;
								case "賃貸時点表示":
									udtItem.strDataName = "賃貸時点：";
									udtItem.intTblIndex = 0;
									udtItem.strFldName = "調査年月日";
									udtItem.strFormat = "";
									udtItem.strUnit = "";
									break;
								case "契約面積表示":
									udtItem.strDataName = "契約面積：";
									udtItem.intTblIndex = 0;
									udtItem.strFldName = "現況床延面積";
									udtItem.strFormat = "#,##0.00";
									udtItem.strUnit = "㎡";
									break;
								default:
									blnFlg = false;
									break;
							}
							break;
						default:
							blnFlg = false;
							break;
					}
					if (blnFlg)
					{
						udtItems.Add(udtItem);
					}
				}
			}
			cRs.MoveNext();
		}
		// The recordset and database are closed only on the path where the database opened.
		cRs.Close();
		cDB.CloseDB();
	}
}
