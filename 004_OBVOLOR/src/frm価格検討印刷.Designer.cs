partial class frm価格検討印刷
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.pnlFooter = new System.Windows.Forms.Panel();
        this.btnタイトル印刷説明 = new System.Windows.Forms.Button();
        this.chkTitleOnly = new System.Windows.Forms.CheckBox();
        this.chkPrintWait = new System.Windows.Forms.CheckBox();
        this.gbx条件表示 = new System.Windows.Forms.GroupBox();
        this.lbl絞込条件 = new System.Windows.Forms.Label();
        this.label6 = new System.Windows.Forms.Label();
        this.txt範囲 = new uclExTextBox();
        this.label5 = new System.Windows.Forms.Label();
        this.lbl件数 = new System.Windows.Forms.Label();
        this.btn絞込クリア = new System.Windows.Forms.Button();
        this.btn絞込設定 = new System.Windows.Forms.Button();
        this.btn任意情報追加 = new System.Windows.Forms.Button();
        this.btn印刷拡張説明 = new System.Windows.Forms.Button();
        this.btn項目設定 = new System.Windows.Forms.Button();
        this.gbxTitleView = new System.Windows.Forms.GroupBox();
        this.optタイトル非表示 = new System.Windows.Forms.RadioButton();
        this.optタイトル表示 = new System.Windows.Forms.RadioButton();
        this.chk印刷範囲拡張 = new System.Windows.Forms.CheckBox();
        this.panel4 = new System.Windows.Forms.Panel();
        this.btnDefault = new System.Windows.Forms.Button();
        this.lbl横倍 = new System.Windows.Forms.Label();
        this.txt横倍率 = new uclExTextBox();
        this.lbl横 = new System.Windows.Forms.Label();
        this.lbl縦倍 = new System.Windows.Forms.Label();
        this.txt縦倍率 = new uclExTextBox();
        this.lbl縦 = new System.Windows.Forms.Label();
        this.pnl凡例 = new System.Windows.Forms.Panel();
        this.lblRefTitle = new System.Windows.Forms.Label();
        this.lblRefMark = new System.Windows.Forms.Label();
        this.lblAnyTitle = new System.Windows.Forms.Label();
        this.lblJireiTitle = new System.Windows.Forms.Label();
        this.lblKjTitle = new System.Windows.Forms.Label();
        this.lblStdTitle = new System.Windows.Forms.Label();
        this.lblAnyMark = new System.Windows.Forms.Label();
        this.lblJireiMark = new System.Windows.Forms.Label();
        this.lblKjMark = new System.Windows.Forms.Label();
        this.lblStdMark = new System.Windows.Forms.Label();
        this.btn印刷 = new System.Windows.Forms.Button();
        this.btnラベル調整 = new System.Windows.Forms.Button();
        this.pnlHeader = new System.Windows.Forms.Panel();
        this.gbxPanelStyle = new System.Windows.Forms.GroupBox();
        this.opt半透明 = new System.Windows.Forms.RadioButton();
        this.opt背景白 = new System.Windows.Forms.RadioButton();
        this.btnAllLabelHide = new System.Windows.Forms.Button();
        this.btnAllLabelShow = new System.Windows.Forms.Button();
        this.btn決定 = new System.Windows.Forms.Button();
        this.lbl位置調整説明 = new System.Windows.Forms.Label();
        this.txtTitle = new uclExTextBox();
        this.btnClose = new System.Windows.Forms.Button();
        this.lblTitle = new System.Windows.Forms.Label();
        this.btn再表示説明 = new System.Windows.Forms.Button();
        this.gbxViewMode = new System.Windows.Forms.GroupBox();
        this.optMapID3 = new System.Windows.Forms.RadioButton();
        this.optMapID2 = new System.Windows.Forms.RadioButton();
        this.optMapID1 = new System.Windows.Forms.RadioButton();
        this.btn再表示 = new System.Windows.Forms.Button();
        this.btn中止 = new System.Windows.Forms.Button();
        this.wbrDisp = new System.Windows.Forms.WebBrowser();
        this.timEvents = new System.Windows.Forms.Timer(this.components);
        this.wbrPrint = new System.Windows.Forms.WebBrowser();
        this.mnuMarker = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.itmPopUp = new System.Windows.Forms.ToolStripMenuItem();
        this.itmShowDetail = new System.Windows.Forms.ToolStripMenuItem();
        this.wv2Disp = new Microsoft.Web.WebView2.WinForms.WebView2();
        this.wv2Print = new Microsoft.Web.WebView2.WinForms.WebView2();
        this.pnlFooter.SuspendLayout();
        this.gbx条件表示.SuspendLayout();
        this.gbxTitleView.SuspendLayout();
        this.panel4.SuspendLayout();
        this.pnl凡例.SuspendLayout();
        this.pnlHeader.SuspendLayout();
        this.gbxPanelStyle.SuspendLayout();
        this.gbxViewMode.SuspendLayout();
        this.mnuMarker.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)this.wv2Disp).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.wv2Print).BeginInit();
        this.SuspendLayout();
        // 
        // pnlFooter
        // 
        this.pnlFooter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.pnlFooter.Controls.Add(this.btnタイトル印刷説明);
        this.pnlFooter.Controls.Add(this.chkTitleOnly);
        this.pnlFooter.Controls.Add(this.chkPrintWait);
        this.pnlFooter.Controls.Add(this.gbx条件表示);
        this.pnlFooter.Controls.Add(this.label6);
        this.pnlFooter.Controls.Add(this.txt範囲);
        this.pnlFooter.Controls.Add(this.label5);
        this.pnlFooter.Controls.Add(this.lbl件数);
        this.pnlFooter.Controls.Add(this.btn絞込クリア);
        this.pnlFooter.Controls.Add(this.btn絞込設定);
        this.pnlFooter.Controls.Add(this.btn任意情報追加);
        this.pnlFooter.Controls.Add(this.btn印刷拡張説明);
        this.pnlFooter.Controls.Add(this.btn項目設定);
        this.pnlFooter.Controls.Add(this.gbxTitleView);
        this.pnlFooter.Controls.Add(this.chk印刷範囲拡張);
        this.pnlFooter.Controls.Add(this.panel4);
        this.pnlFooter.Controls.Add(this.pnl凡例);
        this.pnlFooter.Controls.Add(this.btn印刷);
        this.pnlFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.pnlFooter.Location = new System.Drawing.Point(0, 411);
        this.pnlFooter.Name = "pnlFooter";
        this.pnlFooter.Size = new System.Drawing.Size(1316, 103);
        this.pnlFooter.TabIndex = 1;
        // 
        // btnタイトル印刷説明
        // 
        this.btnタイトル印刷説明.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.btnタイトル印刷説明.Location = new System.Drawing.Point(1189, 70);
        this.btnタイトル印刷説明.Name = "btnタイトル印刷説明";
        this.btnタイトル印刷説明.Size = new System.Drawing.Size(20, 20);
        this.btnタイトル印刷説明.TabIndex = 25;
        this.btnタイトル印刷説明.Text = "？";
        this.btnタイトル印刷説明.UseVisualStyleBackColor = true;
        this.btnタイトル印刷説明.Click += new System.EventHandler(this.btnタイトル印刷説明_Click);
        // 
        // chkTitleOnly
        // 
        this.chkTitleOnly.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.chkTitleOnly.AutoSize = true;
        this.chkTitleOnly.Location = new System.Drawing.Point(1078, 73);
        this.chkTitleOnly.Name = "chkTitleOnly";
        this.chkTitleOnly.Size = new System.Drawing.Size(113, 16);
        this.chkTitleOnly.TabIndex = 24;
        this.chkTitleOnly.Text = "タイトルのみを印刷";
        this.chkTitleOnly.UseVisualStyleBackColor = true;
        // 
        // chkPrintWait
        // 
        this.chkPrintWait.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.chkPrintWait.AutoSize = true;
        this.chkPrintWait.Location = new System.Drawing.Point(1078, 49);
        this.chkPrintWait.Name = "chkPrintWait";
        this.chkPrintWait.Size = new System.Drawing.Size(188, 16);
        this.chkPrintWait.TabIndex = 19;
        this.chkPrintWait.Text = "プレビューがうまくいかないときチェック";
        this.chkPrintWait.UseVisualStyleBackColor = true;
        // 
        // gbx条件表示
        // 
        this.gbx条件表示.Controls.Add(this.lbl絞込条件);
        this.gbx条件表示.Location = new System.Drawing.Point(619, 49);
        this.gbx条件表示.Name = "gbx条件表示";
        this.gbx条件表示.Size = new System.Drawing.Size(274, 35);
        this.gbx条件表示.TabIndex = 18;
        this.gbx条件表示.TabStop = false;
        this.gbx条件表示.Text = "取引事例 絞り込み条件";
        // 
        // lbl絞込条件
        // 
        this.lbl絞込条件.AutoEllipsis = true;
        this.lbl絞込条件.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lbl絞込条件.Location = new System.Drawing.Point(3, 15);
        this.lbl絞込条件.Name = "lbl絞込条件";
        this.lbl絞込条件.Size = new System.Drawing.Size(268, 17);
        this.lbl絞込条件.TabIndex = 0;
        // 
        // label6
        // 
        this.label6.AutoSize = true;
        this.label6.Location = new System.Drawing.Point(729, 14);
        this.label6.Name = "label6";
        this.label6.Size = new System.Drawing.Size(44, 12);
        this.label6.TabIndex = 17;
        this.label6.Text = "km四方";
        // 
        // txt範囲
        // 
        this.txt範囲.DecLimit = 1;
        this.txt範囲.EditBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.txt範囲.ImeMode = System.Windows.Forms.ImeMode.Disable;
        this.txt範囲.InputLimit = true;
        this.txt範囲.InputLimitRule = uclExTextBox.LimitMode.Number;
        this.txt範囲.LimitLen = 2;
        this.txt範囲.Location = new System.Drawing.Point(682, 11);
        this.txt範囲.Name = "txt範囲";
        this.txt範囲.NumFormat = "0.0";
        this.txt範囲.OverWrite = true;
        this.txt範囲.SignLimit = false;
        this.txt範囲.Size = new System.Drawing.Size(41, 19);
        this.txt範囲.TabIndex = 15;
        this.txt範囲.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txt範囲.Validating += new System.ComponentModel.CancelEventHandler(this.txt範囲_Validating);
        this.txt範囲.Validated += new System.EventHandler(this.txt範囲_Validated);
        // 
        // label5
        // 
        this.label5.AutoSize = true;
        this.label5.Location = new System.Drawing.Point(577, 14);
        this.label5.Name = "label5";
        this.label5.Size = new System.Drawing.Size(99, 12);
        this.label5.TabIndex = 16;
        this.label5.Text = "プロットする範囲：約";
        // 
        // lbl件数
        // 
        this.lbl件数.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.lbl件数.Location = new System.Drawing.Point(1101, 3);
        this.lbl件数.Name = "lbl件数";
        this.lbl件数.Size = new System.Drawing.Size(210, 18);
        this.lbl件数.TabIndex = 14;
        this.lbl件数.Text = "〇〇件中△△件の事例を表示";
        this.lbl件数.TextAlign = System.Drawing.ContentAlignment.TopRight;
        // 
        // btn絞込クリア
        // 
        this.btn絞込クリア.Location = new System.Drawing.Point(427, 55);
        this.btn絞込クリア.Name = "btn絞込クリア";
        this.btn絞込クリア.Size = new System.Drawing.Size(90, 29);
        this.btn絞込クリア.TabIndex = 13;
        this.btn絞込クリア.TabStop = false;
        this.btn絞込クリア.Text = "絞り込みクリア";
        this.btn絞込クリア.UseVisualStyleBackColor = true;
        this.btn絞込クリア.Click += new System.EventHandler(this.btn絞込クリア_Click);
        // 
        // btn絞込設定
        // 
        this.btn絞込設定.Location = new System.Drawing.Point(523, 55);
        this.btn絞込設定.Name = "btn絞込設定";
        this.btn絞込設定.Size = new System.Drawing.Size(90, 29);
        this.btn絞込設定.TabIndex = 12;
        this.btn絞込設定.TabStop = false;
        this.btn絞込設定.Text = "絞り込み設定";
        this.btn絞込設定.UseVisualStyleBackColor = true;
        this.btn絞込設定.Click += new System.EventHandler(this.btn絞込設定_Click);
        // 
        // btn任意情報追加
        // 
        this.btn任意情報追加.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btn任意情報追加.Location = new System.Drawing.Point(1168, 22);
        this.btn任意情報追加.Name = "btn任意情報追加";
        this.btn任意情報追加.Size = new System.Drawing.Size(115, 19);
        this.btn任意情報追加.TabIndex = 10;
        this.btn任意情報追加.TabStop = false;
        this.btn任意情報追加.Text = "任意情報の追加";
        this.btn任意情報追加.UseVisualStyleBackColor = true;
        this.btn任意情報追加.Click += new System.EventHandler(this.btn任意情報追加_Click);
        // 
        // btn印刷拡張説明
        // 
        this.btn印刷拡張説明.Location = new System.Drawing.Point(142, 3);
        this.btn印刷拡張説明.Name = "btn印刷拡張説明";
        this.btn印刷拡張説明.Size = new System.Drawing.Size(20, 20);
        this.btn印刷拡張説明.TabIndex = 9;
        this.btn印刷拡張説明.Text = "？";
        this.btn印刷拡張説明.UseVisualStyleBackColor = true;
        this.btn印刷拡張説明.Click += new System.EventHandler(this.btn印刷拡張説明_Click);
        // 
        // btn項目設定
        // 
        this.btn項目設定.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.btn項目設定.Location = new System.Drawing.Point(438, 20);
        this.btn項目設定.Name = "btn項目設定";
        this.btn項目設定.Size = new System.Drawing.Size(133, 23);
        this.btn項目設定.TabIndex = 7;
        this.btn項目設定.TabStop = false;
        this.btn項目設定.Text = "表示項目・アイコン設定";
        this.btn項目設定.UseVisualStyleBackColor = true;
        this.btn項目設定.Click += new System.EventHandler(this.btn項目設定_Click);
        // 
        // gbxTitleView
        // 
        this.gbxTitleView.Controls.Add(this.optタイトル非表示);
        this.gbxTitleView.Controls.Add(this.optタイトル表示);
        this.gbxTitleView.Location = new System.Drawing.Point(301, 7);
        this.gbxTitleView.Name = "gbxTitleView";
        this.gbxTitleView.Size = new System.Drawing.Size(129, 43);
        this.gbxTitleView.TabIndex = 6;
        this.gbxTitleView.TabStop = false;
        this.gbxTitleView.Text = "項目名";
        // 
        // optタイトル非表示
        // 
        this.optタイトル非表示.AutoSize = true;
        this.optタイトル非表示.Location = new System.Drawing.Point(59, 18);
        this.optタイトル非表示.Name = "optタイトル非表示";
        this.optタイトル非表示.Size = new System.Drawing.Size(59, 16);
        this.optタイトル非表示.TabIndex = 1;
        this.optタイトル非表示.Tag = "pale";
        this.optタイトル非表示.Text = "非表示";
        this.optタイトル非表示.UseVisualStyleBackColor = true;
        // 
        // optタイトル表示
        // 
        this.optタイトル表示.AutoSize = true;
        this.optタイトル表示.Checked = true;
        this.optタイトル表示.Location = new System.Drawing.Point(6, 18);
        this.optタイトル表示.Name = "optタイトル表示";
        this.optタイトル表示.Size = new System.Drawing.Size(47, 16);
        this.optタイトル表示.TabIndex = 0;
        this.optタイトル表示.TabStop = true;
        this.optタイトル表示.Tag = "STD";
        this.optタイトル表示.Text = "表示";
        this.optタイトル表示.UseVisualStyleBackColor = true;
        this.optタイトル表示.CheckedChanged += new System.EventHandler(this.optタイトル表示_CheckedChanged);
        // 
        // chk印刷範囲拡張
        // 
        this.chk印刷範囲拡張.AutoSize = true;
        this.chk印刷範囲拡張.Location = new System.Drawing.Point(18, 7);
        this.chk印刷範囲拡張.Name = "chk印刷範囲拡張";
        this.chk印刷範囲拡張.Size = new System.Drawing.Size(124, 16);
        this.chk印刷範囲拡張.TabIndex = 5;
        this.chk印刷範囲拡張.Text = "印刷範囲を調整する";
        this.chk印刷範囲拡張.UseVisualStyleBackColor = true;
        this.chk印刷範囲拡張.CheckedChanged += new System.EventHandler(this.chk印刷範囲拡張_CheckedChanged);
        // 
        // panel4
        // 
        this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.panel4.Controls.Add(this.btnDefault);
        this.panel4.Controls.Add(this.lbl横倍);
        this.panel4.Controls.Add(this.txt横倍率);
        this.panel4.Controls.Add(this.lbl横);
        this.panel4.Controls.Add(this.lbl縦倍);
        this.panel4.Controls.Add(this.txt縦倍率);
        this.panel4.Controls.Add(this.lbl縦);
        this.panel4.Location = new System.Drawing.Point(8, 14);
        this.panel4.Name = "panel4";
        this.panel4.Size = new System.Drawing.Size(287, 39);
        this.panel4.TabIndex = 4;
        // 
        // btnDefault
        // 
        this.btnDefault.Enabled = false;
        this.btnDefault.Location = new System.Drawing.Point(195, 12);
        this.btnDefault.Name = "btnDefault";
        this.btnDefault.Size = new System.Drawing.Size(85, 20);
        this.btnDefault.TabIndex = 14;
        this.btnDefault.TabStop = false;
        this.btnDefault.Text = "既定値に戻す";
        this.btnDefault.UseVisualStyleBackColor = true;
        this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
        // 
        // lbl横倍
        // 
        this.lbl横倍.AutoSize = true;
        this.lbl横倍.Enabled = false;
        this.lbl横倍.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        this.lbl横倍.Location = new System.Drawing.Point(168, 15);
        this.lbl横倍.Name = "lbl横倍";
        this.lbl横倍.Size = new System.Drawing.Size(21, 13);
        this.lbl横倍.TabIndex = 13;
        this.lbl横倍.Text = "倍";
        // 
        // txt横倍率
        // 
        this.txt横倍率.DecLimit = 1;
        this.txt横倍率.EditBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.txt横倍率.Enabled = false;
        this.txt横倍率.ImeMode = System.Windows.Forms.ImeMode.Disable;
        this.txt横倍率.InputLimit = true;
        this.txt横倍率.InputLimitRule = uclExTextBox.LimitMode.Number;
        this.txt横倍率.LimitLen = 1;
        this.txt横倍率.Location = new System.Drawing.Point(132, 13);
        this.txt横倍率.Name = "txt横倍率";
        this.txt横倍率.NumFormat = "0.0";
        this.txt横倍率.OverWrite = true;
        this.txt横倍率.SignLimit = false;
        this.txt横倍率.Size = new System.Drawing.Size(34, 19);
        this.txt横倍率.TabIndex = 12;
        this.txt横倍率.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txt横倍率.Validating += new System.ComponentModel.CancelEventHandler(this.倍率入力チェック);
        // 
        // lbl横
        // 
        this.lbl横.Enabled = false;
        this.lbl横.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        this.lbl横.Location = new System.Drawing.Point(99, 15);
        this.lbl横.Name = "lbl横";
        this.lbl横.Size = new System.Drawing.Size(35, 13);
        this.lbl横.TabIndex = 11;
        this.lbl横.Text = "横：";
        // 
        // lbl縦倍
        // 
        this.lbl縦倍.AutoSize = true;
        this.lbl縦倍.Enabled = false;
        this.lbl縦倍.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        this.lbl縦倍.Location = new System.Drawing.Point(76, 15);
        this.lbl縦倍.Name = "lbl縦倍";
        this.lbl縦倍.Size = new System.Drawing.Size(21, 13);
        this.lbl縦倍.TabIndex = 10;
        this.lbl縦倍.Text = "倍";
        // 
        // txt縦倍率
        // 
        this.txt縦倍率.DecLimit = 1;
        this.txt縦倍率.EditBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.txt縦倍率.Enabled = false;
        this.txt縦倍率.ImeMode = System.Windows.Forms.ImeMode.Disable;
        this.txt縦倍率.InputLimit = true;
        this.txt縦倍率.InputLimitRule = uclExTextBox.LimitMode.Number;
        this.txt縦倍率.LimitLen = 1;
        this.txt縦倍率.Location = new System.Drawing.Point(40, 13);
        this.txt縦倍率.Name = "txt縦倍率";
        this.txt縦倍率.NumFormat = "0.0";
        this.txt縦倍率.OverWrite = true;
        this.txt縦倍率.SignLimit = false;
        this.txt縦倍率.Size = new System.Drawing.Size(34, 19);
        this.txt縦倍率.TabIndex = 9;
        this.txt縦倍率.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txt縦倍率.Validating += new System.ComponentModel.CancelEventHandler(this.倍率入力チェック);
        // 
        // lbl縦
        // 
        this.lbl縦.Enabled = false;
        this.lbl縦.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        this.lbl縦.Location = new System.Drawing.Point(9, 15);
        this.lbl縦.Name = "lbl縦";
        this.lbl縦.Size = new System.Drawing.Size(35, 13);
        this.lbl縦.TabIndex = 8;
        this.lbl縦.Text = "縦：";
        // 
        // pnl凡例
        // 
        this.pnl凡例.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.pnl凡例.Controls.Add(this.lblRefTitle);
        this.pnl凡例.Controls.Add(this.lblRefMark);
        this.pnl凡例.Controls.Add(this.lblAnyTitle);
        this.pnl凡例.Controls.Add(this.lblJireiTitle);
        this.pnl凡例.Controls.Add(this.lblKjTitle);
        this.pnl凡例.Controls.Add(this.lblStdTitle);
        this.pnl凡例.Controls.Add(this.lblAnyMark);
        this.pnl凡例.Controls.Add(this.lblJireiMark);
        this.pnl凡例.Controls.Add(this.lblKjMark);
        this.pnl凡例.Controls.Add(this.lblStdMark);
        this.pnl凡例.Location = new System.Drawing.Point(8, 62);
        this.pnl凡例.Name = "pnl凡例";
        this.pnl凡例.Size = new System.Drawing.Size(411, 30);
        this.pnl凡例.TabIndex = 3;
        // 
        // lblRefTitle
        // 
        this.lblRefTitle.AutoSize = true;
        this.lblRefTitle.Location = new System.Drawing.Point(119, 8);
        this.lblRefTitle.Name = "lblRefTitle";
        this.lblRefTitle.Size = new System.Drawing.Size(41, 12);
        this.lblRefTitle.TabIndex = 9;
        this.lblRefTitle.Text = "公示地";
        // 
        // lblRefMark
        // 
        this.lblRefMark.BackColor = System.Drawing.Color.White;
        this.lblRefMark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.lblRefMark.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        this.lblRefMark.Location = new System.Drawing.Point(88, 2);
        this.lblRefMark.Name = "lblRefMark";
        this.lblRefMark.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
        this.lblRefMark.Size = new System.Drawing.Size(23, 22);
        this.lblRefMark.TabIndex = 8;
        this.lblRefMark.Text = "●";
        this.lblRefMark.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lblAnyTitle
        // 
        this.lblAnyTitle.AutoSize = true;
        this.lblAnyTitle.Location = new System.Drawing.Point(347, 8);
        this.lblAnyTitle.Name = "lblAnyTitle";
        this.lblAnyTitle.Size = new System.Drawing.Size(53, 12);
        this.lblAnyTitle.TabIndex = 7;
        this.lblAnyTitle.Text = "任意情報";
        // 
        // lblJireiTitle
        // 
        this.lblJireiTitle.AutoSize = true;
        this.lblJireiTitle.Location = new System.Drawing.Point(279, 8);
        this.lblJireiTitle.Name = "lblJireiTitle";
        this.lblJireiTitle.Size = new System.Drawing.Size(29, 12);
        this.lblJireiTitle.TabIndex = 6;
        this.lblJireiTitle.Text = "事例";
        // 
        // lblKjTitle
        // 
        this.lblKjTitle.AutoSize = true;
        this.lblKjTitle.Location = new System.Drawing.Point(199, 9);
        this.lblKjTitle.Name = "lblKjTitle";
        this.lblKjTitle.Size = new System.Drawing.Size(41, 12);
        this.lblKjTitle.TabIndex = 5;
        this.lblKjTitle.Text = "基準地";
        // 
        // lblStdTitle
        // 
        this.lblStdTitle.AutoSize = true;
        this.lblStdTitle.Location = new System.Drawing.Point(39, 9);
        this.lblStdTitle.Name = "lblStdTitle";
        this.lblStdTitle.Size = new System.Drawing.Size(41, 12);
        this.lblStdTitle.TabIndex = 4;
        this.lblStdTitle.Text = "標準地";
        // 
        // lblAnyMark
        // 
        this.lblAnyMark.BackColor = System.Drawing.Color.White;
        this.lblAnyMark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.lblAnyMark.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        this.lblAnyMark.Location = new System.Drawing.Point(316, 2);
        this.lblAnyMark.Name = "lblAnyMark";
        this.lblAnyMark.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
        this.lblAnyMark.Size = new System.Drawing.Size(23, 22);
        this.lblAnyMark.TabIndex = 3;
        this.lblAnyMark.Text = "●";
        this.lblAnyMark.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lblJireiMark
        // 
        this.lblJireiMark.BackColor = System.Drawing.Color.White;
        this.lblJireiMark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.lblJireiMark.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        this.lblJireiMark.Location = new System.Drawing.Point(248, 2);
        this.lblJireiMark.Name = "lblJireiMark";
        this.lblJireiMark.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
        this.lblJireiMark.Size = new System.Drawing.Size(23, 22);
        this.lblJireiMark.TabIndex = 2;
        this.lblJireiMark.Text = "●";
        this.lblJireiMark.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lblKjMark
        // 
        this.lblKjMark.BackColor = System.Drawing.Color.White;
        this.lblKjMark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.lblKjMark.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        this.lblKjMark.Location = new System.Drawing.Point(168, 2);
        this.lblKjMark.Name = "lblKjMark";
        this.lblKjMark.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
        this.lblKjMark.Size = new System.Drawing.Size(23, 22);
        this.lblKjMark.TabIndex = 1;
        this.lblKjMark.Text = "●";
        this.lblKjMark.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lblStdMark
        // 
        this.lblStdMark.BackColor = System.Drawing.Color.White;
        this.lblStdMark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.lblStdMark.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        this.lblStdMark.Location = new System.Drawing.Point(8, 2);
        this.lblStdMark.Name = "lblStdMark";
        this.lblStdMark.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
        this.lblStdMark.Size = new System.Drawing.Size(23, 22);
        this.lblStdMark.TabIndex = 0;
        this.lblStdMark.Text = "●";
        this.lblStdMark.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // btn印刷
        // 
        this.btn印刷.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.btn印刷.Location = new System.Drawing.Point(1228, 69);
        this.btn印刷.Name = "btn印刷";
        this.btn印刷.Size = new System.Drawing.Size(75, 23);
        this.btn印刷.TabIndex = 2;
        this.btn印刷.TabStop = false;
        this.btn印刷.Text = "印刷";
        this.btn印刷.UseVisualStyleBackColor = true;
        this.btn印刷.Click += new System.EventHandler(this.btn印刷_Click);
        // 
        // btnラベル調整
        // 
        this.btnラベル調整.Location = new System.Drawing.Point(606, 26);
        this.btnラベル調整.Name = "btnラベル調整";
        this.btnラベル調整.Size = new System.Drawing.Size(130, 29);
        this.btnラベル調整.TabIndex = 8;
        this.btnラベル調整.TabStop = false;
        this.btnラベル調整.Text = "情報ラベル位置の調整";
        this.btnラベル調整.UseVisualStyleBackColor = true;
        this.btnラベル調整.Click += new System.EventHandler(this.btnラベル調整_Click);
        // 
        // pnlHeader
        // 
        this.pnlHeader.BackColor = System.Drawing.SystemColors.Control;
        this.pnlHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.pnlHeader.Controls.Add(this.gbxPanelStyle);
        this.pnlHeader.Controls.Add(this.btnAllLabelHide);
        this.pnlHeader.Controls.Add(this.btnAllLabelShow);
        this.pnlHeader.Controls.Add(this.btn決定);
        this.pnlHeader.Controls.Add(this.lbl位置調整説明);
        this.pnlHeader.Controls.Add(this.txtTitle);
        this.pnlHeader.Controls.Add(this.btnClose);
        this.pnlHeader.Controls.Add(this.lblTitle);
        this.pnlHeader.Controls.Add(this.btn再表示説明);
        this.pnlHeader.Controls.Add(this.gbxViewMode);
        this.pnlHeader.Controls.Add(this.btn再表示);
        this.pnlHeader.Controls.Add(this.btn中止);
        this.pnlHeader.Controls.Add(this.btnラベル調整);
        this.pnlHeader.Cursor = System.Windows.Forms.Cursors.Default;
        this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
        this.pnlHeader.Location = new System.Drawing.Point(0, 0);
        this.pnlHeader.Name = "pnlHeader";
        this.pnlHeader.Size = new System.Drawing.Size(1316, 63);
        this.pnlHeader.TabIndex = 2;
        // 
        // gbxPanelStyle
        // 
        this.gbxPanelStyle.Controls.Add(this.opt半透明);
        this.gbxPanelStyle.Controls.Add(this.opt背景白);
        this.gbxPanelStyle.Location = new System.Drawing.Point(956, 11);
        this.gbxPanelStyle.Name = "gbxPanelStyle";
        this.gbxPanelStyle.Size = new System.Drawing.Size(129, 43);
        this.gbxPanelStyle.TabIndex = 14;
        this.gbxPanelStyle.TabStop = false;
        this.gbxPanelStyle.Text = "情報ラベルの色";
        // 
        // opt半透明
        // 
        this.opt半透明.AutoSize = true;
        this.opt半透明.Location = new System.Drawing.Point(59, 18);
        this.opt半透明.Name = "opt半透明";
        this.opt半透明.Size = new System.Drawing.Size(59, 16);
        this.opt半透明.TabIndex = 1;
        this.opt半透明.Tag = "pale";
        this.opt半透明.Text = "半透明";
        this.opt半透明.UseVisualStyleBackColor = true;
        // 
        // opt背景白
        // 
        this.opt背景白.AutoSize = true;
        this.opt背景白.Checked = true;
        this.opt背景白.Location = new System.Drawing.Point(6, 18);
        this.opt背景白.Name = "opt背景白";
        this.opt背景白.Size = new System.Drawing.Size(35, 16);
        this.opt背景白.TabIndex = 0;
        this.opt背景白.TabStop = true;
        this.opt背景白.Tag = "STD";
        this.opt背景白.Text = "白";
        this.opt背景白.UseVisualStyleBackColor = true;
        this.opt背景白.CheckedChanged += new System.EventHandler(this.optPanelStyle_CheckedChanged);
        // 
        // btnAllLabelHide
        // 
        this.btnAllLabelHide.Location = new System.Drawing.Point(839, 26);
        this.btnAllLabelHide.Name = "btnAllLabelHide";
        this.btnAllLabelHide.Size = new System.Drawing.Size(100, 29);
        this.btnAllLabelHide.TabIndex = 13;
        this.btnAllLabelHide.TabStop = false;
        this.btnAllLabelHide.Text = "全ラベルを非表示";
        this.btnAllLabelHide.UseVisualStyleBackColor = true;
        this.btnAllLabelHide.Click += new System.EventHandler(this.btnAllLabelHide_Click);
        // 
        // btnAllLabelShow
        // 
        this.btnAllLabelShow.Location = new System.Drawing.Point(742, 26);
        this.btnAllLabelShow.Name = "btnAllLabelShow";
        this.btnAllLabelShow.Size = new System.Drawing.Size(91, 29);
        this.btnAllLabelShow.TabIndex = 12;
        this.btnAllLabelShow.TabStop = false;
        this.btnAllLabelShow.Text = "全ラベルを表示";
        this.btnAllLabelShow.UseVisualStyleBackColor = true;
        this.btnAllLabelShow.Click += new System.EventHandler(this.btnAllLabelShow_Click);
        // 
        // btn決定
        // 
        this.btn決定.Location = new System.Drawing.Point(621, 26);
        this.btn決定.Name = "btn決定";
        this.btn決定.Size = new System.Drawing.Size(99, 29);
        this.btn決定.TabIndex = 9;
        this.btn決定.TabStop = false;
        this.btn決定.Text = "位置調整終了";
        this.btn決定.UseVisualStyleBackColor = true;
        this.btn決定.Visible = false;
        this.btn決定.Click += new System.EventHandler(this.btn決定_Click);
        // 
        // lbl位置調整説明
        // 
        this.lbl位置調整説明.AutoSize = true;
        this.lbl位置調整説明.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        this.lbl位置調整説明.ForeColor = System.Drawing.Color.Blue;
        this.lbl位置調整説明.Location = new System.Drawing.Point(606, 8);
        this.lbl位置調整説明.Name = "lbl位置調整説明";
        this.lbl位置調整説明.Size = new System.Drawing.Size(330, 15);
        this.lbl位置調整説明.TabIndex = 11;
        this.lbl位置調整説明.Text = "情報ラベルはドラッグして移動できます。";
        this.lbl位置調整説明.Visible = false;
        // 
        // txtTitle
        // 
        this.txtTitle.DecLimit = 0;
        this.txtTitle.EditBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.txtTitle.ImeMode = System.Windows.Forms.ImeMode.On;
        this.txtTitle.InputLimit = true;
        this.txtTitle.InputLimitRule = uclExTextBox.LimitMode.Non;
        this.txtTitle.LimitLen = 20;
        this.txtTitle.Location = new System.Drawing.Point(282, 31);
        this.txtTitle.Name = "txtTitle";
        this.txtTitle.NumFormat = "";
        this.txtTitle.OverWrite = true;
        this.txtTitle.SignLimit = false;
        this.txtTitle.Size = new System.Drawing.Size(322, 19);
        this.txtTitle.TabIndex = 8;
        this.txtTitle.Validating += new System.ComponentModel.CancelEventHandler(this.txtTitle_Validating);
        // 
        // btnClose
        // 
        this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btnClose.Location = new System.Drawing.Point(1228, 15);
        this.btnClose.Name = "btnClose";
        this.btnClose.Size = new System.Drawing.Size(75, 32);
        this.btnClose.TabIndex = 7;
        this.btnClose.TabStop = false;
        this.btnClose.Text = "閉じる";
        this.btnClose.UseVisualStyleBackColor = true;
        this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
        // 
        // lblTitle
        // 
        this.lblTitle.AutoSize = true;
        this.lblTitle.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        this.lblTitle.Location = new System.Drawing.Point(279, 15);
        this.lblTitle.Name = "lblTitle";
        this.lblTitle.Size = new System.Drawing.Size(105, 13);
        this.lblTitle.TabIndex = 6;
        this.lblTitle.Text = "帳票タイトル：";
        // 
        // btn再表示説明
        // 
        this.btn再表示説明.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btn再表示説明.Location = new System.Drawing.Point(1195, 20);
        this.btn再表示説明.Name = "btn再表示説明";
        this.btn再表示説明.Size = new System.Drawing.Size(20, 22);
        this.btn再表示説明.TabIndex = 8;
        this.btn再表示説明.TabStop = false;
        this.btn再表示説明.Text = "？";
        this.btn再表示説明.UseVisualStyleBackColor = true;
        this.btn再表示説明.Click += new System.EventHandler(this.btn再表示説明_Click);
        // 
        // gbxViewMode
        // 
        this.gbxViewMode.Controls.Add(this.optMapID3);
        this.gbxViewMode.Controls.Add(this.optMapID2);
        this.gbxViewMode.Controls.Add(this.optMapID1);
        this.gbxViewMode.Location = new System.Drawing.Point(12, 13);
        this.gbxViewMode.Name = "gbxViewMode";
        this.gbxViewMode.Size = new System.Drawing.Size(264, 43);
        this.gbxViewMode.TabIndex = 1;
        this.gbxViewMode.TabStop = false;
        this.gbxViewMode.Text = "表示地図の選択";
        // 
        // optMapID3
        // 
        this.optMapID3.AutoSize = true;
        this.optMapID3.Location = new System.Drawing.Point(183, 18);
        this.optMapID3.Name = "optMapID3";
        this.optMapID3.Size = new System.Drawing.Size(71, 16);
        this.optMapID3.TabIndex = 2;
        this.optMapID3.Tag = "DJBMO";
        this.optMapID3.Text = "航空写真";
        this.optMapID3.UseVisualStyleBackColor = true;
        this.optMapID3.Click += new System.EventHandler(this.optMapIDs_Click);
        // 
        // optMapID2
        // 
        this.optMapID2.AutoSize = true;
        this.optMapID2.Location = new System.Drawing.Point(95, 18);
        this.optMapID2.Name = "optMapID2";
        this.optMapID2.Size = new System.Drawing.Size(71, 16);
        this.optMapID2.TabIndex = 1;
        this.optMapID2.Tag = "pale";
        this.optMapID2.Text = "淡色地図";
        this.optMapID2.UseVisualStyleBackColor = true;
        this.optMapID2.Click += new System.EventHandler(this.optMapIDs_Click);
        // 
        // optMapID1
        // 
        this.optMapID1.AutoSize = true;
        this.optMapID1.Checked = true;
        this.optMapID1.Location = new System.Drawing.Point(6, 18);
        this.optMapID1.Name = "optMapID1";
        this.optMapID1.Size = new System.Drawing.Size(71, 16);
        this.optMapID1.TabIndex = 0;
        this.optMapID1.TabStop = true;
        this.optMapID1.Tag = "STD";
        this.optMapID1.Text = "標準地図";
        this.optMapID1.UseVisualStyleBackColor = true;
        this.optMapID1.Click += new System.EventHandler(this.optMapIDs_Click);
        // 
        // btn再表示
        // 
        this.btn再表示.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btn再表示.Location = new System.Drawing.Point(1114, 15);
        this.btn再表示.Name = "btn再表示";
        this.btn再表示.Size = new System.Drawing.Size(75, 32);
        this.btn再表示.TabIndex = 0;
        this.btn再表示.TabStop = false;
        this.btn再表示.Text = "再表示";
        this.btn再表示.UseVisualStyleBackColor = true;
        this.btn再表示.Click += new System.EventHandler(this.btn再表示_Click);
        // 
        // btn中止
        // 
        this.btn中止.Location = new System.Drawing.Point(734, 26);
        this.btn中止.Name = "btn中止";
        this.btn中止.Size = new System.Drawing.Size(99, 29);
        this.btn中止.TabIndex = 10;
        this.btn中止.TabStop = false;
        this.btn中止.Text = "位置調整中止";
        this.btn中止.UseVisualStyleBackColor = true;
        this.btn中止.Visible = false;
        this.btn中止.Click += new System.EventHandler(this.btn中止_Click);
        // 
        // wbrDisp
        // 
        this.wbrDisp.Location = new System.Drawing.Point(0, 63);
        this.wbrDisp.MinimumSize = new System.Drawing.Size(20, 20);
        this.wbrDisp.Name = "wbrDisp";
        this.wbrDisp.ScrollBarsEnabled = false;
        this.wbrDisp.Size = new System.Drawing.Size(555, 166);
        this.wbrDisp.TabIndex = 3;
        this.wbrDisp.Visible = false;
        this.wbrDisp.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.wbrDisp_PreviewKeyDown);
        // 
        // timEvents
        // 
        this.timEvents.Tick += new System.EventHandler(this.timEvents_Tick);
        // 
        // wbrPrint
        // 
        this.wbrPrint.Location = new System.Drawing.Point(0, 63);
        this.wbrPrint.MinimumSize = new System.Drawing.Size(20, 20);
        this.wbrPrint.Name = "wbrPrint";
        this.wbrPrint.ScrollBarsEnabled = false;
        this.wbrPrint.Size = new System.Drawing.Size(431, 134);
        this.wbrPrint.TabIndex = 4;
        this.wbrPrint.Visible = false;
        // 
        // mnuMarker
        // 
        this.mnuMarker.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.itmPopUp,
        this.itmShowDetail});
        this.mnuMarker.Name = "mnuPopUp";
        this.mnuMarker.Size = new System.Drawing.Size(160, 48);
        // 
        // itmPopUp
        // 
        this.itmPopUp.Name = "itmPopUp";
        this.itmPopUp.Size = new System.Drawing.Size(159, 22);
        this.itmPopUp.Text = "情報ラベルを表示";
        this.itmPopUp.Click += new System.EventHandler(this.itmPopUp_Click);
        // 
        // itmShowDetail
        // 
        this.itmShowDetail.Name = "itmShowDetail";
        this.itmShowDetail.Size = new System.Drawing.Size(159, 22);
        this.itmShowDetail.Text = "詳細情報を表示";
        this.itmShowDetail.Click += new System.EventHandler(this.itmShowDetail_Click);
        // 
        // wv2Disp
        // 
        this.wv2Disp.AllowExternalDrop = true;
        this.wv2Disp.CreationProperties = null;
        this.wv2Disp.DefaultBackgroundColor = System.Drawing.Color.White;
        this.wv2Disp.Dock = System.Windows.Forms.DockStyle.Fill;
        this.wv2Disp.Location = new System.Drawing.Point(0, 63);
        this.wv2Disp.Name = "wv2Disp";
        this.wv2Disp.Size = new System.Drawing.Size(1316, 348);
        this.wv2Disp.TabIndex = 5;
        this.wv2Disp.ZoomFactor = 1D;
        this.wv2Disp.NavigationCompleted += new System.EventHandler<Microsoft.Web.WebView2.Core.CoreWebView2NavigationCompletedEventArgs>(this.wv2Disp_NavigationCompleted);
        // 
        // wv2Print
        // 
        this.wv2Print.AllowExternalDrop = true;
        this.wv2Print.CreationProperties = null;
        this.wv2Print.DefaultBackgroundColor = System.Drawing.Color.White;
        this.wv2Print.Location = new System.Drawing.Point(0, 63);
        this.wv2Print.Name = "wv2Print";
        this.wv2Print.Size = new System.Drawing.Size(724, 228);
        this.wv2Print.TabIndex = 6;
        this.wv2Print.Visible = false;
        this.wv2Print.ZoomFactor = 1D;
        // 
        // frm価格検討印刷
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(1316, 514);
        this.Controls.Add(this.wv2Print);
        this.Controls.Add(this.wv2Disp);
        this.Controls.Add(this.wbrDisp);
        this.Controls.Add(this.wbrPrint);
        this.Controls.Add(this.pnlHeader);
        this.Controls.Add(this.pnlFooter);
        this.Name = "frm価格検討印刷";
        this.Text = "地図の表示・印刷";
        this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm価格検討印刷_FormClosing);
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm価格検討印刷_FormClosed);
        this.Load += new System.EventHandler(this.frm価格検討印刷_Load);
        this.ResizeBegin += new System.EventHandler(this.frm価格検討印刷_ResizeBegin);
        this.ResizeEnd += new System.EventHandler(this.frm価格検討印刷_ResizeEnd);
        this.SizeChanged += new System.EventHandler(this.frm価格検討印刷_SizeChanged);
        this.Resize += new System.EventHandler(this.frm価格検討印刷_Resize);
        this.pnlFooter.ResumeLayout(false);
        this.pnlFooter.PerformLayout();
        this.gbx条件表示.ResumeLayout(false);
        this.gbxTitleView.ResumeLayout(false);
        this.gbxTitleView.PerformLayout();
        this.panel4.ResumeLayout(false);
        this.panel4.PerformLayout();
        this.pnl凡例.ResumeLayout(false);
        this.pnl凡例.PerformLayout();
        this.pnlHeader.ResumeLayout(false);
        this.pnlHeader.PerformLayout();
        this.gbxPanelStyle.ResumeLayout(false);
        this.gbxPanelStyle.PerformLayout();
        this.gbxViewMode.ResumeLayout(false);
        this.gbxViewMode.PerformLayout();
        this.mnuMarker.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)this.wv2Disp).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.wv2Print).EndInit();
        this.ResumeLayout(false);
    }
}
