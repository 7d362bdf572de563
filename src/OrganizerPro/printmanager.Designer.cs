namespace OrganizerPro
{
    partial class printmanager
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(printmanager));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bn_pm_fileselect = new System.Windows.Forms.Button();
            this.lb_file = new System.Windows.Forms.Label();
            this.gb_content = new System.Windows.Forms.GroupBox();
            this.lb_bdki = new System.Windows.Forms.Label();
            this.lb_dki = new System.Windows.Forms.Label();
            this.lb_gsp = new System.Windows.Forms.Label();
            this.lb_bgsp = new System.Windows.Forms.Label();
            this.lb_sty = new System.Windows.Forms.Label();
            this.lb_mix = new System.Windows.Forms.Label();
            this.lb_eff = new System.Windows.Forms.Label();
            this.lb_map = new System.Windows.Forms.Label();
            this.lb_tr = new System.Windows.Forms.Label();
            this.lb_bsty = new System.Windows.Forms.Label();
            this.lb_bmap = new System.Windows.Forms.Label();
            this.lb_beff = new System.Windows.Forms.Label();
            this.lb_bmix = new System.Windows.Forms.Label();
            this.lb_btr = new System.Windows.Forms.Label();
            this.lb_gp = new System.Windows.Forms.Label();
            this.lb_bgp = new System.Windows.Forms.Label();
            this.lb_bpresets = new System.Windows.Forms.Label();
            this.cb_presets = new System.Windows.Forms.ComboBox();
            this.bn_print = new System.Windows.Forms.Button();
            this.dg_pm_source = new System.Windows.Forms.DataGridView();
            this.gb_content.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_pm_source)).BeginInit();
            this.SuspendLayout();
            // 
            // bn_pm_fileselect
            // 
            resources.ApplyResources(this.bn_pm_fileselect, "bn_pm_fileselect");
            this.bn_pm_fileselect.Name = "bn_pm_fileselect";
            this.bn_pm_fileselect.UseVisualStyleBackColor = true;
            this.bn_pm_fileselect.Click += new System.EventHandler(this.bn_pm_fileselect_Click);
            // 
            // lb_file
            // 
            this.lb_file.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lb_file.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lb_file, "lb_file");
            this.lb_file.Name = "lb_file";
            // 
            // gb_content
            // 
            this.gb_content.Controls.Add(this.lb_bdki);
            this.gb_content.Controls.Add(this.lb_dki);
            this.gb_content.Controls.Add(this.lb_gsp);
            this.gb_content.Controls.Add(this.lb_bgsp);
            this.gb_content.Controls.Add(this.lb_sty);
            this.gb_content.Controls.Add(this.lb_mix);
            this.gb_content.Controls.Add(this.lb_eff);
            this.gb_content.Controls.Add(this.lb_map);
            this.gb_content.Controls.Add(this.lb_tr);
            this.gb_content.Controls.Add(this.lb_bsty);
            this.gb_content.Controls.Add(this.lb_bmap);
            this.gb_content.Controls.Add(this.lb_beff);
            this.gb_content.Controls.Add(this.lb_bmix);
            this.gb_content.Controls.Add(this.lb_btr);
            this.gb_content.Controls.Add(this.lb_gp);
            this.gb_content.Controls.Add(this.lb_bgp);
            resources.ApplyResources(this.gb_content, "gb_content");
            this.gb_content.Name = "gb_content";
            this.gb_content.TabStop = false;
            // 
            // lb_bdki
            // 
            resources.ApplyResources(this.lb_bdki, "lb_bdki");
            this.lb_bdki.Name = "lb_bdki";
            // 
            // lb_dki
            // 
            this.lb_dki.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lb_dki.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lb_dki, "lb_dki");
            this.lb_dki.Name = "lb_dki";
            // 
            // lb_gsp
            // 
            this.lb_gsp.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lb_gsp.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lb_gsp, "lb_gsp");
            this.lb_gsp.Name = "lb_gsp";
            // 
            // lb_bgsp
            // 
            resources.ApplyResources(this.lb_bgsp, "lb_bgsp");
            this.lb_bgsp.Name = "lb_bgsp";
            // 
            // lb_sty
            // 
            this.lb_sty.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lb_sty.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lb_sty, "lb_sty");
            this.lb_sty.Name = "lb_sty";
            // 
            // lb_mix
            // 
            this.lb_mix.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lb_mix.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lb_mix, "lb_mix");
            this.lb_mix.Name = "lb_mix";
            // 
            // lb_eff
            // 
            this.lb_eff.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lb_eff.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lb_eff, "lb_eff");
            this.lb_eff.Name = "lb_eff";
            // 
            // lb_map
            // 
            this.lb_map.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lb_map.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lb_map, "lb_map");
            this.lb_map.Name = "lb_map";
            // 
            // lb_tr
            // 
            this.lb_tr.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lb_tr.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lb_tr, "lb_tr");
            this.lb_tr.Name = "lb_tr";
            // 
            // lb_bsty
            // 
            resources.ApplyResources(this.lb_bsty, "lb_bsty");
            this.lb_bsty.Name = "lb_bsty";
            // 
            // lb_bmap
            // 
            resources.ApplyResources(this.lb_bmap, "lb_bmap");
            this.lb_bmap.Name = "lb_bmap";
            // 
            // lb_beff
            // 
            resources.ApplyResources(this.lb_beff, "lb_beff");
            this.lb_beff.Name = "lb_beff";
            // 
            // lb_bmix
            // 
            resources.ApplyResources(this.lb_bmix, "lb_bmix");
            this.lb_bmix.Name = "lb_bmix";
            // 
            // lb_btr
            // 
            resources.ApplyResources(this.lb_btr, "lb_btr");
            this.lb_btr.Name = "lb_btr";
            // 
            // lb_gp
            // 
            this.lb_gp.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lb_gp.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lb_gp, "lb_gp");
            this.lb_gp.Name = "lb_gp";
            // 
            // lb_bgp
            // 
            resources.ApplyResources(this.lb_bgp, "lb_bgp");
            this.lb_bgp.Name = "lb_bgp";
            // 
            // lb_bpresets
            // 
            resources.ApplyResources(this.lb_bpresets, "lb_bpresets");
            this.lb_bpresets.Name = "lb_bpresets";
            // 
            // cb_presets
            // 
            this.cb_presets.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_presets, "cb_presets");
            this.cb_presets.FormattingEnabled = true;
            this.cb_presets.Name = "cb_presets";
            this.cb_presets.SelectedIndexChanged += new System.EventHandler(this.cb_presets_SelectedIndexChanged);
            // 
            // bn_print
            // 
            resources.ApplyResources(this.bn_print, "bn_print");
            this.bn_print.Name = "bn_print";
            this.bn_print.UseVisualStyleBackColor = true;
            this.bn_print.Click += new System.EventHandler(this.bn_print_Click);
            // 
            // dg_pm_source
            // 
            this.dg_pm_source.AllowUserToAddRows = false;
            this.dg_pm_source.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dg_pm_source.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dg_pm_source.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dg_pm_source.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dg_pm_source.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dg_pm_source.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.dg_pm_source, "dg_pm_source");
            this.dg_pm_source.Name = "dg_pm_source";
            this.dg_pm_source.ReadOnly = true;
            this.dg_pm_source.RowHeadersVisible = false;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_pm_source.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dg_pm_source.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // printmanager
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dg_pm_source);
            this.Controls.Add(this.bn_print);
            this.Controls.Add(this.cb_presets);
            this.Controls.Add(this.lb_bpresets);
            this.Controls.Add(this.gb_content);
            this.Controls.Add(this.lb_file);
            this.Controls.Add(this.bn_pm_fileselect);
            this.Name = "printmanager";
            this.gb_content.ResumeLayout(false);
            this.gb_content.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_pm_source)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button bn_pm_fileselect;
        private System.Windows.Forms.Label lb_file;
        private System.Windows.Forms.GroupBox gb_content;
        private System.Windows.Forms.Label lb_bsty;
        private System.Windows.Forms.Label lb_bmap;
        private System.Windows.Forms.Label lb_beff;
        private System.Windows.Forms.Label lb_bmix;
        private System.Windows.Forms.Label lb_btr;
        private System.Windows.Forms.Label lb_gp;
        private System.Windows.Forms.Label lb_bgp;
        private System.Windows.Forms.Label lb_sty;
        private System.Windows.Forms.Label lb_mix;
        private System.Windows.Forms.Label lb_eff;
        private System.Windows.Forms.Label lb_map;
        private System.Windows.Forms.Label lb_tr;
        private System.Windows.Forms.Label lb_bpresets;
        private System.Windows.Forms.ComboBox cb_presets;
        private System.Windows.Forms.Button bn_print;
        private System.Windows.Forms.DataGridView dg_pm_source;
        private System.Windows.Forms.Label lb_gsp;
        private System.Windows.Forms.Label lb_bgsp;
        private System.Windows.Forms.Label lb_bdki;
        private System.Windows.Forms.Label lb_dki;
      
    }
}
