/*
 * Keeps the search-condition form's filter check boxes in step with their inputs, checks a rate
 * entry's range, and fills the form's drop-down lists from the data. チェックボックス制御 is called as a
 * handler with the changed control as sender. It sets blnChangeFlag, then ticks the matching 絞込
 * check box when any field in that control's group holds non-empty text or a non-zero number, and
 * clears the box otherwise. テキスト更新 re-runs that check when a combo's text becomes empty. コンボリスト設定
 * loads every list from tbl価格検討印刷選択, so only values present there are offered. It adds grouped
 * entries to some lists, then copies the first combo of each repeated group to its siblings.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

public partial class frm検索条件
{
	/// <summary>
	/// Dispatches on the sender's Name, so a control whose Name is not listed only sets
	/// blnChangeFlag. Each box is recomputed from every field of its group, not just the sender, so
	/// clearing one field leaves the box ticked while another field in the group still has a value.
	/// </summary>
	private void チェックボックス制御(object sender, EventArgs e)
	{
		Control control = (Control)sender;
		blnChangeFlag = true;
		switch (control.Name)
		{
			case "cmb市区町村1":
			case "cmb市区町村2":
			case "cmb市区町村3":
				{
					int num = 0;
					while (true)
					{
						if (num < 3)
						{
							// CompareString returns 0 for equal text and ±1 otherwise, so
							// ToBoolean is true exactly when the combo text is non-empty. The
							// first non-empty combo ends the scan with the box ticked; running
							// past the last index clears it.
							if (Conversions.ToBoolean(Operators.CompareString(cmbCitys[num].Text, "", TextCompare: false)))
							{
								chk絞込市区町村.Checked = true;
								break;
							}
							num++;
							continue;
						}
						chk絞込市区町村.Checked = false;
						break;
					}
					break;
				}
			case "txt所在地番1":
			case "txt所在地番2":
			case "txt所在地番3":
			case "txt所在地番4":
			case "txt所在地番5":
				{
					int num = 0;
					while (true)
					{
						if (num < 5)
						{
							if (Conversions.ToBoolean(Operators.CompareString(Conversions.ToString(txtAddress[num].Text), "", TextCompare: false)))
							{
								chk絞込所在地.Checked = true;
								break;
							}
							num++;
							continue;
						}
						chk絞込所在地.Checked = false;
						break;
					}
					break;
				}
			case "cmb類型":
				// Single-field groups map directly: blank text unticks the box, and any text ticks
				// it.
				if (!Conversions.ToBoolean(Operators.CompareString(cmb類型.Text, "", TextCompare: false)))
				{
					chk絞込類型.Checked = false;
				}
				else
				{
					chk絞込類型.Checked = true;
				}
				break;
			case "cmb最寄駅1":
			case "cmb最寄駅2":
			case "cmb最寄駅3":
			case "txt最寄距離1":
			case "txt最寄距離2":
			case "txt最寄距離3":
				{
					int num = 0;
					while (true)
					{
						if (num < 3)
						{
							// A station row counts if either its name is set or its distance is
							// non-zero. For example, an empty station name with distance 500 still
							// ticks the box.
							if (Conversions.ToBoolean(Operators.CompareString(cmbStations[num].Text, "", TextCompare: false)) || clsCommonFunc.CLng(txtStationDist[num].Value) != 0)
							{
								chk絞込最寄駅.Checked = true;
								break;
							}
							num++;
							continue;
						}
						chk絞込最寄駅.Checked = false;
						break;
					}
					break;
				}
			case "txt推定価格1":
			case "txt推定価格2":
				// A range counts as unset only when both bounds are zero. A single non-zero bound,
				// such as lower 0 and upper 5000, is enough to tick the box.
				if (clsCommonFunc.CLng(txt推定価格1.Value) != 0 || clsCommonFunc.CLng(txt推定価格2.Value) != 0)
				{
					chk絞込推定価格.Checked = true;
				}
				else
				{
					chk絞込推定価格.Checked = false;
				}
				break;
			case "txt幅員1":
			case "txt幅員2":
				if (clsCommonFunc.CDbl(txt幅員1.Value) != 0 || clsCommonFunc.CDbl(txt幅員2.Value) != 0)
				{
					chk絞込幅員.Checked = true;
				}
				else
				{
					chk絞込幅員.Checked = false;
				}
				break;
			case "cmb土地種別1":
			case "cmb土地種別2":
			case "cmb土地種別3":
			case "cmb土地種別4":
			case "cmb土地種別5":
				{
					int num = 0;
					while (true)
					{
						if (num < 5)
						{
							if (Conversions.ToBoolean(Operators.CompareString(cmbKinds[num].Text, "", TextCompare: false)))
							{
								chk絞込土地種別.Checked = true;
								break;
							}
							num++;
							continue;
						}
						chk絞込土地種別.Checked = false;
						break;
					}
					break;
				}
			case "cmb整理番号":
			case "txt整理番号1":
			case "txt整理番号2":
				// The box is cleared only when all three fields are unset: the combo is blank and
				// both numbers are zero. Any value that CLng turns into 0 counts as unset.
				if (!Conversions.ToBoolean(Operators.CompareString(cmb整理番号.Text, "", TextCompare: false)) && clsCommonFunc.CLng(txt整理番号1.Text) == 0 && clsCommonFunc.CLng(txt整理番号2.Text) == 0)
				{
					chk絞込整理番号.Checked = false;
				}
				else
				{
					chk絞込整理番号.Checked = true;
				}
				break;
			case "cmb事例番号":
			case "txt事例番号1":
			case "txt事例番号2":
				if (!Conversions.ToBoolean(Operators.CompareString(cmb事例番号.Text, "", TextCompare: false)) && clsCommonFunc.CLng(txt事例番号1.Text) == 0 && clsCommonFunc.CLng(txt事例番号2.Text) == 0)
				{
					chk絞込事例番号.Checked = false;
				}
				else
				{
					chk絞込事例番号.Checked = true;
				}
				break;
			case "txt調査日1":
			case "txt調査日2":
				{
					// Date ranges are judged on raw text alone, so a non-empty bound ticks the box
					// whether or not it parses as a date.
					if (!Conversions.ToBoolean(Operators.CompareString(Conversions.ToString(txt調査日1.Text), "", TextCompare: false)) && !Conversions.ToBoolean(Operators.CompareString(Conversions.ToString(txt調査日2.Text), "", TextCompare: false)))
					{
						chk絞込調査日.Checked = false;
					}
					else
					{
						chk絞込調査日.Checked = true;
					}
					break;
				}
			case "txt取引時点1":
			case "txt取引時点2":
				if (!Conversions.ToBoolean(Operators.CompareString(Conversions.ToString(txt取引時点1.Text), "", TextCompare: false)) && !Conversions.ToBoolean(Operators.CompareString(Conversions.ToString(txt取引時点2.Text), "", TextCompare: false)))
				{
					chk絞込取引時点.Checked = false;
				}
				else
				{
					chk絞込取引時点.Checked = true;
				}
				break;
			case "cmb区域区分":
				if (!Conversions.ToBoolean(Operators.CompareString(cmb区域区分.Text, "", TextCompare: false)))
				{
					chk絞込区域区分.Checked = false;
				}
				else
				{
					chk絞込区域区分.Checked = true;
				}
				break;
			case "cmb用途地域1":
			case "cmb用途地域2":
			case "cmb用途地域3":
				{
					int num = 0;
					while (true)
					{
						if (num < 3)
						{
							if (Conversions.ToBoolean(Operators.CompareString(cmbAreas[num].Text, "", TextCompare: false)))
							{
								chk絞込用途地域.Checked = true;
								break;
							}
							num++;
							continue;
						}
						chk絞込用途地域.Checked = false;
						break;
					}
					break;
				}
			case "txt地目":
				if (!Conversions.ToBoolean(Operators.CompareString(txt地目.Text, "", TextCompare: false)))
				{
					chk絞込地目.Checked = false;
				}
				else
				{
					chk絞込地目.Checked = true;
				}
				break;
			case "txt地積1":
			case "txt地積2":
				if (clsCommonFunc.CDbl(txt地積1.Value) != 0 || clsCommonFunc.CDbl(txt地積2.Value) != 0)
				{
					chk絞込地積.Checked = true;
				}
				else
				{
					chk絞込地積.Checked = false;
				}
				break;
			case "cmb公共施設名":
			case "txt公共施設距離":
				// Facility name and distance act as one condition, and either being set ticks the
				// box.
				if (!Conversions.ToBoolean(Operators.CompareString(cmb公共施設名.Text, "", TextCompare: false)) && clsCommonFunc.CLng(txt公共施設距離.Value) == 0)
				{
					chk絞込公共施設.Checked = false;
				}
				else
				{
					chk絞込公共施設.Checked = true;
				}
				break;
			case "cmbその他施設名":
			case "txtその他施設距離":
				if (!Conversions.ToBoolean(Operators.CompareString(cmbその他施設名.Text, "", TextCompare: false)) && clsCommonFunc.CLng(txtその他施設距離.Value) == 0)
				{
					chk絞込その他施設.Checked = false;
				}
				else
				{
					chk絞込その他施設.Checked = true;
				}
				break;
			case "txt総額1":
			case "txt総額2":
				if (clsCommonFunc.CLng(txt総額1.Value) != 0 || clsCommonFunc.CLng(txt総額2.Value) != 0)
				{
					chk絞込総額.Checked = true;
				}
				else
				{
					chk絞込総額.Checked = false;
				}
				break;
			case "txt土地価格1":
			case "txt土地価格2":
				if (clsCommonFunc.CLng(txt土地価格1.Value) != 0 || clsCommonFunc.CLng(txt土地価格2.Value) != 0)
				{
					chk絞込土地価格.Checked = true;
				}
				else
				{
					chk絞込土地価格.Checked = false;
				}
				break;
			case "txt建物価格1":
			case "txt建物価格2":
				if (clsCommonFunc.CLng(txt建物価格1.Value) != 0 || clsCommonFunc.CLng(txt建物価格2.Value) != 0)
				{
					chk絞込建物価格.Checked = true;
				}
				else
				{
					chk絞込建物価格.Checked = false;
				}
				break;
			case "txt取引価格1":
			case "txt取引価格2":
				if (clsCommonFunc.CLng(txt取引価格1.Value) != 0 || clsCommonFunc.CLng(txt取引価格2.Value) != 0)
				{
					chk絞込取引価格.Checked = true;
				}
				else
				{
					chk絞込取引価格.Checked = false;
				}
				break;
			case "cmb売主":
				if (!Conversions.ToBoolean(Operators.CompareString(cmb売主.Text, "", TextCompare: false)))
				{
					chk絞込売主.Checked = false;
				}
				else
				{
					chk絞込売主.Checked = true;
				}
				break;
			case "cmb買主":
				if (!Conversions.ToBoolean(Operators.CompareString(cmb買主.Text, "", TextCompare: false)))
				{
					chk絞込買主.Checked = false;
				}
				else
				{
					chk絞込買主.Checked = true;
				}
				break;
			case "txt指定容積率1":
			case "txt指定容積率2":
				if (clsCommonFunc.CLng(txt指定容積率1.Value) != 0 || clsCommonFunc.CLng(txt指定容積率2.Value) != 0)
				{
					chk絞込指定容積率.Checked = true;
				}
				else
				{
					chk絞込指定容積率.Checked = false;
				}
				break;
			case "txt基準容積率1":
			case "txt基準容積率2":
				if (clsCommonFunc.CLng(txt基準容積率1.Value) != 0 || clsCommonFunc.CLng(txt基準容積率2.Value) != 0)
				{
					chk絞込基準容積率.Checked = true;
				}
				else
				{
					chk絞込基準容積率.Checked = false;
				}
				break;
		}
	}

	private void テキスト更新(object sender, EventArgs e)
	{
		// Only reacts when the combo's text has become empty; non-empty text does nothing here.
		// The sender must be a uclDbComboBox, or the cast throws.
		if (Operators.CompareString(Conversions.ToString(((uclDbComboBox)sender).Text), "", TextCompare: false) == 0)
		{
			チェックボックス制御(sender, e);
		}
	}

	/// <summary>
	/// Any radio toggle counts as a change to the conditions, and the toggled button is taken out
	/// of the tab order.
	/// </summary>
	private void OptCheckedChanged(object sender, EventArgs e)
	{
		((RadioButton)sender).TabStop = false;
		blnChangeFlag = true;
	}

	private void DateItemValidating(object sender, CancelEventArgs e)
	{
	}

	/// <summary>
	/// Validating handler for rate boxes. Empty text is accepted. Otherwise the value must lie
	/// within -99.9 to 999.9 inclusive; for example, 999.9 passes and 1000 is rejected.
	/// </summary>
	private void 補正率入力範囲制御(object sender, CancelEventArgs e)
	{
		uclExTextBox uclExTextBox;
		double num;
		uclExTextBox = (uclExTextBox)sender;
		if (Operators.CompareString(Conversions.ToString(uclExTextBox.Text), "", TextCompare: false) != 0)
		{
			num = clsCommonFunc.CDbl(uclExTextBox.Text);
			checked
			{
				if (num < -99.9 || num > 999.9)
				{
					MessageBox.Show("入力した値が範囲外です。", "メッセージ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					// Cancelling validation keeps focus in the box until the value is corrected or
					// cleared.
					e.Cancel = true;
				}
			}
		}
	}

	/// <summary>
	/// Each combo gets a database name and a display/key SQL over tbl価格検討印刷選択, and RefreshList then
	/// loads its ListDataTable. Where the data holds codes, the query joins a code table, so a
	/// combo lists only values that actually occur.
	/// </summary>
	private void コンボリスト設定()
	{
		clsCode clsCode = new clsCode();
		clsRecordset clsRecordset = new clsRecordset();
		clsCode.SetDB(clsConst.MainDBFName());
		// The join matches both 市区町村コード and 県コード, so equal municipality codes from different
		// prefectures are not paired wrongly. GROUP BY leaves one row per name and code.
		string strSql = "SELECT コード.市区町村名 AS 表示名, コード.コード AS キー FROM tbl価格検討印刷選択 AS データ";
		strSql += " INNER JOIN コード市区町村 AS コード ON(データ.市区町村コード = コード.市区町村コード) AND(データ.県コード = コード.県コード)";
		strSql += " GROUP BY コード.市区町村名, コード.コード ORDER BY コード.コード;";
		cmbCitys[0].DataBaseName = clsConst.MainDBFName();
		cmbCitys[0].RecordSource = strSql;
		cmbCitys[0].RefreshList();
		// Blank and NULL names are filtered out, so the data adds no empty entry.
		strSql = "SELECT DISTINCT 最寄駅駅名 AS 表示名, 最寄駅駅名 AS キー FROM tbl価格検討印刷選択 WHERE (最寄駅駅名 <> '' AND 最寄駅駅名 IS NOT NULL) ORDER BY 最寄駅駅名;";
		cmbStations[0].DataBaseName = clsConst.MainDBFName();
		cmbStations[0].RecordSource = strSql;
		cmbStations[0].RefreshList();
		strSql = "SELECT DISTINCT 整理番号１ AS 表示名, 整理番号１ AS キー FROM tbl価格検討印刷選択 ORDER BY 整理番号１;";
		cmb整理番号.DataBaseName = clsConst.MainDBFName();
		cmb整理番号.RecordSource = strSql;
		cmb整理番号.RefreshList();
		strSql = "SELECT DISTINCT 事例番号１ AS 表示名, 事例番号１ AS キー FROM tbl価格検討印刷選択 WHERE (事例番号１ <> '' AND 事例番号１ IS NOT NULL) ORDER BY 事例番号１;";
		cmb事例番号.DataBaseName = clsConst.MainDBFName();
		cmb事例番号.RecordSource = strSql;
		cmb事例番号.RefreshList();
		// 分類 selects which code family applies: 16 here, 57 for seller and buyer, 52 for type, 51
		// for land kind and 17 for zoning.
		strSql = "SELECT コード.内容 AS 表示名, コード.コード AS キー FROM tbl価格検討印刷選択 AS データ INNER JOIN コード ON データ.区域区分 = コード.コード";
		strSql += " WHERE コード.分類 = 16 GROUP BY コード.内容, コード.コード ORDER BY コード.コード;";
		cmb区域区分.DataBaseName = clsConst.MainDBFName();
		cmb区域区分.RecordSource = strSql;
		cmb区域区分.RefreshList();
		strSql = "SELECT DISTINCT 最寄公共施設名 AS 表示名, 最寄公共施設名 AS キー FROM tbl価格検討印刷選択 WHERE (最寄公共施設名 <> '' AND 最寄公共施設名 IS NOT NULL) ORDER BY 最寄公共施設名;";
		cmb公共施設名.DataBaseName = clsConst.MainDBFName();
		cmb公共施設名.RecordSource = strSql;
		cmb公共施設名.RefreshList();
		strSql = "SELECT DISTINCT 最寄その他施設名 AS 表示名, 最寄その他施設名 AS キー FROM tbl価格検討印刷選択 WHERE (最寄その他施設名 <> '' AND 最寄その他施設名 IS NOT NULL) ORDER BY 最寄その他施設名;";
		cmbその他施設名.DataBaseName = clsConst.MainDBFName();
		cmbその他施設名.RecordSource = strSql;
		cmbその他施設名.RefreshList();
		strSql = "SELECT コード.内容 AS 表示名, コード.コード AS キー FROM tbl価格検討印刷選択 AS データ INNER JOIN コード事例 AS コード ON データ.売主 = コード.コード";
		strSql += " WHERE コード.分類 = 57 GROUP BY コード.内容, コード.コード ORDER BY コード.コード;";
		cmb売主.DataBaseName = clsConst.MainDBFName();
		cmb売主.RecordSource = strSql;
		cmb売主.RefreshList();
		strSql = "SELECT コード.内容 AS 表示名, コード.コード AS キー FROM tbl価格検討印刷選択 AS データ INNER JOIN コード事例 AS コード ON データ.買主 = コード.コード";
		strSql += " WHERE コード.分類 = 57 GROUP BY コード.内容, コード.コード ORDER BY コード.コード;";
		cmb買主.DataBaseName = clsConst.MainDBFName();
		cmb買主.RecordSource = strSql;
		cmb買主.RefreshList();
		// The type, land-kind and zoning lists also need the recordset's own queries, so they are
		// built only when the recordset opens the main database.
		if (clsRecordset.SetDB(clsConst.MainDBFName()))
		{
			strSql = "SELECT コード.内容 AS 表示名, コード.コード AS キー FROM tbl価格検討印刷選択 AS データ INNER JOIN コード事例 AS コード ON データ.類型区分 = コード.コード";
			strSql += " WHERE コード.分類 = 52 GROUP BY コード.内容, コード.コード ORDER BY コード.コード;";
			cmb類型.DataBaseName = clsConst.MainDBFName();
			cmb類型.RecordSource = strSql;
			cmb類型.RefreshList();
			strSql = "SELECT 類型区分 FROM tbl価格検討印刷選択 WHERE 類型区分 = '2'";
			// If any record has 類型区分 '2', an extra "底地以外" entry with key 9 is inserted as the
			// second row. The combo is then pointed at the edited table.
			if (clsRecordset.SetDataTable("tbl価格検討印刷選択", strSql) != null && clsRecordset.Count > 0)
			{
				DataRow dataRow = cmb類型.ListDataTable.NewRow();
				dataRow[0] = "底地以外";
				dataRow[1] = 9;
				cmb類型.ListDataTable.Rows.InsertAt(dataRow, 1);
			}
			clsRecordset.CloseDB();
			cmb類型.DataSource = cmb類型.ListDataTable;
			strSql = "SELECT コード.内容 AS 表示名, コード.コード AS キー FROM tbl価格検討印刷選択 AS データ INNER JOIN コード事例 AS コード ON データ.土地種別 = コード.コード";
			// HAVING compares codes as text, so only codes that sort after '60' are listed
			// individually. Group entries are added below.
			strSql += " WHERE コード.分類 = 51 GROUP BY コード.内容, コード.コード HAVING コード.コード >'60' ORDER BY コード.コード;";
			cmbKinds[0].DataBaseName = clsConst.MainDBFName();
			cmbKinds[0].RecordSource = strSql;
			cmbKinds[0].RefreshList();
			bool[] array = new bool[5];
			string[] array2 = new string[5] { "住宅地", "商業地", "工業地", "宅地見込地", "その他" };
			// The leading digit of each land kind maps to one of five groups in array2: 1 or 6 to
			// 住宅地, 2 or 7 to 商業地, 3 or 8 to 工業地, 4 to 宅地見込地, and 0 to その他. Other digits add
			// nothing.
			strSql = "SELECT DISTINCT LEFT(土地種別, 1) AS 種別 FROM tbl価格検討印刷選択 WHERE 土地種別 IS NOT NULL AND 土地種別 <> ''";
			strSql += " ORDER BY LEFT(土地種別, 1)";
			if (clsRecordset.SetDataTable("tbl価格検討印刷選択", strSql) != null)
			{
				clsRecordset.MoveFirst();
				while (!clsRecordset.EOF())
				{
					switch (clsRecordset["種別"].ToString())
					{
						case "1":
						case "6":
							array[0] = true;
							break;
						case "2":
						case "7":
							array[1] = true;
							break;
						case "3":
						case "8":
							array[2] = true;
							break;
						case "4":
							array[3] = true;
							break;
						case "0":
							array[4] = true;
							break;
					}
					clsRecordset.MoveNext();
				}
				checked
				{
					// Walks the groups backwards and inserts each at row 1, so they end up in
					// forward order right after row 0, with keys 1 to 5. For example, with groups
					// 0 and 2 present, 工業地 (key 3) goes in first, then 住宅地 (key 1) pushes it down.
					// The result is row 0, 住宅地, 工業地, then the code rows.
					for (int num = 4; num >= 0; num += -1)
					{
						if (array[num])
						{
							DataRow dataRow2 = cmbKinds[0].ListDataTable.NewRow();
							dataRow2[0] = array2[num];
							dataRow2[1] = num + 1;
							cmbKinds[0].ListDataTable.Rows.InsertAt(dataRow2, 1);
						}
					}
					cmbKinds[0].DataSource = cmbKinds[0].ListDataTable;
				}
			}
			clsRecordset.CloseDB();
			// Reuses the flag array for zoning. Only the first three slots are read below, so
			// clearing those is enough.
			array[0] = (array[2] = (array[1] = false));
			strSql = "SELECT コード.官報公示 AS 表示名, コード.コード AS キー FROM tbl価格検討印刷選択 AS データ INNER JOIN コード ON データ.用途地域 = コード.コード";
			strSql += " WHERE コード.分類 = 17 AND コード.コード <> '00' GROUP BY コード.官報公示, コード.コード ORDER BY コード.コード;";
			cmbAreas[0].DataBaseName = clsConst.MainDBFName();
			cmbAreas[0].RecordSource = strSql;
			cmbAreas[0].RefreshList();
			strSql = "SELECT DISTINCT 用途地域  FROM tbl価格検討印刷選択 WHERE 用途地域 IS NOT NULL AND 用途地域 <> '' ORDER BY 用途地域";
			if (clsRecordset.SetDataTable("tbl価格検討印刷選択", strSql) != null)
			{
				clsRecordset.MoveFirst();
				while (!clsRecordset.EOF())
				{
					// Zoning codes 11 to 17 map to 住宅地, 04 and 05 to 商業地, and 06 to 08 to 工業地.
					// These reuse the first three labels of array2 with keys 1 to 3; codes not
					// listed produce no group entry.
					switch (clsRecordset["用途地域"].ToString())
					{
						case "06":
						case "07":
						case "08":
							array[2] = true;
							break;
						case "04":
						case "05":
							array[1] = true;
							break;
						case "11":
						case "12":
						case "13":
						case "14":
						case "15":
						case "16":
						case "17":
							array[0] = true;
							break;
					}
					clsRecordset.MoveNext();
				}
				checked
				{
					// Uses the same reverse insertion at row 1 as the land kinds, so the groups
					// appear in label order after row 0.
					for (int num2 = 2; num2 >= 0; num2 += -1)
					{
						if (array[num2])
						{
							DataRow dataRow3 = cmbAreas[0].ListDataTable.NewRow();
							dataRow3[0] = array2[num2];
							dataRow3[1] = num2 + 1;
							cmbAreas[0].ListDataTable.Rows.InsertAt(dataRow3, 1);
						}
					}
					cmbAreas[0].DataSource = cmbAreas[0].ListDataTable;
				}
				clsRecordset.CloseDB();
			}
		}
		clsCode.CloseDB();
		checked
		{
			// Each sibling gets its own DataTable.Copy of the first combo's finished list,
			// including any inserted group rows. This must therefore run after those inserts.
			// Binding separate tables also keeps each combo's selection independent, since
			// WinForms controls bound to one table share a single current position.
			for (int i = 1; i < 3; i++)
			{
				cmbCitys[i].DataBaseName = clsConst.MainDBFName();
				cmbCitys[i].ListDataTable = cmbCitys[0].ListDataTable.Copy();
				cmbCitys[i].DataSource = cmbCitys[i].ListDataTable;
				cmbStations[i].DataBaseName = clsConst.MainDBFName();
				cmbStations[i].ListDataTable = cmbStations[0].ListDataTable.Copy();
				cmbStations[i].DataSource = cmbStations[i].ListDataTable;
				cmbAreas[i].DataBaseName = clsConst.MainDBFName();
				cmbAreas[i].ListDataTable = cmbAreas[0].ListDataTable.Copy();
				cmbAreas[i].DataSource = cmbAreas[i].ListDataTable;
				cmbKinds[i].DataBaseName = clsConst.MainDBFName();
				cmbKinds[i].ListDataTable = cmbKinds[0].ListDataTable.Copy();
				cmbKinds[i].DataSource = cmbKinds[i].ListDataTable;
			}
			// Land kinds have five combos, so indices 3 and 4 are copied from the first one here
			// as well.
			for (int j = 3; j < 5; j++)
			{
				cmbKinds[j].DataBaseName = clsConst.MainDBFName();
				cmbKinds[j].ListDataTable = cmbKinds[0].ListDataTable.Copy();
				cmbKinds[j].DataSource = cmbKinds[j].ListDataTable;
			}
		}
	}
}
