namespace OrganizerPro
{
    partial class options
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(options));
            this.label1 = new System.Windows.Forms.Label();
            this.cb_instrument = new System.Windows.Forms.ComboBox();
            this.bn_opt_ok = new System.Windows.Forms.Button();
            this.gb_org_def = new System.Windows.Forms.GroupBox();
            this.rb_gp_fill = new System.Windows.Forms.RadioButton();
            this.rb_gp_bank = new System.Windows.Forms.RadioButton();
            this.rb_gp_from = new System.Windows.Forms.RadioButton();
            this.rb_gp_add = new System.Windows.Forms.RadioButton();
            this.rb_gp_nr = new System.Windows.Forms.RadioButton();
            this.gb_sysdir = new System.Windows.Forms.GroupBox();
            this.tb_dir = new System.Windows.Forms.TextBox();
            this.bn_sys_dir = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.label2 = new System.Windows.Forms.Label();
            this.cb_lang = new System.Windows.Forms.ComboBox();
            this.gb_max = new System.Windows.Forms.GroupBox();
            this.cb_gsp = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tb_hint = new System.Windows.Forms.TextBox();
            this.cb_eff = new System.Windows.Forms.ComboBox();
            this.cb_mix = new System.Windows.Forms.ComboBox();
            this.cb_tr = new System.Windows.Forms.ComboBox();
            this.cb_gp_bp = new System.Windows.Forms.ComboBox();
            this.cb_gp_b = new System.Windows.Forms.ComboBox();
            this.cb_gp = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cb_tree_gponly = new System.Windows.Forms.CheckBox();
            this.cb_autosave = new System.Windows.Forms.CheckBox();
            this.rb_gp_mark = new System.Windows.Forms.RadioButton();
            this.gb_org_def.SuspendLayout();
            this.gb_sysdir.SuspendLayout();
            this.gb_max.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // cb_instrument
            // 
            this.cb_instrument.BackColor = System.Drawing.SystemColors.Window;
            this.cb_instrument.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_instrument, "cb_instrument");
            this.cb_instrument.FormattingEnabled = true;
            this.cb_instrument.Name = "cb_instrument";
            this.cb_instrument.SelectedIndexChanged += new System.EventHandler(this.cb_instrument_SelectedIndexChanged);
            // 
            // bn_opt_ok
            // 
            resources.ApplyResources(this.bn_opt_ok, "bn_opt_ok");
            this.bn_opt_ok.Name = "bn_opt_ok";
            this.bn_opt_ok.UseVisualStyleBackColor = true;
            this.bn_opt_ok.Click += new System.EventHandler(this.bn_opt_ok_Click);
            // 
            // gb_org_def
            // 
            this.gb_org_def.Controls.Add(this.rb_gp_mark);
            this.gb_org_def.Controls.Add(this.rb_gp_fill);
            this.gb_org_def.Controls.Add(this.rb_gp_bank);
            this.gb_org_def.Controls.Add(this.rb_gp_from);
            this.gb_org_def.Controls.Add(this.rb_gp_add);
            this.gb_org_def.Controls.Add(this.rb_gp_nr);
            resources.ApplyResources(this.gb_org_def, "gb_org_def");
            this.gb_org_def.Name = "gb_org_def";
            this.gb_org_def.TabStop = false;
            // 
            // rb_gp_fill
            // 
            resources.ApplyResources(this.rb_gp_fill, "rb_gp_fill");
            this.rb_gp_fill.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rb_gp_fill.Name = "rb_gp_fill";
            this.rb_gp_fill.TabStop = true;
            this.rb_gp_fill.UseVisualStyleBackColor = true;
            this.rb_gp_fill.CheckedChanged += new System.EventHandler(this.rb_gp_fill_CheckedChanged);
            // 
            // rb_gp_bank
            // 
            resources.ApplyResources(this.rb_gp_bank, "rb_gp_bank");
            this.rb_gp_bank.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rb_gp_bank.Name = "rb_gp_bank";
            this.rb_gp_bank.TabStop = true;
            this.rb_gp_bank.UseVisualStyleBackColor = true;
            this.rb_gp_bank.CheckedChanged += new System.EventHandler(this.rb_gp_bank_CheckedChanged);
            // 
            // rb_gp_from
            // 
            resources.ApplyResources(this.rb_gp_from, "rb_gp_from");
            this.rb_gp_from.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rb_gp_from.Name = "rb_gp_from";
            this.rb_gp_from.TabStop = true;
            this.rb_gp_from.UseVisualStyleBackColor = true;
            this.rb_gp_from.CheckedChanged += new System.EventHandler(this.rb_gp_from_CheckedChanged);
            // 
            // rb_gp_add
            // 
            resources.ApplyResources(this.rb_gp_add, "rb_gp_add");
            this.rb_gp_add.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rb_gp_add.Name = "rb_gp_add";
            this.rb_gp_add.TabStop = true;
            this.rb_gp_add.UseVisualStyleBackColor = true;
            this.rb_gp_add.CheckedChanged += new System.EventHandler(this.rb_gp_add_CheckedChanged);
            // 
            // rb_gp_nr
            // 
            resources.ApplyResources(this.rb_gp_nr, "rb_gp_nr");
            this.rb_gp_nr.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rb_gp_nr.Name = "rb_gp_nr";
            this.rb_gp_nr.TabStop = true;
            this.rb_gp_nr.UseVisualStyleBackColor = true;
            this.rb_gp_nr.CheckedChanged += new System.EventHandler(this.rb_gp_nr_CheckedChanged);
            // 
            // gb_sysdir
            // 
            this.gb_sysdir.Controls.Add(this.tb_dir);
            this.gb_sysdir.Controls.Add(this.bn_sys_dir);
            resources.ApplyResources(this.gb_sysdir, "gb_sysdir");
            this.gb_sysdir.Name = "gb_sysdir";
            this.gb_sysdir.TabStop = false;
            // 
            // tb_dir
            // 
            resources.ApplyResources(this.tb_dir, "tb_dir");
            this.tb_dir.Name = "tb_dir";
            // 
            // bn_sys_dir
            // 
            resources.ApplyResources(this.bn_sys_dir, "bn_sys_dir");
            this.bn_sys_dir.Name = "bn_sys_dir";
            this.bn_sys_dir.UseVisualStyleBackColor = true;
            this.bn_sys_dir.Click += new System.EventHandler(this.bn_sys_dir_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // cb_lang
            // 
            this.cb_lang.BackColor = System.Drawing.SystemColors.Window;
            this.cb_lang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_lang, "cb_lang");
            this.cb_lang.FormattingEnabled = true;
            this.cb_lang.Name = "cb_lang";
            this.cb_lang.SelectedIndexChanged += new System.EventHandler(this.cb_lang_SelectedIndexChanged);
            // 
            // gb_max
            // 
            this.gb_max.Controls.Add(this.cb_gsp);
            this.gb_max.Controls.Add(this.label9);
            this.gb_max.Controls.Add(this.tb_hint);
            this.gb_max.Controls.Add(this.cb_eff);
            this.gb_max.Controls.Add(this.cb_mix);
            this.gb_max.Controls.Add(this.cb_tr);
            this.gb_max.Controls.Add(this.cb_gp_bp);
            this.gb_max.Controls.Add(this.cb_gp_b);
            this.gb_max.Controls.Add(this.cb_gp);
            this.gb_max.Controls.Add(this.label8);
            this.gb_max.Controls.Add(this.label7);
            this.gb_max.Controls.Add(this.label6);
            this.gb_max.Controls.Add(this.label5);
            this.gb_max.Controls.Add(this.label4);
            this.gb_max.Controls.Add(this.label3);
            resources.ApplyResources(this.gb_max, "gb_max");
            this.gb_max.Name = "gb_max";
            this.gb_max.TabStop = false;
            // 
            // cb_gsp
            // 
            this.cb_gsp.BackColor = System.Drawing.SystemColors.Window;
            this.cb_gsp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_gsp, "cb_gsp");
            this.cb_gsp.FormattingEnabled = true;
            this.cb_gsp.Name = "cb_gsp";
            this.cb_gsp.SelectedIndexChanged += new System.EventHandler(this.cb_gsp_SelectedIndexChanged);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // tb_hint
            // 
            this.tb_hint.ForeColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.tb_hint, "tb_hint");
            this.tb_hint.Name = "tb_hint";
            // 
            // cb_eff
            // 
            this.cb_eff.BackColor = System.Drawing.SystemColors.Window;
            this.cb_eff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_eff, "cb_eff");
            this.cb_eff.FormattingEnabled = true;
            this.cb_eff.Name = "cb_eff";
            this.cb_eff.SelectedIndexChanged += new System.EventHandler(this.cb_eff_SelectedIndexChanged);
            // 
            // cb_mix
            // 
            this.cb_mix.BackColor = System.Drawing.SystemColors.Window;
            this.cb_mix.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_mix, "cb_mix");
            this.cb_mix.FormattingEnabled = true;
            this.cb_mix.Name = "cb_mix";
            this.cb_mix.SelectedIndexChanged += new System.EventHandler(this.cb_mix_SelectedIndexChanged);
            // 
            // cb_tr
            // 
            this.cb_tr.BackColor = System.Drawing.SystemColors.Window;
            this.cb_tr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_tr, "cb_tr");
            this.cb_tr.FormattingEnabled = true;
            this.cb_tr.Name = "cb_tr";
            this.cb_tr.SelectedIndexChanged += new System.EventHandler(this.cb_tr_SelectedIndexChanged);
            // 
            // cb_gp_bp
            // 
            this.cb_gp_bp.BackColor = System.Drawing.SystemColors.Window;
            this.cb_gp_bp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_gp_bp, "cb_gp_bp");
            this.cb_gp_bp.FormattingEnabled = true;
            this.cb_gp_bp.Name = "cb_gp_bp";
            this.cb_gp_bp.SelectedIndexChanged += new System.EventHandler(this.cb_gp_bp_SelectedIndexChanged);
            // 
            // cb_gp_b
            // 
            this.cb_gp_b.BackColor = System.Drawing.SystemColors.Window;
            this.cb_gp_b.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_gp_b, "cb_gp_b");
            this.cb_gp_b.FormattingEnabled = true;
            this.cb_gp_b.Name = "cb_gp_b";
            this.cb_gp_b.SelectedIndexChanged += new System.EventHandler(this.cb_gp_b_SelectedIndexChanged);
            // 
            // cb_gp
            // 
            this.cb_gp.BackColor = System.Drawing.SystemColors.Window;
            this.cb_gp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_gp, "cb_gp");
            this.cb_gp.FormattingEnabled = true;
            this.cb_gp.Name = "cb_gp";
            this.cb_gp.SelectedIndexChanged += new System.EventHandler(this.cb_gp_SelectedIndexChanged);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cb_tree_gponly);
            this.groupBox1.Controls.Add(this.cb_autosave);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // cb_tree_gponly
            // 
            resources.ApplyResources(this.cb_tree_gponly, "cb_tree_gponly");
            this.cb_tree_gponly.Name = "cb_tree_gponly";
            this.cb_tree_gponly.UseVisualStyleBackColor = true;
            this.cb_tree_gponly.CheckedChanged += new System.EventHandler(this.cb_tree_gponly_CheckedChanged);
            // 
            // cb_autosave
            // 
            resources.ApplyResources(this.cb_autosave, "cb_autosave");
            this.cb_autosave.Name = "cb_autosave";
            this.cb_autosave.UseVisualStyleBackColor = true;
            this.cb_autosave.CheckedChanged += new System.EventHandler(this.cb_autosave_CheckedChanged);
            // 
            // rb_gp_mark
            // 
            resources.ApplyResources(this.rb_gp_mark, "rb_gp_mark");
            this.rb_gp_mark.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rb_gp_mark.Name = "rb_gp_mark";
            this.rb_gp_mark.TabStop = true;
            this.rb_gp_mark.UseVisualStyleBackColor = true;
            this.rb_gp_mark.CheckedChanged += new System.EventHandler(this.rb_gp_mark_CheckedChanged);
            // 
            // options
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gb_max);
            this.Controls.Add(this.cb_lang);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.gb_sysdir);
            this.Controls.Add(this.gb_org_def);
            this.Controls.Add(this.bn_opt_ok);
            this.Controls.Add(this.cb_instrument);
            this.Controls.Add(this.label1);
            this.Name = "options";
            this.ShowIcon = false;
            this.gb_org_def.ResumeLayout(false);
            this.gb_org_def.PerformLayout();
            this.gb_sysdir.ResumeLayout(false);
            this.gb_sysdir.PerformLayout();
            this.gb_max.ResumeLayout(false);
            this.gb_max.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cb_instrument;
        private System.Windows.Forms.Button bn_opt_ok;
        private System.Windows.Forms.GroupBox gb_org_def;
        private System.Windows.Forms.RadioButton rb_gp_nr;
        private System.Windows.Forms.RadioButton rb_gp_add;
        private System.Windows.Forms.RadioButton rb_gp_from;
        private System.Windows.Forms.RadioButton rb_gp_bank;
        private System.Windows.Forms.RadioButton rb_gp_fill;
        private System.Windows.Forms.GroupBox gb_sysdir;
        private System.Windows.Forms.Button bn_sys_dir;
        private System.Windows.Forms.TextBox tb_dir;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cb_lang;
        private System.Windows.Forms.GroupBox gb_max;
        private System.Windows.Forms.ComboBox cb_eff;
        private System.Windows.Forms.ComboBox cb_mix;
        private System.Windows.Forms.ComboBox cb_tr;
        private System.Windows.Forms.ComboBox cb_gp_bp;
        private System.Windows.Forms.ComboBox cb_gp_b;
        private System.Windows.Forms.ComboBox cb_gp;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tb_hint;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox cb_autosave;
        private System.Windows.Forms.CheckBox cb_tree_gponly;
        private System.Windows.Forms.ComboBox cb_gsp;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.RadioButton rb_gp_mark;
    }
}
