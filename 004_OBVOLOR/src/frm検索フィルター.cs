/*
 * Edits saved search filters stored as rows of tbl検索フィルター, scoped by the filter kind passed to the
 * constructor, and can also chain one other saved filter as an extra condition. FilterItems holds
 * the condition row controls, stacked in pnlList. Selecting a name in cmbフィルター選択 sets
 * strCurFilterName and reloads those rows through ClearFilter and LoadFilter. Saving runs
 * VerifySave first, which validates the rows, settles the name and deletes the rows being
 * replaced, and then SaveFilter, which inserts the new rows. In "詳細検索" mode the form works on the
 * single reserved name "@@@詳細検索@@@" and closes with OK once the save succeeds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

public class frm検索フィルター : Form
{
    /// <summary>
    /// Written to the フィルター種類 column and used in every query, so each kind has its own set of
    /// filter names.
    /// </summary>
    private string    strFilterKind;    // 検索フィルター種別
    /// <summary>
    /// The mode "詳細検索" hides the name controls, fixes the filter name and changes the update button
    /// into a confirm-and-close button. Any other value gives normal editing.
    /// </summary>
    private string    strFilterMode;    // 検索フィルターモード
    /// <summary>
    /// Name to preselect in cmbフィルター選択 when the form loads. An empty string means no preselection.
    /// </summary>
    private string    strSelFilterName; // 検索フィルター名
    /// <summary>
    /// Name of the filter loaded in the form. It is the target of DeleteFilter, LoadFilter and the
    /// cycle check, and it is left out of the add-filter list.
    /// </summary>
    private string    strCurFilterName; // 現在表示しているフィルター名

    private System.ComponentModel.IContainer components;

	/// <summary>
	/// Only stores the arguments. All database work waits for the Load event.
	/// </summary>
	public frm検索フィルター(string strMode , string strKind , string strfltName)
	{
        strFilterMode  = strMode;
		strFilterKind  = strKind;
    	strSelFilterName = strfltName;		
        InitializeComponent();

	}

    /// <summary>
    /// Condition row controls in display order. Each row's Index and Top match its place in the
    /// list. The list is never emptied: the row delete handler and ClearFilter both keep element 0,
    /// and SetListSize() and AddFilterItem() read it.
    /// </summary>
    private List<uclFilterItem> FilterItems = new List<uclFilterItem>();

    //****************************************************
    // SQL文字列のエスケープ
    //****************************************************
    private static string EscapeSql(string strValue)
    {
        // Doubles single quotes so a value cannot end the SQL string literal early; for example
        // "a'b" becomes "a''b". Null becomes "". Every value this class puts into SQL text passes
        // through here.
        return (strValue ?? "").Replace("'", "''");
    }

    //****************************************************
    // フォームロード
    //****************************************************
    private void Form1_Load(object sender, EventArgs e)
    {
        string strSql;
        int x = 0;

        // The first condition row is created at the top before anything else runs, so later code
        // can rely on FilterItems[0] existing.
        FilterItems.Add(new uclFilterItem(clsConst.MainDBFName(),strFilterKind));
        FilterItems[x].Index = x;
        FilterItems[x].DeleteButtonClick += FilterItems_DeleteButtonClick;
        pnlList.Controls.Add(FilterItems[x]);
        FilterItems[x].Top = 0;
        SetListSize();

        cmb追加フィルター選択.DataBaseName = clsConst.MainDBFName();
        cmbフィルター選択.DataBaseName = clsConst.MainDBFName();

        // Each filter is stored as several rows, so DISTINCT yields one entry per name. The
        // reserved detail-search name is kept out of the selector.
        strSql = "SELECT DISTINCT フィルター名 AS 表示名, フィルター名 AS キー FROM tbl検索フィルター WHERE フィルター種類 = '" + EscapeSql(strFilterKind) + "' AND フィルター名 <> '@@@詳細検索@@@'";
        cmbフィルター選択.RecordSource = strSql;
        cmbフィルター選択.RefreshList();

        // Fills the add-filter combo, which lists the other saved filters that the current
        // conditions can be combined with.
        SetAddFilterList();

        // The preselected name goes through the selector. A resulting index change runs
        // cmbフィルター選択_SelectedIndexChanged, which loads that filter's rows.
        if (strSelFilterName != "")
        {
             cmbフィルター選択.SelectedValue = strSelFilterName;
        }

        // Detail-search mode hides the name panel and moves the 消去 button into 追加's place. The
        // selector is emptied and 更新 is relabelled 確定.
        if (strFilterMode == "詳細検索")
        {
            pnlフィルタ名.Visible = false;
            // The header shrinks by the hidden panel's height, so the condition list moves up into
            // the freed space.
            pnlHeader.Height = pnlHeader.Height - pnlフィルタ名.Height;
            btn削除.Visible = false;
            btn追加.Visible = false;
            btn消去.Left = btn追加.Left;
            btn更新.Text = "確定";
            cmbフィルター選択.ChangeSkip = true;
            cmbフィルター選択.SelectedIndex = -1;
            cmbフィルター選択.ChangeSkip = false;
            btn更新.Enabled = true;
            // The reserved name serves as both the text box value and the current name, so
            // LoadFilter, VerifySave and SaveFilter all work on the detail-search rows.
            txtフィルター名.Text = "@@@詳細検索@@@";
            strCurFilterName = "@@@詳細検索@@@";

            // Rebuilt now that strCurFilterName is set, so the reserved name is left out of the
            // add-filter list. LoadFilter then fills the single fresh row with any saved detail
            // conditions.
            SetAddFilterList();
            LoadFilter();

        }
        else
        {
            pnlフィルタ名.Focus();
            txtフィルター名.Focus();
        }

        // The window caption shows the mode string.
        this.Text = strFilterMode;

     }

    //******************************************************
    // 削除ボタン（条件行）
    //******************************************************
    private void FilterItems_DeleteButtonClick(object sender, EventArgs e)
    {
        // Raised by a row's own delete button. The last remaining row is cleared instead of
        // removed, so FilterItems never becomes empty.
        uclFilterItem selectItem = (uclFilterItem)sender;
        int idx = selectItem.Index;

        if (FilterItems.Count == 1)
        {
            selectItem.Clear();
            return;
        }

        // The handler is unhooked before the row is removed and disposed. Disposing a WinForms
        // control also takes it out of pnlList.Controls.
        selectItem.DeleteButtonClick -= FilterItems_DeleteButtonClick;

        FilterItems.Remove(selectItem);
        selectItem.Dispose();
        // Restacks from the deleted position. For example, deleting index 1 of four rows moves the
        // old rows 2 and 3 up to indexes 1 and 2, directly under row 0.
        SetListSize(idx);
    }

    //******************************************************
    // 追加ボタン（条件行）
    //******************************************************
    private void btnAddItem_Click(object sender, EventArgs e)
    {
       AddFilterItem();

    }
    //******************************************************
    // 検索一覧の高さを変更する
    //******************************************************
    private void SetListSize(int intDelIndex)
    {

        // Each row from intDelIndex on is placed right below the previous one and gets its list
        // position as its Index. Rows above intDelIndex are left where they are.
        for (int i = intDelIndex; i < FilterItems.Count; i++)
        {
            if (i == 0)
            {
                FilterItems[i].Top = 0;
            }
            else
            {
                FilterItems[i].Top = FilterItems[i - 1].Top + FilterItems[i - 1].Height;
            }

            FilterItems[i].Index = i;
        }

        SetListSize();
    }

    //******************************************************
    // 検索一覧の高さを変更する
    //******************************************************
    private void SetListSize()
    {
        // Assumes every row is as tall as the first. Three rows of height 30 plus a 30-high pnlAdd
        // give 120. pnlAdd is docked to the bottom of pnlList, so the add button always sits below
        // the last row.
        pnlList.Height = FilterItems[0].Height * FilterItems.Count + pnlAdd.Height;
    }

    //******************************************************
    // 閉じるボタン
    //******************************************************
    private void btn閉じる_Click(object sender, EventArgs e)
    {
        this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.Close();

    }

    //******************************************************
    // 検索条件 追加ボタン
    //******************************************************
    private void btn追加_Click(object sender, EventArgs e)
    {
        // 新規追加 saves under the typed name with "追加" rules, so an existing name is offered for
        // overwrite. Both combos are refreshed so the saved name appears in them.
        if (!VerifySave("追加")) { return; }

        if (SaveFilter(txtフィルター名.Text))
        {
            cmbフィルター選択.RefreshList();
            cmb追加フィルター選択.RefreshList();
        }
    }

    //******************************************************
    // 消去ボタン
    //******************************************************
    private void btn消去_Click(object sender, EventArgs e)
    {
        ClearFilter();
    }

    //******************************************************
    // 削除ボタン
    //******************************************************
    private void btn削除_Click(object sender, EventArgs e)
    {
        DialogResult ret;

        // Deletes every row stored under strCurFilterName for this kind once the user confirms.
        ret = MessageBox.Show("検索フィルター「" + strCurFilterName + "」を削除します。\nよろしいですか？", "検索フィルターの削除", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        if (ret == System.Windows.Forms.DialogResult.No) { return; }

        if (DeleteFilter())
        {
            cmbフィルター選択.RefreshList();
            cmb追加フィルター選択.RefreshList();
        }
    }

    //******************************************************
    // 更新ボタン
    //******************************************************
    private void btn更新_Click(object sender, EventArgs e)
    {
        // With "更新" rules, saving under a different existing name is refused. In detail-search
        // mode this button is 確定: the form closes with OK after the save, and the combos are not
        // refreshed.
        if (!VerifySave("更新")) { return; }

        if (SaveFilter(txtフィルター名.Text))
        {
            if (strFilterMode == "詳細検索")
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
                return;
            }

            cmbフィルター選択.RefreshList();
            cmb追加フィルター選択.RefreshList();
        }
    }

    //******************************************************
    // 条件行の追加
    //******************************************************
    private uclFilterItem AddFilterItem()
    {

        // Appends a blank row below the last one and returns it. FilterItems must already hold a
        // row, because the new Top is read from element idx-1. pnlList is enlarged before the row
        // is added to it.
        int idx = FilterItems.Count;

        FilterItems.Add(new uclFilterItem(clsConst.MainDBFName(),strFilterKind));
        FilterItems[idx].Index = idx;
        FilterItems[idx].DeleteButtonClick += FilterItems_DeleteButtonClick;

        SetListSize();

        pnlList.Controls.Add(FilterItems[idx]);
        FilterItems[idx].Top = FilterItems[idx - 1].Top + FilterItems[idx - 1].Height;

        return FilterItems[idx];
    }

    //******************************************************
    // 条件行の追加
    //******************************************************
    private bool AddFilterItem(clsRecordset rstTarget)
    {
        uclFilterItem item;

        // While loading, the first saved condition fills the blank initial row instead of leaving
        // an empty row above the loaded ones.
        if (FilterItems.Count == 1 && FilterItems[0].ItemName == "")
        {
            item = FilterItems[0];
        }
        else
        {
            item = AddFilterItem();
        }

        item.ItemName = rstTarget["項目名"].ToString();
        // FilterType is read after ItemName is assigned. The value then comes from the column
        // matching that type: 数値, 日付, or 文字列 for any other type.
        switch (item.FilterType)
        {
            case uclFilterItem.FilterStyle.Number:
                item.Value = rstTarget["数値"];
                break;
            case uclFilterItem.FilterStyle.Date:
                item.Value = rstTarget["日付"];
                break;
            default:
                item.Value = rstTarget["文字列"];
                break;
        }

        item.Condition = rstTarget["条件"].ToString();


        return true;
    }

    //******************************************************
    // 入力チェック
    //******************************************************
    private bool InputCheck()
    {
        string strMsg;
        byte byCount = 0;

        // Every row needs an item name and a value. In detail-search mode, an empty first row with
        // no add-filter selected is accepted at once, so an empty detail search passes without the
        // remaining rows or the chain being checked.
        for (int i = 0; i < FilterItems.Count; i++)
        {
            if (FilterItems[i].ItemName == "")
            {
                if (i == 0 && strFilterMode == "詳細検索" && cmb追加フィルター選択.Text == "")
                {
                    return true;
                }

                strMsg = "検索する項目名を指定してください。";
                MessageBox.Show(strMsg, "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (FilterItems[i].Value.ToString() == "")
            {
                strMsg = "検索条件の値を入力してください。";
                MessageBox.Show(strMsg, "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
 
       }

        // byCount tells the two failures apart. It is 0 after a cycle, and above 20 when the chain
        // of referenced filters is too long.
        if (!CheckAddFilter(ref byCount))
        {
            if (byCount == 0)
            {
                strMsg = "既存のフィルターが循環しています。\n修正してください。";
            }
            else
            {
                strMsg = "既存のフィルターの設定が複雑です。\n修正してください。";
            }

            MessageBox.Show(strMsg, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            return false;
        }


        return true;
    }

    //******************************************************
    // 追加フィルターのチェック
    //******************************************************
    private bool CheckAddFilter(ref byte bytCount)
    {

        // No add-filter selected means there is nothing to check. Choosing the current filter
        // itself counts as a cycle, with the count still 0.
        if (cmb追加フィルター選択.Text == "")
        {
            return true;
        }

        if (cmb追加フィルター選択.Text == strCurFilterName)
        {
            return false;
        }

        return CheckAddFilterSub(cmb追加フィルター選択.Text, ref bytCount);

    }

    /// <summary>
    /// Walks the chain of add-filter references one filter at a time. Each step reads the 'フィルター'
    /// row of the named filter to find the next name. Editing A with add-filter B, where B refers
    /// to C and C refers to A, gives a count of 1 at B and 2 at C. C's reference equals the current
    /// name, so the method resets the count to 0 and returns false.
    /// </summary>
    private bool CheckAddFilterSub(string strFilterName, ref byte bytCount)
    {
        string strSql;
        clsRecordset rstFilter = new clsRecordset();

        if (strFilterName == "")
        {
            return true;
        }

        bytCount++;
        // The step limit stops the recursion even on chains that loop without reaching the current
        // filter. The 21st step fails.
        if (bytCount > 20)
        {
            return false;
        }

        strSql = "SELECT 文字列 FROM tbl検索フィルター WHERE フィルター種類 = '" + EscapeSql(strFilterKind) + "' AND 項目名 = 'フィルター' AND フィルター名 = '" + EscapeSql(strFilterName) + "';";
        if (rstFilter.SetDB(clsConst.MainDBFName()))
        {
            if (rstFilter.SetDataTable("チェック", strSql) != null)
            {

                // A filter without a reference row ends the chain, which is valid. When the
                // database cannot be opened or the query returns null, the method also returns
                // true.
                if (rstFilter.Count == 0)
                {
                    rstFilter.CloseDB();
                    return true;
                }

                strFilterName = rstFilter["文字列"].ToString();

                rstFilter.CloseDB();

                if (strFilterName == strCurFilterName)
                {
                    bytCount = 0;   
                    return false;
                }

                return CheckAddFilterSub(strFilterName, ref bytCount);
            }

            rstFilter.CloseDB();

        }

        return true;
    }


    //******************************************************
    // 条件がすでに保存されていないかチェック
    //******************************************************
    private bool VerifySave(string strMode)
    {
        // Must run before SaveFilter. It validates the rows, settles the final name and deletes
        // the rows that the save replaces. strTgFilterName is the name whose rows get deleted, and
        // blnDel says whether to delete them.
        string strMsg;
        string strSql;
        string strTgFilterName;
        string strFilterName;
        string strFilterNameNew;
        clsDBCntl cDm = new clsDBCntl();
        clsRecordset rstChkFilter = new clsRecordset();
        bool blnDel = false;

        if (!InputCheck()) { return false; }

        strFilterNameNew = txtフィルター名.Text;

        if (strFilterNameNew == "")
        {
            strMsg = "検索フィルタ名を入力してください。";
            // A blank name prompts for one, prefilled with a suggestion built from the current
            // rows. Cancelling aborts the save.
            frmInputBox dlg = new frmInputBox(strMsg, "検索フィルターの保存", 検索フィルター名初期値作成());
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) { return false; }

            strFilterNameNew = dlg.InputValue;
        }

        strTgFilterName = strCurFilterName;
        strFilterName  = strFilterNameNew;

        if (cDm.OpenDB(clsConst.MainDBFName()))
        {
            // Normal mode checks whether the chosen name already exists for this kind. In 更新 with
            // the same name, the user confirms and the old rows of the current filter are
            // replaced. In 更新 with a different name that already exists, the save is refused. In
            // 追加, the existing filter of that name is overwritten. A new name in 更新 renames the
            // filter by deleting the current rows. A new name in 追加 deletes nothing.
            if (strFilterMode != "詳細検索")
            {
                strSql = "SELECT * FROM tbl検索フィルター WHERE フィルター種類 = '" + EscapeSql(strFilterKind) + "' AND フィルター名 = '" + EscapeSql(strFilterName) + "';";
                if (cDm.SetDataTable("存在チェック", strSql).Rows.Count != 0)
                {
                    if (strMode == "更新")
                    {
                        if (strCurFilterName == strFilterName)
                        {
                            strMsg = "検索フィルター「" + strFilterName + "」を更新します。";
                            strMsg = strMsg + "\nよろしいですか？";
                        }
                        else
                        {
                            strMsg = "検索フィルター「" + strFilterName + "」は既に登録されています。";
                            strMsg = strMsg + "\nフィルター名を変更してください。";
                            MessageBox.Show(strMsg, "メッセージ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            cDm.CloseDB();
                            return false;
                        }
                    }
                    else
                    {
                        strMsg = "検索フィルター「" + strFilterName + "」は既に登録されています。";
                        strMsg = strMsg + "\n上書きして保存しますか？";
                        strTgFilterName = strFilterName;
                    }

                    blnDel = true;

                }
                else
                {
                    if (strMode == "更新" && strCurFilterName != strFilterName)
                    {
                        strMsg = "検索フィルター名を「" + strFilterName + "」に変更して保存します。";
                        strMsg = strMsg + "\nよろしいですか？";
                        blnDel = true;
                    }
                    else
                    {
                        strMsg = "検索フィルター「" + strFilterName + "」を登録します。";
                        strMsg = strMsg + "\nよろしいですか？";

                    }
                }


                if (MessageBox.Show(strMsg, "検索フィルターの保存", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                {
                    cDm.CloseDB();
                    return false;

                }
            }
            else
            {
                // Detail-search mode skips every prompt and always replaces the rows under the
                // reserved name.
                blnDel = true;
                strTgFilterName = strFilterName;
            }

            if (blnDel && strTgFilterName != "")
            {
                strSql = "DELETE * FROM tbl検索フィルター WHERE フィルター種類 = '" + EscapeSql(strFilterKind) + "' AND フィルター名 = '" + EscapeSql(strTgFilterName) + "';";
                cDm.Execute(strSql);
            }

            cDm.CloseDB();
        }


        // The final name goes back into the text box, because both save buttons pass
        // txtフィルター名.Text to SaveFilter right after this returns.
        txtフィルター名.Text = strFilterName;

        return true;
    }

    //******************************************************
    // 条件行の保存
    //******************************************************
    private bool SaveFilter(string strFilterName)
    {
        // Inserts one row per condition and, when an add-filter is chosen, one reference row. The
        // AND/OR choice is stored on every row. Rows deleted by VerifySave are not restored on any
        // path.
        clsRecordset cRst = new clsRecordset();
        string       strComp = opt条件AND.Checked ? "AND" : "OR";

        if (cRst.SetDB(clsConst.MainDBFName()))
        {
            if (cRst.SetDataTable("tbl検索フィルター") != null)
            {
                // An empty first row writes nothing at all, not even the reference row. After
                // VerifySave's delete, this leaves the name with no rows, which is how an empty
                // detail search is stored.
                if (FilterItems[0].ItemName == "")
                {
                    cRst.CloseDB();
                    return true;
                }

                for (int i = 0; i < FilterItems.Count; i++)
                {
                    cRst.AddNew();
                    cRst["フィルター種類"] = strFilterKind;
                    cRst["フィルター名"] = strFilterName;
                    // Condition numbers start at 1 because 0 is reserved for the add-filter
                    // reference row. LoadFilter relies on this split.
                    cRst["条件No"] = i + 1;
                    cRst["項目名"] = FilterItems[i].ItemName;
                    cRst["項目種類"] = (int)FilterItems[i].FilterType;
                    cRst["フィールド名"] = FilterItems[i].FieldName;

                    switch (FilterItems[i].FilterType)
                    {

                        case uclFilterItem.FilterStyle.Number:
                            cRst["数値"] = FilterItems[i].Value;
                            cRst["単位"] = FilterItems[i].Unit;
                            break;
                        case uclFilterItem.FilterStyle.Date:
                            // Date values are stored as text wrapped in # characters.
                            cRst["日付"] = "#" + FilterItems[i].Value?.ToString() + "#";
                            break;
                        default:
                            cRst["文字列"] = FilterItems[i].Value;
                            break;
                    }

                    cRst["条件"] = FilterItems[i].Condition;
                    cRst["複合条件"] = strComp;
                    cRst.Update();

                }


                if (cmb追加フィルター選択.Text != "")
                {
                    cRst.AddNew();
                    cRst["フィルター種類"] = strFilterKind;
                    cRst["フィルター名"] = strFilterName;
                    cRst["条件No"] = 0;
                    cRst["項目名"] = "フィルター";
                    // The reference row is marked by 項目名 'フィルター' and type -1. Its 文字列 holds the
                    // referenced filter's name, which is what CheckAddFilterSub follows.
                    cRst["項目種類"] = -1;
                    cRst["文字列"] = cmb追加フィルター選択.Text;
                    cRst["複合条件"] = strComp;
                    cRst.Update();
                }
            }

            cRst.CloseDB();
        }
        return true;
    }


    //******************************************************
    // フィルターの削除
    //******************************************************
    private bool DeleteFilter()
    {
        string strSql;
        clsDBCntl cDm = new clsDBCntl();

        if (cDm.OpenDB(clsConst.MainDBFName()))
        {
            // Removes every row of the current filter, including its reference row. The method
            // always returns true.
            strSql = "DELETE * FROM tbl検索フィルター WHERE フィルター種類 = '" + EscapeSql(strFilterKind) + "' AND フィルター名 = '" + EscapeSql(strCurFilterName) + "';";
            cDm.Execute(strSql);

            cDm.CloseDB();
        }

        return true ;
    }

    //******************************************************
    // フィルターの消去
    //******************************************************
    private bool ClearFilter()
    {
        // Walks backward so removing rows does not shift the indexes still to visit. Row 0 is only
        // cleared, which keeps the list non-empty.
        for (int i = FilterItems.Count - 1; i > 0 ; i--)
        {
            FilterItems[i].DeleteButtonClick -= FilterItems_DeleteButtonClick;
            FilterItems[i].Dispose();
            FilterItems.Remove(FilterItems[i]);
        }
        FilterItems[0].Clear();
        SetListSize();

        // The detail-search mode keeps the reserved name in the text box so the next save still
        // targets it.
        if (strFilterMode != "詳細検索")
        {
            txtフィルター名.Text = "";
        }

        return true;
    }


    //******************************************************
    // フィルターの読み込み
    //******************************************************
    private bool LoadFilter()
    {
        string strSql;
        clsRecordset rstFilter = new clsRecordset();


        // The two string pieces join into the table name tbl検索フィルター. ORDER BY 条件No puts the
        // reference row (0) first and the conditions in their saved order.
        strSql = "SELECT * FROM tbl検索フィルタ" + 
                    "ー WHERE フィルター種類 = '" + EscapeSql(strFilterKind) + 
                    "' AND フィルター名 = '" + EscapeSql(strCurFilterName) + "' ORDER BY 条件No";

        // Rows are appended to the current list, so callers clear it first. The selector handler
        // calls ClearFilter, and Load starts with a single fresh row.
        if (rstFilter.SetDB(clsConst.MainDBFName()))
        {
            if (rstFilter.SetDataTable("検索フィルター", strSql) != null)
            {
                if (rstFilter.Count > 0)
                {
                    rstFilter.MoveFirst();
                    while (!rstFilter.EOF())
                    {
                        if (clsCommonFunc.CInt(rstFilter["条件No"]) == 0)
                        {
                            cmb追加フィルター選択.SelectedValue = rstFilter["文字列"].ToString();
                        }
                        else
                        {
                            // The AND/OR choice is restored from condition 1 only, since
                            // SaveFilter writes the same value on every row.
                            if (clsCommonFunc.CInt(rstFilter["条件No"]) == 1)
                            {
                                opt条件AND.Checked = (rstFilter["複合条件"].ToString()  == "AND") ? true : false;
                            }

                            AddFilterItem(rstFilter);
                        }

                        rstFilter.MoveNext();
                    }

                }
            }

            rstFilter.CloseDB();
        }

        return true;
    }

    //******************************************************
    // 追加条件として設定するフィルターの一覧
    //******************************************************
    private bool SetAddFilterList()
    {
        string strSql;

        // Lists the names of this kind, leaving out the current one so a filter cannot pick itself
        // as its own add-filter.
        strSql = "SELECT DISTINCT フィルター名 AS 表示名, フィルター名 AS キー FROM tbl検索フィルター WHERE フィルター種類 = '" + EscapeSql(strFilterKind) + "'";
        if (strCurFilterName != "")
        {
            strSql = strSql + " AND フィルター名 <> '" + EscapeSql(strCurFilterName) + "'";
        }

        cmb追加フィルター選択.RecordSource = strSql;
        cmb追加フィルター選択.RefreshList();

        return true;

    }

    //******************************************************
    // 検索フィルター名初期値作成
    //******************************************************
    private string 検索フィルター名初期値作成()
    {

        // Builds the suggested name: the 市区町村名 row's text first, then the 土地種別 row's text, then
        // the item names of the other rows, keeping the first three joined by "_". For rows 市区町村名
        // "A", 面積, 土地種別 "B" and 価格, the result is "A_B_面積". If several rows share one of those two
        // names, the last one wins.
        string strResult = "";
        string strFilterName = "";
        string strDankaiJutakuDaikin = "";
        List<string> lstOther = new List<string>();

 
        for (int i = 0; i < FilterItems.Count; i++)
        {
            switch (FilterItems[i].ItemName)
            {
                case "市区町村名":
                    strFilterName = FilterItems[i].InputText;
                    break;
                case "土地種別":
                    strDankaiJutakuDaikin = FilterItems[i].InputText;
                    break;
                default:
                    lstOther.Add(FilterItems[i].ItemName);
                    break;
            }
        }

        if(strDankaiJutakuDaikin != "")
        {
            lstOther.Insert(0 , strDankaiJutakuDaikin);
        }

        if(strFilterName != "")
        {
            lstOther.Insert(0 , strFilterName);
        }
        
        if(lstOther.Count > 3)
        {
            lstOther.RemoveRange(3 , lstOther.Count - 3);
        }

        strResult = string.Join("_", lstOther.ToArray());

        return strResult;


    }

    //******************************************************
    // フィルタ選択のインデックス変更時
    //******************************************************
    private void cmbフィルター選択_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Makes the selected name current and shows it as the save name.
        strCurFilterName = cmbフィルター選択.Text;
        txtフィルター名.Text = strCurFilterName;

        SetAddFilterList();

        // A non-empty selection replaces the rows with the saved ones and enables delete and
        // update. An empty selection disables both buttons but leaves the rows as they are.
        if (strCurFilterName != "")
        {
            ClearFilter();
            LoadFilter();
            btn削除.Enabled = true;
            btn更新.Enabled = true;
        }
        else
        {
            btn削除.Enabled = false;
            btn更新.Enabled = false;
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the controls. pnlFrame scrolls automatically, so it shows a scrollbar when
    /// SetListSize makes pnlList taller than the frame. The AND option is checked by default.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager 
             resources = new 
             System.ComponentModel.ComponentResourceManager(typeof(frm検索フィルター));
        this.pnlHeader = new System.Windows.Forms.Panel();
        this.pnlフィルタ名 = new System.Windows.Forms.Panel();
        this.txtフィルター名 = new uclExTextBox();
        this.lblフィルタ名 = new System.Windows.Forms.Label();
        this.cmbフィルター選択 = new uclDbComboBox();
        this.label1 = new System.Windows.Forms.Label();
        this.gbx検索条件 = new System.Windows.Forms.GroupBox();
        this.opt条件OR = new System.Windows.Forms.RadioButton();
        this.opt条件AND = new System.Windows.Forms.RadioButton();
        this.btn閉じる = new System.Windows.Forms.Button();
        this.btn更新 = new System.Windows.Forms.Button();
        this.btn追加 = new System.Windows.Forms.Button();
        this.btn削除 = new System.Windows.Forms.Button();
        this.btn消去 = new System.Windows.Forms.Button();
        this.pnlFooter = new System.Windows.Forms.Panel();
        this.label3 = new System.Windows.Forms.Label();
        this.cmb追加フィルター選択 = new uclDbComboBox();
        this.label2 = new System.Windows.Forms.Label();
        this.pnlFrame = new System.Windows.Forms.Panel();
        this.pnlList = new System.Windows.Forms.Panel();
        this.pnlAdd = new System.Windows.Forms.Panel();
        this.btnAddItem = new System.Windows.Forms.Button();
        this.pnlHeader.SuspendLayout();
        this.pnlフィルタ名.SuspendLayout();
        this.gbx検索条件.SuspendLayout();
        this.pnlFooter.SuspendLayout();
        this.pnlFrame.SuspendLayout();
        this.pnlList.SuspendLayout();
        this.pnlAdd.SuspendLayout();
        this.SuspendLayout();
        // 
        // pnlHeader
        // 
        this.pnlHeader.Controls.Add(this.pnlフィルタ名);
        this.pnlHeader.Controls.Add(this.gbx検索条件);
        this.pnlHeader.Controls.Add(this.btn閉じる);
        this.pnlHeader.Controls.Add(this.btn更新);
        this.pnlHeader.Controls.Add(this.btn追加);
        this.pnlHeader.Controls.Add(this.btn削除);
        this.pnlHeader.Controls.Add(this.btn消去);
        this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
        this.pnlHeader.Location = new System.Drawing.Point(0, 0);
        this.pnlHeader.Name = "pnlHeader";
        this.pnlHeader.Size = new System.Drawing.Size(725, 120);
        this.pnlHeader.TabIndex = 2;
        // 
        // pnlフィルタ名
        // 
        this.pnlフィルタ名.Controls.Add(this.txtフィルター名);
        this.pnlフィルタ名.Controls.Add(this.lblフィルタ名);
        this.pnlフィルタ名.Controls.Add(this.cmbフィルター選択);
        this.pnlフィルタ名.Controls.Add(this.label1);
        this.pnlフィルタ名.Location = new System.Drawing.Point(12, 3);
        this.pnlフィルタ名.Name = "pnlフィルタ名";
        this.pnlフィルタ名.Size = new System.Drawing.Size(327, 64);
        this.pnlフィルタ名.TabIndex = 0;
        // 
        // txtフィルター名
        // 
        this.txtフィルター名.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.txtフィルター名.DecLimit = 0;
        this.txtフィルター名.EditBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.txtフィルター名.ImeMode = System.Windows.Forms.ImeMode.On;
        this.txtフィルター名.InputLimit = false;
        this.txtフィルター名.InputLimitRule = uclExTextBox.LimitMode.Non;
        this.txtフィルター名.LimitLen = 0;
        this.txtフィルター名.Location = new System.Drawing.Point(70, 38);
        this.txtフィルター名.Name = "txtフィルター名";
        this.txtフィルター名.NumFormat = "";
        this.txtフィルター名.OverWrite = true;
        this.txtフィルター名.SignLimit = false;
        this.txtフィルター名.Size = new System.Drawing.Size(216, 19);
        this.txtフィルター名.TabIndex = 0;
        // 
        // lblフィルタ名
        // 
        this.lblフィルタ名.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.lblフィルタ名.AutoSize = true;
        this.lblフィルタ名.Location = new System.Drawing.Point(4, 41);
        this.lblフィルタ名.Name = "lblフィルタ名";
        this.lblフィルタ名.Size = new System.Drawing.Size(60, 12);
        this.lblフィルタ名.TabIndex = 9;
        this.lblフィルタ名.Text = "フィルター名";
        // 
        // cmbフィルター選択
        // 
        this.cmbフィルター選択.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.cmbフィルター選択.ChangeSkip = false;
        this.cmbフィルター選択.ColItems = "表示名";
        this.cmbフィルター選択.ColumnWidths = "0";
        this.cmbフィルター選択.DataBaseName = null;
        this.cmbフィルター選択.DataCheck = false;
        this.cmbフィルター選択.DataName = "データ";
        this.cmbフィルター選択.DisplayMember = "表示名";
        this.cmbフィルター選択.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
        this.cmbフィルター選択.EditBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.cmbフィルター選択.FormattingEnabled = true;
        this.cmbフィルター選択.IsBlankRow = true;
        this.cmbフィルター選択.Location = new System.Drawing.Point(106, 9);
        this.cmbフィルター選択.Name = "cmbフィルター選択";
        this.cmbフィルター選択.NoName = "フィルター名";
        this.cmbフィルター選択.OrgBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.cmbフィルター選択.RecordSource = null;
        this.cmbフィルター選択.Size = new System.Drawing.Size(206, 20);
        this.cmbフィルター選択.TabIndex = 1;
        this.cmbフィルター選択.ValueMember = "キー";
        this.cmbフィルター選択.SelectedIndexChanged += new System.EventHandler(this.cmbフィルター選択_SelectedIndexChanged);
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(4, 12);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(96, 12);
        this.label1.TabIndex = 1;
        this.label1.Text = "検索フィルター選択";
        // 
        // gbx検索条件
        // 
        this.gbx検索条件.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.gbx検索条件.Controls.Add(this.opt条件OR);
        this.gbx検索条件.Controls.Add(this.opt条件AND);
        this.gbx検索条件.Location = new System.Drawing.Point(15, 73);
        this.gbx検索条件.Name = "gbx検索条件";
        this.gbx検索条件.Size = new System.Drawing.Size(324, 37);
        this.gbx検索条件.TabIndex = 7;
        this.gbx検索条件.TabStop = false;
        this.gbx検索条件.Text = "検索条件";
        // 
        // opt条件OR
        // 
        this.opt条件OR.AutoSize = true;
        this.opt条件OR.Location = new System.Drawing.Point(167, 15);
        this.opt条件OR.Name = "opt条件OR";
        this.opt条件OR.Size = new System.Drawing.Size(138, 16);
        this.opt条件OR.TabIndex = 1;
        this.opt条件OR.TabStop = true;
        this.opt条件OR.Text = "いずれかの条件を満たす";
        this.opt条件OR.UseVisualStyleBackColor = true;
        // 
        // opt条件AND
        // 
        this.opt条件AND.AutoSize = true;
        this.opt条件AND.Checked = true;
        this.opt条件AND.Location = new System.Drawing.Point(16, 15);
        this.opt条件AND.Name = "opt条件AND";
        this.opt条件AND.Size = new System.Drawing.Size(126, 16);
        this.opt条件AND.TabIndex = 0;
        this.opt条件AND.TabStop = true;
        this.opt条件AND.Text = "すべての条件を満たす";
        this.opt条件AND.UseVisualStyleBackColor = true;
        // 
        // btn閉じる
        // 
        this.btn閉じる.Location = new System.Drawing.Point(647, 10);
        this.btn閉じる.Name = "btn閉じる";
        this.btn閉じる.Size = new System.Drawing.Size(67, 23);
        this.btn閉じる.TabIndex = 6;
        this.btn閉じる.Text = "閉じる";
        this.btn閉じる.UseVisualStyleBackColor = true;
        this.btn閉じる.Click += new System.EventHandler(this.btn閉じる_Click);
        // 
        // btn更新
        // 
        this.btn更新.Location = new System.Drawing.Point(572, 10);
        this.btn更新.Name = "btn更新";
        this.btn更新.Size = new System.Drawing.Size(67, 23);
        this.btn更新.TabIndex = 5;
        this.btn更新.Text = "更新";
        this.btn更新.UseVisualStyleBackColor = true;
        this.btn更新.Click += new System.EventHandler(this.btn更新_Click);
        // 
        // btn追加
        // 
        this.btn追加.Location = new System.Drawing.Point(497, 10);
        this.btn追加.Name = "btn追加";
        this.btn追加.Size = new System.Drawing.Size(67, 23);
        this.btn追加.TabIndex = 4;
        this.btn追加.Text = "新規追加";
        this.btn追加.UseVisualStyleBackColor = true;
        this.btn追加.Click += new System.EventHandler(this.btn追加_Click);
        // 
        // btn削除
        // 
        this.btn削除.Location = new System.Drawing.Point(422, 10);
        this.btn削除.Name = "btn削除";
        this.btn削除.Size = new System.Drawing.Size(67, 23);
        this.btn削除.TabIndex = 3;
        this.btn削除.Text = "削除";
        this.btn削除.UseVisualStyleBackColor = true;
        this.btn削除.Click += new System.EventHandler(this.btn削除_Click);
        // 
        // btn消去
        // 
        this.btn消去.Location = new System.Drawing.Point(347, 10);
        this.btn消去.Name = "btn消去";
        this.btn消去.Size = new System.Drawing.Size(67, 23);
        this.btn消去.TabIndex = 2;
        this.btn消去.Text = "消去";
        this.btn消去.UseVisualStyleBackColor = true;
        this.btn消去.Click += new System.EventHandler(this.btn消去_Click);
        // 
        // pnlFooter
        // 
        this.pnlFooter.Controls.Add(this.label3);
        this.pnlFooter.Controls.Add(this.cmb追加フィルター選択);
        this.pnlFooter.Controls.Add(this.label2);
        this.pnlFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.pnlFooter.Location = new System.Drawing.Point(0, 357);
        this.pnlFooter.Name = "pnlFooter";
        this.pnlFooter.Size = new System.Drawing.Size(725, 36);
        this.pnlFooter.TabIndex = 3;
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.Location = new System.Drawing.Point(405, 10);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(79, 12);
        this.label3.TabIndex = 4;
        this.label3.Text = "の条件を満たす";
        // 
        // cmb追加フィルター選択
        // 
        this.cmb追加フィルター選択.BackColor = System.Drawing.Color.White;
        this.cmb追加フィルター選択.ChangeSkip = false;
        this.cmb追加フィルター選択.ColItems = "表示名";
        this.cmb追加フィルター選択.ColumnWidths = "0";
        this.cmb追加フィルター選択.DataBaseName = null;
        this.cmb追加フィルター選択.DataCheck = false;
        this.cmb追加フィルター選択.DataName = "データ";
        this.cmb追加フィルター選択.DisplayMember = "表示名";
        this.cmb追加フィルター選択.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
        this.cmb追加フィルター選択.EditBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.cmb追加フィルター選択.FormattingEnabled = true;
        this.cmb追加フィルター選択.IsBlankRow = true;
        this.cmb追加フィルター選択.Location = new System.Drawing.Point(166, 7);
        this.cmb追加フィルター選択.Name = "cmb追加フィルター選択";
        this.cmb追加フィルター選択.NoName = "フィルター名";
        this.cmb追加フィルター選択.OrgBackColor = System.Drawing.Color.White;
        this.cmb追加フィルター選択.RecordSource = null;
        this.cmb追加フィルター選択.Size = new System.Drawing.Size(233, 20);
        this.cmb追加フィルター選択.TabIndex = 3;
        this.cmb追加フィルター選択.ValueMember = "キー";
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Location = new System.Drawing.Point(12, 10);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(148, 12);
        this.label2.TabIndex = 2;
        this.label2.Text = "上記の条件と既存のフィルター";
        // 
        // pnlFrame
        // 
        this.pnlFrame.AutoScroll = true;
        this.pnlFrame.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.pnlFrame.Controls.Add(this.pnlList);
        this.pnlFrame.Dock = System.Windows.Forms.DockStyle.Fill;
        this.pnlFrame.Location = new System.Drawing.Point(0, 120);
        this.pnlFrame.Name = "pnlFrame";
        this.pnlFrame.Size = new System.Drawing.Size(725, 237);
        this.pnlFrame.TabIndex = 4;
        // 
        // pnlList
        // 
        this.pnlList.Controls.Add(this.pnlAdd);
        this.pnlList.Location = new System.Drawing.Point(3, 3);
        this.pnlList.Name = "pnlList";
        this.pnlList.Size = new System.Drawing.Size(695, 149);
        this.pnlList.TabIndex = 0;
        // 
        // pnlAdd
        // 
        this.pnlAdd.Controls.Add(this.btnAddItem);
        this.pnlAdd.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.pnlAdd.Location = new System.Drawing.Point(0, 119);
        this.pnlAdd.Name = "pnlAdd";
        this.pnlAdd.Size = new System.Drawing.Size(695, 30);
        this.pnlAdd.TabIndex = 0;
        // 
        // btnAddItem
        // 
        this.btnAddItem.Location = new System.Drawing.Point(26, 5);
        this.btnAddItem.Name = "btnAddItem";
        this.btnAddItem.Size = new System.Drawing.Size(59, 21);
        this.btnAddItem.TabIndex = 0;
        this.btnAddItem.Text = "追加";
        this.btnAddItem.UseVisualStyleBackColor = true;
        this.btnAddItem.Click += new System.EventHandler(this.btnAddItem_Click);
        // 
        // frm検索フィルター
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(725, 393);
        this.Controls.Add(this.pnlFrame);
        this.Controls.Add(this.pnlFooter);
        this.Controls.Add(this.pnlHeader);
        this.MinimizeBox = false;
        this.Name = "frm検索フィルター";
        this.Text = "Form1";
        this.Load += new System.EventHandler(this.Form1_Load);
        this.pnlHeader.ResumeLayout(false);
        this.pnlフィルタ名.ResumeLayout(false);
        this.pnlフィルタ名.PerformLayout();
        this.gbx検索条件.ResumeLayout(false);
        this.gbx検索条件.PerformLayout();
        this.pnlFooter.ResumeLayout(false);
        this.pnlFooter.PerformLayout();
        this.pnlFrame.ResumeLayout(false);
        this.pnlList.ResumeLayout(false);
        this.pnlAdd.ResumeLayout(false);
        this.ResumeLayout(false);

	}
    private Panel pnlHeader;
    private uclDbComboBox cmbフィルター選択;
    private Panel pnlFooter;
    private Panel pnlFrame;
    private Panel pnlList;
    private System.Windows.Forms.Panel pnlAdd;
    private System.Windows.Forms.Button btnAddItem;
    private System.Windows.Forms.Button btn消去;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Button btn閉じる;
    private System.Windows.Forms.Button btn更新;
    private System.Windows.Forms.Button btn追加;
    private System.Windows.Forms.Button btn削除;
    private System.Windows.Forms.Label label3;
    private uclDbComboBox cmb追加フィルター選択;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label lblフィルタ名;
    private uclExTextBox txtフィルター名;
    private System.Windows.Forms.GroupBox gbx検索条件;
    private System.Windows.Forms.RadioButton opt条件OR;
    private System.Windows.Forms.RadioButton opt条件AND;
    private System.Windows.Forms.Panel pnlフィルタ名;
}
