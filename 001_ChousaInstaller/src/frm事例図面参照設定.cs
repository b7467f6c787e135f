/*
 * Lets the user choose which of two installed software packages the trade-case drawings are read
 * from, and that package's install folder, and stores both in the 図面参照先 table of the temp
 * database. Load reads the stored choice and folder into the radio pair and text box. The radio
 * handlers fill in a default folder and labels. The browse button checks a picked folder for the
 * package's data file. Saving validates the folder, writes the table and refreshes image folder
 * settings and the case display, and closing with edits offers to save first.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public class frm事例図面参照設定 : frmBaseForm
{
    public frm事例図面参照設定()
    {
        InitializeComponent();
    }

    private void frm事例図面参照設定_Load(object sender, EventArgs e)
    {
        clsDatabase objDB = new clsDatabase();

        // These captions replace the designer ones, and btn参照_Click uses the last two characters
        // of each as the data file suffix.
        optソフト0.Text = "OPS地価公示2026";
        optソフト1.Text = "OPS地価調査2025";
        //情報取得
        if (objDB.OpenDB(clsGlobalMod.TempDBFName) == false)
        {
            return;
        }
        clsRecordset objRS = objDB.OpenRecordset("図面参照先");
        // A stored 0 selects the first option and any other value selects the second, matching the
        // 0 or 1 written by 事例図面参照設定_保存.
        if (clsCmnFunc.CLng(objRS["図面対象ソフト"]) == 0)
        {
            optソフト0.Checked = true;
        }
        else
        {
            optソフト1.Checked = true;
        }
        // The call first fills the box with the option's default folder, and the next line
        // overwrites it with the stored folder; only an empty stored folder falls back to the
        // default.
        参照ソフト変更();

        txt参照フォルダ.Text = objRS["図面参照フォルダ"].ToString();
        if (txt参照フォルダ.Text == "")
        {
            参照ソフト変更();
        }
        // Called once every control holds its loaded value; FormClosing prompts only while
        // pnlDetail.IsEdit is true.
        pnlDetail.Clear();
        clsCmnFunc.SetStartUpWindowCenter(this);
    }

    /// <summary>
    /// Yes saves and closes only if saving succeeds, and otherwise cancels the close. No discards
    /// the edits and closes. Cancel falls through to cancel the close.
    /// </summary>
    private void frm事例図面参照設定_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
    {
        if (pnlDetail.IsEdit == false)
        {
            return;
        }
        //終了確認メッセージ表示を制御
        switch (MessageBox.Show("設定が変更されています。" + "\n" + "保存して画面を閉じますか？", "確認", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
        {
            case System.Windows.Forms.DialogResult.Yes:
                //保存
                if (事例図面参照設定_保存())
                {
                    mod画像管理.mod画像管理_管理フォルダ名設定();
                    mod事例情報表示.mod事例情報表示_再表示();
                    //状態変更
                    pnlDetail.Clear();
                    Close();
                    return;
                }
                else
                {
                    e.Cancel = true;
                    return;
                }
            case System.Windows.Forms.DialogResult.No:
                pnlDetail.Clear();
                Close();
                return;
            case System.Windows.Forms.DialogResult.Cancel:
                break;
        }
        e.Cancel = true;
    }

    private void btn参照_Click(object sender, EventArgs e)
    {
        string strPath;
        string strSoft;
        string strFolder;
        strSoft = optソフト0.Text;
        if (optソフト0.Checked == false)
        {
            strSoft = optソフト1.Text;
        }
        // txtDummy is a hidden box that carries the dialog's starting folder and then the picked
        // folder.
        txtDummy.Text = "";
        if (txt参照フォルダ.Text != "")
        {
            txtDummy.Text = txt参照フォルダ.Text;
        }
        while (true)
        {
            strFolder = clsCmnFunc.SelectDirectoryDialog("フォルダの参照", txtDummy.Text, false);
            if (strFolder == "")
            {
                return;
            }

            //指定されたフォルダの中に指定したソフトのＩＤが有るかどうかチェック
            strPath = "opskj";
            // The first option looks for an opskj file and the second for a Chosa file.
            if (optソフト0.Checked == false) strPath = "Chosa";
            // For example, the folder C:\OPSAPP\OPSKOJI2026 with "OPS地価公示2026" becomes
            // ...\OPSKOJI2026\opskj26.accdr, the file 保存 and the drawing lookup check.
            strPath = clsCmnFunc.RegulerPath(strFolder, true) + strPath + clsCmnFunc.RightString(strSoft,2) + ".accdr";
            if (System.IO.File.Exists(strPath))
            {
                break;
            }
            // Answering No leaves the loop with the unverified folder, which is still taken below;
            // only Yes reopens the dialog.
            if (MessageBox.Show("指定したフォルダには、" + strSoft + "がインストールされていません。" + "\n" + "フォルダを指定しなおしますか？", "フォルダ指定エラー", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.Yes)
            {
                break;
            }
        }
        txtDummy.Text = strFolder;
        // A path of 101 or more characters is rejected, and the folder box keeps its old value.
        if (txtDummy.Text.Length > 100)
        {
            MessageBox.Show("参照したセットアップ先が長すぎます。" + "\n" + "100文字以内のパスを指定してください。", "参照エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }
        if (txtDummy.Text != "")
        {
            txt参照フォルダ.Text = txtDummy.Text;
        }
    }

    private void btnSave_Click(object sender, EventArgs e)
    {
        if (事例図面参照設定_保存())
        {
            mod画像管理.mod画像管理_管理フォルダ名設定();
            mod事例情報表示.mod事例情報表示_再表示();
            //状態変更
            pnlDetail.Clear();
            Close();
        }

    }

    /// <summary>
    /// Any change of option replaces the typed folder with that option's default.
    /// </summary>
    private void optソフト0_CheckedChanged(object sender, EventArgs e)
    {
        参照ソフト変更();
    }

    private void optソフト1_CheckedChanged(object sender, EventArgs e)
    {
        参照ソフト変更();
    }

    private void 参照ソフト変更()
    {

        if (optソフト0.Checked)
        {
            txt参照フォルダ.Text = @"C:\OPSAPP\OPSKOJI2026";
            lbl参照先.Text = "OPS地価公示2026のインストールフォルダ";
            lblフォルダ名.Text = @"例：C:\OPSAPP\OPSKOJI2026など";
        }
        else
        {
            txt参照フォルダ.Text = @"C:\OPSAPP\OPSCHOSA2025";
            lbl参照先.Text = "OPS地価調査2025のインストールフォルダ";
            lblフォルダ名.Text = @"例：C:\OPSAPP\OPSCHOSA2025など";
        }
    }

    /// <summary>
    /// 事例図面参照保存用の関数
    /// </summary>
    /// <return>処理が成功の場合はTRUE、失敗の場合はFALSE</return>
    private bool 事例図面参照設定_保存()
    {
        clsDatabase objDB = new clsDatabase();
        string strSQL;
        // This is 0 for the first option and 1 for the second; the folder check receives it and it
        // is stored in 図面対象ソフト.
        byte bytISurvey = 0;
        if (!optソフト0.Checked)
        {
            bytISurvey = 1;
        }
        string strSoft;
        strSoft = optソフト0.Text; 
        if (optソフト0.Checked == false)
        {
            strSoft = optソフト1.Text;           
        }
        //指定されたフォルダの中に指定したソフトのＩＤが有るかどうかチェック
        if (!mod画像管理.mod画像管理_参照フォルダチェック(this, txt参照フォルダ.Text, bytISurvey, false))
        {
            MessageBox.Show("指定されている参照先には" + strSoft + "は" + "\n" + "インストールされていません。" + "\n" + "修正して下さい。", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }
        //保存処理
        if (objDB.OpenDB(clsGlobalMod.TempDBFName) == false)
        {
            // A false result makes FormClosing cancel the close, while btnSave_Click simply leaves
            // the form open.
            return false;
        }
        // With no WHERE clause, every row of 図面参照先 is rewritten; doubling the quotes turns C:\A'B
        // into C:\A''B inside the SQL literal.
        strSQL = string.Format("UPDATE 図面参照先 SET 図面対象ソフト = {0} , " + "図面参照フォルダ = '{1}'", bytISurvey, txt参照フォルダ.Text.Replace("'", "''"));
        objDB.Execute(strSQL);
        objDB.CloseDB();
        return true;

    }

    protected override void Dispose(bool disposing)
    {

        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the header, the detail panel with the option group, the folder box and browse button,
    /// and the hidden txtDummy; Load and 参照ソフト変更 replace the option and label captions set here.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm事例図面参照設定));
        btn参照 = new System.Windows.Forms.Button();
        lbl説明1 = new System.Windows.Forms.Label();
        btnSave = new System.Windows.Forms.Button();
        lblTitle = new System.Windows.Forms.Label();
        lbl説明2 = new System.Windows.Forms.Label();
        lblAppSelect = new System.Windows.Forms.Label();
        opg参照ソフト = new System.Windows.Forms.GroupBox();
        optソフト1 = new System.Windows.Forms.RadioButton();
        optソフト0 = new System.Windows.Forms.RadioButton();
        lblフォルダ名 = new System.Windows.Forms.Label();
        lbl参照先 = new System.Windows.Forms.Label();
        txt参照フォルダ = new uclExTextBox();
        txtDummy = new uclExTextBox();

        pnlHeader.SuspendLayout();
        pnlDetail.SuspendLayout();
        this.opg参照ソフト.SuspendLayout();
        this.SuspendLayout();
        //btnFAQ
        this.btnFAQ.Location = new System.Drawing.Point(330, 0);
        //btnClose
        this.btnClose.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.btnClose.Location = new System.Drawing.Point(522, 8);
        this.btnClose.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
        this.btnClose.Size = new System.Drawing.Size(66, 49);
        this.btnClose.UseVisualStyleBackColor = false;
        //pnlFooter
        this.pnlFooter.BackColor = System.Drawing.Color.Teal;
        this.pnlFooter.Location = new System.Drawing.Point(0, 215);
        this.pnlFooter.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
        this.pnlFooter.Size = new System.Drawing.Size(606, 10);
        //pnlHeader
        this.pnlHeader.BackColor = System.Drawing.Color.Teal;
        this.pnlHeader.Controls.Add(this.lblTitle);
        this.pnlHeader.Controls.Add(this.btnSave);
        this.pnlHeader.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
        this.pnlHeader.Size = new System.Drawing.Size(606, 63);
        this.pnlHeader.Controls.SetChildIndex(this.btnClose, 0);
        this.pnlHeader.Controls.SetChildIndex(this.btnFAQ, 0);
        this.pnlHeader.Controls.SetChildIndex(this.btnSave, 0);
        this.pnlHeader.Controls.SetChildIndex(this.lblTitle, 0);
        //pnlDetail
        this.pnlDetail.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
        this.pnlDetail.Controls.Add(this.lbl参照先);
        this.pnlDetail.Controls.Add(this.lblフォルダ名);
        this.pnlDetail.Controls.Add(this.opg参照ソフト);
        this.pnlDetail.Controls.Add(this.lblAppSelect);
        this.pnlDetail.Controls.Add(this.lbl説明2);
        this.pnlDetail.Controls.Add(this.btn参照);
        this.pnlDetail.Controls.Add(this.txt参照フォルダ);
        this.pnlDetail.Controls.Add(this.lbl説明1);
        this.pnlDetail.Controls.Add(this.txtDummy);
        this.pnlDetail.DetailHeight = 152;
        this.pnlDetail.IsEditCheck = true;
        this.pnlDetail.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
        this.pnlDetail.Size = new System.Drawing.Size(606, 152);
        //btn参照
        this.btn参照.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.btn参照.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        this.btn参照.ForeColor = System.Drawing.Color.Blue;
        this.btn参照.Location = new System.Drawing.Point(538, 102);
        this.btn参照.Name = "btn参照";
        this.btn参照.Size = new System.Drawing.Size(56, 21);
        this.btn参照.TabIndex = 11;
        this.btn参照.TabStop = false;
        this.btn参照.Text = "参照";
        this.btn参照.UseVisualStyleBackColor = false;
        this.btn参照.Click += new System.EventHandler(this.btn参照_Click);
        //lbl説明1
        this.lbl説明1.AutoSize = true;
        this.lbl説明1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        this.lbl説明1.ForeColor = System.Drawing.Color.Black;
        this.lbl説明1.Location = new System.Drawing.Point(48, 6);
        this.lbl説明1.Name = "lbl説明1";
        this.lbl説明1.Size = new System.Drawing.Size(203, 13);
        this.lbl説明1.TabIndex = 14;
        this.lbl説明1.Text = "取引事例の図面を参照します。";
        //btnSave
        this.btnSave.AutoSize = true;
        this.btnSave.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.btnSave.Image = (System.Drawing.Image)resources.GetObject("btnSave.Image");
        this.btnSave.Location = new System.Drawing.Point(410, 8);
        this.btnSave.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
        this.btnSave.Name = "btnSave";
        this.btnSave.Size = new System.Drawing.Size(98, 49);
        this.btnSave.TabIndex = 29;
        this.btnSave.TabStop = false;
        this.btnSave.UseVisualStyleBackColor = false;
        this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
        //lblTitle
        this.lblTitle.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.lblTitle.Font = new System.Drawing.Font("ＭＳ ゴシック", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        this.lblTitle.ForeColor = System.Drawing.Color.Yellow;
        this.lblTitle.Location = new System.Drawing.Point(13, 13);
        this.lblTitle.Name = "lblTitle";
        this.lblTitle.Size = new System.Drawing.Size(314, 28);
        this.lblTitle.TabIndex = 30;
        this.lblTitle.Text = "取引事例の図面参照先の設定";
        this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        //lbl説明2
        this.lbl説明2.AutoSize = true;
        this.lbl説明2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        this.lbl説明2.ForeColor = System.Drawing.Color.Black;
        this.lbl説明2.Location = new System.Drawing.Point(48, 19);
        this.lbl説明2.Name = "lbl説明2";
        this.lbl説明2.Size = new System.Drawing.Size(329, 13);
        this.lbl説明2.TabIndex = 17;
        this.lbl説明2.Text = "対象のソフトとインストール先を指定して下さい。";
        //lblAppSelect
        this.lblAppSelect.AutoSize = true;
        this.lblAppSelect.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        this.lblAppSelect.ForeColor = System.Drawing.Color.Black;
        this.lblAppSelect.Location = new System.Drawing.Point(30, 49);
        this.lblAppSelect.Name = "lblAppSelect";
        this.lblAppSelect.Size = new System.Drawing.Size(77, 13);
        this.lblAppSelect.TabIndex = 18;
        this.lblAppSelect.Text = "対象ソフト";
        //opg参照ソフト
        this.opg参照ソフト.Controls.Add(this.optソフト1);
        this.opg参照ソフト.Controls.Add(this.optソフト0);
        this.opg参照ソフト.Location = new System.Drawing.Point(120, 35);
        this.opg参照ソフト.Name = "opg参照ソフト";
        this.opg参照ソフト.Size = new System.Drawing.Size(325, 36);
        this.opg参照ソフト.TabIndex = 19;
        this.opg参照ソフト.TabStop = false;
        //optソフト1
        this.optソフト1.AutoSize = true;
        this.optソフト1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        this.optソフト1.Location = new System.Drawing.Point(160, 12);
        this.optソフト1.Name = "optソフト1";
        this.optソフト1.Size = new System.Drawing.Size(130, 17);
        this.optソフト1.TabIndex = 2;
        this.optソフト1.Text = "OPS地価調査2021";
        this.optソフト1.UseVisualStyleBackColor = true;
        this.optソフト1.CheckedChanged += new System.EventHandler(this.optソフト1_CheckedChanged);
        //optソフト0
        this.optソフト0.AutoSize = true;
        this.optソフト0.Checked = true;
        this.optソフト0.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        this.optソフト0.Location = new System.Drawing.Point(13, 12);
        this.optソフト0.Name = "optソフト0";
        this.optソフト0.Size = new System.Drawing.Size(130, 17);
        this.optソフト0.TabIndex = 1;
        this.optソフト0.TabStop = true;
        this.optソフト0.Text = "OPS地価公示2021";
        this.optソフト0.UseVisualStyleBackColor = true;
        this.optソフト0.CheckedChanged += new System.EventHandler(this.optソフト0_CheckedChanged);
        //lblフォルダ名
        this.lblフォルダ名.AutoSize = true;
        this.lblフォルダ名.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        this.lblフォルダ名.ForeColor = System.Drawing.Color.Black;
        this.lblフォルダ名.Location = new System.Drawing.Point(30, 125);
        this.lblフォルダ名.Name = "lblフォルダ名";
        this.lblフォルダ名.Size = new System.Drawing.Size(126, 13);
        this.lblフォルダ名.TabIndex = 20;
        this.lblフォルダ名.Text = "例：$KOJIDIR$など";
        //lbl参照先
        this.lbl参照先.AutoSize = true;
        this.lbl参照先.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        this.lbl参照先.ForeColor = System.Drawing.Color.Black;
        this.lbl参照先.Location = new System.Drawing.Point(30, 86);
        this.lbl参照先.Name = "lbl参照先";
        this.lbl参照先.Size = new System.Drawing.Size(231, 13);
        this.lbl参照先.TabIndex = 21;
        this.lbl参照先.Text = "$KOJINAME$のインストールフォルダ";
        //txt参照フォルダ
        this.txt参照フォルダ.DateFormat = "";
        this.txt参照フォルダ.DecLimit = 0;
        this.txt参照フォルダ.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
        this.txt参照フォルダ.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        this.txt参照フォルダ.ImeMode = System.Windows.Forms.ImeMode.On;
        this.txt参照フォルダ.InputLimit = false;
        this.txt参照フォルダ.InputLimitRule = uclExTextBox.LimitMode.Non;
        this.txt参照フォルダ.LimitLen = 0;
        this.txt参照フォルダ.Location = new System.Drawing.Point(34, 102);
        this.txt参照フォルダ.Name = "txt参照フォルダ";
        this.txt参照フォルダ.NumFormat = "";
        this.txt参照フォルダ.OverWrite = true;
        this.txt参照フォルダ.SignLimit = false;
        this.txt参照フォルダ.Size = new System.Drawing.Size(492, 20);
        this.txt参照フォルダ.TabIndex = 13;
        //txtDummy
        this.txtDummy.DateFormat = "";
        this.txtDummy.DecLimit = 0;
        this.txtDummy.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
        this.txtDummy.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        this.txtDummy.ImeMode = System.Windows.Forms.ImeMode.On;
        this.txtDummy.InputLimit = false;
        this.txtDummy.InputLimitRule = uclExTextBox.LimitMode.Non;
        this.txtDummy.LimitLen = 0;
        this.txtDummy.Location = new System.Drawing.Point(476, 76);
        this.txtDummy.Name = "txtDummy";
        this.txtDummy.NumFormat = "";
        this.txtDummy.OverWrite = true;
        this.txtDummy.SignLimit = false;
        this.txtDummy.Size = new System.Drawing.Size(32, 20);
        this.txtDummy.TabIndex = 22;
        this.txtDummy.Visible = false;
        //frm事例図面参照設定
        this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        this.BackColor = System.Drawing.Color.Silver;
        this.ClientSize = new System.Drawing.Size(606, 225);
        this.ControlBox = false;
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "frm事例図面参照設定";
        this.Text = "取引事例の図面参照先の設定";
        this.TopMost = true;
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm事例図面参照設定_FormClosing);
        this.Load += new System.EventHandler(this.frm事例図面参照設定_Load);
        this.pnlHeader.ResumeLayout(false);
        this.pnlHeader.PerformLayout();
        this.pnlDetail.ResumeLayout(false);
        this.pnlDetail.PerformLayout();
        this.opg参照ソフト.ResumeLayout(false);
        this.opg参照ソフト.PerformLayout();
        this.ResumeLayout(false);

    }
    private System.Windows.Forms.Button btn参照;
    private System.Windows.Forms.Label lbl説明1;
    private uclExTextBox txt参照フォルダ;
    protected System.Windows.Forms.Button btnSave;
    private System.Windows.Forms.Label lblTitle;
    private System.Windows.Forms.Label lbl説明2;
    private System.Windows.Forms.Label lblAppSelect;
    private System.Windows.Forms.GroupBox opg参照ソフト;
    private System.Windows.Forms.RadioButton optソフト1;
    private System.Windows.Forms.RadioButton optソフト0;
    private System.Windows.Forms.Label lbl参照先;
    private System.Windows.Forms.Label lblフォルダ名;
    private uclExTextBox txtDummy;
    private System.ComponentModel.IContainer components;

}
