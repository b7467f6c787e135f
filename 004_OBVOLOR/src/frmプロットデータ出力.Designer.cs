partial class frmプロットデータ出力
{
    /// <summary>
    /// 必要なデザイナー変数です。
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// 使用中のリソースをすべてクリーンアップします。
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// デザイナー サポートに必要なメソッドです。
    /// </summary>
    private void InitializeComponent()
    {
        this.spsv一覧 = new FarPoint.Win.Spread.SheetView();
        this.panel3 = new System.Windows.Forms.Panel();
        this.sprd一覧 = new FarPoint.Win.Spread.FpSpread();
        this.btnON = new System.Windows.Forms.Button();
        this.btnExec = new System.Windows.Forms.Button();
        this.btnOFF = new System.Windows.Forms.Button();
        this.panel2 = new System.Windows.Forms.Panel();
        this.lbl件数 = new System.Windows.Forms.Label();
        this.txtフォルダ名 = new uclExTextBox();
        this.btn参照 = new System.Windows.Forms.Button();
        this.lblファイル名 = new System.Windows.Forms.Label();
        this.btnClose = new System.Windows.Forms.Button();
        this.groupBox1 = new System.Windows.Forms.GroupBox();
        this.cmb絞込市区町村3 = new uclDbComboBox();
        this.cmb絞込市区町村2 = new uclDbComboBox();
        this.lbl絞込市区町村 = new System.Windows.Forms.Label();
        this.cmb絞込市区町村1 = new uclDbComboBox();
        this.label1 = new System.Windows.Forms.Label();
        this.cmb絞込種別 = new uclDbComboBox();
        this.btnClear = new System.Windows.Forms.Button();
        this.panel1 = new System.Windows.Forms.Panel();
        this.label3 = new System.Windows.Forms.Label();
        this.groupBox2 = new System.Windows.Forms.GroupBox();
        this.label5 = new System.Windows.Forms.Label();
        this.opt単位3 = new System.Windows.Forms.RadioButton();
        this.opt単位2 = new System.Windows.Forms.RadioButton();
        this.opt単位1 = new System.Windows.Forms.RadioButton();
        this.btn項目設定 = new System.Windows.Forms.Button();
        ((System.ComponentModel.ISupportInitialize)(this.spsv一覧)).BeginInit();
        this.panel3.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.sprd一覧)).BeginInit();
        this.panel2.SuspendLayout();
        this.groupBox1.SuspendLayout();
        this.panel1.SuspendLayout();
        this.groupBox2.SuspendLayout();
        this.SuspendLayout();
        // 
        // spsv一覧
        // 
        this.spsv一覧.Reset();
        this.spsv一覧.SheetName = "Sheet1";
        this.spsv一覧.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
        this.spsv一覧.ColumnCount = 0;
        this.spsv一覧.RowCount = 0;
        this.spsv一覧.ActiveColumnIndex = -1;
        this.spsv一覧.ActiveRowIndex = -1;
        this.spsv一覧.ColumnFooter.DefaultStyle.BackColor = System.Drawing.Color.Empty;
        this.spsv一覧.ColumnFooter.DefaultStyle.ForeColor = System.Drawing.Color.Empty;
        this.spsv一覧.ColumnFooter.DefaultStyle.Locked = false;
        this.spsv一覧.ColumnFooter.DefaultStyle.Parent = "ColumnHeaderDefaultEnhanced";
        this.spsv一覧.ColumnFooterSheetCornerStyle.BackColor = System.Drawing.Color.Empty;
        this.spsv一覧.ColumnFooterSheetCornerStyle.ForeColor = System.Drawing.Color.Empty;
        this.spsv一覧.ColumnFooterSheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
        this.spsv一覧.ColumnFooterSheetCornerStyle.Locked = false;
        this.spsv一覧.ColumnFooterSheetCornerStyle.Parent = "CornerFooterDefaultEnhanced";
        this.spsv一覧.ColumnFooterSheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
        this.spsv一覧.ColumnHeader.DefaultStyle.BackColor = System.Drawing.Color.Empty;
        this.spsv一覧.ColumnHeader.DefaultStyle.ForeColor = System.Drawing.Color.Empty;
        this.spsv一覧.ColumnHeader.DefaultStyle.Locked = false;
        this.spsv一覧.ColumnHeader.DefaultStyle.Parent = "ColumnHeaderDefaultEnhanced";
        this.spsv一覧.DefaultStyle.BackColor = System.Drawing.Color.Empty;
        this.spsv一覧.DefaultStyle.ForeColor = System.Drawing.Color.Empty;
        this.spsv一覧.DefaultStyle.Locked = false;
        this.spsv一覧.DefaultStyle.Parent = "DataAreaDefault";
        this.spsv一覧.FilterBar.DefaultStyle.BackColor = System.Drawing.Color.Empty;
        this.spsv一覧.FilterBar.DefaultStyle.ForeColor = System.Drawing.Color.Empty;
        this.spsv一覧.FilterBar.DefaultStyle.Locked = false;
        this.spsv一覧.FilterBar.DefaultStyle.Parent = "FilterBarDefaultEnhanced";
        this.spsv一覧.FilterBarHeaderStyle.BackColor = System.Drawing.Color.Empty;
        this.spsv一覧.FilterBarHeaderStyle.ForeColor = System.Drawing.Color.Empty;
        this.spsv一覧.FilterBarHeaderStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
        this.spsv一覧.FilterBarHeaderStyle.Locked = false;
        this.spsv一覧.FilterBarHeaderStyle.Parent = "RowHeaderDefaultEnhanced";
        this.spsv一覧.FilterBarHeaderStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
        this.spsv一覧.GrayAreaBackColor = System.Drawing.Color.LightGray;
        this.spsv一覧.Protect = true;
        this.spsv一覧.RowHeader.AutoText = FarPoint.Win.Spread.HeaderAutoText.Blank;
        this.spsv一覧.RowHeader.DefaultStyle.BackColor = System.Drawing.Color.Empty;
        this.spsv一覧.RowHeader.DefaultStyle.ForeColor = System.Drawing.Color.Empty;
        this.spsv一覧.RowHeader.DefaultStyle.Locked = false;
        this.spsv一覧.RowHeader.DefaultStyle.Parent = "RowHeaderDefaultEnhanced";
        this.spsv一覧.SheetCornerStyle.BackColor = System.Drawing.Color.Empty;
        this.spsv一覧.SheetCornerStyle.ForeColor = System.Drawing.Color.Empty;
        this.spsv一覧.SheetCornerStyle.Locked = false;
        this.spsv一覧.SheetCornerStyle.Parent = "CornerDefaultEnhanced";
        this.spsv一覧.SheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
        this.spsv一覧.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
        // 
        // panel3
        // 
        this.panel3.Controls.Add(this.sprd一覧);
        this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panel3.Location = new System.Drawing.Point(0, 104);
        this.panel3.Name = "panel3";
        this.panel3.Size = new System.Drawing.Size(870, 489);
        this.panel3.TabIndex = 6;
        // 
        // sprd一覧
        // 
        this.sprd一覧.AccessibleDescription = "";
        this.sprd一覧.Dock = System.Windows.Forms.DockStyle.Fill;
        this.sprd一覧.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
        this.sprd一覧.Location = new System.Drawing.Point(0, 0);
        this.sprd一覧.Name = "sprd一覧";
        this.sprd一覧.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] { this.spsv一覧 });
        this.sprd一覧.Size = new System.Drawing.Size(870, 489);
        this.sprd一覧.TabIndex = 0;
        this.sprd一覧.TabStop = false;
        this.sprd一覧.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
        this.sprd一覧.ButtonClicked += new FarPoint.Win.Spread.EditorNotifyEventHandler(this.sprd一覧_ButtonClicked);
        this.sprd一覧.TopChange += new FarPoint.Win.Spread.TopChangeEventHandler(this.sprd一覧_TopChange);
        // 
        // btnON
        // 
        this.btnON.Location = new System.Drawing.Point(27, 6);
        this.btnON.Name = "btnON";
        this.btnON.Size = new System.Drawing.Size(52, 19);
        this.btnON.TabIndex = 0;
        this.btnON.TabStop = false;
        this.btnON.Text = "全選択";
        this.btnON.UseVisualStyleBackColor = true;
        this.btnON.Click += new System.EventHandler(this.AllSelectChange);
        // 
        // btnExec
        // 
        this.btnExec.Location = new System.Drawing.Point(111, 16);
        this.btnExec.Name = "btnExec";
        this.btnExec.Size = new System.Drawing.Size(110, 29);
        this.btnExec.TabIndex = 2;
        this.btnExec.TabStop = false;
        this.btnExec.Text = "出力実行";
        this.btnExec.UseVisualStyleBackColor = true;
        this.btnExec.Click += new System.EventHandler(this.btnExec_Click);
        // 
        // btnOFF
        // 
        this.btnOFF.Location = new System.Drawing.Point(27, 31);
        this.btnOFF.Name = "btnOFF";
        this.btnOFF.Size = new System.Drawing.Size(52, 19);
        this.btnOFF.TabIndex = 1;
        this.btnOFF.TabStop = false;
        this.btnOFF.Text = "全解除";
        this.btnOFF.UseVisualStyleBackColor = true;
        this.btnOFF.Click += new System.EventHandler(this.AllSelectChange);
        // 
        // panel2
        // 
        this.panel2.Controls.Add(this.lbl件数);
        this.panel2.Controls.Add(this.txtフォルダ名);
        this.panel2.Controls.Add(this.btn参照);
        this.panel2.Controls.Add(this.lblファイル名);
        this.panel2.Controls.Add(this.btnExec);
        this.panel2.Controls.Add(this.btnOFF);
        this.panel2.Controls.Add(this.btnON);
        this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.panel2.Location = new System.Drawing.Point(0, 593);
        this.panel2.Name = "panel2";
        this.panel2.Size = new System.Drawing.Size(870, 57);
        this.panel2.TabIndex = 5;
        // 
        // lbl件数
        // 
        this.lbl件数.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.lbl件数.Location = new System.Drawing.Point(648, 6);
        this.lbl件数.Name = "lbl件数";
        this.lbl件数.Size = new System.Drawing.Size(210, 18);
        this.lbl件数.TabIndex = 10;
        this.lbl件数.Text = "〇〇件中△△件選択";
        this.lbl件数.TextAlign = System.Drawing.ContentAlignment.TopRight;
        // 
        // txtフォルダ名
        // 
        this.txtフォルダ名.DecLimit = 0;
        this.txtフォルダ名.EditBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.txtフォルダ名.ImeMode = System.Windows.Forms.ImeMode.On;
        this.txtフォルダ名.InputLimit = false;
        this.txtフォルダ名.InputLimitRule = uclExTextBox.LimitMode.Non;
        this.txtフォルダ名.LimitLen = 0;
        this.txtフォルダ名.Location = new System.Drawing.Point(382, 29);
        this.txtフォルダ名.Name = "txtフォルダ名";
        this.txtフォルダ名.NumFormat = "";
        this.txtフォルダ名.OverWrite = true;
        this.txtフォルダ名.SignLimit = false;
        this.txtフォルダ名.Size = new System.Drawing.Size(380, 19);
        this.txtフォルダ名.TabIndex = 9;
        // 
        // btn参照
        // 
        this.btn参照.Location = new System.Drawing.Point(779, 29);
        this.btn参照.Name = "btn参照";
        this.btn参照.Size = new System.Drawing.Size(72, 21);
        this.btn参照.TabIndex = 8;
        this.btn参照.TabStop = false;
        this.btn参照.Text = "参照";
        this.btn参照.UseVisualStyleBackColor = true;
        this.btn参照.Click += new System.EventHandler(this.btn参照_Click);
        // 
        // lblファイル名
        // 
        this.lblファイル名.AutoSize = true;
        this.lblファイル名.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        this.lblファイル名.Location = new System.Drawing.Point(280, 31);
        this.lblファイル名.Name = "lblファイル名";
        this.lblファイル名.Size = new System.Drawing.Size(105, 13);
        this.lblファイル名.TabIndex = 7;
        this.lblファイル名.Text = "出力フォルダ：";
        // 
        // btnClose
        // 
        this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btnClose.Location = new System.Drawing.Point(779, 23);
        this.btnClose.Name = "btnClose";
        this.btnClose.Size = new System.Drawing.Size(70, 29);
        this.btnClose.TabIndex = 3;
        this.btnClose.TabStop = false;
        this.btnClose.Text = "閉じる";
        this.btnClose.UseVisualStyleBackColor = true;
        this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
        // 
        // groupBox1
        // 
        this.groupBox1.Controls.Add(this.cmb絞込市区町村3);
        this.groupBox1.Controls.Add(this.cmb絞込市区町村2);
        this.groupBox1.Controls.Add(this.lbl絞込市区町村);
        this.groupBox1.Controls.Add(this.cmb絞込市区町村1);
        this.groupBox1.Controls.Add(this.label1);
        this.groupBox1.Controls.Add(this.cmb絞込種別);
        this.groupBox1.Controls.Add(this.btnClear);
        this.groupBox1.Location = new System.Drawing.Point(15, 12);
        this.groupBox1.Name = "groupBox1";
        this.groupBox1.Size = new System.Drawing.Size(259, 48);
        this.groupBox1.TabIndex = 0;
        this.groupBox1.TabStop = false;
        this.groupBox1.Text = "絞り込み条件";
        // 
        // cmb絞込市区町村3
        // 
        this.cmb絞込市区町村3.ChangeSkip = false;
        this.cmb絞込市区町村3.ColItems = "表示名";
        this.cmb絞込市区町村3.ColumnWidths = "0";
        this.cmb絞込市区町村3.DataBaseName = null;
        this.cmb絞込市区町村3.DataCheck = true;
        this.cmb絞込市区町村3.DataName = "市区町村";
        this.cmb絞込市区町村3.DisplayMember = "表示名";
        this.cmb絞込市区町村3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
        this.cmb絞込市区町村3.EditBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.cmb絞込市区町村3.FormattingEnabled = true;
        this.cmb絞込市区町村3.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
        this.cmb絞込市区町村3.IsBlankRow = true;
        this.cmb絞込市区町村3.Location = new System.Drawing.Point(459, 44);
        this.cmb絞込市区町村3.Name = "cmb絞込市区町村3";
        this.cmb絞込市区町村3.NoName = "市区町村";
        this.cmb絞込市区町村3.OrgBackColor = System.Drawing.Color.White;
        this.cmb絞込市区町村3.RecordSource = null;
        this.cmb絞込市区町村3.Size = new System.Drawing.Size(174, 20);
        this.cmb絞込市区町村3.TabIndex = 3;
        this.cmb絞込市区町村3.ValueMember = "キー";
        this.cmb絞込市区町村3.SelectedIndexChanged += new System.EventHandler(this.絞り込み再表示);
        this.cmb絞込市区町村3.TextUpdate += new System.EventHandler(this.テキスト更新);
        this.cmb絞込市区町村3.Validated += new System.EventHandler(this.絞り込み再表示);
        // 
        // cmb絞込市区町村2
        // 
        this.cmb絞込市区町村2.ChangeSkip = false;
        this.cmb絞込市区町村2.ColItems = "表示名";
        this.cmb絞込市区町村2.ColumnWidths = "0";
        this.cmb絞込市区町村2.DataBaseName = null;
        this.cmb絞込市区町村2.DataCheck = true;
        this.cmb絞込市区町村2.DataName = "市区町村";
        this.cmb絞込市区町村2.DisplayMember = "表示名";
        this.cmb絞込市区町村2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
        this.cmb絞込市区町村2.EditBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.cmb絞込市区町村2.FormattingEnabled = true;
        this.cmb絞込市区町村2.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
        this.cmb絞込市区町村2.IsBlankRow = true;
        this.cmb絞込市区町村2.Location = new System.Drawing.Point(268, 44);
        this.cmb絞込市区町村2.Name = "cmb絞込市区町村2";
        this.cmb絞込市区町村2.NoName = "市区町村";
        this.cmb絞込市区町村2.OrgBackColor = System.Drawing.Color.White;
        this.cmb絞込市区町村2.RecordSource = null;
        this.cmb絞込市区町村2.Size = new System.Drawing.Size(174, 20);
        this.cmb絞込市区町村2.TabIndex = 2;
        this.cmb絞込市区町村2.ValueMember = "キー";
        this.cmb絞込市区町村2.SelectedIndexChanged += new System.EventHandler(this.絞り込み再表示);
        this.cmb絞込市区町村2.TextUpdate += new System.EventHandler(this.テキスト更新);
        this.cmb絞込市区町村2.Validated += new System.EventHandler(this.絞り込み再表示);
        // 
        // lbl絞込市区町村
        // 
        this.lbl絞込市区町村.AutoSize = true;
        this.lbl絞込市区町村.Location = new System.Drawing.Point(14, 47);
        this.lbl絞込市区町村.Name = "lbl絞込市区町村";
        this.lbl絞込市区町村.Size = new System.Drawing.Size(53, 12);
        this.lbl絞込市区町村.TabIndex = 13;
        this.lbl絞込市区町村.Text = "市区町村";
        // 
        // cmb絞込市区町村1
        // 
        this.cmb絞込市区町村1.ChangeSkip = false;
        this.cmb絞込市区町村1.ColItems = "表示名";
        this.cmb絞込市区町村1.ColumnWidths = "0";
        this.cmb絞込市区町村1.DataBaseName = null;
        this.cmb絞込市区町村1.DataCheck = true;
        this.cmb絞込市区町村1.DataName = "市区町村";
        this.cmb絞込市区町村1.DisplayMember = "表示名";
        this.cmb絞込市区町村1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
        this.cmb絞込市区町村1.EditBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.cmb絞込市区町村1.FormattingEnabled = true;
        this.cmb絞込市区町村1.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
        this.cmb絞込市区町村1.IsBlankRow = true;
        this.cmb絞込市区町村1.Location = new System.Drawing.Point(73, 44);
        this.cmb絞込市区町村1.Name = "cmb絞込市区町村1";
        this.cmb絞込市区町村1.NoName = "市区町村";
        this.cmb絞込市区町村1.OrgBackColor = System.Drawing.Color.White;
        this.cmb絞込市区町村1.RecordSource = null;
        this.cmb絞込市区町村1.Size = new System.Drawing.Size(174, 20);
        this.cmb絞込市区町村1.TabIndex = 1;
        this.cmb絞込市区町村1.ValueMember = "キー";
        this.cmb絞込市区町村1.SelectedIndexChanged += new System.EventHandler(this.絞り込み再表示);
        this.cmb絞込市区町村1.TextUpdate += new System.EventHandler(this.テキスト更新);
        this.cmb絞込市区町村1.Validated += new System.EventHandler(this.絞り込み再表示);
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(71, 21);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(35, 12);
        this.label1.TabIndex = 8;
        this.label1.Text = "種別：";
        // 
        // cmb絞込種別
        // 
        this.cmb絞込種別.ChangeSkip = false;
        this.cmb絞込種別.ColItems = "表示名";
        this.cmb絞込種別.ColumnWidths = "0";
        this.cmb絞込種別.DataBaseName = null;
        this.cmb絞込種別.DataCheck = false;
        this.cmb絞込種別.DataName = "データ";
        this.cmb絞込種別.DisplayMember = "表示名";
        this.cmb絞込種別.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
        this.cmb絞込種別.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmb絞込種別.EditBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.cmb絞込種別.FormattingEnabled = true;
        this.cmb絞込種別.IsBlankRow = true;
        this.cmb絞込種別.Location = new System.Drawing.Point(112, 18);
        this.cmb絞込種別.Name = "cmb絞込種別";
        this.cmb絞込種別.NoName = "番号";
        this.cmb絞込種別.OrgBackColor = System.Drawing.Color.White;
        this.cmb絞込種別.RecordSource = null;
        this.cmb絞込種別.Size = new System.Drawing.Size(110, 20);
        this.cmb絞込種別.TabIndex = 0;
        this.cmb絞込種別.ValueMember = "キー";
        this.cmb絞込種別.SelectedIndexChanged += new System.EventHandler(this.cmb絞込種別_SelectedIndexChanged);
        this.cmb絞込種別.TextUpdate += new System.EventHandler(this.テキスト更新);
        this.cmb絞込種別.Validated += new System.EventHandler(this.cmb絞込種別_SelectedIndexChanged);
        // 
        // btnClear
        // 
        this.btnClear.Location = new System.Drawing.Point(12, 18);
        this.btnClear.Name = "btnClear";
        this.btnClear.Size = new System.Drawing.Size(52, 19);
        this.btnClear.TabIndex = 6;
        this.btnClear.TabStop = false;
        this.btnClear.Text = "クリア";
        this.btnClear.UseVisualStyleBackColor = true;
        this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
        // 
        // panel1
        // 
        this.panel1.Controls.Add(this.label3);
        this.panel1.Controls.Add(this.groupBox2);
        this.panel1.Controls.Add(this.btn項目設定);
        this.panel1.Controls.Add(this.btnClose);
        this.panel1.Controls.Add(this.groupBox1);
        this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
        this.panel1.Location = new System.Drawing.Point(0, 0);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(870, 104);
        this.panel1.TabIndex = 4;
        // 
        // label3
        // 
        this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.label3.AutoSize = true;
        this.label3.Location = new System.Drawing.Point(8, 79);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(106, 12);
        this.label3.TabIndex = 14;
        this.label3.Text = "出力する座標の単位";
        // 
        // groupBox2
        // 
        this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.groupBox2.Controls.Add(this.label5);
        this.groupBox2.Controls.Add(this.opt単位3);
        this.groupBox2.Controls.Add(this.opt単位2);
        this.groupBox2.Controls.Add(this.opt単位1);
        this.groupBox2.Location = new System.Drawing.Point(117, 64);
        this.groupBox2.Name = "groupBox2";
        this.groupBox2.Size = new System.Drawing.Size(661, 36);
        this.groupBox2.TabIndex = 13;
        this.groupBox2.TabStop = false;
        // 
        // label5
        // 
        this.label5.AutoSize = true;
        this.label5.Location = new System.Drawing.Point(185, 28);
        this.label5.Name = "label5";
        this.label5.Size = new System.Drawing.Size(0, 12);
        this.label5.TabIndex = 16;
        // 
        // opt単位3
        // 
        this.opt単位3.AutoSize = true;
        this.opt単位3.Location = new System.Drawing.Point(417, 13);
        this.opt単位3.Name = "opt単位3";
        this.opt単位3.Size = new System.Drawing.Size(239, 16);
        this.opt単位3.TabIndex = 2;
        this.opt単位3.Text = "度分秒単位（例:344050.776, 1352940.8156）";
        this.opt単位3.UseVisualStyleBackColor = true;
        // 
        // opt単位2
        // 
        this.opt単位2.AutoSize = true;
        this.opt単位2.Location = new System.Drawing.Point(218, 13);
        this.opt単位2.Name = "opt単位2";
        this.opt単位2.Size = new System.Drawing.Size(191, 16);
        this.opt単位2.TabIndex = 1;
        this.opt単位2.Text = "度単位（例:34.68216, 135.494671）";
        this.opt単位2.UseVisualStyleBackColor = true;
        // 
        // opt単位1
        // 
        this.opt単位1.AutoSize = true;
        this.opt単位1.Checked = true;
        this.opt単位1.Location = new System.Drawing.Point(9, 13);
        this.opt単位1.Name = "opt単位1";
        this.opt単位1.Size = new System.Drawing.Size(201, 16);
        this.opt単位1.TabIndex = 0;
        this.opt単位1.TabStop = true;
        this.opt単位1.Text = "ミリ秒単位（例:12485578, 48778081）";
        this.opt単位1.UseVisualStyleBackColor = true;
        // 
        // btn項目設定
        // 
        this.btn項目設定.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.btn項目設定.Location = new System.Drawing.Point(650, 26);
        this.btn項目設定.Name = "btn項目設定";
        this.btn項目設定.Size = new System.Drawing.Size(100, 23);
        this.btn項目設定.TabIndex = 8;
        this.btn項目設定.TabStop = false;
        this.btn項目設定.Text = "出力項目設定";
        this.btn項目設定.UseVisualStyleBackColor = true;
        this.btn項目設定.Click += new System.EventHandler(this.btn項目設定_Click);
        // 
        // frmプロットデータ出力
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(870, 650);
        this.Controls.Add(this.panel3);
        this.Controls.Add(this.panel2);
        this.Controls.Add(this.panel1);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "frmプロットデータ出力";
        this.Text = "電子地図ソフト用データの出力";
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmプロットデータ出力_FormClosed);
        this.Load += new System.EventHandler(this.frmプロットデータ出力_Load);
        ((System.ComponentModel.ISupportInitialize)(this.spsv一覧)).EndInit();
        this.panel3.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.sprd一覧)).EndInit();
        this.panel2.ResumeLayout(false);
        this.panel2.PerformLayout();
        this.groupBox1.ResumeLayout(false);
        this.groupBox1.PerformLayout();
        this.panel1.ResumeLayout(false);
        this.panel1.PerformLayout();
        this.groupBox2.ResumeLayout(false);
        this.groupBox2.PerformLayout();
        this.ResumeLayout(false);
    }

    private FarPoint.Win.Spread.SheetView spsv一覧;
    private System.Windows.Forms.Panel panel3;
    private FarPoint.Win.Spread.FpSpread sprd一覧;
    private System.Windows.Forms.Button btnON;
    private System.Windows.Forms.Button btnExec;
    private System.Windows.Forms.Button btnOFF;
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.Button btnClose;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.Button btnClear;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Button btn参照;
    private System.Windows.Forms.Label lblファイル名;
    private System.Windows.Forms.Label label1;
    private uclDbComboBox cmb絞込種別;
    private System.Windows.Forms.Label lbl絞込市区町村;
    private uclDbComboBox cmb絞込市区町村1;
    private uclDbComboBox cmb絞込市区町村3;
    private uclDbComboBox cmb絞込市区町村2;
    private System.Windows.Forms.Button btn項目設定;
    private uclExTextBox txtフォルダ名;
    private System.Windows.Forms.Label lbl件数;
    private System.Windows.Forms.Label label3;
    public System.Windows.Forms.GroupBox groupBox2;
    public System.Windows.Forms.RadioButton opt単位3;
    public System.Windows.Forms.RadioButton opt単位2;
    public System.Windows.Forms.RadioButton opt単位1;
    private System.Windows.Forms.Label label5;
}
