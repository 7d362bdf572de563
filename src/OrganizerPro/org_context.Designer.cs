using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Resources;
using System.Data;
using System.Text;

using int_calsaza;

namespace OrganizerPro
{
    public partial class org_context : System.Windows.Forms.Form
    {

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lb_org_target;
        private System.Windows.Forms.Button bn_target_select;
        private System.Windows.Forms.Label lb_mark_hint;
        private System.Windows.Forms.Label lb_bank;
        private System.Windows.Forms.Button bn_org_takeover;
        private System.Windows.Forms.TextBox tb_org_target;
        private System.Windows.Forms.Label lb_bpnr;
        private System.Windows.Forms.DataGridView dg_org_target;
        private System.Windows.Forms.Label lb_org_source;
        private System.Windows.Forms.GroupBox gb_takeover;
        private System.Windows.Forms.RadioButton rb_gp_bank;
        private System.Windows.Forms.TextBox tb_tgt_from;
        private System.Windows.Forms.RadioButton rb_gp_from;
        private System.Windows.Forms.RadioButton rb_gp_fill;
        private System.Windows.Forms.RadioButton rb_gp_add;
        private System.Windows.Forms.RadioButton rb_gp_nr;
        private System.Windows.Forms.TextBox tb_org_source;
        private System.Windows.Forms.DataGridView dg_org_source;
        private System.Windows.Forms.Button bn_tgt_store;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.Button bn_source_go;
        private System.Windows.Forms.Button bn_target_go;
        private System.Windows.Forms.Button bn_source_select;
        private System.Windows.Forms.ContextMenuStrip cms_org;
        private System.Windows.Forms.ToolStripMenuItem tsms_org_delete;
        private System.Windows.Forms.ComboBox cb_bank;
        private System.Windows.Forms.ComboBox cb_bpnr;
        private System.Windows.Forms.ToolStripMenuItem tsms_org_move;
        private System.Windows.Forms.ToolStripMenuItem tsms_org_edit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.GroupBox gb_bp_gaps;
        private System.Windows.Forms.RadioButton rb_bp_gaps;
        private System.Windows.Forms.RadioButton rb_bp_nogaps;
        private System.Windows.Forms.Button bn_source_print;
        private System.Windows.Forms.Button bn_target_print;
        private System.Windows.Forms.GroupBox gb_mark_gaps;
        private System.Windows.Forms.RadioButton rb_mark_gaps;
        private System.Windows.Forms.RadioButton rb_mark_nogaps;
        private System.Windows.Forms.RadioButton rb_gp_mark;
        public bool sw_lic_ok;
        public bool target_is_all;
        public bool target_gaps;
        public Calsaza_Part curr_part;
        public int max_gp;
        public int max_bank;
        public int max_ppb;
        private bool autosave;
        private Button bn_gaps;

    
		/// <summary>
        /// Clean up any resources being used.
		/// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    
		/// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(org_context));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			this.lb_org_target = new System.Windows.Forms.Label();
			this.bn_target_select = new System.Windows.Forms.Button();
			this.lb_mark_hint = new System.Windows.Forms.Label();
			this.lb_bank = new System.Windows.Forms.Label();
			this.bn_org_takeover = new System.Windows.Forms.Button();
			this.tb_org_target = new System.Windows.Forms.TextBox();
			this.lb_bpnr = new System.Windows.Forms.Label();
			this.dg_org_target = new System.Windows.Forms.DataGridView();
			this.cms_org = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.tsms_org_edit = new System.Windows.Forms.ToolStripMenuItem();
			this.tsms_org_move = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.tsms_org_delete = new System.Windows.Forms.ToolStripMenuItem();
			this.lb_org_source = new System.Windows.Forms.Label();
			this.gb_takeover = new System.Windows.Forms.GroupBox();
			this.gb_mark_gaps = new System.Windows.Forms.GroupBox();
			this.rb_mark_gaps = new System.Windows.Forms.RadioButton();
			this.rb_mark_nogaps = new System.Windows.Forms.RadioButton();
			this.rb_gp_mark = new System.Windows.Forms.RadioButton();
			this.gb_bp_gaps = new System.Windows.Forms.GroupBox();
			this.rb_bp_gaps = new System.Windows.Forms.RadioButton();
			this.rb_bp_nogaps = new System.Windows.Forms.RadioButton();
			this.cb_bpnr = new System.Windows.Forms.ComboBox();
			this.cb_bank = new System.Windows.Forms.ComboBox();
			this.rb_gp_bank = new System.Windows.Forms.RadioButton();
			this.tb_tgt_from = new System.Windows.Forms.TextBox();
			this.rb_gp_from = new System.Windows.Forms.RadioButton();
			this.rb_gp_fill = new System.Windows.Forms.RadioButton();
			this.rb_gp_add = new System.Windows.Forms.RadioButton();
			this.rb_gp_nr = new System.Windows.Forms.RadioButton();
			this.tb_org_source = new System.Windows.Forms.TextBox();
			this.dg_org_source = new System.Windows.Forms.DataGridView();
			this.bn_tgt_store = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.bn_source_go = new System.Windows.Forms.Button();
			this.bn_target_go = new System.Windows.Forms.Button();
			this.bn_source_select = new System.Windows.Forms.Button();
			this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
			this.bn_source_print = new System.Windows.Forms.Button();
			this.bn_target_print = new System.Windows.Forms.Button();
			this.bn_gaps = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.dg_org_target)).BeginInit();
			this.cms_org.SuspendLayout();
			this.gb_takeover.SuspendLayout();
			this.gb_mark_gaps.SuspendLayout();
			this.gb_bp_gaps.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dg_org_source)).BeginInit();
			this.statusStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// lb_org_target
			// 
			resources.ApplyResources(this.lb_org_target, "lb_org_target");
			this.lb_org_target.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lb_org_target.Name = "lb_org_target";
			// 
			// bn_target_select
			// 
			resources.ApplyResources(this.bn_target_select, "bn_target_select");
			this.bn_target_select.Name = "bn_target_select";
			this.toolTip1.SetToolTip(this.bn_target_select, resources.GetString("bn_target_select.ToolTip"));
			this.bn_target_select.UseVisualStyleBackColor = true;
			this.bn_target_select.Click += new System.EventHandler(this.bn_target_select_Click);
			// 
			// lb_mark_hint
			// 
			resources.ApplyResources(this.lb_mark_hint, "lb_mark_hint");
			this.lb_mark_hint.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.lb_mark_hint.Name = "lb_mark_hint";
			// 
			// lb_bank
			// 
			resources.ApplyResources(this.lb_bank, "lb_bank");
			this.lb_bank.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.lb_bank.Name = "lb_bank";
			// 
			// bn_org_takeover
			// 
			resources.ApplyResources(this.bn_org_takeover, "bn_org_takeover");
			this.bn_org_takeover.ForeColor = System.Drawing.SystemColors.ControlText;
			this.bn_org_takeover.Name = "bn_org_takeover";
			this.bn_org_takeover.UseVisualStyleBackColor = true;
			this.bn_org_takeover.Click += new System.EventHandler(this.bn_org_takeover_Click);
			// 
			// tb_org_target
			// 
			resources.ApplyResources(this.tb_org_target, "tb_org_target");
			this.tb_org_target.Name = "tb_org_target";
			this.toolTip1.SetToolTip(this.tb_org_target, resources.GetString("tb_org_target.ToolTip"));
			// 
			// lb_bpnr
			// 
			resources.ApplyResources(this.lb_bpnr, "lb_bpnr");
			this.lb_bpnr.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.lb_bpnr.Name = "lb_bpnr";
			// 
			// dg_org_target
			// 
			this.dg_org_target.AllowUserToAddRows = false;
			this.dg_org_target.AllowUserToDeleteRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			this.dg_org_target.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dg_org_target.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
			this.dg_org_target.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dg_org_target.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.dg_org_target.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dg_org_target.ContextMenuStrip = this.cms_org;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dg_org_target.DefaultCellStyle = dataGridViewCellStyle3;
			resources.ApplyResources(this.dg_org_target, "dg_org_target");
			this.dg_org_target.Name = "dg_org_target";
			this.dg_org_target.ReadOnly = true;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dg_org_target.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
			this.dg_org_target.RowHeadersVisible = false;
			dataGridViewCellStyle5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dg_org_target.RowsDefaultCellStyle = dataGridViewCellStyle5;
			this.dg_org_target.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			// 
			// cms_org
			// 
			this.cms_org.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsms_org_edit,
            this.tsms_org_move,
            this.toolStripSeparator1,
            this.tsms_org_delete});
			this.cms_org.Name = "cms_org";
			resources.ApplyResources(this.cms_org, "cms_org");
			// 
			// tsms_org_edit
			// 
			this.tsms_org_edit.Image = global::OrganizerPro.Properties.Resources.page_edit;
			this.tsms_org_edit.Name = "tsms_org_edit";
			resources.ApplyResources(this.tsms_org_edit, "tsms_org_edit");
			this.tsms_org_edit.Click += new System.EventHandler(this.tsms_org_edit_Click);
			// 
			// tsms_org_move
			// 
			this.tsms_org_move.Image = global::OrganizerPro.Properties.Resources.arrow_refresh;
			this.tsms_org_move.Name = "tsms_org_move";
			resources.ApplyResources(this.tsms_org_move, "tsms_org_move");
			this.tsms_org_move.Click += new System.EventHandler(this.tsms_org_move_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
			// 
			// tsms_org_delete
			// 
			resources.ApplyResources(this.tsms_org_delete, "tsms_org_delete");
			this.tsms_org_delete.Name = "tsms_org_delete";
			this.tsms_org_delete.Click += new System.EventHandler(this.tsms_org_delete_Click);
			// 
			// lb_org_source
			// 
			resources.ApplyResources(this.lb_org_source, "lb_org_source");
			this.lb_org_source.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lb_org_source.Name = "lb_org_source";
			// 
			// gb_takeover
			// 
			this.gb_takeover.Controls.Add(this.gb_mark_gaps);
			this.gb_takeover.Controls.Add(this.rb_gp_mark);
			this.gb_takeover.Controls.Add(this.gb_bp_gaps);
			this.gb_takeover.Controls.Add(this.cb_bpnr);
			this.gb_takeover.Controls.Add(this.cb_bank);
			this.gb_takeover.Controls.Add(this.lb_mark_hint);
			this.gb_takeover.Controls.Add(this.lb_bpnr);
			this.gb_takeover.Controls.Add(this.lb_bank);
			this.gb_takeover.Controls.Add(this.rb_gp_bank);
			this.gb_takeover.Controls.Add(this.tb_tgt_from);
			this.gb_takeover.Controls.Add(this.rb_gp_from);
			this.gb_takeover.Controls.Add(this.rb_gp_fill);
			this.gb_takeover.Controls.Add(this.rb_gp_add);
			this.gb_takeover.Controls.Add(this.rb_gp_nr);
			resources.ApplyResources(this.gb_takeover, "gb_takeover");
			this.gb_takeover.Name = "gb_takeover";
			this.gb_takeover.TabStop = false;
			// 
			// gb_mark_gaps
			// 
			this.gb_mark_gaps.Controls.Add(this.rb_mark_gaps);
			this.gb_mark_gaps.Controls.Add(this.rb_mark_nogaps);
			resources.ApplyResources(this.gb_mark_gaps, "gb_mark_gaps");
			this.gb_mark_gaps.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.gb_mark_gaps.Name = "gb_mark_gaps";
			this.gb_mark_gaps.TabStop = false;
			// 
			// rb_mark_gaps
			// 
			resources.ApplyResources(this.rb_mark_gaps, "rb_mark_gaps");
			this.rb_mark_gaps.Name = "rb_mark_gaps";
			this.rb_mark_gaps.TabStop = true;
			this.rb_mark_gaps.UseVisualStyleBackColor = true;
			// 
			// rb_mark_nogaps
			// 
			resources.ApplyResources(this.rb_mark_nogaps, "rb_mark_nogaps");
			this.rb_mark_nogaps.Name = "rb_mark_nogaps";
			this.rb_mark_nogaps.TabStop = true;
			this.rb_mark_nogaps.UseVisualStyleBackColor = true;
			// 
			// rb_gp_mark
			// 
			resources.ApplyResources(this.rb_gp_mark, "rb_gp_mark");
			this.rb_gp_mark.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.rb_gp_mark.Name = "rb_gp_mark";
			this.rb_gp_mark.TabStop = true;
			this.rb_gp_mark.UseVisualStyleBackColor = true;
			this.rb_gp_mark.CheckedChanged += new System.EventHandler(this.rb_gp_mark_CheckedChanged);
			// 
			// gb_bp_gaps
			// 
			this.gb_bp_gaps.Controls.Add(this.rb_bp_gaps);
			this.gb_bp_gaps.Controls.Add(this.rb_bp_nogaps);
			resources.ApplyResources(this.gb_bp_gaps, "gb_bp_gaps");
			this.gb_bp_gaps.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.gb_bp_gaps.Name = "gb_bp_gaps";
			this.gb_bp_gaps.TabStop = false;
			// 
			// rb_bp_gaps
			// 
			resources.ApplyResources(this.rb_bp_gaps, "rb_bp_gaps");
			this.rb_bp_gaps.Name = "rb_bp_gaps";
			this.rb_bp_gaps.TabStop = true;
			this.rb_bp_gaps.UseVisualStyleBackColor = true;
			// 
			// rb_bp_nogaps
			// 
			resources.ApplyResources(this.rb_bp_nogaps, "rb_bp_nogaps");
			this.rb_bp_nogaps.Name = "rb_bp_nogaps";
			this.rb_bp_nogaps.TabStop = true;
			this.rb_bp_nogaps.UseVisualStyleBackColor = true;
			// 
			// cb_bpnr
			// 
			this.cb_bpnr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_bpnr.FormattingEnabled = true;
			resources.ApplyResources(this.cb_bpnr, "cb_bpnr");
			this.cb_bpnr.Name = "cb_bpnr";
			// 
			// cb_bank
			// 
			this.cb_bank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_bank.FormattingEnabled = true;
			resources.ApplyResources(this.cb_bank, "cb_bank");
			this.cb_bank.Name = "cb_bank";
			// 
			// rb_gp_bank
			// 
			resources.ApplyResources(this.rb_gp_bank, "rb_gp_bank");
			this.rb_gp_bank.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.rb_gp_bank.Name = "rb_gp_bank";
			this.rb_gp_bank.TabStop = true;
			this.rb_gp_bank.UseVisualStyleBackColor = true;
			// 
			// tb_tgt_from
			// 
			resources.ApplyResources(this.tb_tgt_from, "tb_tgt_from");
			this.tb_tgt_from.Name = "tb_tgt_from";
			// 
			// rb_gp_from
			// 
			resources.ApplyResources(this.rb_gp_from, "rb_gp_from");
			this.rb_gp_from.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.rb_gp_from.Name = "rb_gp_from";
			this.rb_gp_from.TabStop = true;
			this.rb_gp_from.UseVisualStyleBackColor = true;
			// 
			// rb_gp_fill
			// 
			resources.ApplyResources(this.rb_gp_fill, "rb_gp_fill");
			this.rb_gp_fill.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.rb_gp_fill.Name = "rb_gp_fill";
			this.rb_gp_fill.TabStop = true;
			this.rb_gp_fill.UseVisualStyleBackColor = true;
			// 
			// rb_gp_add
			// 
			resources.ApplyResources(this.rb_gp_add, "rb_gp_add");
			this.rb_gp_add.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.rb_gp_add.Name = "rb_gp_add";
			this.rb_gp_add.TabStop = true;
			this.rb_gp_add.UseVisualStyleBackColor = true;
			// 
			// rb_gp_nr
			// 
			resources.ApplyResources(this.rb_gp_nr, "rb_gp_nr");
			this.rb_gp_nr.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.rb_gp_nr.Name = "rb_gp_nr";
			this.rb_gp_nr.TabStop = true;
			this.rb_gp_nr.UseVisualStyleBackColor = true;
			// 
			// tb_org_source
			// 
			resources.ApplyResources(this.tb_org_source, "tb_org_source");
			this.tb_org_source.Name = "tb_org_source";
			this.tb_org_source.ReadOnly = true;
			// 
			// dg_org_source
			// 
			this.dg_org_source.AllowUserToAddRows = false;
			this.dg_org_source.AllowUserToDeleteRows = false;
			dataGridViewCellStyle6.BackColor = System.Drawing.Color.LightCyan;
			dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			this.dg_org_source.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
			this.dg_org_source.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
			this.dg_org_source.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.dg_org_source.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dg_org_source.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
			this.dg_org_source.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dg_org_source.DefaultCellStyle = dataGridViewCellStyle8;
            resources.ApplyResources(this.dg_org_source, "dg_org_source");
			this.dg_org_source.Name = "dg_org_source";
			this.dg_org_source.ReadOnly = true;
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dg_org_source.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
			this.dg_org_source.RowHeadersVisible = false;
			dataGridViewCellStyle10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dg_org_source.RowsDefaultCellStyle = dataGridViewCellStyle10;
			this.dg_org_source.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			// 
			// bn_tgt_store
			// 
			resources.ApplyResources(this.bn_tgt_store, "bn_tgt_store");
			this.bn_tgt_store.ForeColor = System.Drawing.SystemColors.ControlText;
			this.bn_tgt_store.Name = "bn_tgt_store";
			this.bn_tgt_store.UseVisualStyleBackColor = true;
			this.bn_tgt_store.Click += new System.EventHandler(this.bn_tgt_store_Click);
			// 
			// bn_source_go
			// 
			resources.ApplyResources(this.bn_source_go, "bn_source_go");
			this.bn_source_go.Name = "bn_source_go";
			this.toolTip1.SetToolTip(this.bn_source_go, resources.GetString("bn_source_go.ToolTip"));
			this.bn_source_go.UseVisualStyleBackColor = true;
			this.bn_source_go.Click += new System.EventHandler(this.bn_source_go_Click);
			// 
			// bn_target_go
			// 
			resources.ApplyResources(this.bn_target_go, "bn_target_go");
			this.bn_target_go.Name = "bn_target_go";
			this.toolTip1.SetToolTip(this.bn_target_go, resources.GetString("bn_target_go.ToolTip"));
			this.bn_target_go.UseVisualStyleBackColor = true;
			this.bn_target_go.Click += new System.EventHandler(this.bn_target_go_Click);
			// 
			// bn_source_select
			// 
			resources.ApplyResources(this.bn_source_select, "bn_source_select");
			this.bn_source_select.Name = "bn_source_select";
			this.toolTip1.SetToolTip(this.bn_source_select, resources.GetString("bn_source_select.ToolTip"));
			this.bn_source_select.UseVisualStyleBackColor = true;
			this.bn_source_select.Click += new System.EventHandler(this.bn_source_select_Click);
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripProgressBar1});
			resources.ApplyResources(this.statusStrip1, "statusStrip1");
			this.statusStrip1.Name = "statusStrip1";
			// 
			// toolStripStatusLabel1
			// 
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			resources.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");
			// 
			// toolStripProgressBar1
			// 
			this.toolStripProgressBar1.Margin = new System.Windows.Forms.Padding(15, 3, 1, 3);
			this.toolStripProgressBar1.Name = "toolStripProgressBar1";
			resources.ApplyResources(this.toolStripProgressBar1, "toolStripProgressBar1");
			// 
			// bn_source_print
			// 
			resources.ApplyResources(this.bn_source_print, "bn_source_print");
			this.bn_source_print.ForeColor = System.Drawing.SystemColors.ControlText;
			this.bn_source_print.Name = "bn_source_print";
			this.bn_source_print.UseVisualStyleBackColor = true;
			this.bn_source_print.Click += new System.EventHandler(this.bn_source_print_Click);
			// 
			// bn_target_print
			// 
			resources.ApplyResources(this.bn_target_print, "bn_target_print");
			this.bn_target_print.ForeColor = System.Drawing.SystemColors.ControlText;
			this.bn_target_print.Name = "bn_target_print";
			this.bn_target_print.UseVisualStyleBackColor = true;
			this.bn_target_print.Click += new System.EventHandler(this.bn_target_print_Click);
			// 
			// bn_gaps
			// 
			resources.ApplyResources(this.bn_gaps, "bn_gaps");
			this.bn_gaps.ForeColor = System.Drawing.SystemColors.ControlText;
			this.bn_gaps.Name = "bn_gaps";
			this.bn_gaps.UseVisualStyleBackColor = true;
			this.bn_gaps.Click += new System.EventHandler(this.bn_gaps_Click);
			// 
			// org_context
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.bn_gaps);
			this.Controls.Add(this.bn_target_print);
			this.Controls.Add(this.bn_source_print);
			this.Controls.Add(this.bn_source_select);
			this.Controls.Add(this.bn_target_go);
			this.Controls.Add(this.bn_source_go);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.lb_org_target);
			this.Controls.Add(this.bn_target_select);
			this.Controls.Add(this.dg_org_target);
			this.Controls.Add(this.tb_org_target);
			this.Controls.Add(this.bn_org_takeover);
			this.Controls.Add(this.lb_org_source);
			this.Controls.Add(this.tb_org_source);
			this.Controls.Add(this.gb_takeover);
			this.Controls.Add(this.dg_org_source);
			this.Controls.Add(this.bn_tgt_store);
			this.Name = "org_context";
			((System.ComponentModel.ISupportInitialize)(this.dg_org_target)).EndInit();
			this.cms_org.ResumeLayout(false);
			this.gb_takeover.ResumeLayout(false);
			this.gb_takeover.PerformLayout();
			this.gb_mark_gaps.ResumeLayout(false);
			this.gb_mark_gaps.PerformLayout();
			this.gb_bp_gaps.ResumeLayout(false);
			this.gb_bp_gaps.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dg_org_source)).EndInit();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
        public string source_dir = string.Empty;
        public string source_fn = string.Empty;
        public string target_fn = string.Empty;

        public Calsaza_BinaryFile source_bf = new Calsaza_BinaryFile();
        public Calsaza_GlobalPreset curr_gp = new Calsaza_GlobalPreset();
        public Calsaza_BinaryFile target_bf = new Calsaza_BinaryFile();
        public bool[] tgt_filled = new bool[1026];
    }
}
