namespace OrganizerPro {
    partial class org_move {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(org_move));
            System.Windows.Forms.DataGridViewCellStyle alternatingStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle columnHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowsStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.bn_ok = new System.Windows.Forms.Button();
            this.bn_tgt_allstore = new System.Windows.Forms.Button();
            this.bn_tgt_store = new System.Windows.Forms.Button();
            this.tb_move_to = new System.Windows.Forms.TextBox();
            this.lb_move_to = new System.Windows.Forms.Label();
            this.dg_move_target = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dg_move_target)).BeginInit();
            this.SuspendLayout();
            // 
            // bn_ok
            // 
            resources.ApplyResources(this.bn_ok, "bn_ok");
            this.bn_ok.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bn_ok.Name = "bn_ok";
            this.bn_ok.UseVisualStyleBackColor = true;
            this.bn_ok.Click += new System.EventHandler(this.bn_ok_Click);
            // 
            // bn_tgt_allstore
            // 
            resources.ApplyResources(this.bn_tgt_allstore, "bn_tgt_allstore");
            this.bn_tgt_allstore.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bn_tgt_allstore.Name = "bn_tgt_allstore";
            this.bn_tgt_allstore.UseVisualStyleBackColor = true;
            this.bn_tgt_allstore.Click += new System.EventHandler(this.bn_tgt_allstore_Click);
            // 
            // bn_tgt_store
            // 
            resources.ApplyResources(this.bn_tgt_store, "bn_tgt_store");
            this.bn_tgt_store.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bn_tgt_store.Name = "bn_tgt_store";
            this.bn_tgt_store.UseVisualStyleBackColor = true;
            this.bn_tgt_store.Click += new System.EventHandler(this.bn_tgt_store_Click);
            // 
            // tb_move_to
            // 
            resources.ApplyResources(this.tb_move_to, "tb_move_to");
            this.tb_move_to.Name = "tb_move_to";
            // 
            // lb_move_to
            // 
            resources.ApplyResources(this.lb_move_to, "lb_move_to");
            this.lb_move_to.Name = "lb_move_to";
            // 
            // dg_move_target
            // 
            this.dg_move_target.AllowUserToAddRows = false;
            this.dg_move_target.AllowUserToDeleteRows = false;
            alternatingStyle.BackColor = System.Drawing.Color.LightCyan;
            alternatingStyle.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            alternatingStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            alternatingStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.dg_move_target.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.dg_move_target.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dg_move_target.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            columnHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            columnHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            columnHeaderStyle.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            columnHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            columnHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            columnHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            columnHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_move_target.ColumnHeadersDefaultCellStyle = columnHeaderStyle;
            this.dg_move_target.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            defaultStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg_move_target.DefaultCellStyle = defaultStyle;
            resources.ApplyResources(this.dg_move_target, "dg_move_target");
            this.dg_move_target.MultiSelect = false;
            this.dg_move_target.Name = "dg_move_target";
            this.dg_move_target.ReadOnly = true;
            rowHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            rowHeaderStyle.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rowHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_move_target.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.dg_move_target.RowHeadersVisible = false;
            rowsStyle.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_move_target.RowsDefaultCellStyle = rowsStyle;
            this.dg_move_target.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // org_move
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.bn_ok);
            this.Controls.Add(this.bn_tgt_allstore);
            this.Controls.Add(this.bn_tgt_store);
            this.Controls.Add(this.tb_move_to);
            this.Controls.Add(this.lb_move_to);
            this.Controls.Add(this.dg_move_target);
            this.Name = "org_move";
            ((System.ComponentModel.ISupportInitialize)(this.dg_move_target)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button bn_ok;
        private System.Windows.Forms.Button bn_tgt_allstore;
        private System.Windows.Forms.Button bn_tgt_store;
        private System.Windows.Forms.TextBox tb_move_to;
        private System.Windows.Forms.Label lb_move_to;
        private System.Windows.Forms.DataGridView dg_move_target;
    }
}
