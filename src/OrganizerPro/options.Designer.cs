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
            this.lb_instrument = new System.Windows.Forms.Label();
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
            this.lb_lang = new System.Windows.Forms.Label();
            this.cb_lang = new System.Windows.Forms.ComboBox();
            this.gb_max = new System.Windows.Forms.GroupBox();
            this.cb_gsp = new System.Windows.Forms.ComboBox();
            this.lb_gsp = new System.Windows.Forms.Label();
            this.tb_hint = new System.Windows.Forms.TextBox();
            this.cb_eff = new System.Windows.Forms.ComboBox();
            this.cb_mix = new System.Windows.Forms.ComboBox();
            this.cb_tr = new System.Windows.Forms.ComboBox();
            this.cb_gp_bp = new System.Windows.Forms.ComboBox();
            this.cb_gp_b = new System.Windows.Forms.ComboBox();
            this.cb_gp = new System.Windows.Forms.ComboBox();
            this.lb_eff = new System.Windows.Forms.Label();
            this.lb_mix = new System.Windows.Forms.Label();
            this.lb_tr = new System.Windows.Forms.Label();
            this.lb_gp_bp = new System.Windows.Forms.Label();
            this.lb_gp_b = new System.Windows.Forms.Label();
            this.lb_gp = new System.Windows.Forms.Label();
            this.gb_display = new System.Windows.Forms.GroupBox();
            this.cb_tree_gponly = new System.Windows.Forms.CheckBox();
            this.cb_autosave = new System.Windows.Forms.CheckBox();
            this.rb_gp_mark = new System.Windows.Forms.RadioButton();
            this.gb_org_def.SuspendLayout();
            this.gb_sysdir.SuspendLayout();
            this.gb_max.SuspendLayout();
            this.gb_display.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb_instrument
            // 
            resources.ApplyResources(this.lb_instrument, "lb_instrument");
            this.lb_instrument.Name = "lb_instrument";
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
            // lb_lang
            // 
            resources.ApplyResources(this.lb_lang, "lb_lang");
            this.lb_lang.Name = "lb_lang";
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
            this.gb_max.Controls.Add(this.lb_gsp);
            this.gb_max.Controls.Add(this.tb_hint);
            this.gb_max.Controls.Add(this.cb_eff);
            this.gb_max.Controls.Add(this.cb_mix);
            this.gb_max.Controls.Add(this.cb_tr);
            this.gb_max.Controls.Add(this.cb_gp_bp);
            this.gb_max.Controls.Add(this.cb_gp_b);
            this.gb_max.Controls.Add(this.cb_gp);
            this.gb_max.Controls.Add(this.lb_eff);
            this.gb_max.Controls.Add(this.lb_mix);
            this.gb_max.Controls.Add(this.lb_tr);
            this.gb_max.Controls.Add(this.lb_gp_bp);
            this.gb_max.Controls.Add(this.lb_gp_b);
            this.gb_max.Controls.Add(this.lb_gp);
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
            // lb_gsp
            // 
            resources.ApplyResources(this.lb_gsp, "lb_gsp");
            this.lb_gsp.Name = "lb_gsp";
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
            // lb_eff
            // 
            resources.ApplyResources(this.lb_eff, "lb_eff");
            this.lb_eff.Name = "lb_eff";
            // 
            // lb_mix
            // 
            resources.ApplyResources(this.lb_mix, "lb_mix");
            this.lb_mix.Name = "lb_mix";
            // 
            // lb_tr
            // 
            resources.ApplyResources(this.lb_tr, "lb_tr");
            this.lb_tr.Name = "lb_tr";
            // 
            // lb_gp_bp
            // 
            resources.ApplyResources(this.lb_gp_bp, "lb_gp_bp");
            this.lb_gp_bp.Name = "lb_gp_bp";
            // 
            // lb_gp_b
            // 
            resources.ApplyResources(this.lb_gp_b, "lb_gp_b");
            this.lb_gp_b.Name = "lb_gp_b";
            // 
            // lb_gp
            // 
            resources.ApplyResources(this.lb_gp, "lb_gp");
            this.lb_gp.Name = "lb_gp";
            // 
            // gb_display
            // 
            this.gb_display.Controls.Add(this.cb_tree_gponly);
            this.gb_display.Controls.Add(this.cb_autosave);
            resources.ApplyResources(this.gb_display, "gb_display");
            this.gb_display.Name = "gb_display";
            this.gb_display.TabStop = false;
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
            this.Controls.Add(this.gb_display);
            this.Controls.Add(this.gb_max);
            this.Controls.Add(this.cb_lang);
            this.Controls.Add(this.lb_lang);
            this.Controls.Add(this.gb_sysdir);
            this.Controls.Add(this.gb_org_def);
            this.Controls.Add(this.bn_opt_ok);
            this.Controls.Add(this.cb_instrument);
            this.Controls.Add(this.lb_instrument);
            this.Name = "options";
            this.ShowIcon = false;
            this.gb_org_def.ResumeLayout(false);
            this.gb_org_def.PerformLayout();
            this.gb_sysdir.ResumeLayout(false);
            this.gb_sysdir.PerformLayout();
            this.gb_max.ResumeLayout(false);
            this.gb_max.PerformLayout();
            this.gb_display.ResumeLayout(false);
            this.gb_display.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lb_instrument;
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
        private System.Windows.Forms.Label lb_lang;
        private System.Windows.Forms.ComboBox cb_lang;
        private System.Windows.Forms.GroupBox gb_max;
        private System.Windows.Forms.ComboBox cb_eff;
        private System.Windows.Forms.ComboBox cb_mix;
        private System.Windows.Forms.ComboBox cb_tr;
        private System.Windows.Forms.ComboBox cb_gp_bp;
        private System.Windows.Forms.ComboBox cb_gp_b;
        private System.Windows.Forms.ComboBox cb_gp;
        private System.Windows.Forms.Label lb_eff;
        private System.Windows.Forms.Label lb_mix;
        private System.Windows.Forms.Label lb_tr;
        private System.Windows.Forms.Label lb_gp_bp;
        private System.Windows.Forms.Label lb_gp_b;
        private System.Windows.Forms.Label lb_gp;
        private System.Windows.Forms.TextBox tb_hint;
        private System.Windows.Forms.GroupBox gb_display;
        private System.Windows.Forms.CheckBox cb_autosave;
        private System.Windows.Forms.CheckBox cb_tree_gponly;
        private System.Windows.Forms.ComboBox cb_gsp;
        private System.Windows.Forms.Label lb_gsp;
        private System.Windows.Forms.RadioButton rb_gp_mark;
    }
}
