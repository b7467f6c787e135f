/*
 * A ComboBox that fills its list from a database query and draws each dropdown row as several
 * fixed-width columns, with type-ahead search on the text. RefreshList opens the database named by
 * DataBaseName, copies the RecordSource result into the internal table dtList and binds it, using
 * the column "表示名" for display and "キー" as the value. As the user types, SearchListItem selects
 * the first exact or prefix match and highlights the completed tail. When DataCheck is set,
 * Validating rejects text that matches nothing. The shared flag blnChangeSkip makes the change
 * handlers return early while the control sets Text or SelectedValue itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

/// <summary>
/// OPSシステムデータベース作成支援ツール
/// データベース連結コンボボックスクラス
/// </summary>
[System.ComponentModel.DesignerCategory("UserControl")]
public class uclDbComboBox : System.Windows.Forms.ComboBox
{
    /// <summary>
    /// データベース                       クラス新規インスタンス化
    /// </summary>
    /// <remarks>
    /// データベース接続時使用するコンボボックスです
    /// </remarks>
    public uclDbComboBox()
    {
        InitializeComponent();
        strDataName = "データ";
        strNoName = "番号";

        // This starting schema is replaced whenever RefreshList or ListDataTable installs a new
        // table, so any query must also return columns with these two names.
        this.dtList.Columns.Add("表示名");
        this.dtList.Columns.Add("キー");
        // With OwnerDrawFixed, OnDrawItem paints every row; without it the multi-column layout
        // below would not appear.
        this.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
        this.DataSource = dtList;
        this.DisplayMember = "表示名";
        this.ValueMember = "キー";

        // The dropdown shows only the display column until ColItems is set to more column names.
        ColItems = "表示名";

        clrEditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
        clrOrgBackColor = System.Drawing.Color.White;
        // The wheel handler marks wheel events handled, so scrolling over the control does not
        // step through the list.
        this.MouseWheel += new MouseEventHandler(evtMouseWheel);
    }
    #region "プロパティ"
    /// <summary>
    /// データ名称設定やプロパティ氏達商店
    /// </summary>
    /// <value>文字列</value>
    /// <remarks>リストボックスが"*"で始まっていたりすると表示されないので"*"を表記することは出来ません。</remarks>
    public string DataName
    {
        get { return strDataName; }
        set { strDataName = value; }
    }
    /// <summary>
    /// 番号名称設定やプロパティ氏達商店
    /// </summary>
    /// <value>文字列</value>
    /// <remarks>"000000"を"(コード)"と表示させる場合など利用して下さい。</remarks>
    public string NoName
    {
        get { return strNoName; }
        set { strNoName = value; }
    }
    /// <summary>
    /// データベースファイルパス設定やプロパティ氏達商店
    /// </summary>
    /// <value>文字列</value>
    /// <remarks>完全なパスを記入して下さい</remarks>
    public string DataBaseName
    {
        get { return strDBFName; }
        set { strDBFName = value; }
    }
    /// <summary>
    /// レコードソース設定やプロパティ氏達商店
    /// </summary>
    /// <value>文字列</value>
    /// <remarks>SQL文</remarks>
    public string RecordSource
    {
        get { return strRecordSource; }
        // The reload runs at once, so DataBaseName must already hold the path before this is
        // assigned.
        set { strRecordSource = value; RefreshList(); }
    }
    /// <summary>
    /// データ追加・変更時の背景色設定やプロパティ氏達商店
    /// </summary>
    /// <value>色</value>
    /// <remarks>プロパティでもAPIでも指定できる背景色のメンバーを使用してください</remarks>
    public Color EditBackColor
    {
        get { return clrEditBackColor; }
        set { this.clrEditBackColor = value; Invalidate(); }
    }
    /// <summary>
    /// 通常の背景色設定やプロパティ氏達商店
    /// </summary>
    /// <value>色</value>
    /// <remarks>プロパティでもAPIでも指定できる背景色のメンバーを使用してください</remarks>
    public Color OrgBackColor
    {
        get { return clrOrgBackColor; }
        set { this.clrOrgBackColor = value; Invalidate(); }
    }
    /// <summary>
    /// 空白データを最上段に追加するかどうか設定やプロパティ氏達商店
    /// </summary>
    /// <value>BOOLEAN</value>
    public bool IsBlankRow
    {
        get { return blnBrankRow; }
        set { blnBrankRow = value; }
    }
    /// <summary>
    /// 入力時にリストにある項目しか選択できないようにするかどうか設定やプロパティ氏達商店
    /// </summary>
    /// <value>BOOLEAN</value>
    public bool DataCheck
    {
        get { return blnDataCheck;}
        set { blnDataCheck = value; }
    }
    /// <summary>
    /// ドロップダウンリスト(コンボボックスを展開した時)の列幅設定やプロパティ氏達商店
    /// </summary>
    /// <value>String (int;int;int;int ... と入力)</value>
    public string ColumnWidths
    {
        get
        {
            return String.Join(";", lstColWidths.ToArray());
        }
        set
        {
            // Each width is a character count. It is measured as that many '0' characters in the
            // current font, and the sum becomes the dropdown width, never less than the control's
            // own width. For example, "10;20" measuring 70 and 140 pixels gives 210; with a
            // control 250 wide the result is 250 * WidthScale.
            int intW = 0;
            System.Drawing.Graphics grp = this.CreateGraphics();
            lstColWidths.Clear();
            foreach (string strWidth in value.Split(';'))
            {
                lstColWidths.Add(clsCmnFunc.CInt(strWidth));
                System.Drawing.SizeF sz = grp.MeasureString(new String('0', lstColWidths[lstColWidths.Count - 1]), this.Font);
                intW += (int)Math.Floor(sz.Width);
            }

            if(intW < this.Width)
            {
                intW = this.Width;
            }
            this.DropDownWidth = (int)(intW * clsGlobalMod.WidthScale);
        }
    }
    /// <summary>
    /// コンボボックス展開時に表示する項目名称設定やプロパティ氏達商店
    /// </summary>
    /// <value>String (String;String;String... と入力)</value>
    public string ColItems
    {
        get
        {
            return String.Join(";", lstColItems.ToArray());
        }
        set
        {
            // Each name is later used as a column name of dtList in OnDrawItem, so it must exist
            // in the bound table.
            string[] r = value.Split(';');
            lstColItems = new List<string>(r);
        }
    }
    /// <summary>
    /// データテーブルを直接いじってコンボボックスに表示させる場合使用するプロパティ氏達商店です。
    /// </summary>
    /// <remarks>基本は内部で作成したもの</remarks>
    public System.Data.DataTable ListDataTable
    {
        get { return dtList; }
        // Rebinding is needed because the control reads rows from whichever table DataSource
        // points to.
        set { dtList = value; this.DataSource = dtList; }
    }
    /// <summary>
    /// Gives callers the same flag the handlers use, so they can set Text or SelectedValue without
    /// triggering search or change events.
    /// </summary>
    public bool ChangeSkip
    {
        get { return blnChangeSkip; }
        set { blnChangeSkip = value; }
    }
    #endregion
    #region "非公開変数"
    /// <summary>
    /// True between OnDropDown and OnDropDownClosed; OnKeyDown reads it to tell list navigation
    /// from editing.
    /// </summary>
    private bool blnIsDropDown;
    private bool blnChangeSkip;
    private string strDataName;
    private string strNoName;
    /// <summary>
    /// The text at the last committed selection; Escape restores it.
    /// </summary>
    private string strSelectText;
    private string strDBFName;
    private string strRecordSource;
    private Color clrEditBackColor;
    private Color clrOrgBackColor;
    private bool blnBrankRow;
    private bool blnDataCheck;
    private List<int> lstColWidths = new List<int>();
    private List<string> lstColItems = new List<string>();
    private System.Data.DataTable dtList = new System.Data.DataTable();
    #endregion
    #region "イベント"
    protected override void OnDrawItem(System.Windows.Forms.DrawItemEventArgs e)
    {
        // Index -1 means there is no item to draw.
        if (e.Index == -1) return;

        float intX = 0;
        System.Drawing.Pen myLinePen = new System.Drawing.Pen(Color.Gray);
        System.Drawing.Brush myBrush = new SolidBrush(e.ForeColor);
        int intColAt = 0;

        e.DrawBackground();
        // 名称を１つづつ表示していく
        intX = e.Bounds.X;
        foreach (string strName in lstColItems)
        {
            string strData = dtList.Rows[e.Index][strName].ToString();
            if (intColAt < lstColWidths.Count)
            {
                // Trims the cell text to the column's width counted in Shift_JIS bytes, so a
                // two-byte character uses two of the width units.
                strData = GetByteSubstr(strData, lstColWidths[intColAt]);
            }
            e.Graphics.DrawString(strData, e.Font, myBrush, intX, e.Bounds.Y);
            // セル間の縦罫線を引く
            if (intColAt < lstColWidths.Count)
            {
                System.Drawing.Graphics grp = this.CreateGraphics();
                System.Drawing.SizeF sz = grp.MeasureString(new String('0', lstColWidths[intColAt]), this.Font);
                grp.Dispose();
                // Adds the scaled width of the column so the next cell and its separator line
                // start after it, matching the scale the ColumnWidths setter uses.
                intX += (int)(sz.Width * clsGlobalMod.WidthScale);
                e.Graphics.DrawLine(myLinePen, intX, e.Bounds.Top, intX, e.Bounds.Bottom);
                intColAt++;
            }
        }
        if (System.Convert.ToBoolean(e.State & DrawItemState.Selected))
        {
            System.Windows.Forms.ControlPaint.DrawFocusRectangle(e.Graphics, e.Bounds);
        }
        base.OnDrawItem(e);
    }
    protected override void OnSelectedIndexChanged(System.EventArgs e)
    {
        // While the flag is set, SelectedIndexChanged is not raised to subscribers.
        if (blnChangeSkip) return;
        base.OnSelectedIndexChanged(e);
    }
    protected override void OnTextChanged(System.EventArgs e)
    {
        // The base call comes first, so subscribers see every text change, even the ones the
        // search below skips.
        base.OnTextChanged(e);
        if (this.DropDownStyle == ComboBoxStyle.DropDownList)
        {
            return;
        }
        // Clearing the text re-enables searching, even if a Back or Delete key had set the skip
        // flag.
        if (this.Text == "")
        {
            blnChangeSkip = false;
            return;
        }

        // Set after Back or Delete, so removing characters does not immediately re-complete the
        // text.
        if (blnChangeSkip) return;
        int intStartAt;
        intStartAt = this.SelectionStart;
        // SearchListItem may replace Text with a whole item, and it keeps the skip flag set while
        // doing so, so the nested OnTextChanged returns early.
        SearchListItem(this.Text);
        // This puts the caret back and selects the completed part. For example, typing "ca" (caret
        // 2) that matches "cash" leaves the selection at start 2 with length 2, so the next
        // keystroke overwrites the suggestion.
        this.SelectionStart = intStartAt;
        this.SelectionLength = this.Text.Length - intStartAt;

    }
    protected override void OnDropDown(System.EventArgs e)
    {
        blnIsDropDown = true;
        base.OnDropDown(e);
    }
    protected override void OnDropDownClosed(System.EventArgs e)
    {
        blnIsDropDown = false;
        base.OnDropDownClosed(e);
    }
    protected override void OnKeyPress(System.Windows.Forms.KeyPressEventArgs e)
    {
        // *:ワイルドカードは禁止する
        // DBFの「表示名」は常に文字列のみでSQL文的にLike('*借入金')としてもエラーになってしまう！
        char ch = e.KeyChar;
        // SearchListItem also refuses these characters, so text that contains them never matches.
        if ((ch == '%' | ch == '*'))
        {
            e.Handled = true;
        }
        base.OnKeyPress(e);

    }
    protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
    {
        // The flag is reset on every key, so its suppression covers only the keystroke that set
        // it.
        blnChangeSkip = false;
        if (this.DropDownStyle == ComboBoxStyle.DropDownList)
        {
            base.OnKeyDown(e);
            return;
        }
        switch (e.KeyCode)
        {
            case Keys.PageUp:
            case Keys.PageDown:
            case Keys.Up:
            case Keys.Down:
                // When the list is open, arrow and page keys only move the highlight, and the skip
                // flag keeps those moves from firing selection and search logic.
                if (blnIsDropDown)
                {
                    blnChangeSkip = true;
                }
                break;
            case Keys.Back:
            case Keys.Delete:
                blnChangeSkip = true;
                break;
            case Keys.Escape:
                // The skip flag is held during the restore so the old text is not searched again.
                blnChangeSkip = true;
                this.Text = this.strSelectText;
                blnChangeSkip = false;
                break;
            case Keys.Enter:
                // Enter moves focus to the next control, or to the previous one with Shift held.
                // This needs a non-null Parent.
                this.Parent.SelectNextControl(this, (e.Modifiers & Keys.Shift) != Keys.Shift, true, true, true);
                break;
        }
        base.OnKeyDown(e);
    }
    protected override void OnSelectionChangeCommitted(System.EventArgs e)
    {
        if (blnChangeSkip)
        {
            return;
        }
        // Records the text only when a value is selected; OnLostFocus also calls this method, so
        // leaving the control stores the current text for Escape.
        if (this.SelectedValue != null)
        {
            strSelectText = this.Text.ToString();
        }
        base.OnSelectionChangeCommitted(e);
    }
    protected override void OnGotFocus(System.EventArgs e)
    {
        this.BackColor = this.clrEditBackColor;
        // Assigning the property to itself reruns its setter, recomputing DropDownWidth for the
        // current width and font.
        ColumnWidths = ColumnWidths;
        base.OnGotFocus(e);
    }
    protected override void OnLostFocus(System.EventArgs e)
    {
        this.BackColor = this.clrOrgBackColor;
        base.OnLostFocus(e);
        OnSelectionChangeCommitted(e);
    }
    protected override void OnValidating(System.ComponentModel.CancelEventArgs e)
    {
        if (this.DropDownStyle == ComboBoxStyle.DropDownList)
        {
            base.OnValidating(e);
            return;
        }

        // Empty text always passes; only non-empty text is checked against the list.
        if (!blnDataCheck) { base.OnValidating(e); return; }
        if (this.Text != "")
        {
            // A successful search also selects the matching item as a side effect.
            if (!SearchListItem(this.Text))
            {
                // Cancelling keeps focus in the control until the text matches an item or is
                // cleared.
                e.Cancel = true;
                string argmsg = this.strDataName + "［" + this.Text + "］" + "は登録されていません。" + "\n" + "リストから選択するか、存在する" + this.strNoName + "を入力してください。";
                string argstrTitle = "選択エラー";
                MessageBox.Show(argmsg, argstrTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
        }
        base.OnValidating(e);
    }
    protected override void OnMouseDoubleClick(System.Windows.Forms.MouseEventArgs e)
    {
        // Clearing the text also runs OnTextChanged with empty text, which resets the skip flag.
        this.Text = "";
        base.OnMouseDoubleClick(e);
    }
    protected override void OnSelectedValueChanged(System.EventArgs e)
    {
        // Skipped during the control's own selection changes; otherwise, in editable mode, the
        // text is left unselected with the caret at the start.
        if (blnChangeSkip) return;
        base.OnSelectedValueChanged(e);
        if (this.DropDownStyle == ComboBoxStyle.DropDownList)
        {
            return;
        }
        if (this.Text.Length > 0)
        {
            this.SelectionStart = 0;
            this.SelectionLength = 0;
        }
    }
    private void evtMouseWheel(object sender, MouseEventArgs e)
    {
        ((HandledMouseEventArgs)e).Handled = true;
    }
    #endregion
    #region "privateメソッド"
    /// <summary>
    /// テキストとマッチする項目を検索する
    /// </summary>
    /// <param name="strWord">テキスト名称</param>
    /// <returns>true:一致 false:不一致</returns>
    private bool SearchListItem(string strWord)
    {
        // Empty text or text containing a wildcard returns false without changing the selection.
        if (strWord == "") return false;
        char[] chrStr = { '*', '%' };
        if ((strWord.IndexOfAny(chrStr) >= 0)) return false;

        // 表示名で先に一致を検索し、なければLikeで前方一致を検索する
        System.Data.DataRow[] drw;
        // An exact match on the display column is tried first, with single quotes doubled so the
        // filter literal stays intact.
        drw = dtList.Select("表示名 = '" + strWord.Replace("'", "''") + "'");
        if (drw.Length > 0)
        {
            blnChangeSkip = true;
            // The first matching row in table order wins. The skip flag keeps the nested text,
            // value and index change handlers from running during the assignment.
            this.SelectedValue = drw[0]["キー"];
            blnChangeSkip = false;
            return true;
        }
        else
        {
            // This is a prefix match: the escaped text followed by the LIKE wildcard '*'.
            drw = dtList.Select("表示名 Like '" + EscapeLikeValue(strWord) + "*'");
            if (drw.Length > 0)
            {
                blnChangeSkip = true;
                this.SelectedValue = drw[0]["キー"];
                blnChangeSkip = false;
                return true;
            }
            else
            {
                return false;
            }
        }
    }
    /// <summary>
    /// Like検索用に文字列をエスケープする
    /// </summary>
    /// <param name="strValue">対象文字列</param>
    /// <returns>エスケープ後の文字列</returns>
    private static string EscapeLikeValue(string strValue)
    {
        // Brackets become bracketed literals and quotes are doubled for a DataTable LIKE filter.
        // For example, a[b'c becomes a[[]b''c.
        StringBuilder sb = new StringBuilder();
        foreach (char ch in strValue)
        {
            if (ch == '[' || ch == ']')
            {
                sb.Append('[').Append(ch).Append(']');
            }
            else if (ch == '\'')
            {
                sb.Append("''");
            }
            else
            {
                sb.Append(ch);
            }
        }
        return sb.ToString();
    }
    #endregion
    #region "パブリックメソッド"
    /// <summary>
    /// コンボボックスに展開されていいるリストを更新する
    /// </summary>
    public void RefreshList()
    {
        OPSDatabaseCntl.clsDatabase db = new OPSDatabaseCntl.clsDatabase();
        OPSDatabaseCntl.clsRecordset rs;
        System.Data.DataRow drw;

        // The current value is saved so the same item can be selected again after reloading.
        object objCurrent = this.SelectedValue;
        this.ChangeSkip = true;
        this.dtList.Clear();

        // If the database fails to open, the table stays cleared and the list shows no rows.
        if (db.OpenDB(strDBFName))
        {
            rs = db.OpenRecordset(strRecordSource);
            // Copying keeps the rows available after the recordset is closed.
            this.dtList = rs.DataTable.Copy();
            rs.Close();
            if (this.IsBlankRow)
            {
                drw = this.dtList.NewRow();
                
                // Each column of the blank row gets an empty string. A column that rejects a
                // string, which makes the assignment throw, gets 0 instead.
                for (int intLp = 0; intLp < drw.ItemArray.Length; intLp++)
                {
                    try
                    {
                        drw[intLp] = "";
                    }
                    catch (Exception)
                    {                        
                        drw[intLp] = 0;
                    }
                }
                // The blank row is inserted at index 0 so it appears first in the list.
                this.dtList.Rows.InsertAt(drw, 0);
            }
            this.ChangeSkip = true;
            this.DataSource = dtList;
            this.ChangeSkip = false;
            db.CloseDB();
            db.Dispose();
        }
        this.ChangeSkip = true;
        // With no earlier value the text is cleared. Otherwise the old value is selected again by
        // key, with the skip flag keeping handlers quiet.
        if (objCurrent == null)
        {
            this.Text = "";
        }
        else
        {
            this.SelectedValue = objCurrent;
        }
        this.ChangeSkip = false;
    }
    /// <summary>
    /// リストの表から項目をクリアする
    /// </summary>
    public void Clear()
    {
        // Only the rows are removed; the columns and binding stay.
        this.ListDataTable.Clear();
    }
    private System.Data.DataTable dtInsert;
    private bool blnItemAdd = false;
    /// <summary>
    /// 一時的な項目の取り置きをする
    /// </summary>
    /// <remarks>取り置きしたものはEndAddItemで入れ替える</remarks>
    public void BeginAddItem()
    {
        // Starts a batch. The copy keeps dtList's columns, and the Clear removes its rows, so
        // dtInsert begins empty with the same schema.
        this.blnItemAdd = true;
        this.dtInsert = new System.Data.DataTable();
        this.dtInsert = this.dtList.Copy();
        this.dtInsert.Clear();
    }
    /// <summary>
    /// 可変リスト項目にデータを追加する
    /// </summary>
    public void AddItem(params object[] args)
    {
        System.Data.DataRow drw;
        if (this.blnItemAdd)
        {
            drw = this.dtInsert.NewRow();
        }
        else
        {
            drw = this.dtList.NewRow();
        }
        // Values go into columns by position, up to the smaller of the argument count and dtList's
        // column count. Extra arguments are ignored and unfilled columns keep their defaults.
        for (int i = 0; i < this.dtList.Columns.Count; i++)
        {
            if (args.Length <= i) break;
            drw[i] = args[i];
        }
        if (this.blnItemAdd)
        {
            this.dtInsert.Rows.Add(drw);
        }
        else
        {
            this.dtList.Rows.Add(drw);
        }
    }
    /// <summary>
    /// 一時的な項目の取り置きを入れ替える
    /// </summary>
    public void EndAddItem()
    {
        // Must follow BeginAddItem, since dtInsert is null otherwise. The batch replaces the list
        // entirely rather than adding to it.
        this.dtList = this.dtInsert.Copy();
        this.DataSource = this.dtList;
        this.blnItemAdd = false;
        this.dtInsert.Dispose();
        this.dtInsert = null;        
    }
    /// <summary>
    /// バイト数で指定した文字列を表示する
    /// </summary>
    /// <param name="str">対象文字列</param>
    /// <param name="byteCount">Point数</param>
    public static string GetByteSubstr(string str, int byteCount)
    {
        // A count of 0 means no limit, so OnDrawItem passes 0-width columns through untrimmed.
        if (byteCount == 0)
        {
            return str;
        }
        //文字列の先頭から数えてバイト数を得る
        System.Text.Encoding sjisEnc = System.Text.Encoding.GetEncoding("Shift_JIS");
        if (sjisEnc.GetByteCount(str) <= byteCount)
        {
            //byteCount以下だったら全体を返す
            return str;
        }

        //バイト数で部分分割する
        byte[] bytes = sjisEnc.GetBytes(str);
        // Decodes byteCount and byteCount + 1 bytes. If both give the same character count, the
        // byte after the cut belongs to the last character, so the cut split a two-byte character
        // and that partial character is dropped. For example, "aあ" cut to 2 bytes gives "a".
        string cutUpStr = sjisEnc.GetString(bytes, 0, byteCount);
        string cutUpStrWithCheck = sjisEnc.GetString(bytes, 0, (byteCount + 1));

        //この時点でUnicode文字列になっています。
        if (cutUpStr.Length == cutUpStrWithCheck.Length)
        {
            //文字数が同じ→切ったところで文字が変わらなかったということ
            return cutUpStr.Remove(cutUpStr.Length - 1);
        }
        else
        {
            return cutUpStr;
        }
    }
    #endregion
    #region "コンポーネントデザイナで生成されたコード"
    /// <summary> 
    /// 必要なデザイナ変数です。
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// 使用中のリソースをすべてクリーンアップします。
    /// </summary>
    /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
    protected override void Dispose(bool disposing)
    {
        // Disposes the designer container when one exists, then lets the base ComboBox release its
        // handle.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region コンポーネント デザイナで生成されたコード

    /// <summary>
    /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
    /// コード エディタで変更しないでください。
    /// </summary>
    private void InitializeComponent()
    {
        this.cmbTarget = new System.Windows.Forms.ComboBox();
        this.SuspendLayout();
        // 
        // cmbTarget
        // 
        this.cmbTarget.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
        this.cmbTarget.FormattingEnabled = true;
        this.cmbTarget.Location = new System.Drawing.Point(0, 0);
        this.cmbTarget.Name = "cmbTarget";
        this.cmbTarget.Size = new System.Drawing.Size(121, 20);
        this.cmbTarget.TabIndex = 0;
        // 
        // UserControl1
        // 
        this.Name = "UserControl1";
        this.ResumeLayout(false);

    }
    private System.Windows.Forms.ComboBox cmbTarget;

    #endregion
    #endregion
}
