namespace DraleVik
{
    partial class frmアイコン指定
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.gbxViewMode = new System.Windows.Forms.GroupBox();
            this.imgKind5 = new System.Windows.Forms.PictureBox();
            this.imgKind4 = new System.Windows.Forms.PictureBox();
            this.imgKind3 = new System.Windows.Forms.PictureBox();
            this.imgKind2 = new System.Windows.Forms.PictureBox();
            this.optSelKind5 = new System.Windows.Forms.RadioButton();
            this.optSelKind4 = new System.Windows.Forms.RadioButton();
            this.imgKind1 = new System.Windows.Forms.PictureBox();
            this.optSelKind3 = new System.Windows.Forms.RadioButton();
            this.optSelKind2 = new System.Windows.Forms.RadioButton();
            this.optSelKind1 = new System.Windows.Forms.RadioButton();
            this.pnlSelIcon = new uclEditCheckPanel();
            this.imgSel0 = new System.Windows.Forms.PictureBox();
            this.optIcon0 = new System.Windows.Forms.RadioButton();
            this.imgSel15 = new System.Windows.Forms.PictureBox();
            this.optIcon15 = new System.Windows.Forms.RadioButton();
            this.imgSel14 = new System.Windows.Forms.PictureBox();
            this.optIcon14 = new System.Windows.Forms.RadioButton();
            this.imgSel13 = new System.Windows.Forms.PictureBox();
            this.optIcon13 = new System.Windows.Forms.RadioButton();
            this.imgSel12 = new System.Windows.Forms.PictureBox();
            this.optIcon12 = new System.Windows.Forms.RadioButton();
            this.imgSel11 = new System.Windows.Forms.PictureBox();
            this.optIcon11 = new System.Windows.Forms.RadioButton();
            this.imgSel10 = new System.Windows.Forms.PictureBox();
            this.optIcon10 = new System.Windows.Forms.RadioButton();
            this.imgSel9 = new System.Windows.Forms.PictureBox();
            this.optIcon9 = new System.Windows.Forms.RadioButton();
            this.imgSel8 = new System.Windows.Forms.PictureBox();
            this.optIcon8 = new System.Windows.Forms.RadioButton();
            this.imgSel7 = new System.Windows.Forms.PictureBox();
            this.optIcon7 = new System.Windows.Forms.RadioButton();
            this.imgSel6 = new System.Windows.Forms.PictureBox();
            this.optIcon6 = new System.Windows.Forms.RadioButton();
            this.imgSel5 = new System.Windows.Forms.PictureBox();
            this.optIcon5 = new System.Windows.Forms.RadioButton();
            this.imgSel4 = new System.Windows.Forms.PictureBox();
            this.optIcon4 = new System.Windows.Forms.RadioButton();
            this.imgSel3 = new System.Windows.Forms.PictureBox();
            this.optIcon3 = new System.Windows.Forms.RadioButton();
            this.imgSel2 = new System.Windows.Forms.PictureBox();
            this.optIcon2 = new System.Windows.Forms.RadioButton();
            this.imgSel1 = new System.Windows.Forms.PictureBox();
            this.optIcon1 = new System.Windows.Forms.RadioButton();
            this.imgBase1 = new System.Windows.Forms.PictureBox();
            this.imgBase2 = new System.Windows.Forms.PictureBox();
            this.imgBase3 = new System.Windows.Forms.PictureBox();
            this.imgBase5 = new System.Windows.Forms.PictureBox();
            this.imgJirei1 = new System.Windows.Forms.PictureBox();
            this.imgJirei2 = new System.Windows.Forms.PictureBox();
            this.imgJirei3 = new System.Windows.Forms.PictureBox();
            this.imgJirei4 = new System.Windows.Forms.PictureBox();
            this.imgJirei5 = new System.Windows.Forms.PictureBox();
            this.imgJirei6 = new System.Windows.Forms.PictureBox();
            this.imgJirei7 = new System.Windows.Forms.PictureBox();
            this.imgJirei8 = new System.Windows.Forms.PictureBox();
            this.imgJirei9 = new System.Windows.Forms.PictureBox();
            this.imgJirei10 = new System.Windows.Forms.PictureBox();
            this.imgJirei11 = new System.Windows.Forms.PictureBox();
            this.imgJirei12 = new System.Windows.Forms.PictureBox();
            this.imgJirei13 = new System.Windows.Forms.PictureBox();
            this.imgJirei14 = new System.Windows.Forms.PictureBox();
            this.imgJirei15 = new System.Windows.Forms.PictureBox();
            this.btn決定 = new System.Windows.Forms.Button();
            this.pnlFooter.SuspendLayout();
            this.pnlHeader.SuspendLayout();
            this.pnlDetail.SuspendLayout();
            this.panel1.SuspendLayout();
            this.gbxViewMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgKind5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgKind4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgKind3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgKind2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgKind1)).BeginInit();
            this.pnlSelIcon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgSel0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSel15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSel14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSel13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSel12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSel11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSel10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSel9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBase1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBase2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBase3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBase5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgJirei1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgJirei2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgJirei3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgJirei4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgJirei5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgJirei6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgJirei7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgJirei8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgJirei9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgJirei10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgJirei11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgJirei12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgJirei13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgJirei14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgJirei15)).BeginInit();
            this.SuspendLayout();
            // 
            // btnFAQ
            // 
            this.btnFAQ.Location = new System.Drawing.Point(98, 16);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnClose.Location = new System.Drawing.Point(286, 3);
            this.btnClose.UseVisualStyleBackColor = false;
            // 
            // pnlFooter
            // 
            this.pnlFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.pnlFooter.Controls.Add(this.pnlSelIcon);
            this.pnlFooter.Location = new System.Drawing.Point(0, 128);
            this.pnlFooter.Size = new System.Drawing.Size(380, 236);
            this.pnlFooter.Visible = true;
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackColor = System.Drawing.Color.Navy;
            this.pnlHeader.Controls.Add(this.btn決定);
            this.pnlHeader.Size = new System.Drawing.Size(380, 53);
            this.pnlHeader.Controls.SetChildIndex(this.btnClose, 0);
            this.pnlHeader.Controls.SetChildIndex(this.btnFAQ, 0);
            this.pnlHeader.Controls.SetChildIndex(this.btn決定, 0);
            // 
            // pnlDetail
            // 
            this.pnlDetail.AutoScroll = false;
            this.pnlDetail.Controls.Add(this.panel1);
            this.pnlDetail.DetailHeight = 75;
            this.pnlDetail.Location = new System.Drawing.Point(0, 53);
            this.pnlDetail.Size = new System.Drawing.Size(380, 75);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.gbxViewMode);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(380, 75);
            this.panel1.TabIndex = 1;
            // 
            // gbxViewMode
            // 
            this.gbxViewMode.Controls.Add(this.imgKind5);
            this.gbxViewMode.Controls.Add(this.imgKind4);
            this.gbxViewMode.Controls.Add(this.imgKind3);
            this.gbxViewMode.Controls.Add(this.imgKind2);
            this.gbxViewMode.Controls.Add(this.optSelKind5);
            this.gbxViewMode.Controls.Add(this.optSelKind4);
            this.gbxViewMode.Controls.Add(this.imgKind1);
            this.gbxViewMode.Controls.Add(this.optSelKind3);
            this.gbxViewMode.Controls.Add(this.optSelKind2);
            this.gbxViewMode.Controls.Add(this.optSelKind1);
            this.gbxViewMode.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gbxViewMode.Location = new System.Drawing.Point(11, 1);
            this.gbxViewMode.Name = "gbxViewMode";
            this.gbxViewMode.Size = new System.Drawing.Size(358, 67);
            this.gbxViewMode.TabIndex = 15;
            this.gbxViewMode.TabStop = false;
            this.gbxViewMode.Text = "設定対象";
            // 
            // imgKind5
            // 
            this.imgKind5.Location = new System.Drawing.Point(129, 43);
            this.imgKind5.Name = "imgKind5";
            this.imgKind5.Size = new System.Drawing.Size(17, 17);
            this.imgKind5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgKind5.TabIndex = 17;
            this.imgKind5.TabStop = false;
            // 
            // imgKind4
            // 
            this.imgKind4.Location = new System.Drawing.Point(23, 43);
            this.imgKind4.Name = "imgKind4";
            this.imgKind4.Size = new System.Drawing.Size(17, 17);
            this.imgKind4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgKind4.TabIndex = 16;
            this.imgKind4.TabStop = false;
            // 
            // imgKind3
            // 
            this.imgKind3.Location = new System.Drawing.Point(248, 21);
            this.imgKind3.Name = "imgKind3";
            this.imgKind3.Size = new System.Drawing.Size(17, 17);
            this.imgKind3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgKind3.TabIndex = 15;
            this.imgKind3.TabStop = false;
            // 
            // imgKind2
            // 
            this.imgKind2.Location = new System.Drawing.Point(129, 21);
            this.imgKind2.Name = "imgKind2";
            this.imgKind2.Size = new System.Drawing.Size(17, 17);
            this.imgKind2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgKind2.TabIndex = 14;
            this.imgKind2.TabStop = false;
            // 
            // optSelKind5
            // 
            this.optSelKind5.AutoSize = true;
            this.optSelKind5.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.optSelKind5.Location = new System.Drawing.Point(113, 40);
            this.optSelKind5.Name = "optSelKind5";
            this.optSelKind5.Size = new System.Drawing.Size(113, 21);
            this.optSelKind5.TabIndex = 13;
            this.optSelKind5.Tag = "4";
            this.optSelKind5.Text = "　　 未採用事例";
            this.optSelKind5.UseVisualStyleBackColor = true;
            this.optSelKind5.CheckedChanged += new System.EventHandler(this.optSelKind_CheckedChanged);
            // 
            // optSelKind4
            // 
            this.optSelKind4.AutoSize = true;
            this.optSelKind4.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.optSelKind4.Location = new System.Drawing.Point(6, 40);
            this.optSelKind4.Name = "optSelKind4";
            this.optSelKind4.Size = new System.Drawing.Size(100, 21);
            this.optSelKind4.TabIndex = 12;
            this.optSelKind4.Tag = "3";
            this.optSelKind4.Text = "　　 採用事例";
            this.optSelKind4.UseVisualStyleBackColor = true;
            this.optSelKind4.CheckedChanged += new System.EventHandler(this.optSelKind_CheckedChanged);
            // 
            // imgKind1
            // 
            this.imgKind1.Location = new System.Drawing.Point(23, 21);
            this.imgKind1.Name = "imgKind1";
            this.imgKind1.Size = new System.Drawing.Size(17, 17);
            this.imgKind1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgKind1.TabIndex = 11;
            this.imgKind1.TabStop = false;
            // 
            // optSelKind3
            // 
            this.optSelKind3.AutoSize = true;
            this.optSelKind3.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.optSelKind3.Location = new System.Drawing.Point(231, 18);
            this.optSelKind3.Name = "optSelKind3";
            this.optSelKind3.Size = new System.Drawing.Size(113, 21);
            this.optSelKind3.TabIndex = 2;
            this.optSelKind3.Tag = "2";
            this.optSelKind3.Text = "　　 指定基準地";
            this.optSelKind3.UseVisualStyleBackColor = true;
            this.optSelKind3.CheckedChanged += new System.EventHandler(this.optSelKind_CheckedChanged);
            // 
            // optSelKind2
            // 
            this.optSelKind2.AutoSize = true;
            this.optSelKind2.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.optSelKind2.Location = new System.Drawing.Point(113, 18);
            this.optSelKind2.Name = "optSelKind2";
            this.optSelKind2.Size = new System.Drawing.Size(113, 21);
            this.optSelKind2.TabIndex = 1;
            this.optSelKind2.Tag = "1";
            this.optSelKind2.Text = "　　 代表標準地";
            this.optSelKind2.UseVisualStyleBackColor = true;
            this.optSelKind2.CheckedChanged += new System.EventHandler(this.optSelKind_CheckedChanged);
            // 
            // optSelKind1
            // 
            this.optSelKind1.AutoSize = true;
            this.optSelKind1.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.optSelKind1.Location = new System.Drawing.Point(6, 18);
            this.optSelKind1.Name = "optSelKind1";
            this.optSelKind1.Size = new System.Drawing.Size(87, 21);
            this.optSelKind1.TabIndex = 0;
            this.optSelKind1.Tag = "0";
            this.optSelKind1.Text = "　　 基準地";
            this.optSelKind1.UseVisualStyleBackColor = true;
            this.optSelKind1.CheckedChanged += new System.EventHandler(this.optSelKind_CheckedChanged);
            // 
            // pnlSelIcon
            // 
            this.pnlSelIcon.Controls.Add(this.imgJirei15);
            this.pnlSelIcon.Controls.Add(this.imgJirei14);
            this.pnlSelIcon.Controls.Add(this.imgJirei13);
            this.pnlSelIcon.Controls.Add(this.imgJirei12);
            this.pnlSelIcon.Controls.Add(this.imgJirei11);
            this.pnlSelIcon.Controls.Add(this.imgJirei10);
            this.pnlSelIcon.Controls.Add(this.imgJirei9);
            this.pnlSelIcon.Controls.Add(this.imgJirei8);
            this.pnlSelIcon.Controls.Add(this.imgJirei7);
            this.pnlSelIcon.Controls.Add(this.imgJirei6);
            this.pnlSelIcon.Controls.Add(this.imgJirei5);
            this.pnlSelIcon.Controls.Add(this.imgJirei4);
            this.pnlSelIcon.Controls.Add(this.imgJirei3);
            this.pnlSelIcon.Controls.Add(this.imgJirei2);
            this.pnlSelIcon.Controls.Add(this.imgJirei1);
            this.pnlSelIcon.Controls.Add(this.imgBase5);
            this.pnlSelIcon.Controls.Add(this.imgBase3);
            this.pnlSelIcon.Controls.Add(this.imgBase2);
            this.pnlSelIcon.Controls.Add(this.imgBase1);
            this.pnlSelIcon.Controls.Add(this.optIcon1);
            this.pnlSelIcon.Controls.Add(this.imgSel1);
            this.pnlSelIcon.Controls.Add(this.optIcon2);
            this.pnlSelIcon.Controls.Add(this.imgSel2);
            this.pnlSelIcon.Controls.Add(this.optIcon3);
            this.pnlSelIcon.Controls.Add(this.imgSel3);
            this.pnlSelIcon.Controls.Add(this.optIcon4);
            this.pnlSelIcon.Controls.Add(this.imgSel4);
            this.pnlSelIcon.Controls.Add(this.optIcon5);
            this.pnlSelIcon.Controls.Add(this.imgSel5);
            this.pnlSelIcon.Controls.Add(this.optIcon6);
            this.pnlSelIcon.Controls.Add(this.imgSel6);
            this.pnlSelIcon.Controls.Add(this.optIcon7);
            this.pnlSelIcon.Controls.Add(this.imgSel7);
            this.pnlSelIcon.Controls.Add(this.optIcon8);
            this.pnlSelIcon.Controls.Add(this.imgSel8);
            this.pnlSelIcon.Controls.Add(this.optIcon9);
            this.pnlSelIcon.Controls.Add(this.imgSel9);
            this.pnlSelIcon.Controls.Add(this.optIcon10);
            this.pnlSelIcon.Controls.Add(this.imgSel10);
            this.pnlSelIcon.Controls.Add(this.optIcon11);
            this.pnlSelIcon.Controls.Add(this.imgSel11);
            this.pnlSelIcon.Controls.Add(this.optIcon12);
            this.pnlSelIcon.Controls.Add(this.imgSel12);
            this.pnlSelIcon.Controls.Add(this.optIcon13);
            this.pnlSelIcon.Controls.Add(this.imgSel13);
            this.pnlSelIcon.Controls.Add(this.optIcon14);
            this.pnlSelIcon.Controls.Add(this.imgSel14);
            this.pnlSelIcon.Controls.Add(this.optIcon15);
            this.pnlSelIcon.Controls.Add(this.imgSel15);
            this.pnlSelIcon.Controls.Add(this.optIcon0);
            this.pnlSelIcon.Controls.Add(this.imgSel0);
            this.pnlSelIcon.IsEditCheck = true;
            this.pnlSelIcon.Location = new System.Drawing.Point(12, 0);
            this.pnlSelIcon.Name = "pnlSelIcon";
            this.pnlSelIcon.Size = new System.Drawing.Size(356, 232);
            this.pnlSelIcon.TabIndex = 0;
            // 
            // imgSel0
            // 
            this.imgSel0.Location = new System.Drawing.Point(65, 204);
            this.imgSel0.Name = "imgSel0";
            this.imgSel0.Size = new System.Drawing.Size(19, 19);
            this.imgSel0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgSel0.TabIndex = 77;
            this.imgSel0.TabStop = false;
            // 
            // optIcon0
            // 
            this.optIcon0.AutoSize = true;
            this.optIcon0.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.optIcon0.Location = new System.Drawing.Point(48, 207);
            this.optIcon0.Name = "optIcon0";
            this.optIcon0.Size = new System.Drawing.Size(14, 13);
            this.optIcon0.TabIndex = 76;
            this.optIcon0.Tag = "0";
            this.optIcon0.UseVisualStyleBackColor = true;
            this.optIcon0.CheckedChanged += new System.EventHandler(this.optSelIcon_CheckedChanged);
            // 
            // imgSel15
            // 
            this.imgSel15.Image = global::DraleVik.Properties.Resources.BrownBox;
            this.imgSel15.Location = new System.Drawing.Point(274, 167);
            this.imgSel15.Name = "imgSel15";
            this.imgSel15.Size = new System.Drawing.Size(19, 19);
            this.imgSel15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgSel15.TabIndex = 75;
            this.imgSel15.TabStop = false;
            // 
            // optIcon15
            // 
            this.optIcon15.AutoSize = true;
            this.optIcon15.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.optIcon15.Location = new System.Drawing.Point(254, 170);
            this.optIcon15.Name = "optIcon15";
            this.optIcon15.Size = new System.Drawing.Size(14, 13);
            this.optIcon15.TabIndex = 74;
            this.optIcon15.Tag = "15";
            this.optIcon15.UseVisualStyleBackColor = true;
            this.optIcon15.CheckedChanged += new System.EventHandler(this.optSelIcon_CheckedChanged);
            // 
            // imgSel14
            // 
            this.imgSel14.Image = global::DraleVik.Properties.Resources.BrownTriAngle;
            this.imgSel14.Location = new System.Drawing.Point(171, 167);
            this.imgSel14.Name = "imgSel14";
            this.imgSel14.Size = new System.Drawing.Size(19, 19);
            this.imgSel14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgSel14.TabIndex = 73;
            this.imgSel14.TabStop = false;
            // 
            // optIcon14
            // 
            this.optIcon14.AutoSize = true;
            this.optIcon14.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.optIcon14.Location = new System.Drawing.Point(151, 170);
            this.optIcon14.Name = "optIcon14";
            this.optIcon14.Size = new System.Drawing.Size(14, 13);
            this.optIcon14.TabIndex = 72;
            this.optIcon14.Tag = "14";
            this.optIcon14.UseVisualStyleBackColor = true;
            this.optIcon14.CheckedChanged += new System.EventHandler(this.optSelIcon_CheckedChanged);
            // 
            // imgSel13
            // 
            this.imgSel13.Image = global::DraleVik.Properties.Resources.BrownCircle;
            this.imgSel13.Location = new System.Drawing.Point(65, 167);
            this.imgSel13.Name = "imgSel13";
            this.imgSel13.Size = new System.Drawing.Size(19, 19);
            this.imgSel13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgSel13.TabIndex = 71;
            this.imgSel13.TabStop = false;
            // 
            // optIcon13
            // 
            this.optIcon13.AutoSize = true;
            this.optIcon13.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.optIcon13.Location = new System.Drawing.Point(48, 170);
            this.optIcon13.Name = "optIcon13";
            this.optIcon13.Size = new System.Drawing.Size(14, 13);
            this.optIcon13.TabIndex = 70;
            this.optIcon13.Tag = "13";
            this.optIcon13.UseVisualStyleBackColor = true;
            this.optIcon13.CheckedChanged += new System.EventHandler(this.optSelIcon_CheckedChanged);
            // 
            // imgSel12
            // 
            this.imgSel12.Image = global::DraleVik.Properties.Resources.OrangeBox;
            this.imgSel12.Location = new System.Drawing.Point(274, 130);
            this.imgSel12.Name = "imgSel12";
            this.imgSel12.Size = new System.Drawing.Size(19, 19);
            this.imgSel12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgSel12.TabIndex = 69;
            this.imgSel12.TabStop = false;
            // 
            // optIcon12
            // 
            this.optIcon12.AutoSize = true;
            this.optIcon12.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.optIcon12.Location = new System.Drawing.Point(254, 133);
            this.optIcon12.Name = "optIcon12";
            this.optIcon12.Size = new System.Drawing.Size(14, 13);
            this.optIcon12.TabIndex = 68;
            this.optIcon12.Tag = "12";
            this.optIcon12.UseVisualStyleBackColor = true;
            this.optIcon12.CheckedChanged += new System.EventHandler(this.optSelIcon_CheckedChanged);
            // 
            // imgSel11
            // 
            this.imgSel11.Image = global::DraleVik.Properties.Resources.OrangeTriAngle;
            this.imgSel11.Location = new System.Drawing.Point(171, 130);
            this.imgSel11.Name = "imgSel11";
            this.imgSel11.Size = new System.Drawing.Size(19, 19);
            this.imgSel11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgSel11.TabIndex = 67;
            this.imgSel11.TabStop = false;
            // 
            // optIcon11
            // 
            this.optIcon11.AutoSize = true;
            this.optIcon11.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.optIcon11.Location = new System.Drawing.Point(151, 133);
            this.optIcon11.Name = "optIcon11";
            this.optIcon11.Size = new System.Drawing.Size(14, 13);
            this.optIcon11.TabIndex = 66;
            this.optIcon11.Tag = "11";
            this.optIcon11.UseVisualStyleBackColor = true;
            this.optIcon11.CheckedChanged += new System.EventHandler(this.optSelIcon_CheckedChanged);
            // 
            // imgSel10
            // 
            this.imgSel10.Image = global::DraleVik.Properties.Resources.OrangeCircle;
            this.imgSel10.Location = new System.Drawing.Point(65, 130);
            this.imgSel10.Name = "imgSel10";
            this.imgSel10.Size = new System.Drawing.Size(19, 19);
            this.imgSel10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgSel10.TabIndex = 65;
            this.imgSel10.TabStop = false;
            // 
            // optIcon10
            // 
            this.optIcon10.AutoSize = true;
            this.optIcon10.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.optIcon10.Location = new System.Drawing.Point(48, 133);
            this.optIcon10.Name = "optIcon10";
            this.optIcon10.Size = new System.Drawing.Size(14, 13);
            this.optIcon10.TabIndex = 64;
            this.optIcon10.Tag = "10";
            this.optIcon10.UseVisualStyleBackColor = true;
            this.optIcon10.CheckedChanged += new System.EventHandler(this.optSelIcon_CheckedChanged);
            // 
            // imgSel9
            // 
            this.imgSel9.Image = global::DraleVik.Properties.Resources.GreenBox;
            this.imgSel9.Location = new System.Drawing.Point(274, 93);
            this.imgSel9.Name = "imgSel9";
            this.imgSel9.Size = new System.Drawing.Size(19, 19);
            this.imgSel9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgSel9.TabIndex = 63;
            this.imgSel9.TabStop = false;
            // 
            // optIcon9
            // 
            this.optIcon9.AutoSize = true;
            this.optIcon9.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.optIcon9.Location = new System.Drawing.Point(254, 96);
            this.optIcon9.Name = "optIcon9";
            this.optIcon9.Size = new System.Drawing.Size(14, 13);
            this.optIcon9.TabIndex = 62;
            this.optIcon9.Tag = "9";
            this.optIcon9.UseVisualStyleBackColor = true;
            this.optIcon9.CheckedChanged += new System.EventHandler(this.optSelIcon_CheckedChanged);
            // 
            // imgSel8
            // 
            this.imgSel8.Image = global::DraleVik.Properties.Resources.GreenTriAngle;
            this.imgSel8.Location = new System.Drawing.Point(171, 93);
            this.imgSel8.Name = "imgSel8";
            this.imgSel8.Size = new System.Drawing.Size(19, 19);
            this.imgSel8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgSel8.TabIndex = 61;
            this.imgSel8.TabStop = false;
            // 
            // optIcon8
            // 
            this.optIcon8.AutoSize = true;
            this.optIcon8.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.optIcon8.Location = new System.Drawing.Point(151, 96);
            this.optIcon8.Name = "optIcon8";
            this.optIcon8.Size = new System.Drawing.Size(14, 13);
            this.optIcon8.TabIndex = 60;
            this.optIcon8.Tag = "8";
            this.optIcon8.UseVisualStyleBackColor = true;
            this.optIcon8.CheckedChanged += new System.EventHandler(this.optSelIcon_CheckedChanged);
            // 
            // imgSel7
            // 
            this.imgSel7.Image = global::DraleVik.Properties.Resources.GreenCircle;
            this.imgSel7.Location = new System.Drawing.Point(65, 93);
            this.imgSel7.Name = "imgSel7";
            this.imgSel7.Size = new System.Drawing.Size(19, 19);
            this.imgSel7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgSel7.TabIndex = 59;
            this.imgSel7.TabStop = false;
            // 
            // optIcon7
            // 
            this.optIcon7.AutoSize = true;
            this.optIcon7.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.optIcon7.Location = new System.Drawing.Point(48, 96);
            this.optIcon7.Name = "optIcon7";
            this.optIcon7.Size = new System.Drawing.Size(14, 13);
            this.optIcon7.TabIndex = 58;
            this.optIcon7.Tag = "7";
            this.optIcon7.UseVisualStyleBackColor = true;
            this.optIcon7.CheckedChanged += new System.EventHandler(this.optSelIcon_CheckedChanged);
            // 
            // imgSel6
            // 
            this.imgSel6.Image = global::DraleVik.Properties.Resources.RedBox;
            this.imgSel6.Location = new System.Drawing.Point(274, 56);
            this.imgSel6.Name = "imgSel6";
            this.imgSel6.Size = new System.Drawing.Size(19, 19);
            this.imgSel6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgSel6.TabIndex = 57;
            this.imgSel6.TabStop = false;
            // 
            // optIcon6
            // 
            this.optIcon6.AutoSize = true;
            this.optIcon6.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.optIcon6.Location = new System.Drawing.Point(254, 59);
            this.optIcon6.Name = "optIcon6";
            this.optIcon6.Size = new System.Drawing.Size(14, 13);
            this.optIcon6.TabIndex = 56;
            this.optIcon6.Tag = "6";
            this.optIcon6.UseVisualStyleBackColor = true;
            this.optIcon6.CheckedChanged += new System.EventHandler(this.optSelIcon_CheckedChanged);
            // 
            // imgSel5
            // 
            this.imgSel5.Image = global::DraleVik.Properties.Resources.RedTriAngle;
            this.imgSel5.Location = new System.Drawing.Point(171, 56);
            this.imgSel5.Name = "imgSel5";
            this.imgSel5.Size = new System.Drawing.Size(19, 19);
            this.imgSel5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgSel5.TabIndex = 55;
            this.imgSel5.TabStop = false;
            // 
            // optIcon5
            // 
            this.optIcon5.AutoSize = true;
            this.optIcon5.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.optIcon5.Location = new System.Drawing.Point(151, 59);
            this.optIcon5.Name = "optIcon5";
            this.optIcon5.Size = new System.Drawing.Size(14, 13);
            this.optIcon5.TabIndex = 54;
            this.optIcon5.Tag = "5";
            this.optIcon5.UseVisualStyleBackColor = true;
            this.optIcon5.CheckedChanged += new System.EventHandler(this.optSelIcon_CheckedChanged);
            // 
            // imgSel4
            // 
            this.imgSel4.Image = global::DraleVik.Properties.Resources.RedCircle;
            this.imgSel4.Location = new System.Drawing.Point(65, 56);
            this.imgSel4.Name = "imgSel4";
            this.imgSel4.Size = new System.Drawing.Size(19, 19);
            this.imgSel4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgSel4.TabIndex = 53;
            this.imgSel4.TabStop = false;
            // 
            // optIcon4
            // 
            this.optIcon4.AutoSize = true;
            this.optIcon4.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.optIcon4.Location = new System.Drawing.Point(48, 59);
            this.optIcon4.Name = "optIcon4";
            this.optIcon4.Size = new System.Drawing.Size(14, 13);
            this.optIcon4.TabIndex = 52;
            this.optIcon4.Tag = "4";
            this.optIcon4.UseVisualStyleBackColor = true;
            this.optIcon4.CheckedChanged += new System.EventHandler(this.optSelIcon_CheckedChanged);
            // 
            // imgSel3
            // 
            this.imgSel3.Image = global::DraleVik.Properties.Resources.BlueBox;
            this.imgSel3.Location = new System.Drawing.Point(274, 19);
            this.imgSel3.Name = "imgSel3";
            this.imgSel3.Size = new System.Drawing.Size(19, 19);
            this.imgSel3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgSel3.TabIndex = 51;
            this.imgSel3.TabStop = false;
            // 
            // optIcon3
            // 
            this.optIcon3.AutoSize = true;
            this.optIcon3.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.optIcon3.Location = new System.Drawing.Point(254, 22);
            this.optIcon3.Name = "optIcon3";
            this.optIcon3.Size = new System.Drawing.Size(14, 13);
            this.optIcon3.TabIndex = 50;
            this.optIcon3.Tag = "3";
            this.optIcon3.UseVisualStyleBackColor = true;
            this.optIcon3.CheckedChanged += new System.EventHandler(this.optSelIcon_CheckedChanged);
            // 
            // imgSel2
            // 
            this.imgSel2.Image = global::DraleVik.Properties.Resources.BlueTriAngle;
            this.imgSel2.Location = new System.Drawing.Point(171, 19);
            this.imgSel2.Name = "imgSel2";
            this.imgSel2.Size = new System.Drawing.Size(19, 19);
            this.imgSel2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgSel2.TabIndex = 49;
            this.imgSel2.TabStop = false;
            // 
            // optIcon2
            // 
            this.optIcon2.AutoSize = true;
            this.optIcon2.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.optIcon2.Location = new System.Drawing.Point(151, 22);
            this.optIcon2.Name = "optIcon2";
            this.optIcon2.Size = new System.Drawing.Size(14, 13);
            this.optIcon2.TabIndex = 48;
            this.optIcon2.Tag = "2";
            this.optIcon2.UseVisualStyleBackColor = true;
            this.optIcon2.CheckedChanged += new System.EventHandler(this.optSelIcon_CheckedChanged);
            // 
            // imgSel1
            // 
            this.imgSel1.Image = global::DraleVik.Properties.Resources.BlueCircle;
            this.imgSel1.Location = new System.Drawing.Point(65, 19);
            this.imgSel1.Name = "imgSel1";
            this.imgSel1.Size = new System.Drawing.Size(19, 19);
            this.imgSel1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgSel1.TabIndex = 47;
            this.imgSel1.TabStop = false;
            // 
            // optIcon1
            // 
            this.optIcon1.AutoSize = true;
            this.optIcon1.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.optIcon1.Location = new System.Drawing.Point(48, 22);
            this.optIcon1.Name = "optIcon1";
            this.optIcon1.Size = new System.Drawing.Size(14, 13);
            this.optIcon1.TabIndex = 46;
            this.optIcon1.Tag = "1";
            this.optIcon1.UseVisualStyleBackColor = true;
            this.optIcon1.CheckedChanged += new System.EventHandler(this.optSelIcon_CheckedChanged);
            // 
            // imgBase1
            // 
            this.imgBase1.Image = global::DraleVik.Properties.Resources.hyojyun;
            this.imgBase1.Location = new System.Drawing.Point(129, 204);
            this.imgBase1.Name = "imgBase1";
            this.imgBase1.Size = new System.Drawing.Size(19, 19);
            this.imgBase1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.imgBase1.TabIndex = 78;
            this.imgBase1.TabStop = false;
            this.imgBase1.Visible = false;
            // 
            // imgBase2
            // 
            this.imgBase2.Image = global::DraleVik.Properties.Resources.kouji;
            this.imgBase2.Location = new System.Drawing.Point(171, 204);
            this.imgBase2.Name = "imgBase2";
            this.imgBase2.Size = new System.Drawing.Size(19, 19);
            this.imgBase2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgBase2.TabIndex = 79;
            this.imgBase2.TabStop = false;
            this.imgBase2.Visible = false;
            // 
            // imgBase3
            // 
            this.imgBase3.Image = global::DraleVik.Properties.Resources.kijyun;
            this.imgBase3.Location = new System.Drawing.Point(207, 205);
            this.imgBase3.Name = "imgBase3";
            this.imgBase3.Size = new System.Drawing.Size(19, 19);
            this.imgBase3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgBase3.TabIndex = 80;
            this.imgBase3.TabStop = false;
            this.imgBase3.Visible = false;
            // 
            // imgBase5
            // 
            this.imgBase5.Image = global::DraleVik.Properties.Resources.jirei;
            this.imgBase5.Location = new System.Drawing.Point(248, 204);
            this.imgBase5.Name = "imgBase5";
            this.imgBase5.Size = new System.Drawing.Size(19, 19);
            this.imgBase5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgBase5.TabIndex = 81;
            this.imgBase5.TabStop = false;
            this.imgBase5.Visible = false;
            // 
            // imgJirei1
            // 
            this.imgJirei1.Image = global::DraleVik.Properties.Resources.BlueCirclea;
            this.imgJirei1.Location = new System.Drawing.Point(65, 19);
            this.imgJirei1.Name = "imgJirei1";
            this.imgJirei1.Size = new System.Drawing.Size(19, 19);
            this.imgJirei1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgJirei1.TabIndex = 82;
            this.imgJirei1.TabStop = false;
            this.imgJirei1.Visible = false;
            // 
            // imgJirei2
            // 
            this.imgJirei2.Image = global::DraleVik.Properties.Resources.BlueTriAnglea;
            this.imgJirei2.Location = new System.Drawing.Point(171, 19);
            this.imgJirei2.Name = "imgJirei2";
            this.imgJirei2.Size = new System.Drawing.Size(19, 19);
            this.imgJirei2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgJirei2.TabIndex = 83;
            this.imgJirei2.TabStop = false;
            this.imgJirei2.Visible = false;
            // 
            // imgJirei3
            // 
            this.imgJirei3.Image = global::DraleVik.Properties.Resources.BlueBoxa;
            this.imgJirei3.Location = new System.Drawing.Point(274, 19);
            this.imgJirei3.Name = "imgJirei3";
            this.imgJirei3.Size = new System.Drawing.Size(19, 19);
            this.imgJirei3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgJirei3.TabIndex = 84;
            this.imgJirei3.TabStop = false;
            this.imgJirei3.Visible = false;
            // 
            // imgJirei4
            // 
            this.imgJirei4.Image = global::DraleVik.Properties.Resources.RedCirclea;
            this.imgJirei4.Location = new System.Drawing.Point(65, 56);
            this.imgJirei4.Name = "imgJirei4";
            this.imgJirei4.Size = new System.Drawing.Size(19, 19);
            this.imgJirei4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgJirei4.TabIndex = 85;
            this.imgJirei4.TabStop = false;
            this.imgJirei4.Visible = false;
            // 
            // imgJirei5
            // 
            this.imgJirei5.Image = global::DraleVik.Properties.Resources.RedTriAnglea;
            this.imgJirei5.Location = new System.Drawing.Point(171, 56);
            this.imgJirei5.Name = "imgJirei5";
            this.imgJirei5.Size = new System.Drawing.Size(19, 19);
            this.imgJirei5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgJirei5.TabIndex = 86;
            this.imgJirei5.TabStop = false;
            this.imgJirei5.Visible = false;
            // 
            // imgJirei6
            // 
            this.imgJirei6.Image = global::DraleVik.Properties.Resources.RedBoxa;
            this.imgJirei6.Location = new System.Drawing.Point(274, 56);
            this.imgJirei6.Name = "imgJirei6";
            this.imgJirei6.Size = new System.Drawing.Size(19, 19);
            this.imgJirei6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgJirei6.TabIndex = 87;
            this.imgJirei6.TabStop = false;
            this.imgJirei6.Visible = false;
            // 
            // imgJirei7
            // 
            this.imgJirei7.Image = global::DraleVik.Properties.Resources.GreenCirclea;
            this.imgJirei7.Location = new System.Drawing.Point(65, 93);
            this.imgJirei7.Name = "imgJirei7";
            this.imgJirei7.Size = new System.Drawing.Size(19, 19);
            this.imgJirei7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgJirei7.TabIndex = 88;
            this.imgJirei7.TabStop = false;
            this.imgJirei7.Visible = false;
            // 
            // imgJirei8
            // 
            this.imgJirei8.Image = global::DraleVik.Properties.Resources.GreenTriAnglea;
            this.imgJirei8.Location = new System.Drawing.Point(171, 93);
            this.imgJirei8.Name = "imgJirei8";
            this.imgJirei8.Size = new System.Drawing.Size(19, 19);
            this.imgJirei8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgJirei8.TabIndex = 89;
            this.imgJirei8.TabStop = false;
            this.imgJirei8.Visible = false;
            // 
            // imgJirei9
            // 
            this.imgJirei9.Image = global::DraleVik.Properties.Resources.GreenBoxa;
            this.imgJirei9.Location = new System.Drawing.Point(274, 93);
            this.imgJirei9.Name = "imgJirei9";
            this.imgJirei9.Size = new System.Drawing.Size(19, 19);
            this.imgJirei9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgJirei9.TabIndex = 90;
            this.imgJirei9.TabStop = false;
            this.imgJirei9.Visible = false;
            // 
            // imgJirei10
            // 
            this.imgJirei10.Image = global::DraleVik.Properties.Resources.OrangeCirclea;
            this.imgJirei10.Location = new System.Drawing.Point(65, 130);
            this.imgJirei10.Name = "imgJirei10";
            this.imgJirei10.Size = new System.Drawing.Size(19, 19);
            this.imgJirei10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgJirei10.TabIndex = 91;
            this.imgJirei10.TabStop = false;
            this.imgJirei10.Visible = false;
            // 
            // imgJirei11
            // 
            this.imgJirei11.Image = global::DraleVik.Properties.Resources.OrangeTriAnglea;
            this.imgJirei11.Location = new System.Drawing.Point(171, 130);
            this.imgJirei11.Name = "imgJirei11";
            this.imgJirei11.Size = new System.Drawing.Size(19, 19);
            this.imgJirei11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgJirei11.TabIndex = 92;
            this.imgJirei11.TabStop = false;
            this.imgJirei11.Visible = false;
            // 
            // imgJirei12
            // 
            this.imgJirei12.Image = global::DraleVik.Properties.Resources.OrangeBoxa;
            this.imgJirei12.Location = new System.Drawing.Point(274, 130);
            this.imgJirei12.Name = "imgJirei12";
            this.imgJirei12.Size = new System.Drawing.Size(19, 19);
            this.imgJirei12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgJirei12.TabIndex = 93;
            this.imgJirei12.TabStop = false;
            this.imgJirei12.Visible = false;
            // 
            // imgJirei13
            // 
            this.imgJirei13.Image = global::DraleVik.Properties.Resources.BrownCirclea;
            this.imgJirei13.Location = new System.Drawing.Point(65, 167);
            this.imgJirei13.Name = "imgJirei13";
            this.imgJirei13.Size = new System.Drawing.Size(19, 19);
            this.imgJirei13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgJirei13.TabIndex = 94;
            this.imgJirei13.TabStop = false;
            this.imgJirei13.Visible = false;
            // 
            // imgJirei14
            // 
            this.imgJirei14.Image = global::DraleVik.Properties.Resources.BrownTriAnglea;
            this.imgJirei14.Location = new System.Drawing.Point(171, 167);
            this.imgJirei14.Name = "imgJirei14";
            this.imgJirei14.Size = new System.Drawing.Size(19, 19);
            this.imgJirei14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgJirei14.TabIndex = 95;
            this.imgJirei14.TabStop = false;
            this.imgJirei14.Visible = false;
            // 
            // imgJirei15
            // 
            this.imgJirei15.Image = global::DraleVik.Properties.Resources.BrownBoxa;
            this.imgJirei15.Location = new System.Drawing.Point(274, 167);
            this.imgJirei15.Name = "imgJirei15";
            this.imgJirei15.Size = new System.Drawing.Size(19, 19);
            this.imgJirei15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgJirei15.TabIndex = 96;
            this.imgJirei15.TabStop = false;
            this.imgJirei15.Visible = false;
            // 
            // btn決定
            // 
            this.btn決定.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btn決定.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn決定.ForeColor = System.Drawing.Color.Navy;
            this.btn決定.Location = new System.Drawing.Point(209, 11);
            this.btn決定.Name = "btn決定";
            this.btn決定.Size = new System.Drawing.Size(71, 30);
            this.btn決定.TabIndex = 14;
            this.btn決定.TabStop = false;
            this.btn決定.Text = "決定";
            this.btn決定.UseVisualStyleBackColor = false;
            this.btn決定.Click += new System.EventHandler(this.btn決定_Click);
            // 
            // frmアイコン指定
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(380, 364);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmアイコン指定";
            this.Text = "アイコンの設定";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmアイコン指定_FormClosing);
            this.Load += new System.EventHandler(this.frmアイコン指定_Load);
            this.pnlFooter.ResumeLayout(false);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.pnlDetail.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.gbxViewMode.ResumeLayout(false);
            this.gbxViewMode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgKind5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgKind4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgKind3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgKind2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgKind1)).EndInit();
            this.pnlSelIcon.ResumeLayout(false);
            this.pnlSelIcon.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgSel0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSel15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSel14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSel13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSel12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSel11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSel10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSel9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBase1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBase2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBase3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBase5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgJirei1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgJirei2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgJirei3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgJirei4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgJirei5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgJirei6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgJirei7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgJirei8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgJirei9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgJirei10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgJirei11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgJirei12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgJirei13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgJirei14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgJirei15)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox gbxViewMode;
        private System.Windows.Forms.RadioButton optSelKind3;
        private System.Windows.Forms.RadioButton optSelKind2;
        private System.Windows.Forms.RadioButton optSelKind1;
        public System.Windows.Forms.PictureBox imgKind1;
        public System.Windows.Forms.PictureBox imgSel0;
        private System.Windows.Forms.RadioButton optIcon0;
        public System.Windows.Forms.PictureBox imgSel15;
        private System.Windows.Forms.RadioButton optIcon15;
        public System.Windows.Forms.PictureBox imgSel14;
        private System.Windows.Forms.RadioButton optIcon14;
        public System.Windows.Forms.PictureBox imgSel13;
        private System.Windows.Forms.RadioButton optIcon13;
        public System.Windows.Forms.PictureBox imgSel12;
        private System.Windows.Forms.RadioButton optIcon12;
        public System.Windows.Forms.PictureBox imgSel11;
        private System.Windows.Forms.RadioButton optIcon11;
        public System.Windows.Forms.PictureBox imgSel10;
        private System.Windows.Forms.RadioButton optIcon10;
        public System.Windows.Forms.PictureBox imgSel9;
        private System.Windows.Forms.RadioButton optIcon9;
        public System.Windows.Forms.PictureBox imgSel8;
        private System.Windows.Forms.RadioButton optIcon8;
        public System.Windows.Forms.PictureBox imgSel7;
        private System.Windows.Forms.RadioButton optIcon7;
        public System.Windows.Forms.PictureBox imgSel6;
        private System.Windows.Forms.RadioButton optIcon6;
        public System.Windows.Forms.PictureBox imgSel5;
        private System.Windows.Forms.RadioButton optIcon5;
        public System.Windows.Forms.PictureBox imgSel4;
        private System.Windows.Forms.RadioButton optIcon4;
        public System.Windows.Forms.PictureBox imgSel3;
        private System.Windows.Forms.RadioButton optIcon3;
        public System.Windows.Forms.PictureBox imgSel2;
        private System.Windows.Forms.RadioButton optIcon2;
        public System.Windows.Forms.PictureBox imgSel1;
        private System.Windows.Forms.RadioButton optIcon1;
        private System.Windows.Forms.Button btn決定;
        public System.Windows.Forms.PictureBox imgKind5;
        public System.Windows.Forms.PictureBox imgKind4;
        public System.Windows.Forms.PictureBox imgKind3;
        public System.Windows.Forms.PictureBox imgKind2;
        private System.Windows.Forms.RadioButton optSelKind5;
        private System.Windows.Forms.RadioButton optSelKind4;
        public System.Windows.Forms.PictureBox imgBase5;
        public System.Windows.Forms.PictureBox imgBase3;
        public System.Windows.Forms.PictureBox imgBase2;
        public System.Windows.Forms.PictureBox imgBase1;
        public uclEditCheckPanel pnlSelIcon;
        public System.Windows.Forms.PictureBox imgJirei15;
        public System.Windows.Forms.PictureBox imgJirei14;
        public System.Windows.Forms.PictureBox imgJirei13;
        public System.Windows.Forms.PictureBox imgJirei12;
        public System.Windows.Forms.PictureBox imgJirei11;
        public System.Windows.Forms.PictureBox imgJirei10;
        public System.Windows.Forms.PictureBox imgJirei9;
        public System.Windows.Forms.PictureBox imgJirei8;
        public System.Windows.Forms.PictureBox imgJirei7;
        public System.Windows.Forms.PictureBox imgJirei6;
        public System.Windows.Forms.PictureBox imgJirei5;
        public System.Windows.Forms.PictureBox imgJirei4;
        public System.Windows.Forms.PictureBox imgJirei3;
        public System.Windows.Forms.PictureBox imgJirei2;
        public System.Windows.Forms.PictureBox imgJirei1;
    }
}
