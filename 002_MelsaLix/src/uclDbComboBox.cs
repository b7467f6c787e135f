/*
 * A ComboBox bound to a DataTable with a display column "表示名" and a key column "キー". It draws
 * several columns per item and, while the user types, selects the first row that matches the text.
 * RefreshList fills the table from the database named by DataBaseName, using RecordSource.
 * SearchListItem tries an exact match first and then a prefix match. With DataCheck on, Validating
 * rejects text that matches no row. The flag blnChangeSkip is shared by the key, text and
 * selection handlers, and stops re-searching and selection events while the control changes its
 * own value. strSelectText keeps the last committed text, and Escape restores it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

public class uclDbComboBox : ComboBox
{
	// フィールド
	private List<int> lstColWidths = new List<int>();
	private List<string> lstColItems = new List<string>();
	// プロパティ用変数
	private bool blnIsDropDown;
	/// <summary>
	/// When true, the auto-search in OnTextChanged is skipped, and so are OnSelectedIndexChanged
	/// and OnSelectionChangeCommitted. OnKeyDown clears it at the start of every key.
	/// </summary>
	private bool blnChangeSkip;
	private string strDataName;
	private string strNoName;
	/// <summary>
	/// Text as of the last committed selection that had a non-null value. Escape writes it back
	/// into Text.
	/// </summary>
	private string strSelectText;
	private string strDBFName;
	private string strRecordSource;
	private Color clrEditBackColor;
	private Color clrOrgBackColor;
	private bool blnBrankRow;
	private bool blnDataCheck;
	/// <summary>
	/// The column names given here are the DisplayMember and ValueMember, and SearchListItem uses
	/// them by name in its filter strings.
	/// </summary>
	private DataTable dtList = new DataTable();

	private System.ComponentModel.IContainer components = null;
	private ComboBox cmbTarget;

	public uclDbComboBox() : base()
	{
		InitializeComponent();

		this.blnIsDropDown    = false;
		this.blnChangeSkip = false;
		this.strDataName   = "データ";
		this.strNoName     = "番号";
		this.strSelectText = "";

		// DataTable構造設定
		this.dtList.Columns.Add("表示名");
		this.dtList.Columns.Add("キー");

		this.DrawMode     = DrawMode.OwnerDrawFixed;
		this.DataSource   = this.dtList;
		this.DisplayMember = "表示名";
		this.ValueMember   = "キー";
		// Until ColItems is set, only the display column is drawn.
		this.ColItems      = "表示名";
		this.clrEditBackColor = Color.FromArgb(193, 255, 255);
		this.clrOrgBackColor  = Color.White;

		this.MouseWheel += new MouseEventHandler(this.evtMouseWheel); // これが必要！
	}

	// プロパティ
	public string DataName
	{
		get { return this.strDataName; }
		set { this.strDataName = value; }
	}

	public string NoName
	{
		get { return this.strNoName; }
		set { this.strNoName = value; }
	}

	public string DataBaseName
	{
		get { return this.strDBFName; }
		set { this.strDBFName = value; }
	}

	public string RecordSource
	{
		get { return this.strRecordSource; }
		set { this.strRecordSource = value; }
	}

	public Color EditBackColor
	{
		get { return this.clrEditBackColor; }
		set { this.clrEditBackColor = value; this.Invalidate(); }
	}

	public Color OrgBackColor
	{
		get { return this.clrOrgBackColor; }
		set { this.clrOrgBackColor = value; this.Invalidate(); }
	}

	public bool IsBlankRow
	{
		get { return this.blnBrankRow; }
		set { this.blnBrankRow = value; }
	}

	public bool DataCheck
	{
		get { return this.blnDataCheck; }
		set { this.blnDataCheck = value; }
	}

	public string ColumnWidths
	{
		// The widths are joined back with semicolons; a list of 4 and 10 gives "4;10".
		get { return string.Join(";", this.lstColWidths.ConvertAll(x => x.ToString()).ToArray()); }
		set
		{
			this.lstColWidths.Clear();
			// Each piece becomes one entry, including empty pieces, so the count is always the
			// number of semicolons plus one.
			string[] astrColWidths = value.Split(';');

			foreach (var astrCol in astrColWidths)
			{
				this.lstColWidths.Add(clsCommonFunc.CInt(astrCol));
			}
		}
	}

	public string ColItems
	{
		get { return string.Join(";", this.lstColItems.ToArray()); }
		set
		{
			// Every name must be a column of dtList, because OnDrawItem indexes each row by these
			// names.
			string[] astrColItems = value.Split(';');
			this.lstColItems = new List<string>(astrColItems);
		}
	}

	public DataTable ListDataTable
	{
		get { return this.dtList; }
		// A replacement table is rebound at once. It needs the columns named by ColItems,
		// DisplayMember and ValueMember.
		set { this.dtList = value; this.DataSource = this.dtList; }
	}

	public bool ChangeSkip
	{
		get { return this.blnChangeSkip; }
		set { this.blnChangeSkip = value; }
	}

	// コンボ項目カラム描画表示
	protected override void OnDrawItem(DrawItemEventArgs e)
	{
		// An index of -1 means there is no item to draw, for example when the list is empty.
		if (e.Index == -1) return;

		float colLeft;
		Pen			colLinePen	= new Pen(Color.Gray);
		Brush		colText		= new SolidBrush(e.ForeColor);
		int			i;

		e.DrawBackground();
		colLeft = e.Bounds.X;
		i = 0;

		foreach (string astrField in this.lstColItems)
		{
			e.Graphics.DrawString(Convert.ToString(this.dtList.Rows[e.Index][astrField]), e.Font, colText, colLeft, e.Bounds.Y);
			// A width n is measured as n '0' characters in the control font. The result is the
			// offset from the left edge, not a sum with earlier columns: widths "4;10" put
			// separators at the widths of "0000" and "0000000000". Fields past the last width are
			// drawn at the last offset, with no separator.
			if (i < this.lstColWidths.Count)
			{
				Graphics graphics = this.CreateGraphics();
				SizeF size = graphics.MeasureString(new string('0', this.lstColWidths[i]), this.Font);
				graphics.Dispose();
				colLeft = size.Width;

				e.Graphics.DrawLine(colLinePen, colLeft, e.Bounds.Top, colLeft, e.Bounds.Bottom);
				i++;
			}
		}

		if (Convert.ToBoolean(e.State & DrawItemState.Selected))
		{
			ControlPaint.DrawFocusRectangle(e.Graphics, e.Bounds);
		}
		base.OnDrawItem(e);
	}

	protected override void OnSelectedIndexChanged(EventArgs e)
	{
		// Keeps SelectedIndexChanged subscribers from seeing changes the control makes itself.
		if (this.blnChangeSkip) return;
		base.OnSelectedIndexChanged(e);
	}

	protected override void OnTextChanged(EventArgs e)
	{
		base.OnTextChanged(e);

		// A DropDownList has no typed text to search. Empty text clears the flag, so the next
		// typed character searches again.
		if (this.DropDownStyle == ComboBoxStyle.DropDownList) return;

		if (this.Text == "")
		{
			this.blnChangeSkip = false;
			return;
		}

		if (this.blnChangeSkip) return;
		// The caret is restored and the completed tail is selected. Typing "ab" against "abcd"
		// leaves SelectionStart 2 and SelectionLength 2, so the next key overwrites "cd".
		int lngTextPos = this.SelectionStart;
		this.SearchListItem(this.Text);
		this.SelectionStart = lngTextPos;
		this.SelectionLength = this.Text.Length - lngTextPos;
	}

	protected override void OnDropDown(EventArgs e)
	{
		this.blnIsDropDown = true;
		base.OnDropDown(e);
	}

	protected override void OnDropDownClosed(EventArgs e)
	{
		this.blnIsDropDown = false;
		base.OnDropDownClosed(e);
	}

	protected override void OnKeyPress(KeyPressEventArgs e)
	{
		char chrKeyChar = e.KeyChar;

		// '%' and '*' are wildcards in DataTable.Select LIKE filters, so typing them is blocked
		// here as well as in SearchListItem.
		if (chrKeyChar == '%' || chrKeyChar == '*')
		{ e.Handled = true; }

		base.OnKeyPress(e);
	}

	protected override void OnKeyDown(KeyEventArgs e)
	{
		this.blnChangeSkip = false;

		if (this.DropDownStyle == ComboBoxStyle.DropDownList) { base.OnKeyDown(e); return; }

		switch (e.KeyCode)
		{
			case Keys.PageUp:
			case Keys.PageDown:
			case Keys.Up:
			case Keys.Down:
				// Moving through an open list must not trigger a search or a commit.
				if (this.blnIsDropDown)
				{ this.blnChangeSkip = true; }
				break;
			case Keys.Back:
			case Keys.Delete:
				// Without this, deleting characters would auto-complete the same text again at
				// once.
				this.blnChangeSkip = true;
				break;
			case Keys.Escape:
				// The skip flag stays on while the text is restored, so the restore runs no
				// search.
				this.blnChangeSkip = true;
				this.Text = this.strSelectText;
				this.blnChangeSkip = false;
				break;
			case Keys.Enter:
				// Enter moves to the next control and Shift+Enter to the previous one. This needs
				// a non-null Parent.
				this.Parent.SelectNextControl(this, !e.Shift, true, true, true);
				break;
			default:
				break;
		}
		base.OnKeyDown(e);
	}

	protected override void OnSelectionChangeCommitted(EventArgs e)
	{
		if (this.blnChangeSkip) return;
		if (this.SelectedValue != null)
		{ this.strSelectText = this.Text.ToString(); }
		base.OnSelectionChangeCommitted(e);
	}

	protected override void OnGotFocus(EventArgs e)
	{
		this.BackColor = this.clrEditBackColor;
		base.OnGotFocus(e);
	}

	protected override void OnLostFocus(EventArgs e)
	{
		this.BackColor = this.clrOrgBackColor;
		base.OnLostFocus(e);
		// Leaving the control raises SelectionChangeCommitted even when nothing was picked from
		// the list, which records the current text as strSelectText.
		this.OnSelectionChangeCommitted(e);
	}

	protected override void OnValidating(CancelEventArgs e)
	{
		if (this.DropDownStyle == ComboBoxStyle.DropDownList) { base.OnValidating(e); return; }
		if (!this.blnDataCheck) { base.OnValidating(e); return; }

		// SearchListItem also selects the matching row, so a valid typed value is bound by the
		// time validation passes.
		if (this.Text != "" && !this.SearchListItem(this.Text))
		{
			e.Cancel = true;
			MessageBox.Show(this.strDataName + "［" + this.Text + "］は登録されていません。" +
				"\nリストから選択するか、存在する" + this.strNoName + "を入力してください。",
				"選択エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			return;
		}
		base.OnValidating(e);
	}

	protected override void OnMouseDoubleClick(MouseEventArgs e)
	{
		this.Text = "";
		base.OnMouseDoubleClick(e);
	}

	protected override void OnSelectedValueChanged(EventArgs e)
	{
		base.OnSelectedValueChanged(e);
		if (this.DropDownStyle == ComboBoxStyle.DropDownList) return;

		// Clears the highlight that a value change leaves over the text.
		if (this.Text.Length > 0)
		{
			this.SelectionStart  = 0;
			this.SelectionLength = 0;
		}
	}

	// 検索された最初のレコードを選択する
	private bool SearchListItem(string strWord)
	{
		// Exact match comes first, then prefix; the first row in table order wins. With rows "東京"
		// and "東京都", typing "東" selects "東京".
		if (strWord == "") return false;
		DataRow[] colDRow;
		if (strWord.IndexOfAny(new char[] { '*', '%', })  >= 0)
		{ return false; }

		colDRow = this.dtList.Select("表示名 = '" + strWord.Replace("'", "''") + "'");
		if (colDRow.Length != 0)
		{
			// The skip flag is held around the assignment so that the events it raises do not
			// re-enter the search.
			this.blnChangeSkip = true;
			this.SelectedValue = colDRow[0]["キー"];
			this.blnChangeSkip = false;
			return true;
		}

		// The '*' appended here is the LIKE wildcard that makes this a prefix match.
		colDRow = this.dtList.Select("表示名 Like '" + EscapeLikeValue(strWord) + "*'");
		if (colDRow.Length == 0) return false;

		this.blnChangeSkip = true;
		this.SelectedValue = colDRow[0]["キー"];
		this.blnChangeSkip = false;
		return true;
	}

	// Like 検索用に特殊文字をエスケープする
	private static string EscapeLikeValue(string strValue)
	{
		System.Text.StringBuilder sbResult = new System.Text.StringBuilder();
		foreach (char chrValue in strValue)
		{
			if (chrValue == '[' || chrValue == ']')
			{ sbResult.Append('[').Append(chrValue).Append(']'); }
			else if (chrValue == '\'')
			{ sbResult.Append("''"); }
			else
			{ sbResult.Append(chrValue); }
		}
		return sbResult.ToString();
	}

	public void RefreshList()
	{
		clsDBCntl colDB = new clsDBCntl();

		// Clearing first means the list is left empty if OpenDB fails.
		this.dtList.Clear();

		if (colDB.OpenDB(this.strDBFName))
		{
			DataTable dt = colDB.SetDataTable("標準地", this.strRecordSource);
			this.dtList = dt.Copy();

			// The inserted row at index 0 has null in both columns.
			if (this.IsBlankRow == true)
			{
				DataRow dr = this.dtList.NewRow();
	
				this.dtList.Rows.InsertAt(dr, 0);
			}

			this.DataSource = this.dtList;
			colDB.CloseDB();
		}
	}

	// ---------------------
	// マウスが動いたとき
	// ---------------------------
	private void evtMouseWheel(object sender, MouseEventArgs e)
	{
		// マウスホイール操作での変更を抑止
		var mouseEventArgs2 = e as HandledMouseEventArgs;
		// The cast follows the WinForms MouseWheel event, which passes HandledMouseEventArgs;
		// setting Handled stops the wheel from changing the selection.
		mouseEventArgs2.Handled = true;
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null))
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		this.cmbTarget = new ComboBox();
		this.SuspendLayout();
		// 
		// cmbTarget
		// 
		this.cmbTarget.DrawMode = DrawMode.OwnerDrawFixed;
		this.cmbTarget.FormattingEnabled = true;
		this.cmbTarget.Location = new Point(0, 0);
		this.cmbTarget.Name = "cmbTarget";
		this.cmbTarget.Size = new Size(121, 20);
		this.cmbTarget.TabIndex = 0;
		// 
		// uclDbComboBox
		// 
		this.Name = "UserControl1";
		this.ResumeLayout(false);
	}
}
