/*
 * A dialog of check boxes, grouped in four edit-tracking panels, that sets which items appear in
 * popups. The check boxes are public, so code outside the form can read and set them. The parent
 * form passed to the constructor is used on Load to center the dialog. Saving goes through
 * modプロット図制御_ポップアップ設定保存, which runs from both the 決定 button and FormClosing; a failed save keeps
 * the dialog open.
 */
using System;
using System.Windows.Forms;

public class frmポップアップ表示設定 : frmBaseForm
{
    /// <summary>
    /// Kept only so the Load handler can center this dialog over it.
    /// </summary>
    private Form frmParent;
    private System.ComponentModel.IContainer components;
    public CheckBox chk取引時点表示;
    public CheckBox chk類型表示;
    public CheckBox chk幅員表示;
    public CheckBox chk地積表示;
    public CheckBox chk採用有無表示;
    public CheckBox chk土地種別表示;
    public CheckBox chk路線価表示;
    public CheckBox chk推定価格表示;
    public CheckBox chk取引価格表示;
    public uclEditCheckPanel PnlSetting;
    public uclEditCheckPanel pnl賃貸設定;
    public CheckBox chk実質賃料表示;
    public CheckBox chk支払賃料表示;
    public CheckBox chk賃貸時点表示;
    public CheckBox chk契約面積表示;
    public uclEditCheckPanel pnl標準地設定;
    private Label label1;
    public CheckBox chk標準地番号表示;
    public CheckBox chk標準地地積表示;
    public CheckBox chk標準地変動率表示;
    public CheckBox chk標準地評価額表示;
    public CheckBox chk標準地所在地表示;
    public CheckBox chk標準地幅員表示;
    public CheckBox chk標準地用途地域表示;
    public CheckBox chk標準地建ぺい容積表示;
    public CheckBox chk標準地駅距離表示;
    public uclEditCheckPanel pnl事例宅地設定;
    private Label label2;
    public CheckBox chk事例採用標準地番号表示;
    public CheckBox chk事例駅距離表示;
    public CheckBox chk事例建ぺい容積表示;
    public CheckBox chk事例用途地域表示;
    public CheckBox chk事例所在地表示;
    public CheckBox chk事例地番表示;
    public CheckBox chk事例取引当事者表示;
    public CheckBox chk事例事情補正表示;
    public CheckBox chk事例固定路線価表示;
    public CheckBox chk事例取引価格表示;
    public CheckBox chk事例推定価格表示;
    public CheckBox chk事例路線価表示;
    public CheckBox chk事例土地種別表示;
    public CheckBox chk事例採用有無表示;
    public CheckBox chk事例地積表示;
    public CheckBox chk事例幅員表示;
    public CheckBox chk事例類型表示;
    public CheckBox chk事例取引時点表示;
    public CheckBox chk整理番号表示;
    public CheckBox chk標準地その他表示;
    public CheckBox chk標準地固定路線価表示;
    public CheckBox chk標準地路線価表示;
    public Button btn決定;

    public frmポップアップ表示設定(Form frm)
    {
        frmParent = frm;

        InitializeComponent();

        this.btnClose.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
        this.btnClose.Location = new System.Drawing.Point(521, 7);

        if (clsGlobalMod.AppKind == "KZ")
        {
            // For "KZ" the form and first panel grow by 25, then tmp is reused as the row pitch.
            // At designer positions that pitch is 46 - 15 = 31, so 採用有無 moves to 108 + 31 = 139,
            // inside the new panel height of 160.
            System.Int32 tmp = 25;
            this.Height += tmp;
            this.PnlSetting.Height += tmp;
            // 各ボタン位置をコントロール間隔を維持して調整
            tmp = this.chk推定価格表示.Top - this.chk取引価格表示.Top;
            // Must run before 土地種別 moves up to the 取引価格 row, because it reads 土地種別's old Top.
            this.chk採用有無表示.Top = this.chk土地種別表示.Top + tmp;
            this.chk採用有無表示.Left = this.chk取引価格表示.Left;
            this.chk土地種別表示.Left = this.chk類型表示.Left;
            this.chk土地種別表示.Top = this.chk取引価格表示.Top;
            this.chk類型表示.Top += tmp;
            this.chk幅員表示.Top += tmp;
            this.chk地積表示.Top += tmp;
            this.chk取引時点表示.Top += tmp;
            this.chk推定価格表示.Text = "修正後価格";
            this.chk路線価表示.Text = "路線価(相)";
        }
    }
    private void frmポップアップ表示設定_Load(System.Object sender, System.EventArgs e)
    {
        // パネルセンタリング
        clsCmnFunc.SetFormCenter(this, frmParent);
    }

    private void btn決定_Click(System.Object sender, System.EventArgs e)
    {
        if (modプロット図制御.modプロット図制御_ポップアップ設定保存())
        {
            this.Close();
        }
    }

    private void frmポップアップ表示設定_FormClosing(object sender, FormClosingEventArgs e)
    {
        // Prompts only if a panel reports edits. Answering No closes the dialog without saving.
        if (PnlSetting.IsEdit || pnl賃貸設定.IsEdit || pnl事例宅地設定.IsEdit || pnl標準地設定.IsEdit)
        {
            var ret = MessageBox.Show("ポップアップ項目の設定が変更されています。\n" + "更新して画面を閉じますか？", "確認メッセージ", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (ret == DialogResult.Cancel)
            {
                // フォームを維持する
                e.Cancel = true;
            }
            else if (ret == DialogResult.Yes)
            {
                // 保存処理を実行し、保存に失敗した場合はフォームを維持する
                if (!modプロット図制御.modプロット図制御_ポップアップ設定保存())
                {
                    // Keeps the dialog open so the edits are not lost.
                    e.Cancel = true;
                }
            }
        }
    }

    /// <summary>
    /// 地番 is usable only while 所在地 is checked. Unchecking 所在地 also clears 地番, so it is never left
    /// checked while disabled.
    /// </summary>
    private void chk事例所在地表示_CheckedChanged(object sender, EventArgs e)
    {
        if (this.chk事例所在地表示.Checked)
        {
            this.chk事例地番表示.Enabled = true;
        }
        else
        {
            this.chk事例地番表示.Checked = false;
            this.chk事例地番表示.Enabled = false;
        }
    }
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// PnlSetting and pnl賃貸設定 share the same location, and pnl賃貸設定 starts hidden. chk取引時点表示 is
    /// hidden at the same point as chk路線価表示. chk事例地番表示 starts disabled until its 所在地 box is
    /// checked.
    /// </summary>
    private void InitializeComponent()
    {
            this.btn決定 = new System.Windows.Forms.Button();
            this.PnlSetting = new uclEditCheckPanel();
            this.chk取引時点表示 = new System.Windows.Forms.CheckBox();
            this.chk類型表示 = new System.Windows.Forms.CheckBox();
            this.chk幅員表示 = new System.Windows.Forms.CheckBox();
            this.chk地積表示 = new System.Windows.Forms.CheckBox();
            this.chk採用有無表示 = new System.Windows.Forms.CheckBox();
            this.chk土地種別表示 = new System.Windows.Forms.CheckBox();
            this.chk路線価表示 = new System.Windows.Forms.CheckBox();
            this.chk推定価格表示 = new System.Windows.Forms.CheckBox();
            this.chk取引価格表示 = new System.Windows.Forms.CheckBox();
            this.pnl賃貸設定 = new uclEditCheckPanel();
            this.chk契約面積表示 = new System.Windows.Forms.CheckBox();
            this.chk賃貸時点表示 = new System.Windows.Forms.CheckBox();
            this.chk支払賃料表示 = new System.Windows.Forms.CheckBox();
            this.chk実質賃料表示 = new System.Windows.Forms.CheckBox();
            this.pnl事例宅地設定 = new uclEditCheckPanel();
            this.chk整理番号表示 = new System.Windows.Forms.CheckBox();
            this.chk事例取引時点表示 = new System.Windows.Forms.CheckBox();
            this.chk事例類型表示 = new System.Windows.Forms.CheckBox();
            this.chk事例幅員表示 = new System.Windows.Forms.CheckBox();
            this.chk事例地積表示 = new System.Windows.Forms.CheckBox();
            this.chk事例採用有無表示 = new System.Windows.Forms.CheckBox();
            this.chk事例土地種別表示 = new System.Windows.Forms.CheckBox();
            this.chk事例路線価表示 = new System.Windows.Forms.CheckBox();
            this.chk事例推定価格表示 = new System.Windows.Forms.CheckBox();
            this.chk事例取引価格表示 = new System.Windows.Forms.CheckBox();
            this.chk事例固定路線価表示 = new System.Windows.Forms.CheckBox();
            this.chk事例事情補正表示 = new System.Windows.Forms.CheckBox();
            this.chk事例取引当事者表示 = new System.Windows.Forms.CheckBox();
            this.chk事例地番表示 = new System.Windows.Forms.CheckBox();
            this.chk事例所在地表示 = new System.Windows.Forms.CheckBox();
            this.chk事例用途地域表示 = new System.Windows.Forms.CheckBox();
            this.chk事例建ぺい容積表示 = new System.Windows.Forms.CheckBox();
            this.chk事例駅距離表示 = new System.Windows.Forms.CheckBox();
            this.chk事例採用標準地番号表示 = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pnl標準地設定 = new uclEditCheckPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.chk標準地番号表示 = new System.Windows.Forms.CheckBox();
            this.chk標準地地積表示 = new System.Windows.Forms.CheckBox();
            this.chk標準地変動率表示 = new System.Windows.Forms.CheckBox();
            this.chk標準地評価額表示 = new System.Windows.Forms.CheckBox();
            this.chk標準地所在地表示 = new System.Windows.Forms.CheckBox();
            this.chk標準地幅員表示 = new System.Windows.Forms.CheckBox();
            this.chk標準地用途地域表示 = new System.Windows.Forms.CheckBox();
            this.chk標準地建ぺい容積表示 = new System.Windows.Forms.CheckBox();
            this.chk標準地駅距離表示 = new System.Windows.Forms.CheckBox();
            this.chk標準地路線価表示 = new System.Windows.Forms.CheckBox();
            this.chk標準地固定路線価表示 = new System.Windows.Forms.CheckBox();
            this.chk標準地その他表示 = new System.Windows.Forms.CheckBox();
            this.pnlHeader.SuspendLayout();
            this.pnlDetail.SuspendLayout();
            this.PnlSetting.SuspendLayout();
            this.pnl賃貸設定.SuspendLayout();
            this.pnl事例宅地設定.SuspendLayout();
            this.pnl標準地設定.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnFAQ
            // 
            this.btnFAQ.Location = new System.Drawing.Point(28, 18);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnClose.Location = new System.Drawing.Point(521, 7);
            this.btnClose.UseVisualStyleBackColor = false;
            // 
            // pnlFooter
            // 
            this.pnlFooter.Location = new System.Drawing.Point(0, 359);
            this.pnlFooter.Size = new System.Drawing.Size(603, 10);
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackColor = System.Drawing.Color.Navy;
            this.pnlHeader.Controls.Add(this.btn決定);
            this.pnlHeader.Size = new System.Drawing.Size(603, 57);
            this.pnlHeader.Controls.SetChildIndex(this.btnClose, 0);
            this.pnlHeader.Controls.SetChildIndex(this.btnFAQ, 0);
            this.pnlHeader.Controls.SetChildIndex(this.btn決定, 0);
            // 
            // pnlDetail
            // 
            this.pnlDetail.BackColor = System.Drawing.Color.Silver;
            this.pnlDetail.Controls.Add(this.PnlSetting);
            this.pnlDetail.Controls.Add(this.pnl賃貸設定);
            this.pnlDetail.Controls.Add(this.pnl事例宅地設定);
            this.pnlDetail.Controls.Add(this.pnl標準地設定);
            this.pnlDetail.DetailHeight = 302;
            this.pnlDetail.IsEditCheck = true;
            this.pnlDetail.Location = new System.Drawing.Point(0, 57);
            this.pnlDetail.Size = new System.Drawing.Size(603, 302);
            // 
            // btn決定
            // 
            this.btn決定.Anchor = (System.Windows.Forms.AnchorStyles) (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.btn決定.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btn決定.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (128)));
            this.btn決定.ForeColor = System.Drawing.Color.Navy;
            this.btn決定.Location = new System.Drawing.Point(445, 14);
            this.btn決定.Name = "btn決定";
            this.btn決定.Size = new System.Drawing.Size(67, 30);
            this.btn決定.TabIndex = 15;
            this.btn決定.TabStop = false;
            this.btn決定.Text = "決定";
            this.btn決定.UseVisualStyleBackColor = false;
            this.btn決定.Click += new System.EventHandler(this.btn決定_Click);
            // 
            // PnlSetting
            // 
            this.PnlSetting.Controls.Add(this.chk取引価格表示);
            this.PnlSetting.Controls.Add(this.chk推定価格表示);
            this.PnlSetting.Controls.Add(this.chk路線価表示);
            this.PnlSetting.Controls.Add(this.chk土地種別表示);
            this.PnlSetting.Controls.Add(this.chk採用有無表示);
            this.PnlSetting.Controls.Add(this.chk地積表示);
            this.PnlSetting.Controls.Add(this.chk幅員表示);
            this.PnlSetting.Controls.Add(this.chk類型表示);
            this.PnlSetting.Controls.Add(this.chk取引時点表示);
            this.PnlSetting.IsEditCheck = true;
            this.PnlSetting.Location = new System.Drawing.Point(28, 2);
            this.PnlSetting.Name = "PnlSetting";
            this.PnlSetting.Size = new System.Drawing.Size(233, 135);
            this.PnlSetting.TabIndex = 1;
            // 
            // chk取引時点表示
            // 
            this.chk取引時点表示.AutoSize = true;
            this.chk取引時点表示.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (128)));
            this.chk取引時点表示.Location = new System.Drawing.Point(16, 77);
            this.chk取引時点表示.Name = "chk取引時点表示";
            this.chk取引時点表示.Size = new System.Drawing.Size(78, 17);
            this.chk取引時点表示.TabIndex = 2;
            this.chk取引時点表示.Text = "取引時点";
            this.chk取引時点表示.UseVisualStyleBackColor = true;
            this.chk取引時点表示.Visible = false;
            // 
            // chk類型表示
            // 
            this.chk類型表示.AutoSize = true;
            this.chk類型表示.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (128)));
            this.chk類型表示.Location = new System.Drawing.Point(115, 15);
            this.chk類型表示.Name = "chk類型表示";
            this.chk類型表示.Size = new System.Drawing.Size(52, 17);
            this.chk類型表示.TabIndex = 4;
            this.chk類型表示.Text = "類型";
            this.chk類型表示.UseVisualStyleBackColor = true;
            // 
            // chk幅員表示
            // 
            this.chk幅員表示.AutoSize = true;
            this.chk幅員表示.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (128)));
            this.chk幅員表示.Location = new System.Drawing.Point(115, 46);
            this.chk幅員表示.Name = "chk幅員表示";
            this.chk幅員表示.Size = new System.Drawing.Size(52, 17);
            this.chk幅員表示.TabIndex = 5;
            this.chk幅員表示.Text = "幅員";
            this.chk幅員表示.UseVisualStyleBackColor = true;
            // 
            // chk地積表示
            // 
            this.chk地積表示.AutoSize = true;
            this.chk地積表示.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (128)));
            this.chk地積表示.Location = new System.Drawing.Point(115, 77);
            this.chk地積表示.Name = "chk地積表示";
            this.chk地積表示.Size = new System.Drawing.Size(52, 17);
            this.chk地積表示.TabIndex = 6;
            this.chk地積表示.Text = "地積";
            this.chk地積表示.UseVisualStyleBackColor = true;
            // 
            // chk採用有無表示
            // 
            this.chk採用有無表示.AutoSize = true;
            this.chk採用有無表示.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (128)));
            this.chk採用有無表示.Location = new System.Drawing.Point(115, 108);
            this.chk採用有無表示.Name = "chk採用有無表示";
            this.chk採用有無表示.Size = new System.Drawing.Size(78, 17);
            this.chk採用有無表示.TabIndex = 7;
            this.chk採用有無表示.Text = "採用有無";
            this.chk採用有無表示.UseVisualStyleBackColor = true;
            // 
            // chk土地種別表示
            // 
            this.chk土地種別表示.AutoSize = true;
            this.chk土地種別表示.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (128)));
            this.chk土地種別表示.Location = new System.Drawing.Point(16, 108);
            this.chk土地種別表示.Name = "chk土地種別表示";
            this.chk土地種別表示.Size = new System.Drawing.Size(78, 17);
            this.chk土地種別表示.TabIndex = 3;
            this.chk土地種別表示.Text = "土地種別";
            this.chk土地種別表示.UseVisualStyleBackColor = true;
            // 
            // chk路線価表示
            // 
            this.chk路線価表示.AutoSize = true;
            this.chk路線価表示.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (128)));
            this.chk路線価表示.Location = new System.Drawing.Point(16, 77);
            this.chk路線価表示.Name = "chk路線価表示";
            this.chk路線価表示.Size = new System.Drawing.Size(86, 17);
            this.chk路線価表示.TabIndex = 2;
            this.chk路線価表示.Text = "路線価(相)";
            this.chk路線価表示.UseVisualStyleBackColor = true;
            // 
            // chk推定価格表示
            // 
            this.chk推定価格表示.AutoSize = true;
            this.chk推定価格表示.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (128)));
            this.chk推定価格表示.Location = new System.Drawing.Point(16, 46);
            this.chk推定価格表示.Name = "chk推定価格表示";
            this.chk推定価格表示.Size = new System.Drawing.Size(78, 17);
            this.chk推定価格表示.TabIndex = 1;
            this.chk推定価格表示.Text = "推定価格";
            this.chk推定価格表示.UseVisualStyleBackColor = true;
            // 
            // chk取引価格表示
            // 
            this.chk取引価格表示.AutoSize = true;
            this.chk取引価格表示.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (128)));
            this.chk取引価格表示.Location = new System.Drawing.Point(16, 15);
            this.chk取引価格表示.Name = "chk取引価格表示";
            this.chk取引価格表示.Size = new System.Drawing.Size(78, 17);
            this.chk取引価格表示.TabIndex = 0;
            this.chk取引価格表示.Text = "取引価格";
            this.chk取引価格表示.UseVisualStyleBackColor = true;
            // 
            // pnl賃貸設定
            // 
            this.pnl賃貸設定.Controls.Add(this.chk実質賃料表示);
            this.pnl賃貸設定.Controls.Add(this.chk支払賃料表示);
            this.pnl賃貸設定.Controls.Add(this.chk賃貸時点表示);
            this.pnl賃貸設定.Controls.Add(this.chk契約面積表示);
            this.pnl賃貸設定.IsEditCheck = true;
            this.pnl賃貸設定.Location = new System.Drawing.Point(28, 2);
            this.pnl賃貸設定.Name = "pnl賃貸設定";
            this.pnl賃貸設定.Size = new System.Drawing.Size(233, 135);
            this.pnl賃貸設定.TabIndex = 2;
            this.pnl賃貸設定.Visible = false;
            // 
            // chk契約面積表示
            // 
            this.chk契約面積表示.AutoSize = true;
            this.chk契約面積表示.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (128)));
            this.chk契約面積表示.Location = new System.Drawing.Point(77, 108);
            this.chk契約面積表示.Name = "chk契約面積表示";
            this.chk契約面積表示.Size = new System.Drawing.Size(78, 17);
            this.chk契約面積表示.TabIndex = 11;
            this.chk契約面積表示.Text = "契約面積";
            this.chk契約面積表示.UseVisualStyleBackColor = true;
            // 
            // chk賃貸時点表示
            // 
            this.chk賃貸時点表示.AutoSize = true;
            this.chk賃貸時点表示.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (128)));
            this.chk賃貸時点表示.Location = new System.Drawing.Point(77, 77);
            this.chk賃貸時点表示.Name = "chk賃貸時点表示";
            this.chk賃貸時点表示.Size = new System.Drawing.Size(78, 17);
            this.chk賃貸時点表示.TabIndex = 10;
            this.chk賃貸時点表示.Text = "賃貸時点";
            this.chk賃貸時点表示.UseVisualStyleBackColor = true;
            // 
            // chk支払賃料表示
            // 
            this.chk支払賃料表示.AutoSize = true;
            this.chk支払賃料表示.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (128)));
            this.chk支払賃料表示.Location = new System.Drawing.Point(77, 46);
            this.chk支払賃料表示.Name = "chk支払賃料表示";
            this.chk支払賃料表示.Size = new System.Drawing.Size(78, 17);
            this.chk支払賃料表示.TabIndex = 9;
            this.chk支払賃料表示.Text = "支払賃料";
            this.chk支払賃料表示.UseVisualStyleBackColor = true;
            // 
            // chk実質賃料表示
            // 
            this.chk実質賃料表示.AutoSize = true;
            this.chk実質賃料表示.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (128)));
            this.chk実質賃料表示.Location = new System.Drawing.Point(77, 15);
            this.chk実質賃料表示.Name = "chk実質賃料表示";
            this.chk実質賃料表示.Size = new System.Drawing.Size(78, 17);
            this.chk実質賃料表示.TabIndex = 8;
            this.chk実質賃料表示.Text = "実質賃料";
            this.chk実質賃料表示.UseVisualStyleBackColor = true;
            // 
            // pnl事例宅地設定
            // 
            this.pnl事例宅地設定.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl事例宅地設定.Controls.Add(this.label2);
            this.pnl事例宅地設定.Controls.Add(this.chk事例採用標準地番号表示);
            this.pnl事例宅地設定.Controls.Add(this.chk事例駅距離表示);
            this.pnl事例宅地設定.Controls.Add(this.chk事例建ぺい容積表示);
            this.pnl事例宅地設定.Controls.Add(this.chk事例用途地域表示);
            this.pnl事例宅地設定.Controls.Add(this.chk事例所在地表示);
            this.pnl事例宅地設定.Controls.Add(this.chk事例地番表示);
            this.pnl事例宅地設定.Controls.Add(this.chk事例取引当事者表示);
            this.pnl事例宅地設定.Controls.Add(this.chk事例事情補正表示);
            this.pnl事例宅地設定.Controls.Add(this.chk事例固定路線価表示);
            this.pnl事例宅地設定.Controls.Add(this.chk事例取引価格表示);
            this.pnl事例宅地設定.Controls.Add(this.chk事例推定価格表示);
            this.pnl事例宅地設定.Controls.Add(this.chk事例路線価表示);
            this.pnl事例宅地設定.Controls.Add(this.chk事例土地種別表示);
            this.pnl事例宅地設定.Controls.Add(this.chk事例採用有無表示);
            this.pnl事例宅地設定.Controls.Add(this.chk事例地積表示);
            this.pnl事例宅地設定.Controls.Add(this.chk事例幅員表示);
            this.pnl事例宅地設定.Controls.Add(this.chk事例類型表示);
            this.pnl事例宅地設定.Controls.Add(this.chk事例取引時点表示);
            this.pnl事例宅地設定.Controls.Add(this.chk整理番号表示);
            this.pnl事例宅地設定.IsEditCheck = true;
            this.pnl事例宅地設定.Location = new System.Drawing.Point(305, 17);
            this.pnl事例宅地設定.Name = "pnl事例宅地設定";
            this.pnl事例宅地設定.Size = new System.Drawing.Size(286, 285);
            this.pnl事例宅地設定.TabIndex = 1;
            // 
            // chk整理番号表示
            // 
            this.chk整理番号表示.AutoSize = true;
            this.chk整理番号表示.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (128)));
            this.chk整理番号表示.Location = new System.Drawing.Point(26, 27);
            this.chk整理番号表示.Name = "chk整理番号表示";
            this.chk整理番号表示.Size = new System.Drawing.Size(78, 17);
            this.chk整理番号表示.TabIndex = 0;
            this.chk整理番号表示.Text = "整理番号";
            this.chk整理番号表示.UseVisualStyleBackColor = true;
            // 
            // chk事例取引時点表示
            // 
            this.chk事例取引時点表示.AutoSize = true;
            this.chk事例取引時点表示.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (128)));
            this.chk事例取引時点表示.Location = new System.Drawing.Point(125, 27);
            this.chk事例取引時点表示.Name = "chk事例取引時点表示";
            this.chk事例取引時点表示.Size = new System.Drawing.Size(78, 17);
            this.chk事例取引時点表示.TabIndex = 9;
            this.chk事例取引時点表示.Text = "取引時点";
            this.chk事例取引時点表示.UseVisualStyleBackColor = true;
            // 
            // chk事例類型表示
            // 
            this.chk事例類型表示.AutoSize = true;
            this.chk事例類型表示.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (128)));
            this.chk事例類型表示.Location = new System.Drawing.Point(26, 259);
            this.chk事例類型表示.Name = "chk事例類型表示";
            this.chk事例類型表示.Size = new System.Drawing.Size(52, 17);
            this.chk事例類型表示.TabIndex = 8;
            this.chk事例類型表示.Text = "類型";
            this.chk事例類型表示.UseVisualStyleBackColor = true;
            // 
            // chk事例幅員表示
            // 
            this.chk事例幅員表示.AutoSize = true;
            this.chk事例幅員表示.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (128)));
            this.chk事例幅員表示.Location = new System.Drawing.Point(125, 114);
            this.chk事例幅員表示.Name = "chk事例幅員表示";
            this.chk事例幅員表示.Size = new System.Drawing.Size(151, 17);
            this.chk事例幅員表示.TabIndex = 12;
            this.chk事例幅員表示.Text = "前面道路（方位・幅員）";
            this.chk事例幅員表示.UseVisualStyleBackColor = true;
            // 
            // chk事例地積表示
            // 
            this.chk事例地積表示.AutoSize = true;
            this.chk事例地積表示.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (128)));
            this.chk事例地積表示.Location = new System.Drawing.Point(125, 172);
            this.chk事例地積表示.Name = "chk事例地積表示";
            this.chk事例地積表示.Size = new System.Drawing.Size(52, 17);
            this.chk事例地積表示.TabIndex = 14;
            this.chk事例地積表示.Text = "地積";
            this.chk事例地積表示.UseVisualStyleBackColor = true;
            // 
            // chk事例採用有無表示
            // 
            this.chk事例採用有無表示.AutoSize = true;
            this.chk事例採用有無表示.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (128)));
            this.chk事例採用有無表示.Location = new System.Drawing.Point(125, 259);
            this.chk事例採用有無表示.Name = "chk事例採用有無表示";
            this.chk事例採用有無表示.Size = new System.Drawing.Size(78, 17);
            this.chk事例採用有無表示.TabIndex = 17;
            this.chk事例採用有無表示.Text = "採用有無";
            this.chk事例採用有無表示.UseVisualStyleBackColor = true;
            // 
            // chk事例土地種別表示
            // 
            this.chk事例土地種別表示.AutoSize = true;
            this.chk事例土地種別表示.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (128)));
            this.chk事例土地種別表示.Location = new System.Drawing.Point(26, 230);
            this.chk事例土地種別表示.Name = "chk事例土地種別表示";
            this.chk事例土地種別表示.Size = new System.Drawing.Size(78, 17);
            this.chk事例土地種別表示.TabIndex = 7;
            this.chk事例土地種別表示.Text = "土地種別";
            this.chk事例土地種別表示.UseVisualStyleBackColor = true;
            // 
            // chk事例路線価表示
            // 
            this.chk事例路線価表示.AutoSize = true;
            this.chk事例路線価表示.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (128)));
            this.chk事例路線価表示.Location = new System.Drawing.Point(26, 172);
            this.chk事例路線価表示.Name = "chk事例路線価表示";
            this.chk事例路線価表示.Size = new System.Drawing.Size(86, 17);
            this.chk事例路線価表示.TabIndex = 5;
            this.chk事例路線価表示.Text = "路線価(相)";
            this.chk事例路線価表示.UseVisualStyleBackColor = true;
            // 
            // chk事例推定価格表示
            // 
            this.chk事例推定価格表示.AutoSize = true;
            this.chk事例推定価格表示.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (128)));
            this.chk事例推定価格表示.Location = new System.Drawing.Point(26, 143);
            this.chk事例推定価格表示.Name = "chk事例推定価格表示";
            this.chk事例推定価格表示.Size = new System.Drawing.Size(78, 17);
            this.chk事例推定価格表示.TabIndex = 4;
            this.chk事例推定価格表示.Text = "推定価格";
            this.chk事例推定価格表示.UseVisualStyleBackColor = true;
            // 
            // chk事例取引価格表示
            // 
            this.chk事例取引価格表示.AutoSize = true;
            this.chk事例取引価格表示.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (128)));
            this.chk事例取引価格表示.Location = new System.Drawing.Point(26, 114);
            this.chk事例取引価格表示.Name = "chk事例取引価格表示";
            this.chk事例取引価格表示.Size = new System.Drawing.Size(78, 17);
            this.chk事例取引価格表示.TabIndex = 3;
            this.chk事例取引価格表示.Text = "取引価格";
            this.chk事例取引価格表示.UseVisualStyleBackColor = true;
            // 
            // chk事例固定路線価表示
            // 
            this.chk事例固定路線価表示.AutoSize = true;
            this.chk事例固定路線価表示.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (128)));
            this.chk事例固定路線価表示.Location = new System.Drawing.Point(26, 201);
            this.chk事例固定路線価表示.Name = "chk事例固定路線価表示";
            this.chk事例固定路線価表示.Size = new System.Drawing.Size(86, 17);
            this.chk事例固定路線価表示.TabIndex = 6;
            this.chk事例固定路線価表示.Text = "路線価(固)";
            this.chk事例固定路線価表示.UseVisualStyleBackColor = true;
            // 
            // chk事例事情補正表示
            // 
            this.chk事例事情補正表示.AutoSize = true;
            this.chk事例事情補正表示.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (128)));
            this.chk事例事情補正表示.Location = new System.Drawing.Point(125, 56);
            this.chk事例事情補正表示.Name = "chk事例事情補正表示";
            this.chk事例事情補正表示.Size = new System.Drawing.Size(78, 17);
            this.chk事例事情補正表示.TabIndex = 10;
            this.chk事例事情補正表示.Text = "事情補正";
            this.chk事例事情補正表示.UseVisualStyleBackColor = true;
            // 
            // chk事例取引当事者表示
            // 
            this.chk事例取引当事者表示.AutoSize = true;
            this.chk事例取引当事者表示.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (128)));
            this.chk事例取引当事者表示.Location = new System.Drawing.Point(125, 85);
            this.chk事例取引当事者表示.Name = "chk事例取引当事者表示";
            this.chk事例取引当事者表示.Size = new System.Drawing.Size(91, 17);
            this.chk事例取引当事者表示.TabIndex = 11;
            this.chk事例取引当事者表示.Text = "取引当事者";
            this.chk事例取引当事者表示.UseVisualStyleBackColor = true;
            // 
            // chk事例地番表示
            // 
            this.chk事例地番表示.AutoSize = true;
            this.chk事例地番表示.Enabled = false;
            this.chk事例地番表示.Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.chk事例地番表示.Location = new System.Drawing.Point(26, 85);
            this.chk事例地番表示.Name = "chk事例地番表示";
            this.chk事例地番表示.Size = new System.Drawing.Size(52, 17);
            this.chk事例地番表示.TabIndex = 2;
            this.chk事例地番表示.Text = "地番";
            this.chk事例地番表示.UseVisualStyleBackColor = true;
            // 
            // chk事例所在地表示
            // 
            this.chk事例所在地表示.AutoSize = true;
            this.chk事例所在地表示.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (128)));
            this.chk事例所在地表示.Location = new System.Drawing.Point(26, 56);
            this.chk事例所在地表示.Name = "chk事例所在地表示";
            this.chk事例所在地表示.Size = new System.Drawing.Size(65, 17);
            this.chk事例所在地表示.TabIndex = 1;
            this.chk事例所在地表示.Text = "所在地";
            this.chk事例所在地表示.UseVisualStyleBackColor = true;
            this.chk事例所在地表示.CheckedChanged += new System.EventHandler(this.chk事例所在地表示_CheckedChanged);
            // 
            // chk事例用途地域表示
            // 
            this.chk事例用途地域表示.AutoSize = true;
            this.chk事例用途地域表示.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (128)));
            this.chk事例用途地域表示.Location = new System.Drawing.Point(125, 201);
            this.chk事例用途地域表示.Name = "chk事例用途地域表示";
            this.chk事例用途地域表示.Size = new System.Drawing.Size(78, 17);
            this.chk事例用途地域表示.TabIndex = 15;
            this.chk事例用途地域表示.Text = "用途地域";
            this.chk事例用途地域表示.UseVisualStyleBackColor = true;
            // 
            // chk事例建ぺい容積表示
            // 
            this.chk事例建ぺい容積表示.AutoSize = true;
            this.chk事例建ぺい容積表示.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (128)));
            this.chk事例建ぺい容積表示.Location = new System.Drawing.Point(125, 230);
            this.chk事例建ぺい容積表示.Name = "chk事例建ぺい容積表示";
            this.chk事例建ぺい容積表示.Size = new System.Drawing.Size(132, 17);
            this.chk事例建ぺい容積表示.TabIndex = 16;
            this.chk事例建ぺい容積表示.Text = "建蔽率・容積率(基)";
            this.chk事例建ぺい容積表示.UseVisualStyleBackColor = true;
            // 
            // chk事例駅距離表示
            // 
            this.chk事例駅距離表示.AutoSize = true;
            this.chk事例駅距離表示.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (128)));
            this.chk事例駅距離表示.Location = new System.Drawing.Point(125, 143);
            this.chk事例駅距離表示.Name = "chk事例駅距離表示";
            this.chk事例駅距離表示.Size = new System.Drawing.Size(65, 17);
            this.chk事例駅距離表示.TabIndex = 13;
            this.chk事例駅距離表示.Text = "駅距離";
            this.chk事例駅距離表示.UseVisualStyleBackColor = true;
            // 
            // chk事例採用標準地番号表示
            // 
            this.chk事例採用標準地番号表示.AutoSize = true;
            this.chk事例採用標準地番号表示.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (128)));
            this.chk事例採用標準地番号表示.Location = new System.Drawing.Point(125, 267);
            this.chk事例採用標準地番号表示.Name = "chk事例採用標準地番号表示";
            this.chk事例採用標準地番号表示.Size = new System.Drawing.Size(117, 17);
            this.chk事例採用標準地番号表示.TabIndex = 18;
            this.chk事例採用標準地番号表示.Text = "採用標準地番号";
            this.chk事例採用標準地番号表示.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 21;
            this.label2.Text = "取引事例";
            // 
            // pnl標準地設定
            // 
            this.pnl標準地設定.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl標準地設定.Controls.Add(this.chk標準地その他表示);
            this.pnl標準地設定.Controls.Add(this.chk標準地固定路線価表示);
            this.pnl標準地設定.Controls.Add(this.chk標準地路線価表示);
            this.pnl標準地設定.Controls.Add(this.chk標準地駅距離表示);
            this.pnl標準地設定.Controls.Add(this.chk標準地建ぺい容積表示);
            this.pnl標準地設定.Controls.Add(this.chk標準地用途地域表示);
            this.pnl標準地設定.Controls.Add(this.chk標準地幅員表示);
            this.pnl標準地設定.Controls.Add(this.chk標準地所在地表示);
            this.pnl標準地設定.Controls.Add(this.chk標準地評価額表示);
            this.pnl標準地設定.Controls.Add(this.chk標準地変動率表示);
            this.pnl標準地設定.Controls.Add(this.chk標準地地積表示);
            this.pnl標準地設定.Controls.Add(this.chk標準地番号表示);
            this.pnl標準地設定.Controls.Add(this.label1);
            this.pnl標準地設定.IsEditCheck = true;
            this.pnl標準地設定.Location = new System.Drawing.Point(19, 153);
            this.pnl標準地設定.Name = "pnl標準地設定";
            this.pnl標準地設定.Size = new System.Drawing.Size(280, 285);
            this.pnl標準地設定.TabIndex = 21;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 20;
            this.label1.Text = "標準地";
            // 
            // chk標準地番号表示
            // 
            this.chk標準地番号表示.AutoSize = true;
            this.chk標準地番号表示.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (128)));
            this.chk標準地番号表示.Location = new System.Drawing.Point(15, 36);
            this.chk標準地番号表示.Name = "chk標準地番号表示";
            this.chk標準地番号表示.Size = new System.Drawing.Size(52, 17);
            this.chk標準地番号表示.TabIndex = 0;
            this.chk標準地番号表示.Text = "番号";
            this.chk標準地番号表示.UseVisualStyleBackColor = true;
            // 
            // chk標準地地積表示
            // 
            this.chk標準地地積表示.AutoSize = true;
            this.chk標準地地積表示.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (128)));
            this.chk標準地地積表示.Location = new System.Drawing.Point(124, 36);
            this.chk標準地地積表示.Name = "chk標準地地積表示";
            this.chk標準地地積表示.Size = new System.Drawing.Size(52, 17);
            this.chk標準地地積表示.TabIndex = 6;
            this.chk標準地地積表示.Text = "地積";
            this.chk標準地地積表示.UseVisualStyleBackColor = true;
            // 
            // chk標準地変動率表示
            // 
            this.chk標準地変動率表示.AutoSize = true;
            this.chk標準地変動率表示.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (128)));
            this.chk標準地変動率表示.Location = new System.Drawing.Point(15, 129);
            this.chk標準地変動率表示.Name = "chk標準地変動率表示";
            this.chk標準地変動率表示.Size = new System.Drawing.Size(78, 17);
            this.chk標準地変動率表示.TabIndex = 3;
            this.chk標準地変動率表示.Text = "対前年比";
            this.chk標準地変動率表示.UseVisualStyleBackColor = true;
            // 
            // chk標準地評価額表示
            // 
            this.chk標準地評価額表示.AutoSize = true;
            this.chk標準地評価額表示.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (128)));
            this.chk標準地評価額表示.Location = new System.Drawing.Point(15, 98);
            this.chk標準地評価額表示.Name = "chk標準地評価額表示";
            this.chk標準地評価額表示.Size = new System.Drawing.Size(52, 17);
            this.chk標準地評価額表示.TabIndex = 2;
            this.chk標準地評価額表示.Text = "価格";
            this.chk標準地評価額表示.UseVisualStyleBackColor = true;
            // 
            // chk標準地所在地表示
            // 
            this.chk標準地所在地表示.AutoSize = true;
            this.chk標準地所在地表示.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (128)));
            this.chk標準地所在地表示.Location = new System.Drawing.Point(15, 67);
            this.chk標準地所在地表示.Name = "chk標準地所在地表示";
            this.chk標準地所在地表示.Size = new System.Drawing.Size(78, 17);
            this.chk標準地所在地表示.TabIndex = 1;
            this.chk標準地所在地表示.Text = "所在地番";
            this.chk標準地所在地表示.UseVisualStyleBackColor = true;
            // 
            // chk標準地幅員表示
            // 
            this.chk標準地幅員表示.AutoSize = true;
            this.chk標準地幅員表示.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (128)));
            this.chk標準地幅員表示.Location = new System.Drawing.Point(124, 67);
            this.chk標準地幅員表示.Name = "chk標準地幅員表示";
            this.chk標準地幅員表示.Size = new System.Drawing.Size(151, 17);
            this.chk標準地幅員表示.TabIndex = 7;
            this.chk標準地幅員表示.Text = "前面道路（方位・幅員）";
            this.chk標準地幅員表示.UseVisualStyleBackColor = true;
            // 
            // chk標準地用途地域表示
            // 
            this.chk標準地用途地域表示.AutoSize = true;
            this.chk標準地用途地域表示.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (128)));
            this.chk標準地用途地域表示.Location = new System.Drawing.Point(124, 129);
            this.chk標準地用途地域表示.Name = "chk標準地用途地域表示";
            this.chk標準地用途地域表示.Size = new System.Drawing.Size(78, 17);
            this.chk標準地用途地域表示.TabIndex = 9;
            this.chk標準地用途地域表示.Text = "用途地域";
            this.chk標準地用途地域表示.UseVisualStyleBackColor = true;
            // 
            // chk標準地建ぺい容積表示
            // 
            this.chk標準地建ぺい容積表示.AutoSize = true;
            this.chk標準地建ぺい容積表示.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (128)));
            this.chk標準地建ぺい容積表示.Location = new System.Drawing.Point(124, 160);
            this.chk標準地建ぺい容積表示.Name = "chk標準地建ぺい容積表示";
            this.chk標準地建ぺい容積表示.Size = new System.Drawing.Size(132, 17);
            this.chk標準地建ぺい容積表示.TabIndex = 10;
            this.chk標準地建ぺい容積表示.Text = "建蔽率・容積率(基)";
            this.chk標準地建ぺい容積表示.UseVisualStyleBackColor = true;
            // 
            // chk標準地駅距離表示
            // 
            this.chk標準地駅距離表示.AutoSize = true;
            this.chk標準地駅距離表示.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (128)));
            this.chk標準地駅距離表示.Location = new System.Drawing.Point(124, 98);
            this.chk標準地駅距離表示.Name = "chk標準地駅距離表示";
            this.chk標準地駅距離表示.Size = new System.Drawing.Size(65, 17);
            this.chk標準地駅距離表示.TabIndex = 8;
            this.chk標準地駅距離表示.Text = "駅距離";
            this.chk標準地駅距離表示.UseVisualStyleBackColor = true;
            // 
            // chk標準地路線価表示
            // 
            this.chk標準地路線価表示.AutoSize = true;
            this.chk標準地路線価表示.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (128)));
            this.chk標準地路線価表示.Location = new System.Drawing.Point(15, 160);
            this.chk標準地路線価表示.Name = "chk標準地路線価表示";
            this.chk標準地路線価表示.Size = new System.Drawing.Size(86, 17);
            this.chk標準地路線価表示.TabIndex = 4;
            this.chk標準地路線価表示.Text = "路線価(相)";
            this.chk標準地路線価表示.UseVisualStyleBackColor = true;
            // 
            // chk標準地固定路線価表示
            // 
            this.chk標準地固定路線価表示.AutoSize = true;
            this.chk標準地固定路線価表示.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (128)));
            this.chk標準地固定路線価表示.Location = new System.Drawing.Point(15, 191);
            this.chk標準地固定路線価表示.Name = "chk標準地固定路線価表示";
            this.chk標準地固定路線価表示.Size = new System.Drawing.Size(86, 17);
            this.chk標準地固定路線価表示.TabIndex = 5;
            this.chk標準地固定路線価表示.Text = "路線価(固)";
            this.chk標準地固定路線価表示.UseVisualStyleBackColor = true;
            // 
            // chk標準地その他表示
            // 
            this.chk標準地その他表示.AutoSize = true;
            this.chk標準地その他表示.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (128)));
            this.chk標準地その他表示.Location = new System.Drawing.Point(124, 191);
            this.chk標準地その他表示.Name = "chk標準地その他表示";
            this.chk標準地その他表示.Size = new System.Drawing.Size(47, 17);
            this.chk標準地その他表示.TabIndex = 11;
            this.chk標準地その他表示.Text = "メモ";
            this.chk標準地その他表示.UseVisualStyleBackColor = true;
            // 
            // frmポップアップ表示設定
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(603, 369);
            this.ControlBox = false;
            this.Name = "frmポップアップ表示設定";
            this.Text = "ポップアップ表示項目の設定";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmポップアップ表示設定_FormClosing);
            this.Load += new System.EventHandler(this.frmポップアップ表示設定_Load);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.pnlDetail.ResumeLayout(false);
            this.PnlSetting.ResumeLayout(false);
            this.PnlSetting.PerformLayout();
            this.pnl賃貸設定.ResumeLayout(false);
            this.pnl賃貸設定.PerformLayout();
            this.pnl事例宅地設定.ResumeLayout(false);
            this.pnl事例宅地設定.PerformLayout();
            this.pnl標準地設定.ResumeLayout(false);
            this.pnl標準地設定.PerformLayout();
            this.ResumeLayout(false);
    }
}
