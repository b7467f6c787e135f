using System;

partial class frm価格検討印刷選択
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
    /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
    /// コード エディターで変更しないでください。
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm価格検討印刷選択));
        this.cmb標準地市区町村 = new uclDbComboBox();
        this.label6 = new System.Windows.Forms.Label();
        this.txt範囲 = new uclExTextBox();
        this.label5 = new System.Windows.Forms.Label();
        this.lbl選択 = new System.Windows.Forms.Label();
        this.cmb選択標準地 = new uclDbComboBox();
        this.btnClose = new System.Windows.Forms.Button();
        this.btnExec = new System.Windows.Forms.Button();
        this.ttpFilterInfo = new System.Windows.Forms.ToolTip(this.components);
        this.chk国土数値表示 = new System.Windows.Forms.CheckBox();
        this.SuspendLayout();
        // 
        // cmb標準地市区町村
        // 
        this.cmb標準地市区町村.ChangeSkip = false;
        this.cmb標準地市区町村.ColItems = "表示名";
        this.cmb標準地市区町村.ColumnWidths = "0";
        this.cmb標準地市区町村.DataBaseName = null;
        this.cmb標準地市区町村.DataCheck = true;
        this.cmb標準地市区町村.DataName = "データ";
        this.cmb標準地市区町村.DisplayMember = "表示名";
        this.cmb標準地市区町村.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
        this.cmb標準地市区町村.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmb標準地市区町村.EditBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.cmb標準地市区町村.FormattingEnabled = true;
        this.cmb標準地市区町村.IsBlankRow = false;
        this.cmb標準地市区町村.Location = new System.Drawing.Point(149, 14);
        this.cmb標準地市区町村.Name = "cmb標準地市区町村";
        this.cmb標準地市区町村.NoName = "市区町村";
        this.cmb標準地市区町村.OrgBackColor = System.Drawing.Color.White;
        this.cmb標準地市区町村.RecordSource = null;
        this.cmb標準地市区町村.Size = new System.Drawing.Size(174, 20);
        this.cmb標準地市区町村.TabIndex = 0;
        this.cmb標準地市区町村.ValueMember = "キー";
        this.cmb標準地市区町村.SelectedIndexChanged += new System.EventHandler(this.cmb標準地市区町村_SelectedIndexChanged);
        // 
        // label6
        // 
        this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.label6.AutoSize = true;
        this.label6.Location = new System.Drawing.Point(168, 55);
        this.label6.Name = "label6";
        this.label6.Size = new System.Drawing.Size(44, 12);
        this.label6.TabIndex = 8;
        this.label6.Text = "km四方";
        // 
        // txt範囲
        // 
        this.txt範囲.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.txt範囲.DecLimit = 1;
        this.txt範囲.EditBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.txt範囲.ImeMode = System.Windows.Forms.ImeMode.Disable;
        this.txt範囲.InputLimit = true;
        this.txt範囲.InputLimitRule = uclExTextBox.LimitMode.Number;
        this.txt範囲.LimitLen = 2;
        this.txt範囲.Location = new System.Drawing.Point(121, 52);
        this.txt範囲.Name = "txt範囲";
        this.txt範囲.NumFormat = "0.0";
        this.txt範囲.OverWrite = true;
        this.txt範囲.SignLimit = false;
        this.txt範囲.Size = new System.Drawing.Size(41, 19);
        this.txt範囲.TabIndex = 2;
        this.txt範囲.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // label5
        // 
        this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.label5.AutoSize = true;
        this.label5.Location = new System.Drawing.Point(16, 55);
        this.label5.Name = "label5";
        this.label5.Size = new System.Drawing.Size(99, 12);
        this.label5.TabIndex = 6;
        this.label5.Text = "プロットする範囲：約";
        // 
        // lbl選択
        // 
        this.lbl選択.Location = new System.Drawing.Point(2, 18);
        this.lbl選択.Name = "lbl選択";
        this.lbl選択.Size = new System.Drawing.Size(144, 16);
        this.lbl選択.TabIndex = 5;
        this.lbl選択.Text = "中心に表示する指定基準地";
        this.lbl選択.TextAlign = System.Drawing.ContentAlignment.TopRight;
        // 
        // cmb選択標準地
        // 
        this.cmb選択標準地.ChangeSkip = false;
        this.cmb選択標準地.ColItems = "表示名;住所";
        this.cmb選択標準地.ColumnWidths = "25;70";
        this.cmb選択標準地.DataBaseName = null;
        this.cmb選択標準地.DataCheck = true;
        this.cmb選択標準地.DataName = "標準地";
        this.cmb選択標準地.DisplayMember = "表示名";
        this.cmb選択標準地.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
        this.cmb選択標準地.DropDownWidth = 400;
        this.cmb選択標準地.EditBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.cmb選択標準地.FormattingEnabled = true;
        this.cmb選択標準地.ImeMode = System.Windows.Forms.ImeMode.On;
        this.cmb選択標準地.IsBlankRow = false;
        this.cmb選択標準地.Location = new System.Drawing.Point(329, 14);
        this.cmb選択標準地.Name = "cmb選択標準地";
        this.cmb選択標準地.NoName = "標準地番号";
        this.cmb選択標準地.OrgBackColor = System.Drawing.Color.White;
        this.cmb選択標準地.RecordSource = null;
        this.cmb選択標準地.Size = new System.Drawing.Size(206, 20);
        this.cmb選択標準地.TabIndex = 1;
        this.cmb選択標準地.ValueMember = "キー";
        // 
        // btnClose
        // 
        this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btnClose.Location = new System.Drawing.Point(559, 9);
        this.btnClose.Name = "btnClose";
        this.btnClose.Size = new System.Drawing.Size(70, 29);
        this.btnClose.TabIndex = 3;
        this.btnClose.TabStop = false;
        this.btnClose.Text = "閉じる";
        this.btnClose.UseVisualStyleBackColor = true;
        this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
        // 
        // btnExec
        // 
        this.btnExec.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.btnExec.Location = new System.Drawing.Point(420, 47);
        this.btnExec.Name = "btnExec";
        this.btnExec.Size = new System.Drawing.Size(110, 29);
        this.btnExec.TabIndex = 2;
        this.btnExec.TabStop = false;
        this.btnExec.Text = "地図の表示・印刷";
        this.btnExec.UseVisualStyleBackColor = true;
        this.btnExec.Click += new System.EventHandler(this.btnExec_Click);
        // 
        // ttpFilterInfo
        // 
        this.ttpFilterInfo.IsBalloon = true;
        // 
        // chk国土数値表示
        // 
        this.chk国土数値表示.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.chk国土数値表示.AutoSize = true;
        this.chk国土数値表示.Location = new System.Drawing.Point(234, 54);
        this.chk国土数値表示.Name = "chk国土数値表示";
        this.chk国土数値表示.Size = new System.Drawing.Size(157, 16);
        this.chk国土数値表示.TabIndex = 9;
        this.chk国土数値表示.Text = "国土数値情報もプロットする";
        this.chk国土数値表示.UseVisualStyleBackColor = true;
        this.chk国土数値表示.Visible = false;
        // 
        // frm価格検討印刷選択
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(641, 93);
        this.Controls.Add(this.chk国土数値表示);
        this.Controls.Add(this.btnExec);
        this.Controls.Add(this.cmb標準地市区町村);
        this.Controls.Add(this.label6);
        this.Controls.Add(this.btnClose);
        this.Controls.Add(this.txt範囲);
        this.Controls.Add(this.cmb選択標準地);
        this.Controls.Add(this.label5);
        this.Controls.Add(this.lbl選択);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "frm価格検討印刷選択";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "中心に表示する地点・範囲の選択";
        this.Activated += new System.EventHandler(this.frm価格検討印刷選択_Activated);
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm価格検討印刷選択_FormClosed);
        this.Load += new System.EventHandler(this.frm価格検討印刷選択_Load);
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion
    private uclDbComboBox cmb標準地市区町村;
    private System.Windows.Forms.Label label6;
    private uclExTextBox txt範囲;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label lbl選択;
    private uclDbComboBox cmb選択標準地;
    private System.Windows.Forms.Button btnClose;
    private System.Windows.Forms.Button btnExec;
    private System.Windows.Forms.ToolTip ttpFilterInfo;
    private System.Windows.Forms.CheckBox chk国土数値表示;
}
