/*
 * Shows database lookup rows in an owner-drawn combo box, completes typed codes or name prefixes
 * from those rows, and can refuse text that matches no row. RefreshList fills the backing
 * DataTable through clsDBCntl and rebinds it. OnDrawItem paints the columns named in ColItems from
 * that table, and SearchListItem queries its 表示名 column to select a row by its キー value. The flag
 * blnChangeSkip is shared by the key, text and selection handlers: it is raised around
 * programmatic selection and after editing keys so completion and change events do not run again
 * on the control's own changes. strSelectText keeps the last committed text for Escape to restore.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

/// ===========================================================================<summary>
///  クラス名： uclDbComboBox
/// 
///  構　文： 
/// 
///  機　能：  DB参照依存に対応したコンボボックス
///            ２桁キーのマスターを使用する為、必ずコードを入力する運用としました。
///
///  補　足：  フォームイベント部にて以下のイベントはスクリプトにおいて有効にしておくこと。
///             private void frmStandard_Load(object sender, EventArgs e)   { clsCommonFunc.ComboBoxLoadAuto(this); }
///             private void frmStandard_Shown(object sender, EventArgs e)  { clsCommonFunc.ComboBoxShownAuto(this); }
/// 
/// ===========================================================================
/// </summary>
public partial class uclDbComboBox : ComboBox
{
    /// <summary>
    /// True between OnDropDown and OnDropDownClosed; only OnKeyDown reads it, to decide whether
    /// arrow and page keys suppress completion.
    /// </summary>
    private bool blnIsDropDown;
    /// <summary>
    /// While true, OnTextChanged does no completion, and OnSelectedIndexChanged and
    /// OnSelectionChangeCommitted return without calling the base, so subscribers get neither
    /// event. OnKeyDown clears it at the start of each key, and OnTextChanged clears it when the
    /// text becomes empty.
    /// </summary>
    private bool blnChangeSkip;

    /// <summary>
    /// Data and number labels used only to build the OnValidating warning message.
    /// </summary>
    private string strDataName;
    private string strNoName;
    /// <summary>
    /// Text of the last committed selection, recorded by OnSelectionChangeCommitted and put back by
    /// Escape; it starts empty.
    /// </summary>
    private string strSelectText;

    /// <summary>
    /// Passed to clsDBCntl.OpenDB in RefreshList.
    /// </summary>
    private string strDBFName;
    /// <summary>
    /// Query text passed to SetDataTable in RefreshList.
    /// </summary>
    private string strRecordSource;
    /// <summary>
    /// Column widths counted in characters, one per separator; see ColumnWidths and OnDrawItem.
    /// </summary>
    private List<int> lstColWidths = new List<int>();
    private List<string> lstColItems = new List<string>();
    /// <summary>
    /// OnDrawItem indexes this table with the list's item index, and SearchListItem selects from
    /// it. Those indexes line up only while this table is the one bound as DataSource, so
    /// RefreshList replaces and rebinds it together.
    /// </summary>
    private DataTable dtList = new DataTable();

    private Color clrEditBackColor;
    private Color clrOrgBackColor;
    /// <summary>
    /// Set through IsBlankRow; RefreshList reads it to insert an empty first row.
    /// </summary>
    private bool blnBrankRow;
    /// <summary>
    /// Set through DataCheck; when true, OnValidating rejects editable text that matches no row.
    /// </summary>
    private bool blnDataCheck;
    /// ==================================================================<summary>
    /// new() 
    /// 
    /// 概　要：  
    /// 
    /// 引　数：  
    /// 
    /// 注　釈：  
    /// 
    /// ===================================================================
    /// </summary>
    public uclDbComboBox()
    {
        InitializeComponent();
        /////////////////////////////////////////////////////////////////////////////////////
        blnIsDropDown = false;
        blnChangeSkip = false;
        strDataName = "データ";
        strNoName = "番号";
        strSelectText = "";
        // コントロールのデータテーブルを作成 
        dtList.Columns.Add("表示名");	// テーブル列名称：表示名
        dtList.Columns.Add("キー");	// テーブル列名称：キー 

        DrawMode = DrawMode.OwnerDrawFixed;
        // The table starts with only the two columns that DisplayMember, ValueMember and
        // SearchListItem refer to by name, so any query loaded later by RefreshList has to return
        // columns with these same names.
        DataSource = dtList;        // コントロールのデータソースにテーブルを指定 
        DisplayMember = "表示名";   // コントロールにテーブルのどの列を表示するか指定 
        ValueMember = "キー";      // コントロールにテーブルのどの列を値として扱うか指定 
        // Only the display-name column is drawn until ColItems is set to a longer list.
        ColItems = "表示名";
        /////////////////////////////////////////////////////////////////////////////////////
        clrEditBackColor = Color.FromArgb(193, 255, 255);
        // Background colours swapped in by OnGotFocus and OnLostFocus; the edit colour defaults to
        // a light cyan.
        clrOrgBackColor = Color.White;

        // evtMouseWheel marks each wheel event as handled, so scrolling over the closed control
        // does not step the selected row.
        this.MouseWheel += new MouseEventHandler(this.evtMouseWheel);

    }
    /// ==================================================================<summary>
    /// DataName
    /// 
    /// 概　要：  
    /// 
    /// 引　数：  
    /// 
    /// 注　釈：  
    /// 
    /// ===================================================================
    /// </summary>
    public string DataName
    {
        get { return strDataName; }
        set { strDataName = value; }
    }
    /// ==================================================================<summary>
    /// NoName
    /// 
    /// 概　要：  
    /// 
    /// 引　数：  
    /// 
    /// 注　釈：  
    /// 
    /// ===================================================================
    /// </summary>
    public string NoName
    {
        get { return strNoName; }
        set { strNoName = value; }
    }
    /// ==================================================================<summary>
    /// DataBaseName
    /// 
    /// 概　要：  
    /// 
    /// 引　数：  
    /// 
    /// 注　釈：  
    /// 
    /// ===================================================================
    /// </summary>
    public string DataBaseName
    {
        get { return strDBFName; }
        set { strDBFName = value; }
    }
    /// ==================================================================<summary>
    /// RecordSource
    /// 
    /// 概　要：  
    /// 
    /// 引　数：  
    /// 
    /// 注　釈：  
    /// 
    /// ===================================================================
    /// </summary>
    public string RecordSource
    {
        get { return strRecordSource; }
        set { strRecordSource = value; }
    }
    /// ==================================================================<summary>
    /// EditBackColor
    /// 
    /// 概　要：  
    /// 
    /// 引　数：  
    /// 
    /// 注　釈：  
    /// 
    /// ===================================================================
    /// </summary>
    public Color EditBackColor
    {
        get { return clrEditBackColor; }
        set
        {
            clrEditBackColor = value;
            // Repaints at once, but the colour only becomes BackColor on the next focus gain.
            this.Invalidate();
        }
    }
    /// ==================================================================<summary>
    /// OrgBackColor
    /// 
    /// 概　要：  
    /// 
    /// 引　数：  
    /// 
    /// 注　釈：  
    /// 
    /// ===================================================================
    /// </summary>
    public Color OrgBackColor
    {
        get { return clrOrgBackColor; }
        set
        {
            clrOrgBackColor = value;
            this.Invalidate();
        }
    }
    /// ==================================================================<summary>
    /// IsBlankRow
    /// 
    /// 概　要：  
    /// 
    /// 引　数：  
    /// 
    /// 注　釈：  
    /// 
    /// ===================================================================
    /// </summary>
    public bool IsBlankRow
    {
        get { return blnBrankRow; }
        set { blnBrankRow = value; }
    }
    /// ==================================================================<summary>
    /// DataCheck
    /// 
    /// 概　要：  
    /// 
    /// 引　数：  
    /// 
    /// 注　釈：  
    /// 
    /// ===================================================================
    /// </summary>
    public bool DataCheck
    {
        get { return blnDataCheck; }
        set { blnDataCheck = value; }
    }
    /// ==================================================================<summary>
    /// ColumnWidths
    /// 
    /// 概　要：  
    /// 
    /// 引　数：  
    /// 
    /// 注　釈：  
    /// 
    /// ===================================================================
    /// </summary>
    public string ColumnWidths
    {
        get
        {
            // Joins the stored widths with ';', so widths 4 and 10 read back as "4;10".
            return string.Join(";", lstColWidths.ToArray());
        }
        set
        {
            lstColWidths.Clear();
            // Each ';'-separated piece becomes one width through clsCommonFunc.CInt; "4;10" stores
            // 4 and 10, replacing the previous widths.
            string[] strItems = value.Split(";".ToCharArray());
            for (int i = 0; i < strItems.Length; i++)
            {
                lstColWidths.Add(clsCommonFunc.CInt(strItems[i]));
            }
        }
    }
    /// ==================================================================<summary>
    /// ColItems
    /// 
    /// 概　要：  
    /// 
    /// 引　数：  
    /// 
    /// 注　釈：  
    /// 
    /// ===================================================================
    /// </summary>
    public string ColItems
    {
        get
        {
            return string.Join(";", lstColItems.ToArray());
        }
        set
        {
            string[] strItems = value.Split(";".ToCharArray());
            // Replaces the list wholesale. Every name must be a column of the bound table, since
            // OnDrawItem reads each one from every row it draws.
            lstColItems = new List<string>(strItems);
        }
    }
    /// ==================================================================<summary>
    /// ListDataTable
    /// 
    /// 概　要：  
    /// 
    /// 引　数：  
    /// 
    /// 注　釈：  
    /// 
    /// ===================================================================
    /// </summary>
    public DataTable ListDataTable
    {
        get
        {
            return dtList;
        }
        set
        {
            // Only the field is replaced; DataSource is not reassigned here, so the displayed
            // items stay those of the table bound earlier.
            dtList = value;
        }
    }
    /// ==================================================================<summary>
    /// ChangeSkip
    /// 
    /// 概　要：  
    /// 
    /// 引　数：  
    /// 
    /// 注　釈：  
    /// 
    /// ===================================================================
    /// </summary>
    public bool ChangeSkip
    {
        get { return blnChangeSkip; }
        set { blnChangeSkip = value; }
    }

    /// ==================================================================<summary>
    /// OnDrawItem
    /// 
    /// 概　要：  
    /// 
    /// 引　数：  
    /// 
    /// 注　釈：  
    /// 
    /// ===================================================================
    /// </summary>
    protected override void OnDrawItem(DrawItemEventArgs e)
    {
        //新規要素作成時のイベント発生を弾く
        if (e.Index == -1) return;

        Pen objPen = new Pen(Color.Gray);
        Brush objBrush = new SolidBrush(e.ForeColor);
        int intCol = 0;

        e.DrawBackground();

        float xPos = e.Bounds.X;
        // Columns are drawn in ColItems order, starting at the item's left edge.
        foreach (string fldName in lstColItems)
        {
            // Convert.ToString turns DBNull, such as in the blank row from RefreshList, into an
            // empty string.
            e.Graphics.DrawString(Convert.ToString(dtList.Rows[e.Index][fldName]), e.Font, objBrush, xPos, (float)e.Bounds.Y);
            // カラムの間に線を引く 
            if (intCol < lstColWidths.Count)
            {
                Graphics objGraphics = CreateGraphics();
                // A width of n is the measured width of n '0' characters in the control font. With
                // widths "4;10", the first separator sits one "0000" to the right of the item's
                // left edge, and the second lies ten zeros' width beyond that. Columns beyond the
                // count of widths get no separator and no advance.
                SizeF colWidth = objGraphics.MeasureString(new string('0', lstColWidths[intCol]), this.Font);
                objGraphics.Dispose();
                // xPos advances by the measured width, so each separator follows the previous one.
                xPos += colWidth.Width;
                e.Graphics.DrawLine(objPen, xPos, (float)e.Bounds.Top, xPos, (float)e.Bounds.Bottom);
                intCol++;
            }
        }
        //フォーカスのある項目の四方に点線の枠を表示する
        if (Convert.ToBoolean(e.State & DrawItemState.Selected))
            ControlPaint.DrawFocusRectangle(e.Graphics, e.Bounds);

        // DrawItem subscribers are raised only after the custom painting.
        base.OnDrawItem(e);
    }
    /// ==================================================================<summary>
    /// OnSelectedIndexChanged
    /// 
    /// 概　要：  
    /// 
    /// 引　数：  
    /// 
    /// 注　釈：  
    /// 
    /// ===================================================================
    /// </summary>
    protected override void OnSelectedIndexChanged(EventArgs e)
    {
        // Suppressed while blnChangeSkip is set, so programmatic selection from SearchListItem
        // does not raise SelectedIndexChanged.
        if (blnChangeSkip)
            return;

        base.OnSelectedIndexChanged(e);
    }
    /// ==================================================================<summary>
    /// OnTextChanged
    /// 
    /// 概　要：  
    /// 
    /// 引　数：  
    /// 
    /// 注　釈：  
    /// 
    /// ===================================================================
    /// </summary>
    protected override void OnTextChanged(EventArgs e)
    {
        base.OnTextChanged(e);

        // A DropDownList takes no free text, so there is nothing to complete.
        if (this.DropDownStyle == ComboBoxStyle.DropDownList)
            return;

        // Clearing the text ends suppression, so the next typed character is completed again.
        if (this.Text == "")
        {
            blnChangeSkip = false;
            return;
        }
        if (blnChangeSkip)
            return;

        // The caret position after the typed character is kept, and SearchListItem swaps the text
        // for the first matching row. The part of the row's text after the caret is then selected.
        // Typing "01" where a row reads "01 ABC" leaves "01" unselected and " ABC" highlighted, so
        // the next key overwrites the suggestion.
        int intOrgPosition = this.SelectionStart;
        SearchListItem(Text);
        this.SelectionStart = intOrgPosition;
        // With no match, the text is unchanged and the selection length is zero.
        this.SelectionLength = this.Text.Length - intOrgPosition;
    }
    /// ==================================================================<summary>
    /// OnDropDown
    /// 
    /// 概　要：  
    /// 
    /// 引　数：  
    /// 
    /// 注　釈：  
    /// 
    /// ===================================================================
    /// </summary>
    protected override void OnDropDown(EventArgs e)
    {
        // Read by OnKeyDown: arrow and page keys suppress completion only while the list is open.
        blnIsDropDown = true;
        base.OnDropDown(e);
    }
    /// ==================================================================<summary>
    /// OnDropDownClosed
    /// 
    /// 概　要：  
    /// 
    /// 引　数：  
    /// 
    /// 注　釈：  
    /// 
    /// ===================================================================
    /// </summary>
    protected override void OnDropDownClosed(EventArgs e)
    {
        blnIsDropDown = false;
        base.OnDropDownClosed(e);
    }
    /// ==================================================================<summary>
    /// OnKeyPress
    /// 
    /// 概　要：  
    /// 
    /// 引　数：  
    /// 
    /// 注　釈：  
    /// 
    /// ===================================================================
    /// </summary>
    protected override void OnKeyPress(KeyPressEventArgs e)
    {
        // '%' and '*' are rejected because they are wildcards in DataTable.Select, and
        // SearchListItem returns false for any text containing them.
        switch (e.KeyChar)
        {
            case '%':
            case '*':
                e.Handled = true;
                break;
        }
        base.OnKeyPress(e);
    }
    /// ==================================================================<summary>
    /// OnKeyDown
    /// 
    /// 概　要：  
    /// 
    /// 引　数：  
    /// 
    /// 注　釈：  
    /// 
    /// ===================================================================
    /// </summary>
    protected override void OnKeyDown(KeyEventArgs e)
    {
        // Every key starts with suppression off; the cases below turn it back on for keys whose
        // text change must not be completed.
        blnChangeSkip = false;
        //頭出し変換を行ってはいけないコンボボックスのスタイル
        if (this.DropDownStyle == ComboBoxStyle.DropDownList)
        {
            base.OnKeyDown(e);
            return;
        }
        //頭出し変換後、表示項目を全範囲選択できなくするおまじない
        switch (e.KeyCode)
        {
            // With the list open, these keys step through items. Suppression keeps OnTextChanged
            // from completing each item's text and keeps SelectedIndexChanged and
            // SelectionChangeCommitted from reaching subscribers.
            case Keys.PageUp:
            case Keys.PageDown:
            case Keys.Up:
            case Keys.Down:
                if (blnIsDropDown)
                    blnChangeSkip = true;
                break;
            // Otherwise the shortened text would be completed at once, putting the deleted
            // characters back.
            case Keys.Back:
            case Keys.Delete:
                blnChangeSkip = true;
                break;
            // Restores the last committed text with suppression on, so the restore is neither
            // completed nor committed; suppression is cleared right after.
            case Keys.Escape:
                blnChangeSkip = true;
                this.Text = strSelectText;
                blnChangeSkip = false;
                break;
            // Enter moves focus to the next tab stop, or the previous one with Shift held,
            // including nested controls and wrapping at the ends.
            case Keys.Return:
                //改行キーでフォーカスを移動する
                this.Parent.SelectNextControl(this, !((e.KeyData & Keys.Shift) == Keys.Shift), true, true, true);
                break;
        }

        base.OnKeyDown(e);
    }
    /// ==================================================================<summary>
    /// OnSelectionChangeCommitted
    /// 
    /// 概　要：  
    /// 
    /// 引　数：  
    /// 
    /// 注　釈：  
    /// 
    /// ===================================================================
    /// </summary>
    protected override void OnSelectionChangeCommitted(EventArgs e)
    {
        // Nothing is committed while suppressed.
        if (blnChangeSkip)
            return;
        // Only text that resolved to a row, leaving SelectedValue set, becomes the text Escape
        // restores.
        if (this.SelectedValue != null)
            strSelectText = this.Text.ToString();

        base.OnSelectionChangeCommitted(e);
    }
    /// ==================================================================<summary>
    /// OnGotFocus
    /// 
    /// 概　要：  
    /// 
    /// 引　数：  
    /// 
    /// 注　釈：  
    /// 
    /// ===================================================================
    /// </summary>
    protected override void OnGotFocus(EventArgs e)
    {
        this.BackColor = clrEditBackColor;

        base.OnGotFocus(e);

    }
    /// ==================================================================<summary>
    /// OnLostFocus
    /// 
    /// 概　要：  
    /// 
    /// 引　数：  
    /// 
    /// 注　釈：  
    /// 
    /// ===================================================================
    /// </summary>
    protected override void OnLostFocus(EventArgs e)
    {
        this.BackColor = clrOrgBackColor;
        base.OnLostFocus(e);

        // Leaving the control commits the current selection even when the user never picked from
        // the list: the text is recorded and SelectionChangeCommitted is raised.
        OnSelectionChangeCommitted(e);
    }
    /// ==================================================================<summary>
    /// OnValidating
    /// 
    /// 概　要：  
    /// 
    /// 引　数：  
    /// 
    /// 注　釈：  
    /// 
    /// ===================================================================
    /// </summary>
    protected override void OnValidating(CancelEventArgs e)
    {
        // Validation applies only to editable styles with DataCheck on; empty text always passes.
        if (this.DropDownStyle == ComboBoxStyle.DropDownList)
        {
            base.OnValidating(e);
            return;
        }
        if (blnDataCheck == false)
        {
            base.OnValidating(e);
            return;
        }
        // SearchListItem also selects the row it finds, so validating prefix text such as "01"
        // selects the first row starting with it. On no match, the focus move is cancelled and the
        // warning names the typed text.
        if (this.Text != "" && SearchListItem(this.Text) == false)
        {
            e.Cancel = true;
            MessageBox.Show(strDataName + "［" + this.Text + "］は登録されていません。" + "\nリストから選択するか、存在する" + strNoName + "を入力してください。",
                      "選択エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }
        base.OnValidating(e);
    }
    /// ==================================================================<summary>
    /// OnMouseDoubleClick
    /// 
    /// 概　要：  
    /// 
    /// 引　数：  
    /// 
    /// 注　釈：  
    /// 
    /// ===================================================================
    /// </summary>
    protected override void OnMouseDoubleClick(MouseEventArgs e)
    {
        //コンボボックスの値を空にする
        this.Text = "";
        // Clearing the text raises TextChanged, which for empty text only clears suppression.
        base.OnMouseDoubleClick(e);
    }
    /// ==================================================================<summary>
    /// OnSelectedValueChanged
    /// 
    /// 概　要：  
    /// 
    /// 引　数：  
    /// 
    /// 注　釈：  
    /// 
    /// ===================================================================
    /// </summary>
    protected override void OnSelectedValueChanged(EventArgs e)
    {
        base.OnSelectedValueChanged(e);

        // In editable styles the caret goes to the start with nothing selected, so a newly
        // selected value's text is not left highlighted. OnTextChanged sets its own selection
        // after SearchListItem returns, so completion still highlights the remainder.
        if (this.DropDownStyle == ComboBoxStyle.DropDownList)
            return;

        if (this.Text.Length > 0)
        {
            this.SelectionStart = 0;
            this.SelectionLength = 0;
        }

    }
    /// ==================================================================<summary>
    /// SearchListItem
    /// 
    /// 概　要：  
    /// 
    /// 引　数：  
    /// 
    /// 注　釈：  
    /// 
    /// ===================================================================
    /// </summary>
    private bool SearchListItem(string strWord)
    {
        // Empty text matches nothing rather than every row.
        if (strWord == "")
            return false;

        char[] strChrs = new char[] { '*', '%' };
        if (strWord.IndexOfAny(strChrs) >= 0)
            return false;

        // 検索式の引用符をエスケープする
        string strFilterWord = strWord.Replace("'", "''");

        DataRow[] drsList;
        //直接IDが入力されたとき
        drsList = this.dtList.Select("表示名 = '" + strFilterWord + "'");
        // An exact display-name match is tried before prefix matches; among several matches the
        // first in table order is chosen.
        if (drsList.Length > 0)
        {
            // Assigning SelectedValue changes Text and raises the selection events. Suppression
            // stops those events from re-entering completion or reaching subscribers, and it is
            // cleared before returning.
            blnChangeSkip = true;
            this.SelectedValue = drsList[0]["キー"];
            blnChangeSkip = false;
            return true;
        }
        //日本語が入力されたとき
        drsList = this.dtList.Select("表示名 Like '" + string.Concat(strFilterWord.Select(c => (c == '[' || c == ']') ? "[" + c + "]" : c.ToString())) + "*'");
        // '[' and ']' are wrapped as "[[]" and "[]]" so Like matches them literally, and '*' is
        // appended. Typed "A[1" queries 表示名 Like 'A[[]1*', after quotes were already doubled
        // above.
        if (drsList.Length == 0)
            return false;
        blnChangeSkip = true;
        this.SelectedValue = drsList[0]["キー"];
        blnChangeSkip = false;
        return true;
    }
    /// ==================================================================<summary>
    /// RefreshList
    /// 
    /// 概　要：  
    /// 
    /// 引　数：  
    /// 
    /// 注　釈：  
    /// 
    /// ===================================================================
    /// </summary>
    public void RefreshList()
    {
        clsDBCntl objDBCntl = new clsDBCntl();

        // Old rows are cleared first, so if the database cannot be opened the list is left empty.
        dtList.Clear();

        if (objDBCntl.OpenDB(strDBFName))
        {
            DataRow addrow;
            DataTable dtworkList = objDBCntl.SetDataTable("標準地", this.strRecordSource);

            // The query result is copied and becomes the new backing table, replacing the
            // two-column one from the constructor. It has to contain 表示名 and キー for display, value
            // and search to work.
            dtList = dtworkList.Copy();

            //値未設定の行を追加する
            if (IsBlankRow)
            {
                // The blank row holds null in every column, is drawn as empty text, and as row 0
                // appears first in the list.
                addrow = dtList.NewRow();
                dtList.Rows.InsertAt(addrow, 0);
            }

            // コントロールのデータソースにテーブルを指定 
            DataSource = dtList;
            // The bound table is a copy, so it stays usable after the connection is closed.
            objDBCntl.CloseDB();
        }
    }
    /// ==================================================================<summary>
    /// evtMouseWheel
    /// 
    /// 概　要：  
    /// 
    /// 引　数：  
    /// 
    /// 注　釈：  
    /// 
    /// ===================================================================
    /// </summary>
    private void evtMouseWheel(Object sender, MouseEventArgs e)
    {
        ((HandledMouseEventArgs)e).Handled = true;
    }
}
