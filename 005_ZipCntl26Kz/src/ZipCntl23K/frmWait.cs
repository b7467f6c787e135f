/*
 * Defines a fixed-border green dialog that opens centred on screen and stays above other windows.
 * It has no control box and shows only a please-wait message in a large white font.
 */
namespace ZipCntl23K
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmWait : Form
    {
        private IContainer components = null;
        private Label label1;

        public frmWait()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Font = new Font("ＭＳ ゴシック", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(12, 0x20);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x10d, 0x39);
            this.label1.TabIndex = 0;
            this.label1.Text = "ただ今、処理中です。\r\n\r\nしばらくお待ち下さい．．．\r\n";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Green;
            base.ClientSize = new Size(0x131, 0x7c);
            base.ControlBox = false;
            base.Controls.Add(this.label1);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Name = "frmWait";
            base.StartPosition = FormStartPosition.CenterScreen;
            base.TopMost = true;
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
