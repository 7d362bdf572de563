namespace OrganizerPro
{
    partial class orgpro_print
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(orgpro_print));
            this.lb_list = new System.Windows.Forms.Label();
            this.bn_preview = new System.Windows.Forms.Button();
            this.bn_settings = new System.Windows.Forms.Button();
            this.gb_sort = new System.Windows.Forms.GroupBox();
            this.cb_sortfield = new System.Windows.Forms.ComboBox();
            this.lb_sortfield = new System.Windows.Forms.Label();
            this.rb_desc = new System.Windows.Forms.RadioButton();
            this.rb_asc = new System.Windows.Forms.RadioButton();
            this.gb_scope = new System.Windows.Forms.GroupBox();
            this.rb_select = new System.Windows.Forms.RadioButton();
            this.rb_all = new System.Windows.Forms.RadioButton();
            this.cb_beat = new System.Windows.Forms.CheckBox();
            this.cb_style = new System.Windows.Forms.CheckBox();
            this.cb_bank = new System.Windows.Forms.CheckBox();
            this.cb_partinfo = new System.Windows.Forms.CheckBox();
            this.bn_print = new System.Windows.Forms.Button();
            this.lb_report = new System.Windows.Forms.Label();
            this.gb_sort.SuspendLayout();
            this.gb_scope.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb_list
            // 
            resources.ApplyResources(this.lb_list, "lb_list");
            this.lb_list.Name = "lb_list";
            // 
            // bn_preview
            // 
            resources.ApplyResources(this.bn_preview, "bn_preview");
            this.bn_preview.Name = "bn_preview";
            this.bn_preview.UseVisualStyleBackColor = true;
            this.bn_preview.Click += new System.EventHandler(this.bn_preview_Click);
            // 
            // bn_settings
            // 
            resources.ApplyResources(this.bn_settings, "bn_settings");
            this.bn_settings.Name = "bn_settings";
            this.bn_settings.UseVisualStyleBackColor = true;
            this.bn_settings.Click += new System.EventHandler(this.bn_settings_Click);
            // 
            // gb_sort
            // 
            this.gb_sort.Controls.Add(this.cb_sortfield);
            this.gb_sort.Controls.Add(this.lb_sortfield);
            this.gb_sort.Controls.Add(this.rb_desc);
            this.gb_sort.Controls.Add(this.rb_asc);
            resources.ApplyResources(this.gb_sort, "gb_sort");
            this.gb_sort.Name = "gb_sort";
            this.gb_sort.TabStop = false;
            // 
            // cb_sortfield
            // 
            this.cb_sortfield.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_sortfield, "cb_sortfield");
            this.cb_sortfield.FormattingEnabled = true;
            this.cb_sortfield.Name = "cb_sortfield";
            // 
            // lb_sortfield
            // 
            resources.ApplyResources(this.lb_sortfield, "lb_sortfield");
            this.lb_sortfield.Name = "lb_sortfield";
            // 
            // rb_desc
            // 
            resources.ApplyResources(this.rb_desc, "rb_desc");
            this.rb_desc.Name = "rb_desc";
            this.rb_desc.UseVisualStyleBackColor = true;
            // 
            // rb_asc
            // 
            resources.ApplyResources(this.rb_asc, "rb_asc");
            this.rb_asc.Checked = true;
            this.rb_asc.Name = "rb_asc";
            this.rb_asc.TabStop = true;
            this.rb_asc.UseVisualStyleBackColor = true;
            // 
            // gb_scope
            // 
            this.gb_scope.Controls.Add(this.rb_select);
            this.gb_scope.Controls.Add(this.rb_all);
            this.gb_scope.Controls.Add(this.cb_beat);
            this.gb_scope.Controls.Add(this.cb_style);
            this.gb_scope.Controls.Add(this.cb_bank);
            this.gb_scope.Controls.Add(this.cb_partinfo);
            resources.ApplyResources(this.gb_scope, "gb_scope");
            this.gb_scope.Name = "gb_scope";
            this.gb_scope.TabStop = false;
            // 
            // rb_select
            // 
            resources.ApplyResources(this.rb_select, "rb_select");
            this.rb_select.Name = "rb_select";
            this.rb_select.UseVisualStyleBackColor = true;
            // 
            // rb_all
            // 
            resources.ApplyResources(this.rb_all, "rb_all");
            this.rb_all.Checked = true;
            this.rb_all.Name = "rb_all";
            this.rb_all.TabStop = true;
            this.rb_all.UseVisualStyleBackColor = true;
            // 
            // cb_beat
            // 
            resources.ApplyResources(this.cb_beat, "cb_beat");
            this.cb_beat.Checked = true;
            this.cb_beat.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_beat.Name = "cb_beat";
            this.cb_beat.UseVisualStyleBackColor = true;
            // 
            // cb_style
            // 
            resources.ApplyResources(this.cb_style, "cb_style");
            this.cb_style.Checked = true;
            this.cb_style.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_style.Name = "cb_style";
            this.cb_style.UseVisualStyleBackColor = true;
            // 
            // cb_bank
            // 
            resources.ApplyResources(this.cb_bank, "cb_bank");
            this.cb_bank.Checked = true;
            this.cb_bank.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_bank.Name = "cb_bank";
            this.cb_bank.UseVisualStyleBackColor = true;
            // 
            // cb_partinfo
            // 
            resources.ApplyResources(this.cb_partinfo, "cb_partinfo");
            this.cb_partinfo.Name = "cb_partinfo";
            this.cb_partinfo.UseVisualStyleBackColor = true;
            // 
            // bn_print
            // 
            resources.ApplyResources(this.bn_print, "bn_print");
            this.bn_print.Name = "bn_print";
            this.bn_print.UseVisualStyleBackColor = true;
            this.bn_print.Click += new System.EventHandler(this.bn_print_Click);
            // 
            // lb_report
            // 
            this.lb_report.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lb_report, "lb_report");
            this.lb_report.Name = "lb_report";
            // 
            // orgpro_print
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lb_report);
            this.Controls.Add(this.bn_print);
            this.Controls.Add(this.gb_scope);
            this.Controls.Add(this.gb_sort);
            this.Controls.Add(this.bn_settings);
            this.Controls.Add(this.bn_preview);
            this.Controls.Add(this.lb_list);
            this.Name = "orgpro_print";
            this.gb_sort.ResumeLayout(false);
            this.gb_sort.PerformLayout();
            this.gb_scope.ResumeLayout(false);
            this.gb_scope.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lb_list;
        private System.Windows.Forms.Button bn_preview;
        private System.Windows.Forms.Button bn_settings;
        private System.Windows.Forms.GroupBox gb_sort;
        private System.Windows.Forms.ComboBox cb_sortfield;
        private System.Windows.Forms.Label lb_sortfield;
        private System.Windows.Forms.RadioButton rb_desc;
        private System.Windows.Forms.RadioButton rb_asc;
        private System.Windows.Forms.GroupBox gb_scope;
        private System.Windows.Forms.CheckBox cb_beat;
        private System.Windows.Forms.CheckBox cb_style;
        private System.Windows.Forms.CheckBox cb_bank;
        private System.Windows.Forms.CheckBox cb_partinfo;
        private System.Windows.Forms.RadioButton rb_select;
        private System.Windows.Forms.RadioButton rb_all;
        private System.Windows.Forms.Button bn_print;
        private System.Windows.Forms.Label lb_report;
    }
}
