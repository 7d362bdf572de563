/*
 * Fills a read-only text box with the program version, operating-system version and bitness,
 * runtime version and machine name, and closes itself on OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace OrganizerPro
{
	/// <summary>
	/// System information for a support request: program version, operating system, runtime and
	/// machine name, read-only.
	/// </summary>
	public class sys_info : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox tb_sysinfo;
		private System.Windows.Forms.Button bn_ok;

		public sys_info()
		{
			InitializeComponent();

			// Built once, after InitializeComponent creates tb_sysinfo; Environment.NewLine
			// separates the four lines in the multiline box.
			tb_sysinfo.Text = "Programmversion: " + orgpro.b_vers + Environment.NewLine
				+ "Betriebssystem: " + Environment.OSVersion + (Environment.Is64BitOperatingSystem ? " (64 Bit)" : " (32 Bit)") + Environment.NewLine
				+ "Laufzeitumgebung: .NET CLR " + Environment.Version + Environment.NewLine
				+ "Computername: " + Environment.MachineName;
		}

		private void InitializeComponent()
		{
			this.tb_sysinfo = new System.Windows.Forms.TextBox();
			this.bn_ok = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// tb_sysinfo
			// 
			this.tb_sysinfo.BackColor = System.Drawing.Color.White;
			this.tb_sysinfo.Location = new System.Drawing.Point(12, 12);
			this.tb_sysinfo.Multiline = true;
			this.tb_sysinfo.Name = "tb_sysinfo";
			this.tb_sysinfo.ReadOnly = true;
			this.tb_sysinfo.Size = new System.Drawing.Size(466, 100);
			this.tb_sysinfo.TabIndex = 1;
			// 
			// bn_ok
			// 
			this.bn_ok.Location = new System.Drawing.Point(338, 122);
			this.bn_ok.Name = "bn_ok";
			this.bn_ok.Size = new System.Drawing.Size(140, 25);
			this.bn_ok.TabIndex = 0;
			this.bn_ok.Text = "OK";
			this.bn_ok.UseVisualStyleBackColor = true;
			this.bn_ok.Click += new System.EventHandler(this.bn_ok_Click);
			// 
			// sys_info
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(490, 159);
			this.Controls.Add(this.bn_ok);
			this.Controls.Add(this.tb_sysinfo);
			this.Name = "sys_info";
			this.ShowIcon = false;
			this.Text = "System-Information";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void bn_ok_Click(object sender, System.EventArgs e)
		{
			Close();
		}
	}
}
