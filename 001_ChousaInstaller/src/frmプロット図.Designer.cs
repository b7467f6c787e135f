using System;
using System.Windows.Forms;

public partial class frmプロット図 {
    /// <summary>
    /// 必要なデザイナー変数です。
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// 使用中のリソースをすべてクリーンアップします。
    /// </summary>
    /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows フォーム デザイナーで生成されたコード

    /// <summary>
    /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
    /// コード エディターで変更しないでください。
    /// </summary>
    private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.wbrDisp = new System.Windows.Forms.WebBrowser();
            this.gbxViewMode = new System.Windows.Forms.GroupBox();
            this.optMapID3 = new System.Windows.Forms.RadioButton();
            this.optMapID2 = new System.Windows.Forms.RadioButton();
            this.optMapID1 = new System.Windows.Forms.RadioButton();
            this.btnアイコン変更 = new System.Windows.Forms.Button();
            this.btn項目設定 = new System.Windows.Forms.Button();
            this.btn印刷 = new System.Windows.Forms.Button();
            this.lbl説明 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn再表示説明 = new System.Windows.Forms.Button();
            this.btn再表示 = new System.Windows.Forms.Button();
            this.chk近隣範囲表示 = new System.Windows.Forms.CheckBox();
            this.lbl表示件数 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pnl凡例 = new System.Windows.Forms.Panel();
            this.imgIcon採用Sub = new System.Windows.Forms.PictureBox();
            this.lbl採用Sub = new System.Windows.Forms.Label();
            this.imgIcon5 = new System.Windows.Forms.PictureBox();
            this.imgIcon4 = new System.Windows.Forms.PictureBox();
            this.imgIcon3 = new System.Windows.Forms.PictureBox();
            this.imgIcon2 = new System.Windows.Forms.PictureBox();
            this.imgIcon1 = new System.Windows.Forms.PictureBox();
            this.lbl代表標準地 = new System.Windows.Forms.Label();
            this.lbl未採用事例 = new System.Windows.Forms.Label();
            this.lbl採用事例 = new System.Windows.Forms.Label();
            this.lbl指定基準地 = new System.Windows.Forms.Label();
            this.lbl凡例基準地 = new System.Windows.Forms.Label();
            this.wbrPrint = new System.Windows.Forms.WebBrowser();
            this.label1 = new System.Windows.Forms.Label();
            this.wv2Disp = new Microsoft.Web.WebView2.WinForms.WebView2();
            this.wv2Print = new Microsoft.Web.WebView2.WinForms.WebView2();
            this.pnlFooter.SuspendLayout();
            this.pnlHeader.SuspendLayout();
            this.pnlDetail.SuspendLayout();
            this.gbxViewMode.SuspendLayout();
            this.pnl凡例.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon採用Sub)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wv2Disp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wv2Print)).BeginInit();
            this.SuspendLayout();
            // 
            // btnFAQ
            // 
            this.btnFAQ.Location = new System.Drawing.Point(599, 10);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnClose.Location = new System.Drawing.Point(779, 7);
            this.btnClose.UseVisualStyleBackColor = false;
            // 
            // pnlFooter
            // 
            this.pnlFooter.BackColor = System.Drawing.Color.Silver;
            this.pnlFooter.Controls.Add(this.pnl凡例);
            this.pnlFooter.Controls.Add(this.label1);
            this.pnlFooter.Controls.Add(this.btnアイコン変更);
            this.pnlFooter.Controls.Add(this.btn項目設定);
            this.pnlFooter.Controls.Add(this.btn印刷);
            this.pnlFooter.Location = new System.Drawing.Point(0, 633);
            this.pnlFooter.Size = new System.Drawing.Size(894, 49);
            this.pnlFooter.Visible = true;
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackColor = System.Drawing.Color.Silver;
            this.pnlHeader.Controls.Add(this.lbl表示件数);
            this.pnlHeader.Controls.Add(this.lbl説明);
            this.pnlHeader.Controls.Add(this.panel1);
            this.pnlHeader.Controls.Add(this.btn再表示説明);
            this.pnlHeader.Controls.Add(this.btn再表示);
            this.pnlHeader.Controls.Add(this.gbxViewMode);
            this.pnlHeader.Size = new System.Drawing.Size(894, 102);
            this.pnlHeader.Controls.SetChildIndex(this.btnClose, 0);
            this.pnlHeader.Controls.SetChildIndex(this.btnFAQ, 0);
            this.pnlHeader.Controls.SetChildIndex(this.gbxViewMode, 0);
            this.pnlHeader.Controls.SetChildIndex(this.btn再表示, 0);
            this.pnlHeader.Controls.SetChildIndex(this.btn再表示説明, 0);
            this.pnlHeader.Controls.SetChildIndex(this.panel1, 0);
            this.pnlHeader.Controls.SetChildIndex(this.lbl説明, 0);
            this.pnlHeader.Controls.SetChildIndex(this.lbl表示件数, 0);
            // 
            // pnlDetail
            // 
            this.pnlDetail.Controls.Add(this.wbrPrint);
            this.pnlDetail.Controls.Add(this.wbrDisp);
            this.pnlDetail.Controls.Add(this.wv2Print);
            this.pnlDetail.Controls.Add(this.wv2Disp);
            this.pnlDetail.DetailHeight = 531;
            this.pnlDetail.Location = new System.Drawing.Point(0, 102);
            this.pnlDetail.Size = new System.Drawing.Size(894, 531);
            // 
            // wbrDisp
            // 
            this.wbrDisp.Location = new System.Drawing.Point(0, 0);
            this.wbrDisp.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbrDisp.Name = "wbrDisp";
            this.wbrDisp.ScrollBarsEnabled = false;
            this.wbrDisp.Size = new System.Drawing.Size(454, 278);
            this.wbrDisp.TabIndex = 4;
            this.wbrDisp.Visible = false;
            // 
            // gbxViewMode
            // 
            this.gbxViewMode.Controls.Add(this.optMapID3);
            this.gbxViewMode.Controls.Add(this.optMapID2);
            this.gbxViewMode.Controls.Add(this.optMapID1);
            this.gbxViewMode.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gbxViewMode.Location = new System.Drawing.Point(12, 7);
            this.gbxViewMode.Name = "gbxViewMode";
            this.gbxViewMode.Size = new System.Drawing.Size(285, 44);
            this.gbxViewMode.TabIndex = 14;
            this.gbxViewMode.TabStop = false;
            this.gbxViewMode.Text = "表示地図の選択";
            // 
            // optMapID3
            // 
            this.optMapID3.AutoSize = true;
            this.optMapID3.Location = new System.Drawing.Point(183, 18);
            this.optMapID3.Name = "optMapID3";
            this.optMapID3.Size = new System.Drawing.Size(85, 19);
            this.optMapID3.TabIndex = 2;
            this.optMapID3.Tag = "DJBMO";
            this.optMapID3.Text = "航空写真";
            this.optMapID3.UseVisualStyleBackColor = true;
            this.optMapID3.Click += new System.EventHandler(this.optMapID1_Click);
            // 
            // optMapID2
            // 
            this.optMapID2.AutoSize = true;
            this.optMapID2.Location = new System.Drawing.Point(95, 18);
            this.optMapID2.Name = "optMapID2";
            this.optMapID2.Size = new System.Drawing.Size(85, 19);
            this.optMapID2.TabIndex = 1;
            this.optMapID2.Tag = "pale";
            this.optMapID2.Text = "淡色地図";
            this.optMapID2.UseVisualStyleBackColor = true;
            this.optMapID2.Click += new System.EventHandler(this.optMapID1_Click);
            // 
            // optMapID1
            // 
            this.optMapID1.AutoSize = true;
            this.optMapID1.Checked = true;
            this.optMapID1.Location = new System.Drawing.Point(6, 18);
            this.optMapID1.Name = "optMapID1";
            this.optMapID1.Size = new System.Drawing.Size(85, 19);
            this.optMapID1.TabIndex = 0;
            this.optMapID1.TabStop = true;
            this.optMapID1.Tag = "STD";
            this.optMapID1.Text = "標準地図";
            this.optMapID1.UseVisualStyleBackColor = true;
            this.optMapID1.Click += new System.EventHandler(this.optMapID1_Click);
            // 
            // btnアイコン変更
            // 
            this.btnアイコン変更.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnアイコン変更.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnアイコン変更.ForeColor = System.Drawing.Color.Navy;
            this.btnアイコン変更.Location = new System.Drawing.Point(579, 11);
            this.btnアイコン変更.Name = "btnアイコン変更";
            this.btnアイコン変更.Size = new System.Drawing.Size(85, 28);
            this.btnアイコン変更.TabIndex = 9;
            this.btnアイコン変更.TabStop = false;
            this.btnアイコン変更.Text = "アイコン変更";
            this.btnアイコン変更.UseVisualStyleBackColor = false;
            this.btnアイコン変更.Click += new System.EventHandler(this.btnアイコン変更_Click);
            // 
            // btn項目設定
            // 
            this.btn項目設定.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btn項目設定.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn項目設定.ForeColor = System.Drawing.Color.Navy;
            this.btn項目設定.Location = new System.Drawing.Point(668, 12);
            this.btn項目設定.Name = "btn項目設定";
            this.btn項目設定.Size = new System.Drawing.Size(135, 28);
            this.btn項目設定.TabIndex = 8;
            this.btn項目設定.TabStop = false;
            this.btn項目設定.Text = "ポップアップ項目設定";
            this.btn項目設定.UseVisualStyleBackColor = false;
            this.btn項目設定.Click += new System.EventHandler(this.btn項目設定_Click);
            // 
            // btn印刷
            // 
            this.btn印刷.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btn印刷.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn印刷.ForeColor = System.Drawing.Color.Navy;
            this.btn印刷.Location = new System.Drawing.Point(808, 11);
            this.btn印刷.Name = "btn印刷";
            this.btn印刷.Size = new System.Drawing.Size(75, 28);
            this.btn印刷.TabIndex = 5;
            this.btn印刷.TabStop = false;
            this.btn印刷.Text = "印刷";
            this.btn印刷.UseVisualStyleBackColor = false;
            this.btn印刷.Click += new System.EventHandler(this.btn印刷_Click);
            // 
            // lbl説明
            // 
            this.lbl説明.AutoSize = true;
            this.lbl説明.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl説明.Location = new System.Drawing.Point(12, 57);
            this.lbl説明.Name = "lbl説明";
            this.lbl説明.Size = new System.Drawing.Size(553, 13);
            this.lbl説明.TabIndex = 22;
            this.lbl説明.Text = "事例のマークをダブルクリックすると、詳細情報・位置図・地形図の確認ができます。";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.chk近隣範囲表示);
            this.panel1.Location = new System.Drawing.Point(12, 72);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(216, 27);
            this.panel1.TabIndex = 21;
            // 
            // btn再表示説明
            // 
            this.btn再表示説明.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btn再表示説明.Location = new System.Drawing.Point(743, 19);
            this.btn再表示説明.Name = "btn再表示説明";
            this.btn再表示説明.Size = new System.Drawing.Size(20, 22);
            this.btn再表示説明.TabIndex = 16;
            this.btn再表示説明.TabStop = false;
            this.btn再表示説明.Text = "？";
            this.btn再表示説明.UseVisualStyleBackColor = false;
            this.btn再表示説明.Click += new System.EventHandler(this.btn再表示説明_Click);
            // 
            // btn再表示
            // 
            this.btn再表示.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btn再表示.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn再表示.ForeColor = System.Drawing.Color.Navy;
            this.btn再表示.Location = new System.Drawing.Point(662, 14);
            this.btn再表示.Name = "btn再表示";
            this.btn再表示.Size = new System.Drawing.Size(75, 32);
            this.btn再表示.TabIndex = 15;
            this.btn再表示.TabStop = false;
            this.btn再表示.Text = "再表示";
            this.btn再表示.UseVisualStyleBackColor = false;
            this.btn再表示.Click += new System.EventHandler(this.btn再表示_Click);
            // 
            // chk近隣範囲表示
            // 
            this.chk近隣範囲表示.AutoSize = true;
            this.chk近隣範囲表示.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chk近隣範囲表示.Location = new System.Drawing.Point(12, 4);
            this.chk近隣範囲表示.Name = "chk近隣範囲表示";
            this.chk近隣範囲表示.Size = new System.Drawing.Size(194, 17);
            this.chk近隣範囲表示.TabIndex = 20;
            this.chk近隣範囲表示.Text = "近隣地域の範囲を表示する";
            this.chk近隣範囲表示.UseVisualStyleBackColor = true;
            this.chk近隣範囲表示.CheckedChanged += new System.EventHandler(this.chk近隣範囲表示_CheckedChanged);
            // 
            // lbl表示件数
            // 
            this.lbl表示件数.AutoSize = true;
            this.lbl表示件数.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl表示件数.ForeColor = System.Drawing.Color.Blue;
            this.lbl表示件数.Location = new System.Drawing.Point(303, 9);
            this.lbl表示件数.Name = "lbl表示件数";
            this.lbl表示件数.Size = new System.Drawing.Size(259, 39);
            this.lbl表示件数.TabIndex = 23;
            this.lbl表示件数.Text = "緯度・経度が未入力の事例があるため、\r\n○／○件をプロットしています。\r\n対象";
            this.lbl表示件数.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // pnl凡例
            // 
            this.pnl凡例.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pnl凡例.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnl凡例.Controls.Add(this.imgIcon採用Sub);
            this.pnl凡例.Controls.Add(this.lbl採用Sub);
            this.pnl凡例.Controls.Add(this.imgIcon5);
            this.pnl凡例.Controls.Add(this.imgIcon4);
            this.pnl凡例.Controls.Add(this.imgIcon3);
            this.pnl凡例.Controls.Add(this.imgIcon2);
            this.pnl凡例.Controls.Add(this.imgIcon1);
            this.pnl凡例.Controls.Add(this.lbl代表標準地);
            this.pnl凡例.Controls.Add(this.lbl未採用事例);
            this.pnl凡例.Controls.Add(this.lbl採用事例);
            this.pnl凡例.Controls.Add(this.lbl指定基準地);
            this.pnl凡例.Controls.Add(this.lbl凡例基準地);
            this.pnl凡例.Location = new System.Drawing.Point(54, 10);
            this.pnl凡例.Name = "pnl凡例";
            this.pnl凡例.Size = new System.Drawing.Size(518, 30);
            this.pnl凡例.TabIndex = 4;
            // 
            // imgIcon採用Sub
            // 
            this.imgIcon採用Sub.Image = global::DraleVik.Properties.Resources.jireie;
            this.imgIcon採用Sub.Location = new System.Drawing.Point(325, 2);
            this.imgIcon採用Sub.Name = "imgIcon採用Sub";
            this.imgIcon採用Sub.Size = new System.Drawing.Size(19, 19);
            this.imgIcon採用Sub.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgIcon採用Sub.TabIndex = 15;
            this.imgIcon採用Sub.TabStop = false;
            // 
            // lbl採用Sub
            // 
            this.lbl採用Sub.AutoSize = true;
            this.lbl採用Sub.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl採用Sub.Location = new System.Drawing.Point(305, 6);
            this.lbl採用Sub.Name = "lbl採用Sub";
            this.lbl採用Sub.Size = new System.Drawing.Size(21, 13);
            this.lbl採用Sub.TabIndex = 16;
            this.lbl採用Sub.Text = "～";
            // 
            // imgIcon5
            // 
            this.imgIcon5.Image = global::DraleVik.Properties.Resources.jirei;
            this.imgIcon5.Location = new System.Drawing.Point(414, 2);
            this.imgIcon5.Name = "imgIcon5";
            this.imgIcon5.Size = new System.Drawing.Size(19, 19);
            this.imgIcon5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgIcon5.TabIndex = 14;
            this.imgIcon5.TabStop = false;
            // 
            // imgIcon4
            // 
            this.imgIcon4.Image = global::DraleVik.Properties.Resources.jireia;
            this.imgIcon4.Location = new System.Drawing.Point(284, 2);
            this.imgIcon4.Name = "imgIcon4";
            this.imgIcon4.Size = new System.Drawing.Size(19, 19);
            this.imgIcon4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgIcon4.TabIndex = 13;
            this.imgIcon4.TabStop = false;
            // 
            // imgIcon3
            // 
            this.imgIcon3.Image = global::DraleVik.Properties.Resources.shitei;
            this.imgIcon3.Location = new System.Drawing.Point(183, 2);
            this.imgIcon3.Name = "imgIcon3";
            this.imgIcon3.Size = new System.Drawing.Size(19, 19);
            this.imgIcon3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgIcon3.TabIndex = 12;
            this.imgIcon3.TabStop = false;
            // 
            // imgIcon2
            // 
            this.imgIcon2.Image = global::DraleVik.Properties.Resources.daihyou;
            this.imgIcon2.Location = new System.Drawing.Point(82, 2);
            this.imgIcon2.Name = "imgIcon2";
            this.imgIcon2.Size = new System.Drawing.Size(19, 19);
            this.imgIcon2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgIcon2.TabIndex = 11;
            this.imgIcon2.TabStop = false;
            // 
            // imgIcon1
            // 
            this.imgIcon1.Image = global::DraleVik.Properties.Resources.kijyun;
            this.imgIcon1.Location = new System.Drawing.Point(8, 2);
            this.imgIcon1.Name = "imgIcon1";
            this.imgIcon1.Size = new System.Drawing.Size(19, 19);
            this.imgIcon1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgIcon1.TabIndex = 10;
            this.imgIcon1.TabStop = false;
            // 
            // lbl代表標準地
            // 
            this.lbl代表標準地.AutoSize = true;
            this.lbl代表標準地.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl代表標準地.Location = new System.Drawing.Point(105, 6);
            this.lbl代表標準地.Name = "lbl代表標準地";
            this.lbl代表標準地.Size = new System.Drawing.Size(77, 13);
            this.lbl代表標準地.TabIndex = 9;
            this.lbl代表標準地.Text = "代表標準地";
            // 
            // lbl未採用事例
            // 
            this.lbl未採用事例.AutoSize = true;
            this.lbl未採用事例.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl未採用事例.Location = new System.Drawing.Point(435, 6);
            this.lbl未採用事例.Name = "lbl未採用事例";
            this.lbl未採用事例.Size = new System.Drawing.Size(77, 13);
            this.lbl未採用事例.TabIndex = 7;
            this.lbl未採用事例.Text = "未採用事例";
            // 
            // lbl採用事例
            // 
            this.lbl採用事例.AutoSize = true;
            this.lbl採用事例.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl採用事例.Location = new System.Drawing.Point(348, 6);
            this.lbl採用事例.Name = "lbl採用事例";
            this.lbl採用事例.Size = new System.Drawing.Size(63, 13);
            this.lbl採用事例.TabIndex = 6;
            this.lbl採用事例.Text = "採用事例";
            // 
            // lbl指定基準地
            // 
            this.lbl指定基準地.AutoSize = true;
            this.lbl指定基準地.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl指定基準地.Location = new System.Drawing.Point(206, 6);
            this.lbl指定基準地.Name = "lbl指定基準地";
            this.lbl指定基準地.Size = new System.Drawing.Size(77, 13);
            this.lbl指定基準地.TabIndex = 5;
            this.lbl指定基準地.Text = "指定基準地";
            // 
            // lbl凡例基準地
            // 
            this.lbl凡例基準地.AutoSize = true;
            this.lbl凡例基準地.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl凡例基準地.Location = new System.Drawing.Point(32, 6);
            this.lbl凡例基準地.Name = "lbl凡例基準地";
            this.lbl凡例基準地.Size = new System.Drawing.Size(49, 13);
            this.lbl凡例基準地.TabIndex = 4;
            this.lbl凡例基準地.Text = "基準地";
            // 
            // wbrPrint
            // 
            this.wbrPrint.Location = new System.Drawing.Point(0, 0);
            this.wbrPrint.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbrPrint.Name = "wbrPrint";
            this.wbrPrint.ScrollBarsEnabled = false;
            this.wbrPrint.Size = new System.Drawing.Size(370, 235);
            this.wbrPrint.TabIndex = 5;
            this.wbrPrint.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(8, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 13);
            this.label1.TabIndex = 23;
            this.label1.Text = "凡例：";
            // 
            // wv2Disp
            // 
            this.wv2Disp.AllowExternalDrop = true;
            this.wv2Disp.CreationProperties = null;
            this.wv2Disp.DefaultBackgroundColor = System.Drawing.Color.White;
            this.wv2Disp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wv2Disp.Location = new System.Drawing.Point(0, 0);
            this.wv2Disp.Name = "wv2Disp";
            this.wv2Disp.Size = new System.Drawing.Size(894, 531);
            this.wv2Disp.TabIndex = 6;
            this.wv2Disp.ZoomFactor = 1D;
            this.wv2Disp.NavigationCompleted += new System.EventHandler<Microsoft.Web.WebView2.Core.CoreWebView2NavigationCompletedEventArgs>(this.wb2Disp_NavigationCompleted);
            // 
            // wv2Print
            // 
            this.wv2Print.AllowExternalDrop = true;
            this.wv2Print.CreationProperties = null;
            this.wv2Print.DefaultBackgroundColor = System.Drawing.Color.White;
            this.wv2Print.Location = new System.Drawing.Point(0, 0);
            this.wv2Print.Name = "wv2Print";
            this.wv2Print.Size = new System.Drawing.Size(664, 315);
            this.wv2Print.TabIndex = 7;
            this.wv2Print.Visible = false;
            this.wv2Print.ZoomFactor = 1D;
            this.wv2Print.NavigationCompleted += new System.EventHandler<Microsoft.Web.WebView2.Core.CoreWebView2NavigationCompletedEventArgs>(this.wv2Print_NavigationCompleted);
            // 
            // frmプロット図
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(894, 682);
            this.MinimizeBox = false;
            this.Name = "frmプロット図";
            this.Text = "地図表示";
            this.TopMost = true;
            this.Activated += new System.EventHandler(this.frmプロット図_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmプロット図_FormClosed);
            this.Load += new System.EventHandler(this.frmプロット図_Load);
            this.ResizeBegin += new System.EventHandler(this.frmプロット図_ResizeBegin);
            this.ResizeEnd += new System.EventHandler(this.frmプロット図_ResizeEnd);
            this.LocationChanged += new System.EventHandler(this.frmプロット図_LocationChanged);
            this.SizeChanged += new System.EventHandler(this.frmプロット図_SizeChanged);
            this.Resize += new System.EventHandler(this.frmプロット図_Resize);
            this.pnlFooter.ResumeLayout(false);
            this.pnlFooter.PerformLayout();
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.pnlDetail.ResumeLayout(false);
            this.gbxViewMode.ResumeLayout(false);
            this.gbxViewMode.PerformLayout();
            this.pnl凡例.ResumeLayout(false);
            this.pnl凡例.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon採用Sub)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wv2Disp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wv2Print)).EndInit();
            this.ResumeLayout(false);

        }

    #endregion

    private System.Windows.Forms.Button btnアイコン変更;
    private System.Windows.Forms.Button btn項目設定;
    private System.Windows.Forms.Button btn印刷;
    private System.Windows.Forms.Label lbl説明;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Button btn再表示説明;
    private System.Windows.Forms.Button btn再表示;
    private GroupBox gbxViewMode;
    public WebBrowser wbrDisp;
    public Label lbl表示件数;
    public CheckBox chk近隣範囲表示;
    public Timer timer1;
    private RadioButton optMapID3;
    private RadioButton optMapID2;
    private RadioButton optMapID1;
    public WebBrowser wbrPrint;
    public PictureBox imgIcon1;
    public PictureBox imgIcon採用Sub;
    public PictureBox imgIcon5;
    public PictureBox imgIcon4;
    public PictureBox imgIcon3;
    public PictureBox imgIcon2;
    public System.Windows.Forms.Label lbl代表標準地;
    public System.Windows.Forms.Label lbl未採用事例;
    public System.Windows.Forms.Label lbl採用事例;
    public System.Windows.Forms.Label lbl指定基準地;
    public System.Windows.Forms.Label lbl凡例基準地;
    public System.Windows.Forms.Label lbl採用Sub;
    public System.Windows.Forms.Panel pnl凡例;
    private Label label1;
    public Microsoft.Web.WebView2.WinForms.WebView2 wv2Disp;
    public Microsoft.Web.WebView2.WinForms.WebView2 wv2Print;
}
