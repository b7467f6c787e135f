public partial class frm検索条件 : System.Windows.Forms.Form
{
	private bool CheckRefineCondition()
	{
		//事情補正率
		if (chk絞込事情.Checked && clsCommonFunc.CDbl(txt事情補正率1.Value) > clsCommonFunc.CDbl(txt事情補正率2.Value) && txt事情補正率2.Text != "")
		{
			// The other ranges treat an upper bound of zero or less as open-ended. This one skips
			// the check only when the upper text is empty. So a lower rate above an entered upper
			// rate is rejected even when the upper value is not positive.
			System.Windows.Forms.MessageBox.Show("補正率の範囲指定に誤りがあります。\n修正して下さい。", "入力エラー", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
			// Focus always goes to the lower bound, whichever side the user actually needs to
			// correct.
			txt事情補正率1.Focus();
			return false;
		}
		//最寄り駅x3
		if (chk絞込最寄駅.Checked)
		{
			// Checks the three station rows at indexes 0 to 2 of cmbStations and txtStationDist. A
			// row with a positive distance but no station name fails. A name with no distance
			// passes, and so does an empty row.
			for (int I = 0;I <= 2;I++)
			{
				if (cmbStations[I].Text == "" && clsCommonFunc.CDbl(txtStationDist[I].Value) > 0)
				{
					System.Windows.Forms.MessageBox.Show("最寄駅名を指定してください。", "入力エラー", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
					cmbStations[I].Focus();
					return false;
				}
			}
		}
		//推定価格
		if (chk絞込推定価格.Checked)
		{
			// Same range rule as the remaining numeric filters: lower greater than upper is an
			// error only when upper is above zero. For example, 500 to 300 fails, while 500 to 0
			// passes because the upper bound is treated as open.
			if (clsCommonFunc.CDbl(txt推定価格1.Value) > clsCommonFunc.CDbl(txt推定価格2.Value) && clsCommonFunc.CDbl(txt推定価格2.Value) > 0)
			{
				System.Windows.Forms.MessageBox.Show("推定価格の範囲指定に誤りがあります。\n修正して下さい。", "入力エラー", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				txt推定価格1.Focus();
				return false;
			}
		}
		//幅員
		if (chk絞込幅員.Checked)
		{
			if (clsCommonFunc.CDbl(txt幅員1.Value) > clsCommonFunc.CDbl(txt幅員2.Value) && clsCommonFunc.CDbl(txt幅員2.Value) > 0)
			{
				System.Windows.Forms.MessageBox.Show("幅員の範囲指定に誤りがあります。\n修正して下さい。", "入力エラー", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				txt幅員1.Focus();
				return false;
			}
		}
		//整理番号
		if (chk絞込整理番号.Checked)
		{
			if (clsCommonFunc.CDbl(txt整理番号1.Value) > clsCommonFunc.CDbl(txt整理番号2.Value) && clsCommonFunc.CDbl(txt整理番号2.Value) > 0)
			{
				System.Windows.Forms.MessageBox.Show("整理番号の範囲指定に誤りがあります。\n修正して下さい。", "入力エラー", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				txt整理番号1.Focus();
				return false;
			}
		}
		//事例番号
		if (chk絞込事例番号.Checked)
		{
			if (clsCommonFunc.CDbl(txt事例番号1.Value) > clsCommonFunc.CDbl(txt事例番号2.Value) && clsCommonFunc.CDbl(txt事例番号2.Value) > 0)
			{
				System.Windows.Forms.MessageBox.Show("事例番号の範囲指定に誤りがあります。\n修正して下さい。", "入力エラー", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				txt事例番号1.Focus();
				return false;
			}
		}
		//調査日
		if (chk絞込調査日.Checked && txt調査日2.Text != "" && txt調査日1.Text != "")
		{
			// This date block runs only when both endpoints hold text. A range with a single
			// endpoint is therefore never parsed here and passes unchecked. TryParse uses the
			// current culture, which accepts the yyyy/MM/dd text written by LoadRefineCondition
			// and the ToShortDateString text written by the CloseUp handlers.
			System.DateTime Start = default(System.DateTime);
			System.DateTime Finish = default(System.DateTime);
			// The || short-circuits, so the finish date is not parsed when the start already
			// fails. Both failures show the range message and focus the start field, even when
			// only the finish is malformed.
			if (!System.DateTime.TryParse(txt調査日1.Text, out Start) || !System.DateTime.TryParse(txt調査日2.Text, out Finish))
			{
				System.Windows.Forms.MessageBox.Show("調査日の範囲指定に誤りがあります。\n修正して下さい。", "入力エラー", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				txt調査日1.Focus();
				return false;
			}
			// DateTime.CompareTo yields 1 only when Start is later than Finish. Equal start and
			// finish dates are accepted as a one-day range.
			if (Start.CompareTo(Finish) == 1)
			{
				System.Windows.Forms.MessageBox.Show("調査日の範囲指定に誤りがあります。\n修正して下さい。", "入力エラー", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				txt調査日1.Focus();
				return false;
			}
		}
		//取引時点
		if (chk絞込取引時点.Checked && txt取引時点2.Text != "" && txt取引時点1.Text != "")
		{
			// Same two-step check as the survey date: both fields must parse, then the start must
			// not be later than the finish.
			System.DateTime Start = default(System.DateTime);
			System.DateTime Finish = default(System.DateTime);
			if (!System.DateTime.TryParse(txt取引時点1.Text, out Start) || !System.DateTime.TryParse(txt取引時点2.Text, out Finish))
			{
				System.Windows.Forms.MessageBox.Show("取引時点の範囲指定に誤りがあります。\n修正して下さい。", "入力エラー", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				txt取引時点1.Focus();
				return false;
			}
			if (Start.CompareTo(Finish) == 1)
			{
				System.Windows.Forms.MessageBox.Show("取引時点の範囲指定に誤りがあります。\n修正して下さい。", "入力エラー", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				txt取引時点1.Focus();
				return false;
			}
		}
		//地積
		if (chk絞込地積.Checked)
		{
			if (clsCommonFunc.CDbl(txt地積1.Value) > clsCommonFunc.CDbl(txt地積2.Value) && clsCommonFunc.CDbl(txt地積2.Value) > 0)
			{
				System.Windows.Forms.MessageBox.Show("地積の範囲指定に誤りがあります。\n修正して下さい。", "入力エラー", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				txt地積1.Focus();
				return false;
			}
		}
		//公共施設
		if (chk絞込公共施設.Checked && cmb公共施設名.Text == "" && clsCommonFunc.CDbl(txt公共施設距離.Value) > 0)
		{
			// A distance without a facility name is rejected. A facility name with no distance is
			// allowed.
			System.Windows.Forms.MessageBox.Show("公共施設名を指定してください。", "入力エラー", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
			cmb公共施設名.Focus();
			return false;
		}
		//その他施設
		if (chk絞込その他施設.Checked && cmbその他施設名.Text == "" && clsCommonFunc.CDbl(txtその他施設距離.Value) > 0)
		{
			// Same rule as the public facility check: a distance needs a facility name.
			System.Windows.Forms.MessageBox.Show("その他施設名を指定してください。", "入力エラー", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
			cmbその他施設名.Focus();
			return false;
		}
		//総額
		if (chk絞込総額.Checked)
		{
			if (clsCommonFunc.CDbl(txt総額1.Value) > clsCommonFunc.CDbl(txt総額2.Value) && clsCommonFunc.CDbl(txt総額2.Value) > 0)
			{
				// The message says 取引総額, which matches the database column name in
				// LoadRefineCondition rather than the control name txt総額.
				System.Windows.Forms.MessageBox.Show("取引総額の範囲指定に誤りがあります。\n修正して下さい。", "入力エラー", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				txt総額1.Focus();
				return false;
			}
		}
		//土地価格
		if (chk絞込土地価格.Checked)
		{
			if (clsCommonFunc.CDbl(txt土地価格1.Value) > clsCommonFunc.CDbl(txt土地価格2.Value) && clsCommonFunc.CDbl(txt土地価格2.Value) > 0)
			{
				System.Windows.Forms.MessageBox.Show("土地価格の範囲指定に誤りがあります。\n修正して下さい。", "入力エラー", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				txt土地価格1.Focus();
				return false;
			}
		}
		//建物価格
		if (chk絞込建物価格.Checked)
		{
			if (clsCommonFunc.CDbl(txt建物価格1.Value) > clsCommonFunc.CDbl(txt建物価格2.Value) && clsCommonFunc.CDbl(txt建物価格2.Value) > 0)
			{
				System.Windows.Forms.MessageBox.Show("建物価格の範囲指定に誤りがあります。\n修正して下さい。", "入力エラー", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				txt建物価格1.Focus();
				return false;
			}
		}
		//取引価格
		if (chk絞込取引価格.Checked)
		{
			if (clsCommonFunc.CDbl(txt取引価格1.Value) > clsCommonFunc.CDbl(txt取引価格2.Value) && clsCommonFunc.CDbl(txt取引価格2.Value) > 0)
			{
				System.Windows.Forms.MessageBox.Show("取引価格の範囲指定に誤りがあります。\n修正して下さい。", "入力エラー", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				txt取引価格1.Focus();
				return false;
			}
		}
		//指定容積率
		if (chk絞込指定容積率.Checked)
		{
			if (clsCommonFunc.CDbl(txt指定容積率1.Value) > clsCommonFunc.CDbl(txt指定容積率2.Value) && clsCommonFunc.CDbl(txt指定容積率2.Value) > 0)
			{
				System.Windows.Forms.MessageBox.Show("指定容積率の範囲指定に誤りがあります。\n修正して下さい。", "入力エラー", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				txt指定容積率1.Focus();
				return false;
			}
		}
		//基準容積率
		if (chk絞込基準容積率.Checked)
		{
			if (clsCommonFunc.CDbl(txt基準容積率1.Value) > clsCommonFunc.CDbl(txt基準容積率2.Value) && clsCommonFunc.CDbl(txt基準容積率2.Value) > 0)
			{
				System.Windows.Forms.MessageBox.Show("基準容積率の範囲指定に誤りがあります。\n修正して下さい。", "入力エラー", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				txt基準容積率1.Focus();
				return false;
			}
		}
		// Reached only when every ticked filter passed. Filters whose checkbox is off are never
		// validated, so their fields may still hold reversed or unparseable ranges.
		return true;
	}

	//現在設定されている条件をフォームに設定
	private void LoadRefineCondition()
	{
		// Fills the form from one stored record of tbl価格検討絞込条件. If the database, table or record
		// cannot be opened or found, the form keeps its current values.
		clsRecordset RS = new clsRecordset();
		if (RS.SetDB(clsConst.MainDBFName()))
		{
			if (RS.SetDataTable("tbl価格検討絞込条件") != null)
			{
				// The key must be set before FindRecord, because the lookup matches arySeek
				// against these key columns.
				RS.SetPrimaryKey(aryKey);
				if (RS.FindRecord(arySeek) != null)
				{
					// Only the text "OR" changes the option. Any other value leaves the current
					// AND/OR choice untouched, so the AND default relies on the form already being
					// in that state, for example after 条件クリア.
					if (RS["条件"] .ToString() == "OR")
					{
						opt条件OR.Checked = true;
					}
					for (int I = 0; I < 3; I++)
					{
						// The combo value is the prefecture code followed directly by the
						// municipality code. For example, "13" and "101" become "13101", so the
						// city combo's values must use this joined form.
						string code = RS["県コード" + (I + 1) .ToString()] .ToString() + RS["市区町村コード" + (I + 1) .ToString()] .ToString();
						cmbCitys[I] .SelectedValue = code;
					}
					chk絞込市区町村.Checked = clsCommonFunc.CBln(RS["条件市区町村"]);
					for (int I = 0; I < 5; I++)
					{
						txtAddress[I] .Text = RS["所在地番" + (I + 1) .ToString()] .ToString();
					}
					chk絞込所在地.Checked = clsCommonFunc.CBln(RS["条件所在地番"]);
					// A value of 1 selects opt事情2. Any other value leaves the current selection.
					// Changing the option raises CheckedChanged, which runs 事情条件変更, enables or
					// disables the rate fields, and ticks chk絞込事情.
					if (clsCommonFunc.CInt(RS["事情補正有無"]) == 1)
					{
						opt事情2.Checked = true;
					}
					txt事情補正率1.Text = RS["事情補正1"] .ToString();
					txt事情補正率2.Text = RS["事情補正2"] .ToString();
					// This runs after the option is set. The stored flag therefore overrides the
					// tick that 事情条件変更 forces on, and reordering these lines would leave the
					// filter switched on.
					chk絞込事情.Checked = clsCommonFunc.CBln(RS["条件事情補正"]);
					cmb類型.SelectedValue = RS["類型"];
					chk絞込類型.Checked = clsCommonFunc.CBln(RS["条件類型"]);
					for (int I = 0; I < 3; I++)
					{
						cmbStations[I] .SelectedValue = RS["最寄駅" + (I + 1) .ToString()];
						txtStationDist[I] .Text = RS["駅距離" + (I + 1) .ToString()] .ToString();
					}
					chk絞込最寄駅.Checked = clsCommonFunc.CBln(RS["条件最寄駅"]);
					txt推定価格1.Text = RS["推定価格1"] .ToString();
					txt推定価格2.Text = RS["推定価格2"] .ToString();
					chk絞込推定価格.Checked = clsCommonFunc.CBln(RS["条件推定価格"]);
					txt幅員1.Text = RS["幅員1"] .ToString();
					txt幅員2.Text = RS["幅員2"] .ToString();
					chk絞込幅員.Checked = clsCommonFunc.CBln(RS["条件幅員"]);
					for (int I = 0; I < 5; I++)
					{
						cmbKinds[I] .SelectedValue = RS["土地種別" + (I + 1) .ToString()];
					}
					chk絞込土地種別.Checked = clsCommonFunc.CBln(RS["条件土地種別"]);
					cmb整理番号.SelectedValue = RS["整理番号"];
					txt整理番号1.Text = RS["整理番号1"] .ToString();
					txt整理番号2.Text = RS["整理番号2"] .ToString();
					chk絞込整理番号.Checked = clsCommonFunc.CBln(RS["条件整理番号"]);
					cmb事例番号.SelectedValue = RS["事例番号"];
					txt事例番号1.Text = RS["事例番号1"] .ToString();
					txt事例番号2.Text = RS["事例番号2"] .ToString();
					chk絞込事例番号.Checked = clsCommonFunc.CBln(RS["条件事例番号"]);
					// Dates are stored as numbers and turned into yyyy/MM/dd text, the form
					// CheckRefineCondition and the picker Enter handlers parse back.
					txt調査日1.Text = clsCommonFunc.NumToDateString(clsCommonFunc.CLng(RS["調査日1"]),  "yyyy/MM/dd");
					txt調査日2.Text = clsCommonFunc.NumToDateString(clsCommonFunc.CLng(RS["調査日2"]),  "yyyy/MM/dd");
					chk絞込調査日.Checked = clsCommonFunc.CBln(RS["条件調査日"]);
					txt取引時点1.Text = clsCommonFunc.NumToDateString(clsCommonFunc.CLng(RS["取引時点1"]),  "yyyy/MM/dd");
					txt取引時点2.Text = clsCommonFunc.NumToDateString(clsCommonFunc.CLng(RS["取引時点2"]),  "yyyy/MM/dd");
					chk絞込取引時点.Checked = clsCommonFunc.CBln(RS["条件取引時点"]);
					cmb区域区分.SelectedValue = RS["区域"];
					chk絞込区域区分.Checked = clsCommonFunc.CBln(RS["条件区域"]);
					// A false flag selects the second option. A true flag leaves whichever option
					// is already checked.
					if (!clsCommonFunc.CBln(RS["用途一致"]))
					{
						opt用途条件2.Checked = true;
					}
					for (int I = 0; I < 3; I++)
					{
						cmbAreas[I] .SelectedValue = RS["用途地域" + (I + 1) .ToString()];
					}
					chk絞込用途地域.Checked = clsCommonFunc.CBln(RS["条件用途地域"]);
					txt地目.Text = RS["地目"] .ToString();
					chk絞込地目.Checked = clsCommonFunc.CBln(RS["条件地目"]);
					txt地積1.Text = RS["地積1"] .ToString();
					txt地積2.Text = RS["地積2"] .ToString();
					chk絞込地積.Checked = clsCommonFunc.CBln(RS["条件地積"]);
					cmb公共施設名.SelectedValue = RS["公共施設名"];
					txt公共施設距離.Text = RS["公共施設距離"] .ToString();
					chk絞込公共施設.Checked = clsCommonFunc.CBln(RS["条件公共施設"]);
					cmbその他施設名.SelectedValue = RS["その他施設名"];
					txtその他施設距離.Text = RS["その他施設距離"] .ToString();
					chk絞込その他施設.Checked = clsCommonFunc.CBln(RS["条件その他施設"]);
					// Column and control names differ from here down: 取引総額 feeds txt総額, 土地単価 feeds
					// txt土地価格, and 建物単価 feeds txt建物価格.
					txt総額1.Text = RS["取引総額1"] .ToString();
					txt総額2.Text = RS["取引総額2"] .ToString();
					chk絞込総額.Checked = clsCommonFunc.CBln(RS["条件取引総額"]);
					txt土地価格1.Text = RS["土地単価1"] .ToString();
					txt土地価格2.Text = RS["土地単価2"] .ToString();
					chk絞込土地価格.Checked = clsCommonFunc.CBln(RS["条件土地単価"]);
					txt建物価格1.Text = RS["建物単価1"] .ToString();
					txt建物価格2.Text = RS["建物単価2"] .ToString();
					chk絞込建物価格.Checked = clsCommonFunc.CBln(RS["条件建物単価"]);
					txt取引価格1.Text = RS["取引価格1"] .ToString();
					txt取引価格2.Text = RS["取引価格2"] .ToString();
					chk絞込取引価格.Checked = clsCommonFunc.CBln(RS["条件取引価格"]);
					txt指定容積率1.Text = RS["指定容積率1"] .ToString();
					txt指定容積率2.Text = RS["指定容積率2"] .ToString();
					chk絞込指定容積率.Checked = clsCommonFunc.CBln(RS["条件指定容積率"]);
					txt基準容積率1.Text = RS["基準容積率1"] .ToString();
					txt基準容積率2.Text = RS["基準容積率2"] .ToString();
					chk絞込基準容積率.Checked = clsCommonFunc.CBln(RS["条件基準容積率"]);
					cmb売主.SelectedValue = RS["売主"];
					chk絞込売主.Checked = clsCommonFunc.CBln(RS["条件売主"]);
					cmb買主.SelectedValue = RS["買主"];
					chk絞込買主.Checked = clsCommonFunc.CBln(RS["条件買主"]);
				}
			}
			// Closes the connection whether or not the table or record was found. It is reached
			// only when SetDB succeeded.
			RS.CloseDB();
		}
	}


	/// <summary>
	/// The text box, not the picker, is what CheckRefineCondition reads, so the chosen date is
	/// copied into it in the current culture's short date format when the dropdown closes.
	/// </summary>
	private void dtp調査日1_CloseUp(object sender, System.EventArgs e)
	{
		txt調査日1.Text = dtp調査日1.Value.ToShortDateString();
	}

	private void dtp調査日2_CloseUp(object sender, System.EventArgs e)
	{
		txt調査日2.Text = dtp調査日2.Value.ToShortDateString();
	}

	private void dtp取引時点1_CloseUp(object sender, System.EventArgs e)
	{
		txt取引時点1.Text = dtp取引時点1.Value.ToShortDateString();
	}

	private void dtp取引時点2_CloseUp(object sender, System.EventArgs e)
	{
		txt取引時点2.Text = dtp取引時点2.Value.ToShortDateString();
	}

	/// <summary>
	/// When the picker gains focus, it takes its value from the text box so the dropdown opens on
	/// the typed date. Empty or unparseable text opens on the current date instead. Together with
	/// the CloseUp handler this keeps the text box as the single source of the value.
	/// </summary>
	private void dtp取引時点2_Enter(object sender, System.EventArgs e)
	{
		System.DateTime tmpTime = default(System.DateTime);
		if (System.DateTime.TryParse(txt取引時点2.Text, out tmpTime))
		{
			dtp取引時点2.Value = tmpTime;
		}
		else
		{
			dtp取引時点2.Value = System.DateTime.Now;
		}
	}

	private void dtp取引時点1_Enter(object sender, System.EventArgs e)
	{
		System.DateTime tmpTime = default(System.DateTime);
		if (System.DateTime.TryParse(txt取引時点1.Text, out tmpTime))
		{
			dtp取引時点1.Value = tmpTime;
		}
		else
		{
			dtp取引時点1.Value = System.DateTime.Now;
		}
	}

	private void dtp調査日2_Enter(object sender, System.EventArgs e)
	{
		System.DateTime tmpTime = default(System.DateTime);
		if (System.DateTime.TryParse(txt調査日2.Text, out tmpTime))
		{
			dtp調査日2.Value = tmpTime;
		}
		else
		{
			dtp調査日2.Value = System.DateTime.Now;
		}
	}

	private void dtp調査日1_Enter(object sender, System.EventArgs e)
	{
		System.DateTime tmpTime = default(System.DateTime);
		if (System.DateTime.TryParse(txt調査日1.Text, out tmpTime))
		{
			dtp調査日1.Value = tmpTime;
		}
		else
		{
			dtp調査日1.Value = System.DateTime.Now;
		}
	}

	private void btn消去_Click(object sender, System.EventArgs e)
	{
		// Clears the whole form through the public 条件クリア, so the button and any outside caller
		// reset the same way.
		条件クリア();
	}

	/// <summary>
	/// Resets every filter to empty values with its checkbox off, and restores AND, opt事情1 and
	/// opt用途条件1. Setting opt事情1 can raise CheckedChanged, which ticks chk絞込事情. That is why the
	/// checkbox is cleared only after the option is set.
	/// </summary>
	public void 条件クリア()
	{
		//AND条件
		opt条件AND.Checked = true;
		//市区町村
		for (int I = 0; I < 3; I++)
		{
			// Combos are cleared through Text instead of SelectedValue, matching how the other
			// combos in this method are reset.
			cmbCitys[I] .Text = "";
		}
		chk絞込市区町村.Checked = false;
		//所在地番
		for (int I = 0; I < 5; I++)
		{
			txtAddress[I] .Text = "";
		}
		chk絞込所在地.Checked = false;
		//事情補正
		opt事情1.Checked = true;
		txt事情補正率1.Text = "";
		txt事情補正率2.Text = "";
		chk絞込事情.Checked = false;
		//類型
		cmb類型.Text = "";
		chk絞込類型.Checked = false;
		//最寄駅
		for (int I = 0; I < 3; I++)
		{
			cmbStations[I] .Text = "";
			txtStationDist[I] .Text = "";
		}
		chk絞込最寄駅.Checked = false;
		//推定価格
		txt推定価格1.Text = "";
		txt推定価格2.Text = "";
		chk絞込推定価格.Checked = false;
		//前面道路幅員
		txt幅員1.Text = "";
		txt幅員2.Text = "";
		chk絞込幅員.Checked = false;
		//土地種別
		for (int I = 0; I < 5; I++)
		{
			cmbKinds[I] .Text = "";
		}
		chk絞込土地種別.Checked = false;
		//整理番号
		cmb整理番号.Text = "";
		txt整理番号1.Text = "";
		txt整理番号2.Text = "";
		chk絞込整理番号.Checked = false;
		//事例番号
		cmb事例番号.Text = "";
		txt事例番号1.Text = "";
		txt事例番号2.Text = "";
		chk絞込事例番号.Checked = false;
		//調査日
		txt調査日1.Text = "";
		txt調査日2.Text = "";
		chk絞込調査日.Checked = false;
		//取引時点
		txt取引時点1.Text = "";
		txt取引時点2.Text = "";
		chk絞込取引時点.Checked = false;
		//区域区分
		cmb区域区分.Text = "";
		chk絞込区域区分.Checked = false;
		//用途地域
		opt用途条件1.Checked = true;
		for (int I = 0; I < 3; I++)
		{
			cmbAreas[I] .Text = "";
		}
		chk絞込用途地域.Checked = false;
		//地目
		txt地目.Text = "";
		chk絞込地目.Checked = false;
		//地積
		txt地積1.Text = "";
		txt地積2.Text = "";
		chk絞込地積.Checked = false;
		//公共施設名　公共施設距離
		cmb公共施設名.Text = "";
		txt公共施設距離.Text = "";
		chk絞込公共施設.Checked = false;
		//その他施設名　その他施設距離
		cmbその他施設名.Text = "";
		txtその他施設距離.Text = "";
		chk絞込その他施設.Checked = false;
		//取引総額
		txt総額1.Text = "";
		txt総額2.Text = "";
		chk絞込総額.Checked = false;
		//土地単価
		txt土地価格1.Text = "";
		txt土地価格2.Text = "";
		chk絞込土地価格.Checked = false;
		//建物単価
		txt建物価格1.Text = "";
		txt建物価格2.Text = "";
		chk絞込建物価格.Checked = false;
		//取引価格
		txt取引価格1.Text = "";
		txt取引価格2.Text = "";
		chk絞込取引価格.Checked = false;
		//指定容積率
		txt指定容積率1.Text = "";
		txt指定容積率2.Text = "";
		chk絞込指定容積率.Checked = false;
		//基準容積率
		txt基準容積率1.Text = "";
		txt基準容積率2.Text = "";
		chk絞込基準容積率.Checked = false;
		//売主　買主
		cmb売主.Text = "";
		chk絞込売主.Checked = false;
		cmb買主.Text = "";
		chk絞込買主.Checked = false;
	}

	private void opt事情1_CheckedChanged(object sender, System.EventArgs e)
	{
		事情条件変更();
	}

	private void opt事情2_CheckedChanged(object sender, System.EventArgs e)
	{
		事情条件変更();
	}

	/// <summary>
	/// Both option handlers call this, so switching options may run it twice. Each run sets the
	/// same state, so repeats are harmless. The rate fields and unit labels are enabled only when
	/// opt事情1 is not checked.
	/// </summary>
	private void 事情条件変更()
	{
		if (opt事情1.Checked)
		{
			txt事情補正率1.Enabled = false;
			txt事情補正率2.Enabled = false;
			lbl補正単位1.Enabled = false;
			lbl補正単位2.Enabled = false;
		}
		else
		{
			txt事情補正率1.Enabled = true;
			txt事情補正率2.Enabled = true;
			lbl補正単位1.Enabled = true;
			lbl補正単位2.Enabled = true;
		}
		// Any change to either option turns the filter on. Callers that set the option and then
		// want the stored or cleared flag must assign chk絞込事情 afterwards, as LoadRefineCondition
		// and 条件クリア do.
		chk絞込事情.Checked = true;
	}
}
