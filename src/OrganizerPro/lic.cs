/*
 * A license dialog that asks the passed sw_lic whether the program is licensed and fills the form
 * to match. Licensed, it shows the full license text and owner name and disables the request and
 * install groups. Unlicensed, it shows trial text, the request token from get_rfl and an enabled
 * install group. The install button reads the OP_LIC parameter only to choose between a "written"
 * and an "overwritten" notice, then stores the typed token under that key.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO.Compression;
using OrganizerPro;
using sw_lic_module;
using GlobFileIO;

namespace OrganizerPro
{
	/// <summary>
	/// Summary description for lic.
	/// </summary>
	public class lic : System.Windows.Forms.Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label lb_title;
		private System.Windows.Forms.Label lb_lic_inst;
		private System.Windows.Forms.TextBox tb_curr_lictyp;
		private System.Windows.Forms.TextBox tb_licinfo;
		private System.Windows.Forms.GroupBox gb_inst_lic;
		private System.Windows.Forms.GroupBox gb_rfl;
		private System.Windows.Forms.Label lb_token;
		private System.Windows.Forms.TextBox tb_token;
		private System.Windows.Forms.TextBox tb_tkn_text;
		private PictureBox pb_lic_ok;
		private PictureBox pb_lic_trial;
		private GroupBox gb_licfile;
		private TextBox tb_lic_token;
		private Button bn_licfile_inst;
		private Button bn_ok;
		private Label lb_lic_token;
		private Button bn_support;

		/// <summary>
		/// swl is only queried here and never reassigned, so the ref changes nothing for the
		/// caller.
		/// </summary>
		public lic(ref sw_lic swl)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			lang_settings();
			//licenced?
			if(swl.swlic_enabled())
			{
				//show licenced
				pb_lic_ok.Visible = true;
				// Both pictures sit at the same spot (425, 22), so each branch shows exactly one
				// of them.
				pb_lic_trial.Visible = false;

				tb_curr_lictyp.Text = "Full";
				// The multiline box puts the license text on the first line and the name on the
				// second.
				tb_licinfo.Text = swl.get_lic() + Environment.NewLine + swl.get_name();
				gb_rfl.Enabled = false;
				gb_licfile.Enabled = false;
			}
			else
			{
				//unlicenced
				//show info
				pb_lic_ok.Visible = false;
				pb_lic_trial.Visible = true;

				tb_curr_lictyp.Text = "Trial";
				tb_licinfo.Text = OrganizerPro.Properties.Resources.ResourceManager.GetString("tb_licinfo"); 
				
				//show token
				gb_rfl.Enabled = true;
				// The request token is shown read-only, so the user can copy it but not edit it.
				tb_token.Text = swl.get_rfl();
				tb_tkn_text.Text = OrganizerPro.Properties.Resources.ResourceManager.GetString("tb_tkn_text");
				gb_licfile.Enabled = true;
			}
		}

		
		private void lang_settings()
		{
			//Buttons etc.
			gb_inst_lic.Text = OrganizerPro.Properties.Resources.ResourceManager.GetString("gb_inst_lic");
			lb_lic_inst.Text = OrganizerPro.Properties.Resources.ResourceManager.GetString("lb_lic_inst");
			// This label takes its caption from the same resource key as lb_lic_inst.
			lb_lic_token.Text = OrganizerPro.Properties.Resources.ResourceManager.GetString("lb_lic_inst");
			gb_rfl.Text = OrganizerPro.Properties.Resources.ResourceManager.GetString("gb_rfl");
			gb_licfile.Text = OrganizerPro.Properties.Resources.ResourceManager.GetString("gb_licfile");
			// The button shares the group's resource key, so both show the same caption.
			bn_licfile_inst.Text = OrganizerPro.Properties.Resources.ResourceManager.GetString("gb_licfile");
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lb_title = new System.Windows.Forms.Label();
			this.lb_lic_inst = new System.Windows.Forms.Label();
			this.tb_curr_lictyp = new System.Windows.Forms.TextBox();
			this.tb_licinfo = new System.Windows.Forms.TextBox();
			this.gb_inst_lic = new System.Windows.Forms.GroupBox();
			this.pb_lic_ok = new System.Windows.Forms.PictureBox();
			this.pb_lic_trial = new System.Windows.Forms.PictureBox();
			this.gb_rfl = new System.Windows.Forms.GroupBox();
			this.lb_token = new System.Windows.Forms.Label();
			this.tb_token = new System.Windows.Forms.TextBox();
			this.tb_tkn_text = new System.Windows.Forms.TextBox();
			this.gb_licfile = new System.Windows.Forms.GroupBox();
			this.lb_lic_token = new System.Windows.Forms.Label();
			this.bn_licfile_inst = new System.Windows.Forms.Button();
			this.tb_lic_token = new System.Windows.Forms.TextBox();
			this.bn_ok = new System.Windows.Forms.Button();
			this.bn_support = new System.Windows.Forms.Button();
			this.gb_inst_lic.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pb_lic_ok)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_lic_trial)).BeginInit();
			this.gb_rfl.SuspendLayout();
			this.gb_licfile.SuspendLayout();
			this.SuspendLayout();
			// 
			// lb_title
			// 
			this.lb_title.AutoSize = true;
			this.lb_title.BackColor = System.Drawing.Color.Transparent;
			this.lb_title.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lb_title.Location = new System.Drawing.Point(99, 9);
			this.lb_title.Name = "lb_title";
			this.lb_title.Size = new System.Drawing.Size(289, 25);
			this.lb_title.TabIndex = 1;
			this.lb_title.Text = "Dorsalio OrganizerPro";
			// 
			// lb_lic_inst
			// 
			this.lb_lic_inst.AutoSize = true;
			this.lb_lic_inst.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lb_lic_inst.Location = new System.Drawing.Point(21, 25);
			this.lb_lic_inst.Name = "lb_lic_inst";
			this.lb_lic_inst.Size = new System.Drawing.Size(40, 13);
			this.lb_lic_inst.TabIndex = 2;
			this.lb_lic_inst.Text = "Lizenz:";
			// 
			// tb_curr_lictyp
			// 
			this.tb_curr_lictyp.BackColor = System.Drawing.Color.White;
			this.tb_curr_lictyp.Location = new System.Drawing.Point(92, 22);
			this.tb_curr_lictyp.Name = "tb_curr_lictyp";
			this.tb_curr_lictyp.ReadOnly = true;
			this.tb_curr_lictyp.Size = new System.Drawing.Size(100, 20);
			this.tb_curr_lictyp.TabIndex = 3;
			// 
			// tb_licinfo
			// 
			this.tb_licinfo.BackColor = System.Drawing.Color.White;
			this.tb_licinfo.Location = new System.Drawing.Point(92, 48);
			this.tb_licinfo.Multiline = true;
			this.tb_licinfo.Name = "tb_licinfo";
			this.tb_licinfo.ReadOnly = true;
			this.tb_licinfo.Size = new System.Drawing.Size(349, 46);
			this.tb_licinfo.TabIndex = 4;
			// 
			// gb_inst_lic
			// 
			this.gb_inst_lic.Controls.Add(this.pb_lic_ok);
			this.gb_inst_lic.Controls.Add(this.pb_lic_trial);
			this.gb_inst_lic.Controls.Add(this.lb_lic_inst);
			this.gb_inst_lic.Controls.Add(this.tb_curr_lictyp);
			this.gb_inst_lic.Controls.Add(this.tb_licinfo);
			this.gb_inst_lic.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gb_inst_lic.Location = new System.Drawing.Point(12, 50);
			this.gb_inst_lic.Name = "gb_inst_lic";
			this.gb_inst_lic.Size = new System.Drawing.Size(462, 108);
			this.gb_inst_lic.TabIndex = 7;
			this.gb_inst_lic.TabStop = false;
			this.gb_inst_lic.Text = "Installierte Lizenz";
			// 
			// pb_lic_ok
			// 
			this.pb_lic_ok.Image = global::OrganizerPro.Properties.Resources.accept;
			this.pb_lic_ok.Location = new System.Drawing.Point(425, 22);
			this.pb_lic_ok.Name = "pb_lic_ok";
			this.pb_lic_ok.Size = new System.Drawing.Size(16, 16);
			this.pb_lic_ok.TabIndex = 9;
			this.pb_lic_ok.TabStop = false;
			this.pb_lic_ok.Visible = false;
			// 
			// pb_lic_trial
			// 
			this.pb_lic_trial.Image = global::OrganizerPro.Properties.Resources.cart_put;
			this.pb_lic_trial.Location = new System.Drawing.Point(425, 22);
			this.pb_lic_trial.Name = "pb_lic_trial";
			this.pb_lic_trial.Size = new System.Drawing.Size(16, 16);
			this.pb_lic_trial.TabIndex = 10;
			this.pb_lic_trial.TabStop = false;
			// 
			// gb_rfl
			// 
			this.gb_rfl.Controls.Add(this.lb_token);
			this.gb_rfl.Controls.Add(this.tb_token);
			this.gb_rfl.Controls.Add(this.tb_tkn_text);
			this.gb_rfl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gb_rfl.Location = new System.Drawing.Point(12, 164);
			this.gb_rfl.Name = "gb_rfl";
			this.gb_rfl.Size = new System.Drawing.Size(462, 109);
			this.gb_rfl.TabIndex = 8;
			this.gb_rfl.TabStop = false;
			this.gb_rfl.Text = "Lizenzanforderung";
			// 
			// lb_token
			// 
			this.lb_token.AutoSize = true;
			this.lb_token.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lb_token.Location = new System.Drawing.Point(21, 25);
			this.lb_token.Name = "lb_token";
			this.lb_token.Size = new System.Drawing.Size(41, 13);
			this.lb_token.TabIndex = 2;
			this.lb_token.Text = "Token:";
			// 
			// tb_token
			// 
			this.tb_token.BackColor = System.Drawing.Color.White;
			this.tb_token.Location = new System.Drawing.Point(92, 22);
			this.tb_token.Name = "tb_token";
			this.tb_token.ReadOnly = true;
			this.tb_token.Size = new System.Drawing.Size(349, 20);
			this.tb_token.TabIndex = 3;
			// 
			// tb_tkn_text
			// 
			this.tb_tkn_text.BackColor = System.Drawing.Color.White;
			this.tb_tkn_text.Location = new System.Drawing.Point(92, 48);
			this.tb_tkn_text.Multiline = true;
			this.tb_tkn_text.Name = "tb_tkn_text";
			this.tb_tkn_text.ReadOnly = true;
			this.tb_tkn_text.Size = new System.Drawing.Size(349, 46);
			this.tb_tkn_text.TabIndex = 4;
			// 
			// gb_licfile
			// 
			this.gb_licfile.Controls.Add(this.lb_lic_token);
			this.gb_licfile.Controls.Add(this.bn_licfile_inst);
			this.gb_licfile.Controls.Add(this.tb_lic_token);
			this.gb_licfile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gb_licfile.Location = new System.Drawing.Point(12, 279);
			this.gb_licfile.Name = "gb_licfile";
			this.gb_licfile.Size = new System.Drawing.Size(462, 93);
			this.gb_licfile.TabIndex = 9;
			this.gb_licfile.TabStop = false;
			this.gb_licfile.Text = "Lizenz installieren";
			// 
			// lb_lic_token
			// 
			this.lb_lic_token.AutoSize = true;
			this.lb_lic_token.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lb_lic_token.Location = new System.Drawing.Point(21, 25);
			this.lb_lic_token.Name = "lb_lic_token";
			this.lb_lic_token.Size = new System.Drawing.Size(40, 13);
			this.lb_lic_token.TabIndex = 11;
			this.lb_lic_token.Text = "Lizenz:";
			// 
			// bn_licfile_inst
			// 
			this.bn_licfile_inst.ForeColor = System.Drawing.SystemColors.ControlText;
			this.bn_licfile_inst.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.bn_licfile_inst.Location = new System.Drawing.Point(92, 48);
			this.bn_licfile_inst.Name = "bn_licfile_inst";
			this.bn_licfile_inst.Size = new System.Drawing.Size(349, 31);
			this.bn_licfile_inst.TabIndex = 10;
			this.bn_licfile_inst.Text = "Lizenz installieren";
			this.bn_licfile_inst.UseVisualStyleBackColor = true;
			this.bn_licfile_inst.Click += new System.EventHandler(this.bn_licfile_inst_Click);
			// 
			// tb_lic_token
			// 
			this.tb_lic_token.BackColor = System.Drawing.Color.White;
			this.tb_lic_token.Location = new System.Drawing.Point(92, 22);
			this.tb_lic_token.Name = "tb_lic_token";
			this.tb_lic_token.Size = new System.Drawing.Size(349, 20);
			this.tb_lic_token.TabIndex = 3;
			// 
			// bn_ok
			// 
			this.bn_ok.ForeColor = System.Drawing.SystemColors.ControlText;
			this.bn_ok.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.bn_ok.Location = new System.Drawing.Point(338, 393);
			this.bn_ok.Name = "bn_ok";
			this.bn_ok.Size = new System.Drawing.Size(140, 25);
			this.bn_ok.TabIndex = 11;
			this.bn_ok.Text = "OK";
			this.bn_ok.UseVisualStyleBackColor = true;
			this.bn_ok.Click += new System.EventHandler(this.bn_ok_Click);
			// 
			// bn_support
			// 
			this.bn_support.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.bn_support.ForeColor = System.Drawing.SystemColors.ControlText;
			this.bn_support.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.bn_support.Location = new System.Drawing.Point(12, 394);
			this.bn_support.Name = "bn_support";
			this.bn_support.Size = new System.Drawing.Size(140, 25);
			this.bn_support.TabIndex = 12;
			this.bn_support.Text = "System-Information";
			this.bn_support.UseVisualStyleBackColor = true;
			this.bn_support.Click += new System.EventHandler(this.bn_support_Click);
			// 
			// lic
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(490, 433);
			this.Controls.Add(this.bn_support);
			this.Controls.Add(this.bn_ok);
			this.Controls.Add(this.gb_licfile);
			this.Controls.Add(this.gb_rfl);
			this.Controls.Add(this.gb_inst_lic);
			this.Controls.Add(this.lb_title);
			this.Name = "lic";
			this.ShowIcon = false;
			this.Text = "Lizenz";
			this.gb_inst_lic.ResumeLayout(false);
			this.gb_inst_lic.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pb_lic_ok)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_lic_trial)).EndInit();
			this.gb_rfl.ResumeLayout(false);
			this.gb_rfl.PerformLayout();
			this.gb_licfile.ResumeLayout(false);
			this.gb_licfile.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void bn_ok_Click(object sender, System.EventArgs e)
		{
		    Close();
		}

		private void bn_licfile_inst_Click(object sender, EventArgs e)
		{
            //Messagebox
            //message
            sw_environment.sw_env_load();
            // An empty value for OP_LIC in slot 1 means nothing has been stored yet, which selects
            // the "written" notice rather than "overwritten".
            string param = sw_environment.get_param(1, "OP_LIC");
            if (param == String.Empty)
            {
                String message = OrganizerPro.Properties.Resources.ResourceManager.GetString("lic_written");

                //titel
                String titel = OrganizerPro.Properties.Resources.ResourceManager.GetString("lic_hint");


                MessageBox.Show(message, titel, MessageBoxButtons.OK);
            }
            else
            {
                String message = OrganizerPro.Properties.Resources.ResourceManager.GetString("lic_overwritten");

                //titel
                String titel = OrganizerPro.Properties.Resources.ResourceManager.GetString("lic_hint");


                MessageBox.Show(message, titel, MessageBoxButtons.OK);
            }

			//install license
			param = tb_lic_token.Text;
            // The token is stored only after the notice is closed, as typed, and replaces any
            // earlier value.
            sw_environment.set_param(1, "OP_LIC", param);
		}

		private void bn_support_Click(object sender, EventArgs e)
		{
			// The system information form opens modally, so this dialog waits until it is closed.
			sys_info f = new sys_info();
			f.ShowDialog();
		}
    }
}
