partial class frm公示参照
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
            this.btn閉じる = new System.Windows.Forms.Button();
            this.btn実行 = new System.Windows.Forms.Button();
            this.gbx種類 = new System.Windows.Forms.GroupBox();
            this.opt事例 = new System.Windows.Forms.RadioButton();
            this.opt標準地 = new System.Windows.Forms.RadioButton();
            this.lbl位置調整説明 = new System.Windows.Forms.Label();
            this.gbx種類.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn閉じる
            // 
            this.btn閉じる.Location = new System.Drawing.Point(312, 23);
            this.btn閉じる.Name = "btn閉じる";
            this.btn閉じる.Size = new System.Drawing.Size(74, 19);
            this.btn閉じる.TabIndex = 12;
            this.btn閉じる.TabStop = false;
            this.btn閉じる.Text = "閉じる";
            this.btn閉じる.UseVisualStyleBackColor = true;
            this.btn閉じる.Click += new System.EventHandler(this.btn閉じる_Click);
            // 
            // btn実行
            // 
            this.btn実行.Location = new System.Drawing.Point(216, 23);
            this.btn実行.Name = "btn実行";
            this.btn実行.Size = new System.Drawing.Size(74, 19);
            this.btn実行.TabIndex = 11;
            this.btn実行.TabStop = false;
            this.btn実行.Text = "実行";
            this.btn実行.UseVisualStyleBackColor = true;
            this.btn実行.Click += new System.EventHandler(this.btn実行_Click);
            // 
            // gbx種類
            // 
            this.gbx種類.Controls.Add(this.opt事例);
            this.gbx種類.Controls.Add(this.opt標準地);
            this.gbx種類.Location = new System.Drawing.Point(21, 8);
            this.gbx種類.Name = "gbx種類";
            this.gbx種類.Size = new System.Drawing.Size(180, 47);
            this.gbx種類.TabIndex = 13;
            this.gbx種類.TabStop = false;
            this.gbx種類.Text = "データの種類";
            // 
            // opt事例
            // 
            this.opt事例.AutoSize = true;
            this.opt事例.Checked = true;
            this.opt事例.Location = new System.Drawing.Point(6, 18);
            this.opt事例.Name = "opt事例";
            this.opt事例.Size = new System.Drawing.Size(95, 16);
            this.opt事例.TabIndex = 1;
            this.opt事例.TabStop = true;
            this.opt事例.Text = "取引事例宅地";
            this.opt事例.UseVisualStyleBackColor = true;
            // 
            // opt標準地
            // 
            this.opt標準地.AutoSize = true;
            this.opt標準地.Location = new System.Drawing.Point(107, 18);
            this.opt標準地.Name = "opt標準地";
            this.opt標準地.Size = new System.Drawing.Size(59, 16);
            this.opt標準地.TabIndex = 0;
            this.opt標準地.Text = "標準地";
            this.opt標準地.UseVisualStyleBackColor = true;
            // 
            // lbl位置調整説明
            // 
            this.lbl位置調整説明.AutoSize = true;
            this.lbl位置調整説明.Font = new System.Drawing.Font("ＭＳ ゴシック", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl位置調整説明.ForeColor = System.Drawing.Color.Blue;
            this.lbl位置調整説明.Location = new System.Drawing.Point(35, 64);
            this.lbl位置調整説明.Name = "lbl位置調整説明";
            this.lbl位置調整説明.Size = new System.Drawing.Size(315, 14);
            this.lbl位置調整説明.TabIndex = 14;
            this.lbl位置調整説明.Text = "座標が登録されたデータのみ取り込みできます。";
            // 
            // frm公示参照
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(402, 96);
            this.Controls.Add(this.lbl位置調整説明);
            this.Controls.Add(this.gbx種類);
            this.Controls.Add(this.btn閉じる);
            this.Controls.Add(this.btn実行);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm公示参照";
            this.Text = "オプスソフトからのデータの取り込み";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm公示参照_FormClosed);
            this.Load += new System.EventHandler(this.frm公示参照_Load);
            this.gbx種類.ResumeLayout(false);
            this.gbx種類.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

    }
    #endregion
    private System.Windows.Forms.Button btn閉じる;
    private System.Windows.Forms.Button btn実行;
    private System.Windows.Forms.GroupBox gbx種類;
    private System.Windows.Forms.RadioButton opt事例;
    private System.Windows.Forms.RadioButton opt標準地;
    private System.Windows.Forms.Label lbl位置調整説明;
}
