partial class frm任意情報登録
{
    /// <summary>
    /// 必要なデザイナー変数です。
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// 使用中のリソースをすべてクリーンアップします。
    /// </summary>
    /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows フォーム デザイナーで生成されたコード

    /// <summary>
    /// デザイナー サポートに必要なメソッドです。
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm任意情報登録));
        this.panel1 = new System.Windows.Forms.Panel();
        this.chkポップアップ表示 = new System.Windows.Forms.CheckBox();
        this.btnClear = new System.Windows.Forms.Button();
        this.btnDelete = new System.Windows.Forms.Button();
        this.btnSave = new System.Windows.Forms.Button();
        this.btnClose = new System.Windows.Forms.Button();
        this.label2 = new System.Windows.Forms.Label();
        this.lbl情報 = new System.Windows.Forms.Label();
        this.txt情報3 = new uclExTextBox();
        this.txt情報2 = new uclExTextBox();
        this.txt情報1 = new uclExTextBox();
        this.txtタイトル = new uclExTextBox();
        this.panel1.SuspendLayout();
        this.SuspendLayout();
        // 
        // panel1
        // 
        this.panel1.BackColor = System.Drawing.SystemColors.Control;
        this.panel1.Controls.Add(this.chkポップアップ表示);
        this.panel1.Controls.Add(this.btnClear);
        this.panel1.Controls.Add(this.btnDelete);
        this.panel1.Controls.Add(this.btnSave);
        this.panel1.Controls.Add(this.btnClose);
        resources.ApplyResources(this.panel1, "panel1");
        this.panel1.Name = "panel1";
        // 
        // chkポップアップ表示
        // 
        resources.ApplyResources(this.chkポップアップ表示, "chkポップアップ表示");
        this.chkポップアップ表示.Name = "chkポップアップ表示";
        this.chkポップアップ表示.UseVisualStyleBackColor = true;
        this.chkポップアップ表示.CheckedChanged += new System.EventHandler(this.chkポップアップ表示_CheckedChanged);
        // 
        // btnClear
        // 
        resources.ApplyResources(this.btnClear, "btnClear");
        this.btnClear.Name = "btnClear";
        this.btnClear.TabStop = false;
        this.btnClear.UseVisualStyleBackColor = true;
        this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
        // 
        // btnDelete
        // 
        resources.ApplyResources(this.btnDelete, "btnDelete");
        this.btnDelete.Name = "btnDelete";
        this.btnDelete.TabStop = false;
        this.btnDelete.UseVisualStyleBackColor = true;
        this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
        // 
        // btnSave
        // 
        resources.ApplyResources(this.btnSave, "btnSave");
        this.btnSave.Name = "btnSave";
        this.btnSave.TabStop = false;
        this.btnSave.UseVisualStyleBackColor = true;
        this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
        // 
        // btnClose
        // 
        resources.ApplyResources(this.btnClose, "btnClose");
        this.btnClose.Name = "btnClose";
        this.btnClose.TabStop = false;
        this.btnClose.UseVisualStyleBackColor = true;
        this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
        // 
        // label2
        // 
        resources.ApplyResources(this.label2, "label2");
        this.label2.Name = "label2";
        // 
        // lbl情報
        // 
        resources.ApplyResources(this.lbl情報, "lbl情報");
        this.lbl情報.Name = "lbl情報";
        // 
        // txt情報3
        // 
        this.txt情報3.DecLimit = 0;
        this.txt情報3.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
        resources.ApplyResources(this.txt情報3, "txt情報3");
        this.txt情報3.InputLimit = true;
        this.txt情報3.InputLimitRule = uclExTextBox.LimitMode.Non;
        this.txt情報3.LimitLen = 30;
        this.txt情報3.Name = "txt情報3";
        this.txt情報3.NumFormat = "";
        this.txt情報3.OverWrite = true;
        this.txt情報3.SignLimit = false;
        this.txt情報3.TextChanged += new System.EventHandler(this.テキスト更新);
        this.txt情報3.Validating += new System.ComponentModel.CancelEventHandler(this.情報_Validating);
        // 
        // txt情報2
        // 
        this.txt情報2.DecLimit = 0;
        this.txt情報2.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
        resources.ApplyResources(this.txt情報2, "txt情報2");
        this.txt情報2.InputLimit = true;
        this.txt情報2.InputLimitRule = uclExTextBox.LimitMode.Non;
        this.txt情報2.LimitLen = 30;
        this.txt情報2.Name = "txt情報2";
        this.txt情報2.NumFormat = "";
        this.txt情報2.OverWrite = true;
        this.txt情報2.SignLimit = false;
        this.txt情報2.TextChanged += new System.EventHandler(this.テキスト更新);
        this.txt情報2.Validating += new System.ComponentModel.CancelEventHandler(this.情報_Validating);
        // 
        // txt情報1
        // 
        this.txt情報1.DecLimit = 0;
        this.txt情報1.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
        resources.ApplyResources(this.txt情報1, "txt情報1");
        this.txt情報1.InputLimit = true;
        this.txt情報1.InputLimitRule = uclExTextBox.LimitMode.Non;
        this.txt情報1.LimitLen = 30;
        this.txt情報1.Name = "txt情報1";
        this.txt情報1.NumFormat = "";
        this.txt情報1.OverWrite = true;
        this.txt情報1.SignLimit = false;
        this.txt情報1.TextChanged += new System.EventHandler(this.テキスト更新);
        this.txt情報1.Validating += new System.ComponentModel.CancelEventHandler(this.情報_Validating);
        // 
        // txtタイトル
        // 
        this.txtタイトル.DecLimit = 0;
        this.txtタイトル.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
        resources.ApplyResources(this.txtタイトル, "txtタイトル");
        this.txtタイトル.InputLimit = true;
        this.txtタイトル.InputLimitRule = uclExTextBox.LimitMode.Non;
        this.txtタイトル.LimitLen = 20;
        this.txtタイトル.Name = "txtタイトル";
        this.txtタイトル.NumFormat = "";
        this.txtタイトル.OverWrite = true;
        this.txtタイトル.SignLimit = false;
        this.txtタイトル.TextChanged += new System.EventHandler(this.テキスト更新);
        this.txtタイトル.Validating += new System.ComponentModel.CancelEventHandler(this.txtタイトル_Validating);
        // 
        // frm任意情報登録
        // 
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.txt情報3);
        this.Controls.Add(this.txt情報2);
        this.Controls.Add(this.lbl情報);
        this.Controls.Add(this.txt情報1);
        this.Controls.Add(this.label2);
        this.Controls.Add(this.txtタイトル);
        this.Controls.Add(this.panel1);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "frm任意情報登録";
        this.TopMost = true;
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm任意情報登録_FormClosing);
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm任意情報登録_FormClosed);
        this.Load += new System.EventHandler(this.frm主要地点登録_Load);
        this.panel1.ResumeLayout(false);
        this.panel1.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion

    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Button btnClose;
    private uclExTextBox txtタイトル;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label lbl情報;
    private uclExTextBox txt情報1;
    private System.Windows.Forms.Button btnClear;
    private System.Windows.Forms.Button btnDelete;
    private System.Windows.Forms.Button btnSave;
    private uclExTextBox txt情報2;
    private uclExTextBox txt情報3;
    private System.Windows.Forms.CheckBox chkポップアップ表示;
}
