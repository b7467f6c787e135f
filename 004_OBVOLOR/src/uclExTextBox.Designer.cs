using System.ComponentModel;
using System.Windows.Forms;

public partial class uclExTextBox : TextBox
{
    private IContainer components = null;

    /// ==================================================================<summary>
    /// Dispose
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
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows フォーム デザイナで生成されたコード

    /// ==================================================================<summary>
    /// Required method for Designer support.
    /// 
    /// 概　要：  
    /// 
    /// 引　数：  
    /// 
    /// 注　釈：  
    ///    Do not modify the contents of this method 
    ///     with the code editor.
    /// 
    /// ===================================================================
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
    }

    #endregion
}
