namespace OrganizerPro {
    partial class org_edit_gsp {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(org_edit_gsp));
            System.Windows.Forms.DataGridViewCellStyle alternatingStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle columnHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowsStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.tb_name = new System.Windows.Forms.TextBox();
            this.lb_name = new System.Windows.Forms.Label();
            this.lb_nr = new System.Windows.Forms.Label();
            this.bn_ok = new System.Windows.Forms.Button();
            this.bn_tgt_edit = new System.Windows.Forms.Button();
            this.tb_nr = new System.Windows.Forms.TextBox();
            this.dg_edit_target = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dg_edit_target)).BeginInit();
            this.SuspendLayout();
            // 
            // tb_name
            // 
            resources.ApplyResources(this.tb_name, "tb_name");
            this.tb_name.Name = "tb_name";
            // 
            // lb_name
            // 
            resources.ApplyResources(this.lb_name, "lb_name");
            this.lb_name.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lb_name.Name = "lb_name";
            // 
            // lb_nr
            // 
            resources.ApplyResources(this.lb_nr, "lb_nr");
            this.lb_nr.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lb_nr.Name = "lb_nr";
            // 
            // bn_ok
            // 
            resources.ApplyResources(this.bn_ok, "bn_ok");
            this.bn_ok.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bn_ok.Name = "bn_ok";
            this.bn_ok.UseVisualStyleBackColor = true;
            this.bn_ok.Click += new System.EventHandler(this.bn_ok_Click);
            // 
            // bn_tgt_edit
            // 
            resources.ApplyResources(this.bn_tgt_edit, "bn_tgt_edit");
            this.bn_tgt_edit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bn_tgt_edit.Name = "bn_tgt_edit";
            this.bn_tgt_edit.UseVisualStyleBackColor = true;
            this.bn_tgt_edit.Click += new System.EventHandler(this.bn_tgt_edit_Click);
            // 
            // tb_nr
            // 
            resources.ApplyResources(this.tb_nr, "tb_nr");
            this.tb_nr.Name = "tb_nr";
            this.tb_nr.ReadOnly = true;
            // 
            // dg_edit_target
            // 
            this.dg_edit_target.AllowUserToAddRows = false;
            this.dg_edit_target.AllowUserToDeleteRows = false;
            alternatingStyle.BackColor = System.Drawing.Color.LightCyan;
            alternatingStyle.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            alternatingStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            alternatingStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.dg_edit_target.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.dg_edit_target.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dg_edit_target.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            columnHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            columnHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            columnHeaderStyle.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            columnHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            columnHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            columnHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            columnHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_edit_target.ColumnHeadersDefaultCellStyle = columnHeaderStyle;
            this.dg_edit_target.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            defaultStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg_edit_target.DefaultCellStyle = defaultStyle;
            resources.ApplyResources(this.dg_edit_target, "dg_edit_target");
            this.dg_edit_target.MultiSelect = false;
            this.dg_edit_target.Name = "dg_edit_target";
            this.dg_edit_target.ReadOnly = true;
            rowHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            rowHeaderStyle.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rowHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_edit_target.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.dg_edit_target.RowHeadersVisible = false;
            rowsStyle.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_edit_target.RowsDefaultCellStyle = rowsStyle;
            this.dg_edit_target.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_edit_target.SelectionChanged += new System.EventHandler(this.dg_edit_target_SelectionChanged);
            // 
            // org_edit_gsp
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tb_name);
            this.Controls.Add(this.lb_name);
            this.Controls.Add(this.lb_nr);
            this.Controls.Add(this.bn_ok);
            this.Controls.Add(this.bn_tgt_edit);
            this.Controls.Add(this.tb_nr);
            this.Controls.Add(this.dg_edit_target);
            this.Name = "org_edit_gsp";
            ((System.ComponentModel.ISupportInitialize)(this.dg_edit_target)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox tb_name;
        private System.Windows.Forms.Label lb_name;
        private System.Windows.Forms.Label lb_nr;
        private System.Windows.Forms.Button bn_ok;
        private System.Windows.Forms.Button bn_tgt_edit;
        private System.Windows.Forms.TextBox tb_nr;
        private System.Windows.Forms.DataGridView dg_edit_target;
    }
}
