partial class frm印刷項目設定
{
    /// <summary>
    /// 必要なデザイナー変数です。
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// 使用中のリソースをすべてクリーンアップします。
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// デザイナー サポートに必要なメソッドです。
    /// </summary>
    private void InitializeComponent()
    {
        this.groupBox1 = new System.Windows.Forms.GroupBox();
        this.chk地積表示 = new System.Windows.Forms.CheckBox();
        this.chk標準規模表示 = new System.Windows.Forms.CheckBox();
        this.chkその他表示 = new System.Windows.Forms.CheckBox();
        this.chk所在地表示 = new System.Windows.Forms.CheckBox();
        this.chk幅員表示 = new System.Windows.Forms.CheckBox();
        this.chk駅距離表示 = new System.Windows.Forms.CheckBox();
        this.chk建ぺい容積表示 = new System.Windows.Forms.CheckBox();
        this.chk用途地域表示 = new System.Windows.Forms.CheckBox();
        this.chk変動率表示 = new System.Windows.Forms.CheckBox();
        this.chk評価額表示 = new System.Windows.Forms.CheckBox();
        this.chk番号表示 = new System.Windows.Forms.CheckBox();
        this.groupBox2 = new System.Windows.Forms.GroupBox();
        this.chk事例地番表示 = new System.Windows.Forms.CheckBox();
        this.chk事例駅距離表示 = new System.Windows.Forms.CheckBox();
        this.chk事例所在地表示 = new System.Windows.Forms.CheckBox();
        this.chk類型表示 = new System.Windows.Forms.CheckBox();
        this.chk土地種別表示 = new System.Windows.Forms.CheckBox();
        this.chk事情補正表示 = new System.Windows.Forms.CheckBox();
        this.chk路線価表示 = new System.Windows.Forms.CheckBox();
        this.chk推定価格表示 = new System.Windows.Forms.CheckBox();
        this.chk事例地積表示 = new System.Windows.Forms.CheckBox();
        this.chk事例幅員表示 = new System.Windows.Forms.CheckBox();
        this.chk事例建ぺい容積表示 = new System.Windows.Forms.CheckBox();
        this.chk事例用途地域表示 = new System.Windows.Forms.CheckBox();
        this.chk取引時点表示 = new System.Windows.Forms.CheckBox();
        this.chk取引価格表示 = new System.Windows.Forms.CheckBox();
        this.chk整理番号表示 = new System.Windows.Forms.CheckBox();
        this.btnClose = new System.Windows.Forms.Button();
        this.btn決定 = new System.Windows.Forms.Button();
        this.nudFontSize = new System.Windows.Forms.NumericUpDown();
        this.label1 = new System.Windows.Forms.Label();
        this.groupBox3 = new System.Windows.Forms.GroupBox();
        this.btnSelColor = new System.Windows.Forms.Button();
        this.pnlLineColor = new System.Windows.Forms.Panel();
        this.panel1 = new System.Windows.Forms.Panel();
        this.label3 = new System.Windows.Forms.Label();
        this.nudLineWidth = new System.Windows.Forms.NumericUpDown();
        this.label2 = new System.Windows.Forms.Label();
        this.clrDlg = new System.Windows.Forms.ColorDialog();
        this.groupBox4 = new System.Windows.Forms.GroupBox();
        this.cmb補助アイコン = new uclDbComboBox();
        this.lblRefTitle = new System.Windows.Forms.Label();
        this.cmb任意アイコン = new uclDbComboBox();
        this.cmb事例アイコン = new uclDbComboBox();
        this.cmbその他アイコン = new uclDbComboBox();
        this.cmb対象アイコン = new uclDbComboBox();
        this.lblAnyTitle = new System.Windows.Forms.Label();
        this.lblJireiTitle = new System.Windows.Forms.Label();
        this.lblKjTitle = new System.Windows.Forms.Label();
        this.lblStdTitle = new System.Windows.Forms.Label();
        this.groupBox1.SuspendLayout();
        this.groupBox2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nudFontSize)).BeginInit();
        this.groupBox3.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nudLineWidth)).BeginInit();
        this.groupBox4.SuspendLayout();
        this.SuspendLayout();
        // 
        // groupBox1
        // 
        this.groupBox1.Controls.Add(this.chk地積表示);
        this.groupBox1.Controls.Add(this.chk標準規模表示);
        this.groupBox1.Controls.Add(this.chkその他表示);
        this.groupBox1.Controls.Add(this.chk所在地表示);
        this.groupBox1.Controls.Add(this.chk幅員表示);
        this.groupBox1.Controls.Add(this.chk駅距離表示);
        this.groupBox1.Controls.Add(this.chk建ぺい容積表示);
        this.groupBox1.Controls.Add(this.chk用途地域表示);
        this.groupBox1.Controls.Add(this.chk変動率表示);
        this.groupBox1.Controls.Add(this.chk評価額表示);
        this.groupBox1.Controls.Add(this.chk番号表示);
        this.groupBox1.Location = new System.Drawing.Point(12, 15);
        this.groupBox1.Name = "groupBox1";
        this.groupBox1.Size = new System.Drawing.Size(288, 218);
        this.groupBox1.TabIndex = 0;
        this.groupBox1.TabStop = false;
        this.groupBox1.Text = "標準地・基準地";
        // 
        // chk地積表示
        // 
        this.chk地積表示.AutoSize = true;
        this.chk地積表示.Location = new System.Drawing.Point(149, 24);
        this.chk地積表示.Name = "chk地積表示";
        this.chk地積表示.Size = new System.Drawing.Size(48, 16);
        this.chk地積表示.TabIndex = 7;
        this.chk地積表示.Text = "地積";
        this.chk地積表示.UseVisualStyleBackColor = true;
        // 
        // chk標準規模表示
        // 
        this.chk標準規模表示.AutoSize = true;
        this.chk標準規模表示.Location = new System.Drawing.Point(149, 51);
        this.chk標準規模表示.Name = "chk標準規模表示";
        this.chk標準規模表示.Size = new System.Drawing.Size(128, 16);
        this.chk標準規模表示.TabIndex = 8;
        this.chk標準規模表示.Text = "標準的な土地の規模";
        this.chk標準規模表示.UseVisualStyleBackColor = true;
        // 
        // chkその他表示
        // 
        this.chkその他表示.AutoSize = true;
        this.chkその他表示.Location = new System.Drawing.Point(149, 105);
        this.chkその他表示.Name = "chkその他表示";
        this.chkその他表示.Size = new System.Drawing.Size(41, 16);
        this.chkその他表示.TabIndex = 10;
        this.chkその他表示.Text = "メモ";
        this.chkその他表示.UseVisualStyleBackColor = true;
        // 
        // chk所在地表示
        // 
        this.chk所在地表示.AutoSize = true;
        this.chk所在地表示.Location = new System.Drawing.Point(15, 51);
        this.chk所在地表示.Name = "chk所在地表示";
        this.chk所在地表示.Size = new System.Drawing.Size(72, 16);
        this.chk所在地表示.TabIndex = 1;
        this.chk所在地表示.Text = "所在地番";
        this.chk所在地表示.UseVisualStyleBackColor = true;
        // 
        // chk幅員表示
        // 
        this.chk幅員表示.AutoSize = true;
        this.chk幅員表示.Location = new System.Drawing.Point(15, 186);
        this.chk幅員表示.Name = "chk幅員表示";
        this.chk幅員表示.Size = new System.Drawing.Size(138, 16);
        this.chk幅員表示.TabIndex = 6;
        this.chk幅員表示.Text = "前面道路（方位・幅員）";
        this.chk幅員表示.UseVisualStyleBackColor = true;
        // 
        // chk駅距離表示
        // 
        this.chk駅距離表示.AutoSize = true;
        this.chk駅距離表示.Location = new System.Drawing.Point(149, 78);
        this.chk駅距離表示.Name = "chk駅距離表示";
        this.chk駅距離表示.Size = new System.Drawing.Size(60, 16);
        this.chk駅距離表示.TabIndex = 9;
        this.chk駅距離表示.Text = "駅距離";
        this.chk駅距離表示.UseVisualStyleBackColor = true;
        // 
        // chk建ぺい容積表示
        // 
        this.chk建ぺい容積表示.AutoSize = true;
        this.chk建ぺい容積表示.Location = new System.Drawing.Point(15, 159);
        this.chk建ぺい容積表示.Name = "chk建ぺい容積表示";
        this.chk建ぺい容積表示.Size = new System.Drawing.Size(102, 16);
        this.chk建ぺい容積表示.TabIndex = 5;
        this.chk建ぺい容積表示.Text = "建蔽率・容積率";
        this.chk建ぺい容積表示.UseVisualStyleBackColor = true;
        // 
        // chk用途地域表示
        // 
        this.chk用途地域表示.AutoSize = true;
        this.chk用途地域表示.Location = new System.Drawing.Point(15, 132);
        this.chk用途地域表示.Name = "chk用途地域表示";
        this.chk用途地域表示.Size = new System.Drawing.Size(72, 16);
        this.chk用途地域表示.TabIndex = 4;
        this.chk用途地域表示.Text = "用途地域";
        this.chk用途地域表示.UseVisualStyleBackColor = true;
        // 
        // chk変動率表示
        // 
        this.chk変動率表示.AutoSize = true;
        this.chk変動率表示.Location = new System.Drawing.Point(15, 105);
        this.chk変動率表示.Name = "chk変動率表示";
        this.chk変動率表示.Size = new System.Drawing.Size(72, 16);
        this.chk変動率表示.TabIndex = 3;
        this.chk変動率表示.Text = "対前年比";
        this.chk変動率表示.UseVisualStyleBackColor = true;
        // 
        // chk評価額表示
        // 
        this.chk評価額表示.AutoSize = true;
        this.chk評価額表示.Location = new System.Drawing.Point(15, 78);
        this.chk評価額表示.Name = "chk評価額表示";
        this.chk評価額表示.Size = new System.Drawing.Size(48, 16);
        this.chk評価額表示.TabIndex = 2;
        this.chk評価額表示.Text = "価格";
        this.chk評価額表示.UseVisualStyleBackColor = true;
        // 
        // chk番号表示
        // 
        this.chk番号表示.AutoSize = true;
        this.chk番号表示.Location = new System.Drawing.Point(15, 24);
        this.chk番号表示.Name = "chk番号表示";
        this.chk番号表示.Size = new System.Drawing.Size(48, 16);
        this.chk番号表示.TabIndex = 0;
        this.chk番号表示.Text = "番号";
        this.chk番号表示.UseVisualStyleBackColor = true;
        // 
        // groupBox2
        // 
        this.groupBox2.Controls.Add(this.chk事例地番表示);
        this.groupBox2.Controls.Add(this.chk事例駅距離表示);
        this.groupBox2.Controls.Add(this.chk事例所在地表示);
        this.groupBox2.Controls.Add(this.chk類型表示);
        this.groupBox2.Controls.Add(this.chk土地種別表示);
        this.groupBox2.Controls.Add(this.chk事情補正表示);
        this.groupBox2.Controls.Add(this.chk路線価表示);
        this.groupBox2.Controls.Add(this.chk推定価格表示);
        this.groupBox2.Controls.Add(this.chk事例地積表示);
        this.groupBox2.Controls.Add(this.chk事例幅員表示);
        this.groupBox2.Controls.Add(this.chk事例建ぺい容積表示);
        this.groupBox2.Controls.Add(this.chk事例用途地域表示);
        this.groupBox2.Controls.Add(this.chk取引時点表示);
        this.groupBox2.Controls.Add(this.chk取引価格表示);
        this.groupBox2.Controls.Add(this.chk整理番号表示);
        this.groupBox2.Location = new System.Drawing.Point(308, 15);
        this.groupBox2.Name = "groupBox2";
        this.groupBox2.Size = new System.Drawing.Size(286, 218);
        this.groupBox2.TabIndex = 1;
        this.groupBox2.TabStop = false;
        this.groupBox2.Text = "取引事例";
        // 
        // chk事例地番表示
        // 
        this.chk事例地番表示.AutoSize = true;
        this.chk事例地番表示.Enabled = false;
        this.chk事例地番表示.Location = new System.Drawing.Point(30, 72);
        this.chk事例地番表示.Name = "chk事例地番表示";
        this.chk事例地番表示.Size = new System.Drawing.Size(48, 16);
        this.chk事例地番表示.TabIndex = 2;
        this.chk事例地番表示.Text = "地番";
        this.chk事例地番表示.UseVisualStyleBackColor = true;
        // 
        // chk事例駅距離表示
        // 
        this.chk事例駅距離表示.AutoSize = true;
        this.chk事例駅距離表示.Location = new System.Drawing.Point(147, 168);
        this.chk事例駅距離表示.Name = "chk事例駅距離表示";
        this.chk事例駅距離表示.Size = new System.Drawing.Size(60, 16);
        this.chk事例駅距離表示.TabIndex = 14;
        this.chk事例駅距離表示.Text = "駅距離";
        this.chk事例駅距離表示.UseVisualStyleBackColor = true;
        // 
        // chk事例所在地表示
        // 
        this.chk事例所在地表示.AutoSize = true;
        this.chk事例所在地表示.Location = new System.Drawing.Point(30, 48);
        this.chk事例所在地表示.Name = "chk事例所在地表示";
        this.chk事例所在地表示.Size = new System.Drawing.Size(60, 16);
        this.chk事例所在地表示.TabIndex = 1;
        this.chk事例所在地表示.Text = "所在地";
        this.chk事例所在地表示.UseVisualStyleBackColor = true;
        this.chk事例所在地表示.CheckedChanged += new System.EventHandler(this.chk事例所在地表示_CheckedChanged);
        // 
        // chk類型表示
        // 
        this.chk類型表示.AutoSize = true;
        this.chk類型表示.Location = new System.Drawing.Point(147, 48);
        this.chk類型表示.Name = "chk類型表示";
        this.chk類型表示.Size = new System.Drawing.Size(48, 16);
        this.chk類型表示.TabIndex = 9;
        this.chk類型表示.Text = "類型";
        this.chk類型表示.UseVisualStyleBackColor = true;
        // 
        // chk土地種別表示
        // 
        this.chk土地種別表示.AutoSize = true;
        this.chk土地種別表示.Location = new System.Drawing.Point(147, 24);
        this.chk土地種別表示.Name = "chk土地種別表示";
        this.chk土地種別表示.Size = new System.Drawing.Size(72, 16);
        this.chk土地種別表示.TabIndex = 8;
        this.chk土地種別表示.Text = "土地種別";
        this.chk土地種別表示.UseVisualStyleBackColor = true;
        // 
        // chk事情補正表示
        // 
        this.chk事情補正表示.AutoSize = true;
        this.chk事情補正表示.Location = new System.Drawing.Point(30, 192);
        this.chk事情補正表示.Name = "chk事情補正表示";
        this.chk事情補正表示.Size = new System.Drawing.Size(72, 16);
        this.chk事情補正表示.TabIndex = 7;
        this.chk事情補正表示.Text = "事情補正";
        this.chk事情補正表示.UseVisualStyleBackColor = true;
        // 
        // chk路線価表示
        // 
        this.chk路線価表示.AutoSize = true;
        this.chk路線価表示.Location = new System.Drawing.Point(30, 144);
        this.chk路線価表示.Name = "chk路線価表示";
        this.chk路線価表示.Size = new System.Drawing.Size(60, 16);
        this.chk路線価表示.TabIndex = 5;
        this.chk路線価表示.Text = "路線価";
        this.chk路線価表示.UseVisualStyleBackColor = true;
        // 
        // chk推定価格表示
        // 
        this.chk推定価格表示.AutoSize = true;
        this.chk推定価格表示.Location = new System.Drawing.Point(30, 120);
        this.chk推定価格表示.Name = "chk推定価格表示";
        this.chk推定価格表示.Size = new System.Drawing.Size(72, 16);
        this.chk推定価格表示.TabIndex = 4;
        this.chk推定価格表示.Text = "推定価格";
        this.chk推定価格表示.UseVisualStyleBackColor = true;
        // 
        // chk事例地積表示
        // 
        this.chk事例地積表示.AutoSize = true;
        this.chk事例地積表示.Location = new System.Drawing.Point(147, 144);
        this.chk事例地積表示.Name = "chk事例地積表示";
        this.chk事例地積表示.Size = new System.Drawing.Size(48, 16);
        this.chk事例地積表示.TabIndex = 13;
        this.chk事例地積表示.Text = "地積";
        this.chk事例地積表示.UseVisualStyleBackColor = true;
        // 
        // chk事例幅員表示
        // 
        this.chk事例幅員表示.AutoSize = true;
        this.chk事例幅員表示.Location = new System.Drawing.Point(147, 120);
        this.chk事例幅員表示.Name = "chk事例幅員表示";
        this.chk事例幅員表示.Size = new System.Drawing.Size(138, 16);
        this.chk事例幅員表示.TabIndex = 12;
        this.chk事例幅員表示.Text = "前面道路（方位・幅員）";
        this.chk事例幅員表示.UseVisualStyleBackColor = true;
        // 
        // chk事例建ぺい容積表示
        // 
        this.chk事例建ぺい容積表示.AutoSize = true;
        this.chk事例建ぺい容積表示.Location = new System.Drawing.Point(147, 96);
        this.chk事例建ぺい容積表示.Name = "chk事例建ぺい容積表示";
        this.chk事例建ぺい容積表示.Size = new System.Drawing.Size(102, 16);
        this.chk事例建ぺい容積表示.TabIndex = 11;
        this.chk事例建ぺい容積表示.Text = "建蔽率・容積率";
        this.chk事例建ぺい容積表示.UseVisualStyleBackColor = true;
        // 
        // chk事例用途地域表示
        // 
        this.chk事例用途地域表示.AutoSize = true;
        this.chk事例用途地域表示.Location = new System.Drawing.Point(147, 72);
        this.chk事例用途地域表示.Name = "chk事例用途地域表示";
        this.chk事例用途地域表示.Size = new System.Drawing.Size(72, 16);
        this.chk事例用途地域表示.TabIndex = 10;
        this.chk事例用途地域表示.Text = "用途地域";
        this.chk事例用途地域表示.UseVisualStyleBackColor = true;
        // 
        // chk取引時点表示
        // 
        this.chk取引時点表示.AutoSize = true;
        this.chk取引時点表示.Location = new System.Drawing.Point(30, 168);
        this.chk取引時点表示.Name = "chk取引時点表示";
        this.chk取引時点表示.Size = new System.Drawing.Size(72, 16);
        this.chk取引時点表示.TabIndex = 6;
        this.chk取引時点表示.Text = "取引時点";
        this.chk取引時点表示.UseVisualStyleBackColor = true;
        // 
        // chk取引価格表示
        // 
        this.chk取引価格表示.AutoSize = true;
        this.chk取引価格表示.Location = new System.Drawing.Point(30, 96);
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
        this.chk整理番号表示.Size = new System.Drawing.Size(72, 16);
        this.chk整理番号表示.TabIndex = 0;
        this.chk整理番号表示.Text = "整理番号";
        this.chk整理番号表示.UseVisualStyleBackColor = true;
        // 
        // btnClose
        // 
        this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btnClose.Location = new System.Drawing.Point(506, 360);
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
        this.btn決定.Location = new System.Drawing.Point(408, 360);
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
        this.nudFontSize.Maximum = new decimal(new int[] { 7, 0, 0, 0 });
        this.nudFontSize.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudFontSize.Name = "nudFontSize";
        this.nudFontSize.Size = new System.Drawing.Size(37, 19);
        this.nudFontSize.TabIndex = 19;
        this.nudFontSize.Value = new decimal(new int[] { 3, 0, 0, 0 });
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(13, 25);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(98, 12);
        this.label1.TabIndex = 7;
        this.label1.Text = "表示項目の大きさ：";
        // 
        // groupBox3
        // 
        this.groupBox3.Controls.Add(this.btnSelColor);
        this.groupBox3.Controls.Add(this.pnlLineColor);
        this.groupBox3.Controls.Add(this.panel1);
        this.groupBox3.Controls.Add(this.label3);
        this.groupBox3.Controls.Add(this.nudLineWidth);
        this.groupBox3.Controls.Add(this.label2);
        this.groupBox3.Controls.Add(this.nudFontSize);
        this.groupBox3.Controls.Add(this.label1);
        this.groupBox3.Location = new System.Drawing.Point(12, 239);
        this.groupBox3.Name = "groupBox3";
        this.groupBox3.Size = new System.Drawing.Size(582, 57);
        this.groupBox3.TabIndex = 8;
        this.groupBox3.TabStop = false;
        this.groupBox3.Text = "共通設定";
        // 
        // btnSelColor
        // 
        this.btnSelColor.Location = new System.Drawing.Point(482, 22);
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
        this.pnlLineColor.Location = new System.Drawing.Point(448, 22);
        this.pnlLineColor.Name = "pnlLineColor";
        this.pnlLineColor.Size = new System.Drawing.Size(34, 19);
        this.pnlLineColor.TabIndex = 11;
        // 
        // panel1
        // 
        this.panel1.BackColor = System.Drawing.Color.Black;
        this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.panel1.Location = new System.Drawing.Point(448, 22);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(29, 19);
        this.panel1.TabIndex = 11;
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.Location = new System.Drawing.Point(360, 25);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(87, 12);
        this.label3.TabIndex = 10;
        this.label3.Text = "引き出し線の色：";
        // 
        // nudLineWidth
        // 
        this.nudLineWidth.Location = new System.Drawing.Point(277, 23);
        this.nudLineWidth.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
        this.nudLineWidth.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudLineWidth.Name = "nudLineWidth";
        this.nudLineWidth.Size = new System.Drawing.Size(37, 19);
        this.nudLineWidth.TabIndex = 20;
        this.nudLineWidth.Value = new decimal(new int[] { 2, 0, 0, 0 });
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Location = new System.Drawing.Point(190, 25);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(87, 12);
        this.label2.TabIndex = 9;
        this.label2.Text = "引き出し線の幅：";
        // 
        // groupBox4
        // 
        this.groupBox4.Controls.Add(this.cmb補助アイコン);
        this.groupBox4.Controls.Add(this.lblRefTitle);
        this.groupBox4.Controls.Add(this.cmb任意アイコン);
        this.groupBox4.Controls.Add(this.cmb事例アイコン);
        this.groupBox4.Controls.Add(this.cmbその他アイコン);
        this.groupBox4.Controls.Add(this.cmb対象アイコン);
        this.groupBox4.Controls.Add(this.lblAnyTitle);
        this.groupBox4.Controls.Add(this.lblJireiTitle);
        this.groupBox4.Controls.Add(this.lblKjTitle);
        this.groupBox4.Controls.Add(this.lblStdTitle);
        this.groupBox4.Location = new System.Drawing.Point(12, 302);
        this.groupBox4.Name = "groupBox4";
        this.groupBox4.Size = new System.Drawing.Size(582, 52);
        this.groupBox4.TabIndex = 13;
        this.groupBox4.TabStop = false;
        this.groupBox4.Text = "アイコン指定";
        // 
        // cmb補助アイコン
        // 
        this.cmb補助アイコン.ChangeSkip = true;
        this.cmb補助アイコン.ColItems = "表示名";
        this.cmb補助アイコン.ColumnWidths = "0";
        this.cmb補助アイコン.DataBaseName = null;
        this.cmb補助アイコン.DataCheck = false;
        this.cmb補助アイコン.DataName = "データ";
        this.cmb補助アイコン.DisplayMember = "表示名";
        this.cmb補助アイコン.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
        this.cmb補助アイコン.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmb補助アイコン.EditBackColor = System.Drawing.Color.White;
        this.cmb補助アイコン.FormattingEnabled = true;
        this.cmb補助アイコン.IsBlankRow = false;
        this.cmb補助アイコン.Location = new System.Drawing.Point(154, 22);
        this.cmb補助アイコン.Name = "cmb補助アイコン";
        this.cmb補助アイコン.NoName = "番号";
        this.cmb補助アイコン.OrgBackColor = System.Drawing.Color.White;
        this.cmb補助アイコン.RecordSource = null;
        this.cmb補助アイコン.Size = new System.Drawing.Size(41, 20);
        this.cmb補助アイコン.TabIndex = 22;
        this.cmb補助アイコン.ValueMember = "キー";
        this.cmb補助アイコン.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ComboDrowItem);
        // 
        // lblRefTitle
        // 
        this.lblRefTitle.AutoSize = true;
        this.lblRefTitle.Location = new System.Drawing.Point(108, 25);
        this.lblRefTitle.Name = "lblRefTitle";
        this.lblRefTitle.Size = new System.Drawing.Size(47, 12);
        this.lblRefTitle.TabIndex = 25;
        this.lblRefTitle.Text = "指定等：";
        // 
        // cmb任意アイコン
        // 
        this.cmb任意アイコン.ChangeSkip = false;
        this.cmb任意アイコン.ColItems = "表示名";
        this.cmb任意アイコン.ColumnWidths = "0";
        this.cmb任意アイコン.DataBaseName = null;
        this.cmb任意アイコン.DataCheck = false;
        this.cmb任意アイコン.DataName = "データ";
        this.cmb任意アイコン.DisplayMember = "表示名";
        this.cmb任意アイコン.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
        this.cmb任意アイコン.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmb任意アイコン.EditBackColor = System.Drawing.Color.White;
        this.cmb任意アイコン.FormattingEnabled = true;
        this.cmb任意アイコン.IsBlankRow = false;
        this.cmb任意アイコン.Location = new System.Drawing.Point(493, 22);
        this.cmb任意アイコン.Name = "cmb任意アイコン";
        this.cmb任意アイコン.NoName = "番号";
        this.cmb任意アイコン.OrgBackColor = System.Drawing.Color.White;
        this.cmb任意アイコン.RecordSource = null;
        this.cmb任意アイコン.Size = new System.Drawing.Size(41, 20);
        this.cmb任意アイコン.TabIndex = 25;
        this.cmb任意アイコン.ValueMember = "キー";
        this.cmb任意アイコン.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ComboDrowItem);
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
        this.cmb事例アイコン.Location = new System.Drawing.Point(371, 22);
        this.cmb事例アイコン.Name = "cmb事例アイコン";
        this.cmb事例アイコン.NoName = "番号";
        this.cmb事例アイコン.OrgBackColor = System.Drawing.Color.White;
        this.cmb事例アイコン.RecordSource = null;
        this.cmb事例アイコン.Size = new System.Drawing.Size(41, 20);
        this.cmb事例アイコン.TabIndex = 24;
        this.cmb事例アイコン.ValueMember = "キー";
        this.cmb事例アイコン.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ComboDrowItem);
        // 
        // cmbその他アイコン
        // 
        this.cmbその他アイコン.ChangeSkip = false;
        this.cmbその他アイコン.ColItems = "表示名";
        this.cmbその他アイコン.ColumnWidths = "0";
        this.cmbその他アイコン.DataBaseName = null;
        this.cmbその他アイコン.DataCheck = false;
        this.cmbその他アイコン.DataName = "データ";
        this.cmbその他アイコン.DisplayMember = "表示名";
        this.cmbその他アイコン.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
        this.cmbその他アイコン.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbその他アイコン.EditBackColor = System.Drawing.Color.White;
        this.cmbその他アイコン.FormattingEnabled = true;
        this.cmbその他アイコン.IsBlankRow = false;
        this.cmbその他アイコン.Location = new System.Drawing.Point(267, 22);
        this.cmbその他アイコン.Name = "cmbその他アイコン";
        this.cmbその他アイコン.NoName = "番号";
        this.cmbその他アイコン.OrgBackColor = System.Drawing.Color.White;
        this.cmbその他アイコン.RecordSource = null;
        this.cmbその他アイコン.Size = new System.Drawing.Size(41, 20);
        this.cmbその他アイコン.TabIndex = 23;
        this.cmbその他アイコン.ValueMember = "キー";
        this.cmbその他アイコン.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ComboDrowItem);
        // 
        // cmb対象アイコン
        // 
        this.cmb対象アイコン.ChangeSkip = true;
        this.cmb対象アイコン.ColItems = "表示名";
        this.cmb対象アイコン.ColumnWidths = "0";
        this.cmb対象アイコン.DataBaseName = null;
        this.cmb対象アイコン.DataCheck = false;
        this.cmb対象アイコン.DataName = "データ";
        this.cmb対象アイコン.DisplayMember = "表示名";
        this.cmb対象アイコン.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
        this.cmb対象アイコン.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmb対象アイコン.EditBackColor = System.Drawing.Color.White;
        this.cmb対象アイコン.FormattingEnabled = true;
        this.cmb対象アイコン.IsBlankRow = false;
        this.cmb対象アイコン.Location = new System.Drawing.Point(52, 22);
        this.cmb対象アイコン.Name = "cmb対象アイコン";
        this.cmb対象アイコン.NoName = "番号";
        this.cmb対象アイコン.OrgBackColor = System.Drawing.Color.White;
        this.cmb対象アイコン.RecordSource = null;
        this.cmb対象アイコン.Size = new System.Drawing.Size(41, 20);
        this.cmb対象アイコン.TabIndex = 21;
        this.cmb対象アイコン.ValueMember = "キー";
        this.cmb対象アイコン.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ComboDrowItem);
        this.cmb対象アイコン.SelectedIndexChanged += new System.EventHandler(this.IconSelectChanged);
        // 
        // lblAnyTitle
        // 
        this.lblAnyTitle.AutoSize = true;
        this.lblAnyTitle.Location = new System.Drawing.Point(432, 25);
        this.lblAnyTitle.Name = "lblAnyTitle";
        this.lblAnyTitle.Size = new System.Drawing.Size(59, 12);
        this.lblAnyTitle.TabIndex = 11;
        this.lblAnyTitle.Text = "任意情報：";
        // 
        // lblJireiTitle
        // 
        this.lblJireiTitle.AutoSize = true;
        this.lblJireiTitle.Location = new System.Drawing.Point(334, 25);
        this.lblJireiTitle.Name = "lblJireiTitle";
        this.lblJireiTitle.Size = new System.Drawing.Size(35, 12);
        this.lblJireiTitle.TabIndex = 10;
        this.lblJireiTitle.Text = "事例：";
        // 
        // lblKjTitle
        // 
        this.lblKjTitle.AutoSize = true;
        this.lblKjTitle.Location = new System.Drawing.Point(217, 25);
        this.lblKjTitle.Name = "lblKjTitle";
        this.lblKjTitle.Size = new System.Drawing.Size(47, 12);
        this.lblKjTitle.TabIndex = 9;
        this.lblKjTitle.Text = "代表等：";
        // 
        // lblStdTitle
        // 
        this.lblStdTitle.AutoSize = true;
        this.lblStdTitle.Location = new System.Drawing.Point(3, 25);
        this.lblStdTitle.Name = "lblStdTitle";
        this.lblStdTitle.Size = new System.Drawing.Size(47, 12);
        this.lblStdTitle.TabIndex = 7;
        this.lblStdTitle.Text = "標準地：";
        // 
        // frm印刷項目設定
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(605, 405);
        this.Controls.Add(this.groupBox4);
        this.Controls.Add(this.groupBox3);
        this.Controls.Add(this.btn決定);
        this.Controls.Add(this.btnClose);
        this.Controls.Add(this.groupBox2);
        this.Controls.Add(this.groupBox1);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "frm印刷項目設定";
        this.Text = "表示項目及びアイコンの設定";
        this.Load += new System.EventHandler(this.frm印刷項目設定_Load);
        this.groupBox1.ResumeLayout(false);
        this.groupBox1.PerformLayout();
        this.groupBox2.ResumeLayout(false);
        this.groupBox2.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nudFontSize)).EndInit();
        this.groupBox3.ResumeLayout(false);
        this.groupBox3.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nudLineWidth)).EndInit();
        this.groupBox4.ResumeLayout(false);
        this.groupBox4.PerformLayout();
        this.ResumeLayout(false);
    }

    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.GroupBox groupBox2;
    private System.Windows.Forms.CheckBox chk幅員表示;
    private System.Windows.Forms.CheckBox chk建ぺい容積表示;
    private System.Windows.Forms.CheckBox chk用途地域表示;
    private System.Windows.Forms.CheckBox chk変動率表示;
    private System.Windows.Forms.CheckBox chk評価額表示;
    private System.Windows.Forms.CheckBox chk番号表示;
    private System.Windows.Forms.CheckBox chk類型表示;
    private System.Windows.Forms.CheckBox chk土地種別表示;
    private System.Windows.Forms.CheckBox chk事情補正表示;
    private System.Windows.Forms.CheckBox chk路線価表示;
    private System.Windows.Forms.CheckBox chk推定価格表示;
    private System.Windows.Forms.CheckBox chk事例地積表示;
    private System.Windows.Forms.CheckBox chk事例幅員表示;
    private System.Windows.Forms.CheckBox chk事例建ぺい容積表示;
    private System.Windows.Forms.CheckBox chk事例用途地域表示;
    private System.Windows.Forms.CheckBox chk取引時点表示;
    private System.Windows.Forms.CheckBox chk取引価格表示;
    private System.Windows.Forms.CheckBox chk整理番号表示;
    private System.Windows.Forms.Button btnClose;
    private System.Windows.Forms.Button btn決定;
    private System.Windows.Forms.NumericUpDown nudFontSize;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.GroupBox groupBox3;
    private System.Windows.Forms.Button btnSelColor;
    private System.Windows.Forms.Panel pnlLineColor;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.NumericUpDown nudLineWidth;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.ColorDialog clrDlg;
    private System.Windows.Forms.GroupBox groupBox4;
    private System.Windows.Forms.Label lblAnyTitle;
    private System.Windows.Forms.Label lblJireiTitle;
    private System.Windows.Forms.Label lblKjTitle;
    private System.Windows.Forms.Label lblStdTitle;
    private uclDbComboBox cmb対象アイコン;
    private uclDbComboBox cmb事例アイコン;
    private uclDbComboBox cmbその他アイコン;
    private uclDbComboBox cmb任意アイコン;
    private uclDbComboBox cmb補助アイコン;
    private System.Windows.Forms.Label lblRefTitle;
    private System.Windows.Forms.CheckBox chk駅距離表示;
    private System.Windows.Forms.CheckBox chk所在地表示;
    private System.Windows.Forms.CheckBox chk事例所在地表示;
    private System.Windows.Forms.CheckBox chk事例駅距離表示;
    private System.Windows.Forms.CheckBox chkその他表示;
    private System.Windows.Forms.CheckBox chk標準規模表示;
    private System.Windows.Forms.CheckBox chk地積表示;
    private System.Windows.Forms.CheckBox chk事例地番表示;
}
