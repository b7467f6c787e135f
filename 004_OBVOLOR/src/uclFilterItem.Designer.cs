partial class uclFilterItem
{
    private System.ComponentModel.IContainer components = null;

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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uclFilterItem));
        this.pnlItemName = new System.Windows.Forms.Panel();
        this.gpb選択 = new System.Windows.Forms.GroupBox();
        this.optValue2 = new System.Windows.Forms.RadioButton();
        this.optValue1 = new System.Windows.Forms.RadioButton();
        this.lbl単位 = new System.Windows.Forms.Label();
        this.btn削除 = new System.Windows.Forms.Button();
        this.lbl補助 = new System.Windows.Forms.Label();
        this.dtp日付 = new System.Windows.Forms.DateTimePicker();
        this.pnlValue = new System.Windows.Forms.Panel();
        this.cmb条件 = new uclDbComboBox();
        this.txt値 = new uclExTextBox();
        this.cmb値 = new uclDbComboBox();
        this.cmb項目名 = new uclDbComboBox();
        this.pnlItemName.SuspendLayout();
        this.gpb選択.SuspendLayout();
        this.pnlValue.SuspendLayout();
        this.SuspendLayout();
        // 
        // pnlItemName
        // 
        this.pnlItemName.Controls.Add(this.cmb項目名);
        this.pnlItemName.Dock = System.Windows.Forms.DockStyle.Left;
        this.pnlItemName.Location = new System.Drawing.Point(0, 0);
        this.pnlItemName.Name = "pnlItemName";
        this.pnlItemName.Size = new System.Drawing.Size(175, 37);
        this.pnlItemName.TabIndex = 0;
        // 
        // gpb選択
        // 
        this.gpb選択.Controls.Add(this.optValue2);
        this.gpb選択.Controls.Add(this.optValue1);
        this.gpb選択.Location = new System.Drawing.Point(26, 3);
        this.gpb選択.Name = "gpb選択";
        this.gpb選択.Size = new System.Drawing.Size(158, 29);
        this.gpb選択.TabIndex = 7;
        this.gpb選択.TabStop = false;
        this.gpb選択.Visible = false;
        // 
        // optValue2
        // 
        this.optValue2.AutoSize = true;
        this.optValue2.Location = new System.Drawing.Point(98, 9);
        this.optValue2.Name = "optValue2";
        this.optValue2.Size = new System.Drawing.Size(35, 16);
        this.optValue2.TabIndex = 1;
        this.optValue2.TabStop = true;
        this.optValue2.Text = "無";
        this.optValue2.UseVisualStyleBackColor = true;
        // 
        // optValue1
        // 
        this.optValue1.AutoSize = true;
        this.optValue1.Checked = true;
        this.optValue1.Location = new System.Drawing.Point(30, 9);
        this.optValue1.Name = "optValue1";
        this.optValue1.Size = new System.Drawing.Size(35, 16);
        this.optValue1.TabIndex = 0;
        this.optValue1.TabStop = true;
        this.optValue1.Text = "有";
        this.optValue1.UseVisualStyleBackColor = true;
        // 
        // lbl単位
        // 
        this.lbl単位.AutoSize = true;
        this.lbl単位.Location = new System.Drawing.Point(169, 14);
        this.lbl単位.Name = "lbl単位";
        this.lbl単位.Size = new System.Drawing.Size(15, 12);
        this.lbl単位.TabIndex = 8;
        this.lbl単位.Text = "が";
        this.lbl単位.Visible = false;
        // 
        // btn削除
        // 
        this.btn削除.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btn削除.Location = new System.Drawing.Point(384, 6);
        this.btn削除.Name = "btn削除";
        this.btn削除.Size = new System.Drawing.Size(53, 24);
        this.btn削除.TabIndex = 10;
        this.btn削除.Text = "削除";
        this.btn削除.UseVisualStyleBackColor = true;
        this.btn削除.Visible = false;
        this.btn削除.Click += new System.EventHandler(this.btn削除_Click);
        // 
        // lbl補助
        // 
        this.lbl補助.AutoSize = true;
        this.lbl補助.Location = new System.Drawing.Point(5, 14);
        this.lbl補助.Name = "lbl補助";
        this.lbl補助.Size = new System.Drawing.Size(15, 12);
        this.lbl補助.TabIndex = 1;
        this.lbl補助.Text = "が";
        this.lbl補助.Visible = false;
        // 
        // dtp日付
        // 
        this.dtp日付.Location = new System.Drawing.Point(26, 9);
        this.dtp日付.Name = "dtp日付";
        this.dtp日付.Size = new System.Drawing.Size(158, 19);
        this.dtp日付.TabIndex = 5;
        this.dtp日付.Value = new System.DateTime(2018, 1, 23, 15, 5, 27, 0);
        this.dtp日付.Visible = false;
        // 
        // pnlValue
        // 
        this.pnlValue.Controls.Add(this.lbl単位);
        this.pnlValue.Controls.Add(this.lbl補助);
        this.pnlValue.Controls.Add(this.btn削除);
        this.pnlValue.Controls.Add(this.cmb条件);
        this.pnlValue.Controls.Add(this.gpb選択);
        this.pnlValue.Controls.Add(this.dtp日付);
        this.pnlValue.Controls.Add(this.txt値);
        this.pnlValue.Controls.Add(this.cmb値);
        this.pnlValue.Dock = System.Windows.Forms.DockStyle.Fill;
        this.pnlValue.Location = new System.Drawing.Point(175, 0);
        this.pnlValue.Name = "pnlValue";
        this.pnlValue.Size = new System.Drawing.Size(455, 37);
        this.pnlValue.TabIndex = 8;
        // 
        // cmb条件
        // 
        this.cmb条件.BackColor = System.Drawing.Color.White;
        this.cmb条件.ChangeSkip = false;
        this.cmb条件.ColItems = "表示名";
        this.cmb条件.ColumnWidths = "0";
        this.cmb条件.DataBaseName = null;
        this.cmb条件.DataCheck = false;
        this.cmb条件.DataName = "データ";
        this.cmb条件.DisplayMember = "表示名";
        this.cmb条件.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
        this.cmb条件.EditBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.cmb条件.FormattingEnabled = true;
        this.cmb条件.IsBlankRow = false;
        this.cmb条件.Location = new System.Drawing.Point(199, 9);
        this.cmb条件.Name = "cmb条件";
        this.cmb条件.NoName = "番号";
        this.cmb条件.OrgBackColor = System.Drawing.Color.White;
        this.cmb条件.RecordSource = null;
        this.cmb条件.Size = new System.Drawing.Size(149, 20);
        this.cmb条件.TabIndex = 9;
        this.cmb条件.ValueMember = "キー";
        this.cmb条件.Visible = false;
        this.cmb条件.SelectedIndexChanged += new System.EventHandler(this.cmb条件_SelectedIndexChanged);
        // 
        // txt値
        // 
        this.txt値.DecLimit = 0;
        this.txt値.EditBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.txt値.ImeMode = System.Windows.Forms.ImeMode.On;
        this.txt値.InputLimit = false;
        this.txt値.InputLimitRule = uclExTextBox.LimitMode.Non;
        this.txt値.LimitLen = 0;
        this.txt値.Location = new System.Drawing.Point(26, 9);
        this.txt値.Name = "txt値";
        this.txt値.NumFormat = "";
        this.txt値.OverWrite = true;
        this.txt値.SignLimit = false;
        this.txt値.Size = new System.Drawing.Size(133, 19);
        this.txt値.TabIndex = 6;
        this.txt値.Visible = false;
        this.txt値.TextChanged += new System.EventHandler(this.txt値_TextChanged);
        // 
        // cmb値
        // 
        this.cmb値.BackColor = System.Drawing.Color.White;
        this.cmb値.ChangeSkip = false;
        this.cmb値.ColItems = "表示名";
        this.cmb値.ColumnWidths = "0";
        this.cmb値.DataBaseName = null;
        this.cmb値.DataCheck = false;
        this.cmb値.DataName = "データ";
        this.cmb値.DisplayMember = "表示名";
        this.cmb値.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
        this.cmb値.EditBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.cmb値.FormattingEnabled = true;
        this.cmb値.ImeMode = System.Windows.Forms.ImeMode.On;
        this.cmb値.IsBlankRow = true;
        this.cmb値.Location = new System.Drawing.Point(26, 9);
        this.cmb値.Name = "cmb値";
        this.cmb値.NoName = "値";
        this.cmb値.OrgBackColor = System.Drawing.Color.White;
        this.cmb値.RecordSource = null;
        this.cmb値.Size = new System.Drawing.Size(158, 20);
        this.cmb値.TabIndex = 2;
        this.cmb値.ValueMember = "キー";
        this.cmb値.Visible = false;
        // 
        // cmb項目名
        // 
        this.cmb項目名.BackColor = System.Drawing.Color.White;
        this.cmb項目名.ChangeSkip = false;
        this.cmb項目名.ColItems = "表示名";
        this.cmb項目名.ColumnWidths = "0";
        this.cmb項目名.DataBaseName = null;
        this.cmb項目名.DataCheck = false;
        this.cmb項目名.DataName = "データ";
        this.cmb項目名.DisplayMember = "表示名";
        this.cmb項目名.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
        this.cmb項目名.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmb項目名.EditBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.cmb項目名.FormattingEnabled = true;
        this.cmb項目名.IsBlankRow = true;
        this.cmb項目名.Location = new System.Drawing.Point(14, 9);
        this.cmb項目名.Name = "cmb項目名";
        this.cmb項目名.NoName = "番号";
        this.cmb項目名.OrgBackColor = System.Drawing.Color.White;
        this.cmb項目名.RecordSource = null;
        this.cmb項目名.Size = new System.Drawing.Size(149, 20);
        this.cmb項目名.TabIndex = 0;
        this.cmb項目名.ValueMember = "キー";
        this.cmb項目名.SelectedIndexChanged += new System.EventHandler(this.cmb項目名_SelectedIndexChanged);
        // 
        // uclFilterItem
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.pnlValue);
        this.Controls.Add(this.pnlItemName);
        this.Name = "uclFilterItem";
        this.Size = new System.Drawing.Size(630, 37);
        this.pnlItemName.ResumeLayout(false);
        this.gpb選択.ResumeLayout(false);
        this.gpb選択.PerformLayout();
        this.pnlValue.ResumeLayout(false);
        this.pnlValue.PerformLayout();
        this.ResumeLayout(false);

    }

    private System.Windows.Forms.Panel pnlItemName;
    private uclDbComboBox cmb値;
    private System.Windows.Forms.Label lbl補助;
    private uclDbComboBox cmb項目名;
    private System.Windows.Forms.Button btn削除;
    private uclDbComboBox cmb条件;
    private uclExTextBox txt値;
    private System.Windows.Forms.DateTimePicker dtp日付;
    private System.Windows.Forms.GroupBox gpb選択;
    private System.Windows.Forms.RadioButton optValue2;
    private System.Windows.Forms.RadioButton optValue1;
    private System.Windows.Forms.Panel pnlValue;
    private System.Windows.Forms.Label lbl単位;
}
