namespace OrganizerPro
{
    partial class pm_mgr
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(pm_mgr));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dg_pm_table = new System.Windows.Forms.DataGridView();
            this.bn_source_fileselect = new System.Windows.Forms.Button();
            this.lb_file = new System.Windows.Forms.Label();
            this.gb_source = new System.Windows.Forms.GroupBox();
            this.gb_target = new System.Windows.Forms.GroupBox();
            this.lb_warning = new System.Windows.Forms.Label();
            this.bn_go = new System.Windows.Forms.Button();
            this.tb_target_fn = new System.Windows.Forms.TextBox();
            this.bn_target_fn = new System.Windows.Forms.Button();
            this.gb_takeover = new System.Windows.Forms.GroupBox();
            this.cb_mix_s = new System.Windows.Forms.CheckBox();
            this.cb_eff_s = new System.Windows.Forms.CheckBox();
            this.cb_tr_s = new System.Windows.Forms.CheckBox();
            this.cb_mix_t = new System.Windows.Forms.CheckBox();
            this.cb_eff_t = new System.Windows.Forms.CheckBox();
            this.cb_tr_t = new System.Windows.Forms.CheckBox();
            this.cb_hall_s = new System.Windows.Forms.CheckBox();
            this.cb_sin_s = new System.Windows.Forms.CheckBox();
            this.cb_hall_t = new System.Windows.Forms.CheckBox();
            this.cb_sin_t = new System.Windows.Forms.CheckBox();
            this.lb_sin_pre = new System.Windows.Forms.Label();
            this.lb_rev_pre = new System.Windows.Forms.Label();
            this.lb_tr_pre = new System.Windows.Forms.Label();
            this.lb_eff_pre = new System.Windows.Forms.Label();
            this.lb_mix_pre = new System.Windows.Forms.Label();
            this.cb_submix_t = new System.Windows.Forms.CheckBox();
            this.cb_submix_s = new System.Windows.Forms.CheckBox();
            this.lb_submix = new System.Windows.Forms.Label();
            this.lb_template = new System.Windows.Forms.Label();
            this.lb_source = new System.Windows.Forms.Label();
            this.dg_source_gp = new System.Windows.Forms.DataGridView();
            this.gb_targetselection = new System.Windows.Forms.GroupBox();
            this.cb_part_source = new System.Windows.Forms.ComboBox();
            this.cb_instrument = new System.Windows.Forms.ComboBox();
            this.lb_instrument = new System.Windows.Forms.Label();
            this.lb_part_source = new System.Windows.Forms.Label();
            this.lb_target_fn = new System.Windows.Forms.Label();
            this.bn_pm_parts_from = new System.Windows.Forms.Button();
            this.bn_pm_clear = new System.Windows.Forms.Button();
            this.bn_add = new System.Windows.Forms.Button();
            this.gb_pm_cfg = new System.Windows.Forms.GroupBox();
            this.bn_pm_clearsel = new System.Windows.Forms.Button();
            this.gb_mapping = new System.Windows.Forms.GroupBox();
            this.cb_trans = new System.Windows.Forms.ComboBox();
            this.cb_target_part = new System.Windows.Forms.ComboBox();
            this.cb_source_part = new System.Windows.Forms.ComboBox();
            this.lb_target_part = new System.Windows.Forms.Label();
            this.lb_source_part = new System.Windows.Forms.Label();
            this.gb_cfg = new System.Windows.Forms.GroupBox();
            this.tb_pm_cfgfn = new System.Windows.Forms.TextBox();
            this.bn_save = new System.Windows.Forms.Button();
            this.bn_load = new System.Windows.Forms.Button();
            this.bn_pm_cfgfn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dg_pm_table)).BeginInit();
            this.gb_source.SuspendLayout();
            this.gb_target.SuspendLayout();
            this.gb_takeover.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_source_gp)).BeginInit();
            this.gb_targetselection.SuspendLayout();
            this.gb_pm_cfg.SuspendLayout();
            this.gb_mapping.SuspendLayout();
            this.gb_cfg.SuspendLayout();
            this.SuspendLayout();
            // 
            // dg_pm_table
            // 
            this.dg_pm_table.AllowUserToAddRows = false;
            this.dg_pm_table.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dg_pm_table.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dg_pm_table.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dg_pm_table.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dg_pm_table.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dg_pm_table.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            resources.ApplyResources(this.dg_pm_table, "dg_pm_table");
            this.dg_pm_table.Name = "dg_pm_table";
            this.dg_pm_table.ReadOnly = true;
            this.dg_pm_table.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_pm_table.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dg_pm_table.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // bn_source_fileselect
            // 
            resources.ApplyResources(this.bn_source_fileselect, "bn_source_fileselect");
            this.bn_source_fileselect.Name = "bn_source_fileselect";
            this.bn_source_fileselect.UseVisualStyleBackColor = true;
            this.bn_source_fileselect.Click += new System.EventHandler(this.bn_source_fileselect_Click);
            // 
            // lb_file
            // 
            this.lb_file.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lb_file.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lb_file, "lb_file");
            this.lb_file.Name = "lb_file";
            // 
            // gb_source
            // 
            this.gb_source.Controls.Add(this.gb_target);
            this.gb_source.Controls.Add(this.gb_takeover);
            this.gb_source.Controls.Add(this.dg_source_gp);
            this.gb_source.Controls.Add(this.lb_file);
            this.gb_source.Controls.Add(this.bn_source_fileselect);
            resources.ApplyResources(this.gb_source, "gb_source");
            this.gb_source.Name = "gb_source";
            this.gb_source.TabStop = false;
            // 
            // gb_target
            // 
            this.gb_target.Controls.Add(this.lb_warning);
            this.gb_target.Controls.Add(this.bn_go);
            this.gb_target.Controls.Add(this.tb_target_fn);
            this.gb_target.Controls.Add(this.bn_target_fn);
            resources.ApplyResources(this.gb_target, "gb_target");
            this.gb_target.Name = "gb_target";
            this.gb_target.TabStop = false;
            // 
            // lb_warning
            // 
            resources.ApplyResources(this.lb_warning, "lb_warning");
            this.lb_warning.ForeColor = System.Drawing.Color.Red;
            this.lb_warning.Name = "lb_warning";
            // 
            // bn_go
            // 
            resources.ApplyResources(this.bn_go, "bn_go");
            this.bn_go.Name = "bn_go";
            this.bn_go.UseVisualStyleBackColor = true;
            this.bn_go.Click += new System.EventHandler(this.bn_go_Click);
            // 
            // tb_target_fn
            // 
            resources.ApplyResources(this.tb_target_fn, "tb_target_fn");
            this.tb_target_fn.Name = "tb_target_fn";
            this.tb_target_fn.TextChanged += new System.EventHandler(this.tb_target_fn_TextChanged);
            // 
            // bn_target_fn
            // 
            resources.ApplyResources(this.bn_target_fn, "bn_target_fn");
            this.bn_target_fn.Name = "bn_target_fn";
            this.bn_target_fn.UseVisualStyleBackColor = true;
            this.bn_target_fn.Click += new System.EventHandler(this.bn_target_fn_Click);
            // 
            // gb_takeover
            // 
            this.gb_takeover.Controls.Add(this.cb_mix_s);
            this.gb_takeover.Controls.Add(this.cb_eff_s);
            this.gb_takeover.Controls.Add(this.cb_tr_s);
            this.gb_takeover.Controls.Add(this.cb_mix_t);
            this.gb_takeover.Controls.Add(this.cb_eff_t);
            this.gb_takeover.Controls.Add(this.cb_tr_t);
            this.gb_takeover.Controls.Add(this.cb_hall_s);
            this.gb_takeover.Controls.Add(this.cb_sin_s);
            this.gb_takeover.Controls.Add(this.cb_hall_t);
            this.gb_takeover.Controls.Add(this.cb_sin_t);
            this.gb_takeover.Controls.Add(this.lb_sin_pre);
            this.gb_takeover.Controls.Add(this.lb_rev_pre);
            this.gb_takeover.Controls.Add(this.lb_tr_pre);
            this.gb_takeover.Controls.Add(this.lb_eff_pre);
            this.gb_takeover.Controls.Add(this.lb_mix_pre);
            this.gb_takeover.Controls.Add(this.cb_submix_t);
            this.gb_takeover.Controls.Add(this.cb_submix_s);
            this.gb_takeover.Controls.Add(this.lb_submix);
            this.gb_takeover.Controls.Add(this.lb_template);
            this.gb_takeover.Controls.Add(this.lb_source);
            resources.ApplyResources(this.gb_takeover, "gb_takeover");
            this.gb_takeover.Name = "gb_takeover";
            this.gb_takeover.TabStop = false;
            // 
            // cb_mix_s
            // 
            resources.ApplyResources(this.cb_mix_s, "cb_mix_s");
            this.cb_mix_s.Name = "cb_mix_s";
            this.cb_mix_s.UseVisualStyleBackColor = true;
            this.cb_mix_s.CheckStateChanged += new System.EventHandler(this.cb_mix_s_CheckedChanged);
            // 
            // cb_eff_s
            // 
            resources.ApplyResources(this.cb_eff_s, "cb_eff_s");
            this.cb_eff_s.Name = "cb_eff_s";
            this.cb_eff_s.UseVisualStyleBackColor = true;
            this.cb_eff_s.CheckStateChanged += new System.EventHandler(this.cb_eff_s_CheckedChanged);
            // 
            // cb_tr_s
            // 
            resources.ApplyResources(this.cb_tr_s, "cb_tr_s");
            this.cb_tr_s.Name = "cb_tr_s";
            this.cb_tr_s.UseVisualStyleBackColor = true;
            this.cb_tr_s.CheckStateChanged += new System.EventHandler(this.cb_tr_s_CheckedChanged);
            // 
            // cb_mix_t
            // 
            resources.ApplyResources(this.cb_mix_t, "cb_mix_t");
            this.cb_mix_t.Name = "cb_mix_t";
            this.cb_mix_t.UseVisualStyleBackColor = true;
            this.cb_mix_t.CheckStateChanged += new System.EventHandler(this.cb_mix_t_CheckedChanged);
            // 
            // cb_eff_t
            // 
            resources.ApplyResources(this.cb_eff_t, "cb_eff_t");
            this.cb_eff_t.Name = "cb_eff_t";
            this.cb_eff_t.UseVisualStyleBackColor = true;
            this.cb_eff_t.CheckStateChanged += new System.EventHandler(this.cb_eff_t_CheckedChanged);
            // 
            // cb_tr_t
            // 
            resources.ApplyResources(this.cb_tr_t, "cb_tr_t");
            this.cb_tr_t.Name = "cb_tr_t";
            this.cb_tr_t.UseVisualStyleBackColor = true;
            this.cb_tr_t.CheckStateChanged += new System.EventHandler(this.cb_tr_t_CheckedChanged);
            // 
            // cb_hall_s
            // 
            resources.ApplyResources(this.cb_hall_s, "cb_hall_s");
            this.cb_hall_s.Name = "cb_hall_s";
            this.cb_hall_s.UseVisualStyleBackColor = true;
            this.cb_hall_s.CheckStateChanged += new System.EventHandler(this.cb_hall_s_CheckedChanged);
            // 
            // cb_sin_s
            // 
            resources.ApplyResources(this.cb_sin_s, "cb_sin_s");
            this.cb_sin_s.Name = "cb_sin_s";
            this.cb_sin_s.UseVisualStyleBackColor = true;
            this.cb_sin_s.CheckStateChanged += new System.EventHandler(this.cb_sin_s_CheckedChanged);
            // 
            // cb_hall_t
            // 
            resources.ApplyResources(this.cb_hall_t, "cb_hall_t");
            this.cb_hall_t.Name = "cb_hall_t";
            this.cb_hall_t.UseVisualStyleBackColor = true;
            this.cb_hall_t.CheckStateChanged += new System.EventHandler(this.cb_hall_t_CheckedChanged);
            // 
            // cb_sin_t
            // 
            resources.ApplyResources(this.cb_sin_t, "cb_sin_t");
            this.cb_sin_t.Name = "cb_sin_t";
            this.cb_sin_t.UseVisualStyleBackColor = true;
            this.cb_sin_t.CheckStateChanged += new System.EventHandler(this.cb_sin_t_CheckedChanged);
            // 
            // lb_sin_pre
            // 
            resources.ApplyResources(this.lb_sin_pre, "lb_sin_pre");
            this.lb_sin_pre.Name = "lb_sin_pre";
            // 
            // lb_rev_pre
            // 
            resources.ApplyResources(this.lb_rev_pre, "lb_rev_pre");
            this.lb_rev_pre.Name = "lb_rev_pre";
            // 
            // lb_tr_pre
            // 
            resources.ApplyResources(this.lb_tr_pre, "lb_tr_pre");
            this.lb_tr_pre.Name = "lb_tr_pre";
            // 
            // lb_eff_pre
            // 
            resources.ApplyResources(this.lb_eff_pre, "lb_eff_pre");
            this.lb_eff_pre.Name = "lb_eff_pre";
            // 
            // lb_mix_pre
            // 
            resources.ApplyResources(this.lb_mix_pre, "lb_mix_pre");
            this.lb_mix_pre.Name = "lb_mix_pre";
            // 
            // cb_submix_t
            // 
            resources.ApplyResources(this.cb_submix_t, "cb_submix_t");
            this.cb_submix_t.Name = "cb_submix_t";
            this.cb_submix_t.UseVisualStyleBackColor = true;
            this.cb_submix_t.CheckStateChanged += new System.EventHandler(this.cb_submix_t_CheckedChanged);
            // 
            // cb_submix_s
            // 
            resources.ApplyResources(this.cb_submix_s, "cb_submix_s");
            this.cb_submix_s.Name = "cb_submix_s";
            this.cb_submix_s.UseVisualStyleBackColor = true;
            this.cb_submix_s.CheckStateChanged += new System.EventHandler(this.cb_submix_s_CheckedChanged);
            // 
            // lb_submix
            // 
            resources.ApplyResources(this.lb_submix, "lb_submix");
            this.lb_submix.Name = "lb_submix";
            // 
            // lb_template
            // 
            resources.ApplyResources(this.lb_template, "lb_template");
            this.lb_template.Name = "lb_template";
            // 
            // lb_source
            // 
            resources.ApplyResources(this.lb_source, "lb_source");
            this.lb_source.Name = "lb_source";
            // 
            // dg_source_gp
            // 
            this.dg_source_gp.AllowUserToAddRows = false;
            this.dg_source_gp.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dg_source_gp.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dg_source_gp.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dg_source_gp.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dg_source_gp.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dg_source_gp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.dg_source_gp, "dg_source_gp");
            this.dg_source_gp.Name = "dg_source_gp";
            this.dg_source_gp.ReadOnly = true;
            this.dg_source_gp.RowHeadersVisible = false;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_source_gp.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dg_source_gp.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // gb_targetselection
            // 
            this.gb_targetselection.Controls.Add(this.cb_part_source);
            this.gb_targetselection.Controls.Add(this.cb_instrument);
            this.gb_targetselection.Controls.Add(this.lb_instrument);
            this.gb_targetselection.Controls.Add(this.lb_part_source);
            this.gb_targetselection.Controls.Add(this.lb_target_fn);
            this.gb_targetselection.Controls.Add(this.bn_pm_parts_from);
            resources.ApplyResources(this.gb_targetselection, "gb_targetselection");
            this.gb_targetselection.Name = "gb_targetselection";
            this.gb_targetselection.TabStop = false;
            // 
            // cb_part_source
            // 
            this.cb_part_source.BackColor = System.Drawing.SystemColors.Window;
            this.cb_part_source.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_part_source, "cb_part_source");
            this.cb_part_source.FormattingEnabled = true;
            this.cb_part_source.Name = "cb_part_source";
            this.cb_part_source.SelectedIndexChanged += new System.EventHandler(this.cb_part_source_SelectedIndexChanged);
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
            // lb_instrument
            // 
            resources.ApplyResources(this.lb_instrument, "lb_instrument");
            this.lb_instrument.Name = "lb_instrument";
            // 
            // lb_part_source
            // 
            resources.ApplyResources(this.lb_part_source, "lb_part_source");
            this.lb_part_source.Name = "lb_part_source";
            // 
            // lb_target_fn
            // 
            this.lb_target_fn.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lb_target_fn.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lb_target_fn, "lb_target_fn");
            this.lb_target_fn.Name = "lb_target_fn";
            // 
            // bn_pm_parts_from
            // 
            resources.ApplyResources(this.bn_pm_parts_from, "bn_pm_parts_from");
            this.bn_pm_parts_from.Name = "bn_pm_parts_from";
            this.bn_pm_parts_from.UseVisualStyleBackColor = true;
            this.bn_pm_parts_from.Click += new System.EventHandler(this.bn_pm_parts_from_Click);
            // 
            // bn_pm_clear
            // 
            resources.ApplyResources(this.bn_pm_clear, "bn_pm_clear");
            this.bn_pm_clear.Name = "bn_pm_clear";
            this.bn_pm_clear.UseVisualStyleBackColor = true;
            this.bn_pm_clear.Click += new System.EventHandler(this.bn_pm_clear_Click);
            // 
            // bn_add
            // 
            resources.ApplyResources(this.bn_add, "bn_add");
            this.bn_add.Name = "bn_add";
            this.bn_add.Tag = "...add";
            this.bn_add.UseVisualStyleBackColor = true;
            this.bn_add.Click += new System.EventHandler(this.bn_add_Click);
            // 
            // gb_pm_cfg
            // 
            this.gb_pm_cfg.Controls.Add(this.bn_pm_clearsel);
            this.gb_pm_cfg.Controls.Add(this.bn_pm_clear);
            this.gb_pm_cfg.Controls.Add(this.gb_mapping);
            this.gb_pm_cfg.Controls.Add(this.gb_cfg);
            this.gb_pm_cfg.Controls.Add(this.gb_targetselection);
            this.gb_pm_cfg.Controls.Add(this.dg_pm_table);
            resources.ApplyResources(this.gb_pm_cfg, "gb_pm_cfg");
            this.gb_pm_cfg.Name = "gb_pm_cfg";
            this.gb_pm_cfg.TabStop = false;
            // 
            // bn_pm_clearsel
            // 
            resources.ApplyResources(this.bn_pm_clearsel, "bn_pm_clearsel");
            this.bn_pm_clearsel.Name = "bn_pm_clearsel";
            this.bn_pm_clearsel.UseVisualStyleBackColor = true;
            this.bn_pm_clearsel.Click += new System.EventHandler(this.bn_pm_clearsel_Click);
            // 
            // gb_mapping
            // 
            this.gb_mapping.Controls.Add(this.cb_trans);
            this.gb_mapping.Controls.Add(this.cb_target_part);
            this.gb_mapping.Controls.Add(this.bn_add);
            this.gb_mapping.Controls.Add(this.cb_source_part);
            this.gb_mapping.Controls.Add(this.lb_target_part);
            this.gb_mapping.Controls.Add(this.lb_source_part);
            resources.ApplyResources(this.gb_mapping, "gb_mapping");
            this.gb_mapping.Name = "gb_mapping";
            this.gb_mapping.TabStop = false;
            // 
            // cb_trans
            // 
            this.cb_trans.BackColor = System.Drawing.SystemColors.Window;
            this.cb_trans.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_trans, "cb_trans");
            this.cb_trans.FormattingEnabled = true;
            this.cb_trans.Name = "cb_trans";
            // 
            // cb_target_part
            // 
            this.cb_target_part.BackColor = System.Drawing.SystemColors.Window;
            this.cb_target_part.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_target_part, "cb_target_part");
            this.cb_target_part.FormattingEnabled = true;
            this.cb_target_part.Name = "cb_target_part";
            // 
            // cb_source_part
            // 
            this.cb_source_part.BackColor = System.Drawing.SystemColors.Window;
            this.cb_source_part.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_source_part, "cb_source_part");
            this.cb_source_part.FormattingEnabled = true;
            this.cb_source_part.Name = "cb_source_part";
            this.cb_source_part.SelectedIndexChanged += new System.EventHandler(this.cb_source_part_SelectedIndexChanged);
            // 
            // lb_target_part
            // 
            resources.ApplyResources(this.lb_target_part, "lb_target_part");
            this.lb_target_part.Name = "lb_target_part";
            // 
            // lb_source_part
            // 
            resources.ApplyResources(this.lb_source_part, "lb_source_part");
            this.lb_source_part.Name = "lb_source_part";
            // 
            // gb_cfg
            // 
            this.gb_cfg.Controls.Add(this.tb_pm_cfgfn);
            this.gb_cfg.Controls.Add(this.bn_save);
            this.gb_cfg.Controls.Add(this.bn_load);
            this.gb_cfg.Controls.Add(this.bn_pm_cfgfn);
            resources.ApplyResources(this.gb_cfg, "gb_cfg");
            this.gb_cfg.Name = "gb_cfg";
            this.gb_cfg.TabStop = false;
            // 
            // tb_pm_cfgfn
            // 
            resources.ApplyResources(this.tb_pm_cfgfn, "tb_pm_cfgfn");
            this.tb_pm_cfgfn.Name = "tb_pm_cfgfn";
            this.tb_pm_cfgfn.TextChanged += new System.EventHandler(this.tb_pm_cfgfn_TextChanged);
            // 
            // bn_save
            // 
            resources.ApplyResources(this.bn_save, "bn_save");
            this.bn_save.Name = "bn_save";
            this.bn_save.UseVisualStyleBackColor = true;
            this.bn_save.Click += new System.EventHandler(this.bn_save_Click);
            // 
            // bn_load
            // 
            resources.ApplyResources(this.bn_load, "bn_load");
            this.bn_load.Name = "bn_load";
            this.bn_load.UseVisualStyleBackColor = true;
            this.bn_load.Click += new System.EventHandler(this.bn_load_Click);
            // 
            // bn_pm_cfgfn
            // 
            resources.ApplyResources(this.bn_pm_cfgfn, "bn_pm_cfgfn");
            this.bn_pm_cfgfn.Name = "bn_pm_cfgfn";
            this.bn_pm_cfgfn.UseVisualStyleBackColor = true;
            this.bn_pm_cfgfn.Click += new System.EventHandler(this.bn_pm_cfgfn_Click);
            // 
            // pm_mgr
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gb_pm_cfg);
            this.Controls.Add(this.gb_source);
            this.Name = "pm_mgr";
            ((System.ComponentModel.ISupportInitialize)(this.dg_pm_table)).EndInit();
            this.gb_source.ResumeLayout(false);
            this.gb_target.ResumeLayout(false);
            this.gb_target.PerformLayout();
            this.gb_takeover.ResumeLayout(false);
            this.gb_takeover.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_source_gp)).EndInit();
            this.gb_targetselection.ResumeLayout(false);
            this.gb_targetselection.PerformLayout();
            this.gb_pm_cfg.ResumeLayout(false);
            this.gb_mapping.ResumeLayout(false);
            this.gb_mapping.PerformLayout();
            this.gb_cfg.ResumeLayout(false);
            this.gb_cfg.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.DataGridView dg_pm_table;
        private System.Windows.Forms.Button bn_source_fileselect;
        private System.Windows.Forms.Label lb_file;
        private System.Windows.Forms.GroupBox gb_source;
        private System.Windows.Forms.GroupBox gb_targetselection;
        private System.Windows.Forms.Label lb_instrument;
        private System.Windows.Forms.Label lb_part_source;
        private System.Windows.Forms.Label lb_target_fn;
        private System.Windows.Forms.Button bn_pm_parts_from;
        private System.Windows.Forms.ComboBox cb_part_source;
        private System.Windows.Forms.ComboBox cb_instrument;
        private System.Windows.Forms.Button bn_pm_clear;
        private System.Windows.Forms.Button bn_add;
        private System.Windows.Forms.GroupBox gb_pm_cfg;
        public System.Windows.Forms.DataGridView dg_source_gp;
        private System.Windows.Forms.GroupBox gb_cfg;
        private System.Windows.Forms.Button bn_save;
        private System.Windows.Forms.Button bn_load;
        private System.Windows.Forms.Button bn_pm_cfgfn;
        private System.Windows.Forms.GroupBox gb_takeover;
        private System.Windows.Forms.CheckBox cb_submix_t;
        private System.Windows.Forms.CheckBox cb_submix_s;
        private System.Windows.Forms.Label lb_submix;
        private System.Windows.Forms.Label lb_template;
        private System.Windows.Forms.Label lb_source;
        private System.Windows.Forms.Label lb_rev_pre;
        private System.Windows.Forms.Label lb_tr_pre;
        private System.Windows.Forms.Label lb_eff_pre;
        private System.Windows.Forms.Label lb_mix_pre;
        private System.Windows.Forms.GroupBox gb_target;
        private System.Windows.Forms.Button bn_target_fn;
        private System.Windows.Forms.CheckBox cb_mix_s;
        private System.Windows.Forms.CheckBox cb_eff_s;
        private System.Windows.Forms.CheckBox cb_tr_s;
        private System.Windows.Forms.CheckBox cb_mix_t;
        private System.Windows.Forms.CheckBox cb_eff_t;
        private System.Windows.Forms.CheckBox cb_tr_t;
        private System.Windows.Forms.CheckBox cb_hall_s;
        private System.Windows.Forms.CheckBox cb_sin_s;
        private System.Windows.Forms.CheckBox cb_hall_t;
        private System.Windows.Forms.CheckBox cb_sin_t;
        private System.Windows.Forms.Label lb_sin_pre;
        private System.Windows.Forms.TextBox tb_target_fn;
        private System.Windows.Forms.TextBox tb_pm_cfgfn;
        private System.Windows.Forms.Button bn_pm_clearsel;
        private System.Windows.Forms.GroupBox gb_mapping;
        private System.Windows.Forms.ComboBox cb_target_part;
        private System.Windows.Forms.ComboBox cb_source_part;
        private System.Windows.Forms.Label lb_target_part;
        private System.Windows.Forms.Label lb_source_part;
        private System.Windows.Forms.ComboBox cb_trans;
        private System.Windows.Forms.Button bn_go;
        private System.Windows.Forms.Label lb_warning;
    }
}
