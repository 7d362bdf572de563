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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.lb_dki = new System.Windows.Forms.Label();
            this.lb_gsp = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lb_sty = new System.Windows.Forms.Label();
            this.lb_mix = new System.Windows.Forms.Label();
            this.lb_eff = new System.Windows.Forms.Label();
            this.lb_map = new System.Windows.Forms.Label();
            this.lb_tr = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lb_gp = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cb_presets = new System.Windows.Forms.ComboBox();
            this.bn_print = new System.Windows.Forms.Button();
            this.dg_pm_source = new System.Windows.Forms.DataGridView();
            this.groupBox1.SuspendLayout();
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
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.lb_dki);
            this.groupBox1.Controls.Add(this.lb_gsp);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.lb_sty);
            this.groupBox1.Controls.Add(this.lb_mix);
            this.groupBox1.Controls.Add(this.lb_eff);
            this.groupBox1.Controls.Add(this.lb_map);
            this.groupBox1.Controls.Add(this.lb_tr);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.lb_gp);
            this.groupBox1.Controls.Add(this.label2);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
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
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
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
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // lb_gp
            // 
            this.lb_gp.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lb_gp.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lb_gp, "lb_gp");
            this.lb_gp.Name = "lb_gp";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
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
            this.Controls.Add(this.label7);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lb_file);
            this.Controls.Add(this.bn_pm_fileselect);
            this.Name = "printmanager";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_pm_source)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button bn_pm_fileselect;
        private System.Windows.Forms.Label lb_file;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lb_gp;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lb_sty;
        private System.Windows.Forms.Label lb_mix;
        private System.Windows.Forms.Label lb_eff;
        private System.Windows.Forms.Label lb_map;
        private System.Windows.Forms.Label lb_tr;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cb_presets;
        private System.Windows.Forms.Button bn_print;
        private System.Windows.Forms.DataGridView dg_pm_source;
        private System.Windows.Forms.Label lb_gsp;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lb_dki;
      
    }
}
