public class frmプロット図事例詳細 : System.Windows.Forms.Form {
    private System.ComponentModel.IContainer components = null;
    public System.Windows.Forms.Panel panel1;
    public System.Windows.Forms.Panel pnl採用先;
    private System.Windows.Forms.GroupBox gbx採用;
    private System.Windows.Forms.Button btn採用E;
    private System.Windows.Forms.Button btn採用D;
    private System.Windows.Forms.Button btn採用C;
    private System.Windows.Forms.Button btn採用B;
    private System.Windows.Forms.Button btn採用A;
    private System.Windows.Forms.Label label15;
    public System.Windows.Forms.Button btnClose;
    public System.Windows.Forms.CheckBox chk地図表示;
    public System.Windows.Forms.Button btn採用;
    public System.Windows.Forms.Label lbl詳細情報;
    public System.Windows.Forms.Panel panel2;
    public System.Windows.Forms.PictureBox pic地形;
    public System.Windows.Forms.PictureBox pic位置;
    public System.Windows.Forms.Label lbl地形図;
    public System.Windows.Forms.Label lbl位置図;
    private System.Windows.Forms.Label label2;
    public System.Windows.Forms.Label lbl地形図アラート2;
    public System.Windows.Forms.Label lbl位置図アラート2;
    public System.Windows.Forms.Button btn参照設定;
    public System.Windows.Forms.Label lbl地形図アラート1;
    public System.Windows.Forms.Label lbl位置図アラート1;

    public frmプロット図事例詳細() : base() {
        this.InitializeComponent();
        // KZ版：画面を拡大
        if (clsGlobalMod.AppKind == "KZ") {
            // 画面全体のサイズを変更
            this.Size = new System.Drawing.Size(654, 439);
            // pic位置
            this.pic位置.Width = 267; this.pic位置.Height = 163;
            // pic地形
            this.pic地形.Width = 267; this.pic地形.Height = 163;
            this.lbl地形図.Top = 207;
            this.btn参照設定.Top = 202;
            this.pic地形.Top = 230;
            this.lbl地形図アラート1.Top = 282; this.lbl地形図アラート2.Top = lbl地形図アラート1.Top;   // 地形図アラート
            this.lbl詳細情報.Height = 334;
            // panel1
            this.panel1.BackColor = System.Drawing.Color.Teal;
            panel2.BackColor = panel1.BackColor;
            btn参照設定.Visible = true;
        }
    }

    private void frmCntl_Click(object sender, System.EventArgs e) {
        mod事例情報表示.mod事例情報表示_Click(this, (System.Windows.Forms.Control)sender);
    }

    private void pic位置_DoubleClick(object sender, System.EventArgs e) {
        mod事例情報表示.mod事例情報表示_DblClick(this);
        mod事例情報表示.mod事例情報表示_図面拡大表示(0);
    }

    private void pic地形_DoubleClick(object sender, System.EventArgs e) {
        mod事例情報表示.mod事例情報表示_DblClick(this);
        mod事例情報表示.mod事例情報表示_図面拡大表示(1);
    }

    private void btn採用先_Click(object sender, System.EventArgs e) {
        mod事例情報表示.mod事例情報表示_事例採用(clsCmnFunc.CInt(((System.Windows.Forms.Button)sender).Tag));
    }

    private void btnClose_Click(object sender, System.EventArgs e) {
        mod事例情報表示.mod事例情報表示_Close();
    }

    private void frmプロット図事例詳細_Load(object sender, System.EventArgs e) {
        int h = 0;
        int w = 0;
        h = this.Height;
        w = this.Width;
        // 賃貸版事例情報画面をセット
        if (clsGlobalMod.M_起動元 == "賃貸") {
            if (modプロット図制御.賃貸旧様式) {       // 過去事例図面を含めて、賃貸事例に様式未対応が存在する
                pic地形.Visible = false;
                lbl地形図.Visible = false;
                // 高さ情報取得
                double w2 = pic位置.Width * clsCmnFunc.CDbl(19) / clsCmnFunc.CDbl(18);
                pic位置.Height = clsCmnFunc.CInt(clsCmnFunc.ValueRound(w2.ToString(), RoundMthd.Default, 0));
                lbl詳細情報.Height = 230;
                h = 360;
            }
            // 採用用ボタン
            btn採用D.Visible = false;
            btn採用E.Visible = false;
            // 採用先パネル
            pnl採用先.Height = pnl採用先.Height - (btn採用D.Height * 2);
            // 採用グループボックス
            gbx採用.Height = gbx採用.Height - (btn採用D.Height * 2);
            this.Text = "賃貸事例の詳細情報";
        }
        lbl詳細情報.Width = clsCmnFunc.CInt(lbl詳細情報.Width / clsGlobalMod.WidthScale);
        w = clsCmnFunc.CInt(w / clsGlobalMod.WidthScale);
        panel1.Width = clsCmnFunc.CInt(panel1.Width / clsGlobalMod.WidthScale);
        pic位置.Width = clsCmnFunc.CInt(pic位置.Width / clsGlobalMod.WidthScale);
        pic地形.Width = clsCmnFunc.CInt(pic地形.Width / clsGlobalMod.WidthScale);
        btnClose.Left = clsCmnFunc.CInt(btnClose.Left / clsGlobalMod.WidthScale);
        lbl位置図アラート1.Width = pic位置.Width; lbl位置図アラート2.Width = pic位置.Width; lbl地形図アラート1.Width = pic地形.Width; lbl地形図アラート2.Width = pic地形.Width;  // 図面アラート
        if (!mod事例情報表示.blnMapView) {
            w = panel1.Width + 10;
        }
        mod事例情報表示.mod事例情報表示_画面位置設定(this);
        this.Height = h;
        this.Width = w;

        // KZ賃貸事例画面をセット
        if (clsGlobalMod.AppKind == "KZ" && clsGlobalMod.M_起動元 == "賃貸") {     // 賃貸KZマスターの場合は画面を作り変えます
            lbl詳細情報.Height = 200;                  // 図面表示部分を消しているので、情報の高さで調整
            chk地図表示.Visible = false;               // 図面表示チェックボックス消去
            panel2.Visible = false;                    // 図面表示部分消去
            this.Width = this.Width - panel2.Width;    // 図面表示部分に合わせて横幅調整
            this.Height = 305;
        }

    }

    private void frmプロット図事例詳細_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e) {
        mod事例情報表示.frmInfoTarget = null;
        mod事例情報表示.mod事例情報表示_Close();
        mod画面配置.mod画面配置_SaveWindowPosition(this);
    }

    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent() {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmプロット図事例詳細));
        this.panel1 = new System.Windows.Forms.Panel();
        this.pnl採用先 = new System.Windows.Forms.Panel();
        this.gbx採用 = new System.Windows.Forms.GroupBox();
        this.btn採用E = new System.Windows.Forms.Button();
        this.btn採用D = new System.Windows.Forms.Button();
        this.btn採用C = new System.Windows.Forms.Button();
        this.btn採用B = new System.Windows.Forms.Button();
        this.btn採用A = new System.Windows.Forms.Button();
        this.label15 = new System.Windows.Forms.Label();
        this.btnClose = new System.Windows.Forms.Button();
        this.chk地図表示 = new System.Windows.Forms.CheckBox();
        this.btn採用 = new System.Windows.Forms.Button();
        this.lbl詳細情報 = new System.Windows.Forms.Label();
        this.panel2 = new System.Windows.Forms.Panel();
        this.lbl地形図アラート1 = new System.Windows.Forms.Label();
        this.lbl地形図アラート2 = new System.Windows.Forms.Label();
        this.lbl位置図アラート1 = new System.Windows.Forms.Label();
        this.pic地形 = new System.Windows.Forms.PictureBox();
        this.lbl位置図アラート2 = new System.Windows.Forms.Label();
        this.btn参照設定 = new System.Windows.Forms.Button();
        this.pic位置 = new System.Windows.Forms.PictureBox();
        this.lbl地形図 = new System.Windows.Forms.Label();
        this.lbl位置図 = new System.Windows.Forms.Label();
        this.label2 = new System.Windows.Forms.Label();
        this.panel1.SuspendLayout();
        this.pnl採用先.SuspendLayout();
        this.gbx採用.SuspendLayout();
        this.panel2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pic地形)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pic位置)).BeginInit();
        this.SuspendLayout();
        // panel1
        this.panel1.BackColor = System.Drawing.Color.FromArgb(47, 54, 153);
        this.panel1.Controls.Add(this.pnl採用先);
        this.panel1.Controls.Add(this.btnClose);
        this.panel1.Controls.Add(this.chk地図表示);
        this.panel1.Controls.Add(this.btn採用);
        this.panel1.Controls.Add(this.lbl詳細情報);
        this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
        this.panel1.Location = new System.Drawing.Point(0, 0);
        this.panel1.Margin = new System.Windows.Forms.Padding(0);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(358, 409);
        this.panel1.TabIndex = 2;
        this.panel1.Click += new System.EventHandler(this.frmCntl_Click);
        // pnl採用先
        this.pnl採用先.BackColor = System.Drawing.Color.Silver;
        this.pnl採用先.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.pnl採用先.Controls.Add(this.gbx採用);
        this.pnl採用先.Location = new System.Drawing.Point(84, 71);
        this.pnl採用先.Name = "pnl採用先";
        this.pnl採用先.Size = new System.Drawing.Size(59, 120);
        this.pnl採用先.TabIndex = 11;
        this.pnl採用先.Visible = false;
        // gbx採用
        this.gbx採用.Controls.Add(this.btn採用E);
        this.gbx採用.Controls.Add(this.btn採用D);
        this.gbx採用.Controls.Add(this.btn採用C);
        this.gbx採用.Controls.Add(this.btn採用B);
        this.gbx採用.Controls.Add(this.btn採用A);
        this.gbx採用.Controls.Add(this.label15);
        this.gbx採用.Location = new System.Drawing.Point(3, 1);
        this.gbx採用.Name = "gbx採用";
        this.gbx採用.Size = new System.Drawing.Size(48, 114);
        this.gbx採用.TabIndex = 2;
        this.gbx採用.TabStop = false;
        // btn採用E
        this.btn採用E.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.btn採用E.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        this.btn採用E.Location = new System.Drawing.Point(6, 91);
        this.btn採用E.Name = "btn採用E";
        this.btn採用E.Size = new System.Drawing.Size(36, 19);
        this.btn採用E.TabIndex = 5;
        this.btn採用E.Tag = "5";
        this.btn採用E.Text = "ｅ";
        this.btn採用E.UseVisualStyleBackColor = false;
        this.btn採用E.Click += new System.EventHandler(this.btn採用先_Click);
        // btn採用D
        this.btn採用D.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.btn採用D.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        this.btn採用D.Location = new System.Drawing.Point(6, 72);
        this.btn採用D.Name = "btn採用D";
        this.btn採用D.Size = new System.Drawing.Size(36, 19);
        this.btn採用D.TabIndex = 4;
        this.btn採用D.Tag = "4";
        this.btn採用D.Text = "ｄ";
        this.btn採用D.UseVisualStyleBackColor = false;
        this.btn採用D.Click += new System.EventHandler(this.btn採用先_Click);
        // btn採用C
        this.btn採用C.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.btn採用C.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        this.btn採用C.Location = new System.Drawing.Point(6, 53);
        this.btn採用C.Name = "btn採用C";
        this.btn採用C.Size = new System.Drawing.Size(36, 19);
        this.btn採用C.TabIndex = 3;
        this.btn採用C.Tag = "3";
        this.btn採用C.Text = "ｃ";
        this.btn採用C.UseVisualStyleBackColor = false;
        this.btn採用C.Click += new System.EventHandler(this.btn採用先_Click);
        // btn採用B
        this.btn採用B.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.btn採用B.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        this.btn採用B.Location = new System.Drawing.Point(6, 34);
        this.btn採用B.Name = "btn採用B";
        this.btn採用B.Size = new System.Drawing.Size(36, 19);
        this.btn採用B.TabIndex = 2;
        this.btn採用B.Tag = "2";
        this.btn採用B.Text = "ｂ";
        this.btn採用B.UseVisualStyleBackColor = false;
        this.btn採用B.Click += new System.EventHandler(this.btn採用先_Click);
        // btn採用A
        this.btn採用A.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.btn採用A.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        this.btn採用A.Location = new System.Drawing.Point(6, 15);
        this.btn採用A.Name = "btn採用A";
        this.btn採用A.Size = new System.Drawing.Size(36, 19);
        this.btn採用A.TabIndex = 1;
        this.btn採用A.Tag = "1";
        this.btn採用A.Text = "ａ";
        this.btn採用A.UseVisualStyleBackColor = false;
        this.btn採用A.Click += new System.EventHandler(this.btn採用先_Click);
        // label15
        this.label15.AutoSize = true;
        this.label15.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        this.label15.Location = new System.Drawing.Point(4, 1);
        this.label15.Name = "label15";
        this.label15.Size = new System.Drawing.Size(41, 12);
        this.label15.TabIndex = 0;
        this.label15.Text = "転記先";
        // btnClose
        this.btnClose.AutoSize = true;
        this.btnClose.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
        this.btnClose.Location = new System.Drawing.Point(270, 5);
        this.btnClose.Name = "btnClose";
        this.btnClose.Size = new System.Drawing.Size(66, 46);
        this.btnClose.TabIndex = 10;
        this.btnClose.TabStop = false;
        this.btnClose.UseVisualStyleBackColor = false;
        this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
        // chk地図表示
        this.chk地図表示.AutoSize = true;
        this.chk地図表示.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        this.chk地図表示.ForeColor = System.Drawing.Color.FromArgb(255, 242, 0);
        this.chk地図表示.Location = new System.Drawing.Point(147, 24);
        this.chk地図表示.Name = "chk地図表示";
        this.chk地図表示.Size = new System.Drawing.Size(96, 17);
        this.chk地図表示.TabIndex = 2;
        this.chk地図表示.Text = "図面を表示";
        this.chk地図表示.UseVisualStyleBackColor = true;
        this.chk地図表示.Click += new System.EventHandler(this.frmCntl_Click);
        // btn採用
        this.btn採用.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.btn採用.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        this.btn採用.ForeColor = System.Drawing.Color.Navy;
        this.btn採用.Location = new System.Drawing.Point(15, 18);
        this.btn採用.Name = "btn採用";
        this.btn採用.Size = new System.Drawing.Size(68, 26);
        this.btn採用.TabIndex = 1;
        this.btn採用.Text = "採用";
        this.btn採用.UseVisualStyleBackColor = false;
        this.btn採用.Click += new System.EventHandler(this.frmCntl_Click);
        // lbl詳細情報
        this.lbl詳細情報.BackColor = System.Drawing.Color.FromArgb(255, 255, 172);
        this.lbl詳細情報.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        this.lbl詳細情報.Location = new System.Drawing.Point(12, 57);
        this.lbl詳細情報.Name = "lbl詳細情報";
        this.lbl詳細情報.Size = new System.Drawing.Size(331, 343);
        this.lbl詳細情報.TabIndex = 0;
        this.lbl詳細情報.Text = "label1";
        this.lbl詳細情報.Click += new System.EventHandler(this.frmCntl_Click);
        // panel2
        this.panel2.BackColor = System.Drawing.Color.FromArgb(47, 54, 153);
        this.panel2.Controls.Add(this.lbl地形図アラート1);
        this.panel2.Controls.Add(this.lbl地形図アラート2);
        this.panel2.Controls.Add(this.lbl位置図アラート1);
        this.panel2.Controls.Add(this.pic地形);
        this.panel2.Controls.Add(this.lbl位置図アラート2);
        this.panel2.Controls.Add(this.btn参照設定);
        this.panel2.Controls.Add(this.pic位置);
        this.panel2.Controls.Add(this.lbl地形図);
        this.panel2.Controls.Add(this.lbl位置図);
        this.panel2.Controls.Add(this.label2);
        this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panel2.Location = new System.Drawing.Point(358, 0);
        this.panel2.Margin = new System.Windows.Forms.Padding(0);
        this.panel2.Name = "panel2";
        this.panel2.Size = new System.Drawing.Size(269, 409);
        this.panel2.TabIndex = 4;
        this.panel2.Click += new System.EventHandler(this.frmCntl_Click);
        // lbl地形図アラート1
        this.lbl地形図アラート1.BackColor = System.Drawing.Color.White;
        this.lbl地形図アラート1.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 8.5F);
        this.lbl地形図アラート1.ForeColor = System.Drawing.Color.Black;
        this.lbl地形図アラート1.Location = new System.Drawing.Point(0, 296);
        this.lbl地形図アラート1.Margin = new System.Windows.Forms.Padding(0);
        this.lbl地形図アラート1.Name = "lbl地形図アラート1";
        this.lbl地形図アラート1.Size = new System.Drawing.Size(257, 54);
        this.lbl地形図アラート1.TabIndex = 17;
        this.lbl地形図アラート1.Text = "参照先にOPS地価公示2021が存在しません。";
        this.lbl地形図アラート1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        this.lbl地形図アラート1.Visible = false;
        // lbl地形図アラート2
        this.lbl地形図アラート2.BackColor = System.Drawing.Color.White;
        this.lbl地形図アラート2.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 8.5F);
        this.lbl地形図アラート2.ForeColor = System.Drawing.Color.Black;
        this.lbl地形図アラート2.Location = new System.Drawing.Point(0, 296);
        this.lbl地形図アラート2.Margin = new System.Windows.Forms.Padding(0);
        this.lbl地形図アラート2.Name = "lbl地形図アラート2";
        this.lbl地形図アラート2.Size = new System.Drawing.Size(257, 54);
        this.lbl地形図アラート2.TabIndex = 19;
        this.lbl地形図アラート2.Text = "参照先にOPS地価公示2021が存在しません。";
        this.lbl地形図アラート2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        this.lbl地形図アラート2.Visible = false;
        // lbl位置図アラート1
        this.lbl位置図アラート1.BackColor = System.Drawing.Color.White;
        this.lbl位置図アラート1.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 8.5F);
        this.lbl位置図アラート1.ForeColor = System.Drawing.Color.Black;
        this.lbl位置図アラート1.Location = new System.Drawing.Point(0, 83);
        this.lbl位置図アラート1.Margin = new System.Windows.Forms.Padding(0);
        this.lbl位置図アラート1.Name = "lbl位置図アラート1";
        this.lbl位置図アラート1.Size = new System.Drawing.Size(255, 54);
        this.lbl位置図アラート1.TabIndex = 16;
        this.lbl位置図アラート1.Text = "参照先にOPS地価公示2021が存在しません。";
        this.lbl位置図アラート1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        this.lbl位置図アラート1.Visible = false;
        // pic地形
        this.pic地形.BackColor = System.Drawing.Color.White;
        this.pic地形.Location = new System.Drawing.Point(0, 243);
        this.pic地形.Name = "pic地形";
        this.pic地形.Size = new System.Drawing.Size(255, 155);
        this.pic地形.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        this.pic地形.TabIndex = 11;
        this.pic地形.TabStop = false;
        this.pic地形.DoubleClick += new System.EventHandler(this.pic地形_DoubleClick);
        // lbl位置図アラート2
        this.lbl位置図アラート2.BackColor = System.Drawing.Color.White;
        this.lbl位置図アラート2.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 8.5F);
        this.lbl位置図アラート2.ForeColor = System.Drawing.Color.Black;
        this.lbl位置図アラート2.Location = new System.Drawing.Point(-2, 83);
        this.lbl位置図アラート2.Margin = new System.Windows.Forms.Padding(0);
        this.lbl位置図アラート2.Name = "lbl位置図アラート2";
        this.lbl位置図アラート2.Size = new System.Drawing.Size(257, 54);
        this.lbl位置図アラート2.TabIndex = 18;
        this.lbl位置図アラート2.Text = "参照先にOPS地価公示2021が存在しません。";
        this.lbl位置図アラート2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        this.lbl位置図アラート2.Visible = false;
        // btn参照設定
        this.btn参照設定.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.btn参照設定.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        this.btn参照設定.ForeColor = System.Drawing.Color.Navy;
        this.btn参照設定.Location = new System.Drawing.Point(81, 214);
        this.btn参照設定.Name = "btn参照設定";
        this.btn参照設定.Size = new System.Drawing.Size(152, 26);
        this.btn参照設定.TabIndex = 17;
        this.btn参照設定.TabStop = false;
        this.btn参照設定.Text = "図面参照先の変更";
        this.btn参照設定.UseVisualStyleBackColor = false;
        this.btn参照設定.Visible = false;
        this.btn参照設定.Click += new System.EventHandler(this.frmCntl_Click);
        // pic位置
        this.pic位置.BackColor = System.Drawing.Color.White;
        this.pic位置.Location = new System.Drawing.Point(0, 36);
        this.pic位置.Name = "pic位置";
        this.pic位置.Size = new System.Drawing.Size(255, 155);
        this.pic位置.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        this.pic位置.TabIndex = 10;
        this.pic位置.TabStop = false;
        this.pic位置.DoubleClick += new System.EventHandler(this.pic位置_DoubleClick);
        // lbl地形図
        this.lbl地形図.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.lbl地形図.Font = new System.Drawing.Font("ＭＳ ゴシック", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        this.lbl地形図.ForeColor = System.Drawing.Color.FromArgb(255, 242, 0);
        this.lbl地形図.Location = new System.Drawing.Point(0, 220);
        this.lbl地形図.Margin = new System.Windows.Forms.Padding(0);
        this.lbl地形図.Name = "lbl地形図";
        this.lbl地形図.Size = new System.Drawing.Size(64, 21);
        this.lbl地形図.TabIndex = 6;
        this.lbl地形図.Text = "地形図";
        this.lbl地形図.Click += new System.EventHandler(this.frmCntl_Click);
        // lbl位置図
        this.lbl位置図.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.lbl位置図.Font = new System.Drawing.Font("ＭＳ ゴシック", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        this.lbl位置図.ForeColor = System.Drawing.Color.FromArgb(255, 242, 0);
        this.lbl位置図.Location = new System.Drawing.Point(0, 14);
        this.lbl位置図.Margin = new System.Windows.Forms.Padding(0);
        this.lbl位置図.Name = "lbl位置図";
        this.lbl位置図.Size = new System.Drawing.Size(64, 21);
        this.lbl位置図.TabIndex = 4;
        this.lbl位置図.Text = "位置図";
        this.lbl位置図.Click += new System.EventHandler(this.frmCntl_Click);
        // label2
        this.label2.AutoSize = true;
        this.label2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        this.label2.ForeColor = System.Drawing.Color.FromArgb(255, 242, 0);
        this.label2.Location = new System.Drawing.Point(71, 5);
        this.label2.Margin = new System.Windows.Forms.Padding(0);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(189, 26);
        this.label2.TabIndex = 3;
        this.label2.Text = "図面をダブルクリックすると\r\n拡大表示できます。";
        // frmプロット図事例詳細
        this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        this.ClientSize = new System.Drawing.Size(627, 409);
        this.Controls.Add(this.panel2);
        this.Controls.Add(this.panel1);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "frmプロット図事例詳細";
        this.ShowIcon = false;
        this.Text = "取引事例の詳細情報";
        this.TopMost = true;
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmプロット図事例詳細_FormClosed);
        this.Load += new System.EventHandler(this.frmプロット図事例詳細_Load);
        this.panel1.ResumeLayout(false);
        this.panel1.PerformLayout();
        this.pnl採用先.ResumeLayout(false);
        this.gbx採用.ResumeLayout(false);
        this.gbx採用.PerformLayout();
        this.panel2.ResumeLayout(false);
        this.panel2.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pic地形)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pic位置)).EndInit();
        this.ResumeLayout(false);
    }
}
