/*
 * One filter row: the item combo lists tblFilterItem entries for one filter kind, and choosing an
 * entry reads that row to pick a value editor (text box, combo, date picker or yes/no radio pair),
 * its input rules and the list of conditions. The selection handler records the item's style and
 * search field, and Value, InputText, FieldName and FilterType report them afterwards. The host
 * builds the control with a database name and filter kind, reads Condition, Value and Unit to form
 * a filter, and handles DeleteButtonClick to remove the row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;


public partial class uclFilterItem : UserControl
{
    private string strFilterKind;
    private string strDataBaseName;
    /// <summary>
    /// Defaults to Text (0) until an item is selected, so Value and InputText act as a text row
    /// before then.
    /// </summary>
    private uclFilterItem.FilterStyle enmStyle;
    private string strFieldName;
    private int intIndex;

    /// <summary>
    /// The integer 項目種類 column of the item row is cast straight to this enum; a number outside 0 to
    /// 5 falls to the default branches of each switch.
    /// </summary>
    public enum FilterStyle : int
    {
        Text = 0,
        Number = 1,
        FixCombo = 2,
        EditCombo = 3,
        Date = 4,
        Option = 5,
    }

    public DataTable ItemDataTable
    {
        get
        {
            return cmb項目名.ListDataTable;
        }
        set
        {
            cmb項目名.ListDataTable = value;
        }
    }

    public DataTable ValueDataTable
    {
        get
        {
            return cmb値.ListDataTable;
        }
        set
        {
            cmb値.ListDataTable = value;
        }
    }

    public string ItemName
    {
        get
        {
            return cmb項目名.Text;
        }
        set
        {
            cmb項目名.Text = value;
        }
    }

    public string FieldName
    {
        get
        {
            return strFieldName;
        }
    }

    public string Condition
    {
        get
        {
            return cmb条件.Text;
        }
        set
        {
            cmb条件.Text = value;
        }
    }

    /// <summary>
    /// Empty unless the unit label is visible, which only a Number item with a non-blank 単位 turns
    /// on; a stale label text from an earlier item stays hidden.
    /// </summary>
    public string Unit
    {
        get
        {
            if (lbl単位.Visible == true)
            {
                return lbl単位.Text;
            }
            else
            {
                return "";
            }
        }
    }

    public int Index
    {
        set
        {
            intIndex = value;
        }
        get
        {
            return intIndex;
        }
    }

    public FilterStyle FilterType
    {
        get
        {
            return enmStyle;
        }

    }

    /// <summary>
    /// The getter returns a string for Date ("yyyy/MM/dd", e.g. 2018/01/23), text, Number and
    /// Option ("有"/"無"), but the combo's SelectedValue object for both combo styles. The setter
    /// needs a DateTime for Date and a non-null value for Text, Number and Option; other types or
    /// null throw.
    /// </summary>
    public object Value {
        get
        {
            switch (enmStyle)
            {
                case uclFilterItem.FilterStyle.Date:
                    return dtp日付.Value.ToString("yyyy/MM/dd");
                case uclFilterItem.FilterStyle.Text:
                    return txt値.Text;
                case uclFilterItem.FilterStyle.Number:
                    return txt値.Text;
                case uclFilterItem.FilterStyle.FixCombo:
                    return cmb値.SelectedValue;
                case uclFilterItem.FilterStyle.EditCombo:
                    return cmb値.SelectedValue;
                case uclFilterItem.FilterStyle.Option:
                    if (optValue1.Checked)
                    {
                        return "有";
                    }
                    else
                    {
                        return "無";
                    }
                default:
                    return "";
            }
        }
        set
        {
            switch (enmStyle)
            {
                case uclFilterItem.FilterStyle.Date:
                    dtp日付.Value = (DateTime)value;
                    break;
                case uclFilterItem.FilterStyle.Text:
                    txt値.Text = value.ToString();
                    break;
                case uclFilterItem.FilterStyle.Number:
                    txt値.Text = value.ToString();
                    break;
                case uclFilterItem.FilterStyle.FixCombo:
                    cmb値.SelectedValue = value;
                    break;
                case uclFilterItem.FilterStyle.EditCombo:
                    cmb値.SelectedValue = value;
                    break;
                case uclFilterItem.FilterStyle.Option:
                    if (value.ToString() == "有")
                    {
                        optValue1.Checked = true;
                    }
                    else
                    {
                        optValue2.Checked = true;
                    }
                    break;
            }
        }
    }

    /// <summary>
    /// Unlike Value, this gives what the user sees: the date picker's display text, the combo's
    /// text rather than its key, and "True"/"False" for the radio pair.
    /// </summary>
    public string InputText
    {
        get
        {
            switch (enmStyle)
            {
                case uclFilterItem.FilterStyle.Date:
                    return dtp日付.Text;
                case uclFilterItem.FilterStyle.Text:
                    return txt値.Text;
                case uclFilterItem.FilterStyle.Number:
                    return txt値.Text;
                case uclFilterItem.FilterStyle.FixCombo:
                    return cmb値.Text;
                case uclFilterItem.FilterStyle.EditCombo:
                    return cmb値.Text;
                case uclFilterItem.FilterStyle.Option:
                    if (optValue1.Checked)
                    {
                        return "True";
                    }
                    else
                    {
                        return "False";
                    }
                default:
                    return "";
            }
        }
    }

    public event System.EventHandler DeleteButtonClick;

    /// <summary>
    /// InitializeComponent must run first so cmb項目名 exists before its query is set and loaded.
    /// </summary>
    public uclFilterItem(string strDBName, string strKind)
    {
        InitializeComponent();
        strDataBaseName = strDBName;
        strFilterKind = strKind;
        SetItemList();
    }

    private void SetItemList()
    {
        cmb項目名.DataBaseName = strDataBaseName;
        // A null kind becomes an empty string and each quote is doubled, so a kind of a'b is
        // matched as 'a''b'.
        cmb項目名.RecordSource = "SELECT 項目名 AS 表示名, 番号 AS キー, * FROM tblFilterItem WHERE フィルター種類 = '" + (strFilterKind ?? "").Replace("'", "''") + "' ORDER BY 番号;";
        cmb項目名.RefreshList();
    }

    private void txt値_TextChanged(object sender, EventArgs e)
    {

    }

    private void cmb条件_SelectedIndexChanged(object sender, EventArgs e)
    {

    }


    /// <summary>
    /// Called on every item change, including Clear; it rebuilds the editor and condition list from
    /// the chosen tblFilterItem row.
    /// </summary>
    private void cmb項目名_SelectedIndexChanged(object sender, EventArgs e)
    {
        uclDbComboBox ocmb = (uclDbComboBox)sender;
        DataRow dr;
        List<string> lstCondition;
        int intSel = ocmb.SelectedIndex;

        //Panel内の全項目を非表示にする
        for (int i = 0; i < pnlValue.Controls.Count; i++)
        {
            pnlValue.Controls[i].Visible = false;
        }

        //空の場合フィルタを外す
        if (ocmb.Text == "")
        {
            return;
        }
        lbl補助.Visible = true;
        cmb条件.Visible = true;
        btn削除.Visible = true;

        // The row must carry 項目種類, 検索フィールド名, リスト, 単位, 書式, 文字数, 小数桁 and マイナス許可, since the code
        // below reads them.
        dr = cmb項目名.ListDataTable.Rows[intSel];
        enmStyle = (FilterStyle)clsCommonFunc.CInt(dr["項目種類"]);
        strFieldName = dr["検索フィールド名"].ToString();

        switch (enmStyle)
        {
            case uclFilterItem.FilterStyle.Text:
            case uclFilterItem.FilterStyle.Number:
                txt値.Visible = true;
                txt値.ImeMode = ImeMode.On;
                txt値.TextAlign = HorizontalAlignment.Left;
                break;
            case uclFilterItem.FilterStyle.FixCombo:
            case uclFilterItem.FilterStyle.EditCombo:
                if (enmStyle == uclFilterItem.FilterStyle.FixCombo)
                {
                    cmb値.DropDownStyle = ComboBoxStyle.DropDownList;
                }
                else
                {
                    cmb値.DropDownStyle = ComboBoxStyle.DropDown;
                }
                // Clearing first stops the previous item's choices from remaining in the value
                // list.
                cmb値.ListDataTable.Clear();
                if (dr["リスト"].ToString() != "")
                {
                    cmb値.DataBaseName = strDataBaseName;
                    // リスト is either a SELECT run against the same database or a
                    // semicolon-separated list; "A;B" gives two rows, each with the entry as both
                    // display text and key.
                    if (dr["リスト"].ToString().StartsWith("SELECT", StringComparison.OrdinalIgnoreCase))
                    {
                        cmb値.RecordSource = dr["リスト"].ToString();
                        cmb値.RefreshList();
                    }
                    else
                    {
                        string[] arrList = dr["リスト"].ToString().Split(';');
                        for (int i = 0; i < arrList.Length; i++)
                        {
                            cmb値.ListDataTable.Rows.Add(new object[] { arrList[i], arrList[i] });
                        }
                    }
                }
                cmb値.Visible = true;
                break;
            case uclFilterItem.FilterStyle.Date:
                dtp日付.Visible = true;
                break;
            case uclFilterItem.FilterStyle.Option:
                gpb選択.Visible = true;
                break;
            default:
                break;
        }

        // Runs after the first switch, so Number overrides the left alignment set there. Text and
        // EditCombo both fall to the default, so text conditions and text length limits apply to
        // EditCombo too, on the hidden text box.
        switch (enmStyle)
        {
            case uclFilterItem.FilterStyle.Number:
                txt値.TextAlign = HorizontalAlignment.Right;
                lstCondition = new List<string> { "と同じ", "と異なる", "より大きい", "より小さい", "以上", "以下" };

                if (dr["単位"].ToString() != "")
                {
                    lbl単位.Visible = true;
                    lbl単位.Text = dr["単位"].ToString();
                }
                // Numeric input rules come from the item row: format string, maximum length,
                // decimal places and whether minus is allowed.
                txt値.InputLimit = true;
                txt値.InputLimitRule = uclExTextBox.LimitMode.Number;
                txt値.NumFormat = dr["書式"].ToString();
                txt値.LimitLen = clsCommonFunc.CInt(dr["文字数"]);
                txt値.DecLimit = clsCommonFunc.CInt(dr["小数桁"]);
                txt値.SignLimit = clsCommonFunc.CBln(dr["マイナス許可"]);
                break;
            case uclFilterItem.FilterStyle.Date:
                lstCondition = new List<string> { "と等しい", "と等しくない", "以前", "以降", "より過去", "より未来" };
                break;
            case uclFilterItem.FilterStyle.FixCombo:
            case uclFilterItem.FilterStyle.Option:
                lstCondition = new List<string> { "と同じ", "と異なる" };
                break;
            default:
                lstCondition = new List<string> { "と同じ", "と異なる", "を含む", "を含まない", "で始まる", "で終わる" };
                txt値.InputLimit = true;
                txt値.InputLimitRule = uclExTextBox.LimitMode.Non;
                // A 文字数 of zero means no length limit, so input limiting is switched back off.
                if (clsCommonFunc.CInt(dr["文字数"]) == 0)
                {
                    txt値.InputLimit = false;
                }
                else
                {
                    txt値.LimitLen = clsCommonFunc.CInt(dr["文字数"]);
                }
                break;
        }
        // Each condition phrase is stored as both display text and key, so Condition returns the
        // phrase itself.
        cmb条件.ListDataTable.Clear();
        for (int i = 0; i < lstCondition.Count; i++)
        {
            cmb条件.ListDataTable.Rows.Add(new object[] { lstCondition[i], lstCondition[i] });
        }
    }

    /// <summary>
    /// Passes this control as sender so a host with several rows can tell which one to remove.
    /// </summary>
    private void btn削除_Click(object sender, EventArgs e)
    {
        if (DeleteButtonClick != null)
        {
            DeleteButtonClick(this, e);
        }
    }

    /// <summary>
    /// Setting index 0 fires cmb項目名_SelectedIndexChanged, which hides every value control when that
    /// entry's text is empty.
    /// </summary>
    public void Clear()
    {
        cmb項目名.SelectedIndex = 0;
    }

}
