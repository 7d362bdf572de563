namespace OrganizerPro
{
    partial class org_move_sty
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(org_move_sty));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bn_ok = new System.Windows.Forms.Button();
            this.bn_tgt_allstore = new System.Windows.Forms.Button();
            this.bn_tgt_store = new System.Windows.Forms.Button();
            this.lb_move_to = new System.Windows.Forms.Label();
            this.dg_move_target = new System.Windows.Forms.DataGridView();
            this.cb_sty_bank = new System.Windows.Forms.ComboBox();
            this.lb_sty_bank = new System.Windows.Forms.Label();
            this.lb_sty_grp = new System.Windows.Forms.Label();
            this.lb_sty_nr = new System.Windows.Forms.Label();
            this.cb_sty_grp = new System.Windows.Forms.ComboBox();
            this.cb_sty_nr = new System.Windows.Forms.ComboBox();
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
            // lb_move_to
            // 
            resources.ApplyResources(this.lb_move_to, "lb_move_to");
            this.lb_move_to.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lb_move_to.Name = "lb_move_to";
            // 
            // dg_move_target
            // 
            this.dg_move_target.AllowUserToAddRows = false;
            this.dg_move_target.AllowUserToDeleteRows = false;
            this.dg_move_target.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.dg_move_target.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dg_move_target.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dg_move_target.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_move_target.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dg_move_target.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg_move_target.DefaultCellStyle = dataGridViewCellStyle3;
            resources.ApplyResources(this.dg_move_target, "dg_move_target");
            this.dg_move_target.MultiSelect = false;
            this.dg_move_target.Name = "dg_move_target";
            this.dg_move_target.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_move_target.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dg_move_target.RowHeadersVisible = false;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_move_target.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dg_move_target.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // cb_sty_bank
            // 
            this.cb_sty_bank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_sty_bank, "cb_sty_bank");
            this.cb_sty_bank.FormattingEnabled = true;
            this.cb_sty_bank.Name = "cb_sty_bank";
            // 
            // lb_sty_bank
            // 
            resources.ApplyResources(this.lb_sty_bank, "lb_sty_bank");
            this.lb_sty_bank.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lb_sty_bank.Name = "lb_sty_bank";
            // 
            // lb_sty_grp
            // 
            resources.ApplyResources(this.lb_sty_grp, "lb_sty_grp");
            this.lb_sty_grp.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lb_sty_grp.Name = "lb_sty_grp";
            // 
            // lb_sty_nr
            // 
            resources.ApplyResources(this.lb_sty_nr, "lb_sty_nr");
            this.lb_sty_nr.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lb_sty_nr.Name = "lb_sty_nr";
            // 
            // cb_sty_grp
            // 
            this.cb_sty_grp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_sty_grp, "cb_sty_grp");
            this.cb_sty_grp.FormattingEnabled = true;
            this.cb_sty_grp.Name = "cb_sty_grp";
            // 
            // cb_sty_nr
            // 
            this.cb_sty_nr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_sty_nr, "cb_sty_nr");
            this.cb_sty_nr.FormattingEnabled = true;
            this.cb_sty_nr.Name = "cb_sty_nr";
            // 
            // org_move_sty
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cb_sty_nr);
            this.Controls.Add(this.cb_sty_grp);
            this.Controls.Add(this.lb_sty_nr);
            this.Controls.Add(this.lb_sty_grp);
            this.Controls.Add(this.lb_sty_bank);
            this.Controls.Add(this.cb_sty_bank);
            this.Controls.Add(this.bn_ok);
            this.Controls.Add(this.bn_tgt_allstore);
            this.Controls.Add(this.bn_tgt_store);
            this.Controls.Add(this.lb_move_to);
            this.Controls.Add(this.dg_move_target);
            this.Name = "org_move_sty";
            ((System.ComponentModel.ISupportInitialize)(this.dg_move_target)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button bn_ok;
        private System.Windows.Forms.Button bn_tgt_allstore;
        private System.Windows.Forms.Button bn_tgt_store;
        private System.Windows.Forms.Label lb_move_to;
        private System.Windows.Forms.DataGridView dg_move_target;
        private System.Windows.Forms.ComboBox cb_sty_bank;
        private System.Windows.Forms.Label lb_sty_bank;
        private System.Windows.Forms.Label lb_sty_grp;
        private System.Windows.Forms.Label lb_sty_nr;
        private System.Windows.Forms.ComboBox cb_sty_grp;
        private System.Windows.Forms.ComboBox cb_sty_nr;
    }
}
