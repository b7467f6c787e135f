/*
 * Shows a small topmost window whose 32-bit and 64-bit buttons each build a path to a PowerShell
 * script under the current working directory and launch it elevated, while the close button only
 * exits. Every launch attempt ends the whole process, whether the script started or the elevation
 * prompt failed.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace OpsAppInstaller
{
    public class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        // 32 bit 版インストールボタン
        private void cmd32_Click(object sender, EventArgs e)
        {
            // The path comes from the process's working directory, not the executable's folder, so
            // the installer must be started from the folder holding 32bit and 64bit.
            string scriptPath = Directory.GetCurrentDirectory() + @"\32bit\Files\Start32.ps1";
            RunPowerShellScript(scriptPath);
        }

        // 64 bit 版インストールボタン
        private void cmd64_Click(object sender, EventArgs e)
        {
            string scriptPath = Directory.GetCurrentDirectory() + @"\64bit\Files\Start64.ps1";
            RunPowerShellScript(scriptPath);
        }

        // PowerShellスクリプトを管理者権限で実行
        private void RunPowerShellScript(string scriptPath)
        {
            // UseShellExecute must stay true for the runas verb to raise the elevation prompt.
            ProcessStartInfo startInfo = new ProcessStartInfo
            {
                FileName = "powershell.exe",
                Arguments = "-NoProfile -ExecutionPolicy RemoteSigned -File \"" + scriptPath + "\"",
                UseShellExecute = true,
                Verb = "runas",
                WindowStyle = ProcessWindowStyle.Hidden
            };

            try
            {
                // 起動だけ行いすぐ終了
                using (Process.Start(startInfo)) {}
                // The script is started but not awaited, so it keeps running after this process
                // exits.
                Environment.Exit(0);
            }
            catch (Win32Exception ex)
            {
                // キャンセル（1223）など
                MessageBox.Show("インストールの実行がキャンセルされました。\n" + ex.Message,
                                "確認", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // Reached only after the catch, so the app also exits when elevation is refused.
            Environment.Exit(0);
        }

        private void cmdEnd_Click(object sender, EventArgs e)
        {
            Environment.Exit(0);
        }

        #region デザイナー生成コード

        private IContainer components;

        private Button cmd32;
        private Button cmd64;
        private Label label1;
        private Button cmdEnd;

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
            this.cmd32 = new Button();
            this.cmd64 = new Button();
            this.label1 = new Label();
            this.cmdEnd = new Button();
            this.SuspendLayout();
            // 
            // cmd32
            // 
            this.cmd32.Font = new System.Drawing.Font("Meiryo UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.cmd32.ForeColor = System.Drawing.Color.Blue;
            this.cmd32.Location = new System.Drawing.Point(90, 100);
            this.cmd32.Name = "cmd32";
            this.cmd32.Size = new System.Drawing.Size(363, 52);
            this.cmd32.TabIndex = 1;
            this.cmd32.TabStop = false;
            this.cmd32.Text = "32ビット版インストール";
            this.cmd32.UseVisualStyleBackColor = true;
            this.cmd32.Click += new EventHandler(this.cmd32_Click);
            // 
            // cmd64
            // 
            this.cmd64.Font = new System.Drawing.Font("Meiryo UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.cmd64.ForeColor = System.Drawing.Color.Fuchsia;
            this.cmd64.Location = new System.Drawing.Point(90, 186);
            this.cmd64.Name = "cmd64";
            this.cmd64.Size = new System.Drawing.Size(363, 52);
            this.cmd64.TabIndex = 2;
            this.cmd64.TabStop = false;
            this.cmd64.Text = "64ビット版インストール";
            this.cmd64.UseVisualStyleBackColor = true;
            this.cmd64.Click += new EventHandler(this.cmd64_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Meiryo UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.label1.Location = new System.Drawing.Point(93, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(349, 41);
            this.label1.TabIndex = 3;
            this.label1.Text = "いづれかを実行してください";
            // 
            // cmdEnd
            // 
            this.cmdEnd.Font = new System.Drawing.Font("Meiryo UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.cmdEnd.Location = new System.Drawing.Point(387, 269);
            this.cmdEnd.Name = "cmdEnd";
            this.cmdEnd.Size = new System.Drawing.Size(173, 52);
            this.cmdEnd.TabIndex = 4;
            this.cmdEnd.TabStop = false;
            this.cmdEnd.Text = "閉じる";
            this.cmdEnd.UseVisualStyleBackColor = true;
            this.cmdEnd.Click += new EventHandler(this.cmdEnd_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(13f, 24f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Ivory;
            this.ClientSize = new System.Drawing.Size(572, 333);
            this.Controls.Add(this.cmdEnd);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmd64);
            this.Controls.Add(this.cmd32);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Opsソフトインストーラ";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
