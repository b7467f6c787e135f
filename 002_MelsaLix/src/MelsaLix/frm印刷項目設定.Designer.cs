namespace MelsaLix
{
    partial class frm印刷項目設定
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm印刷項目設定));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chk所在地表示 = new System.Windows.Forms.CheckBox();
            this.chk類型表示 = new System.Windows.Forms.CheckBox();
            this.chk土地種別表示 = new System.Windows.Forms.CheckBox();
            this.chk事情補正表示 = new System.Windows.Forms.CheckBox();
            this.chk路線価表示 = new System.Windows.Forms.CheckBox();
            this.chk推定価格表示 = new System.Windows.Forms.CheckBox();
            this.chk事例地積表示 = new System.Windows.Forms.CheckBox();
            this.chk事例幅員表示 = new System.Windows.Forms.CheckBox();
            this.chk事例用途地域表示 = new System.Windows.Forms.CheckBox();
            this.chk取引時点表示 = new System.Windows.Forms.CheckBox();
            this.chk取引価格表示 = new System.Windows.Forms.CheckBox();
            this.chk整理番号表示 = new System.Windows.Forms.CheckBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btn決定 = new System.Windows.Forms.Button();
            this.nudFontSize = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cmb事例アイコン = new MelsaLix.uclDbComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnSelColor = new System.Windows.Forms.Button();
            this.pnlLineColor = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.nudLineWidth = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.clrDlg = new System.Windows.Forms.ColorDialog();
            this.chk地番表示 = new System.Windows.Forms.CheckBox();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFontSize)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLineWidth)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chk地番表示);
            this.groupBox2.Controls.Add(this.chk所在地表示);
            this.groupBox2.Controls.Add(this.chk類型表示);
            this.groupBox2.Controls.Add(this.chk土地種別表示);
            this.groupBox2.Controls.Add(this.chk事情補正表示);
            this.groupBox2.Controls.Add(this.chk路線価表示);
            this.groupBox2.Controls.Add(this.chk推定価格表示);
            this.groupBox2.Controls.Add(this.chk事例地積表示);
            this.groupBox2.Controls.Add(this.chk事例幅員表示);
            this.groupBox2.Controls.Add(this.chk事例用途地域表示);
            this.groupBox2.Controls.Add(this.chk取引時点表示);
            this.groupBox2.Controls.Add(this.chk取引価格表示);
            this.groupBox2.Controls.Add(this.chk整理番号表示);
            this.groupBox2.Location = new System.Drawing.Point(12, 22);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(326, 189);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "印刷項目";
            // 
            // chk所在地表示
            // 
            this.chk所在地表示.AutoSize = true;
            this.chk所在地表示.Location = new System.Drawing.Point(30, 46);
            this.chk所在地表示.Name = "chk所在地表示";
            this.chk所在地表示.Size = new System.Drawing.Size(60, 16);
            this.chk所在地表示.TabIndex = 1;
            this.chk所在地表示.Text = "所在地";
            this.chk所在地表示.UseVisualStyleBackColor = true;
            this.chk所在地表示.CheckedChanged += new System.EventHandler(this.chk所在地表示_CheckedChanged);
            // 
            // chk類型表示
            // 
            this.chk類型表示.AutoSize = true;
            this.chk類型表示.Location = new System.Drawing.Point(177, 68);
            this.chk類型表示.Name = "chk類型表示";
            this.chk類型表示.Size = new System.Drawing.Size(48, 16);
            this.chk類型表示.TabIndex = 9;
            this.chk類型表示.Text = "類型";
            this.chk類型表示.UseVisualStyleBackColor = true;
            // 
            // chk土地種別表示
            // 
            this.chk土地種別表示.AutoSize = true;
            this.chk土地種別表示.Location = new System.Drawing.Point(177, 46);
            this.chk土地種別表示.Name = "chk土地種別表示";
            this.chk土地種別表示.Size = new System.Drawing.Size(72, 16);
            this.chk土地種別表示.TabIndex = 8;
            this.chk土地種別表示.Text = "土地種別";
            this.chk土地種別表示.UseVisualStyleBackColor = true;
            // 
            // chk事情補正表示
            // 
            this.chk事情補正表示.AutoSize = true;
            this.chk事情補正表示.Location = new System.Drawing.Point(177, 24);
            this.chk事情補正表示.Name = "chk事情補正表示";
            this.chk事情補正表示.Size = new System.Drawing.Size(72, 16);
            this.chk事情補正表示.TabIndex = 7;
            this.chk事情補正表示.Text = "事情補正";
            this.chk事情補正表示.UseVisualStyleBackColor = true;
            // 
            // chk路線価表示
            // 
            this.chk路線価表示.AutoSize = true;
            this.chk路線価表示.Location = new System.Drawing.Point(30, 134);
            this.chk路線価表示.Name = "chk路線価表示";
            this.chk路線価表示.Size = new System.Drawing.Size(60, 16);
            this.chk路線価表示.TabIndex = 5;
            this.chk路線価表示.Text = "路線価";
            this.chk路線価表示.UseVisualStyleBackColor = true;
            // 
            // chk推定価格表示
            // 
            this.chk推定価格表示.AutoSize = true;
            this.chk推定価格表示.Location = new System.Drawing.Point(30, 112);
            this.chk推定価格表示.Name = "chk推定価格表示";
            this.chk推定価格表示.Size = new System.Drawing.Size(84, 16);
            this.chk推定価格表示.TabIndex = 4;
            this.chk推定価格表示.Text = "修正後価格";
            this.chk推定価格表示.UseVisualStyleBackColor = true;
            // 
            // chk事例地積表示
            // 
            this.chk事例地積表示.AutoSize = true;
            this.chk事例地積表示.Location = new System.Drawing.Point(177, 134);
            this.chk事例地積表示.Name = "chk事例地積表示";
            this.chk事例地積表示.Size = new System.Drawing.Size(48, 16);
            this.chk事例地積表示.TabIndex = 12;
            this.chk事例地積表示.Text = "地積";
            this.chk事例地積表示.UseVisualStyleBackColor = true;
            // 
            // chk事例幅員表示
            // 
            this.chk事例幅員表示.AutoSize = true;
            this.chk事例幅員表示.Location = new System.Drawing.Point(177, 112);
            this.chk事例幅員表示.Name = "chk事例幅員表示";
            this.chk事例幅員表示.Size = new System.Drawing.Size(48, 16);
            this.chk事例幅員表示.TabIndex = 11;
            this.chk事例幅員表示.Text = "幅員";
            this.chk事例幅員表示.UseVisualStyleBackColor = true;
            // 
            // chk事例用途地域表示
            // 
            this.chk事例用途地域表示.AutoSize = true;
            this.chk事例用途地域表示.Location = new System.Drawing.Point(177, 90);
            this.chk事例用途地域表示.Name = "chk事例用途地域表示";
            this.chk事例用途地域表示.Size = new System.Drawing.Size(72, 16);
            this.chk事例用途地域表示.TabIndex = 10;
            this.chk事例用途地域表示.Text = "用途地域";
            this.chk事例用途地域表示.UseVisualStyleBackColor = true;
            // 
            // chk取引時点表示
            // 
            this.chk取引時点表示.AutoSize = true;
            this.chk取引時点表示.Location = new System.Drawing.Point(30, 156);
            this.chk取引時点表示.Name = "chk取引時点表示";
            this.chk取引時点表示.Size = new System.Drawing.Size(72, 16);
            this.chk取引時点表示.TabIndex = 6;
            this.chk取引時点表示.Text = "取引時点";
            this.chk取引時点表示.UseVisualStyleBackColor = true;
            // 
            // chk取引価格表示
            // 
            this.chk取引価格表示.AutoSize = true;
            this.chk取引価格表示.Location = new System.Drawing.Point(30, 90);
            this.chk取引価格表示.Name = "chk取引価格表示";
            this.chk取引価格表示.Size = new System.Drawing.Size(72, 16);
            this.chk取引価格表示.TabIndex = 3;
            this.chk取引価格表示.Text = "取引価格";
            this.chk取引価格表示.UseVisualStyleBackColor = true;
            // 
            // chk整理番号表示
            // 
            this.chk整理番号表示.AutoSize = true;
            this.chk整理番号表示.Location = new System.Drawing.Point(30, 24);
            this.chk整理番号表示.Name = "chk整理番号表示";
            this.chk整理番号表示.Size = new System.Drawing.Size(76, 16);
            this.chk整理番号表示.TabIndex = 0;
            this.chk整理番号表示.Text = "カード番号";
            this.chk整理番号表示.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(268, 298);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(70, 29);
            this.btnClose.TabIndex = 4;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btn決定
            // 
            this.btn決定.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn決定.Location = new System.Drawing.Point(170, 298);
            this.btn決定.Name = "btn決定";
            this.btn決定.Size = new System.Drawing.Size(70, 29);
            this.btn決定.TabIndex = 5;
            this.btn決定.TabStop = false;
            this.btn決定.Text = "決定";
            this.btn決定.UseVisualStyleBackColor = true;
            this.btn決定.Click += new System.EventHandler(this.btn決定_Click);
            // 
            // nudFontSize
            // 
            this.nudFontSize.Location = new System.Drawing.Point(110, 23);
            this.nudFontSize.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.nudFontSize.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudFontSize.Name = "nudFontSize";
            this.nudFontSize.Size = new System.Drawing.Size(37, 19);
            this.nudFontSize.TabIndex = 19;
            this.nudFontSize.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 12);
            this.label1.TabIndex = 7;
            this.label1.Text = "印刷項目の大きさ：";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cmb事例アイコン);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.btnSelColor);
            this.groupBox3.Controls.Add(this.pnlLineColor);
            this.groupBox3.Controls.Add(this.panel1);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.nudLineWidth);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.nudFontSize);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Location = new System.Drawing.Point(12, 217);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(326, 75);
            this.groupBox3.TabIndex = 8;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "表示設定";
            // 
            // cmb事例アイコン
            // 
            this.cmb事例アイコン.ChangeSkip = false;
            this.cmb事例アイコン.ColItems = "表示名";
            this.cmb事例アイコン.ColumnWidths = "0";
            this.cmb事例アイコン.DataBaseName = null;
            this.cmb事例アイコン.DataCheck = false;
            this.cmb事例アイコン.DataName = "データ";
            this.cmb事例アイコン.DisplayMember = "表示名";
            this.cmb事例アイコン.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb事例アイコン.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb事例アイコン.EditBackColor = System.Drawing.Color.White;
            this.cmb事例アイコン.FormattingEnabled = true;
            this.cmb事例アイコン.IsBlankRow = false;
            this.cmb事例アイコン.Location = new System.Drawing.Point(236, 22);
            this.cmb事例アイコン.Name = "cmb事例アイコン";
            this.cmb事例アイコン.NoName = "番号";
            this.cmb事例アイコン.OrgBackColor = System.Drawing.Color.White;
            this.cmb事例アイコン.RecordSource = null;
            this.cmb事例アイコン.Size = new System.Drawing.Size(41, 20);
            this.cmb事例アイコン.TabIndex = 24;
            this.cmb事例アイコン.ValueMember = "キー";
            this.cmb事例アイコン.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ComboDrowItem);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(165, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 12);
            this.label4.TabIndex = 10;
            this.label4.Text = "アイコン指定：";
            // 
            // btnSelColor
            // 
            this.btnSelColor.Location = new System.Drawing.Point(270, 47);
            this.btnSelColor.Name = "btnSelColor";
            this.btnSelColor.Size = new System.Drawing.Size(43, 19);
            this.btnSelColor.TabIndex = 12;
            this.btnSelColor.TabStop = false;
            this.btnSelColor.Text = "変更";
            this.btnSelColor.UseVisualStyleBackColor = true;
            this.btnSelColor.Click += new System.EventHandler(this.btnSelColor_Click);
            // 
            // pnlLineColor
            // 
            this.pnlLineColor.BackColor = System.Drawing.Color.Black;
            this.pnlLineColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlLineColor.Location = new System.Drawing.Point(236, 47);
            this.pnlLineColor.Name = "pnlLineColor";
            this.pnlLineColor.Size = new System.Drawing.Size(34, 19);
            this.pnlLineColor.TabIndex = 11;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Location = new System.Drawing.Point(241, 47);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(29, 19);
            this.panel1.TabIndex = 11;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(148, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(87, 12);
            this.label3.TabIndex = 10;
            this.label3.Text = "引き出し線の色：";
            // 
            // nudLineWidth
            // 
            this.nudLineWidth.Location = new System.Drawing.Point(110, 48);
            this.nudLineWidth.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudLineWidth.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudLineWidth.Name = "nudLineWidth";
            this.nudLineWidth.Size = new System.Drawing.Size(27, 19);
            this.nudLineWidth.TabIndex = 20;
            this.nudLineWidth.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(23, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 12);
            this.label2.TabIndex = 9;
            this.label2.Text = "引き出し線の幅：";
            // 
            // chk地番表示
            // 
            this.chk地番表示.AutoSize = true;
            this.chk地番表示.Enabled = false;
            this.chk地番表示.Location = new System.Drawing.Point(30, 68);
            this.chk地番表示.Name = "chk地番表示";
            this.chk地番表示.Size = new System.Drawing.Size(48, 16);
            this.chk地番表示.TabIndex = 2;
            this.chk地番表示.Text = "地番";
            this.chk地番表示.UseVisualStyleBackColor = true;
            // 
            // frm印刷項目設定
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(348, 334);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.btn決定);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm印刷項目設定";
            this.Text = "地図印刷項目の設定";
            this.Load += new System.EventHandler(this.frm印刷項目設定_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFontSize)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLineWidth)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox chk路線価表示;
        private System.Windows.Forms.CheckBox chk推定価格表示;
        private System.Windows.Forms.CheckBox chk事例地積表示;
        private System.Windows.Forms.CheckBox chk事例幅員表示;
        private System.Windows.Forms.CheckBox chk事例用途地域表示;
        private System.Windows.Forms.CheckBox chk取引時点表示;
        private System.Windows.Forms.CheckBox chk取引価格表示;
        private System.Windows.Forms.CheckBox chk整理番号表示;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btn決定;
        private System.Windows.Forms.CheckBox chk土地種別表示;
        private System.Windows.Forms.CheckBox chk事情補正表示;
        private System.Windows.Forms.NumericUpDown nudFontSize;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btnSelColor;
        private System.Windows.Forms.Panel pnlLineColor;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown nudLineWidth;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chk類型表示;
        private System.Windows.Forms.ColorDialog clrDlg;
        private System.Windows.Forms.Label label4;
        private uclDbComboBox cmb事例アイコン;
        private System.Windows.Forms.CheckBox chk所在地表示;
        private System.Windows.Forms.CheckBox chk地番表示;
    }
}
