using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

    partial class frmプロット図図面拡大 : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.PictureBox pic図面;
        public System.Windows.Forms.Button btnClose;
        public System.Windows.Forms.Label lblタイトル;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmプロット図図面拡大));
            pic図面 = new System.Windows.Forms.PictureBox();
            btnClose = new System.Windows.Forms.Button();
            lblタイトル = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)pic図面).BeginInit();
            SuspendLayout();
            // 
            // pic図面
            // 
            pic図面.BackColor = System.Drawing.Color.White;
            pic図面.Location = new System.Drawing.Point(11, 56);
            pic図面.Name = "pic図面";
            pic図面.Size = new System.Drawing.Size(633, 385);
            pic図面.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pic図面.TabIndex = 15;
            pic図面.TabStop = false;
            // 
            // btnClose
            // 
            btnClose.AutoSize = true;
            btnClose.BackColor = System.Drawing.SystemColors.ButtonFace;
            btnClose.Image = (System.Drawing.Image)(resources.GetObject("btnClose.Image"));
            btnClose.Location = new System.Drawing.Point(554, 4);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(66, 46);
            btnClose.TabIndex = 14;
            btnClose.TabStop = false;
            btnClose.UseVisualStyleBackColor = false;
            btnClose.Click += new System.EventHandler(btnClose_Click);
            // 
            // lblタイトル
            // 
            lblタイトル.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblタイトル.Font = new System.Drawing.Font("ＭＳ ゴシック", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            lblタイトル.ForeColor = System.Drawing.Color.FromArgb(255, 242, 0);
            lblタイトル.Location = new System.Drawing.Point(23, 13);
            lblタイトル.Margin = new System.Windows.Forms.Padding(0);
            lblタイトル.Name = "lblタイトル";
            lblタイトル.Size = new System.Drawing.Size(121, 33);
            lblタイトル.TabIndex = 13;
            lblタイトル.Text = "位置図";
            // 
            // frmプロット図図面拡大
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            BackColor = System.Drawing.Color.FromArgb(47, 54, 153);
            ClientSize = new System.Drawing.Size(654, 445);
            Controls.Add(pic図面);
            Controls.Add(btnClose);
            Controls.Add(lblタイトル);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmプロット図図面拡大";
            ShowIcon = false;
            Text = "frmプロット図図面拡大";
            TopMost = true;
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(frmプロット図図面拡大_FormClosed);
            Load += new System.EventHandler(frmプロット図図面拡大_Load);
            ((System.ComponentModel.ISupportInitialize)pic図面).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
