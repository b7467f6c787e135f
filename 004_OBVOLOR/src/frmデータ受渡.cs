/*
 * A WinForms dialog that moves 任意情報 records between the main database and folders of text files,
 * in two directions. Export (取り出し) checks the target folder, copies every tbl任意情報 row into
 * tbl価格検討出力データ選択, then hides itself and opens frmデータ受渡選択 owned by this form. Import (受け取り) loads a
 * PS*_任意情報.txt file into tblInput価格検討任意情報, rebuilds tbl価格検討受取データ選択 from it, marks titles already
 * present, then opens the same selection form. Closing this dialog shows the main menu again.
 */
using System;
using System.IO;
using System.Windows.Forms;

public class frmデータ受渡 : Form
{
    /// <summary>
    /// Kept so that FormClosed can show and focus the menu again; it is set in the constructor
    /// before InitializeComponent.
    /// </summary>
    private frmMainMenu frmMain;
    private System.ComponentModel.IContainer components;
    private GroupBox groupBox1;
    private Button btn受取実行;
    private Button btn受取参照;
    private Label lblファイル名;
    private Button btnClose;
    private uclExTextBox txt受け取りフォルダ;
    private GroupBox groupBox2;
    private uclExTextBox txt取り出しフォルダ;
    private Button btn取出実行;
    private Button btn取出参照;
    private Label label1;

    protected override bool ProcessDialogKey(Keys keyData)
    {
        // Enter without Ctrl or Alt moves focus the way Tab does, and Shift+Enter moves it
        // backwards; returning true stops the key here, so the base handler never sees it.
        if ((keyData & Keys.KeyCode) == Keys.Return && (keyData & (Keys.Control | Keys.Alt)) == 0)
        {
            ProcessTabKey(((keyData & Keys.Shift) == Keys.Shift ? false : true));
            return true;
        }
        return base.ProcessDialogKey(keyData);
    }

    public frmデータ受渡(frmMainMenu frmParent)
    {
        frmMain = frmParent;
        InitializeComponent();
    }

    private void btn取出実行_Click(object sender, EventArgs e)
    {
        if (txt取り出しフォルダ.Text == "")
        {
            MessageBox.Show("出力するフォルダを指定して下さい。", "出力エラー", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }
        var strFld = txt取り出しフォルダ.Text;
        // GetPathRoot gives "" for a relative path such as "data\out" and "C:\" for "C:\out", so
        // this rejects paths that have no drive or root.
        if (Path.GetPathRoot(strFld) == "")
        {
            MessageBox.Show("出力するドライブ名を含めてフォルダを指定して下さい。", "出力エラー", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }
        if (Directory.Exists(strFld) == false)
        {
            if (MessageBox.Show("下記のフォルダは存在しません。新規に作成しますか。\nフォルダ：" + strFld, "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            // CreateDir returning false ends the export here without a message of its own.
            if (clsCommonFunc.CreateDir(strFld) == false)
            {
                return;
            }
        }
        // A true result from CheckPathProtect is taken to mean the folder cannot be written, and
        // the export stops.
        if (clsCommonFunc.CheckPathProtect(strFld))
        {
            MessageBox.Show("指定されたフォルダは書き込み権限がないため出力することができません。", "出力エラー", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }
        // False comes back both when the database cannot be opened and when tbl任意情報 is empty, and
        // both cases show this same message.
        if (SetOutputDataList() == false)
        {
            MessageBox.Show("取り出し可能なデータが登録されていません。", "取り出しエラー", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }
        // The mode text and the checked folder go to the selection form; this form hides rather
        // than closes, so the menu is not restored yet.
        frmデータ受渡選択 frm = new frmデータ受渡選択(this, "取り出し", strFld);
        this.Visible = false;
        frm.Show(this);
    }

    private void btn受取実行_Click(object sender, EventArgs e)
    {
        if (ReadInputData() == false)
        {
            return;
        }
        // No folder is passed for import, because the file has already been loaded into the
        // database by ReadInputData.
        frmデータ受渡選択 frm = new frmデータ受渡選択(this, "受け取り", "");
        this.Visible = false;
        frm.Show(this);
    }

    private void btn受取参照_Click(object sender, EventArgs e)
    {
        string strFld = txt受け取りフォルダ.Text;
        string tmp = "";

        tmp = clsCommonFunc.SelectDirectoryDialog("受け取り元フォルダ選択", strFld);
        
        // An empty result from the dialog leaves the current path unchanged.
        if(tmp != "")
        {
            txt受け取りフォルダ.Text = tmp;
        }
    }

    private void btn取出参照_Click(object sender, EventArgs e)
    {
        string strFld = txt取り出しフォルダ.Text;
        string tmp = "";

        tmp = clsCommonFunc.SelectDirectoryDialog("取り出し先フォルダ選択", strFld, true);

        if (tmp != "")
        {
            txt取り出しフォルダ.Text = tmp;
        }
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    private void frmデータ受渡_Load(object sender, EventArgs e)
    {
        // Both folders default to 価格検討用データ on the desktop, and the window title set at design time
        // is replaced here.
        txt受け取りフォルダ.Text = clsConst.DeskTopPath() + "\\価格検討用データ";
        txt取り出しフォルダ.Text = clsConst.DeskTopPath() + "\\価格検討用データ";
        this.Text = "任意情報データの受け取り・取り出し";
        clsCommonFunc.SetScreenCenter(this);
    }

    /// <summary>
    /// Clears the export selection table and refills it from tbl任意情報 with fixed kind 任意情報, kind ID
    /// 3 and codes '00'/'000'; the title goes into both 名称 and 番号１, and 情報1 into 住所. Returns true
    /// only if the database opened and at least one row was copied.
    /// </summary>
    private bool SetOutputDataList()
    {
        clsDBCntl DBS = new clsDBCntl();
        string strSql;
        bool bolRet = false;

        if (DBS.OpenDB(clsConst.MainDBFName()))
        {
            strSql = "DELETE * FROM tbl価格検討出力データ選択";
            DBS.Execute(strSql);

            strSql = "INSERT INTO tbl価格検討出力データ選択 SELECT '任意情報' AS 種別, 3 AS 種別ID, タイトル AS 名称";
            strSql += ", '00' AS 県コード, '000' AS 市区町村コード, タイトル AS 番号１, 情報1 AS 住所";
            strSql += " FROM tbl任意情報";
            DBS.Execute(strSql);

            if (DBS.SetDataTable("tbl価格検討出力データ選択").Rows.Count != 0)
            {
                bolRet = true;
            }
            DBS.CloseDB();
        }
        return (bolRet);
    }

    private bool ReadInputData()
    {
        string strFld;
        bool bolRet = false;

        if (txt受け取りフォルダ.Text == "")
        {
            MessageBox.Show("受け取り元のフォルダを指定して下さい。", "受け取りエラー", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return (false);
        }
        strFld = txt受け取りフォルダ.Text;
        // Only the folder is checked here; ReadInputData_相続税 reports when no matching file is
        // found.
        if (Directory.Exists(strFld) == false)
        {
            MessageBox.Show("指定されたフォルダは存在しません。\nフォルダを指定しなおしてください。", "受け取りエラー", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return (false);
        }
        bolRet = ReadInputData_相続税();
        return (bolRet);
    }

    private bool ReadInputData_相続税()
    {
        clsDBCntl DBS = new clsDBCntl();
        string strFile, strSql;
        string[] strList;
        bool bolRet;

        // Only strList[0] is used, so when several files match, just the first returned entry is
        // imported.
        strList = Directory.GetFileSystemEntries(txt受け取りフォルダ.Text, "PS*_任意情報.txt");
        if (strList.Length == 0)
        {
            MessageBox.Show("指定されたフォルダに、受け取り可能な任意情報のデータが存在しません。" + "\nフォルダを指定しなおしてください。"
                        , "受け取りエラー", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return (false);
        }
        strFile = strList[0].ToString();
        if (DBS.OpenDB(clsConst.MainDBFName()))
        {
            Cursor.Current = Cursors.WaitCursor;

            // The import runs only when the match is a file; the steps after it run either way,
            // reading whatever tblInput価格検討任意情報 holds.
            if (File.Exists(strFile))
            {
                bolRet = DBS.ImportTable("tblInput価格検討任意情報", strFile, ",", true);
                if (bolRet == false)
                {
                    // The cursor is reset before each message box so the wait cursor does not stay
                    // on while the message is shown.
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show("任意情報ファイルの読み込みに失敗しました。", "受け取りエラー"
                                            , MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    DBS.CloseDB();
                    return (false);
                }
            }

            strSql = "DELETE * FROM tbl価格検討受取データ選択";
            DBS.Execute(strSql);

            strSql = "INSERT INTO tbl価格検討受取データ選択 SELECT '任意情報' AS 種別, 3 AS 種別ID, タイトル AS 名称";
            strSql += ", '00' AS 県コード, '000' AS 市区町村コード, タイトル AS 番号１, 情報1 AS 住所";
            strSql += " FROM tblInput価格検討任意情報";
            DBS.Execute(strSql);

            if (DBS.SetDataTable("tbl価格検討受取データ選択").Rows.Count == 0)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show("受け取り可能な任意情報のデータがありませんでした。", "受け取りエラー"
                                            , MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                DBS.CloseDB();
                return (false);
            }

            // Flags imported rows whose 番号１ equals an existing tbl任意情報 title; for example, an
            // imported title "A" is marked 重複 when "A" is already stored.
            strSql = "UPDATE tbl任意情報 AS データ INNER JOIN tbl価格検討受取データ選択 AS 一覧";
            strSql += " ON (データ.タイトル = 一覧.番号１)";
            strSql += " SET 一覧.重複 = '重複' WHERE 一覧.種別 = '任意情報';";
            DBS.Execute(strSql);

            Cursor.Current = Cursors.Default;
            DBS.CloseDB();
        }
        else
        {
            MessageBox.Show("データベースを開くことができませんでした。", "受け取りエラー", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return (false);
        }
        return (true);
    }

    private void frmデータ受渡_FormClosed(object sender, FormClosedEventArgs e)
    {
        // Every way this dialog closes goes through here, so the menu is always shown again.
        frmMain.Visible = true;
        frmMain.Focus();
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
    /// Both group boxes place their children at the same coordinates because positions are relative
    /// to each box; the buttons have TabStop off, so Enter and Tab move only between the folder
    /// text boxes.
    /// </summary>
    private void InitializeComponent()
    {
        this.groupBox1 = new System.Windows.Forms.GroupBox();
        this.txt受け取りフォルダ = new uclExTextBox();
        this.btn受取実行 = new System.Windows.Forms.Button();
        this.btn受取参照 = new System.Windows.Forms.Button();
        this.lblファイル名 = new System.Windows.Forms.Label();
        this.btnClose = new System.Windows.Forms.Button();
        this.groupBox2 = new System.Windows.Forms.GroupBox();
        this.txt取り出しフォルダ = new uclExTextBox();
        this.btn取出実行 = new System.Windows.Forms.Button();
        this.btn取出参照 = new System.Windows.Forms.Button();
        this.label1 = new System.Windows.Forms.Label();
        this.groupBox1.SuspendLayout();
        this.groupBox2.SuspendLayout();
        this.SuspendLayout();
        // 
        // groupBox1
        // 
        this.groupBox1.Controls.Add(this.txt受け取りフォルダ);
        this.groupBox1.Controls.Add(this.btn受取実行);
        this.groupBox1.Controls.Add(this.btn受取参照);
        this.groupBox1.Controls.Add(this.lblファイル名);
        this.groupBox1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        this.groupBox1.Location = new System.Drawing.Point(28, 18);
        this.groupBox1.Name = "groupBox1";
        this.groupBox1.Size = new System.Drawing.Size(504, 131);
        this.groupBox1.TabIndex = 0;
        this.groupBox1.TabStop = false;
        this.groupBox1.Text = "データの受け取り";
        // 
        // txt受け取りフォルダ
        // 
        this.txt受け取りフォルダ.DecLimit = 0;
        this.txt受け取りフォルダ.EditBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.txt受け取りフォルダ.Font = new System.Drawing.Font("MS UI Gothic", 9F);
        this.txt受け取りフォルダ.ImeMode = System.Windows.Forms.ImeMode.On;
        this.txt受け取りフォルダ.InputLimit = false;
        this.txt受け取りフォルダ.InputLimitRule = uclExTextBox.LimitMode.Non;
        this.txt受け取りフォルダ.LimitLen = 0;
        this.txt受け取りフォルダ.Location = new System.Drawing.Point(27, 41);
        this.txt受け取りフォルダ.Name = "txt受け取りフォルダ";
        this.txt受け取りフォルダ.NumFormat = "";
        this.txt受け取りフォルダ.OverWrite = true;
        this.txt受け取りフォルダ.SignLimit = false;
        this.txt受け取りフォルダ.Size = new System.Drawing.Size(370, 19);
        this.txt受け取りフォルダ.TabIndex = 16;
        // 
        // btn受取実行
        // 
        this.btn受取実行.Font = new System.Drawing.Font("MS UI Gothic", 9F);
        this.btn受取実行.Location = new System.Drawing.Point(415, 84);
        this.btn受取実行.Name = "btn受取実行";
        this.btn受取実行.Size = new System.Drawing.Size(74, 19);
        this.btn受取実行.TabIndex = 15;
        this.btn受取実行.TabStop = false;
        this.btn受取実行.Text = "実行";
        this.btn受取実行.UseVisualStyleBackColor = true;
        this.btn受取実行.Click += new System.EventHandler(this.btn受取実行_Click);
        // 
        // btn受取参照
        // 
        this.btn受取参照.Font = new System.Drawing.Font("MS UI Gothic", 9F);
        this.btn受取参照.Location = new System.Drawing.Point(415, 41);
        this.btn受取参照.Name = "btn受取参照";
        this.btn受取参照.Size = new System.Drawing.Size(74, 19);
        this.btn受取参照.TabIndex = 14;
        this.btn受取参照.TabStop = false;
        this.btn受取参照.Text = "参照";
        this.btn受取参照.UseVisualStyleBackColor = true;
        this.btn受取参照.Click += new System.EventHandler(this.btn受取参照_Click);
        // 
        // lblファイル名
        // 
        this.lblファイル名.AutoSize = true;
        this.lblファイル名.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        this.lblファイル名.Location = new System.Drawing.Point(15, 22);
        this.lblファイル名.Name = "lblファイル名";
        this.lblファイル名.Size = new System.Drawing.Size(147, 13);
        this.lblファイル名.TabIndex = 13;
        this.lblファイル名.Text = "受け取り元フォルダ：";
        // 
        // btnClose
        // 
        this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btnClose.Location = new System.Drawing.Point(447, 291);
        this.btnClose.Name = "btnClose";
        this.btnClose.Size = new System.Drawing.Size(70, 29);
        this.btnClose.TabIndex = 4;
        this.btnClose.TabStop = false;
        this.btnClose.Text = "閉じる";
        this.btnClose.UseVisualStyleBackColor = true;
        this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
        // 
        // groupBox2
        // 
        this.groupBox2.Controls.Add(this.txt取り出しフォルダ);
        this.groupBox2.Controls.Add(this.btn取出実行);
        this.groupBox2.Controls.Add(this.btn取出参照);
        this.groupBox2.Controls.Add(this.label1);
        this.groupBox2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        this.groupBox2.Location = new System.Drawing.Point(28, 155);
        this.groupBox2.Name = "groupBox2";
        this.groupBox2.Size = new System.Drawing.Size(504, 131);
        this.groupBox2.TabIndex = 17;
        this.groupBox2.TabStop = false;
        this.groupBox2.Text = "データの取り出し";
        // 
        // txt取り出しフォルダ
        // 
        this.txt取り出しフォルダ.DecLimit = 0;
        this.txt取り出しフォルダ.EditBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.txt取り出しフォルダ.Font = new System.Drawing.Font("MS UI Gothic", 9F);
        this.txt取り出しフォルダ.ImeMode = System.Windows.Forms.ImeMode.On;
        this.txt取り出しフォルダ.InputLimit = false;
        this.txt取り出しフォルダ.InputLimitRule = uclExTextBox.LimitMode.Non;
        this.txt取り出しフォルダ.LimitLen = 0;
        this.txt取り出しフォルダ.Location = new System.Drawing.Point(27, 41);
        this.txt取り出しフォルダ.Name = "txt取り出しフォルダ";
        this.txt取り出しフォルダ.NumFormat = "";
        this.txt取り出しフォルダ.OverWrite = true;
        this.txt取り出しフォルダ.SignLimit = false;
        this.txt取り出しフォルダ.Size = new System.Drawing.Size(370, 19);
        this.txt取り出しフォルダ.TabIndex = 16;
        // 
        // btn取出実行
        // 
        this.btn取出実行.Font = new System.Drawing.Font("MS UI Gothic", 9F);
        this.btn取出実行.Location = new System.Drawing.Point(415, 84);
        this.btn取出実行.Name = "btn取出実行";
        this.btn取出実行.Size = new System.Drawing.Size(74, 19);
        this.btn取出実行.TabIndex = 15;
        this.btn取出実行.TabStop = false;
        this.btn取出実行.Text = "実行";
        this.btn取出実行.UseVisualStyleBackColor = true;
        this.btn取出実行.Click += new System.EventHandler(this.btn取出実行_Click);
        // 
        // btn取出参照
        // 
        this.btn取出参照.Font = new System.Drawing.Font("MS UI Gothic", 9F);
        this.btn取出参照.Location = new System.Drawing.Point(415, 41);
        this.btn取出参照.Name = "btn取出参照";
        this.btn取出参照.Size = new System.Drawing.Size(74, 19);
        this.btn取出参照.TabIndex = 14;
        this.btn取出参照.TabStop = false;
        this.btn取出参照.Text = "参照";
        this.btn取出参照.UseVisualStyleBackColor = true;
        this.btn取出参照.Click += new System.EventHandler(this.btn取出参照_Click);
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        this.label1.Location = new System.Drawing.Point(15, 22);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(147, 13);
        this.label1.TabIndex = 13;
        this.label1.Text = "取り出し先フォルダ：";
        // 
        // frmデータ受渡
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(548, 332);
        this.Controls.Add(this.groupBox2);
        this.Controls.Add(this.btnClose);
        this.Controls.Add(this.groupBox1);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "frmデータ受渡";
        this.Text = "価格検討用データの受け取り・取り出し";
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmデータ受渡_FormClosed);
        this.Load += new System.EventHandler(this.frmデータ受渡_Load);
        this.groupBox1.ResumeLayout(false);
        this.groupBox1.PerformLayout();
        this.groupBox2.ResumeLayout(false);
        this.groupBox2.PerformLayout();
        this.ResumeLayout(false);
    }
}
