using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public partial class uclDbComboBox
{
    private IContainer components = null;

    /// ==================================================================<summary>
    /// Clean up any resources being used
    /// 
    /// 概　要：  
    /// 
    /// 引　数：  
    /// 
    /// 注　釈：  
    /// 
    /// ===================================================================
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows フォーム デザイナで生成されたコード

    /// ==================================================================<summary>
    /// InitializeComponent
    /// 
    /// 概　要：  Required method for Designer support - do not modify
    ///           the contents of this method with the code editor.
    /// 
    /// 引　数：  
    /// 
    /// 注　釈：  
    /// 
    /// ===================================================================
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

    #endregion

    private ComboBox cmbTarget;

}
