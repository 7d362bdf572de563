/*
 * Shows a fixed-size dialog with an icon, the program name and version read from resources, and a
 * version string supplied by the caller; OK closes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace OrganizerPro
{
	/// <summary>
	/// Info box of the help menu: program name and the version it is given.
	/// </summary>
	public class help_info : System.Windows.Forms.Form
	{
		private System.Windows.Forms.PictureBox pb_info;
		private System.Windows.Forms.Label lb_name;
		private System.Windows.Forms.Label lb_vers;
		private System.Windows.Forms.Button bn_ok;

		public help_info(string version)
		{
			InitializeComponent();

			lb_name.Text = OrganizerPro.Properties.Resources.ga_name + " " + OrganizerPro.Properties.Resources.ga_vers;
			// The version comes only from the constructor argument, separate from the resource
			// version shown in lb_name.
			lb_vers.Text = "Version: " + version;
		}

		private void InitializeComponent()
		{
			this.pb_info = new System.Windows.Forms.PictureBox();
			this.lb_name = new System.Windows.Forms.Label();
			this.lb_vers = new System.Windows.Forms.Label();
			this.bn_ok = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.pb_info)).BeginInit();
			this.SuspendLayout();
			// 
			// pb_info
			// 
			this.pb_info.Image = global::OrganizerPro.Properties.Resources.information;
			this.pb_info.Location = new System.Drawing.Point(12, 14);
			this.pb_info.Name = "pb_info";
			this.pb_info.Size = new System.Drawing.Size(16, 16);
			this.pb_info.TabIndex = 3;
			this.pb_info.TabStop = false;
			// 
			// lb_name
			// 
			this.lb_name.AutoSize = true;
			this.lb_name.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lb_name.Location = new System.Drawing.Point(40, 12);
			this.lb_name.Name = "lb_name";
			this.lb_name.Size = new System.Drawing.Size(200, 20);
			this.lb_name.TabIndex = 1;
			// 
			// lb_vers
			// 
			this.lb_vers.AutoSize = true;
			this.lb_vers.Location = new System.Drawing.Point(41, 42);
			this.lb_vers.Name = "lb_vers";
			this.lb_vers.Size = new System.Drawing.Size(100, 13);
			this.lb_vers.TabIndex = 2;
			// 
			// bn_ok
			// 
			this.bn_ok.Location = new System.Drawing.Point(178, 72);
			this.bn_ok.Name = "bn_ok";
			this.bn_ok.Size = new System.Drawing.Size(100, 25);
			this.bn_ok.TabIndex = 0;
			this.bn_ok.Text = "OK";
			this.bn_ok.UseVisualStyleBackColor = true;
			this.bn_ok.Click += new System.EventHandler(this.bn_ok_Click);
			// 
			// help_info
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(290, 109);
			this.Controls.Add(this.bn_ok);
			this.Controls.Add(this.lb_vers);
			this.Controls.Add(this.lb_name);
			this.Controls.Add(this.pb_info);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "help_info";
			this.ShowIcon = false;
			this.Text = "Info";
			((System.ComponentModel.ISupportInitialize)(this.pb_info)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void bn_ok_Click(object sender, System.EventArgs e)
		{
			Close();
		}
	}
}
