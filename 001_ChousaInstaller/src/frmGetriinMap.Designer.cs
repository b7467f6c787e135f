
partial class frm地理院地図切抜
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

	#region Windows フォーム デザイナで生成されたコード

	/// <summary>
	/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
	/// コード エディタで変更しないでください。
	/// </summary>
	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
		gbxViewMode = new System.Windows.Forms.GroupBox();
		optMapID3 = new System.Windows.Forms.RadioButton();
		optMapID2 = new System.Windows.Forms.RadioButton();
		optMapID1 = new System.Windows.Forms.RadioButton();
		btn決定 = new System.Windows.Forms.Button();
		lblサイズエラー = new System.Windows.Forms.Label();
		timer1 = new System.Windows.Forms.Timer(components);
		wv2Disp = new Microsoft.Web.WebView2.WinForms.WebView2();
		lbl住所 = new System.Windows.Forms.Label();
		lbl市区町村 = new System.Windows.Forms.Label();
		txt検索住所 = new uclExTextBox();
		lbl保存中 = new System.Windows.Forms.Label();
		btn検索 = new System.Windows.Forms.Button();
		lbl縮尺 = new System.Windows.Forms.Label();
		lbl縮尺タイトル = new System.Windows.Forms.Label();
		chk縮尺変更 = new System.Windows.Forms.CheckBox();
		chk中心表示 = new System.Windows.Forms.CheckBox();
		chk縮尺保存 = new System.Windows.Forms.CheckBox();
		chk緯度経度更新 = new System.Windows.Forms.CheckBox();
		this.pnlHeader.SuspendLayout();
		this.pnlDetail.SuspendLayout();
		gbxViewMode.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)wv2Disp).BeginInit();
		this.SuspendLayout();
		// 
		// btnFAQ
		// 
		this.btnFAQ.Location = new System.Drawing.Point(694, 9);
		// 
		// btnClose
		// 
		this.btnClose.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.btnClose.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
		this.btnClose.ForeColor = System.Drawing.Color.Red;
		this.btnClose.Image = null;
		this.btnClose.Location = new System.Drawing.Point(991, 5);
		this.btnClose.Size = new System.Drawing.Size(93, 30);
		this.btnClose.Text = "キャンセル";
		this.btnClose.UseVisualStyleBackColor = false;
		// 
		// pnlFooter
		// 
		this.pnlFooter.BackColor = System.Drawing.Color.Silver;
		this.pnlFooter.Location = new System.Drawing.Point(0, 864);
		this.pnlFooter.Size = new System.Drawing.Size(1129, 10);
		// 
		// pnlHeader
		// 
		this.pnlHeader.BackColor = System.Drawing.Color.Silver;
		this.pnlHeader.Controls.Add(chk緯度経度更新);
		this.pnlHeader.Controls.Add(chk縮尺保存);
		this.pnlHeader.Controls.Add(chk中心表示);
		this.pnlHeader.Controls.Add(chk縮尺変更);
		this.pnlHeader.Controls.Add(lbl縮尺);
		this.pnlHeader.Controls.Add(lbl縮尺タイトル);
		this.pnlHeader.Controls.Add(btn検索);
		this.pnlHeader.Controls.Add(lbl保存中);
		this.pnlHeader.Controls.Add(txt検索住所);
		this.pnlHeader.Controls.Add(lbl市区町村);
		this.pnlHeader.Controls.Add(lblサイズエラー);
		this.pnlHeader.Controls.Add(lbl住所);
		this.pnlHeader.Controls.Add(btn決定);
		this.pnlHeader.Controls.Add(gbxViewMode);
		this.pnlHeader.Size = new System.Drawing.Size(1129, 110);
		this.pnlHeader.Controls.SetChildIndex(gbxViewMode, 0);
		this.pnlHeader.Controls.SetChildIndex(btn決定, 0);
		this.pnlHeader.Controls.SetChildIndex(lbl住所, 0);
		this.pnlHeader.Controls.SetChildIndex(lblサイズエラー, 0);
		this.pnlHeader.Controls.SetChildIndex(btnClose, 0);
		this.pnlHeader.Controls.SetChildIndex(btnFAQ, 0);
		this.pnlHeader.Controls.SetChildIndex(lbl市区町村, 0);
		this.pnlHeader.Controls.SetChildIndex(txt検索住所, 0);
		this.pnlHeader.Controls.SetChildIndex(lbl保存中, 0);
		this.pnlHeader.Controls.SetChildIndex(btn検索, 0);
		this.pnlHeader.Controls.SetChildIndex(lbl縮尺タイトル, 0);
		this.pnlHeader.Controls.SetChildIndex(lbl縮尺, 0);
		this.pnlHeader.Controls.SetChildIndex(chk縮尺変更, 0);
		this.pnlHeader.Controls.SetChildIndex(chk中心表示, 0);
		this.pnlHeader.Controls.SetChildIndex(chk縮尺保存, 0);
		this.pnlHeader.Controls.SetChildIndex(chk緯度経度更新, 0);
		// 
		// pnlDetail
		// 
		this.pnlDetail.Controls.Add(this.wv2Disp);
		this.pnlDetail.DetailHeight = 754;
		this.pnlDetail.Location = new System.Drawing.Point(0, 110);
		this.pnlDetail.Size = new System.Drawing.Size(1129, 754);
		// 
		// gbxViewMode
		// 
		gbxViewMode.Controls.Add(optMapID3);
		gbxViewMode.Controls.Add(optMapID2);
		gbxViewMode.Controls.Add(optMapID1);
		gbxViewMode.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
		gbxViewMode.Location = new System.Drawing.Point(12, 7);
		gbxViewMode.Name = "gbxViewMode";
		gbxViewMode.Size = new System.Drawing.Size(285, 44);
		gbxViewMode.TabIndex = 14;
		gbxViewMode.TabStop = false;
		gbxViewMode.Text = "表示地図の選択";
		// 
		// optMapID3
		// 
		optMapID3.AutoSize = true;
		optMapID3.Location = new System.Drawing.Point(183, 18);
		optMapID3.Name = "optMapID3";
		optMapID3.Size = new System.Drawing.Size(85, 19);
		optMapID3.TabIndex = 2;
		optMapID3.Tag = "DJBMO";
		optMapID3.Text = "航空写真";
		optMapID3.UseVisualStyleBackColor = true;
		optMapID3.Click += new System.EventHandler(optMap_Click);
		// 
		// optMapID2
		// 
		optMapID2.AutoSize = true;
		optMapID2.Location = new System.Drawing.Point(95, 18);
		optMapID2.Name = "optMapID2";
		optMapID2.Size = new System.Drawing.Size(85, 19);
		optMapID2.TabIndex = 1;
		optMapID2.Tag = "pale";
		optMapID2.Text = "淡色地図";
		optMapID2.UseVisualStyleBackColor = true;
		optMapID2.Click += new System.EventHandler(optMap_Click);
		// 
		// optMapID1
		// 
		optMapID1.AutoSize = true;
		optMapID1.Checked = true;
		optMapID1.Location = new System.Drawing.Point(6, 18);
		optMapID1.Name = "optMapID1";
		optMapID1.Size = new System.Drawing.Size(85, 19);
		optMapID1.TabIndex = 0;
		optMapID1.TabStop = true;
		optMapID1.Tag = "STD";
		optMapID1.Text = "標準地図";
		optMapID1.UseVisualStyleBackColor = true;
		optMapID1.Click += new System.EventHandler(optMap_Click);
		// 
		// btn決定
		// 
		btn決定.BackColor = System.Drawing.SystemColors.ButtonFace;
		btn決定.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
		btn決定.ForeColor = System.Drawing.Color.Navy;
		btn決定.Location = new System.Drawing.Point(874, 5);
		btn決定.Name = "btn決定";
		btn決定.Size = new System.Drawing.Size(93, 30);
		btn決定.TabIndex = 15;
		btn決定.TabStop = false;
		btn決定.Text = "決定";
		btn決定.UseVisualStyleBackColor = false;
		btn決定.Click += new System.EventHandler(btn決定_Click);
		// 
		// lblサイズエラー
		// 
		lblサイズエラー.AutoSize = true;
		lblサイズエラー.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
		lblサイズエラー.ForeColor = System.Drawing.Color.Blue;
		lblサイズエラー.Location = new System.Drawing.Point(303, 9);
		lblサイズエラー.Name = "lblサイズエラー";
		lblサイズエラー.Size = new System.Drawing.Size(371, 26);
		lblサイズエラー.TabIndex = 23;
		lblサイズエラー.Text = "現在の画面サイズでは印刷サイズでの切抜ができません。\r\n縦○cm×横○cmの切り抜き枠を表示します。";
		lblサイズエラー.Visible = false;
		// 
		// timer1
		// 
		timer1.Tick += timer1_Tick;
		// 
		// wv2Disp
		// 
		wv2Disp.AllowExternalDrop = true;
		wv2Disp.CreationProperties = null;
		wv2Disp.DefaultBackgroundColor = System.Drawing.Color.White;
		wv2Disp.Dock = System.Windows.Forms.DockStyle.Fill;
		wv2Disp.Location = new System.Drawing.Point(0, 0);
		wv2Disp.Name = "wv2Disp";
		wv2Disp.Size = new System.Drawing.Size(1129, 754);
		wv2Disp.TabIndex = 6;
		wv2Disp.ZoomFactor = 1D;
		wv2Disp.NavigationCompleted += wb2Disp_NavigationCompleted;
		// 
		// lbl住所
		// 
		lbl住所.AutoSize = true;
		lbl住所.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
		lbl住所.Location = new System.Drawing.Point(12, 63);
		lbl住所.Name = "lbl住所";
		lbl住所.Size = new System.Drawing.Size(55, 15);
		lbl住所.TabIndex = 22;
		lbl住所.Text = "住所：";
		// 
		// lbl市区町村
		// 
		lbl市区町村.AutoSize = true;
		lbl市区町村.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
		lbl市区町村.Location = new System.Drawing.Point(58, 63);
		lbl市区町村.Name = "lbl市区町村";
		lbl市区町村.Size = new System.Drawing.Size(87, 15);
		lbl市区町村.TabIndex = 24;
		lbl市区町村.Text = "大阪市西区";
		// 
		// txt検索住所
		// 
		txt検索住所.DateFormat = "";
		txt検索住所.DecLimit = 0;
		txt検索住所.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
		txt検索住所.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
		txt検索住所.ImeMode = System.Windows.Forms.ImeMode.On;
		txt検索住所.InputLimit = false;
		txt検索住所.InputLimitRule = uclExTextBox.LimitMode.Non;
		txt検索住所.LimitLen = 0;
		txt検索住所.Location = new System.Drawing.Point(49, 83);
		txt検索住所.Name = "txt検索住所";
		txt検索住所.NumFormat = "";
		txt検索住所.OverWrite = true;
		txt検索住所.SignLimit = false;
		txt検索住所.Size = new System.Drawing.Size(372, 22);
		txt検索住所.TabIndex = 25;
		// 
		// lbl保存中
		// 
		lbl保存中.AutoSize = true;
		lbl保存中.Font = new System.Drawing.Font("ＭＳ ゴシック", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
		lbl保存中.ForeColor = System.Drawing.Color.Blue;
		lbl保存中.Location = new System.Drawing.Point(312, 50);
		lbl保存中.Name = "lbl保存中";
		lbl保存中.Size = new System.Drawing.Size(189, 19);
		lbl保存中.TabIndex = 26;
		lbl保存中.Text = "図面の保存中．．．";
		lbl保存中.Visible = false;
		// 
		// btn検索
		// 
		btn検索.BackColor = System.Drawing.SystemColors.ButtonFace;
		btn検索.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
		btn検索.ForeColor = System.Drawing.Color.Navy;
		btn検索.Location = new System.Drawing.Point(422, 81);
		btn検索.Name = "btn検索";
		btn検索.Size = new System.Drawing.Size(75, 25);
		btn検索.TabIndex = 27;
		btn検索.Text = "検索";
		btn検索.UseVisualStyleBackColor = false;
		btn検索.Click += btn検索_Click;
		// 
		// lbl縮尺
		// 
		lbl縮尺.AutoSize = true;
		lbl縮尺.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
		lbl縮尺.Location = new System.Drawing.Point(647, 54);
		lbl縮尺.Name = "lbl縮尺";
		lbl縮尺.Size = new System.Drawing.Size(47, 15);
		lbl縮尺.TabIndex = 29;
		lbl縮尺.Text = "13666";
		// 
		// lbl縮尺タイトル
		// 
		lbl縮尺タイトル.AutoSize = true;
		lbl縮尺タイトル.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
		lbl縮尺タイトル.Location = new System.Drawing.Point(539, 54);
		lbl縮尺タイトル.Name = "lbl縮尺タイトル";
		lbl縮尺タイトル.Size = new System.Drawing.Size(108, 15);
		lbl縮尺タイトル.TabIndex = 28;
		lbl縮尺タイトル.Text = "現在の縮尺　1：";
		// 
		// chk縮尺変更
		// 
		chk縮尺変更.AutoSize = true;
		chk縮尺変更.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
		chk縮尺変更.Location = new System.Drawing.Point(542, 81);
		chk縮尺変更.Name = "chk縮尺変更";
		chk縮尺変更.Size = new System.Drawing.Size(202, 19);
		chk縮尺変更.TabIndex = 30;
		chk縮尺変更.Text = "1：10000として切り抜く";
		chk縮尺変更.UseVisualStyleBackColor = true;
		chk縮尺変更.Click += chk縮尺変更_Click;
		// 
		// chk中心表示
		// 
		chk中心表示.AutoSize = true;
		chk中心表示.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
		chk中心表示.Location = new System.Drawing.Point(808, 43);
		chk中心表示.Name = "chk中心表示";
		chk中心表示.Size = new System.Drawing.Size(314, 19);
		chk中心表示.TabIndex = 31;
		chk中心表示.Text = "切り抜いた画像に中心マークを埋め込む";
		chk中心表示.UseVisualStyleBackColor = true;
		// 
		// chk縮尺保存
		// 
		chk縮尺保存.AutoSize = true;
		chk縮尺保存.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
		chk縮尺保存.Location = new System.Drawing.Point(808, 64);
		chk縮尺保存.Name = "chk縮尺保存";
		chk縮尺保存.Size = new System.Drawing.Size(186, 19);
		chk縮尺保存.TabIndex = 32;
		chk縮尺保存.Text = "縮尺を事例に反映する";
		chk縮尺保存.UseVisualStyleBackColor = true;
		// 
		// chk緯度経度更新
		// 
		chk緯度経度更新.AutoSize = true;
		chk緯度経度更新.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
		chk緯度経度更新.Location = new System.Drawing.Point(808, 85);
		chk緯度経度更新.Name = "chk緯度経度更新";
		chk緯度経度更新.Size = new System.Drawing.Size(266, 19);
		chk緯度経度更新.TabIndex = 33;
		chk緯度経度更新.Text = "緯度・経度を取引事例に反映する";
		chk緯度経度更新.UseVisualStyleBackColor = true;
		// 
		// frm地理院地図切抜
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
		this.ClientSize = new System.Drawing.Size(1129, 874);
		this.MinimizeBox = false;
		this.Name = "frm地理院地図切抜";
		this.Text = "地理院地図の切り抜き";
		this.TopMost = true;
		this.FormClosed += frm地理院地図切抜_FormClosed;
		this.Load += frm地理院地図切抜_Load;
		this.ResizeBegin += frm地理院地図切抜_ResizeBegin;
		this.ResizeEnd += frm地理院地図切抜_ResizeEnd;
		this.SizeChanged += frm地理院地図切抜_SizeChanged;
		this.pnlHeader.ResumeLayout(false);
		this.pnlHeader.PerformLayout();
		this.pnlDetail.ResumeLayout(false);
		gbxViewMode.ResumeLayout(false);
		gbxViewMode.PerformLayout();
		((System.ComponentModel.ISupportInitialize)wv2Disp).EndInit();
		this.ResumeLayout(false);

	}

	#endregion

	private System.Windows.Forms.Button btn決定;
	private System.Windows.Forms.GroupBox gbxViewMode;
	public System.Windows.Forms.Label lblサイズエラー;
	public System.Windows.Forms.Timer timer1;
	private System.Windows.Forms.RadioButton optMapID3;
	private System.Windows.Forms.RadioButton optMapID2;
	private System.Windows.Forms.RadioButton optMapID1;
	public Microsoft.Web.WebView2.WinForms.WebView2 wv2Disp;
	private System.Windows.Forms.Label lbl住所;
	private uclExTextBox txt検索住所;
	private System.Windows.Forms.Label lbl市区町村;
	private System.Windows.Forms.Button btn検索;
	public System.Windows.Forms.Label lbl保存中;
	private System.Windows.Forms.CheckBox chk縮尺変更;
	private System.Windows.Forms.Label lbl縮尺;
	private System.Windows.Forms.Label lbl縮尺タイトル;
	private System.Windows.Forms.CheckBox chk緯度経度更新;
	private System.Windows.Forms.CheckBox chk縮尺保存;
	private System.Windows.Forms.CheckBox chk中心表示;
}
