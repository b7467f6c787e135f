partial class frmWait
{
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.lblMsg = new System.Windows.Forms.Label();
        this.SuspendLayout();
        // 
        // lblMsg
        // 
        this.lblMsg.AutoSize = true;
        this.lblMsg.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        this.lblMsg.Location = new System.Drawing.Point(42, 20);
        this.lblMsg.Name = "lblMsg";
        this.lblMsg.Size = new System.Drawing.Size(223, 48);
        this.lblMsg.TabIndex = 0;
        this.lblMsg.Text = "準備中です。\r\nしばらくお待ちください。";
        // 
        // frmWait
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(313, 91);
        this.ControlBox = false;
        this.Controls.Add(this.lblMsg);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "frmWait";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.Load += new System.EventHandler(this.frmWait_Load);
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    private System.Windows.Forms.Label lblMsg;
}
