/*
 * Hosts a top-most dialog that shows a map in a WebView2 control and passes its events to
 * mod緯度経度取得. Navigation completion, map-type radio clicks, address search, the decide button and
 * closing each call into that module. Beyond that, the form keeps only the selected radio's name
 * and the size captured when a drag-resize starts. Resizing is coalesced so that a drag triggers
 * one view refresh at its end, while maximize and restore refresh at once through SizeChanged. On
 * load, the last two system menu entries are removed.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
namespace DraleVik
{
	public class frm緯度経度取得 : frmBaseForm
	{
		/// <summary>
		/// True between ResizeBegin and ResizeEnd, so SizeChanged does not refresh during a drag.
		/// </summary>
		private bool blnResizeFlag;

		/// <summary>
		/// Captured at ResizeBegin. ResizeEnd refreshes only if width or height differs, so a
		/// title-bar move with no size change causes no refresh.
		/// </summary>
		private int intPrevHeight;

		private int intPrevWidth;

		
		private System.ComponentModel.IContainer components;
		[global::System.Runtime.InteropServices.DllImport("user32.dll", CharSet = global::System.Runtime.InteropServices.CharSet.None, ExactSpelling = false)]
		private static extern IntPtr GetSystemMenu(IntPtr hWnd, bool bRevert);

		[global::System.Runtime.InteropServices.DllImport("user32.dll", CharSet = global::System.Runtime.InteropServices.CharSet.None, ExactSpelling = false)]
		private static extern int GetMenuItemCount(IntPtr hMenu);

		[global::System.Runtime.InteropServices.DllImport("user32.dll", CharSet = global::System.Runtime.InteropServices.CharSet.None, ExactSpelling = false)]
		private static extern bool DrawMenuBar(IntPtr hWnd);

		[global::System.Runtime.InteropServices.DllImport("user32.dll", CharSet = global::System.Runtime.InteropServices.CharSet.None, ExactSpelling = false)]
		private static extern bool RemoveMenu(IntPtr hMenu, uint uPosition, uint uFlags);

		private string strViewMode;
		
		public RadioButton[] optMapIDs;
		
		public frm緯度経度取得()
		{
			// Matches optMapID1, the radio checked by default, so clicking it first causes no
			// refresh.
			this.strViewMode = "optMapID1";
			this.optMapIDs = new RadioButton[3];
			this.InitializeComponent();
			// Filled after InitializeComponent because the radio fields are null until it creates
			// them.
			this.optMapIDs[0] = this.optMapID1;
			this.optMapIDs[1] = this.optMapID2;
			this.optMapIDs[2] = this.optMapID3;
		}
		
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			IntPtr systemMenu = frm緯度経度取得.GetSystemMenu(base.Handle, false);
			int menuItemCount = frm緯度経度取得.GetMenuItemCount(systemMenu);
		    // With fewer than two entries there is nothing to strip. The removals go from the
		    // highest index down so that removing the last entry does not shift the index of the
		    // one before it.
		    if (menuItemCount <= 1)
                return;
		    frm緯度経度取得.RemoveMenu(systemMenu, (uint)(menuItemCount - 1), 5120u);
		    frm緯度経度取得.RemoveMenu(systemMenu, (uint)(menuItemCount - 2), 5120u);
		    frm緯度経度取得.DrawMenuBar(base.Handle);
		}
		
		private void wb2Disp_NavigationCompleted(object sender, Microsoft.Web.WebView2.Core.CoreWebView2NavigationCompletedEventArgs e)
		{
			mod緯度経度取得.mod緯度経度取得_NavigationCompleted(e);
		}
		
		private async void optMapID_Click(object sender, EventArgs e)
		{
			// The sender's Name is the view key, and clicking the already selected radio does
			// nothing.
			string name = ((Control)sender).Name;
			if (!(name == this.strViewMode))
			{
				this.strViewMode = name;
				await mod緯度経度取得.mod緯度経度取得_RefreshView();
			}
		}
		
		private async void btn決定_Click(object sender, EventArgs e)
		{
            // Closes only when the module's result converts to true; otherwise the dialog stays
            // open.
            bool 更新Flg = clsCmnFunc.CBln((object)await mod緯度経度取得.mod緯度経度取得_決定());
            if (更新Flg)
            {
                // Closing the dialog ends the whole application (FormClosed → mod緯度経度取得_Close).
                Close();
            }
		}
		
		private void frm緯度経度取得_Load(object sender, EventArgs e)
		{
			clsCmnFunc.SetStartUpWindowCenter(this);
		}
		
		private void frm緯度経度取得_FormClosed(object sender, FormClosedEventArgs e)
		{
			mod緯度経度取得.mod緯度経度取得_Close();
		}
		
		private void frm緯度経度取得_ResizeBegin(object sender, EventArgs e)
		{
			this.blnResizeFlag = true;
			this.intPrevHeight = base.Height;
			this.intPrevWidth = base.Width;
		}
		
		private async void frm緯度経度取得_ResizeEnd(object sender, EventArgs e)
		{
			this.blnResizeFlag = false;
			if (this.intPrevWidth != base.Width || this.intPrevHeight != base.Height)
			{
				await mod緯度経度取得.mod緯度経度取得_RefreshView();
			}
		}
		
		private async void frm緯度経度取得_SizeChanged(object sender, EventArgs e)
		{
			int intHeight = this.pnlDetail.Height;
			// Setting a different value and then the original makes DetailHeight receive a change
			// even when the panel height is unchanged.
			this.pnlDetail.DetailHeight = this.pnlDetail.Height - 5;
			this.pnlDetail.DetailHeight = intHeight;
			// During a drag, the refresh waits for ResizeEnd and minimized windows are skipped.
			// Maximize always refreshes because it raises no ResizeBegin.
			if ((!this.blnResizeFlag && base.WindowState != FormWindowState.Minimized) || base.WindowState == FormWindowState.Maximized)
			{
				await mod緯度経度取得.mod緯度経度取得_RefreshView();
			}
		}
		
		private void btn検索_Click(object sender, EventArgs e)
		{
			// Sends the text exactly as typed, with no trimming or checks here.
			mod緯度経度取得.mod緯度経度取得_SearchAddress(txt検索住所.Text);
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

	    private System.Windows.Forms.GroupBox gbxViewMode;

	    private System.Windows.Forms.RadioButton optMapID3;

	    private System.Windows.Forms.RadioButton optMapID2;

	    private System.Windows.Forms.RadioButton optMapID1;
	    private System.Windows.Forms.Button btn決定;
	    public Microsoft.Web.WebView2.WinForms.WebView2 wv2Disp;
	    private System.Windows.Forms.Label lbl住所;
	    private uclExTextBox txt検索住所;
	    private System.Windows.Forms.Label lbl市区町村;
	    private System.Windows.Forms.Button btn検索;

	    private void InitializeComponent()
		{
	        this.gbxViewMode = new System.Windows.Forms.GroupBox();
	        this.optMapID3 = new System.Windows.Forms.RadioButton();
	        this.optMapID2 = new System.Windows.Forms.RadioButton();
	        this.optMapID1 = new System.Windows.Forms.RadioButton();
	        this.btn決定 = new System.Windows.Forms.Button();
	        this.wv2Disp = new Microsoft.Web.WebView2.WinForms.WebView2();
	        this.lbl住所 = new System.Windows.Forms.Label();
	        this.lbl市区町村 = new System.Windows.Forms.Label();
	        this.txt検索住所 = new uclExTextBox();
	        this.btn検索 = new System.Windows.Forms.Button();
	        this.pnlHeader.SuspendLayout();
	        this.pnlDetail.SuspendLayout();
	        this.gbxViewMode.SuspendLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.wv2Disp)).BeginInit();
	        this.SuspendLayout();
	        // 
	        // btnFAQ
	        // 
	        this.btnFAQ.Location = new System.Drawing.Point(315, 12);
	        // 
	        // btnClose
	        // 
	        this.btnClose.BackColor = System.Drawing.SystemColors.ButtonFace;
	        this.btnClose.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	        this.btnClose.Location = new System.Drawing.Point(596, 13);
	        this.btnClose.UseVisualStyleBackColor = false;
	        // 
	        // pnlFooter
	        // 
	        this.pnlFooter.BackColor = System.Drawing.Color.Silver;
	        this.pnlFooter.Location = new System.Drawing.Point(0, 593);
	        this.pnlFooter.Size = new System.Drawing.Size(683, 10);
	        // 
	        // pnlHeader
	        // 
	        this.pnlHeader.BackColor = System.Drawing.Color.Silver;
	        this.pnlHeader.Controls.Add(this.btn検索);
	        this.pnlHeader.Controls.Add(this.txt検索住所);
	        this.pnlHeader.Controls.Add(this.lbl市区町村);
	        this.pnlHeader.Controls.Add(this.lbl住所);
	        this.pnlHeader.Controls.Add(this.btn決定);
	        this.pnlHeader.Controls.Add(this.gbxViewMode);
	        this.pnlHeader.Size = new System.Drawing.Size(683, 106);
	        this.pnlHeader.Controls.SetChildIndex(this.gbxViewMode, 0);
	        this.pnlHeader.Controls.SetChildIndex(this.btn決定, 0);
	        this.pnlHeader.Controls.SetChildIndex(this.lbl住所, 0);
	        this.pnlHeader.Controls.SetChildIndex(this.btnClose, 0);
	        this.pnlHeader.Controls.SetChildIndex(this.btnFAQ, 0);
	        this.pnlHeader.Controls.SetChildIndex(this.lbl市区町村, 0);
	        this.pnlHeader.Controls.SetChildIndex(this.txt検索住所, 0);
	        this.pnlHeader.Controls.SetChildIndex(this.btn検索, 0);
	        // 
	        // pnlDetail
	        // 
	        this.pnlDetail.Controls.Add(this.wv2Disp);
	        this.pnlDetail.DetailHeight = 487;
	        this.pnlDetail.Location = new System.Drawing.Point(0, 106);
	        this.pnlDetail.Size = new System.Drawing.Size(683, 487);
	        // 
	        // gbxViewMode
	        // 
	        this.gbxViewMode.Controls.Add(this.optMapID3);
	        this.gbxViewMode.Controls.Add(this.optMapID2);
	        this.gbxViewMode.Controls.Add(this.optMapID1);
	        this.gbxViewMode.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	        this.gbxViewMode.Location = new System.Drawing.Point(12, 7);
	        this.gbxViewMode.Name = "gbxViewMode";
	        this.gbxViewMode.Size = new System.Drawing.Size(285, 44);
	        this.gbxViewMode.TabIndex = 14;
	        this.gbxViewMode.TabStop = false;
	        this.gbxViewMode.Text = "表示地図の選択";
	        // 
	        // optMapID3
	        // 
	        this.optMapID3.AutoSize = true;
	        this.optMapID3.Location = new System.Drawing.Point(183, 18);
	        this.optMapID3.Name = "optMapID3";
	        this.optMapID3.Size = new System.Drawing.Size(85, 19);
	        this.optMapID3.TabIndex = 2;
	        this.optMapID3.Tag = "DJBMO";
	        this.optMapID3.Text = "航空写真";
	        this.optMapID3.UseVisualStyleBackColor = true;
	        this.optMapID3.Click += new System.EventHandler(this.optMapID_Click);
	        // 
	        // optMapID2
	        // 
	        this.optMapID2.AutoSize = true;
	        this.optMapID2.Location = new System.Drawing.Point(95, 18);
	        this.optMapID2.Name = "optMapID2";
	        this.optMapID2.Size = new System.Drawing.Size(85, 19);
	        this.optMapID2.TabIndex = 1;
	        this.optMapID2.Tag = "pale";
	        this.optMapID2.Text = "淡色地図";
	        this.optMapID2.UseVisualStyleBackColor = true;
	        this.optMapID2.Click += new System.EventHandler(this.optMapID_Click);
	        // 
	        // optMapID1
	        // 
	        this.optMapID1.AutoSize = true;
	        this.optMapID1.Checked = true;
	        this.optMapID1.Location = new System.Drawing.Point(6, 18);
	        this.optMapID1.Name = "optMapID1";
	        this.optMapID1.Size = new System.Drawing.Size(85, 19);
	        this.optMapID1.TabIndex = 0;
	        this.optMapID1.TabStop = true;
	        this.optMapID1.Tag = "STD";
	        this.optMapID1.Text = "標準地図";
	        this.optMapID1.UseVisualStyleBackColor = true;
	        this.optMapID1.Click += new System.EventHandler(this.optMapID_Click);
	        // 
	        // btn決定
	        // 
	        this.btn決定.BackColor = System.Drawing.SystemColors.ButtonFace;
	        this.btn決定.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	        this.btn決定.ForeColor = System.Drawing.Color.Navy;
	        this.btn決定.Location = new System.Drawing.Point(498, 19);
	        this.btn決定.Name = "btn決定";
	        this.btn決定.Size = new System.Drawing.Size(70, 32);
	        this.btn決定.TabIndex = 15;
	        this.btn決定.TabStop = false;
	        this.btn決定.Text = "決定";
	        this.btn決定.UseVisualStyleBackColor = false;
	        this.btn決定.Click += new System.EventHandler(this.btn決定_Click);
	        // 
	        // wv2Disp
	        // 
	        this.wv2Disp.AllowExternalDrop = true;
	        this.wv2Disp.CreationProperties = null;
	        this.wv2Disp.DefaultBackgroundColor = System.Drawing.Color.White;
	        this.wv2Disp.Dock = System.Windows.Forms.DockStyle.Fill;
	        this.wv2Disp.Location = new System.Drawing.Point(0, 0);
	        this.wv2Disp.Name = "wv2Disp";
	        this.wv2Disp.Size = new System.Drawing.Size(683, 487);
	        this.wv2Disp.TabIndex = 6;
	        this.wv2Disp.ZoomFactor = 1D;
	        this.wv2Disp.NavigationCompleted += new System.EventHandler<Microsoft.Web.WebView2.Core.CoreWebView2NavigationCompletedEventArgs>(this.wb2Disp_NavigationCompleted);
	        // 
	        // lbl住所
	        // 
	        this.lbl住所.AutoSize = true;
	        this.lbl住所.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	        this.lbl住所.Location = new System.Drawing.Point(12, 57);
	        this.lbl住所.Name = "lbl住所";
	        this.lbl住所.Size = new System.Drawing.Size(45, 15);
	        this.lbl住所.TabIndex = 22;
	        this.lbl住所.Text = "住所：";
	        // 
	        // lbl市区町村
	        // 
	        this.lbl市区町村.AutoSize = true;
	        this.lbl市区町村.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	        this.lbl市区町村.Location = new System.Drawing.Point(54, 57);
	        this.lbl市区町村.Name = "lbl市区町村";
	        this.lbl市区町村.Size = new System.Drawing.Size(82, 15);
	        this.lbl市区町村.TabIndex = 24;
	        this.lbl市区町村.Text = "大阪市西区";
	        // 
	        // txt検索住所
	        // 
	        this.txt検索住所.DateFormat = "";
	        this.txt検索住所.DecLimit = 0;
	        this.txt検索住所.EditBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
	        this.txt検索住所.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	        this.txt検索住所.ImeMode = System.Windows.Forms.ImeMode.On;
	        this.txt検索住所.InputLimit = false;
	        this.txt検索住所.InputLimitRule = uclExTextBox.LimitMode.Non;
	        this.txt検索住所.LimitLen = 0;
	        this.txt検索住所.Location = new System.Drawing.Point(49, 77);
	        this.txt検索住所.Name = "txt検索住所";
	        this.txt検索住所.NumFormat = "";
	        this.txt検索住所.OverWrite = true;
	        this.txt検索住所.SignLimit = false;
	        this.txt検索住所.Size = new System.Drawing.Size(372, 22);
	        this.txt検索住所.TabIndex = 25;
	        // 
	        // btn検索
	        // 
	        this.btn検索.BackColor = System.Drawing.SystemColors.ButtonFace;
	        this.btn検索.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	        this.btn検索.ForeColor = System.Drawing.Color.Navy;
	        this.btn検索.Location = new System.Drawing.Point(426, 75);
	        this.btn検索.Name = "btn検索";
	        this.btn検索.Size = new System.Drawing.Size(75, 25);
	        this.btn検索.TabIndex = 28;
	        this.btn検索.Text = "検索";
	        this.btn検索.UseVisualStyleBackColor = false;
	        this.btn検索.Click += new System.EventHandler(this.btn検索_Click);
	        // 
	        // frm緯度経度取得
	        // 
	        this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
	        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
	        this.ClientSize = new System.Drawing.Size(683, 603);
	        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
	        this.MinimizeBox = false;
	        this.Name = "frm緯度経度取得";
	        this.Text = "座標の取得";
	        this.TopMost = true;
	        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm緯度経度取得_FormClosed);
	        this.Load += new System.EventHandler(this.frm緯度経度取得_Load);
	        this.ResizeBegin += new System.EventHandler(this.frm緯度経度取得_ResizeBegin);
	        this.ResizeEnd += new System.EventHandler(this.frm緯度経度取得_ResizeEnd);
	        this.SizeChanged += new System.EventHandler(this.frm緯度経度取得_SizeChanged);
	        this.pnlHeader.ResumeLayout(false);
	        this.pnlHeader.PerformLayout();
	        this.pnlDetail.ResumeLayout(false);
	        this.gbxViewMode.ResumeLayout(false);
	        this.gbxViewMode.PerformLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.wv2Disp)).EndInit();
	        this.ResumeLayout(false);
		}
	}
}
