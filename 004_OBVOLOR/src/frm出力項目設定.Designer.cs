partial class frm出力項目設定
{
    /// <summary>
    /// 必要なデザイナ変数です。
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null)) {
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
        this.gbx事例 = new System.Windows.Forms.GroupBox();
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
        this.btnClose = new System.Windows.Forms.Button();
        this.btn決定 = new System.Windows.Forms.Button();
        this.clrDlg = new System.Windows.Forms.ColorDialog();
        this.btnOFF = new System.Windows.Forms.Button();
        this.btnON = new System.Windows.Forms.Button();
        this.chk評価額表示 = new System.Windows.Forms.CheckBox();
        this.chk変動率表示 = new System.Windows.Forms.CheckBox();
        this.chk用途地域表示 = new System.Windows.Forms.CheckBox();
        this.chk建ぺい容積表示 = new System.Windows.Forms.CheckBox();
        this.chk幅員表示 = new System.Windows.Forms.CheckBox();
        this.chk地積表示 = new System.Windows.Forms.CheckBox();
        this.chk所在地表示 = new System.Windows.Forms.CheckBox();
        this.chk駅距離表示 = new System.Windows.Forms.CheckBox();
        this.chkその他表示 = new System.Windows.Forms.CheckBox();
        this.chk標準規模表示 = new System.Windows.Forms.CheckBox();
        this.gbx標準地 = new System.Windows.Forms.GroupBox();
        this.gbx事例.SuspendLayout();
        this.gbx標準地.SuspendLayout();
        this.SuspendLayout();
        // 
        // gbx事例
        // 
        this.gbx事例.Controls.Add(this.chk事例駅距離表示);
        this.gbx事例.Controls.Add(this.chk事例所在地表示);
        this.gbx事例.Controls.Add(this.chk類型表示);
        this.gbx事例.Controls.Add(this.chk土地種別表示);
        this.gbx事例.Controls.Add(this.chk事情補正表示);
        this.gbx事例.Controls.Add(this.chk路線価表示);
        this.gbx事例.Controls.Add(this.chk推定価格表示);
        this.gbx事例.Controls.Add(this.chk事例地積表示);
        this.gbx事例.Controls.Add(this.chk事例幅員表示);
        this.gbx事例.Controls.Add(this.chk事例建ぺい容積表示);
        this.gbx事例.Controls.Add(this.chk事例用途地域表示);
        this.gbx事例.Controls.Add(this.chk取引時点表示);
        this.gbx事例.Controls.Add(this.chk取引価格表示);
        this.gbx事例.Location = new System.Drawing.Point(405, 22);
        this.gbx事例.Name = "gbx事例";
        this.gbx事例.Size = new System.Drawing.Size(272, 301);
        this.gbx事例.TabIndex = 1;
        this.gbx事例.TabStop = false;
        this.gbx事例.Text = "取引事例";
        // 
        // chk事例駅距離表示
        // 
        this.chk事例駅距離表示.AutoSize = true;
        this.chk事例駅距離表示.Location = new System.Drawing.Point(129, 78);
        this.chk事例駅距離表示.Name = "chk事例駅距離表示";
        this.chk事例駅距離表示.Size = new System.Drawing.Size(60, 16);
        this.chk事例駅距離表示.TabIndex = 24;
        this.chk事例駅距離表示.Text = "駅距離";
        this.chk事例駅距離表示.UseVisualStyleBackColor = true;
        // 
        // chk事例所在地表示
        // 
        this.chk事例所在地表示.AutoSize = true;
        this.chk事例所在地表示.Location = new System.Drawing.Point(30, 24);
        this.chk事例所在地表示.Name = "chk事例所在地表示";
        this.chk事例所在地表示.Size = new System.Drawing.Size(60, 16);
        this.chk事例所在地表示.TabIndex = 12;
        this.chk事例所在地表示.Text = "所在地";
        this.chk事例所在地表示.UseVisualStyleBackColor = true;
        // 
        // chk類型表示
        // 
        this.chk類型表示.AutoSize = true;
        this.chk類型表示.Location = new System.Drawing.Point(30, 213);
        this.chk類型表示.Name = "chk類型表示";
        this.chk類型表示.Size = new System.Drawing.Size(48, 16);
        this.chk類型表示.TabIndex = 19;
        this.chk類型表示.Text = "類型";
        this.chk類型表示.UseVisualStyleBackColor = true;
        // 
        // chk土地種別表示
        // 
        this.chk土地種別表示.AutoSize = true;
        this.chk土地種別表示.Location = new System.Drawing.Point(30, 186);
        this.chk土地種別表示.Name = "chk土地種別表示";
        this.chk土地種別表示.Size = new System.Drawing.Size(72, 16);
        this.chk土地種別表示.TabIndex = 18;
        this.chk土地種別表示.Text = "土地種別";
        this.chk土地種別表示.UseVisualStyleBackColor = true;
        // 
        // chk事情補正表示
        // 
        this.chk事情補正表示.AutoSize = true;
        this.chk事情補正表示.Location = new System.Drawing.Point(30, 159);
        this.chk事情補正表示.Name = "chk事情補正表示";
        this.chk事情補正表示.Size = new System.Drawing.Size(72, 16);
        this.chk事情補正表示.TabIndex = 17;
        this.chk事情補正表示.Text = "事情補正";
        this.chk事情補正表示.UseVisualStyleBackColor = true;
        // 
        // chk路線価表示
        // 
        this.chk路線価表示.AutoSize = true;
        this.chk路線価表示.Location = new System.Drawing.Point(30, 105);
        this.chk路線価表示.Name = "chk路線価表示";
        this.chk路線価表示.Size = new System.Drawing.Size(60, 16);
        this.chk路線価表示.TabIndex = 15;
        this.chk路線価表示.Text = "路線価";
        this.chk路線価表示.UseVisualStyleBackColor = true;
        // 
        // chk推定価格表示
        // 
        this.chk推定価格表示.AutoSize = true;
        this.chk推定価格表示.Location = new System.Drawing.Point(30, 78);
        this.chk推定価格表示.Name = "chk推定価格表示";
        this.chk推定価格表示.Size = new System.Drawing.Size(72, 16);
        this.chk推定価格表示.TabIndex = 14;
        this.chk推定価格表示.Text = "推定価格";
        this.chk推定価格表示.UseVisualStyleBackColor = true;
        // 
        // chk事例地積表示
        // 
        this.chk事例地積表示.AutoSize = true;
        this.chk事例地積表示.Location = new System.Drawing.Point(129, 51);
        this.chk事例地積表示.Name = "chk事例地積表示";
        this.chk事例地積表示.Size = new System.Drawing.Size(48, 16);
        this.chk事例地積表示.TabIndex = 23;
        this.chk事例地積表示.Text = "地積";
        this.chk事例地積表示.UseVisualStyleBackColor = true;
        // 
        // chk事例幅員表示
        // 
        this.chk事例幅員表示.AutoSize = true;
        this.chk事例幅員表示.Location = new System.Drawing.Point(129, 24);
        this.chk事例幅員表示.Name = "chk事例幅員表示";
        this.chk事例幅員表示.Size = new System.Drawing.Size(138, 16);
        this.chk事例幅員表示.TabIndex = 22;
        this.chk事例幅員表示.Text = "前面道路（方位・幅員）";
        this.chk事例幅員表示.UseVisualStyleBackColor = true;
        // 
        // chk事例建ぺい容積表示
        // 
        this.chk事例建ぺい容積表示.AutoSize = true;
        this.chk事例建ぺい容積表示.Location = new System.Drawing.Point(30, 267);
        this.chk事例建ぺい容積表示.Name = "chk事例建ぺい容積表示";
        this.chk事例建ぺい容積表示.Size = new System.Drawing.Size(102, 16);
        this.chk事例建ぺい容積表示.TabIndex = 21;
        this.chk事例建ぺい容積表示.Text = "建蔽率・容積率";
        this.chk事例建ぺい容積表示.UseVisualStyleBackColor = true;
        // 
        // chk事例用途地域表示
        // 
        this.chk事例用途地域表示.AutoSize = true;
        this.chk事例用途地域表示.Location = new System.Drawing.Point(30, 240);
        this.chk事例用途地域表示.Name = "chk事例用途地域表示";
        this.chk事例用途地域表示.Size = new System.Drawing.Size(72, 16);
        this.chk事例用途地域表示.TabIndex = 20;
        this.chk事例用途地域表示.Text = "用途地域";
        this.chk事例用途地域表示.UseVisualStyleBackColor = true;
        // 
        // chk取引時点表示
        // 
        this.chk取引時点表示.AutoSize = true;
        this.chk取引時点表示.Location = new System.Drawing.Point(30, 132);
        this.chk取引時点表示.Name = "chk取引時点表示";
        this.chk取引時点表示.Size = new System.Drawing.Size(72, 16);
        this.chk取引時点表示.TabIndex = 16;
        this.chk取引時点表示.Text = "取引時点";
        this.chk取引時点表示.UseVisualStyleBackColor = true;
        // 
        // chk取引価格表示
        // 
        this.chk取引価格表示.AutoSize = true;
        this.chk取引価格表示.Location = new System.Drawing.Point(30, 51);
        this.chk取引価格表示.Name = "chk取引価格表示";
        this.chk取引価格表示.Size = new System.Drawing.Size(72, 16);
        this.chk取引価格表示.TabIndex = 13;
        this.chk取引価格表示.Text = "取引価格";
        this.chk取引価格表示.UseVisualStyleBackColor = true;
        // 
        // btnClose
        // 
        this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        this.btnClose.Location = new System.Drawing.Point(296, 194);
        this.btnClose.Name = "btnClose";
        this.btnClose.Size = new System.Drawing.Size(70, 29);
        this.btnClose.TabIndex = 19;
        this.btnClose.TabStop = false;
        this.btnClose.Text = "閉じる";
        this.btnClose.UseVisualStyleBackColor = true;
        this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
        // 
        // btn決定
        // 
        this.btn決定.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        this.btn決定.Location = new System.Drawing.Point(198, 194);
        this.btn決定.Name = "btn決定";
        this.btn決定.Size = new System.Drawing.Size(70, 29);
        this.btn決定.TabIndex = 18;
        this.btn決定.TabStop = false;
        this.btn決定.Text = "決定";
        this.btn決定.UseVisualStyleBackColor = true;
        this.btn決定.Click += new System.EventHandler(this.btn決定_Click);
        // 
        // btnOFF
        // 
        this.btnOFF.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        this.btnOFF.Location = new System.Drawing.Point(88, 194);
        this.btnOFF.Name = "btnOFF";
        this.btnOFF.Size = new System.Drawing.Size(70, 29);
        this.btnOFF.TabIndex = 21;
        this.btnOFF.TabStop = false;
        this.btnOFF.Text = "全解除";
        this.btnOFF.UseVisualStyleBackColor = true;
        this.btnOFF.Click += new System.EventHandler(this.btnOFF_Click);
        // 
        // btnON
        // 
        this.btnON.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        this.btnON.Location = new System.Drawing.Point(12, 194);
        this.btnON.Name = "btnON";
        this.btnON.Size = new System.Drawing.Size(70, 29);
        this.btnON.TabIndex = 20;
        this.btnON.TabStop = false;
        this.btnON.Text = "全選択";
        this.btnON.UseVisualStyleBackColor = true;
        this.btnON.Click += new System.EventHandler(this.btnON_Click);
        // 
        // chk評価額表示
        // 
        this.chk評価額表示.AutoSize = true;
        this.chk評価額表示.Location = new System.Drawing.Point(24, 51);
        this.chk評価額表示.Name = "chk評価額表示";
        this.chk評価額表示.Size = new System.Drawing.Size(48, 16);
        this.chk評価額表示.TabIndex = 2;
        this.chk評価額表示.Text = "価格";
        this.chk評価額表示.UseVisualStyleBackColor = true;
        // 
        // chk変動率表示
        // 
        this.chk変動率表示.AutoSize = true;
        this.chk変動率表示.Location = new System.Drawing.Point(24, 78);
        this.chk変動率表示.Name = "chk変動率表示";
        this.chk変動率表示.Size = new System.Drawing.Size(72, 16);
        this.chk変動率表示.TabIndex = 3;
        this.chk変動率表示.Text = "対前年比";
        this.chk変動率表示.UseVisualStyleBackColor = true;
        // 
        // chk用途地域表示
        // 
        this.chk用途地域表示.AutoSize = true;
        this.chk用途地域表示.Location = new System.Drawing.Point(24, 105);
        this.chk用途地域表示.Name = "chk用途地域表示";
        this.chk用途地域表示.Size = new System.Drawing.Size(72, 16);
        this.chk用途地域表示.TabIndex = 4;
        this.chk用途地域表示.Text = "用途地域";
        this.chk用途地域表示.UseVisualStyleBackColor = true;
        // 
        // chk建ぺい容積表示
        // 
        this.chk建ぺい容積表示.AutoSize = true;
        this.chk建ぺい容積表示.Location = new System.Drawing.Point(24, 132);
        this.chk建ぺい容積表示.Name = "chk建ぺい容積表示";
        this.chk建ぺい容積表示.Size = new System.Drawing.Size(102, 16);
        this.chk建ぺい容積表示.TabIndex = 5;
        this.chk建ぺい容積表示.Text = "建蔽率・容積率";
        this.chk建ぺい容積表示.UseVisualStyleBackColor = true;
        // 
        // chk幅員表示
        // 
        this.chk幅員表示.AutoSize = true;
        this.chk幅員表示.Location = new System.Drawing.Point(177, 24);
        this.chk幅員表示.Name = "chk幅員表示";
        this.chk幅員表示.Size = new System.Drawing.Size(138, 16);
        this.chk幅員表示.TabIndex = 6;
        this.chk幅員表示.Text = "前面道路（方位・幅員）";
        this.chk幅員表示.UseVisualStyleBackColor = true;
        // 
        // chk地積表示
        // 
        this.chk地積表示.AutoSize = true;
        this.chk地積表示.Location = new System.Drawing.Point(177, 51);
        this.chk地積表示.Name = "chk地積表示";
        this.chk地積表示.Size = new System.Drawing.Size(48, 16);
        this.chk地積表示.TabIndex = 7;
        this.chk地積表示.Text = "地積";
        this.chk地積表示.UseVisualStyleBackColor = true;
        // 
        // chk所在地表示
        // 
        this.chk所在地表示.AutoSize = true;
        this.chk所在地表示.Location = new System.Drawing.Point(24, 24);
        this.chk所在地表示.Name = "chk所在地表示";
        this.chk所在地表示.Size = new System.Drawing.Size(72, 16);
        this.chk所在地表示.TabIndex = 1;
        this.chk所在地表示.Text = "所在地番";
        this.chk所在地表示.UseVisualStyleBackColor = true;
        // 
        // chk駅距離表示
        // 
        this.chk駅距離表示.AutoSize = true;
        this.chk駅距離表示.Location = new System.Drawing.Point(177, 105);
        this.chk駅距離表示.Name = "chk駅距離表示";
        this.chk駅距離表示.Size = new System.Drawing.Size(60, 16);
        this.chk駅距離表示.TabIndex = 9;
        this.chk駅距離表示.Text = "駅距離";
        this.chk駅距離表示.UseVisualStyleBackColor = true;
        // 
        // chkその他表示
        // 
        this.chkその他表示.AutoSize = true;
        this.chkその他表示.Location = new System.Drawing.Point(177, 132);
        this.chkその他表示.Name = "chkその他表示";
        this.chkその他表示.Size = new System.Drawing.Size(41, 16);
        this.chkその他表示.TabIndex = 10;
        this.chkその他表示.Text = "メモ";
        this.chkその他表示.UseVisualStyleBackColor = true;
        // 
        // chk標準規模表示
        // 
        this.chk標準規模表示.AutoSize = true;
        this.chk標準規模表示.Location = new System.Drawing.Point(177, 78);
        this.chk標準規模表示.Name = "chk標準規模表示";
        this.chk標準規模表示.Size = new System.Drawing.Size(128, 16);
        this.chk標準規模表示.TabIndex = 8;
        this.chk標準規模表示.Text = "標準的な土地の規模";
        this.chk標準規模表示.UseVisualStyleBackColor = true;
        // 
        // gbx標準地
        // 
        this.gbx標準地.Controls.Add(this.chk標準規模表示);
        this.gbx標準地.Controls.Add(this.chkその他表示);
        this.gbx標準地.Controls.Add(this.chk駅距離表示);
        this.gbx標準地.Controls.Add(this.chk所在地表示);
        this.gbx標準地.Controls.Add(this.chk地積表示);
        this.gbx標準地.Controls.Add(this.chk幅員表示);
        this.gbx標準地.Controls.Add(this.chk建ぺい容積表示);
        this.gbx標準地.Controls.Add(this.chk用途地域表示);
        this.gbx標準地.Controls.Add(this.chk変動率表示);
        this.gbx標準地.Controls.Add(this.chk評価額表示);
        this.gbx標準地.Location = new System.Drawing.Point(12, 22);
        this.gbx標準地.Name = "gbx標準地";
        this.gbx標準地.Size = new System.Drawing.Size(346, 165);
        this.gbx標準地.TabIndex = 0;
        this.gbx標準地.TabStop = false;
        this.gbx標準地.Text = "標準地・基準地";
        // 
        // frm出力項目設定
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(382, 235);
        this.Controls.Add(this.btnOFF);
        this.Controls.Add(this.btnON);
        this.Controls.Add(this.btn決定);
        this.Controls.Add(this.btnClose);
        this.Controls.Add(this.gbx事例);
        this.Controls.Add(this.gbx標準地);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "frm出力項目設定";
        this.Text = "電子地図ソフト用データ出力項目の設定";
        this.Load += new System.EventHandler(this.frm出力項目設定_Load);
        this.gbx事例.ResumeLayout(false);
        this.gbx事例.PerformLayout();
        this.gbx標準地.ResumeLayout(false);
        this.gbx標準地.PerformLayout();
        this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.GroupBox gbx事例;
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
    private System.Windows.Forms.Button btnClose;
    private System.Windows.Forms.Button btn決定;
    private System.Windows.Forms.ColorDialog clrDlg;
    private System.Windows.Forms.Button btnOFF;
    private System.Windows.Forms.Button btnON;
    private System.Windows.Forms.CheckBox chk事例駅距離表示;
    private System.Windows.Forms.CheckBox chk事例所在地表示;
    private System.Windows.Forms.CheckBox chk評価額表示;
    private System.Windows.Forms.CheckBox chk変動率表示;
    private System.Windows.Forms.CheckBox chk用途地域表示;
    private System.Windows.Forms.CheckBox chk建ぺい容積表示;
    private System.Windows.Forms.CheckBox chk幅員表示;
    private System.Windows.Forms.CheckBox chk地積表示;
    private System.Windows.Forms.CheckBox chk所在地表示;
    private System.Windows.Forms.CheckBox chk駅距離表示;
    private System.Windows.Forms.CheckBox chkその他表示;
    private System.Windows.Forms.CheckBox chk標準規模表示;
    private System.Windows.Forms.GroupBox gbx標準地;
}
