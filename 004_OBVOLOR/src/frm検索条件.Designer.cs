using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

    public partial class frm検索条件 : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frm検索条件));
            gbx検索条件 = new System.Windows.Forms.GroupBox();
            opt条件OR = new System.Windows.Forms.RadioButton();
            opt条件AND = new System.Windows.Forms.RadioButton();
            panel1 = new System.Windows.Forms.Panel();
            btn消去 = new System.Windows.Forms.Button();
            btn確定 = new System.Windows.Forms.Button();
            btnClose = new System.Windows.Forms.Button();
            gbx市区町村 = new System.Windows.Forms.GroupBox();
            cmb市区町村3 = new uclDbComboBox();
            cmb市区町村2 = new uclDbComboBox();
            cmb市区町村1 = new uclDbComboBox();
            chk絞込市区町村 = new System.Windows.Forms.CheckBox();
            groupBox1 = new System.Windows.Forms.GroupBox();
            txt所在地番5 = new uclExTextBox();
            txt所在地番4 = new uclExTextBox();
            txt所在地番3 = new uclExTextBox();
            txt所在地番2 = new uclExTextBox();
            txt所在地番1 = new uclExTextBox();
            chk絞込所在地 = new System.Windows.Forms.CheckBox();
            groupBox2 = new System.Windows.Forms.GroupBox();
            lbl補正単位2 = new System.Windows.Forms.Label();
            lbl補正単位1 = new System.Windows.Forms.Label();
            txt事情補正率2 = new uclExTextBox();
            txt事情補正率1 = new uclExTextBox();
            opt事情2 = new System.Windows.Forms.RadioButton();
            opt事情1 = new System.Windows.Forms.RadioButton();
            chk絞込事情 = new System.Windows.Forms.CheckBox();
            groupBox3 = new System.Windows.Forms.GroupBox();
            label32 = new System.Windows.Forms.Label();
            txt最寄距離3 = new uclExTextBox();
            label33 = new System.Windows.Forms.Label();
            label30 = new System.Windows.Forms.Label();
            txt最寄距離2 = new uclExTextBox();
            label31 = new System.Windows.Forms.Label();
            label28 = new System.Windows.Forms.Label();
            txt最寄距離1 = new uclExTextBox();
            label29 = new System.Windows.Forms.Label();
            cmb最寄駅3 = new uclDbComboBox();
            cmb最寄駅2 = new uclDbComboBox();
            cmb最寄駅1 = new uclDbComboBox();
            chk絞込最寄駅 = new System.Windows.Forms.CheckBox();
            groupBox4 = new System.Windows.Forms.GroupBox();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            txt推定価格2 = new uclExTextBox();
            txt推定価格1 = new uclExTextBox();
            chk絞込推定価格 = new System.Windows.Forms.CheckBox();
            groupBox5 = new System.Windows.Forms.GroupBox();
            cmb土地種別5 = new uclDbComboBox();
            cmb土地種別4 = new uclDbComboBox();
            cmb土地種別3 = new uclDbComboBox();
            cmb土地種別2 = new uclDbComboBox();
            cmb土地種別1 = new uclDbComboBox();
            chk絞込土地種別 = new System.Windows.Forms.CheckBox();
            groupBox6 = new System.Windows.Forms.GroupBox();
            cmb類型 = new uclDbComboBox();
            chk絞込類型 = new System.Windows.Forms.CheckBox();
            groupBox7 = new System.Windows.Forms.GroupBox();
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            txt幅員2 = new uclExTextBox();
            txt幅員1 = new uclExTextBox();
            chk絞込幅員 = new System.Windows.Forms.CheckBox();
            groupBox8 = new System.Windows.Forms.GroupBox();
            cmb整理番号 = new uclDbComboBox();
            label6 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            txt整理番号2 = new uclExTextBox();
            txt整理番号1 = new uclExTextBox();
            chk絞込整理番号 = new System.Windows.Forms.CheckBox();
            groupBox9 = new System.Windows.Forms.GroupBox();
            cmb事例番号 = new uclDbComboBox();
            label34 = new System.Windows.Forms.Label();
            label35 = new System.Windows.Forms.Label();
            txt事例番号2 = new uclExTextBox();
            txt事例番号1 = new uclExTextBox();
            chk絞込事例番号 = new System.Windows.Forms.CheckBox();
            gbx調査日 = new System.Windows.Forms.GroupBox();
            txt調査日2 = new uclExTextBox();
            txt調査日1 = new uclExTextBox();
            dtp調査日2 = new System.Windows.Forms.DateTimePicker();
            label8 = new System.Windows.Forms.Label();
            dtp調査日1 = new System.Windows.Forms.DateTimePicker();
            chk絞込調査日 = new System.Windows.Forms.CheckBox();
            gbx取引時点 = new System.Windows.Forms.GroupBox();
            txt取引時点2 = new uclExTextBox();
            txt取引時点1 = new uclExTextBox();
            dtp取引時点2 = new System.Windows.Forms.DateTimePicker();
            label9 = new System.Windows.Forms.Label();
            dtp取引時点1 = new System.Windows.Forms.DateTimePicker();
            chk絞込取引時点 = new System.Windows.Forms.CheckBox();
            groupBox12 = new System.Windows.Forms.GroupBox();
            cmb区域区分 = new uclDbComboBox();
            chk絞込区域区分 = new System.Windows.Forms.CheckBox();
            groupBox13 = new System.Windows.Forms.GroupBox();
            opt用途条件2 = new System.Windows.Forms.RadioButton();
            opt用途条件1 = new System.Windows.Forms.RadioButton();
            cmb用途地域3 = new uclDbComboBox();
            cmb用途地域2 = new uclDbComboBox();
            cmb用途地域1 = new uclDbComboBox();
            chk絞込用途地域 = new System.Windows.Forms.CheckBox();
            groupBox14 = new System.Windows.Forms.GroupBox();
            txt地目 = new uclExTextBox();
            chk絞込地目 = new System.Windows.Forms.CheckBox();
            groupBox15 = new System.Windows.Forms.GroupBox();
            label25 = new System.Windows.Forms.Label();
            txt公共施設距離 = new uclExTextBox();
            label24 = new System.Windows.Forms.Label();
            cmb公共施設名 = new uclDbComboBox();
            chk絞込公共施設 = new System.Windows.Forms.CheckBox();
            groupBox16 = new System.Windows.Forms.GroupBox();
            label26 = new System.Windows.Forms.Label();
            txtその他施設距離 = new uclExTextBox();
            label27 = new System.Windows.Forms.Label();
            cmbその他施設名 = new uclDbComboBox();
            chk絞込その他施設 = new System.Windows.Forms.CheckBox();
            groupBox17 = new System.Windows.Forms.GroupBox();
            label10 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            txt地積2 = new uclExTextBox();
            txt地積1 = new uclExTextBox();
            chk絞込地積 = new System.Windows.Forms.CheckBox();
            groupBox18 = new System.Windows.Forms.GroupBox();
            label18 = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            txt総額2 = new uclExTextBox();
            txt総額1 = new uclExTextBox();
            chk絞込総額 = new System.Windows.Forms.CheckBox();
            groupBox19 = new System.Windows.Forms.GroupBox();
            label16 = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            txt土地価格2 = new uclExTextBox();
            txt土地価格1 = new uclExTextBox();
            chk絞込土地価格 = new System.Windows.Forms.CheckBox();
            groupBox20 = new System.Windows.Forms.GroupBox();
            label12 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            txt建物価格2 = new uclExTextBox();
            txt建物価格1 = new uclExTextBox();
            chk絞込建物価格 = new System.Windows.Forms.CheckBox();
            groupBox21 = new System.Windows.Forms.GroupBox();
            label14 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            txt取引価格2 = new uclExTextBox();
            txt取引価格1 = new uclExTextBox();
            chk絞込取引価格 = new System.Windows.Forms.CheckBox();
            gbx指定容積率 = new System.Windows.Forms.GroupBox();
            label20 = new System.Windows.Forms.Label();
            label21 = new System.Windows.Forms.Label();
            txt指定容積率2 = new uclExTextBox();
            txt指定容積率1 = new uclExTextBox();
            chk絞込指定容積率 = new System.Windows.Forms.CheckBox();
            gbx基準容積率 = new System.Windows.Forms.GroupBox();
            label22 = new System.Windows.Forms.Label();
            label23 = new System.Windows.Forms.Label();
            txt基準容積率2 = new uclExTextBox();
            txt基準容積率1 = new uclExTextBox();
            chk絞込基準容積率 = new System.Windows.Forms.CheckBox();
            gbx売主 = new System.Windows.Forms.GroupBox();
            cmb売主 = new uclDbComboBox();
            chk絞込売主 = new System.Windows.Forms.CheckBox();
            gbx買主 = new System.Windows.Forms.GroupBox();
            cmb買主 = new uclDbComboBox();
            chk絞込買主 = new System.Windows.Forms.CheckBox();
            gbx検索条件.SuspendLayout();
            panel1.SuspendLayout();
            gbx市区町村.SuspendLayout();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            groupBox3.SuspendLayout();
            groupBox4.SuspendLayout();
            groupBox5.SuspendLayout();
            groupBox6.SuspendLayout();
            groupBox7.SuspendLayout();
            groupBox8.SuspendLayout();
            groupBox9.SuspendLayout();
            gbx調査日.SuspendLayout();
            gbx取引時点.SuspendLayout();
            groupBox12.SuspendLayout();
            groupBox13.SuspendLayout();
            groupBox14.SuspendLayout();
            groupBox15.SuspendLayout();
            groupBox16.SuspendLayout();
            groupBox17.SuspendLayout();
            groupBox18.SuspendLayout();
            groupBox19.SuspendLayout();
            groupBox20.SuspendLayout();
            groupBox21.SuspendLayout();
            gbx指定容積率.SuspendLayout();
            gbx基準容積率.SuspendLayout();
            gbx売主.SuspendLayout();
            gbx買主.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx検索条件
            // 
            gbx検索条件.Controls.Add(opt条件OR);
            gbx検索条件.Controls.Add(opt条件AND);
            gbx検索条件.Location = new Point(11, 11);
            gbx検索条件.Name = "gbx検索条件";
            gbx検索条件.Size = new Size(324, 37);
            gbx検索条件.TabIndex = 0;
            gbx検索条件.TabStop = false;
            gbx検索条件.Text = "絞り込み方法";
            // 
            // opt条件OR
            // 
            opt条件OR.AutoSize = true;
            opt条件OR.Location = new Point(167, 15);
            opt条件OR.Name = "opt条件OR";
            opt条件OR.Size = new Size(138, 16);
            opt条件OR.TabIndex = 1;
            opt条件OR.Text = "いずれかの条件を満たす";
            opt条件OR.UseVisualStyleBackColor = true;
            opt条件OR.CheckedChanged += OptCheckedChanged;
            // 
            // opt条件AND
            // 
            opt条件AND.AutoSize = true;
            opt条件AND.Location = new Point(16, 15);
            opt条件AND.Name = "opt条件AND";
            opt条件AND.Size = new Size(126, 16);
            opt条件AND.TabIndex = 0;
            opt条件AND.Text = "すべての条件を満たす";
            opt条件AND.UseVisualStyleBackColor = true;
            opt条件AND.CheckedChanged += OptCheckedChanged;
            // 
            // panel1
            // 
            panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel1.Controls.Add(btn消去);
            panel1.Controls.Add(btn確定);
            panel1.Controls.Add(btnClose);
            panel1.Controls.Add(gbx検索条件);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(1152, 61);
            panel1.TabIndex = 10;
            // 
            // btn消去
            // 
            btn消去.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            btn消去.Location = new Point(896, 13);
            btn消去.Name = "btn消去";
            btn消去.Size = new Size(70, 29);
            btn消去.TabIndex = 5;
            btn消去.TabStop = false;
            btn消去.Text = "消去";
            btn消去.UseVisualStyleBackColor = true;
            btn消去.Click += new System.EventHandler(this.btn消去_Click);
            // 
            // btn確定
            // 
            btn確定.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            btn確定.Location = new Point(981, 13);
            btn確定.Name = "btn確定";
            btn確定.Size = new Size(70, 29);
            btn確定.TabIndex = 4;
            btn確定.TabStop = false;
            btn確定.Text = "確定";
            btn確定.UseVisualStyleBackColor = true;
            btn確定.Click += new System.EventHandler(this.btn確定_Click);
            // 
            // btnClose
            // 
            btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            btnClose.Location = new Point(1069, 13);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(70, 29);
            btnClose.TabIndex = 3;
            btnClose.TabStop = false;
            btnClose.Text = "キャンセル";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // gbx市区町村
            // 
            gbx市区町村.Controls.Add(cmb市区町村3);
            gbx市区町村.Controls.Add(cmb市区町村2);
            gbx市区町村.Controls.Add(cmb市区町村1);
            gbx市区町村.Controls.Add(chk絞込市区町村);
            gbx市区町村.Location = new Point(12, 67);
            gbx市区町村.Name = "gbx市区町村";
            gbx市区町村.Size = new Size(451, 50);
            gbx市区町村.TabIndex = 0;
            gbx市区町村.TabStop = false;
            // 
            // cmb市区町村3
            // 
            cmb市区町村3.ChangeSkip = false;
            cmb市区町村3.ColItems = "表示名";
            cmb市区町村3.ColumnWidths = "0";
            cmb市区町村3.DataBaseName = null;
            cmb市区町村3.DataCheck = true;
            cmb市区町村3.DataName = "市区町村";
            cmb市区町村3.DisplayMember = "表示名";
            cmb市区町村3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cmb市区町村3.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
            cmb市区町村3.FormattingEnabled = true;
            cmb市区町村3.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            cmb市区町村3.IsBlankRow = true;
            cmb市区町村3.Location = new Point(292, 18);
            cmb市区町村3.Name = "cmb市区町村3";
            cmb市区町村3.NoName = "市区町村";
            cmb市区町村3.OrgBackColor = System.Drawing.Color.White;
            cmb市区町村3.RecordSource = null;
            cmb市区町村3.Size = new Size(134, 20);
            cmb市区町村3.TabIndex = 3;
            cmb市区町村3.ValueMember = "キー";
            cmb市区町村3.SelectedIndexChanged += new System.EventHandler(this.チェックボックス制御);
            cmb市区町村3.TextUpdate += new System.EventHandler(this.テキスト更新);
            cmb市区町村3.Validated += new System.EventHandler(this.チェックボックス制御);
            // 
            // cmb市区町村2
            // 
            cmb市区町村2.ChangeSkip = false;
            cmb市区町村2.ColItems = "表示名";
            cmb市区町村2.ColumnWidths = "0";
            cmb市区町村2.DataBaseName = null;
            cmb市区町村2.DataCheck = true;
            cmb市区町村2.DataName = "市区町村";
            cmb市区町村2.DisplayMember = "表示名";
            cmb市区町村2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cmb市区町村2.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
            cmb市区町村2.FormattingEnabled = true;
            cmb市区町村2.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            cmb市区町村2.IsBlankRow = true;
            cmb市区町村2.Location = new Point(150, 18);
            cmb市区町村2.Name = "cmb市区町村2";
            cmb市区町村2.NoName = "市区町村";
            cmb市区町村2.OrgBackColor = System.Drawing.Color.White;
            cmb市区町村2.RecordSource = null;
            cmb市区町村2.Size = new Size(134, 20);
            cmb市区町村2.TabIndex = 2;
            cmb市区町村2.ValueMember = "キー";
            cmb市区町村2.SelectedIndexChanged += new System.EventHandler(this.チェックボックス制御);
            cmb市区町村2.TextUpdate += new System.EventHandler(this.テキスト更新);
            cmb市区町村2.Validated += new System.EventHandler(this.チェックボックス制御);
            // 
            // cmb市区町村1
            // 
            cmb市区町村1.ChangeSkip = false;
            cmb市区町村1.ColItems = "表示名";
            cmb市区町村1.ColumnWidths = "0";
            cmb市区町村1.DataBaseName = null;
            cmb市区町村1.DataCheck = true;
            cmb市区町村1.DataName = "市区町村";
            cmb市区町村1.DisplayMember = "表示名";
            cmb市区町村1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cmb市区町村1.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
            cmb市区町村1.FormattingEnabled = true;
            cmb市区町村1.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            cmb市区町村1.IsBlankRow = true;
            cmb市区町村1.Location = new Point(8, 18);
            cmb市区町村1.Name = "cmb市区町村1";
            cmb市区町村1.NoName = "市区町村";
            cmb市区町村1.OrgBackColor = System.Drawing.Color.White;
            cmb市区町村1.RecordSource = null;
            cmb市区町村1.Size = new Size(134, 20);
            cmb市区町村1.TabIndex = 1;
            cmb市区町村1.ValueMember = "キー";
            cmb市区町村1.SelectedIndexChanged += new System.EventHandler(this.チェックボックス制御);
            cmb市区町村1.TextUpdate += new System.EventHandler(this.テキスト更新);
            cmb市区町村1.Validated += new System.EventHandler(this.チェックボックス制御);
            // 
            // chk絞込市区町村
            // 
            chk絞込市区町村.AutoSize = true;
            chk絞込市区町村.Location = new Point(7, 0);
            chk絞込市区町村.Name = "chk絞込市区町村";
            chk絞込市区町村.Size = new Size(72, 16);
            chk絞込市区町村.TabIndex = 0;
            chk絞込市区町村.TabStop = false;
            chk絞込市区町村.Text = "市区町村";
            chk絞込市区町村.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(txt所在地番5);
            groupBox1.Controls.Add(txt所在地番4);
            groupBox1.Controls.Add(txt所在地番3);
            groupBox1.Controls.Add(txt所在地番2);
            groupBox1.Controls.Add(txt所在地番1);
            groupBox1.Controls.Add(chk絞込所在地);
            groupBox1.Location = new Point(12, 123);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(451, 71);
            groupBox1.TabIndex = 1;
            groupBox1.TabStop = false;
            // 
            // txt所在地番5
            // 
            txt所在地番5.DecLimit = 0;
            txt所在地番5.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
            txt所在地番5.ImeMode = System.Windows.Forms.ImeMode.On;
            txt所在地番5.InputLimit = true;
            txt所在地番5.InputLimitRule = uclExTextBox.LimitMode.Non;
            txt所在地番5.LimitLen = 20;
            txt所在地番5.Location = new Point(150, 44);
            txt所在地番5.Name = "txt所在地番5";
            txt所在地番5.NumFormat = "";
            txt所在地番5.OverWrite = true;
            txt所在地番5.SignLimit = false;
            txt所在地番5.Size = new Size(134, 19);
            txt所在地番5.TabIndex = 5;
            txt所在地番5.TextChanged += new System.EventHandler(this.チェックボックス制御);
            // 
            // txt所在地番4
            // 
            txt所在地番4.DecLimit = 0;
            txt所在地番4.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
            txt所在地番4.ImeMode = System.Windows.Forms.ImeMode.On;
            txt所在地番4.InputLimit = true;
            txt所在地番4.InputLimitRule = uclExTextBox.LimitMode.Non;
            txt所在地番4.LimitLen = 20;
            txt所在地番4.Location = new Point(6, 44);
            txt所在地番4.Name = "txt所在地番4";
            txt所在地番4.NumFormat = "";
            txt所在地番4.OverWrite = true;
            txt所在地番4.SignLimit = false;
            txt所在地番4.Size = new Size(134, 19);
            txt所在地番4.TabIndex = 4;
            txt所在地番4.TextChanged += new System.EventHandler(this.チェックボックス制御);
            // 
            // txt所在地番3
            // 
            txt所在地番3.DecLimit = 0;
            txt所在地番3.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
            txt所在地番3.ImeMode = System.Windows.Forms.ImeMode.On;
            txt所在地番3.InputLimit = true;
            txt所在地番3.InputLimitRule = uclExTextBox.LimitMode.Non;
            txt所在地番3.LimitLen = 20;
            txt所在地番3.Location = new Point(292, 18);
            txt所在地番3.Name = "txt所在地番3";
            txt所在地番3.NumFormat = "";
            txt所在地番3.OverWrite = true;
            txt所在地番3.SignLimit = false;
            txt所在地番3.Size = new Size(134, 19);
            txt所在地番3.TabIndex = 3;
            txt所在地番3.TextChanged += new System.EventHandler(this.チェックボックス制御);
            // 
            // txt所在地番2
            // 
            txt所在地番2.DecLimit = 0;
            txt所在地番2.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
            txt所在地番2.ImeMode = System.Windows.Forms.ImeMode.On;
            txt所在地番2.InputLimit = true;
            txt所在地番2.InputLimitRule = uclExTextBox.LimitMode.Non;
            txt所在地番2.LimitLen = 20;
            txt所在地番2.Location = new Point(150, 18);
            txt所在地番2.Name = "txt所在地番2";
            txt所在地番2.NumFormat = "";
            txt所在地番2.OverWrite = true;
            txt所在地番2.SignLimit = false;
            txt所在地番2.Size = new Size(134, 19);
            txt所在地番2.TabIndex = 2;
            txt所在地番2.TextChanged += new System.EventHandler(this.チェックボックス制御);
            // 
            // txt所在地番1
            // 
            txt所在地番1.DecLimit = 0;
            txt所在地番1.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
            txt所在地番1.ImeMode = System.Windows.Forms.ImeMode.On;
            txt所在地番1.InputLimit = true;
            txt所在地番1.InputLimitRule = uclExTextBox.LimitMode.Non;
            txt所在地番1.LimitLen = 20;
            txt所在地番1.Location = new Point(6, 18);
            txt所在地番1.Name = "txt所在地番1";
            txt所在地番1.NumFormat = "";
            txt所在地番1.OverWrite = true;
            txt所在地番1.SignLimit = false;
            txt所在地番1.Size = new Size(134, 19);
            txt所在地番1.TabIndex = 1;
            txt所在地番1.TextChanged += new System.EventHandler(this.チェックボックス制御);
            // 
            // chk絞込所在地
            // 
            chk絞込所在地.AutoSize = true;
            chk絞込所在地.Location = new Point(7, 0);
            chk絞込所在地.Name = "chk絞込所在地";
            chk絞込所在地.Size = new Size(174, 16);
            chk絞込所在地.TabIndex = 0;
            chk絞込所在地.TabStop = false;
            chk絞込所在地.Text = "所在地・地番（いずれかを含む）";
            chk絞込所在地.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(lbl補正単位2);
            groupBox2.Controls.Add(lbl補正単位1);
            groupBox2.Controls.Add(txt事情補正率2);
            groupBox2.Controls.Add(txt事情補正率1);
            groupBox2.Controls.Add(opt事情2);
            groupBox2.Controls.Add(opt事情1);
            groupBox2.Controls.Add(chk絞込事情);
            groupBox2.Location = new Point(12, 206);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(309, 50);
            groupBox2.TabIndex = 2;
            groupBox2.TabStop = false;
            // 
            // lbl補正単位2
            // 
            lbl補正単位2.AutoSize = true;
            lbl補正単位2.Enabled = false;
            lbl補正単位2.Font = new Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lbl補正単位2.Location = new Point(286, 26);
            lbl補正単位2.Name = "lbl補正単位2";
            lbl補正単位2.Size = new Size(21, 13);
            lbl補正単位2.TabIndex = 16;
            lbl補正単位2.Text = "％";
            // 
            // lbl補正単位1
            // 
            lbl補正単位1.AutoSize = true;
            lbl補正単位1.Enabled = false;
            lbl補正単位1.Font = new Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lbl補正単位1.Location = new Point(208, 26);
            lbl補正単位1.Name = "lbl補正単位1";
            lbl補正単位1.Size = new Size(42, 13);
            lbl補正単位1.TabIndex = 15;
            lbl補正単位1.Text = "％ ～";
            // 
            // txt事情補正率2
            // 
            txt事情補正率2.DecLimit = 1;
            txt事情補正率2.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
            txt事情補正率2.Enabled = false;
            txt事情補正率2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txt事情補正率2.InputLimit = true;
            txt事情補正率2.InputLimitRule = uclExTextBox.LimitMode.Number;
            txt事情補正率2.LimitLen = 3;
            txt事情補正率2.Location = new Point(250, 22);
            txt事情補正率2.Name = "txt事情補正率2";
            txt事情補正率2.NumFormat = "0.0;-0.0;0.0;#";
            txt事情補正率2.OverWrite = true;
            txt事情補正率2.SignLimit = true;
            txt事情補正率2.Size = new Size(34, 19);
            txt事情補正率2.TabIndex = 4;
            txt事情補正率2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt事情補正率2.Validating += new System.ComponentModel.CancelEventHandler(this.補正率入力範囲制御);
            // 
            // txt事情補正率1
            // 
            txt事情補正率1.DecLimit = 1;
            txt事情補正率1.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
            txt事情補正率1.Enabled = false;
            txt事情補正率1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txt事情補正率1.InputLimit = true;
            txt事情補正率1.InputLimitRule = uclExTextBox.LimitMode.Number;
            txt事情補正率1.LimitLen = 3;
            txt事情補正率1.Location = new Point(171, 22);
            txt事情補正率1.Name = "txt事情補正率1";
            txt事情補正率1.NumFormat = "0.0;-0.0;0.0;#";
            txt事情補正率1.OverWrite = true;
            txt事情補正率1.SignLimit = true;
            txt事情補正率1.Size = new Size(34, 19);
            txt事情補正率1.TabIndex = 3;
            txt事情補正率1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt事情補正率1.Validating += new System.ComponentModel.CancelEventHandler(this.補正率入力範囲制御);
            // 
            // opt事情2
            // 
            opt事情2.AutoSize = true;
            opt事情2.Location = new Point(102, 23);
            opt事情2.Name = "opt事情2";
            opt事情2.Size = new Size(69, 16);
            opt事情2.TabIndex = 2;
            opt事情2.Text = "補正率が";
            opt事情2.UseVisualStyleBackColor = true;
            opt事情2.CheckedChanged += new System.EventHandler(this.opt事情2_CheckedChanged);
            // 
            // opt事情1
            // 
            opt事情1.AutoSize = true;
            opt事情1.Checked = true;
            opt事情1.Location = new Point(12, 23);
            opt事情1.Name = "opt事情1";
            opt事情1.Size = new Size(89, 16);
            opt事情1.TabIndex = 1;
            opt事情1.TabStop = true;
            opt事情1.Text = "事情無しのみ";
            opt事情1.UseVisualStyleBackColor = true;
            opt事情1.CheckedChanged += new System.EventHandler(this.opt事情1_CheckedChanged);
            // 
            // chk絞込事情
            // 
            chk絞込事情.AutoSize = true;
            chk絞込事情.Location = new Point(7, 0);
            chk絞込事情.Name = "chk絞込事情";
            chk絞込事情.Size = new Size(82, 16);
            chk絞込事情.TabIndex = 0;
            chk絞込事情.TabStop = false;
            chk絞込事情.Text = "取引の事情";
            chk絞込事情.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(label32);
            groupBox3.Controls.Add(txt最寄距離3);
            groupBox3.Controls.Add(label33);
            groupBox3.Controls.Add(label30);
            groupBox3.Controls.Add(txt最寄距離2);
            groupBox3.Controls.Add(label31);
            groupBox3.Controls.Add(label28);
            groupBox3.Controls.Add(txt最寄距離1);
            groupBox3.Controls.Add(label29);
            groupBox3.Controls.Add(cmb最寄駅3);
            groupBox3.Controls.Add(cmb最寄駅2);
            groupBox3.Controls.Add(cmb最寄駅1);
            groupBox3.Controls.Add(chk絞込最寄駅);
            groupBox3.Location = new Point(12, 266);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new Size(451, 102);
            groupBox3.TabIndex = 4;
            groupBox3.TabStop = false;
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.Font = new Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            label32.Location = new Point(273, 76);
            label32.Name = "label32";
            label32.Size = new Size(49, 13);
            label32.TabIndex = 31;
            label32.Text = "ｍ以内";
            // 
            // txt最寄距離3
            // 
            txt最寄距離3.DecLimit = 0;
            txt最寄距離3.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
            txt最寄距離3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txt最寄距離3.InputLimit = true;
            txt最寄距離3.InputLimitRule = uclExTextBox.LimitMode.Number;
            txt最寄距離3.LimitLen = 5;
            txt最寄距離3.Location = new Point(196, 72);
            txt最寄距離3.Name = "txt最寄距離3";
            txt最寄距離3.NumFormat = "#,###";
            txt最寄距離3.OverWrite = true;
            txt最寄距離3.SignLimit = false;
            txt最寄距離3.Size = new Size(72, 19);
            txt最寄距離3.TabIndex = 6;
            txt最寄距離3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt最寄距離3.TextChanged += new System.EventHandler(this.チェックボックス制御);
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.Font = new Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            label33.Location = new Point(155, 75);
            label33.Name = "label33";
            label33.Size = new Size(35, 13);
            label33.TabIndex = 29;
            label33.Text = "から";
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Font = new Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            label30.Location = new Point(273, 49);
            label30.Name = "label30";
            label30.Size = new Size(49, 13);
            label30.TabIndex = 28;
            label30.Text = "ｍ以内";
            // 
            // txt最寄距離2
            // 
            txt最寄距離2.DecLimit = 0;
            txt最寄距離2.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
            txt最寄距離2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txt最寄距離2.InputLimit = true;
            txt最寄距離2.InputLimitRule = uclExTextBox.LimitMode.Number;
            txt最寄距離2.LimitLen = 5;
            txt最寄距離2.Location = new Point(196, 45);
            txt最寄距離2.Name = "txt最寄距離2";
            txt最寄距離2.NumFormat = "#,###";
            txt最寄距離2.OverWrite = true;
            txt最寄距離2.SignLimit = false;
            txt最寄距離2.Size = new Size(72, 19);
            txt最寄距離2.TabIndex = 4;
            txt最寄距離2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt最寄距離2.TextChanged += new System.EventHandler(this.チェックボックス制御);
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Font = new Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            label31.Location = new Point(155, 48);
            label31.Name = "label31";
            label31.Size = new Size(35, 13);
            label31.TabIndex = 26;
            label31.Text = "から";
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Font = new Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            label28.Location = new Point(273, 23);
            label28.Name = "label28";
            label28.Size = new Size(49, 13);
            label28.TabIndex = 25;
            label28.Text = "ｍ以内";
            // 
            // txt最寄距離1
            // 
            txt最寄距離1.DecLimit = 0;
            txt最寄距離1.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
            txt最寄距離1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txt最寄距離1.InputLimit = true;
            txt最寄距離1.InputLimitRule = uclExTextBox.LimitMode.Number;
            txt最寄距離1.LimitLen = 5;
            txt最寄距離1.Location = new Point(196, 19);
            txt最寄距離1.Name = "txt最寄距離1";
            txt最寄距離1.NumFormat = "#,###";
            txt最寄距離1.OverWrite = true;
            txt最寄距離1.SignLimit = false;
            txt最寄距離1.Size = new Size(72, 19);
            txt最寄距離1.TabIndex = 2;
            txt最寄距離1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt最寄距離1.TextChanged += new System.EventHandler(this.チェックボックス制御);
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Font = new Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            label29.Location = new Point(155, 22);
            label29.Name = "label29";
            label29.Size = new Size(35, 13);
            label29.TabIndex = 23;
            label29.Text = "から";
            // 
            // cmb最寄駅3
            // 
            cmb最寄駅3.ChangeSkip = false;
            cmb最寄駅3.ColItems = "表示名";
            cmb最寄駅3.ColumnWidths = "0";
            cmb最寄駅3.DataBaseName = null;
            cmb最寄駅3.DataCheck = true;
            cmb最寄駅3.DataName = "最寄駅";
            cmb最寄駅3.DisplayMember = "表示名";
            cmb最寄駅3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cmb最寄駅3.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
            cmb最寄駅3.FormattingEnabled = true;
            cmb最寄駅3.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            cmb最寄駅3.IsBlankRow = true;
            cmb最寄駅3.Location = new Point(17, 71);
            cmb最寄駅3.Name = "cmb最寄駅3";
            cmb最寄駅3.NoName = "駅名";
            cmb最寄駅3.OrgBackColor = System.Drawing.Color.White;
            cmb最寄駅3.RecordSource = null;
            cmb最寄駅3.Size = new Size(134, 20);
            cmb最寄駅3.TabIndex = 5;
            cmb最寄駅3.ValueMember = "キー";
            cmb最寄駅3.SelectedIndexChanged += new System.EventHandler(this.チェックボックス制御);
            cmb最寄駅3.TextUpdate += new System.EventHandler(this.テキスト更新);
            cmb最寄駅3.Validated += new System.EventHandler(this.チェックボックス制御);
            // 
            // cmb最寄駅2
            // 
            cmb最寄駅2.ChangeSkip = false;
            cmb最寄駅2.ColItems = "表示名";
            cmb最寄駅2.ColumnWidths = "0";
            cmb最寄駅2.DataBaseName = null;
            cmb最寄駅2.DataCheck = true;
            cmb最寄駅2.DataName = "最寄駅";
            cmb最寄駅2.DisplayMember = "表示名";
            cmb最寄駅2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cmb最寄駅2.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
            cmb最寄駅2.FormattingEnabled = true;
            cmb最寄駅2.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            cmb最寄駅2.IsBlankRow = true;
            cmb最寄駅2.Location = new Point(17, 44);
            cmb最寄駅2.Name = "cmb最寄駅2";
            cmb最寄駅2.NoName = "駅名";
            cmb最寄駅2.OrgBackColor = System.Drawing.Color.White;
            cmb最寄駅2.RecordSource = null;
            cmb最寄駅2.Size = new Size(134, 20);
            cmb最寄駅2.TabIndex = 3;
            cmb最寄駅2.ValueMember = "キー";
            cmb最寄駅2.SelectedIndexChanged += new System.EventHandler(this.チェックボックス制御);
            cmb最寄駅2.TextUpdate += new System.EventHandler(this.テキスト更新);
            cmb最寄駅2.Validated += new System.EventHandler(this.チェックボックス制御);
            // 
            // cmb最寄駅1
            // 
            cmb最寄駅1.ChangeSkip = false;
            cmb最寄駅1.ColItems = "表示名";
            cmb最寄駅1.ColumnWidths = "0";
            cmb最寄駅1.DataBaseName = null;
            cmb最寄駅1.DataCheck = true;
            cmb最寄駅1.DataName = "最寄駅";
            cmb最寄駅1.DisplayMember = "表示名";
            cmb最寄駅1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cmb最寄駅1.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
            cmb最寄駅1.FormattingEnabled = true;
            cmb最寄駅1.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            cmb最寄駅1.IsBlankRow = true;
            cmb最寄駅1.Location = new Point(17, 18);
            cmb最寄駅1.Name = "cmb最寄駅1";
            cmb最寄駅1.NoName = "駅名";
            cmb最寄駅1.OrgBackColor = System.Drawing.Color.White;
            cmb最寄駅1.RecordSource = null;
            cmb最寄駅1.Size = new Size(134, 20);
            cmb最寄駅1.TabIndex = 1;
            cmb最寄駅1.ValueMember = "キー";
            cmb最寄駅1.SelectedIndexChanged += new System.EventHandler(this.チェックボックス制御);
            cmb最寄駅1.TextUpdate += new System.EventHandler(this.テキスト更新);
            cmb最寄駅1.Validated += new System.EventHandler(this.チェックボックス制御);
            // 
            // chk絞込最寄駅
            // 
            chk絞込最寄駅.AutoSize = true;
            chk絞込最寄駅.Location = new Point(7, 0);
            chk絞込最寄駅.Name = "chk絞込最寄駅";
            chk絞込最寄駅.Size = new Size(187, 16);
            chk絞込最寄駅.TabIndex = 0;
            chk絞込最寄駅.TabStop = false;
            chk絞込最寄駅.Text = "最寄駅（いずれかの条件を満たす）";
            chk絞込最寄駅.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            groupBox4.Controls.Add(label2);
            groupBox4.Controls.Add(label3);
            groupBox4.Controls.Add(txt推定価格2);
            groupBox4.Controls.Add(txt推定価格1);
            groupBox4.Controls.Add(chk絞込推定価格);
            groupBox4.Location = new Point(12, 376);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new Size(284, 50);
            groupBox4.TabIndex = 5;
            groupBox4.TabStop = false;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            label2.Location = new Point(231, 22);
            label2.Name = "label2";
            label2.Size = new Size(42, 13);
            label2.TabIndex = 20;
            label2.Text = "円/㎡";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            label3.Location = new Point(92, 22);
            label3.Name = "label3";
            label3.Size = new Size(63, 13);
            label3.TabIndex = 19;
            label3.Text = "円/㎡ ～";
            // 
            // txt推定価格2
            // 
            txt推定価格2.DecLimit = 0;
            txt推定価格2.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
            txt推定価格2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txt推定価格2.InputLimit = true;
            txt推定価格2.InputLimitRule = uclExTextBox.LimitMode.Number;
            txt推定価格2.LimitLen = 9;
            txt推定価格2.Location = new Point(156, 18);
            txt推定価格2.Name = "txt推定価格2";
            txt推定価格2.NumFormat = "#,###";
            txt推定価格2.OverWrite = true;
            txt推定価格2.SignLimit = false;
            txt推定価格2.Size = new Size(72, 19);
            txt推定価格2.TabIndex = 2;
            txt推定価格2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt推定価格2.TextChanged += new System.EventHandler(this.チェックボックス制御);
            // 
            // txt推定価格1
            // 
            txt推定価格1.DecLimit = 0;
            txt推定価格1.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
            txt推定価格1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txt推定価格1.InputLimit = true;
            txt推定価格1.InputLimitRule = uclExTextBox.LimitMode.Number;
            txt推定価格1.LimitLen = 9;
            txt推定価格1.Location = new Point(17, 18);
            txt推定価格1.Name = "txt推定価格1";
            txt推定価格1.NumFormat = "#,###";
            txt推定価格1.OverWrite = true;
            txt推定価格1.SignLimit = false;
            txt推定価格1.Size = new Size(72, 19);
            txt推定価格1.TabIndex = 1;
            txt推定価格1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt推定価格1.TextChanged += new System.EventHandler(this.チェックボックス制御);
            // 
            // chk絞込推定価格
            // 
            chk絞込推定価格.AutoSize = true;
            chk絞込推定価格.Location = new Point(7, 0);
            chk絞込推定価格.Name = "chk絞込推定価格";
            chk絞込推定価格.Size = new Size(72, 16);
            chk絞込推定価格.TabIndex = 0;
            chk絞込推定価格.TabStop = false;
            chk絞込推定価格.Text = "推定価格";
            chk絞込推定価格.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            groupBox5.Controls.Add(cmb土地種別5);
            groupBox5.Controls.Add(cmb土地種別4);
            groupBox5.Controls.Add(cmb土地種別3);
            groupBox5.Controls.Add(cmb土地種別2);
            groupBox5.Controls.Add(cmb土地種別1);
            groupBox5.Controls.Add(chk絞込土地種別);
            groupBox5.Location = new Point(12, 432);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new Size(451, 82);
            groupBox5.TabIndex = 7;
            groupBox5.TabStop = false;
            // 
            // cmb土地種別5
            // 
            cmb土地種別5.ChangeSkip = false;
            cmb土地種別5.ColItems = "表示名";
            cmb土地種別5.ColumnWidths = "0";
            cmb土地種別5.DataBaseName = null;
            cmb土地種別5.DataCheck = false;
            cmb土地種別5.DataName = "データ";
            cmb土地種別5.DisplayMember = "表示名";
            cmb土地種別5.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cmb土地種別5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmb土地種別5.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
            cmb土地種別5.FormattingEnabled = true;
            cmb土地種別5.IsBlankRow = true;
            cmb土地種別5.Location = new Point(150, 45);
            cmb土地種別5.Name = "cmb土地種別5";
            cmb土地種別5.NoName = "市区町村";
            cmb土地種別5.OrgBackColor = System.Drawing.Color.White;
            cmb土地種別5.RecordSource = null;
            cmb土地種別5.Size = new Size(134, 20);
            cmb土地種別5.TabIndex = 5;
            cmb土地種別5.ValueMember = "キー";
            cmb土地種別5.SelectedIndexChanged += new System.EventHandler(this.チェックボックス制御);
            cmb土地種別5.TextChanged += new System.EventHandler(this.チェックボックス制御);
            // 
            // cmb土地種別4
            // 
            cmb土地種別4.ChangeSkip = false;
            cmb土地種別4.ColItems = "表示名";
            cmb土地種別4.ColumnWidths = "0";
            cmb土地種別4.DataBaseName = null;
            cmb土地種別4.DataCheck = false;
            cmb土地種別4.DataName = "データ";
            cmb土地種別4.DisplayMember = "表示名";
            cmb土地種別4.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cmb土地種別4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmb土地種別4.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
            cmb土地種別4.FormattingEnabled = true;
            cmb土地種別4.IsBlankRow = true;
            cmb土地種別4.Location = new Point(8, 45);
            cmb土地種別4.Name = "cmb土地種別4";
            cmb土地種別4.NoName = "市区町村";
            cmb土地種別4.OrgBackColor = System.Drawing.Color.White;
            cmb土地種別4.RecordSource = null;
            cmb土地種別4.Size = new Size(134, 20);
            cmb土地種別4.TabIndex = 4;
            cmb土地種別4.ValueMember = "キー";
            cmb土地種別4.SelectedIndexChanged += new System.EventHandler(this.チェックボックス制御);
            cmb土地種別4.TextChanged += new System.EventHandler(this.チェックボックス制御);
            // 
            // cmb土地種別3
            // 
            cmb土地種別3.ChangeSkip = false;
            cmb土地種別3.ColItems = "表示名";
            cmb土地種別3.ColumnWidths = "0";
            cmb土地種別3.DataBaseName = null;
            cmb土地種別3.DataCheck = false;
            cmb土地種別3.DataName = "データ";
            cmb土地種別3.DisplayMember = "表示名";
            cmb土地種別3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cmb土地種別3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmb土地種別3.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
            cmb土地種別3.FormattingEnabled = true;
            cmb土地種別3.IsBlankRow = true;
            cmb土地種別3.Location = new Point(292, 19);
            cmb土地種別3.Name = "cmb土地種別3";
            cmb土地種別3.NoName = "市区町村";
            cmb土地種別3.OrgBackColor = System.Drawing.Color.White;
            cmb土地種別3.RecordSource = null;
            cmb土地種別3.Size = new Size(134, 20);
            cmb土地種別3.TabIndex = 3;
            cmb土地種別3.ValueMember = "キー";
            cmb土地種別3.SelectedIndexChanged += new System.EventHandler(this.チェックボックス制御);
            cmb土地種別3.TextChanged += new System.EventHandler(this.チェックボックス制御);
            // 
            // cmb土地種別2
            // 
            cmb土地種別2.ChangeSkip = false;
            cmb土地種別2.ColItems = "表示名";
            cmb土地種別2.ColumnWidths = "0";
            cmb土地種別2.DataBaseName = null;
            cmb土地種別2.DataCheck = false;
            cmb土地種別2.DataName = "データ";
            cmb土地種別2.DisplayMember = "表示名";
            cmb土地種別2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cmb土地種別2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmb土地種別2.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
            cmb土地種別2.FormattingEnabled = true;
            cmb土地種別2.IsBlankRow = true;
            cmb土地種別2.Location = new Point(150, 19);
            cmb土地種別2.Name = "cmb土地種別2";
            cmb土地種別2.NoName = "市区町村";
            cmb土地種別2.OrgBackColor = System.Drawing.Color.White;
            cmb土地種別2.RecordSource = null;
            cmb土地種別2.Size = new Size(134, 20);
            cmb土地種別2.TabIndex = 2;
            cmb土地種別2.ValueMember = "キー";
            cmb土地種別2.SelectedIndexChanged += new System.EventHandler(this.チェックボックス制御);
            cmb土地種別2.TextChanged += new System.EventHandler(this.チェックボックス制御);
            // 
            // cmb土地種別1
            // 
            cmb土地種別1.ChangeSkip = false;
            cmb土地種別1.ColItems = "表示名";
            cmb土地種別1.ColumnWidths = "0";
            cmb土地種別1.DataBaseName = null;
            cmb土地種別1.DataCheck = false;
            cmb土地種別1.DataName = "データ";
            cmb土地種別1.DisplayMember = "表示名";
            cmb土地種別1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cmb土地種別1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmb土地種別1.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
            cmb土地種別1.FormattingEnabled = true;
            cmb土地種別1.IsBlankRow = true;
            cmb土地種別1.Location = new Point(8, 19);
            cmb土地種別1.Name = "cmb土地種別1";
            cmb土地種別1.NoName = "市区町村";
            cmb土地種別1.OrgBackColor = System.Drawing.Color.White;
            cmb土地種別1.RecordSource = null;
            cmb土地種別1.Size = new Size(134, 20);
            cmb土地種別1.TabIndex = 1;
            cmb土地種別1.ValueMember = "キー";
            cmb土地種別1.SelectedIndexChanged += new System.EventHandler(this.チェックボックス制御);
            cmb土地種別1.TextChanged += new System.EventHandler(this.チェックボックス制御);
            // 
            // chk絞込土地種別
            // 
            chk絞込土地種別.AutoSize = true;
            chk絞込土地種別.Location = new Point(7, 0);
            chk絞込土地種別.Name = "chk絞込土地種別";
            chk絞込土地種別.Size = new Size(72, 16);
            chk絞込土地種別.TabIndex = 0;
            chk絞込土地種別.TabStop = false;
            chk絞込土地種別.Text = "土地種別";
            chk絞込土地種別.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            groupBox6.Controls.Add(cmb類型);
            groupBox6.Controls.Add(chk絞込類型);
            groupBox6.Location = new Point(328, 206);
            groupBox6.Name = "groupBox6";
            groupBox6.Size = new Size(134, 50);
            groupBox6.TabIndex = 3;
            groupBox6.TabStop = false;
            // 
            // cmb類型
            // 
            cmb類型.ChangeSkip = false;
            cmb類型.ColItems = "表示名";
            cmb類型.ColumnWidths = "0";
            cmb類型.DataBaseName = null;
            cmb類型.DataCheck = false;
            cmb類型.DataName = "データ";
            cmb類型.DisplayMember = "表示名";
            cmb類型.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cmb類型.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmb類型.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
            cmb類型.FormattingEnabled = true;
            cmb類型.IsBlankRow = true;
            cmb類型.Location = new Point(13, 18);
            cmb類型.Name = "cmb類型";
            cmb類型.NoName = "市区町村";
            cmb類型.OrgBackColor = System.Drawing.Color.White;
            cmb類型.RecordSource = null;
            cmb類型.Size = new Size(103, 20);
            cmb類型.TabIndex = 1;
            cmb類型.ValueMember = "キー";
            cmb類型.SelectedIndexChanged += new System.EventHandler(this.チェックボックス制御);
            cmb類型.TextChanged += new System.EventHandler(this.チェックボックス制御);
            // 
            // chk絞込類型
            // 
            chk絞込類型.AutoSize = true;
            chk絞込類型.Location = new Point(7, 0);
            chk絞込類型.Name = "chk絞込類型";
            chk絞込類型.Size = new Size(48, 16);
            chk絞込類型.TabIndex = 0;
            chk絞込類型.TabStop = false;
            chk絞込類型.Text = "類型";
            chk絞込類型.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            groupBox7.Controls.Add(label4);
            groupBox7.Controls.Add(label5);
            groupBox7.Controls.Add(txt幅員2);
            groupBox7.Controls.Add(txt幅員1);
            groupBox7.Controls.Add(chk絞込幅員);
            groupBox7.Location = new Point(302, 377);
            groupBox7.Name = "groupBox7";
            groupBox7.Size = new Size(162, 50);
            groupBox7.TabIndex = 6;
            groupBox7.TabStop = false;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            label4.Location = new Point(126, 22);
            label4.Name = "label4";
            label4.Size = new Size(21, 13);
            label4.TabIndex = 20;
            label4.Text = "ｍ";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            label5.Location = new Point(48, 22);
            label5.Name = "label5";
            label5.Size = new Size(42, 13);
            label5.TabIndex = 19;
            label5.Text = "ｍ ～";
            // 
            // txt幅員2
            // 
            txt幅員2.DecLimit = 1;
            txt幅員2.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
            txt幅員2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txt幅員2.InputLimit = true;
            txt幅員2.InputLimitRule = uclExTextBox.LimitMode.Number;
            txt幅員2.LimitLen = 3;
            txt幅員2.Location = new Point(90, 18);
            txt幅員2.Name = "txt幅員2";
            txt幅員2.NumFormat = "0.0;;#";
            txt幅員2.OverWrite = true;
            txt幅員2.SignLimit = false;
            txt幅員2.Size = new Size(34, 19);
            txt幅員2.TabIndex = 2;
            txt幅員2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt幅員2.TextChanged += new System.EventHandler(this.チェックボックス制御);
            // 
            // txt幅員1
            // 
            txt幅員1.DecLimit = 1;
            txt幅員1.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
            txt幅員1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txt幅員1.InputLimit = true;
            txt幅員1.InputLimitRule = uclExTextBox.LimitMode.Number;
            txt幅員1.LimitLen = 3;
            txt幅員1.Location = new Point(11, 18);
            txt幅員1.Name = "txt幅員1";
            txt幅員1.NumFormat = "0.0;;#";
            txt幅員1.OverWrite = true;
            txt幅員1.SignLimit = false;
            txt幅員1.Size = new Size(34, 19);
            txt幅員1.TabIndex = 1;
            txt幅員1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt幅員1.TextChanged += new System.EventHandler(this.チェックボックス制御);
            // 
            // chk絞込幅員
            // 
            chk絞込幅員.AutoSize = true;
            chk絞込幅員.Location = new Point(7, 0);
            chk絞込幅員.Name = "chk絞込幅員";
            chk絞込幅員.Size = new Size(48, 16);
            chk絞込幅員.TabIndex = 0;
            chk絞込幅員.TabStop = false;
            chk絞込幅員.Text = "幅員";
            chk絞込幅員.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            groupBox8.Controls.Add(cmb整理番号);
            groupBox8.Controls.Add(label6);
            groupBox8.Controls.Add(label7);
            groupBox8.Controls.Add(txt整理番号2);
            groupBox8.Controls.Add(txt整理番号1);
            groupBox8.Controls.Add(chk絞込整理番号);
            groupBox8.Location = new Point(477, 67);
            groupBox8.Name = "groupBox8";
            groupBox8.Size = new Size(322, 50);
            groupBox8.TabIndex = 8;
            groupBox8.TabStop = false;
            // 
            // cmb整理番号
            // 
            cmb整理番号.ChangeSkip = false;
            cmb整理番号.ColItems = "表示名";
            cmb整理番号.ColumnWidths = "0";
            cmb整理番号.DataBaseName = null;
            cmb整理番号.DataCheck = true;
            cmb整理番号.DataName = "整理番号";
            cmb整理番号.DisplayMember = "表示名";
            cmb整理番号.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cmb整理番号.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
            cmb整理番号.FormattingEnabled = true;
            cmb整理番号.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            cmb整理番号.IsBlankRow = true;
            cmb整理番号.Location = new Point(12, 20);
            cmb整理番号.Name = "cmb整理番号";
            cmb整理番号.NoName = "整理番号";
            cmb整理番号.OrgBackColor = System.Drawing.Color.White;
            cmb整理番号.RecordSource = null;
            cmb整理番号.Size = new Size(134, 20);
            cmb整理番号.TabIndex = 1;
            cmb整理番号.ValueMember = "キー";
            cmb整理番号.SelectedIndexChanged += new System.EventHandler(this.チェックボックス制御);
            cmb整理番号.TextUpdate += new System.EventHandler(this.テキスト更新);
            cmb整理番号.Validated += new System.EventHandler(this.チェックボックス制御);
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            label6.Location = new Point(149, 22);
            label6.Name = "label6";
            label6.Size = new Size(21, 13);
            label6.TabIndex = 20;
            label6.Text = "－";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            label7.Location = new Point(229, 22);
            label7.Name = "label7";
            label7.Size = new Size(21, 13);
            label7.TabIndex = 19;
            label7.Text = "～";
            // 
            // txt整理番号2
            // 
            txt整理番号2.DecLimit = 0;
            txt整理番号2.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
            txt整理番号2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txt整理番号2.InputLimit = true;
            txt整理番号2.InputLimitRule = uclExTextBox.LimitMode.Number;
            txt整理番号2.LimitLen = 6;
            txt整理番号2.Location = new Point(256, 20);
            txt整理番号2.Name = "txt整理番号2";
            txt整理番号2.NumFormat = "#";
            txt整理番号2.OverWrite = true;
            txt整理番号2.SignLimit = false;
            txt整理番号2.Size = new Size(47, 19);
            txt整理番号2.TabIndex = 3;
            txt整理番号2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt整理番号2.TextChanged += new System.EventHandler(this.チェックボックス制御);
            // 
            // txt整理番号1
            // 
            txt整理番号1.DecLimit = 0;
            txt整理番号1.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
            txt整理番号1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txt整理番号1.InputLimit = true;
            txt整理番号1.InputLimitRule = uclExTextBox.LimitMode.Number;
            txt整理番号1.LimitLen = 6;
            txt整理番号1.Location = new Point(176, 20);
            txt整理番号1.Name = "txt整理番号1";
            txt整理番号1.NumFormat = "#";
            txt整理番号1.OverWrite = true;
            txt整理番号1.SignLimit = false;
            txt整理番号1.Size = new Size(47, 19);
            txt整理番号1.TabIndex = 2;
            txt整理番号1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt整理番号1.TextChanged += new System.EventHandler(this.チェックボックス制御);
            // 
            // chk絞込整理番号
            // 
            chk絞込整理番号.AutoSize = true;
            chk絞込整理番号.Location = new Point(7, 0);
            chk絞込整理番号.Name = "chk絞込整理番号";
            chk絞込整理番号.Size = new Size(72, 16);
            chk絞込整理番号.TabIndex = 0;
            chk絞込整理番号.TabStop = false;
            chk絞込整理番号.Text = "整理番号";
            chk絞込整理番号.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            groupBox9.Controls.Add(cmb事例番号);
            groupBox9.Controls.Add(label34);
            groupBox9.Controls.Add(label35);
            groupBox9.Controls.Add(txt事例番号2);
            groupBox9.Controls.Add(txt事例番号1);
            groupBox9.Controls.Add(chk絞込事例番号);
            groupBox9.Location = new Point(809, 67);
            groupBox9.Name = "groupBox9";
            groupBox9.Size = new Size(322, 50);
            groupBox9.TabIndex = 9;
            groupBox9.TabStop = false;
            // 
            // cmb事例番号
            // 
            cmb事例番号.ChangeSkip = false;
            cmb事例番号.ColItems = "表示名";
            cmb事例番号.ColumnWidths = "0";
            cmb事例番号.DataBaseName = null;
            cmb事例番号.DataCheck = true;
            cmb事例番号.DataName = "事例番号";
            cmb事例番号.DisplayMember = "表示名";
            cmb事例番号.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cmb事例番号.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
            cmb事例番号.FormattingEnabled = true;
            cmb事例番号.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            cmb事例番号.IsBlankRow = true;
            cmb事例番号.Location = new Point(14, 20);
            cmb事例番号.Name = "cmb事例番号";
            cmb事例番号.NoName = "事例番号";
            cmb事例番号.OrgBackColor = System.Drawing.Color.White;
            cmb事例番号.RecordSource = null;
            cmb事例番号.Size = new Size(134, 20);
            cmb事例番号.TabIndex = 1;
            cmb事例番号.ValueMember = "キー";
            cmb事例番号.SelectedIndexChanged += new System.EventHandler(this.チェックボックス制御);
            cmb事例番号.TextUpdate += new System.EventHandler(this.テキスト更新);
            cmb事例番号.Validated += new System.EventHandler(this.チェックボックス制御);
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.Font = new Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            label34.Location = new Point(152, 22);
            label34.Name = "label34";
            label34.Size = new Size(21, 13);
            label34.TabIndex = 25;
            label34.Text = "－";
            // 
            // label35
            // 
            label35.AutoSize = true;
            label35.Font = new Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            label35.Location = new Point(232, 22);
            label35.Name = "label35";
            label35.Size = new Size(21, 13);
            label35.TabIndex = 24;
            label35.Text = "～";
            // 
            // txt事例番号2
            // 
            txt事例番号2.DecLimit = 0;
            txt事例番号2.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
            txt事例番号2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txt事例番号2.InputLimit = true;
            txt事例番号2.InputLimitRule = uclExTextBox.LimitMode.Number;
            txt事例番号2.LimitLen = 6;
            txt事例番号2.Location = new Point(259, 20);
            txt事例番号2.Name = "txt事例番号2";
            txt事例番号2.NumFormat = "#";
            txt事例番号2.OverWrite = true;
            txt事例番号2.SignLimit = false;
            txt事例番号2.Size = new Size(47, 19);
            txt事例番号2.TabIndex = 3;
            txt事例番号2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt事例番号2.TextChanged += new System.EventHandler(this.チェックボックス制御);
            // 
            // txt事例番号1
            // 
            txt事例番号1.DecLimit = 0;
            txt事例番号1.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
            txt事例番号1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txt事例番号1.InputLimit = true;
            txt事例番号1.InputLimitRule = uclExTextBox.LimitMode.Number;
            txt事例番号1.LimitLen = 6;
            txt事例番号1.Location = new Point(179, 20);
            txt事例番号1.Name = "txt事例番号1";
            txt事例番号1.NumFormat = "#";
            txt事例番号1.OverWrite = true;
            txt事例番号1.SignLimit = false;
            txt事例番号1.Size = new Size(47, 19);
            txt事例番号1.TabIndex = 2;
            txt事例番号1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt事例番号1.TextChanged += new System.EventHandler(this.チェックボックス制御);
            // 
            // chk絞込事例番号
            // 
            chk絞込事例番号.AutoSize = true;
            chk絞込事例番号.Location = new Point(7, 0);
            chk絞込事例番号.Name = "chk絞込事例番号";
            chk絞込事例番号.Size = new Size(72, 16);
            chk絞込事例番号.TabIndex = 0;
            chk絞込事例番号.TabStop = false;
            chk絞込事例番号.Text = "事例番号";
            chk絞込事例番号.UseVisualStyleBackColor = true;
            // 
            // gbx調査日
            // 
            gbx調査日.Controls.Add(txt調査日2);
            gbx調査日.Controls.Add(txt調査日1);
            gbx調査日.Controls.Add(dtp調査日2);
            gbx調査日.Controls.Add(label8);
            gbx調査日.Controls.Add(dtp調査日1);
            gbx調査日.Controls.Add(chk絞込調査日);
            gbx調査日.Location = new Point(477, 123);
            gbx調査日.Name = "gbx調査日";
            gbx調査日.Size = new Size(322, 50);
            gbx調査日.TabIndex = 10;
            gbx調査日.TabStop = false;
            // 
            // txt調査日2
            // 
            txt調査日2.DecLimit = 0;
            txt調査日2.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
            txt調査日2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txt調査日2.InputLimit = true;
            txt調査日2.InputLimitRule = uclExTextBox.LimitMode.Date;
            txt調査日2.LimitLen = 10;
            txt調査日2.Location = new Point(176, 18);
            txt調査日2.Name = "txt調査日2";
            txt調査日2.NumFormat = "";
            txt調査日2.OverWrite = true;
            txt調査日2.SignLimit = false;
            txt調査日2.Size = new Size(104, 19);
            txt調査日2.TabIndex = 3;
            txt調査日2.TextChanged += new System.EventHandler(this.チェックボックス制御);
            txt調査日2.Validating += new System.ComponentModel.CancelEventHandler(this.DateItemValidating);
            // 
            // txt調査日1
            // 
            txt調査日1.DecLimit = 0;
            txt調査日1.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
            txt調査日1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txt調査日1.InputLimit = true;
            txt調査日1.InputLimitRule = uclExTextBox.LimitMode.Date;
            txt調査日1.LimitLen = 10;
            txt調査日1.Location = new Point(12, 18);
            txt調査日1.Name = "txt調査日1";
            txt調査日1.NumFormat = "";
            txt調査日1.OverWrite = true;
            txt調査日1.SignLimit = false;
            txt調査日1.Size = new Size(104, 19);
            txt調査日1.TabIndex = 1;
            txt調査日1.TextChanged += new System.EventHandler(this.チェックボックス制御);
            txt調査日1.Validating += new System.ComponentModel.CancelEventHandler(this.DateItemValidating);
            // 
            // dtp調査日2
            // 
            dtp調査日2.Location = new Point(279, 18);
            dtp調査日2.Name = "dtp調査日2";
            dtp調査日2.Size = new Size(17, 19);
            dtp調査日2.TabIndex = 4;
            dtp調査日2.TabStop = false;
            dtp調査日2.Value = new DateTime(2018, 1, 23, 15, 5, 27, 0);
            dtp調査日2.CloseUp += new System.EventHandler(this.dtp調査日2_CloseUp);
            dtp調査日2.Enter += new System.EventHandler(this.dtp調査日2_Enter);
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Enabled = false;
            label8.Font = new Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            label8.Location = new Point(143, 22);
            label8.Name = "label8";
            label8.Size = new Size(21, 13);
            label8.TabIndex = 20;
            label8.Text = "～";
            // 
            // dtp調査日1
            // 
            dtp調査日1.Location = new Point(115, 18);
            dtp調査日1.Name = "dtp調査日1";
            dtp調査日1.Size = new Size(17, 19);
            dtp調査日1.TabIndex = 2;
            dtp調査日1.TabStop = false;
            dtp調査日1.Value = new DateTime(2018, 1, 23, 15, 5, 27, 0);
            dtp調査日1.CloseUp += new System.EventHandler(this.dtp調査日1_CloseUp);
            dtp調査日1.Enter += new System.EventHandler(this.dtp調査日1_Enter);
            // 
            // chk絞込調査日
            // 
            chk絞込調査日.AutoSize = true;
            chk絞込調査日.Location = new Point(7, 0);
            chk絞込調査日.Name = "chk絞込調査日";
            chk絞込調査日.Size = new Size(60, 16);
            chk絞込調査日.TabIndex = 0;
            chk絞込調査日.TabStop = false;
            chk絞込調査日.Text = "調査日";
            chk絞込調査日.UseVisualStyleBackColor = true;
            // 
            // gbx取引時点
            // 
            gbx取引時点.Controls.Add(txt取引時点2);
            gbx取引時点.Controls.Add(txt取引時点1);
            gbx取引時点.Controls.Add(dtp取引時点2);
            gbx取引時点.Controls.Add(label9);
            gbx取引時点.Controls.Add(dtp取引時点1);
            gbx取引時点.Controls.Add(chk絞込取引時点);
            gbx取引時点.Location = new Point(808, 123);
            gbx取引時点.Name = "gbx取引時点";
            gbx取引時点.Size = new Size(323, 50);
            gbx取引時点.TabIndex = 11;
            gbx取引時点.TabStop = false;
            // 
            // txt取引時点2
            // 
            txt取引時点2.DecLimit = 0;
            txt取引時点2.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
            txt取引時点2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txt取引時点2.InputLimit = true;
            txt取引時点2.InputLimitRule = uclExTextBox.LimitMode.Date;
            txt取引時点2.LimitLen = 10;
            txt取引時点2.Location = new Point(174, 18);
            txt取引時点2.Name = "txt取引時点2";
            txt取引時点2.NumFormat = "";
            txt取引時点2.OverWrite = true;
            txt取引時点2.SignLimit = false;
            txt取引時点2.Size = new Size(104, 19);
            txt取引時点2.TabIndex = 3;
            txt取引時点2.TextChanged += new System.EventHandler(this.チェックボックス制御);
            txt取引時点2.Validating += new System.ComponentModel.CancelEventHandler(this.DateItemValidating);
            // 
            // txt取引時点1
            // 
            txt取引時点1.DecLimit = 0;
            txt取引時点1.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
            txt取引時点1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txt取引時点1.InputLimit = true;
            txt取引時点1.InputLimitRule = uclExTextBox.LimitMode.Date;
            txt取引時点1.LimitLen = 10;
            txt取引時点1.Location = new Point(15, 18);
            txt取引時点1.Name = "txt取引時点1";
            txt取引時点1.NumFormat = "";
            txt取引時点1.OverWrite = true;
            txt取引時点1.SignLimit = false;
            txt取引時点1.Size = new Size(104, 19);
            txt取引時点1.TabIndex = 1;
            txt取引時点1.TextChanged += new System.EventHandler(this.チェックボックス制御);
            txt取引時点1.Validating += new System.ComponentModel.CancelEventHandler(this.DateItemValidating);
            // 
            // dtp取引時点2
            // 
            dtp取引時点2.Location = new Point(277, 18);
            dtp取引時点2.Name = "dtp取引時点2";
            dtp取引時点2.Size = new Size(17, 19);
            dtp取引時点2.TabIndex = 4;
            dtp取引時点2.TabStop = false;
            dtp取引時点2.Value = new DateTime(2018, 1, 23, 15, 5, 27, 0);
            dtp取引時点2.CloseUp += new System.EventHandler(this.dtp取引時点2_CloseUp);
            dtp取引時点2.Enter += new System.EventHandler(this.dtp取引時点2_Enter);
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Enabled = false;
            label9.Font = new Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            label9.Location = new Point(147, 22);
            label9.Name = "label9";
            label9.Size = new Size(21, 13);
            label9.TabIndex = 23;
            label9.Text = "～";
            // 
            // dtp取引時点1
            // 
            dtp取引時点1.Location = new Point(118, 18);
            dtp取引時点1.Name = "dtp取引時点1";
            dtp取引時点1.Size = new Size(17, 19);
            dtp取引時点1.TabIndex = 2;
            dtp取引時点1.TabStop = false;
            dtp取引時点1.Value = new DateTime(2018, 1, 23, 15, 5, 27, 0);
            dtp取引時点1.CloseUp += new System.EventHandler(this.dtp取引時点1_CloseUp);
            dtp取引時点1.Enter += new System.EventHandler(this.dtp取引時点1_Enter);
            // 
            // chk絞込取引時点
            // 
            chk絞込取引時点.AutoSize = true;
            chk絞込取引時点.Location = new Point(7, 0);
            chk絞込取引時点.Name = "chk絞込取引時点";
            chk絞込取引時点.Size = new Size(72, 16);
            chk絞込取引時点.TabIndex = 0;
            chk絞込取引時点.TabStop = false;
            chk絞込取引時点.Text = "取引時点";
            chk絞込取引時点.UseVisualStyleBackColor = true;
            // 
            // groupBox12
            // 
            groupBox12.Controls.Add(cmb区域区分);
            groupBox12.Controls.Add(chk絞込区域区分);
            groupBox12.Location = new Point(477, 179);
            groupBox12.Name = "groupBox12";
            groupBox12.Size = new Size(176, 50);
            groupBox12.TabIndex = 12;
            groupBox12.TabStop = false;
            // 
            // cmb区域区分
            // 
            cmb区域区分.ChangeSkip = false;
            cmb区域区分.ColItems = "表示名";
            cmb区域区分.ColumnWidths = "0";
            cmb区域区分.DataBaseName = null;
            cmb区域区分.DataCheck = false;
            cmb区域区分.DataName = "データ";
            cmb区域区分.DisplayMember = "表示名";
            cmb区域区分.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cmb区域区分.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmb区域区分.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
            cmb区域区分.FormattingEnabled = true;
            cmb区域区分.IsBlankRow = true;
            cmb区域区分.Location = new Point(12, 17);
            cmb区域区分.Name = "cmb区域区分";
            cmb区域区分.NoName = "市区町村";
            cmb区域区分.OrgBackColor = System.Drawing.Color.White;
            cmb区域区分.RecordSource = null;
            cmb区域区分.Size = new Size(134, 20);
            cmb区域区分.TabIndex = 1;
            cmb区域区分.ValueMember = "キー";
            cmb区域区分.TextChanged += new System.EventHandler(this.チェックボックス制御);
            // 
            // chk絞込区域区分
            // 
            chk絞込区域区分.AutoSize = true;
            chk絞込区域区分.Location = new Point(7, 0);
            chk絞込区域区分.Name = "chk絞込区域区分";
            chk絞込区域区分.Size = new Size(72, 16);
            chk絞込区域区分.TabIndex = 0;
            chk絞込区域区分.TabStop = false;
            chk絞込区域区分.Text = "区域区分";
            chk絞込区域区分.UseVisualStyleBackColor = true;
            // 
            // groupBox13
            // 
            groupBox13.Controls.Add(opt用途条件2);
            groupBox13.Controls.Add(opt用途条件1);
            groupBox13.Controls.Add(cmb用途地域3);
            groupBox13.Controls.Add(cmb用途地域2);
            groupBox13.Controls.Add(cmb用途地域1);
            groupBox13.Controls.Add(chk絞込用途地域);
            groupBox13.Location = new Point(659, 179);
            groupBox13.Name = "groupBox13";
            groupBox13.Size = new Size(472, 50);
            groupBox13.TabIndex = 13;
            groupBox13.TabStop = false;
            // 
            // opt用途条件2
            // 
            opt用途条件2.AutoSize = true;
            opt用途条件2.Location = new Point(199, -1);
            opt用途条件2.Name = "opt用途条件2";
            opt用途条件2.Size = new Size(125, 16);
            opt用途条件2.TabIndex = 2;
            opt用途条件2.Text = "いずれにも一致しない";
            opt用途条件2.UseVisualStyleBackColor = true;
            opt用途条件2.CheckedChanged += OptCheckedChanged;
            // 
            // opt用途条件1
            // 
            opt用途条件1.AutoSize = true;
            opt用途条件1.Location = new Point(85, -1);
            opt用途条件1.Name = "opt用途条件1";
            opt用途条件1.Size = new Size(116, 16);
            opt用途条件1.TabIndex = 1;
            opt用途条件1.Text = "いずれかに一致する";
            opt用途条件1.UseVisualStyleBackColor = true;
            opt用途条件1.CheckedChanged += OptCheckedChanged;
            // 
            // cmb用途地域3
            // 
            cmb用途地域3.ChangeSkip = false;
            cmb用途地域3.ColItems = "表示名";
            cmb用途地域3.ColumnWidths = "0";
            cmb用途地域3.DataBaseName = null;
            cmb用途地域3.DataCheck = false;
            cmb用途地域3.DataName = "データ";
            cmb用途地域3.DisplayMember = "表示名";
            cmb用途地域3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cmb用途地域3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmb用途地域3.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
            cmb用途地域3.FormattingEnabled = true;
            cmb用途地域3.IsBlankRow = true;
            cmb用途地域3.Location = new Point(306, 21);
            cmb用途地域3.Name = "cmb用途地域3";
            cmb用途地域3.NoName = "市区町村";
            cmb用途地域3.OrgBackColor = System.Drawing.Color.White;
            cmb用途地域3.RecordSource = null;
            cmb用途地域3.Size = new Size(134, 20);
            cmb用途地域3.TabIndex = 5;
            cmb用途地域3.ValueMember = "キー";
            cmb用途地域3.SelectedIndexChanged += new System.EventHandler(this.チェックボックス制御);
            cmb用途地域3.TextChanged += new System.EventHandler(this.チェックボックス制御);
            // 
            // cmb用途地域2
            // 
            cmb用途地域2.ChangeSkip = false;
            cmb用途地域2.ColItems = "表示名";
            cmb用途地域2.ColumnWidths = "0";
            cmb用途地域2.DataBaseName = null;
            cmb用途地域2.DataCheck = false;
            cmb用途地域2.DataName = "データ";
            cmb用途地域2.DisplayMember = "表示名";
            cmb用途地域2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cmb用途地域2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmb用途地域2.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
            cmb用途地域2.FormattingEnabled = true;
            cmb用途地域2.IsBlankRow = true;
            cmb用途地域2.Location = new Point(156, 21);
            cmb用途地域2.Name = "cmb用途地域2";
            cmb用途地域2.NoName = "市区町村";
            cmb用途地域2.OrgBackColor = System.Drawing.Color.White;
            cmb用途地域2.RecordSource = null;
            cmb用途地域2.Size = new Size(134, 20);
            cmb用途地域2.TabIndex = 4;
            cmb用途地域2.ValueMember = "キー";
            cmb用途地域2.SelectedIndexChanged += new System.EventHandler(this.チェックボックス制御);
            cmb用途地域2.TextChanged += new System.EventHandler(this.チェックボックス制御);
            // 
            // cmb用途地域1
            // 
            cmb用途地域1.ChangeSkip = false;
            cmb用途地域1.ColItems = "表示名";
            cmb用途地域1.ColumnWidths = "0";
            cmb用途地域1.DataBaseName = null;
            cmb用途地域1.DataCheck = false;
            cmb用途地域1.DataName = "データ";
            cmb用途地域1.DisplayMember = "表示名";
            cmb用途地域1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cmb用途地域1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmb用途地域1.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
            cmb用途地域1.FormattingEnabled = true;
            cmb用途地域1.IsBlankRow = true;
            cmb用途地域1.Location = new Point(6, 21);
            cmb用途地域1.Name = "cmb用途地域1";
            cmb用途地域1.NoName = "市区町村";
            cmb用途地域1.OrgBackColor = System.Drawing.Color.White;
            cmb用途地域1.RecordSource = null;
            cmb用途地域1.Size = new Size(134, 20);
            cmb用途地域1.TabIndex = 3;
            cmb用途地域1.ValueMember = "キー";
            cmb用途地域1.SelectedIndexChanged += new System.EventHandler(this.チェックボックス制御);
            cmb用途地域1.TextChanged += new System.EventHandler(this.チェックボックス制御);
            // 
            // chk絞込用途地域
            // 
            chk絞込用途地域.AutoSize = true;
            chk絞込用途地域.Location = new Point(7, 0);
            chk絞込用途地域.Name = "chk絞込用途地域";
            chk絞込用途地域.Size = new Size(72, 16);
            chk絞込用途地域.TabIndex = 0;
            chk絞込用途地域.TabStop = false;
            chk絞込用途地域.Text = "用途地域";
            chk絞込用途地域.UseVisualStyleBackColor = true;
            // 
            // groupBox14
            // 
            groupBox14.Controls.Add(txt地目);
            groupBox14.Controls.Add(chk絞込地目);
            groupBox14.Location = new Point(477, 235);
            groupBox14.Name = "groupBox14";
            groupBox14.Size = new Size(322, 50);
            groupBox14.TabIndex = 14;
            groupBox14.TabStop = false;
            // 
            // txt地目
            // 
            txt地目.DecLimit = 0;
            txt地目.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
            txt地目.ImeMode = System.Windows.Forms.ImeMode.On;
            txt地目.InputLimit = true;
            txt地目.InputLimitRule = uclExTextBox.LimitMode.Non;
            txt地目.LimitLen = 20;
            txt地目.Location = new Point(12, 20);
            txt地目.Name = "txt地目";
            txt地目.NumFormat = "";
            txt地目.OverWrite = true;
            txt地目.SignLimit = false;
            txt地目.Size = new Size(236, 19);
            txt地目.TabIndex = 1;
            txt地目.TextChanged += new System.EventHandler(this.チェックボックス制御);
            // 
            // chk絞込地目
            // 
            chk絞込地目.AutoSize = true;
            chk絞込地目.Location = new Point(7, 0);
            chk絞込地目.Name = "chk絞込地目";
            chk絞込地目.Size = new Size(48, 16);
            chk絞込地目.TabIndex = 0;
            chk絞込地目.TabStop = false;
            chk絞込地目.Text = "地目";
            chk絞込地目.UseVisualStyleBackColor = true;
            // 
            // groupBox15
            // 
            groupBox15.Controls.Add(label25);
            groupBox15.Controls.Add(txt公共施設距離);
            groupBox15.Controls.Add(label24);
            groupBox15.Controls.Add(cmb公共施設名);
            groupBox15.Controls.Add(chk絞込公共施設);
            groupBox15.Location = new Point(477, 291);
            groupBox15.Name = "groupBox15";
            groupBox15.Size = new Size(322, 50);
            groupBox15.TabIndex = 16;
            groupBox15.TabStop = false;
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Font = new Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            label25.Location = new Point(269, 23);
            label25.Name = "label25";
            label25.Size = new Size(49, 13);
            label25.TabIndex = 22;
            label25.Text = "ｍ以内";
            // 
            // txt公共施設距離
            // 
            txt公共施設距離.DecLimit = 0;
            txt公共施設距離.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
            txt公共施設距離.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txt公共施設距離.InputLimit = true;
            txt公共施設距離.InputLimitRule = uclExTextBox.LimitMode.Number;
            txt公共施設距離.LimitLen = 5;
            txt公共施設距離.Location = new Point(192, 19);
            txt公共施設距離.Name = "txt公共施設距離";
            txt公共施設距離.NumFormat = "#,###";
            txt公共施設距離.OverWrite = true;
            txt公共施設距離.SignLimit = false;
            txt公共施設距離.Size = new Size(72, 19);
            txt公共施設距離.TabIndex = 2;
            txt公共施設距離.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt公共施設距離.TextChanged += new System.EventHandler(this.チェックボックス制御);
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Font = new Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            label24.Location = new Point(152, 22);
            label24.Name = "label24";
            label24.Size = new Size(35, 13);
            label24.TabIndex = 20;
            label24.Text = "から";
            // 
            // cmb公共施設名
            // 
            cmb公共施設名.ChangeSkip = false;
            cmb公共施設名.ColItems = "表示名";
            cmb公共施設名.ColumnWidths = "0";
            cmb公共施設名.DataBaseName = null;
            cmb公共施設名.DataCheck = true;
            cmb公共施設名.DataName = "公共施設";
            cmb公共施設名.DisplayMember = "表示名";
            cmb公共施設名.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cmb公共施設名.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
            cmb公共施設名.FormattingEnabled = true;
            cmb公共施設名.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            cmb公共施設名.IsBlankRow = true;
            cmb公共施設名.Location = new Point(12, 18);
            cmb公共施設名.Name = "cmb公共施設名";
            cmb公共施設名.NoName = "施設名";
            cmb公共施設名.OrgBackColor = System.Drawing.Color.White;
            cmb公共施設名.RecordSource = null;
            cmb公共施設名.Size = new Size(134, 20);
            cmb公共施設名.TabIndex = 1;
            cmb公共施設名.ValueMember = "キー";
            cmb公共施設名.SelectedIndexChanged += new System.EventHandler(this.チェックボックス制御);
            cmb公共施設名.TextUpdate += new System.EventHandler(this.テキスト更新);
            cmb公共施設名.Validated += new System.EventHandler(this.チェックボックス制御);
            // 
            // chk絞込公共施設
            // 
            chk絞込公共施設.AutoSize = true;
            chk絞込公共施設.Location = new Point(7, 0);
            chk絞込公共施設.Name = "chk絞込公共施設";
            chk絞込公共施設.Size = new Size(72, 16);
            chk絞込公共施設.TabIndex = 0;
            chk絞込公共施設.TabStop = false;
            chk絞込公共施設.Text = "公共施設";
            chk絞込公共施設.UseVisualStyleBackColor = true;
            // 
            // groupBox16
            // 
            groupBox16.Controls.Add(label26);
            groupBox16.Controls.Add(txtその他施設距離);
            groupBox16.Controls.Add(label27);
            groupBox16.Controls.Add(cmbその他施設名);
            groupBox16.Controls.Add(chk絞込その他施設);
            groupBox16.Location = new Point(809, 291);
            groupBox16.Name = "groupBox16";
            groupBox16.Size = new Size(322, 50);
            groupBox16.TabIndex = 17;
            groupBox16.TabStop = false;
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Font = new Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            label26.Location = new Point(267, 25);
            label26.Name = "label26";
            label26.Size = new Size(49, 13);
            label26.TabIndex = 26;
            label26.Text = "ｍ以内";
            // 
            // txtその他施設距離
            // 
            txtその他施設距離.DecLimit = 0;
            txtその他施設距離.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
            txtその他施設距離.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txtその他施設距離.InputLimit = true;
            txtその他施設距離.InputLimitRule = uclExTextBox.LimitMode.Number;
            txtその他施設距離.LimitLen = 5;
            txtその他施設距離.Location = new Point(190, 21);
            txtその他施設距離.Name = "txtその他施設距離";
            txtその他施設距離.NumFormat = "#,###";
            txtその他施設距離.OverWrite = true;
            txtその他施設距離.SignLimit = false;
            txtその他施設距離.Size = new Size(72, 19);
            txtその他施設距離.TabIndex = 2;
            txtその他施設距離.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtその他施設距離.TextChanged += new System.EventHandler(this.チェックボックス制御);
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Font = new Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            label27.Location = new Point(157, 24);
            label27.Name = "label27";
            label27.Size = new Size(35, 13);
            label27.TabIndex = 24;
            label27.Text = "から";
            // 
            // cmbその他施設名
            // 
            cmbその他施設名.ChangeSkip = false;
            cmbその他施設名.ColItems = "表示名";
            cmbその他施設名.ColumnWidths = "0";
            cmbその他施設名.DataBaseName = null;
            cmbその他施設名.DataCheck = true;
            cmbその他施設名.DataName = "その他施設";
            cmbその他施設名.DisplayMember = "表示名";
            cmbその他施設名.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cmbその他施設名.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
            cmbその他施設名.FormattingEnabled = true;
            cmbその他施設名.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            cmbその他施設名.IsBlankRow = true;
            cmbその他施設名.Location = new Point(17, 20);
            cmbその他施設名.Name = "cmbその他施設名";
            cmbその他施設名.NoName = "施設名";
            cmbその他施設名.OrgBackColor = System.Drawing.Color.White;
            cmbその他施設名.RecordSource = null;
            cmbその他施設名.Size = new Size(134, 20);
            cmbその他施設名.TabIndex = 1;
            cmbその他施設名.ValueMember = "キー";
            cmbその他施設名.SelectedIndexChanged += new System.EventHandler(this.チェックボックス制御);
            cmbその他施設名.TextUpdate += new System.EventHandler(this.テキスト更新);
            cmbその他施設名.Validated += new System.EventHandler(this.チェックボックス制御);
            // 
            // chk絞込その他施設
            // 
            chk絞込その他施設.AutoSize = true;
            chk絞込その他施設.Location = new Point(7, 0);
            chk絞込その他施設.Name = "chk絞込その他施設";
            chk絞込その他施設.Size = new Size(79, 16);
            chk絞込その他施設.TabIndex = 0;
            chk絞込その他施設.TabStop = false;
            chk絞込その他施設.Text = "その他施設";
            chk絞込その他施設.UseVisualStyleBackColor = true;
            // 
            // groupBox17
            // 
            groupBox17.Controls.Add(label10);
            groupBox17.Controls.Add(label11);
            groupBox17.Controls.Add(txt地積2);
            groupBox17.Controls.Add(txt地積1);
            groupBox17.Controls.Add(chk絞込地積);
            groupBox17.Location = new Point(809, 235);
            groupBox17.Name = "groupBox17";
            groupBox17.Size = new Size(322, 50);
            groupBox17.TabIndex = 15;
            groupBox17.TabStop = false;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            label10.Location = new Point(236, 20);
            label10.Name = "label10";
            label10.Size = new Size(21, 13);
            label10.TabIndex = 24;
            label10.Text = "㎡";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            label11.Location = new Point(102, 22);
            label11.Name = "label11";
            label11.Size = new Size(42, 13);
            label11.TabIndex = 23;
            label11.Text = "㎡ ～";
            // 
            // txt地積2
            // 
            txt地積2.DecLimit = 2;
            txt地積2.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
            txt地積2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txt地積2.InputLimit = true;
            txt地積2.InputLimitRule = uclExTextBox.LimitMode.Number;
            txt地積2.LimitLen = 8;
            txt地積2.Location = new Point(149, 18);
            txt地積2.Name = "txt地積2";
            txt地積2.NumFormat = "#,##0.00;;#";
            txt地積2.OverWrite = true;
            txt地積2.SignLimit = false;
            txt地積2.Size = new Size(79, 19);
            txt地積2.TabIndex = 2;
            txt地積2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt地積2.TextChanged += new System.EventHandler(this.チェックボックス制御);
            // 
            // txt地積1
            // 
            txt地積1.DecLimit = 2;
            txt地積1.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
            txt地積1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txt地積1.InputLimit = true;
            txt地積1.InputLimitRule = uclExTextBox.LimitMode.Number;
            txt地積1.LimitLen = 8;
            txt地積1.Location = new Point(17, 18);
            txt地積1.Name = "txt地積1";
            txt地積1.NumFormat = "#,##0.00;;#";
            txt地積1.OverWrite = true;
            txt地積1.SignLimit = false;
            txt地積1.Size = new Size(79, 19);
            txt地積1.TabIndex = 1;
            txt地積1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt地積1.TextChanged += new System.EventHandler(this.チェックボックス制御);
            // 
            // chk絞込地積
            // 
            chk絞込地積.AutoSize = true;
            chk絞込地積.Location = new Point(7, 0);
            chk絞込地積.Name = "chk絞込地積";
            chk絞込地積.Size = new Size(48, 16);
            chk絞込地積.TabIndex = 0;
            chk絞込地積.TabStop = false;
            chk絞込地積.Text = "地積";
            chk絞込地積.UseVisualStyleBackColor = true;
            // 
            // groupBox18
            // 
            groupBox18.Controls.Add(label18);
            groupBox18.Controls.Add(label19);
            groupBox18.Controls.Add(txt総額2);
            groupBox18.Controls.Add(txt総額1);
            groupBox18.Controls.Add(chk絞込総額);
            groupBox18.Location = new Point(477, 347);
            groupBox18.Name = "groupBox18";
            groupBox18.Size = new Size(322, 50);
            groupBox18.TabIndex = 18;
            groupBox18.TabStop = false;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Font = new Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            label18.Location = new Point(258, 23);
            label18.Name = "label18";
            label18.Size = new Size(42, 13);
            label18.TabIndex = 24;
            label18.Text = "円/㎡";
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Font = new Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            label19.Location = new Point(112, 23);
            label19.Name = "label19";
            label19.Size = new Size(42, 13);
            label19.TabIndex = 23;
            label19.Text = "円 ～";
            // 
            // txt総額2
            // 
            txt総額2.DecLimit = 0;
            txt総額2.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
            txt総額2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txt総額2.InputLimit = true;
            txt総額2.InputLimitRule = uclExTextBox.LimitMode.Number;
            txt総額2.LimitLen = 12;
            txt総額2.Location = new Point(159, 19);
            txt総額2.Name = "txt総額2";
            txt総額2.NumFormat = "#,###";
            txt総額2.OverWrite = true;
            txt総額2.SignLimit = false;
            txt総額2.Size = new Size(92, 19);
            txt総額2.TabIndex = 2;
            txt総額2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt総額2.TextChanged += new System.EventHandler(this.チェックボックス制御);
            // 
            // txt総額1
            // 
            txt総額1.DecLimit = 0;
            txt総額1.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
            txt総額1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txt総額1.InputLimit = true;
            txt総額1.InputLimitRule = uclExTextBox.LimitMode.Number;
            txt総額1.LimitLen = 12;
            txt総額1.Location = new Point(12, 19);
            txt総額1.Name = "txt総額1";
            txt総額1.NumFormat = "#,###";
            txt総額1.OverWrite = true;
            txt総額1.SignLimit = false;
            txt総額1.Size = new Size(92, 19);
            txt総額1.TabIndex = 1;
            txt総額1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt総額1.TextChanged += new System.EventHandler(this.チェックボックス制御);
            // 
            // chk絞込総額
            // 
            chk絞込総額.AutoSize = true;
            chk絞込総額.Location = new Point(7, 0);
            chk絞込総額.Name = "chk絞込総額";
            chk絞込総額.Size = new Size(72, 16);
            chk絞込総額.TabIndex = 0;
            chk絞込総額.TabStop = false;
            chk絞込総額.Text = "取引総額";
            chk絞込総額.UseVisualStyleBackColor = true;
            // 
            // groupBox19
            // 
            groupBox19.Controls.Add(label16);
            groupBox19.Controls.Add(label17);
            groupBox19.Controls.Add(txt土地価格2);
            groupBox19.Controls.Add(txt土地価格1);
            groupBox19.Controls.Add(chk絞込土地価格);
            groupBox19.Location = new Point(809, 347);
            groupBox19.Name = "groupBox19";
            groupBox19.Size = new Size(322, 50);
            groupBox19.TabIndex = 19;
            groupBox19.TabStop = false;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Font = new Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            label16.Location = new Point(241, 24);
            label16.Name = "label16";
            label16.Size = new Size(42, 13);
            label16.TabIndex = 24;
            label16.Text = "円/㎡";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Font = new Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            label17.Location = new Point(95, 24);
            label17.Name = "label17";
            label17.Size = new Size(63, 13);
            label17.TabIndex = 23;
            label17.Text = "円/㎡ ～";
            // 
            // txt土地価格2
            // 
            txt土地価格2.DecLimit = 0;
            txt土地価格2.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
            txt土地価格2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txt土地価格2.InputLimit = true;
            txt土地価格2.InputLimitRule = uclExTextBox.LimitMode.Number;
            txt土地価格2.LimitLen = 9;
            txt土地価格2.Location = new Point(164, 20);
            txt土地価格2.Name = "txt土地価格2";
            txt土地価格2.NumFormat = "#,###";
            txt土地価格2.OverWrite = true;
            txt土地価格2.SignLimit = false;
            txt土地価格2.Size = new Size(72, 19);
            txt土地価格2.TabIndex = 2;
            txt土地価格2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt土地価格2.TextChanged += new System.EventHandler(this.チェックボックス制御);
            // 
            // txt土地価格1
            // 
            txt土地価格1.DecLimit = 0;
            txt土地価格1.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
            txt土地価格1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txt土地価格1.InputLimit = true;
            txt土地価格1.InputLimitRule = uclExTextBox.LimitMode.Number;
            txt土地価格1.LimitLen = 9;
            txt土地価格1.Location = new Point(17, 20);
            txt土地価格1.Name = "txt土地価格1";
            txt土地価格1.NumFormat = "#,###";
            txt土地価格1.OverWrite = true;
            txt土地価格1.SignLimit = false;
            txt土地価格1.Size = new Size(72, 19);
            txt土地価格1.TabIndex = 1;
            txt土地価格1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt土地価格1.TextChanged += new System.EventHandler(this.チェックボックス制御);
            // 
            // chk絞込土地価格
            // 
            chk絞込土地価格.AutoSize = true;
            chk絞込土地価格.Location = new Point(7, 0);
            chk絞込土地価格.Name = "chk絞込土地価格";
            chk絞込土地価格.Size = new Size(72, 16);
            chk絞込土地価格.TabIndex = 0;
            chk絞込土地価格.TabStop = false;
            chk絞込土地価格.Text = "土地価格";
            chk絞込土地価格.UseVisualStyleBackColor = true;
            // 
            // groupBox20
            // 
            groupBox20.Controls.Add(label12);
            groupBox20.Controls.Add(label13);
            groupBox20.Controls.Add(txt建物価格2);
            groupBox20.Controls.Add(txt建物価格1);
            groupBox20.Controls.Add(chk絞込建物価格);
            groupBox20.Location = new Point(477, 403);
            groupBox20.Name = "groupBox20";
            groupBox20.Size = new Size(322, 50);
            groupBox20.TabIndex = 20;
            groupBox20.TabStop = false;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            label12.Location = new Point(238, 26);
            label12.Name = "label12";
            label12.Size = new Size(42, 13);
            label12.TabIndex = 24;
            label12.Text = "円/㎡";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            label13.Location = new Point(92, 26);
            label13.Name = "label13";
            label13.Size = new Size(63, 13);
            label13.TabIndex = 23;
            label13.Text = "円/㎡ ～";
            // 
            // txt建物価格2
            // 
            txt建物価格2.DecLimit = 0;
            txt建物価格2.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
            txt建物価格2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txt建物価格2.InputLimit = true;
            txt建物価格2.InputLimitRule = uclExTextBox.LimitMode.Number;
            txt建物価格2.LimitLen = 9;
            txt建物価格2.Location = new Point(161, 22);
            txt建物価格2.Name = "txt建物価格2";
            txt建物価格2.NumFormat = "#,###";
            txt建物価格2.OverWrite = true;
            txt建物価格2.SignLimit = false;
            txt建物価格2.Size = new Size(72, 19);
            txt建物価格2.TabIndex = 2;
            txt建物価格2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt建物価格2.TextChanged += new System.EventHandler(this.チェックボックス制御);
            // 
            // txt建物価格1
            // 
            txt建物価格1.DecLimit = 0;
            txt建物価格1.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
            txt建物価格1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txt建物価格1.InputLimit = true;
            txt建物価格1.InputLimitRule = uclExTextBox.LimitMode.Number;
            txt建物価格1.LimitLen = 9;
            txt建物価格1.Location = new Point(12, 22);
            txt建物価格1.Name = "txt建物価格1";
            txt建物価格1.NumFormat = "#,###";
            txt建物価格1.OverWrite = true;
            txt建物価格1.SignLimit = false;
            txt建物価格1.Size = new Size(72, 19);
            txt建物価格1.TabIndex = 1;
            txt建物価格1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt建物価格1.TextChanged += new System.EventHandler(this.チェックボックス制御);
            // 
            // chk絞込建物価格
            // 
            chk絞込建物価格.AutoSize = true;
            chk絞込建物価格.Location = new Point(7, 0);
            chk絞込建物価格.Name = "chk絞込建物価格";
            chk絞込建物価格.Size = new Size(72, 16);
            chk絞込建物価格.TabIndex = 0;
            chk絞込建物価格.TabStop = false;
            chk絞込建物価格.Text = "建物価格";
            chk絞込建物価格.UseVisualStyleBackColor = true;
            // 
            // groupBox21
            // 
            groupBox21.Controls.Add(label14);
            groupBox21.Controls.Add(label15);
            groupBox21.Controls.Add(txt取引価格2);
            groupBox21.Controls.Add(txt取引価格1);
            groupBox21.Controls.Add(chk絞込取引価格);
            groupBox21.Location = new Point(809, 403);
            groupBox21.Name = "groupBox21";
            groupBox21.Size = new Size(322, 50);
            groupBox21.TabIndex = 21;
            groupBox21.TabStop = false;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            label14.Location = new Point(241, 26);
            label14.Name = "label14";
            label14.Size = new Size(42, 13);
            label14.TabIndex = 24;
            label14.Text = "円/㎡";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Font = new Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            label15.Location = new Point(95, 26);
            label15.Name = "label15";
            label15.Size = new Size(63, 13);
            label15.TabIndex = 23;
            label15.Text = "円/㎡ ～";
            // 
            // txt取引価格2
            // 
            txt取引価格2.DecLimit = 0;
            txt取引価格2.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
            txt取引価格2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txt取引価格2.InputLimit = true;
            txt取引価格2.InputLimitRule = uclExTextBox.LimitMode.Number;
            txt取引価格2.LimitLen = 9;
            txt取引価格2.Location = new Point(164, 22);
            txt取引価格2.Name = "txt取引価格2";
            txt取引価格2.NumFormat = "#,###";
            txt取引価格2.OverWrite = true;
            txt取引価格2.SignLimit = false;
            txt取引価格2.Size = new Size(72, 19);
            txt取引価格2.TabIndex = 2;
            txt取引価格2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt取引価格2.TextChanged += new System.EventHandler(this.チェックボックス制御);
            // 
            // txt取引価格1
            // 
            txt取引価格1.DecLimit = 0;
            txt取引価格1.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
            txt取引価格1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txt取引価格1.InputLimit = true;
            txt取引価格1.InputLimitRule = uclExTextBox.LimitMode.Number;
            txt取引価格1.LimitLen = 9;
            txt取引価格1.Location = new Point(17, 22);
            txt取引価格1.Name = "txt取引価格1";
            txt取引価格1.NumFormat = "#,###";
            txt取引価格1.OverWrite = true;
            txt取引価格1.SignLimit = false;
            txt取引価格1.Size = new Size(72, 19);
            txt取引価格1.TabIndex = 1;
            txt取引価格1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt取引価格1.TextChanged += new System.EventHandler(this.チェックボックス制御);
            // 
            // chk絞込取引価格
            // 
            chk絞込取引価格.AutoSize = true;
            chk絞込取引価格.Location = new Point(7, 0);
            chk絞込取引価格.Name = "chk絞込取引価格";
            chk絞込取引価格.Size = new Size(72, 16);
            chk絞込取引価格.TabIndex = 0;
            chk絞込取引価格.TabStop = false;
            chk絞込取引価格.Text = "取引価格";
            chk絞込取引価格.UseVisualStyleBackColor = true;
            // 
            // gbx指定容積率
            // 
            gbx指定容積率.Controls.Add(label20);
            gbx指定容積率.Controls.Add(label21);
            gbx指定容積率.Controls.Add(txt指定容積率2);
            gbx指定容積率.Controls.Add(txt指定容積率1);
            gbx指定容積率.Controls.Add(chk絞込指定容積率);
            gbx指定容積率.Location = new Point(749, 467);
            gbx指定容積率.Name = "gbx指定容積率";
            gbx指定容積率.Size = new Size(179, 50);
            gbx指定容積率.TabIndex = 24;
            gbx指定容積率.TabStop = false;
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Font = new Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            label20.Location = new Point(138, 26);
            label20.Name = "label20";
            label20.Size = new Size(21, 13);
            label20.TabIndex = 20;
            label20.Text = "％";
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Font = new Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            label21.Location = new Point(51, 26);
            label21.Name = "label21";
            label21.Size = new Size(42, 13);
            label21.TabIndex = 19;
            label21.Text = "％ ～";
            // 
            // txt指定容積率2
            // 
            txt指定容積率2.DecLimit = 0;
            txt指定容積率2.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
            txt指定容積率2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txt指定容積率2.InputLimit = true;
            txt指定容積率2.InputLimitRule = uclExTextBox.LimitMode.Number;
            txt指定容積率2.LimitLen = 4;
            txt指定容積率2.Location = new Point(98, 22);
            txt指定容積率2.Name = "txt指定容積率2";
            txt指定容積率2.NumFormat = "#,###";
            txt指定容積率2.OverWrite = true;
            txt指定容積率2.SignLimit = false;
            txt指定容積率2.Size = new Size(34, 19);
            txt指定容積率2.TabIndex = 2;
            txt指定容積率2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt指定容積率2.TextChanged += new System.EventHandler(this.チェックボックス制御);
            // 
            // txt指定容積率1
            // 
            txt指定容積率1.DecLimit = 0;
            txt指定容積率1.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
            txt指定容積率1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txt指定容積率1.InputLimit = true;
            txt指定容積率1.InputLimitRule = uclExTextBox.LimitMode.Number;
            txt指定容積率1.LimitLen = 4;
            txt指定容積率1.Location = new Point(11, 22);
            txt指定容積率1.Name = "txt指定容積率1";
            txt指定容積率1.NumFormat = "#,###";
            txt指定容積率1.OverWrite = true;
            txt指定容積率1.SignLimit = false;
            txt指定容積率1.Size = new Size(34, 19);
            txt指定容積率1.TabIndex = 1;
            txt指定容積率1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt指定容積率1.TextChanged += new System.EventHandler(this.チェックボックス制御);
            // 
            // chk絞込指定容積率
            // 
            chk絞込指定容積率.AutoSize = true;
            chk絞込指定容積率.Location = new Point(7, 0);
            chk絞込指定容積率.Name = "chk絞込指定容積率";
            chk絞込指定容積率.Size = new Size(84, 16);
            chk絞込指定容積率.TabIndex = 0;
            chk絞込指定容積率.TabStop = false;
            chk絞込指定容積率.Text = "指定容積率";
            chk絞込指定容積率.UseVisualStyleBackColor = true;
            // 
            // gbx基準容積率
            // 
            gbx基準容積率.Controls.Add(label22);
            gbx基準容積率.Controls.Add(label23);
            gbx基準容積率.Controls.Add(txt基準容積率2);
            gbx基準容積率.Controls.Add(txt基準容積率1);
            gbx基準容積率.Controls.Add(chk絞込基準容積率);
            gbx基準容積率.Location = new Point(934, 467);
            gbx基準容積率.Name = "gbx基準容積率";
            gbx基準容積率.Size = new Size(197, 50);
            gbx基準容積率.TabIndex = 25;
            gbx基準容積率.TabStop = false;
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Font = new Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            label22.Location = new Point(142, 24);
            label22.Name = "label22";
            label22.Size = new Size(21, 13);
            label22.TabIndex = 20;
            label22.Text = "％";
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Font = new Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            label23.Location = new Point(55, 24);
            label23.Name = "label23";
            label23.Size = new Size(42, 13);
            label23.TabIndex = 19;
            label23.Text = "％ ～";
            // 
            // txt基準容積率2
            // 
            txt基準容積率2.DecLimit = 0;
            txt基準容積率2.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
            txt基準容積率2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txt基準容積率2.InputLimit = true;
            txt基準容積率2.InputLimitRule = uclExTextBox.LimitMode.Number;
            txt基準容積率2.LimitLen = 4;
            txt基準容積率2.Location = new Point(102, 20);
            txt基準容積率2.Name = "txt基準容積率2";
            txt基準容積率2.NumFormat = "#,###";
            txt基準容積率2.OverWrite = true;
            txt基準容積率2.SignLimit = false;
            txt基準容積率2.Size = new Size(34, 19);
            txt基準容積率2.TabIndex = 2;
            txt基準容積率2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt基準容積率2.TextChanged += new System.EventHandler(this.チェックボックス制御);
            // 
            // txt基準容積率1
            // 
            txt基準容積率1.DecLimit = 0;
            txt基準容積率1.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
            txt基準容積率1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txt基準容積率1.InputLimit = true;
            txt基準容積率1.InputLimitRule = uclExTextBox.LimitMode.Number;
            txt基準容積率1.LimitLen = 4;
            txt基準容積率1.Location = new Point(15, 20);
            txt基準容積率1.Name = "txt基準容積率1";
            txt基準容積率1.NumFormat = "#,###";
            txt基準容積率1.OverWrite = true;
            txt基準容積率1.SignLimit = false;
            txt基準容積率1.Size = new Size(34, 19);
            txt基準容積率1.TabIndex = 1;
            txt基準容積率1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt基準容積率1.TextChanged += new System.EventHandler(this.チェックボックス制御);
            // 
            // chk絞込基準容積率
            // 
            chk絞込基準容積率.AutoSize = true;
            chk絞込基準容積率.Location = new Point(7, 0);
            chk絞込基準容積率.Name = "chk絞込基準容積率";
            chk絞込基準容積率.Size = new Size(84, 16);
            chk絞込基準容積率.TabIndex = 0;
            chk絞込基準容積率.TabStop = false;
            chk絞込基準容積率.Text = "基準容積率";
            chk絞込基準容積率.UseVisualStyleBackColor = true;
            // 
            // gbx売主
            // 
            gbx売主.Controls.Add(cmb売主);
            gbx売主.Controls.Add(chk絞込売主);
            gbx売主.Location = new Point(477, 467);
            gbx売主.Name = "gbx売主";
            gbx売主.Size = new Size(126, 50);
            gbx売主.TabIndex = 22;
            gbx売主.TabStop = false;
            // 
            // cmb売主
            // 
            cmb売主.ChangeSkip = false;
            cmb売主.ColItems = "表示名";
            cmb売主.ColumnWidths = "0";
            cmb売主.DataBaseName = null;
            cmb売主.DataCheck = false;
            cmb売主.DataName = "データ";
            cmb売主.DisplayMember = "表示名";
            cmb売主.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cmb売主.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmb売主.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
            cmb売主.FormattingEnabled = true;
            cmb売主.IsBlankRow = true;
            cmb売主.Location = new Point(12, 17);
            cmb売主.Name = "cmb売主";
            cmb売主.NoName = "市区町村";
            cmb売主.OrgBackColor = System.Drawing.Color.White;
            cmb売主.RecordSource = null;
            cmb売主.Size = new Size(95, 20);
            cmb売主.TabIndex = 1;
            cmb売主.ValueMember = "キー";
            cmb売主.SelectedIndexChanged += new System.EventHandler(this.チェックボックス制御);
            cmb売主.TextChanged += new System.EventHandler(this.チェックボックス制御);
            // 
            // chk絞込売主
            // 
            chk絞込売主.AutoSize = true;
            chk絞込売主.Location = new Point(7, 0);
            chk絞込売主.Name = "chk絞込売主";
            chk絞込売主.Size = new Size(48, 16);
            chk絞込売主.TabIndex = 0;
            chk絞込売主.TabStop = false;
            chk絞込売主.Text = "売主";
            chk絞込売主.UseVisualStyleBackColor = true;
            // 
            // gbx買主
            // 
            gbx買主.Controls.Add(cmb買主);
            gbx買主.Controls.Add(chk絞込買主);
            gbx買主.Location = new Point(612, 467);
            gbx買主.Name = "gbx買主";
            gbx買主.Size = new Size(126, 50);
            gbx買主.TabIndex = 23;
            gbx買主.TabStop = false;
            // 
            // cmb買主
            // 
            cmb買主.ChangeSkip = false;
            cmb買主.ColItems = "表示名";
            cmb買主.ColumnWidths = "0";
            cmb買主.DataBaseName = null;
            cmb買主.DataCheck = false;
            cmb買主.DataName = "データ";
            cmb買主.DisplayMember = "表示名";
            cmb買主.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cmb買主.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmb買主.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
            cmb買主.FormattingEnabled = true;
            cmb買主.IsBlankRow = true;
            cmb買主.Location = new Point(15, 18);
            cmb買主.Name = "cmb買主";
            cmb買主.NoName = "市区町村";
            cmb買主.OrgBackColor = System.Drawing.Color.White;
            cmb買主.RecordSource = null;
            cmb買主.Size = new Size(95, 20);
            cmb買主.TabIndex = 1;
            cmb買主.ValueMember = "キー";
            cmb買主.SelectedIndexChanged += new System.EventHandler(this.チェックボックス制御);
            cmb買主.TextChanged += new System.EventHandler(this.チェックボックス制御);
            // 
            // chk絞込買主
            // 
            chk絞込買主.AutoSize = true;
            chk絞込買主.Location = new Point(7, 0);
            chk絞込買主.Name = "chk絞込買主";
            chk絞込買主.Size = new Size(48, 16);
            chk絞込買主.TabIndex = 0;
            chk絞込買主.TabStop = false;
            chk絞込買主.Text = "買主";
            chk絞込買主.UseVisualStyleBackColor = true;
            // 
            // frm検索条件
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new Size(1152, 528);
            this.Controls.Add(gbx買主);
            this.Controls.Add(gbx売主);
            this.Controls.Add(gbx基準容積率);
            this.Controls.Add(gbx指定容積率);
            this.Controls.Add(gbx調査日);
            this.Controls.Add(groupBox21);
            this.Controls.Add(groupBox20);
            this.Controls.Add(groupBox19);
            this.Controls.Add(groupBox18);
            this.Controls.Add(groupBox17);
            this.Controls.Add(groupBox16);
            this.Controls.Add(groupBox15);
            this.Controls.Add(groupBox14);
            this.Controls.Add(groupBox13);
            this.Controls.Add(groupBox12);
            this.Controls.Add(gbx取引時点);
            this.Controls.Add(groupBox9);
            this.Controls.Add(groupBox8);
            this.Controls.Add(groupBox7);
            this.Controls.Add(groupBox6);
            this.Controls.Add(groupBox5);
            this.Controls.Add(groupBox4);
            this.Controls.Add(groupBox3);
            this.Controls.Add(groupBox2);
            this.Controls.Add(groupBox1);
            this.Controls.Add(gbx市区町村);
            this.Controls.Add(panel1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            this.Name = "frm検索条件";
            this.Text = "絞り込み設定";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm検索条件_FormClosed);
            this.Load += new System.EventHandler(this.frm検索条件_Load);
            gbx検索条件.ResumeLayout(false);
            gbx検索条件.PerformLayout();
            panel1.ResumeLayout(false);
            gbx市区町村.ResumeLayout(false);
            gbx市区町村.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            groupBox5.ResumeLayout(false);
            groupBox5.PerformLayout();
            groupBox6.ResumeLayout(false);
            groupBox6.PerformLayout();
            groupBox7.ResumeLayout(false);
            groupBox7.PerformLayout();
            groupBox8.ResumeLayout(false);
            groupBox8.PerformLayout();
            groupBox9.ResumeLayout(false);
            groupBox9.PerformLayout();
            gbx調査日.ResumeLayout(false);
            gbx調査日.PerformLayout();
            gbx取引時点.ResumeLayout(false);
            gbx取引時点.PerformLayout();
            groupBox12.ResumeLayout(false);
            groupBox12.PerformLayout();
            groupBox13.ResumeLayout(false);
            groupBox13.PerformLayout();
            groupBox14.ResumeLayout(false);
            groupBox14.PerformLayout();
            groupBox15.ResumeLayout(false);
            groupBox15.PerformLayout();
            groupBox16.ResumeLayout(false);
            groupBox16.PerformLayout();
            groupBox17.ResumeLayout(false);
            groupBox17.PerformLayout();
            groupBox18.ResumeLayout(false);
            groupBox18.PerformLayout();
            groupBox19.ResumeLayout(false);
            groupBox19.PerformLayout();
            groupBox20.ResumeLayout(false);
            groupBox20.PerformLayout();
            groupBox21.ResumeLayout(false);
            groupBox21.PerformLayout();
            gbx指定容積率.ResumeLayout(false);
            gbx指定容積率.PerformLayout();
            gbx基準容積率.ResumeLayout(false);
            gbx基準容積率.PerformLayout();
            gbx売主.ResumeLayout(false);
            gbx売主.PerformLayout();
            gbx買主.ResumeLayout(false);
            gbx買主.PerformLayout();
            this.ResumeLayout(false);
        }
    }
