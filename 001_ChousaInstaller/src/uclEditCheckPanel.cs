/*
 * Tracks whether any input control placed on the panel has been changed. Controls are hooked as
 * they are added: a change to text, combo, check, radio or list controls calls Edit. Edit sets
 * blnEdit and passes the mark up to an enclosing panel or uclOptionGroup, so the outer container
 * reports edits made anywhere inside it. IsEditCheck and Clear go the other way and are pushed
 * down to nested panels and groups. With IsEditCheck false, control events stop marking, but a
 * direct Edit call still marks.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
/// <summary>
/// OPSシステム編集チェックパネル
/// 管理下のコントロールの編集有無を記憶するパネル（uclOptionGroupのパネル版）
/// </summary>
[System.ComponentModel.DesignerCategory("UserControl")]
public class uclEditCheckPanel : System.Windows.Forms.Panel
{
    #region "プロパティ"
    /// <summary>
    /// 編集チェックを行うかどうかを設定する。  チェックする場合true / それ以外はfalse
    /// </summary>
    public bool IsEditCheck
    {
        get { return blnEditCheck; }
        // The new value reaches groups and panels that were already added. Ones added later copy
        // it in OnControlAdded, so setting before or after adding gives the same result.
        set { blnEditCheck = value;
            for (int i = 0; i < this.Controls.Count; i++)
            {
                switch (this.Controls[i])
                {
                    case uclOptionGroup _:
                        ((uclOptionGroup)Controls[i]).IsEditCheck = value;
                        break;
                    case uclEditCheckPanel _:
                        ((uclEditCheckPanel)Controls[i]).IsEditCheck = value;
                        break;
                }
            }
        }
    }
    /// <summary>
    /// 編集状態にあるかどうかを判定する。  編集中の場合true / それ以外はfalse
    /// </summary>
    public bool IsEdit
    {
        get { return blnEdit; }
    }
    /// <summary>
    /// 明細の高さ。パネルがこれより低いとスクロールする（設定すると再レイアウトする）
    /// </summary>
    public int DetailHeight
    {
        get { return intDetailHeight; }
        set { intDetailHeight = value;
            // Only a minimum height is set (width 0), so the panel reserves vertical scroll room.
            // For example, DetailHeight 400 in a panel 300 high leaves 100 pixels to scroll.
            this.AutoScrollMinSize = new Size(0, value);
            this.PerformLayout();
        }
    }
    protected bool blnEdit;
    protected bool blnEditCheck = true;
    private int intDetailHeight;
    #endregion
    #region "イベント"
    protected override void OnControlAdded(System.Windows.Forms.ControlEventArgs e)
    {
        base.OnControlAdded(e);
        // Only controls added directly to this panel are hooked. Controls inside a nested
        // uclEditCheckPanel are hooked by that panel and reach this one through Edit's bubbling.
        switch (e.Control)
        {
            case System.Windows.Forms.TextBoxBase _:
                ((TextBoxBase)e.Control).TextChanged += anythingValueChanged;
                break;
            case ComboBox _:
                // Both events are hooked so that picking from the list and typing both count. One
                // change may raise both, which only sets the same flag twice.
                ComboBox cmbData = (ComboBox)e.Control;
                cmbData.SelectedValueChanged += anythingValueChanged;
                cmbData.TextChanged += anythingValueChanged;
                break;
            case CheckBox _:
                ((CheckBox)e.Control).CheckedChanged += anythingValueChanged;
                break;
            case RadioButton _:
                ((RadioButton)(e.Control)).CheckedChanged += anythingValueChanged;
                break;
            case ListBox _:
                ((ListBox)e.Control).SelectedValueChanged += anythingValueChanged;
                break;
            case uclOptionGroup _:
                ((uclOptionGroup)(e.Control)).IsEditCheck = blnEditCheck;
                break;
            case uclEditCheckPanel _:
                ((uclEditCheckPanel)(e.Control)).IsEditCheck = blnEditCheck;
                break;
        }
    }
    private void anythingValueChanged(object sender, EventArgs e)
    {
        if (!blnEditCheck) return;
        this.Edit();
    }
    #endregion

    /// <summary>
    /// 管理下のコントロールの編集状態をすべてクリアします
    /// </summary>
    public void Clear()
    {
        // Only this panel and the groups and panels below it are cleared. A parent stays marked
        // until its own Clear runs.
        blnEdit = false;
        for (int i = 0; i < this.Controls.Count; i++)
        {
            switch (this.Controls[i])
            {
                case uclOptionGroup _:
                    ((uclOptionGroup)Controls[i]).Clear();
                    break;
                case uclEditCheckPanel _:
                    ((uclEditCheckPanel)Controls[i]).Clear();
                    break;
            }
        }
    }
    /// <summary>
    /// 編集があったことを記憶する
    /// </summary>
    public void Edit()
    {
        blnEdit = true;
        // The mark climbs while each parent is one of these two types. For example, a change two
        // levels deep marks the inner panel, its parent and the grandparent in turn, and it stops
        // at the first parent of any other type.
        switch (this.Parent)
        {
            case uclOptionGroup _:
                ((uclOptionGroup)Parent).Edit();
                break;
            case uclEditCheckPanel _:
                ((uclEditCheckPanel)Parent).Edit();
                break;
        }
    }
}
