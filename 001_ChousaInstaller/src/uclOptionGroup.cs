/*
 * A GroupBox that records whether any control inside it has been changed. When a direct child is
 * added, OnControlAdded hooks its value-change event to anythingValueChanged, which calls Edit.
 * Edit sets blnEdit and passes the mark upward through parent groups and edit-check panels.
 * IsEditCheck and Clear pass downward to nested groups and panels.
 */
using System;
using System.Windows.Forms;
/// <summary>
/// OPSシステムオプションパネル
/// オプションパネルクラス
/// </summary>
[System.ComponentModel.DesignerCategory("UserControl")]
public class uclOptionGroup : System.Windows.Forms.GroupBox
{
    #region "プロパティ"
    /// <summary>
    /// 編集チェックを行うかどうかを設定する。  チェックする場合true / それ以外はfalse
    /// </summary>
    /// <value>BOOLEAN</value>
    public bool IsEditCheck
    {
        get { return blnEditCheck; }
        set { blnEditCheck = value;
            // Applies to direct children only; nested groups pass the value on through their own
            // setters.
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
    /// <value>BOOLEAN</value>
    public bool IsEdit
    {
        get { return blnEdit; }
    }
    protected bool blnEdit;
    /// <summary>
    /// Defaults to true, so a new group tracks edits until told otherwise.
    /// </summary>
    protected bool blnEditCheck = true;
    #endregion
    #region "イベント"
    protected override void OnPaint(System.Windows.Forms.PaintEventArgs pe)
    {
        base.OnPaint(pe);
    }
    protected override void OnControlAdded(System.Windows.Forms.ControlEventArgs e)
    {
        base.OnControlAdded(e);
        // Each added control is brought to the front of the z-order, so later additions draw above
        // earlier ones.
        e.Control.BringToFront();
        switch (e.Control)
        {
            // Case order matters: any TextBoxBase, including uclExTextBox, matches here, and any
            // ComboBox, including uclDbComboBox, matches the next case.
            case System.Windows.Forms.TextBoxBase _:
                TextBoxBase txtData = (TextBoxBase)e.Control;
                txtData.TextChanged += anythingValueChanged;
                break;
            case ComboBox _:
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
            // Nested containers take this group's current IsEditCheck when they are added.
            case uclOptionGroup _:
                ((uclOptionGroup)(e.Control)).IsEditCheck = blnEditCheck;
                break;
            case uclEditCheckPanel _:
                ((uclEditCheckPanel)(e.Control)).IsEditCheck = blnEditCheck;
                break;
        }
    }
    /// <summary>
    /// 管理下のコントロールの値が変更された時の処理
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void anythingValueChanged(object sender, EventArgs e)
    {
        // Changes are ignored while edit checking is off, so the edit mark stays unchanged.
        if (!blnEditCheck) return;
        this.Edit();
    }
    #endregion

    /// <summary>
    /// 管理下のコントロールをすべてクリアします
    /// </summary>
    public void Clear()
    {
        // Resets only the edit marks here and in nested containers; child controls keep their
        // values.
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
    /// 編集があったことを記憶する=Me.blnEdit = True
    /// </summary>
    public void Edit()
    {
        blnEdit = true;
        // Passes the mark up, so an outer container also reports IsEdit after a change anywhere
        // inside it.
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
    /// <summary>
    /// clean-upいずれかの公開適用範囲がマネージリソースの廃棄を所有。
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    private System.ComponentModel.IContainer components = null;
    #region コンポーネント デザイナで生成されたコード
    /// <summary>
    /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
    /// コード エディタで変更しないでください。
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
    }
    #endregion
    /// <summary>
    /// 新しいインスタンスを初期化します
    /// </summary>
    public uclOptionGroup()
    {
        InitializeComponent();
    }
}
