namespace OrganizerPro
{
    partial class orgpro
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(orgpro));
            this.bn_dir_select = new System.Windows.Forms.Button();
            this.tb_dir = new System.Windows.Forms.TextBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.m = new System.Windows.Forms.MenuStrip();
            this.m_cfg = new System.Windows.Forms.ToolStripMenuItem();
            this.m_cfg_opt = new System.Windows.Forms.ToolStripMenuItem();
            this.m_cfg_end = new System.Windows.Forms.ToolStripMenuItem();
            this.m_help = new System.Windows.Forms.ToolStripMenuItem();
            this.m_help_info = new System.Windows.Forms.ToolStripMenuItem();
            this.tv_files = new System.Windows.Forms.TreeView();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bearbeitenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.m_help_lic = new System.Windows.Forms.ToolStripMenuItem();
            this.tab_gp = new System.Windows.Forms.TabPage();
            this.bn_organize = new System.Windows.Forms.Button();
            this.dg_parts = new System.Windows.Forms.DataGridView();
            this.dg_gp = new System.Windows.Forms.DataGridView();
            this.cb_show_muted = new System.Windows.Forms.CheckBox();
            this.tabGPContent = new System.Windows.Forms.TabControl();
            this.tabgpc_glob = new System.Windows.Forms.TabPage();
            this.lb_gp_name = new System.Windows.Forms.Label();
            this.tb_gp_name = new System.Windows.Forms.TextBox();
            this.gb_eff_mix_hall = new System.Windows.Forms.GroupBox();
            this.gb_globtrans = new System.Windows.Forms.GroupBox();
            this.cb_globtrans_in_gp = new System.Windows.Forms.CheckBox();
            this.lb_gtrans = new System.Windows.Forms.Label();
            this.cmb_gtrans = new System.Windows.Forms.ComboBox();
            this.gb_taster = new System.Windows.Forms.GroupBox();
            this.lb_taster = new System.Windows.Forms.Label();
            this.cb_taster = new System.Windows.Forms.ComboBox();
            this.gb_sinus = new System.Windows.Forms.GroupBox();
            this.lb_sinus = new System.Windows.Forms.Label();
            this.cb_sinus = new System.Windows.Forms.ComboBox();
            this.gb_hall = new System.Windows.Forms.GroupBox();
            this.lb_hall_curr = new System.Windows.Forms.Label();
            this.cb_hall_b = new System.Windows.Forms.ComboBox();
            this.cb_hall_a = new System.Windows.Forms.ComboBox();
            this.lb_hall_a = new System.Windows.Forms.Label();
            this.lb_hall_b = new System.Windows.Forms.Label();
            this.cb_hall_curr = new System.Windows.Forms.ComboBox();
            this.gb_mix = new System.Windows.Forms.GroupBox();
            this.lb_mix_curr = new System.Windows.Forms.Label();
            this.cb_mix_b = new System.Windows.Forms.ComboBox();
            this.cb_mix_a = new System.Windows.Forms.ComboBox();
            this.lb_mix_a = new System.Windows.Forms.Label();
            this.lb_mix_b = new System.Windows.Forms.Label();
            this.cb_mix_curr = new System.Windows.Forms.ComboBox();
            this.gb_eff = new System.Windows.Forms.GroupBox();
            this.lb_eff_curr = new System.Windows.Forms.Label();
            this.cb_eff_d = new System.Windows.Forms.ComboBox();
            this.cb_eff_b = new System.Windows.Forms.ComboBox();
            this.cb_eff_c = new System.Windows.Forms.ComboBox();
            this.cb_eff_a = new System.Windows.Forms.ComboBox();
            this.lb_eff_d = new System.Windows.Forms.Label();
            this.lb_eff_c = new System.Windows.Forms.Label();
            this.lb_eff_b = new System.Windows.Forms.Label();
            this.lb_eff_a = new System.Windows.Forms.Label();
            this.cb_eff_curr = new System.Windows.Forms.ComboBox();
            this.tb_gp_nr = new System.Windows.Forms.TextBox();
            this.gb_submix = new System.Windows.Forms.GroupBox();
            this.gb_subm_seq = new System.Windows.Forms.GroupBox();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.label41 = new System.Windows.Forms.Label();
            this.trackBar11 = new System.Windows.Forms.TrackBar();
            this.lb_submix_seq = new System.Windows.Forms.Label();
            this.trb_subm_seq = new System.Windows.Forms.TrackBar();
            this.gb_subm_ped = new System.Windows.Forms.GroupBox();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.label44 = new System.Windows.Forms.Label();
            this.trackBar13 = new System.Windows.Forms.TrackBar();
            this.lb_submix_ped = new System.Windows.Forms.Label();
            this.trb_subm_ped = new System.Windows.Forms.TrackBar();
            this.gb_subm_um = new System.Windows.Forms.GroupBox();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.label47 = new System.Windows.Forms.Label();
            this.trackBar15 = new System.Windows.Forms.TrackBar();
            this.lb_submix_um = new System.Windows.Forms.Label();
            this.trb_subm_um = new System.Windows.Forms.TrackBar();
            this.gb_mm = new System.Windows.Forms.GroupBox();
            this.groupBox26 = new System.Windows.Forms.GroupBox();
            this.checkBox9 = new System.Windows.Forms.CheckBox();
            this.label50 = new System.Windows.Forms.Label();
            this.trackBar17 = new System.Windows.Forms.TrackBar();
            this.lb_submix_mm = new System.Windows.Forms.Label();
            this.trb_subm_mm = new System.Windows.Forms.TrackBar();
            this.gb_subm_om = new System.Windows.Forms.GroupBox();
            this.groupBox28 = new System.Windows.Forms.GroupBox();
            this.checkBox11 = new System.Windows.Forms.CheckBox();
            this.label53 = new System.Windows.Forms.Label();
            this.trackBar19 = new System.Windows.Forms.TrackBar();
            this.lb_submix_om = new System.Windows.Forms.Label();
            this.trb_subm_om = new System.Windows.Forms.TrackBar();
            this.lb_gp_nr = new System.Windows.Forms.Label();
            this.tabgpc_part = new System.Windows.Forms.TabPage();
            this.gb_part = new System.Windows.Forms.GroupBox();
            this.tb_part_trans = new System.Windows.Forms.TextBox();
            this.cb_part_globtrans = new System.Windows.Forms.CheckBox();
            this.lb_part_trans = new System.Windows.Forms.Label();
            this.tb_snr = new System.Windows.Forms.TextBox();
            this.tb_sbank = new System.Windows.Forms.TextBox();
            this.lb_sbank = new System.Windows.Forms.Label();
            this.lb_snr = new System.Windows.Forms.Label();
            this.cb_part_muted = new System.Windows.Forms.CheckBox();
            this.tb_sound = new System.Windows.Forms.TextBox();
            this.lb_sound = new System.Windows.Forms.Label();
            this.tb_part = new System.Windows.Forms.TextBox();
            this.lb_part = new System.Windows.Forms.Label();
            this.gb_part_more = new System.Windows.Forms.GroupBox();
            this.lb_part_memorymode = new System.Windows.Forms.Label();
            this.cb_part_pitchr = new System.Windows.Forms.ComboBox();
            this.tb_part_detune = new System.Windows.Forms.TextBox();
            this.cb_part_submix = new System.Windows.Forms.ComboBox();
            this.cb_part_memorymode = new System.Windows.Forms.ComboBox();
            this.cb_hawaii_part_tempo = new System.Windows.Forms.ComboBox();
            this.cb_hawaii_part_int = new System.Windows.Forms.ComboBox();
            this.cb_part_pitch = new System.Windows.Forms.CheckBox();
            this.cb_part_aftertouch = new System.Windows.Forms.ComboBox();
            this.cb_part_split = new System.Windows.Forms.ComboBox();
            this.lb_part_submix = new System.Windows.Forms.Label();
            this.lb_hawaii_part_tempo = new System.Windows.Forms.Label();
            this.lb_hawaii_part_int = new System.Windows.Forms.Label();
            this.lb_part_pitchr = new System.Windows.Forms.Label();
            this.lb_part_aftertouch = new System.Windows.Forms.Label();
            this.lb_part_split = new System.Windows.Forms.Label();
            this.cb_part_portamento = new System.Windows.Forms.CheckBox();
            this.cb_part_sustain = new System.Windows.Forms.CheckBox();
            this.cb_part_mono = new System.Windows.Forms.CheckBox();
            this.gb_part_dyn = new System.Windows.Forms.GroupBox();
            this.lb_part_dyn_curve = new System.Windows.Forms.Label();
            this.tb_part_dyn_int = new System.Windows.Forms.TextBox();
            this.tb_part_dyn_off = new System.Windows.Forms.TextBox();
            this.lb_part_dyn_int = new System.Windows.Forms.Label();
            this.lb_part_dyn_off = new System.Windows.Forms.Label();
            this.gb_panorama = new System.Windows.Forms.GroupBox();
            this.panorama = new System.Windows.Forms.PictureBox();
            this.pb_panorama = new System.Windows.Forms.PictureBox();
            this.gb_keyrange = new System.Windows.Forms.GroupBox();
            this.keyrange = new System.Windows.Forms.PictureBox();
            this.tb_tkey = new System.Windows.Forms.TextBox();
            this.tb_tpres = new System.Windows.Forms.TextBox();
            this.tb_fpres = new System.Windows.Forms.TextBox();
            this.tb_fkey = new System.Windows.Forms.TextBox();
            this.lb_key_nr = new System.Windows.Forms.Label();
            this.lb_tpres = new System.Windows.Forms.Label();
            this.lb_fpres = new System.Windows.Forms.Label();
            this.lb_tkey = new System.Windows.Forms.Label();
            this.lb_fkey = new System.Windows.Forms.Label();
            this.pb_keyboard = new System.Windows.Forms.PictureBox();
            this.lb_keyrange_hint = new System.Windows.Forms.Label();
            this.gb_part_reverb = new System.Windows.Forms.GroupBox();
            this.groupBox39 = new System.Windows.Forms.GroupBox();
            this.checkBox14 = new System.Windows.Forms.CheckBox();
            this.label67 = new System.Windows.Forms.Label();
            this.trackBar23 = new System.Windows.Forms.TrackBar();
            this.lb_part_reverb = new System.Windows.Forms.Label();
            this.trb_part_reverb = new System.Windows.Forms.TrackBar();
            this.gb_part_chor = new System.Windows.Forms.GroupBox();
            this.lb_part_chor = new System.Windows.Forms.Label();
            this.trb_part_chor = new System.Windows.Forms.TrackBar();
            this.gb_part_vol = new System.Windows.Forms.GroupBox();
            this.groupBox37 = new System.Windows.Forms.GroupBox();
            this.checkBox13 = new System.Windows.Forms.CheckBox();
            this.label65 = new System.Windows.Forms.Label();
            this.trackBar21 = new System.Windows.Forms.TrackBar();
            this.lb_part_vol = new System.Windows.Forms.Label();
            this.trb_part_vol = new System.Windows.Forms.TrackBar();
            this.tabgpc_style = new System.Windows.Forms.TabPage();
            this.gb_solochord = new System.Windows.Forms.GroupBox();
            this.cb_solochord = new System.Windows.Forms.ComboBox();
            this.lb_solochord = new System.Windows.Forms.Label();
            this.pb_solochord = new System.Windows.Forms.PictureBox();
            this.gb_onefinger = new System.Windows.Forms.GroupBox();
            this.cb_onefinger = new System.Windows.Forms.ComboBox();
            this.lb_onef = new System.Windows.Forms.Label();
            this.pb_onef = new System.Windows.Forms.PictureBox();
            this.gb_acc_func = new System.Windows.Forms.GroupBox();
            this.pb_lbass = new System.Windows.Forms.PictureBox();
            this.pb_mbass = new System.Windows.Forms.PictureBox();
            this.pb_mem = new System.Windows.Forms.PictureBox();
            this.pb_acc = new System.Windows.Forms.PictureBox();
            this.lb_mbass = new System.Windows.Forms.Label();
            this.lb_lbass = new System.Windows.Forms.Label();
            this.lb_mem = new System.Windows.Forms.Label();
            this.lb_acc = new System.Windows.Forms.Label();
            this.gb_sync = new System.Windows.Forms.GroupBox();
            this.pb_syncstop = new System.Windows.Forms.PictureBox();
            this.pb_syncstart = new System.Windows.Forms.PictureBox();
            this.lb_syncstop = new System.Windows.Forms.Label();
            this.lb_syncstart = new System.Windows.Forms.Label();
            this.gb_var = new System.Windows.Forms.GroupBox();
            this.lb_var12 = new System.Windows.Forms.Label();
            this.pb_var34 = new System.Windows.Forms.PictureBox();
            this.lb_var34 = new System.Windows.Forms.Label();
            this.pb_var12 = new System.Windows.Forms.PictureBox();
            this.lb_var12_nrs = new System.Windows.Forms.Label();
            this.lb_var34_nrs = new System.Windows.Forms.Label();
            this.gb_drums_mute = new System.Windows.Forms.GroupBox();
            this.pb_m_perc2 = new System.Windows.Forms.PictureBox();
            this.pb_m_perc1 = new System.Windows.Forms.PictureBox();
            this.pb_m_tam = new System.Windows.Forms.PictureBox();
            this.pb_m_tom = new System.Windows.Forms.PictureBox();
            this.pb_m_crash = new System.Windows.Forms.PictureBox();
            this.pb_m_hihat = new System.Windows.Forms.PictureBox();
            this.pb_m_snare = new System.Windows.Forms.PictureBox();
            this.pb_m_bdrum = new System.Windows.Forms.PictureBox();
            this.lb_m_crash = new System.Windows.Forms.Label();
            this.lb_m_tom = new System.Windows.Forms.Label();
            this.lb_m_tam = new System.Windows.Forms.Label();
            this.lb_m_perc1 = new System.Windows.Forms.Label();
            this.lb_m_perc2 = new System.Windows.Forms.Label();
            this.lb_m_hihat = new System.Windows.Forms.Label();
            this.lb_m_snare = new System.Windows.Forms.Label();
            this.lb_m_bdrum = new System.Windows.Forms.Label();
            this.tb_beat = new System.Windows.Forms.TextBox();
            this.lb_beat = new System.Windows.Forms.Label();
            this.gb_accomp = new System.Windows.Forms.GroupBox();
            this.gb_drums = new System.Windows.Forms.GroupBox();
            this.lb_m_drums = new System.Windows.Forms.Label();
            this.pb_m_drums = new System.Windows.Forms.PictureBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.checkBox10 = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.trackBar9 = new System.Windows.Forms.TrackBar();
            this.lb_drums = new System.Windows.Forms.Label();
            this.trb_drums = new System.Windows.Forms.TrackBar();
            this.gb_combo3 = new System.Windows.Forms.GroupBox();
            this.lb_m_combo3 = new System.Windows.Forms.Label();
            this.pb_m_combo3 = new System.Windows.Forms.PictureBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.trackBar4 = new System.Windows.Forms.TrackBar();
            this.lb_combo3 = new System.Windows.Forms.Label();
            this.trb_combo3 = new System.Windows.Forms.TrackBar();
            this.gb_combo2 = new System.Windows.Forms.GroupBox();
            this.lb_m_combo2 = new System.Windows.Forms.Label();
            this.pb_m_combo2 = new System.Windows.Forms.PictureBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.trackBar2 = new System.Windows.Forms.TrackBar();
            this.lb_combo2 = new System.Windows.Forms.Label();
            this.trb_combo2 = new System.Windows.Forms.TrackBar();
            this.gb_combo1 = new System.Windows.Forms.GroupBox();
            this.lb_m_combo1 = new System.Windows.Forms.Label();
            this.pb_m_combo1 = new System.Windows.Forms.PictureBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.trackBar7 = new System.Windows.Forms.TrackBar();
            this.lb_combo1 = new System.Windows.Forms.Label();
            this.trb_combo1 = new System.Windows.Forms.TrackBar();
            this.gb_bass = new System.Windows.Forms.GroupBox();
            this.lb_m_bass = new System.Windows.Forms.Label();
            this.pb_m_bass = new System.Windows.Forms.PictureBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.trackBar6 = new System.Windows.Forms.TrackBar();
            this.lb_bass = new System.Windows.Forms.Label();
            this.trb_bass = new System.Windows.Forms.TrackBar();
            this.pb_style_acc = new System.Windows.Forms.PictureBox();
            this.lb_style = new System.Windows.Forms.Label();
            this.lb_style_acc = new System.Windows.Forms.Label();
            this.tb_gpfile = new System.Windows.Forms.TextBox();
            this.tab_start = new System.Windows.Forms.TabPage();
            this.tb_main = new System.Windows.Forms.TextBox();
            this.pb_start = new System.Windows.Forms.PictureBox();
            this.tab_presets = new System.Windows.Forms.TabControl();
            this.tab_tr = new System.Windows.Forms.TabPage();
            this.tab_eff = new System.Windows.Forms.TabPage();
            this.tab_mix = new System.Windows.Forms.TabPage();
            this.tab_sty = new System.Windows.Forms.TabPage();
            this.bn_trsource_select = new System.Windows.Forms.Button();
            this.bn_trsource_go = new System.Windows.Forms.Button();
            this.lb_tr_source = new System.Windows.Forms.Label();
            this.tb_tr_source = new System.Windows.Forms.TextBox();
            this.dg_tr_source = new System.Windows.Forms.DataGridView();
            this.bn_trtarget_go = new System.Windows.Forms.Button();
            this.lb_tr_target = new System.Windows.Forms.Label();
            this.bn_trtarget_select = new System.Windows.Forms.Button();
            this.tb_tr_target = new System.Windows.Forms.TextBox();
            this.dg_tr_target = new System.Windows.Forms.DataGridView();
            this.bn_trtgt_store = new System.Windows.Forms.Button();
            this.bn_tr_takeover = new System.Windows.Forms.Button();
            this.gb_tr_takeover = new System.Windows.Forms.GroupBox();
            this.lb_trtgt_from = new System.Windows.Forms.Label();
            this.tb_trtgt_from = new System.Windows.Forms.TextBox();
            this.rb_tr_from = new System.Windows.Forms.RadioButton();
            this.rb_tr_nr = new System.Windows.Forms.RadioButton();
            this.bn_effsource_select = new System.Windows.Forms.Button();
            this.bn_effsource_go = new System.Windows.Forms.Button();
            this.lb_eff_source = new System.Windows.Forms.Label();
            this.tb_eff_source = new System.Windows.Forms.TextBox();
            this.dg_eff_source = new System.Windows.Forms.DataGridView();
            this.gb_eff_takeover = new System.Windows.Forms.GroupBox();
            this.lb_efftgt_from = new System.Windows.Forms.Label();
            this.tb_efftgt_from = new System.Windows.Forms.TextBox();
            this.rb_eff_from = new System.Windows.Forms.RadioButton();
            this.rb_eff_nr = new System.Windows.Forms.RadioButton();
            this.bn_eff_takeover = new System.Windows.Forms.Button();
            this.bn_efftgt_store = new System.Windows.Forms.Button();
            this.bn_efftarget_go = new System.Windows.Forms.Button();
            this.lb_eff_target = new System.Windows.Forms.Label();
            this.bn_efftarget_select = new System.Windows.Forms.Button();
            this.tb_eff_target = new System.Windows.Forms.TextBox();
            this.dg_eff_target = new System.Windows.Forms.DataGridView();
            this.bn_mixtarget_go = new System.Windows.Forms.Button();
            this.lb_mix_target = new System.Windows.Forms.Label();
            this.bn_mixtarget_select = new System.Windows.Forms.Button();
            this.bn_mix_takeover = new System.Windows.Forms.Button();
            this.tb_mix_target = new System.Windows.Forms.TextBox();
            this.dg_mix_target = new System.Windows.Forms.DataGridView();
            this.gb_mix_takeover = new System.Windows.Forms.GroupBox();
            this.lb_mixtgt_from = new System.Windows.Forms.Label();
            this.tb_mixtgt_from = new System.Windows.Forms.TextBox();
            this.rb_mix_from = new System.Windows.Forms.RadioButton();
            this.rb_mix_nr = new System.Windows.Forms.RadioButton();
            this.bn_mixtgt_store = new System.Windows.Forms.Button();
            this.bn_mixsource_select = new System.Windows.Forms.Button();
            this.bn_mixsource_go = new System.Windows.Forms.Button();
            this.lb_mix_source = new System.Windows.Forms.Label();
            this.tb_mix_source = new System.Windows.Forms.TextBox();
            this.dg_mix_source = new System.Windows.Forms.DataGridView();
            this.pb_dyn0 = new System.Windows.Forms.PictureBox();
            this.pb_dyn14 = new System.Windows.Forms.PictureBox();
            this.pb_dyn13 = new System.Windows.Forms.PictureBox();
            this.pb_dyn12 = new System.Windows.Forms.PictureBox();
            this.pb_dyn11 = new System.Windows.Forms.PictureBox();
            this.pb_dyn10 = new System.Windows.Forms.PictureBox();
            this.pb_dyn9 = new System.Windows.Forms.PictureBox();
            this.pb_dyn8 = new System.Windows.Forms.PictureBox();
            this.pb_dyn7 = new System.Windows.Forms.PictureBox();
            this.pb_dyn6 = new System.Windows.Forms.PictureBox();
            this.pb_dyn5 = new System.Windows.Forms.PictureBox();
            this.pb_dyn4 = new System.Windows.Forms.PictureBox();
            this.pb_dyn3 = new System.Windows.Forms.PictureBox();
            this.pb_dyn2 = new System.Windows.Forms.PictureBox();
            this.pb_dyn1 = new System.Windows.Forms.PictureBox();
            this.bn_sty_source_select = new System.Windows.Forms.Button();
            this.bn_sty_source_go = new System.Windows.Forms.Button();
            this.lb_sty_source = new System.Windows.Forms.Label();
            this.tb_sty_source = new System.Windows.Forms.TextBox();
            this.dg_sty_source = new System.Windows.Forms.DataGridView();
            this.bn_sty_target_go = new System.Windows.Forms.Button();
            this.lb_sty_target = new System.Windows.Forms.Label();
            this.bn_sty_target_select = new System.Windows.Forms.Button();
            this.bn_sty_takeover = new System.Windows.Forms.Button();
            this.tb_sty_target = new System.Windows.Forms.TextBox();
            this.dg_sty_target = new System.Windows.Forms.DataGridView();
            this.gb_sty_takeover = new System.Windows.Forms.GroupBox();
            this.lb_sty_from = new System.Windows.Forms.Label();
            this.tb_sty_from = new System.Windows.Forms.TextBox();
            this.rb_sty_from = new System.Windows.Forms.RadioButton();
            this.rb_sty_nr = new System.Windows.Forms.RadioButton();
            this.bn_sty_store = new System.Windows.Forms.Button();
            this.cms_tr = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsms_tr_edit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsms_tr_delete = new System.Windows.Forms.ToolStripMenuItem();
            this.tsms_tr_move = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cms_mix = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsms_mix_edit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsms_mix_move = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsms_mix_delete = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_eff = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsms_eff_edit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsms_eff_move = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsms_eff_delete = new System.Windows.Forms.ToolStripMenuItem();
            this.tab_map = new System.Windows.Forms.TabPage();
            this.bn_mapsource_select = new System.Windows.Forms.Button();
            this.bn_mapsource_go = new System.Windows.Forms.Button();
            this.lb_map_source = new System.Windows.Forms.Label();
            this.tb_map_source = new System.Windows.Forms.TextBox();
            this.dg_map_source = new System.Windows.Forms.DataGridView();
            this.bn_maptarget_go = new System.Windows.Forms.Button();
            this.lb_map_target = new System.Windows.Forms.Label();
            this.bn_maptarget_select = new System.Windows.Forms.Button();
            this.bn_map_takeover = new System.Windows.Forms.Button();
            this.tb_map_target = new System.Windows.Forms.TextBox();
            this.dg_map_target = new System.Windows.Forms.DataGridView();
            this.bn_maptgt_store = new System.Windows.Forms.Button();
            this.gb_map_takeover = new System.Windows.Forms.GroupBox();
            this.lb_map_banknr = new System.Windows.Forms.Label();
            this.rb_map_banknr = new System.Windows.Forms.RadioButton();
            this.rb_map_nr = new System.Windows.Forms.RadioButton();
            this.lb_map_bank = new System.Windows.Forms.Label();
            this.lb_map_nr = new System.Windows.Forms.Label();
            this.cb_map_nr = new System.Windows.Forms.ComboBox();
            this.cb_map_bank = new System.Windows.Forms.ComboBox();
            this.cms_map = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.edit_map = new System.Windows.Forms.ToolStripMenuItem();
            this.move_map = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.del_map = new System.Windows.Forms.ToolStripMenuItem();
            this.lb_map_nr_range = new System.Windows.Forms.Label();
            this.lb_map_bank_range = new System.Windows.Forms.Label();
            this.rb_sty_bank = new System.Windows.Forms.RadioButton();
            this.cb_sty_nr = new System.Windows.Forms.ComboBox();
            this.cb_sty_grp = new System.Windows.Forms.ComboBox();
            this.cb_sty_bank = new System.Windows.Forms.ComboBox();
            this.lb_sty_bankgrpnr = new System.Windows.Forms.Label();
            this.cms_sty = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cms_edit_sty = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_move_sty = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.cms_del_sty = new System.Windows.Forms.ToolStripMenuItem();
            this.m_help_doc = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.bn_scan = new System.Windows.Forms.Button();
            this.btn_sgp_save = new System.Windows.Forms.Button();
            this.cb_style = new System.Windows.Forms.ComboBox();
            this.gb_beat = new System.Windows.Forms.GroupBox();
            this.trb_beat = new System.Windows.Forms.TrackBar();
            this.pb_from_min = new System.Windows.Forms.PictureBox();
            this.pb_to_max = new System.Windows.Forms.PictureBox();
            this.lb_val = new System.Windows.Forms.Label();
            this.lb_minus = new System.Windows.Forms.Label();
            this.lb_plus = new System.Windows.Forms.Label();
            this.bn_tr_target_print = new System.Windows.Forms.Button();
            this.bn_tr_source_print = new System.Windows.Forms.Button();
            this.bn_eff_target_print = new System.Windows.Forms.Button();
            this.bn_eff_source_print = new System.Windows.Forms.Button();
            this.bn_mix_target_print = new System.Windows.Forms.Button();
            this.bn_mix_source_print = new System.Windows.Forms.Button();
            this.bn_map_target_print = new System.Windows.Forms.Button();
            this.bn_map_source_print = new System.Windows.Forms.Button();
            this.bn_sty_target_print = new System.Windows.Forms.Button();
            this.bn_sty_source_print = new System.Windows.Forms.Button();
            this.m_mgr = new System.Windows.Forms.ToolStripMenuItem();
            this.m_printmgr = new System.Windows.Forms.ToolStripMenuItem();
            this.m_gpcmgr = new System.Windows.Forms.ToolStripMenuItem();
            this.tab_gsp = new System.Windows.Forms.TabPage();
            this.bn_gsp_target_print = new System.Windows.Forms.Button();
            this.bn_gsp_source_print = new System.Windows.Forms.Button();
            this.bn_gsp_takeover = new System.Windows.Forms.Button();
            this.gb_gsp_takeover = new System.Windows.Forms.GroupBox();
            this.lb_gsp_from = new System.Windows.Forms.Label();
            this.tb_gsp_from = new System.Windows.Forms.TextBox();
            this.rb_gsp_from = new System.Windows.Forms.RadioButton();
            this.rb_gsp_nr = new System.Windows.Forms.RadioButton();
            this.bn_gsptarget_go = new System.Windows.Forms.Button();
            this.lb_gsp_target = new System.Windows.Forms.Label();
            this.bn_gsptarget_select = new System.Windows.Forms.Button();
            this.tb_gsp_target = new System.Windows.Forms.TextBox();
            this.dg_gsp_target = new System.Windows.Forms.DataGridView();
            this.bn_gsptgt_store = new System.Windows.Forms.Button();
            this.bn_gspsource_select = new System.Windows.Forms.Button();
            this.bn_gspsource_go = new System.Windows.Forms.Button();
            this.lb_gsp_source = new System.Windows.Forms.Label();
            this.tb_gsp_source = new System.Windows.Forms.TextBox();
            this.dg_gsp_source = new System.Windows.Forms.DataGridView();
            this.cms_gsp = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsms_gsp_edit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsms_gsp_move = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsms_gsp_delete = new System.Windows.Forms.ToolStripMenuItem();
            this.tab_dki = new System.Windows.Forms.TabPage();
            this.bn_dki_target_print = new System.Windows.Forms.Button();
            this.bn_dki_source_print = new System.Windows.Forms.Button();
            this.bn_dki_takeover = new System.Windows.Forms.Button();
            this.gb_dki_takeover = new System.Windows.Forms.GroupBox();
            this.lb_dki_from = new System.Windows.Forms.Label();
            this.tb_dki_from = new System.Windows.Forms.TextBox();
            this.rb_dki_from = new System.Windows.Forms.RadioButton();
            this.rb_dki_nr = new System.Windows.Forms.RadioButton();
            this.bn_dkitarget_go = new System.Windows.Forms.Button();
            this.lb_dki_target = new System.Windows.Forms.Label();
            this.bn_dkitarget_select = new System.Windows.Forms.Button();
            this.tb_dki_target = new System.Windows.Forms.TextBox();
            this.dg_dki_target = new System.Windows.Forms.DataGridView();
            this.bn_dkitgt_store = new System.Windows.Forms.Button();
            this.bn_dkisource_select = new System.Windows.Forms.Button();
            this.bn_dkisource_go = new System.Windows.Forms.Button();
            this.lb_dki_source = new System.Windows.Forms.Label();
            this.tb_dki_source = new System.Windows.Forms.TextBox();
            this.dg_dki_source = new System.Windows.Forms.DataGridView();
            this.cms_dki = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsms_dki_edit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsms_dki_move = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tsms_dki_delete = new System.Windows.Forms.ToolStripMenuItem();
            this.m_pmmgr = new System.Windows.Forms.ToolStripMenuItem();
            this.bn_print = new System.Windows.Forms.Button();
            this.dg_gp_c0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_gp_c1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_gp_c2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_gp_c3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_parts_c0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_parts_c1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_parts_c2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_tr_source_c0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_tr_source_c1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_tr_target_c0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_tr_target_c1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_eff_source_c0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_eff_source_c1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_eff_target_c0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_eff_target_c1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_mix_source_c0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_mix_source_c1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_mix_target_c0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_mix_target_c1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_gsp_source_c0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_gsp_source_c1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_gsp_target_c0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_gsp_target_c1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_dki_source_c0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_dki_source_c1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_dki_target_c0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_dki_target_c1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_map_source_c0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_map_source_c1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_map_source_c2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_map_source_c3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_map_target_c0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_map_target_c1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_map_target_c2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_map_target_c3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_sty_source_c0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_sty_source_c1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_sty_source_c2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_sty_source_c3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_sty_source_c4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_sty_source_c5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_sty_target_c0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_sty_target_c1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_sty_target_c2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_sty_target_c3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_sty_target_c4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_sty_target_c5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusStrip1.SuspendLayout();
            this.m.SuspendLayout();
            this.tab_gp.SuspendLayout();
            this.tabGPContent.SuspendLayout();
            this.tabgpc_glob.SuspendLayout();
            this.gb_eff_mix_hall.SuspendLayout();
            this.gb_globtrans.SuspendLayout();
            this.gb_taster.SuspendLayout();
            this.gb_sinus.SuspendLayout();
            this.gb_hall.SuspendLayout();
            this.gb_mix.SuspendLayout();
            this.gb_eff.SuspendLayout();
            this.gb_submix.SuspendLayout();
            this.gb_subm_seq.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.gb_subm_ped.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.gb_subm_um.SuspendLayout();
            this.groupBox24.SuspendLayout();
            this.gb_mm.SuspendLayout();
            this.groupBox26.SuspendLayout();
            this.gb_subm_om.SuspendLayout();
            this.groupBox28.SuspendLayout();
            this.tabgpc_part.SuspendLayout();
            this.gb_part.SuspendLayout();
            this.gb_part_more.SuspendLayout();
            this.gb_part_dyn.SuspendLayout();
            this.gb_panorama.SuspendLayout();
            this.gb_keyrange.SuspendLayout();
            this.gb_part_reverb.SuspendLayout();
            this.groupBox39.SuspendLayout();
            this.gb_part_chor.SuspendLayout();
            this.gb_part_vol.SuspendLayout();
            this.groupBox37.SuspendLayout();
            this.tabgpc_style.SuspendLayout();
            this.gb_solochord.SuspendLayout();
            this.gb_onefinger.SuspendLayout();
            this.gb_acc_func.SuspendLayout();
            this.gb_sync.SuspendLayout();
            this.gb_var.SuspendLayout();
            this.gb_drums_mute.SuspendLayout();
            this.gb_accomp.SuspendLayout();
            this.gb_drums.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.gb_combo3.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.gb_combo2.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.gb_combo1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.gb_bass.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tab_start.SuspendLayout();
            this.tab_presets.SuspendLayout();
            this.tab_tr.SuspendLayout();
            this.tab_eff.SuspendLayout();
            this.tab_mix.SuspendLayout();
            this.tab_sty.SuspendLayout();
            this.gb_tr_takeover.SuspendLayout();
            this.gb_eff_takeover.SuspendLayout();
            this.gb_mix_takeover.SuspendLayout();
            this.gb_sty_takeover.SuspendLayout();
            this.cms_tr.SuspendLayout();
            this.cms_mix.SuspendLayout();
            this.cms_eff.SuspendLayout();
            this.tab_map.SuspendLayout();
            this.gb_map_takeover.SuspendLayout();
            this.cms_map.SuspendLayout();
            this.cms_sty.SuspendLayout();
            this.gb_beat.SuspendLayout();
            this.tab_gsp.SuspendLayout();
            this.gb_gsp_takeover.SuspendLayout();
            this.cms_gsp.SuspendLayout();
            this.tab_dki.SuspendLayout();
            this.gb_dki_takeover.SuspendLayout();
            this.cms_dki.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_parts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_gp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb_subm_seq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb_subm_ped)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb_subm_um)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb_subm_mm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb_subm_om)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panorama)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_panorama)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.keyrange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_keyboard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb_part_reverb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb_part_chor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb_part_vol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_solochord)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_onef)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_lbass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_mbass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_mem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_acc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_syncstop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_syncstart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_var34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_var12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_m_perc2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_m_perc1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_m_tam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_m_tom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_m_crash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_m_hihat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_m_snare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_m_bdrum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_m_drums)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb_drums)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_m_combo3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb_combo3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_m_combo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb_combo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_m_combo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb_combo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_m_bass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb_bass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_style_acc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_start)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_tr_source)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_tr_target)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_eff_source)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_eff_target)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_mix_target)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_mix_source)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_dyn0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_dyn14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_dyn13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_dyn12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_dyn11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_dyn10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_dyn9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_dyn8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_dyn7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_dyn6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_dyn5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_dyn4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_dyn3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_dyn2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_dyn1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sty_source)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sty_target)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_map_source)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_map_target)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb_beat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_from_min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_to_max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_gsp_target)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_gsp_source)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_dki_target)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_dki_source)).BeginInit();
            this.SuspendLayout();
            // 
            // m
            // 
            this.m.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_cfg,
            this.m_mgr,
            this.m_help});
            resources.ApplyResources(this.m, "m");
            this.m.Name = "m";
            // 
            // m_cfg
            // 
            this.m_cfg.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_cfg_opt,
            this.m_cfg_end});
            resources.ApplyResources(this.m_cfg, "m_cfg");
            this.m_cfg.Name = "m_cfg";
            // 
            // m_cfg_opt
            // 
            resources.ApplyResources(this.m_cfg_opt, "m_cfg_opt");
            this.m_cfg_opt.Name = "m_cfg_opt";
            this.m_cfg_opt.Click += new System.EventHandler(this.m_cfg_opt_Click);
            // 
            // m_cfg_end
            // 
            resources.ApplyResources(this.m_cfg_end, "m_cfg_end");
            this.m_cfg_end.Name = "m_cfg_end";
            this.m_cfg_end.Click += new System.EventHandler(this.m_cfg_end_Click);
            // 
            // m_mgr
            // 
            this.m_mgr.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_printmgr,
            this.m_gpcmgr,
            this.m_pmmgr});
            resources.ApplyResources(this.m_mgr, "m_mgr");
            this.m_mgr.Name = "m_mgr";
            // 
            // m_printmgr
            // 
            resources.ApplyResources(this.m_printmgr, "m_printmgr");
            this.m_printmgr.Name = "m_printmgr";
            this.m_printmgr.Click += new System.EventHandler(this.m_printmgr_Click);
            // 
            // m_gpcmgr
            // 
            resources.ApplyResources(this.m_gpcmgr, "m_gpcmgr");
            this.m_gpcmgr.Name = "m_gpcmgr";
            this.m_gpcmgr.Click += new System.EventHandler(this.m_gpcmgr_Click);
            // 
            // m_pmmgr
            // 
            resources.ApplyResources(this.m_pmmgr, "m_pmmgr");
            this.m_pmmgr.Name = "m_pmmgr";
            this.m_pmmgr.Click += new System.EventHandler(this.m_pmmgr_Click);
            // 
            // m_help
            // 
            this.m_help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_help_info,
            this.m_help_lic,
            this.toolStripSeparator6,
            this.m_help_doc});
            resources.ApplyResources(this.m_help, "m_help");
            this.m_help.Name = "m_help";
            // 
            // m_help_info
            // 
            resources.ApplyResources(this.m_help_info, "m_help_info");
            this.m_help_info.Name = "m_help_info";
            this.m_help_info.Click += new System.EventHandler(this.m_help_info_Click);
            // 
            // m_help_lic
            // 
            resources.ApplyResources(this.m_help_lic, "m_help_lic");
            this.m_help_lic.Name = "m_help_lic";
            this.m_help_lic.Click += new System.EventHandler(this.m_help_lic_Click);
            // 
            // toolStripSeparator6
            // 
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // 
            // m_help_doc
            // 
            resources.ApplyResources(this.m_help_doc, "m_help_doc");
            this.m_help_doc.Name = "m_help_doc";
            this.m_help_doc.Click += new System.EventHandler(this.m_help_doc_Click);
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
            resources.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            // 
            // toolStripProgressBar1
            // 
            resources.ApplyResources(this.toolStripProgressBar1, "toolStripProgressBar1");
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Visible = false;
            // 
            // tb_dir
            // 
            resources.ApplyResources(this.tb_dir, "tb_dir");
            this.tb_dir.Name = "tb_dir";
            this.tb_dir.ReadOnly = true;
            // 
            // bn_dir_select
            // 
            resources.ApplyResources(this.bn_dir_select, "bn_dir_select");
            this.bn_dir_select.UseVisualStyleBackColor = true;
            this.bn_dir_select.Name = "bn_dir_select";
            this.bn_dir_select.Click += new System.EventHandler(this.bn_dir_select_Click);
            // 
            // bn_scan
            // 
            resources.ApplyResources(this.bn_scan, "bn_scan");
            this.bn_scan.UseVisualStyleBackColor = true;
            this.bn_scan.Name = "bn_scan";
            this.bn_scan.Enabled = false;
            this.bn_scan.Click += new System.EventHandler(this.bn_scan_Click);
            // 
            // tv_files
            // 
            resources.ApplyResources(this.tv_files, "tv_files");
            this.tv_files.Name = "tv_files";
            this.tv_files.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tv_files_AfterSelect);
            // 
            // tab_presets
            // 
            this.tab_presets.Controls.Add(this.tab_start);
            this.tab_presets.Controls.Add(this.tab_gp);
            this.tab_presets.Controls.Add(this.tab_tr);
            this.tab_presets.Controls.Add(this.tab_eff);
            this.tab_presets.Controls.Add(this.tab_mix);
            this.tab_presets.Controls.Add(this.tab_map);
            this.tab_presets.Controls.Add(this.tab_sty);
            this.tab_presets.Controls.Add(this.tab_gsp);
            this.tab_presets.Controls.Add(this.tab_dki);
            resources.ApplyResources(this.tab_presets, "tab_presets");
            this.tab_presets.Name = "tab_presets";
            this.tab_presets.SelectedIndexChanged += new System.EventHandler(this.tab_presets_SelectedIndexChanged);
            // 
            // tab_start
            // 
            this.tab_start.Controls.Add(this.tb_main);
            this.tab_start.Controls.Add(this.pb_start);
            resources.ApplyResources(this.tab_start, "tab_start");
            this.tab_start.UseVisualStyleBackColor = true;
            this.tab_start.Name = "tab_start";
            // 
            // tb_main
            // 
            resources.ApplyResources(this.tb_main, "tb_main");
            this.tb_main.Name = "tb_main";
            this.tb_main.Multiline = true;
            this.tb_main.ReadOnly = true;
            // 
            // pb_start
            // 
            resources.ApplyResources(this.pb_start, "pb_start");
            this.pb_start.Name = "pb_start";
            this.pb_start.TabStop = false;
            this.pb_start.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_start.Image = global::OrganizerPro.Properties.Resources.sinfonia_spieltisch;
            // 
            // tab_gp
            // 
            this.tab_gp.Controls.Add(this.dg_gp);
            this.tab_gp.Controls.Add(this.cb_show_muted);
            this.tab_gp.Controls.Add(this.dg_parts);
            this.tab_gp.Controls.Add(this.tb_gpfile);
            this.tab_gp.Controls.Add(this.btn_sgp_save);
            this.tab_gp.Controls.Add(this.bn_print);
            this.tab_gp.Controls.Add(this.bn_organize);
            this.tab_gp.Controls.Add(this.tabGPContent);
            resources.ApplyResources(this.tab_gp, "tab_gp");
            this.tab_gp.UseVisualStyleBackColor = true;
            this.tab_gp.Name = "tab_gp";
            // 
            // dg_gp
            // 
            this.dg_gp.AllowUserToAddRows = false;
            this.dg_gp.AllowUserToDeleteRows = false;
            this.dg_gp.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dg_gp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_gp.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dg_gp_c0,
            this.dg_gp_c1,
            this.dg_gp_c2,
            this.dg_gp_c3});
            this.dg_gp.MultiSelect = false;
            this.dg_gp.ReadOnly = true;
            this.dg_gp.RowHeadersWidth = 24;
            this.dg_gp.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            resources.ApplyResources(this.dg_gp, "dg_gp");
            this.dg_gp.Name = "dg_gp";
            this.dg_gp.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_gp_CellClick);
            // 
            // cb_show_muted
            // 
            resources.ApplyResources(this.cb_show_muted, "cb_show_muted");
            this.cb_show_muted.UseVisualStyleBackColor = true;
            this.cb_show_muted.Name = "cb_show_muted";
            this.cb_show_muted.CheckedChanged += new System.EventHandler(this.cb_show_muted_CheckedChanged);
            // 
            // dg_parts
            // 
            this.dg_parts.AllowUserToAddRows = true;
            this.dg_parts.AllowUserToDeleteRows = false;
            this.dg_parts.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dg_parts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_parts.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dg_parts_c0,
            this.dg_parts_c1,
            this.dg_parts_c2});
            this.dg_parts.MultiSelect = false;
            this.dg_parts.RowHeadersWidth = 24;
            this.dg_parts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            resources.ApplyResources(this.dg_parts, "dg_parts");
            this.dg_parts.Name = "dg_parts";
            this.dg_parts.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_parts_CellClick);
            // 
            // tb_gpfile
            // 
            resources.ApplyResources(this.tb_gpfile, "tb_gpfile");
            this.tb_gpfile.Name = "tb_gpfile";
            this.tb_gpfile.ReadOnly = true;
            // 
            // btn_sgp_save
            // 
            resources.ApplyResources(this.btn_sgp_save, "btn_sgp_save");
            this.btn_sgp_save.UseVisualStyleBackColor = true;
            this.btn_sgp_save.Name = "btn_sgp_save";
            this.btn_sgp_save.Enabled = false;
            this.btn_sgp_save.Click += new System.EventHandler(this.btn_sgp_save_Click);
            // 
            // bn_print
            // 
            resources.ApplyResources(this.bn_print, "bn_print");
            this.bn_print.UseVisualStyleBackColor = true;
            this.bn_print.Name = "bn_print";
            this.bn_print.Click += new System.EventHandler(this.bn_print_Click);
            // 
            // bn_organize
            // 
            resources.ApplyResources(this.bn_organize, "bn_organize");
            this.bn_organize.UseVisualStyleBackColor = true;
            this.bn_organize.Name = "bn_organize";
            this.bn_organize.Click += new System.EventHandler(this.bn_organize_Click);
            // 
            // tabGPContent
            // 
            this.tabGPContent.Controls.Add(this.tabgpc_glob);
            this.tabGPContent.Controls.Add(this.tabgpc_part);
            this.tabGPContent.Controls.Add(this.tabgpc_style);
            resources.ApplyResources(this.tabGPContent, "tabGPContent");
            this.tabGPContent.Name = "tabGPContent";
            // 
            // tabgpc_glob
            // 
            this.tabgpc_glob.Controls.Add(this.lb_gp_name);
            this.tabgpc_glob.Controls.Add(this.tb_gp_name);
            this.tabgpc_glob.Controls.Add(this.lb_gp_nr);
            this.tabgpc_glob.Controls.Add(this.tb_gp_nr);
            this.tabgpc_glob.Controls.Add(this.gb_submix);
            this.tabgpc_glob.Controls.Add(this.gb_eff_mix_hall);
            resources.ApplyResources(this.tabgpc_glob, "tabgpc_glob");
            this.tabgpc_glob.UseVisualStyleBackColor = true;
            this.tabgpc_glob.Name = "tabgpc_glob";
            // 
            // lb_gp_name
            // 
            resources.ApplyResources(this.lb_gp_name, "lb_gp_name");
            this.lb_gp_name.Name = "lb_gp_name";
            // 
            // tb_gp_name
            // 
            resources.ApplyResources(this.tb_gp_name, "tb_gp_name");
            this.tb_gp_name.Name = "tb_gp_name";
            // 
            // lb_gp_nr
            // 
            resources.ApplyResources(this.lb_gp_nr, "lb_gp_nr");
            this.lb_gp_nr.Name = "lb_gp_nr";
            // 
            // tb_gp_nr
            // 
            resources.ApplyResources(this.tb_gp_nr, "tb_gp_nr");
            this.tb_gp_nr.Name = "tb_gp_nr";
            // 
            // gb_submix
            // 
            this.gb_submix.Controls.Add(this.gb_subm_om);
            this.gb_submix.Controls.Add(this.gb_mm);
            this.gb_submix.Controls.Add(this.gb_subm_um);
            this.gb_submix.Controls.Add(this.gb_subm_ped);
            this.gb_submix.Controls.Add(this.gb_subm_seq);
            resources.ApplyResources(this.gb_submix, "gb_submix");
            this.gb_submix.Name = "gb_submix";
            // 
            // gb_subm_om
            // 
            this.gb_subm_om.Controls.Add(this.groupBox28);
            this.gb_subm_om.Controls.Add(this.trb_subm_om);
            this.gb_subm_om.Controls.Add(this.lb_submix_om);
            resources.ApplyResources(this.gb_subm_om, "gb_subm_om");
            this.gb_subm_om.Name = "gb_subm_om";
            // 
            // groupBox28
            // 
            this.groupBox28.Controls.Add(this.checkBox11);
            this.groupBox28.Controls.Add(this.label53);
            this.groupBox28.Controls.Add(this.trackBar19);
            resources.ApplyResources(this.groupBox28, "groupBox28");
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.Visible = false;
            // 
            // checkBox11
            // 
            resources.ApplyResources(this.checkBox11, "checkBox11");
            this.checkBox11.UseVisualStyleBackColor = true;
            this.checkBox11.Name = "checkBox11";
            // 
            // label53
            // 
            resources.ApplyResources(this.label53, "label53");
            this.label53.Name = "label53";
            // 
            // trackBar19
            // 
            this.trackBar19.AutoSize = false;
            resources.ApplyResources(this.trackBar19, "trackBar19");
            this.trackBar19.Name = "trackBar19";
            // 
            // trb_subm_om
            // 
            this.trb_subm_om.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trb_subm_om.Maximum = 127;
            this.trb_subm_om.TickFrequency = 16;
            resources.ApplyResources(this.trb_subm_om, "trb_subm_om");
            this.trb_subm_om.Name = "trb_subm_om";
            this.trb_subm_om.Scroll += new System.EventHandler(this.trb_subm_om_Scroll);
            // 
            // lb_submix_om
            // 
            resources.ApplyResources(this.lb_submix_om, "lb_submix_om");
            this.lb_submix_om.Name = "lb_submix_om";
            this.lb_submix_om.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gb_mm
            // 
            this.gb_mm.Controls.Add(this.groupBox26);
            this.gb_mm.Controls.Add(this.trb_subm_mm);
            this.gb_mm.Controls.Add(this.lb_submix_mm);
            resources.ApplyResources(this.gb_mm, "gb_mm");
            this.gb_mm.Name = "gb_mm";
            this.gb_mm.Visible = false;
            // 
            // groupBox26
            // 
            this.groupBox26.Controls.Add(this.checkBox9);
            this.groupBox26.Controls.Add(this.label50);
            this.groupBox26.Controls.Add(this.trackBar17);
            resources.ApplyResources(this.groupBox26, "groupBox26");
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Visible = false;
            // 
            // checkBox9
            // 
            resources.ApplyResources(this.checkBox9, "checkBox9");
            this.checkBox9.UseVisualStyleBackColor = true;
            this.checkBox9.Name = "checkBox9";
            // 
            // label50
            // 
            resources.ApplyResources(this.label50, "label50");
            this.label50.Name = "label50";
            // 
            // trackBar17
            // 
            this.trackBar17.AutoSize = false;
            resources.ApplyResources(this.trackBar17, "trackBar17");
            this.trackBar17.Name = "trackBar17";
            // 
            // trb_subm_mm
            // 
            this.trb_subm_mm.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trb_subm_mm.Maximum = 127;
            this.trb_subm_mm.TickFrequency = 16;
            resources.ApplyResources(this.trb_subm_mm, "trb_subm_mm");
            this.trb_subm_mm.Name = "trb_subm_mm";
            this.trb_subm_mm.Scroll += new System.EventHandler(this.trb_subm_mm_Scroll);
            // 
            // lb_submix_mm
            // 
            resources.ApplyResources(this.lb_submix_mm, "lb_submix_mm");
            this.lb_submix_mm.Name = "lb_submix_mm";
            this.lb_submix_mm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gb_subm_um
            // 
            this.gb_subm_um.Controls.Add(this.groupBox24);
            this.gb_subm_um.Controls.Add(this.trb_subm_um);
            this.gb_subm_um.Controls.Add(this.lb_submix_um);
            resources.ApplyResources(this.gb_subm_um, "gb_subm_um");
            this.gb_subm_um.Name = "gb_subm_um";
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.checkBox7);
            this.groupBox24.Controls.Add(this.label47);
            this.groupBox24.Controls.Add(this.trackBar15);
            resources.ApplyResources(this.groupBox24, "groupBox24");
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Visible = false;
            // 
            // checkBox7
            // 
            resources.ApplyResources(this.checkBox7, "checkBox7");
            this.checkBox7.UseVisualStyleBackColor = true;
            this.checkBox7.Name = "checkBox7";
            // 
            // label47
            // 
            resources.ApplyResources(this.label47, "label47");
            this.label47.Name = "label47";
            // 
            // trackBar15
            // 
            this.trackBar15.AutoSize = false;
            resources.ApplyResources(this.trackBar15, "trackBar15");
            this.trackBar15.Name = "trackBar15";
            // 
            // trb_subm_um
            // 
            this.trb_subm_um.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trb_subm_um.Maximum = 127;
            this.trb_subm_um.TickFrequency = 16;
            resources.ApplyResources(this.trb_subm_um, "trb_subm_um");
            this.trb_subm_um.Name = "trb_subm_um";
            this.trb_subm_um.Scroll += new System.EventHandler(this.trb_subm_um_Scroll);
            // 
            // lb_submix_um
            // 
            resources.ApplyResources(this.lb_submix_um, "lb_submix_um");
            this.lb_submix_um.Name = "lb_submix_um";
            this.lb_submix_um.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gb_subm_ped
            // 
            this.gb_subm_ped.Controls.Add(this.groupBox22);
            this.gb_subm_ped.Controls.Add(this.trb_subm_ped);
            this.gb_subm_ped.Controls.Add(this.lb_submix_ped);
            resources.ApplyResources(this.gb_subm_ped, "gb_subm_ped");
            this.gb_subm_ped.Name = "gb_subm_ped";
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.checkBox5);
            this.groupBox22.Controls.Add(this.label44);
            this.groupBox22.Controls.Add(this.trackBar13);
            resources.ApplyResources(this.groupBox22, "groupBox22");
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Visible = false;
            // 
            // checkBox5
            // 
            resources.ApplyResources(this.checkBox5, "checkBox5");
            this.checkBox5.UseVisualStyleBackColor = true;
            this.checkBox5.Name = "checkBox5";
            // 
            // label44
            // 
            resources.ApplyResources(this.label44, "label44");
            this.label44.Name = "label44";
            // 
            // trackBar13
            // 
            this.trackBar13.AutoSize = false;
            resources.ApplyResources(this.trackBar13, "trackBar13");
            this.trackBar13.Name = "trackBar13";
            // 
            // trb_subm_ped
            // 
            this.trb_subm_ped.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trb_subm_ped.Maximum = 127;
            this.trb_subm_ped.TickFrequency = 16;
            resources.ApplyResources(this.trb_subm_ped, "trb_subm_ped");
            this.trb_subm_ped.Name = "trb_subm_ped";
            this.trb_subm_ped.Scroll += new System.EventHandler(this.trb_subm_ped_Scroll);
            // 
            // lb_submix_ped
            // 
            resources.ApplyResources(this.lb_submix_ped, "lb_submix_ped");
            this.lb_submix_ped.Name = "lb_submix_ped";
            this.lb_submix_ped.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gb_subm_seq
            // 
            this.gb_subm_seq.Controls.Add(this.groupBox20);
            this.gb_subm_seq.Controls.Add(this.trb_subm_seq);
            this.gb_subm_seq.Controls.Add(this.lb_submix_seq);
            resources.ApplyResources(this.gb_subm_seq, "gb_subm_seq");
            this.gb_subm_seq.Name = "gb_subm_seq";
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.checkBox2);
            this.groupBox20.Controls.Add(this.label41);
            this.groupBox20.Controls.Add(this.trackBar11);
            resources.ApplyResources(this.groupBox20, "groupBox20");
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Visible = false;
            // 
            // checkBox2
            // 
            resources.ApplyResources(this.checkBox2, "checkBox2");
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.Name = "checkBox2";
            // 
            // label41
            // 
            resources.ApplyResources(this.label41, "label41");
            this.label41.Name = "label41";
            // 
            // trackBar11
            // 
            this.trackBar11.AutoSize = false;
            resources.ApplyResources(this.trackBar11, "trackBar11");
            this.trackBar11.Name = "trackBar11";
            // 
            // trb_subm_seq
            // 
            this.trb_subm_seq.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trb_subm_seq.Maximum = 127;
            this.trb_subm_seq.TickFrequency = 16;
            resources.ApplyResources(this.trb_subm_seq, "trb_subm_seq");
            this.trb_subm_seq.Name = "trb_subm_seq";
            this.trb_subm_seq.Scroll += new System.EventHandler(this.trb_subm_seq_Scroll);
            // 
            // lb_submix_seq
            // 
            resources.ApplyResources(this.lb_submix_seq, "lb_submix_seq");
            this.lb_submix_seq.Name = "lb_submix_seq";
            this.lb_submix_seq.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gb_eff_mix_hall
            // 
            this.gb_eff_mix_hall.Controls.Add(this.gb_eff);
            this.gb_eff_mix_hall.Controls.Add(this.gb_mix);
            this.gb_eff_mix_hall.Controls.Add(this.gb_hall);
            this.gb_eff_mix_hall.Controls.Add(this.gb_sinus);
            this.gb_eff_mix_hall.Controls.Add(this.gb_taster);
            this.gb_eff_mix_hall.Controls.Add(this.gb_globtrans);
            resources.ApplyResources(this.gb_eff_mix_hall, "gb_eff_mix_hall");
            this.gb_eff_mix_hall.Name = "gb_eff_mix_hall";
            // 
            // gb_eff
            // 
            this.gb_eff.Controls.Add(this.lb_eff_curr);
            this.gb_eff.Controls.Add(this.cb_eff_curr);
            this.gb_eff.Controls.Add(this.lb_eff_a);
            this.gb_eff.Controls.Add(this.cb_eff_a);
            this.gb_eff.Controls.Add(this.lb_eff_b);
            this.gb_eff.Controls.Add(this.cb_eff_b);
            this.gb_eff.Controls.Add(this.lb_eff_c);
            this.gb_eff.Controls.Add(this.cb_eff_c);
            this.gb_eff.Controls.Add(this.lb_eff_d);
            this.gb_eff.Controls.Add(this.cb_eff_d);
            resources.ApplyResources(this.gb_eff, "gb_eff");
            this.gb_eff.Name = "gb_eff";
            // 
            // lb_eff_curr
            // 
            resources.ApplyResources(this.lb_eff_curr, "lb_eff_curr");
            this.lb_eff_curr.Name = "lb_eff_curr";
            // 
            // cb_eff_curr
            // 
            resources.ApplyResources(this.cb_eff_curr, "cb_eff_curr");
            this.cb_eff_curr.Name = "cb_eff_curr";
            this.cb_eff_curr.SelectedIndexChanged += new System.EventHandler(this.cb_eff_curr_SelectedIndexChanged);
            // 
            // lb_eff_a
            // 
            resources.ApplyResources(this.lb_eff_a, "lb_eff_a");
            this.lb_eff_a.Name = "lb_eff_a";
            // 
            // cb_eff_a
            // 
            resources.ApplyResources(this.cb_eff_a, "cb_eff_a");
            this.cb_eff_a.Name = "cb_eff_a";
            this.cb_eff_a.SelectedIndexChanged += new System.EventHandler(this.cb_eff_a_SelectedIndexChanged);
            // 
            // lb_eff_b
            // 
            resources.ApplyResources(this.lb_eff_b, "lb_eff_b");
            this.lb_eff_b.Name = "lb_eff_b";
            // 
            // cb_eff_b
            // 
            resources.ApplyResources(this.cb_eff_b, "cb_eff_b");
            this.cb_eff_b.Name = "cb_eff_b";
            this.cb_eff_b.SelectedIndexChanged += new System.EventHandler(this.cb_eff_b_SelectedIndexChanged);
            // 
            // lb_eff_c
            // 
            resources.ApplyResources(this.lb_eff_c, "lb_eff_c");
            this.lb_eff_c.Name = "lb_eff_c";
            // 
            // cb_eff_c
            // 
            resources.ApplyResources(this.cb_eff_c, "cb_eff_c");
            this.cb_eff_c.Name = "cb_eff_c";
            this.cb_eff_c.SelectedIndexChanged += new System.EventHandler(this.cb_eff_c_SelectedIndexChanged);
            // 
            // lb_eff_d
            // 
            resources.ApplyResources(this.lb_eff_d, "lb_eff_d");
            this.lb_eff_d.Name = "lb_eff_d";
            // 
            // cb_eff_d
            // 
            resources.ApplyResources(this.cb_eff_d, "cb_eff_d");
            this.cb_eff_d.Name = "cb_eff_d";
            this.cb_eff_d.SelectedIndexChanged += new System.EventHandler(this.cb_eff_d_SelectedIndexChanged);
            // 
            // gb_mix
            // 
            this.gb_mix.Controls.Add(this.lb_mix_curr);
            this.gb_mix.Controls.Add(this.cb_mix_curr);
            this.gb_mix.Controls.Add(this.lb_mix_a);
            this.gb_mix.Controls.Add(this.cb_mix_a);
            this.gb_mix.Controls.Add(this.lb_mix_b);
            this.gb_mix.Controls.Add(this.cb_mix_b);
            resources.ApplyResources(this.gb_mix, "gb_mix");
            this.gb_mix.Name = "gb_mix";
            // 
            // lb_mix_curr
            // 
            resources.ApplyResources(this.lb_mix_curr, "lb_mix_curr");
            this.lb_mix_curr.Name = "lb_mix_curr";
            // 
            // cb_mix_curr
            // 
            resources.ApplyResources(this.cb_mix_curr, "cb_mix_curr");
            this.cb_mix_curr.Name = "cb_mix_curr";
            this.cb_mix_curr.SelectedIndexChanged += new System.EventHandler(this.cb_mix_curr_SelectedIndexChanged);
            // 
            // lb_mix_a
            // 
            resources.ApplyResources(this.lb_mix_a, "lb_mix_a");
            this.lb_mix_a.Name = "lb_mix_a";
            // 
            // cb_mix_a
            // 
            resources.ApplyResources(this.cb_mix_a, "cb_mix_a");
            this.cb_mix_a.Name = "cb_mix_a";
            this.cb_mix_a.SelectedIndexChanged += new System.EventHandler(this.cb_mix_a_SelectedIndexChanged);
            // 
            // lb_mix_b
            // 
            resources.ApplyResources(this.lb_mix_b, "lb_mix_b");
            this.lb_mix_b.Name = "lb_mix_b";
            // 
            // cb_mix_b
            // 
            resources.ApplyResources(this.cb_mix_b, "cb_mix_b");
            this.cb_mix_b.Name = "cb_mix_b";
            this.cb_mix_b.SelectedIndexChanged += new System.EventHandler(this.cb_mix_b_SelectedIndexChanged);
            // 
            // gb_hall
            // 
            this.gb_hall.Controls.Add(this.lb_hall_curr);
            this.gb_hall.Controls.Add(this.cb_hall_curr);
            this.gb_hall.Controls.Add(this.lb_hall_a);
            this.gb_hall.Controls.Add(this.cb_hall_a);
            this.gb_hall.Controls.Add(this.lb_hall_b);
            this.gb_hall.Controls.Add(this.cb_hall_b);
            resources.ApplyResources(this.gb_hall, "gb_hall");
            this.gb_hall.Name = "gb_hall";
            // 
            // lb_hall_curr
            // 
            resources.ApplyResources(this.lb_hall_curr, "lb_hall_curr");
            this.lb_hall_curr.Name = "lb_hall_curr";
            // 
            // cb_hall_curr
            // 
            resources.ApplyResources(this.cb_hall_curr, "cb_hall_curr");
            this.cb_hall_curr.Name = "cb_hall_curr";
            this.cb_hall_curr.SelectedIndexChanged += new System.EventHandler(this.cb_hall_curr_SelectedIndexChanged);
            // 
            // lb_hall_a
            // 
            resources.ApplyResources(this.lb_hall_a, "lb_hall_a");
            this.lb_hall_a.Name = "lb_hall_a";
            // 
            // cb_hall_a
            // 
            resources.ApplyResources(this.cb_hall_a, "cb_hall_a");
            this.cb_hall_a.Name = "cb_hall_a";
            this.cb_hall_a.SelectedIndexChanged += new System.EventHandler(this.cb_hall_a_SelectedIndexChanged);
            // 
            // lb_hall_b
            // 
            resources.ApplyResources(this.lb_hall_b, "lb_hall_b");
            this.lb_hall_b.Name = "lb_hall_b";
            // 
            // cb_hall_b
            // 
            resources.ApplyResources(this.cb_hall_b, "cb_hall_b");
            this.cb_hall_b.Name = "cb_hall_b";
            this.cb_hall_b.SelectedIndexChanged += new System.EventHandler(this.cb_hall_b_SelectedIndexChanged);
            // 
            // gb_sinus
            // 
            this.gb_sinus.Controls.Add(this.lb_sinus);
            this.gb_sinus.Controls.Add(this.cb_sinus);
            resources.ApplyResources(this.gb_sinus, "gb_sinus");
            this.gb_sinus.Name = "gb_sinus";
            // 
            // lb_sinus
            // 
            resources.ApplyResources(this.lb_sinus, "lb_sinus");
            this.lb_sinus.Name = "lb_sinus";
            // 
            // cb_sinus
            // 
            resources.ApplyResources(this.cb_sinus, "cb_sinus");
            this.cb_sinus.Name = "cb_sinus";
            this.cb_sinus.SelectedIndexChanged += new System.EventHandler(this.cb_sinus_SelectedIndexChanged);
            // 
            // gb_taster
            // 
            this.gb_taster.Controls.Add(this.lb_taster);
            this.gb_taster.Controls.Add(this.cb_taster);
            resources.ApplyResources(this.gb_taster, "gb_taster");
            this.gb_taster.Name = "gb_taster";
            // 
            // lb_taster
            // 
            resources.ApplyResources(this.lb_taster, "lb_taster");
            this.lb_taster.Name = "lb_taster";
            // 
            // cb_taster
            // 
            resources.ApplyResources(this.cb_taster, "cb_taster");
            this.cb_taster.Name = "cb_taster";
            this.cb_taster.SelectedIndexChanged += new System.EventHandler(this.cb_taster_SelectedIndexChanged);
            // 
            // gb_globtrans
            // 
            this.gb_globtrans.Controls.Add(this.cb_globtrans_in_gp);
            this.gb_globtrans.Controls.Add(this.lb_gtrans);
            this.gb_globtrans.Controls.Add(this.cmb_gtrans);
            resources.ApplyResources(this.gb_globtrans, "gb_globtrans");
            this.gb_globtrans.Name = "gb_globtrans";
            // 
            // cb_globtrans_in_gp
            // 
            resources.ApplyResources(this.cb_globtrans_in_gp, "cb_globtrans_in_gp");
            this.cb_globtrans_in_gp.UseVisualStyleBackColor = true;
            this.cb_globtrans_in_gp.Name = "cb_globtrans_in_gp";
            // 
            // lb_gtrans
            // 
            resources.ApplyResources(this.lb_gtrans, "lb_gtrans");
            this.lb_gtrans.Name = "lb_gtrans";
            // 
            // cmb_gtrans
            // 
            resources.ApplyResources(this.cmb_gtrans, "cmb_gtrans");
            this.cmb_gtrans.Name = "cmb_gtrans";
            // 
            // tabgpc_part
            // 
            this.tabgpc_part.Controls.Add(this.gb_part);
            this.tabgpc_part.Controls.Add(this.gb_part_vol);
            this.tabgpc_part.Controls.Add(this.gb_part_reverb);
            this.tabgpc_part.Controls.Add(this.gb_part_chor);
            this.tabgpc_part.Controls.Add(this.gb_keyrange);
            this.tabgpc_part.Controls.Add(this.gb_panorama);
            this.tabgpc_part.Controls.Add(this.gb_part_dyn);
            this.tabgpc_part.Controls.Add(this.gb_part_more);
            resources.ApplyResources(this.tabgpc_part, "tabgpc_part");
            this.tabgpc_part.UseVisualStyleBackColor = true;
            this.tabgpc_part.Name = "tabgpc_part";
            // 
            // gb_part
            // 
            this.gb_part.Controls.Add(this.lb_part);
            this.gb_part.Controls.Add(this.tb_part);
            this.gb_part.Controls.Add(this.cb_part_muted);
            this.gb_part.Controls.Add(this.lb_sound);
            this.gb_part.Controls.Add(this.tb_sound);
            this.gb_part.Controls.Add(this.lb_sbank);
            this.gb_part.Controls.Add(this.tb_sbank);
            this.gb_part.Controls.Add(this.lb_snr);
            this.gb_part.Controls.Add(this.tb_snr);
            this.gb_part.Controls.Add(this.lb_part_trans);
            this.gb_part.Controls.Add(this.tb_part_trans);
            this.gb_part.Controls.Add(this.lb_minus);
            this.gb_part.Controls.Add(this.lb_plus);
            this.gb_part.Controls.Add(this.lb_val);
            this.gb_part.Controls.Add(this.cb_part_globtrans);
            resources.ApplyResources(this.gb_part, "gb_part");
            this.gb_part.Name = "gb_part";
            // 
            // lb_part
            // 
            resources.ApplyResources(this.lb_part, "lb_part");
            this.lb_part.Name = "lb_part";
            // 
            // tb_part
            // 
            resources.ApplyResources(this.tb_part, "tb_part");
            this.tb_part.Name = "tb_part";
            this.tb_part.ReadOnly = true;
            // 
            // cb_part_muted
            // 
            resources.ApplyResources(this.cb_part_muted, "cb_part_muted");
            this.cb_part_muted.UseVisualStyleBackColor = true;
            this.cb_part_muted.Name = "cb_part_muted";
            this.cb_part_muted.CheckedChanged += new System.EventHandler(this.cb_part_muted_CheckedChanged);
            // 
            // lb_sound
            // 
            resources.ApplyResources(this.lb_sound, "lb_sound");
            this.lb_sound.Name = "lb_sound";
            // 
            // tb_sound
            // 
            resources.ApplyResources(this.tb_sound, "tb_sound");
            this.tb_sound.Name = "tb_sound";
            this.tb_sound.ReadOnly = true;
            // 
            // lb_sbank
            // 
            resources.ApplyResources(this.lb_sbank, "lb_sbank");
            this.lb_sbank.Name = "lb_sbank";
            // 
            // tb_sbank
            // 
            resources.ApplyResources(this.tb_sbank, "tb_sbank");
            this.tb_sbank.Name = "tb_sbank";
            this.tb_sbank.ReadOnly = true;
            // 
            // lb_snr
            // 
            resources.ApplyResources(this.lb_snr, "lb_snr");
            this.lb_snr.Name = "lb_snr";
            // 
            // tb_snr
            // 
            resources.ApplyResources(this.tb_snr, "tb_snr");
            this.tb_snr.Name = "tb_snr";
            this.tb_snr.ReadOnly = true;
            // 
            // lb_part_trans
            // 
            resources.ApplyResources(this.lb_part_trans, "lb_part_trans");
            this.lb_part_trans.Name = "lb_part_trans";
            // 
            // tb_part_trans
            // 
            resources.ApplyResources(this.tb_part_trans, "tb_part_trans");
            this.tb_part_trans.Name = "tb_part_trans";
            // 
            // lb_minus
            // 
            this.lb_minus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_minus.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.lb_minus, "lb_minus");
            this.lb_minus.Name = "lb_minus";
            this.lb_minus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.lb_minus, "Eine Oktave tiefer");
            this.lb_minus.Click += new System.EventHandler(this.lb_minus_Click);
            // 
            // lb_plus
            // 
            this.lb_plus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_plus.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.lb_plus, "lb_plus");
            this.lb_plus.Name = "lb_plus";
            this.lb_plus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.lb_plus, "Eine Oktave höher");
            this.lb_plus.Click += new System.EventHandler(this.lb_plus_Click);
            // 
            // lb_val
            // 
            this.lb_val.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_val.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.lb_val, "lb_val");
            this.lb_val.Name = "lb_val";
            this.lb_val.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.lb_val, "Eingegebenen Wert übernehmen");
            this.lb_val.Click += new System.EventHandler(this.lb_val_Click);
            // 
            // cb_part_globtrans
            // 
            resources.ApplyResources(this.cb_part_globtrans, "cb_part_globtrans");
            this.cb_part_globtrans.UseVisualStyleBackColor = true;
            this.cb_part_globtrans.Name = "cb_part_globtrans";
            this.cb_part_globtrans.CheckedChanged += new System.EventHandler(this.cb_part_globtrans_CheckedChanged);
            // 
            // gb_part_vol
            // 
            this.gb_part_vol.Controls.Add(this.groupBox37);
            this.gb_part_vol.Controls.Add(this.trb_part_vol);
            this.gb_part_vol.Controls.Add(this.lb_part_vol);
            resources.ApplyResources(this.gb_part_vol, "gb_part_vol");
            this.gb_part_vol.Name = "gb_part_vol";
            // 
            // groupBox37
            // 
            this.groupBox37.Controls.Add(this.checkBox13);
            this.groupBox37.Controls.Add(this.label65);
            this.groupBox37.Controls.Add(this.trackBar21);
            resources.ApplyResources(this.groupBox37, "groupBox37");
            this.groupBox37.Name = "groupBox37";
            this.groupBox37.Visible = false;
            // 
            // checkBox13
            // 
            resources.ApplyResources(this.checkBox13, "checkBox13");
            this.checkBox13.UseVisualStyleBackColor = true;
            this.checkBox13.Name = "checkBox13";
            // 
            // label65
            // 
            resources.ApplyResources(this.label65, "label65");
            this.label65.Name = "label65";
            // 
            // trackBar21
            // 
            this.trackBar21.AutoSize = false;
            resources.ApplyResources(this.trackBar21, "trackBar21");
            this.trackBar21.Name = "trackBar21";
            // 
            // trb_part_vol
            // 
            this.trb_part_vol.Maximum = 127;
            this.trb_part_vol.TickFrequency = 16;
            resources.ApplyResources(this.trb_part_vol, "trb_part_vol");
            this.trb_part_vol.Name = "trb_part_vol";
            this.trb_part_vol.Scroll += new System.EventHandler(this.trb_part_vol_Scroll);
            // 
            // lb_part_vol
            // 
            resources.ApplyResources(this.lb_part_vol, "lb_part_vol");
            this.lb_part_vol.Name = "lb_part_vol";
            // 
            // gb_part_reverb
            // 
            this.gb_part_reverb.Controls.Add(this.groupBox39);
            this.gb_part_reverb.Controls.Add(this.trb_part_reverb);
            this.gb_part_reverb.Controls.Add(this.lb_part_reverb);
            resources.ApplyResources(this.gb_part_reverb, "gb_part_reverb");
            this.gb_part_reverb.Name = "gb_part_reverb";
            // 
            // groupBox39
            // 
            this.groupBox39.Controls.Add(this.checkBox14);
            this.groupBox39.Controls.Add(this.label67);
            this.groupBox39.Controls.Add(this.trackBar23);
            resources.ApplyResources(this.groupBox39, "groupBox39");
            this.groupBox39.Name = "groupBox39";
            this.groupBox39.Visible = false;
            // 
            // checkBox14
            // 
            resources.ApplyResources(this.checkBox14, "checkBox14");
            this.checkBox14.UseVisualStyleBackColor = true;
            this.checkBox14.Name = "checkBox14";
            // 
            // label67
            // 
            resources.ApplyResources(this.label67, "label67");
            this.label67.Name = "label67";
            // 
            // trackBar23
            // 
            this.trackBar23.AutoSize = false;
            resources.ApplyResources(this.trackBar23, "trackBar23");
            this.trackBar23.Name = "trackBar23";
            // 
            // trb_part_reverb
            // 
            this.trb_part_reverb.Maximum = 127;
            this.trb_part_reverb.TickFrequency = 16;
            resources.ApplyResources(this.trb_part_reverb, "trb_part_reverb");
            this.trb_part_reverb.Name = "trb_part_reverb";
            this.trb_part_reverb.Scroll += new System.EventHandler(this.trb_part_reverb_Scroll);
            // 
            // lb_part_reverb
            // 
            resources.ApplyResources(this.lb_part_reverb, "lb_part_reverb");
            this.lb_part_reverb.Name = "lb_part_reverb";
            // 
            // gb_part_chor
            // 
            this.gb_part_chor.Controls.Add(this.trb_part_chor);
            this.gb_part_chor.Controls.Add(this.lb_part_chor);
            resources.ApplyResources(this.gb_part_chor, "gb_part_chor");
            this.gb_part_chor.Name = "gb_part_chor";
            // 
            // trb_part_chor
            // 
            this.trb_part_chor.Maximum = 127;
            this.trb_part_chor.TickFrequency = 16;
            resources.ApplyResources(this.trb_part_chor, "trb_part_chor");
            this.trb_part_chor.Name = "trb_part_chor";
            this.trb_part_chor.Scroll += new System.EventHandler(this.trb_part_chor_Scroll);
            // 
            // lb_part_chor
            // 
            resources.ApplyResources(this.lb_part_chor, "lb_part_chor");
            this.lb_part_chor.Name = "lb_part_chor";
            // 
            // gb_keyrange
            // 
            this.gb_keyrange.Controls.Add(this.pb_from_min);
            this.gb_keyrange.Controls.Add(this.pb_keyboard);
            this.gb_keyrange.Controls.Add(this.pb_to_max);
            this.gb_keyrange.Controls.Add(this.keyrange);
            this.gb_keyrange.Controls.Add(this.lb_keyrange_hint);
            this.gb_keyrange.Controls.Add(this.lb_fkey);
            this.gb_keyrange.Controls.Add(this.tb_fkey);
            this.gb_keyrange.Controls.Add(this.lb_tkey);
            this.gb_keyrange.Controls.Add(this.tb_tkey);
            this.gb_keyrange.Controls.Add(this.lb_fpres);
            this.gb_keyrange.Controls.Add(this.tb_fpres);
            this.gb_keyrange.Controls.Add(this.lb_tpres);
            this.gb_keyrange.Controls.Add(this.tb_tpres);
            this.gb_keyrange.Controls.Add(this.lb_key_nr);
            resources.ApplyResources(this.gb_keyrange, "gb_keyrange");
            this.gb_keyrange.Name = "gb_keyrange";
            // 
            // pb_from_min
            // 
            this.pb_from_min.BackColor = System.Drawing.Color.Silver;
            this.pb_from_min.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pb_from_min, "pb_from_min");
            this.pb_from_min.Name = "pb_from_min";
            this.pb_from_min.TabStop = false;
            this.toolTip1.SetToolTip(this.pb_from_min, "Untergrenze: tiefste Taste");
            this.pb_from_min.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pb_from_min_MouseDown);
            // 
            // pb_keyboard
            // 
            this.pb_keyboard.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pb_keyboard, "pb_keyboard");
            this.pb_keyboard.Name = "pb_keyboard";
            this.pb_keyboard.TabStop = false;
            this.pb_keyboard.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pb_keyboard.Image = global::OrganizerPro.Properties.Resources.keyboard5;
            this.toolTip1.SetToolTip(this.pb_keyboard, "Oben klicken: Untergrenze, unten klicken: Obergrenze");
            this.pb_keyboard.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyboard_mousedown);
            // 
            // pb_to_max
            // 
            this.pb_to_max.BackColor = System.Drawing.Color.Silver;
            this.pb_to_max.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pb_to_max, "pb_to_max");
            this.pb_to_max.Name = "pb_to_max";
            this.pb_to_max.TabStop = false;
            this.toolTip1.SetToolTip(this.pb_to_max, "Obergrenze: höchste Taste");
            this.pb_to_max.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pb_to_max_MouseDown);
            // 
            // keyrange
            // 
            this.keyrange.BackColor = System.Drawing.Color.Green;
            resources.ApplyResources(this.keyrange, "keyrange");
            this.keyrange.Name = "keyrange";
            this.keyrange.TabStop = false;
            // 
            // lb_keyrange_hint
            // 
            resources.ApplyResources(this.lb_keyrange_hint, "lb_keyrange_hint");
            this.lb_keyrange_hint.Name = "lb_keyrange_hint";
            // 
            // lb_fkey
            // 
            resources.ApplyResources(this.lb_fkey, "lb_fkey");
            this.lb_fkey.Name = "lb_fkey";
            // 
            // tb_fkey
            // 
            resources.ApplyResources(this.tb_fkey, "tb_fkey");
            this.tb_fkey.Name = "tb_fkey";
            this.tb_fkey.ReadOnly = true;
            // 
            // lb_tkey
            // 
            resources.ApplyResources(this.lb_tkey, "lb_tkey");
            this.lb_tkey.Name = "lb_tkey";
            // 
            // tb_tkey
            // 
            resources.ApplyResources(this.tb_tkey, "tb_tkey");
            this.tb_tkey.Name = "tb_tkey";
            this.tb_tkey.ReadOnly = true;
            // 
            // lb_fpres
            // 
            resources.ApplyResources(this.lb_fpres, "lb_fpres");
            this.lb_fpres.Name = "lb_fpres";
            // 
            // tb_fpres
            // 
            resources.ApplyResources(this.tb_fpres, "tb_fpres");
            this.tb_fpres.Name = "tb_fpres";
            this.tb_fpres.ReadOnly = true;
            // 
            // lb_tpres
            // 
            resources.ApplyResources(this.lb_tpres, "lb_tpres");
            this.lb_tpres.Name = "lb_tpres";
            // 
            // tb_tpres
            // 
            resources.ApplyResources(this.tb_tpres, "tb_tpres");
            this.tb_tpres.Name = "tb_tpres";
            this.tb_tpres.ReadOnly = true;
            // 
            // lb_key_nr
            // 
            resources.ApplyResources(this.lb_key_nr, "lb_key_nr");
            this.lb_key_nr.Name = "lb_key_nr";
            // 
            // gb_panorama
            // 
            this.gb_panorama.Controls.Add(this.pb_panorama);
            this.gb_panorama.Controls.Add(this.panorama);
            resources.ApplyResources(this.gb_panorama, "gb_panorama");
            this.gb_panorama.Name = "gb_panorama";
            // 
            // pb_panorama
            // 
            this.pb_panorama.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pb_panorama, "pb_panorama");
            this.pb_panorama.Name = "pb_panorama";
            this.pb_panorama.TabStop = false;
            this.pb_panorama.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pb_panorama.Image = global::OrganizerPro.Properties.Resources.panorama;
            this.toolTip1.SetToolTip(this.pb_panorama, "Klicken setzt das Panorama");
            this.pb_panorama.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panorama_MouseDown);
            // 
            // panorama
            // 
            this.panorama.BackColor = System.Drawing.Color.Green;
            resources.ApplyResources(this.panorama, "panorama");
            this.panorama.Name = "panorama";
            this.panorama.TabStop = false;
            // 
            // gb_part_dyn
            // 
            this.gb_part_dyn.Controls.Add(this.lb_part_dyn_off);
            this.gb_part_dyn.Controls.Add(this.tb_part_dyn_off);
            this.gb_part_dyn.Controls.Add(this.lb_part_dyn_int);
            this.gb_part_dyn.Controls.Add(this.tb_part_dyn_int);
            this.gb_part_dyn.Controls.Add(this.lb_part_dyn_curve);
            this.gb_part_dyn.Controls.Add(this.pb_dyn0);
            this.gb_part_dyn.Controls.Add(this.pb_dyn1);
            this.gb_part_dyn.Controls.Add(this.pb_dyn2);
            this.gb_part_dyn.Controls.Add(this.pb_dyn3);
            this.gb_part_dyn.Controls.Add(this.pb_dyn4);
            this.gb_part_dyn.Controls.Add(this.pb_dyn5);
            this.gb_part_dyn.Controls.Add(this.pb_dyn6);
            this.gb_part_dyn.Controls.Add(this.pb_dyn7);
            this.gb_part_dyn.Controls.Add(this.pb_dyn8);
            this.gb_part_dyn.Controls.Add(this.pb_dyn9);
            this.gb_part_dyn.Controls.Add(this.pb_dyn10);
            this.gb_part_dyn.Controls.Add(this.pb_dyn11);
            this.gb_part_dyn.Controls.Add(this.pb_dyn12);
            this.gb_part_dyn.Controls.Add(this.pb_dyn13);
            this.gb_part_dyn.Controls.Add(this.pb_dyn14);
            resources.ApplyResources(this.gb_part_dyn, "gb_part_dyn");
            this.gb_part_dyn.Name = "gb_part_dyn";
            // 
            // lb_part_dyn_off
            // 
            resources.ApplyResources(this.lb_part_dyn_off, "lb_part_dyn_off");
            this.lb_part_dyn_off.Name = "lb_part_dyn_off";
            // 
            // tb_part_dyn_off
            // 
            resources.ApplyResources(this.tb_part_dyn_off, "tb_part_dyn_off");
            this.tb_part_dyn_off.Name = "tb_part_dyn_off";
            this.tb_part_dyn_off.ReadOnly = true;
            // 
            // lb_part_dyn_int
            // 
            resources.ApplyResources(this.lb_part_dyn_int, "lb_part_dyn_int");
            this.lb_part_dyn_int.Name = "lb_part_dyn_int";
            // 
            // tb_part_dyn_int
            // 
            resources.ApplyResources(this.tb_part_dyn_int, "tb_part_dyn_int");
            this.tb_part_dyn_int.Name = "tb_part_dyn_int";
            this.tb_part_dyn_int.ReadOnly = true;
            // 
            // lb_part_dyn_curve
            // 
            resources.ApplyResources(this.lb_part_dyn_curve, "lb_part_dyn_curve");
            this.lb_part_dyn_curve.Name = "lb_part_dyn_curve";
            // 
            // pb_dyn0
            // 
            resources.ApplyResources(this.pb_dyn0, "pb_dyn0");
            this.pb_dyn0.Name = "pb_dyn0";
            this.pb_dyn0.TabStop = false;
            this.pb_dyn0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_dyn0.Image = global::OrganizerPro.Properties.Resources.dyn0;
            this.pb_dyn0.Visible = false;
            // 
            // pb_dyn1
            // 
            resources.ApplyResources(this.pb_dyn1, "pb_dyn1");
            this.pb_dyn1.Name = "pb_dyn1";
            this.pb_dyn1.TabStop = false;
            this.pb_dyn1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_dyn1.Image = global::OrganizerPro.Properties.Resources.dyn1;
            this.pb_dyn1.Visible = false;
            // 
            // pb_dyn2
            // 
            resources.ApplyResources(this.pb_dyn2, "pb_dyn2");
            this.pb_dyn2.Name = "pb_dyn2";
            this.pb_dyn2.TabStop = false;
            this.pb_dyn2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_dyn2.Image = global::OrganizerPro.Properties.Resources.dyn2;
            this.pb_dyn2.Visible = false;
            // 
            // pb_dyn3
            // 
            resources.ApplyResources(this.pb_dyn3, "pb_dyn3");
            this.pb_dyn3.Name = "pb_dyn3";
            this.pb_dyn3.TabStop = false;
            this.pb_dyn3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_dyn3.Image = global::OrganizerPro.Properties.Resources.dyn3;
            this.pb_dyn3.Visible = false;
            // 
            // pb_dyn4
            // 
            resources.ApplyResources(this.pb_dyn4, "pb_dyn4");
            this.pb_dyn4.Name = "pb_dyn4";
            this.pb_dyn4.TabStop = false;
            this.pb_dyn4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_dyn4.Image = global::OrganizerPro.Properties.Resources.dyn4;
            this.pb_dyn4.Visible = false;
            // 
            // pb_dyn5
            // 
            resources.ApplyResources(this.pb_dyn5, "pb_dyn5");
            this.pb_dyn5.Name = "pb_dyn5";
            this.pb_dyn5.TabStop = false;
            this.pb_dyn5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_dyn5.Image = global::OrganizerPro.Properties.Resources.dyn5;
            this.pb_dyn5.Visible = false;
            // 
            // pb_dyn6
            // 
            resources.ApplyResources(this.pb_dyn6, "pb_dyn6");
            this.pb_dyn6.Name = "pb_dyn6";
            this.pb_dyn6.TabStop = false;
            this.pb_dyn6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_dyn6.Image = global::OrganizerPro.Properties.Resources.dyn6;
            this.pb_dyn6.Visible = false;
            // 
            // pb_dyn7
            // 
            resources.ApplyResources(this.pb_dyn7, "pb_dyn7");
            this.pb_dyn7.Name = "pb_dyn7";
            this.pb_dyn7.TabStop = false;
            this.pb_dyn7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_dyn7.Image = global::OrganizerPro.Properties.Resources.dyn7;
            this.pb_dyn7.Visible = false;
            // 
            // pb_dyn8
            // 
            resources.ApplyResources(this.pb_dyn8, "pb_dyn8");
            this.pb_dyn8.Name = "pb_dyn8";
            this.pb_dyn8.TabStop = false;
            this.pb_dyn8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_dyn8.Image = global::OrganizerPro.Properties.Resources.dyn8;
            this.pb_dyn8.Visible = false;
            // 
            // pb_dyn9
            // 
            resources.ApplyResources(this.pb_dyn9, "pb_dyn9");
            this.pb_dyn9.Name = "pb_dyn9";
            this.pb_dyn9.TabStop = false;
            this.pb_dyn9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_dyn9.Image = global::OrganizerPro.Properties.Resources.dyn9;
            this.pb_dyn9.Visible = false;
            // 
            // pb_dyn10
            // 
            resources.ApplyResources(this.pb_dyn10, "pb_dyn10");
            this.pb_dyn10.Name = "pb_dyn10";
            this.pb_dyn10.TabStop = false;
            this.pb_dyn10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_dyn10.Image = global::OrganizerPro.Properties.Resources.dyn10;
            this.pb_dyn10.Visible = false;
            // 
            // pb_dyn11
            // 
            resources.ApplyResources(this.pb_dyn11, "pb_dyn11");
            this.pb_dyn11.Name = "pb_dyn11";
            this.pb_dyn11.TabStop = false;
            this.pb_dyn11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_dyn11.Image = global::OrganizerPro.Properties.Resources.dyn11;
            this.pb_dyn11.Visible = false;
            // 
            // pb_dyn12
            // 
            resources.ApplyResources(this.pb_dyn12, "pb_dyn12");
            this.pb_dyn12.Name = "pb_dyn12";
            this.pb_dyn12.TabStop = false;
            this.pb_dyn12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_dyn12.Image = global::OrganizerPro.Properties.Resources.dyn12;
            this.pb_dyn12.Visible = false;
            // 
            // pb_dyn13
            // 
            resources.ApplyResources(this.pb_dyn13, "pb_dyn13");
            this.pb_dyn13.Name = "pb_dyn13";
            this.pb_dyn13.TabStop = false;
            this.pb_dyn13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_dyn13.Image = global::OrganizerPro.Properties.Resources.dyn13;
            this.pb_dyn13.Visible = false;
            // 
            // pb_dyn14
            // 
            resources.ApplyResources(this.pb_dyn14, "pb_dyn14");
            this.pb_dyn14.Name = "pb_dyn14";
            this.pb_dyn14.TabStop = false;
            this.pb_dyn14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_dyn14.Image = global::OrganizerPro.Properties.Resources.dyn14;
            this.pb_dyn14.Visible = false;
            // 
            // gb_part_more
            // 
            this.gb_part_more.Controls.Add(this.lb_part_split);
            this.gb_part_more.Controls.Add(this.cb_part_split);
            this.gb_part_more.Controls.Add(this.lb_part_aftertouch);
            this.gb_part_more.Controls.Add(this.cb_part_aftertouch);
            this.gb_part_more.Controls.Add(this.lb_part_pitchr);
            this.gb_part_more.Controls.Add(this.cb_part_pitchr);
            this.gb_part_more.Controls.Add(this.lb_hawaii_part_int);
            this.gb_part_more.Controls.Add(this.cb_hawaii_part_int);
            this.gb_part_more.Controls.Add(this.lb_hawaii_part_tempo);
            this.gb_part_more.Controls.Add(this.cb_hawaii_part_tempo);
            this.gb_part_more.Controls.Add(this.lb_part_submix);
            this.gb_part_more.Controls.Add(this.cb_part_submix);
            this.gb_part_more.Controls.Add(this.lb_part_memorymode);
            this.gb_part_more.Controls.Add(this.cb_part_memorymode);
            this.gb_part_more.Controls.Add(this.tb_part_detune);
            this.gb_part_more.Controls.Add(this.cb_part_pitch);
            this.gb_part_more.Controls.Add(this.cb_part_mono);
            this.gb_part_more.Controls.Add(this.cb_part_sustain);
            this.gb_part_more.Controls.Add(this.cb_part_portamento);
            resources.ApplyResources(this.gb_part_more, "gb_part_more");
            this.gb_part_more.Name = "gb_part_more";
            // 
            // lb_part_split
            // 
            resources.ApplyResources(this.lb_part_split, "lb_part_split");
            this.lb_part_split.Name = "lb_part_split";
            // 
            // cb_part_split
            // 
            resources.ApplyResources(this.cb_part_split, "cb_part_split");
            this.cb_part_split.Name = "cb_part_split";
            // 
            // lb_part_aftertouch
            // 
            resources.ApplyResources(this.lb_part_aftertouch, "lb_part_aftertouch");
            this.lb_part_aftertouch.Name = "lb_part_aftertouch";
            // 
            // cb_part_aftertouch
            // 
            resources.ApplyResources(this.cb_part_aftertouch, "cb_part_aftertouch");
            this.cb_part_aftertouch.Name = "cb_part_aftertouch";
            // 
            // lb_part_pitchr
            // 
            resources.ApplyResources(this.lb_part_pitchr, "lb_part_pitchr");
            this.lb_part_pitchr.Name = "lb_part_pitchr";
            // 
            // cb_part_pitchr
            // 
            resources.ApplyResources(this.cb_part_pitchr, "cb_part_pitchr");
            this.cb_part_pitchr.Name = "cb_part_pitchr";
            // 
            // lb_hawaii_part_int
            // 
            resources.ApplyResources(this.lb_hawaii_part_int, "lb_hawaii_part_int");
            this.lb_hawaii_part_int.Name = "lb_hawaii_part_int";
            // 
            // cb_hawaii_part_int
            // 
            resources.ApplyResources(this.cb_hawaii_part_int, "cb_hawaii_part_int");
            this.cb_hawaii_part_int.Name = "cb_hawaii_part_int";
            // 
            // lb_hawaii_part_tempo
            // 
            resources.ApplyResources(this.lb_hawaii_part_tempo, "lb_hawaii_part_tempo");
            this.lb_hawaii_part_tempo.Name = "lb_hawaii_part_tempo";
            // 
            // cb_hawaii_part_tempo
            // 
            resources.ApplyResources(this.cb_hawaii_part_tempo, "cb_hawaii_part_tempo");
            this.cb_hawaii_part_tempo.Name = "cb_hawaii_part_tempo";
            // 
            // lb_part_submix
            // 
            resources.ApplyResources(this.lb_part_submix, "lb_part_submix");
            this.lb_part_submix.Name = "lb_part_submix";
            // 
            // cb_part_submix
            // 
            resources.ApplyResources(this.cb_part_submix, "cb_part_submix");
            this.cb_part_submix.Name = "cb_part_submix";
            this.cb_part_submix.SelectedIndexChanged += new System.EventHandler(this.cb_part_submix_SelectedIndexChanged);
            // 
            // lb_part_memorymode
            // 
            resources.ApplyResources(this.lb_part_memorymode, "lb_part_memorymode");
            this.lb_part_memorymode.Name = "lb_part_memorymode";
            // 
            // cb_part_memorymode
            // 
            resources.ApplyResources(this.cb_part_memorymode, "cb_part_memorymode");
            this.cb_part_memorymode.Name = "cb_part_memorymode";
            // 
            // tb_part_detune
            // 
            resources.ApplyResources(this.tb_part_detune, "tb_part_detune");
            this.tb_part_detune.Name = "tb_part_detune";
            this.tb_part_detune.ReadOnly = true;
            // 
            // cb_part_pitch
            // 
            resources.ApplyResources(this.cb_part_pitch, "cb_part_pitch");
            this.cb_part_pitch.UseVisualStyleBackColor = true;
            this.cb_part_pitch.Name = "cb_part_pitch";
            // 
            // cb_part_mono
            // 
            resources.ApplyResources(this.cb_part_mono, "cb_part_mono");
            this.cb_part_mono.UseVisualStyleBackColor = true;
            this.cb_part_mono.Name = "cb_part_mono";
            // 
            // cb_part_sustain
            // 
            resources.ApplyResources(this.cb_part_sustain, "cb_part_sustain");
            this.cb_part_sustain.UseVisualStyleBackColor = true;
            this.cb_part_sustain.Name = "cb_part_sustain";
            // 
            // cb_part_portamento
            // 
            resources.ApplyResources(this.cb_part_portamento, "cb_part_portamento");
            this.cb_part_portamento.UseVisualStyleBackColor = true;
            this.cb_part_portamento.Name = "cb_part_portamento";
            // 
            // tabgpc_style
            // 
            this.tabgpc_style.Controls.Add(this.pb_style_acc);
            this.tabgpc_style.Controls.Add(this.lb_style_acc);
            this.tabgpc_style.Controls.Add(this.lb_style);
            this.tabgpc_style.Controls.Add(this.cb_style);
            this.tabgpc_style.Controls.Add(this.gb_beat);
            this.tabgpc_style.Controls.Add(this.gb_accomp);
            this.tabgpc_style.Controls.Add(this.gb_drums_mute);
            this.tabgpc_style.Controls.Add(this.gb_acc_func);
            this.tabgpc_style.Controls.Add(this.gb_sync);
            this.tabgpc_style.Controls.Add(this.gb_var);
            this.tabgpc_style.Controls.Add(this.gb_onefinger);
            this.tabgpc_style.Controls.Add(this.gb_solochord);
            resources.ApplyResources(this.tabgpc_style, "tabgpc_style");
            this.tabgpc_style.UseVisualStyleBackColor = true;
            this.tabgpc_style.Name = "tabgpc_style";
            // 
            // pb_style_acc
            // 
            resources.ApplyResources(this.pb_style_acc, "pb_style_acc");
            this.pb_style_acc.Name = "pb_style_acc";
            this.pb_style_acc.TabStop = false;
            this.pb_style_acc.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_style_acc.Image = global::OrganizerPro.Properties.Resources.music;
            // 
            // lb_style_acc
            // 
            resources.ApplyResources(this.lb_style_acc, "lb_style_acc");
            this.lb_style_acc.Name = "lb_style_acc";
            // 
            // lb_style
            // 
            resources.ApplyResources(this.lb_style, "lb_style");
            this.lb_style.Name = "lb_style";
            // 
            // cb_style
            // 
            resources.ApplyResources(this.cb_style, "cb_style");
            this.cb_style.Name = "cb_style";
            this.cb_style.SelectedIndexChanged += new System.EventHandler(this.cb_style_SelectedIndexChanged);
            // 
            // gb_beat
            // 
            this.gb_beat.Controls.Add(this.lb_beat);
            this.gb_beat.Controls.Add(this.tb_beat);
            this.gb_beat.Controls.Add(this.trb_beat);
            resources.ApplyResources(this.gb_beat, "gb_beat");
            this.gb_beat.Name = "gb_beat";
            // 
            // lb_beat
            // 
            resources.ApplyResources(this.lb_beat, "lb_beat");
            this.lb_beat.Name = "lb_beat";
            // 
            // tb_beat
            // 
            resources.ApplyResources(this.tb_beat, "tb_beat");
            this.tb_beat.Name = "tb_beat";
            this.tb_beat.ReadOnly = true;
            // 
            // trb_beat
            // 
            this.trb_beat.Maximum = 255;
            this.trb_beat.TickFrequency = 16;
            resources.ApplyResources(this.trb_beat, "trb_beat");
            this.trb_beat.Name = "trb_beat";
            this.trb_beat.Scroll += new System.EventHandler(this.trb_beat_Scroll);
            // 
            // gb_accomp
            // 
            this.gb_accomp.Controls.Add(this.gb_bass);
            this.gb_accomp.Controls.Add(this.gb_combo1);
            this.gb_accomp.Controls.Add(this.gb_combo2);
            this.gb_accomp.Controls.Add(this.gb_combo3);
            this.gb_accomp.Controls.Add(this.gb_drums);
            resources.ApplyResources(this.gb_accomp, "gb_accomp");
            this.gb_accomp.Name = "gb_accomp";
            // 
            // gb_bass
            // 
            this.gb_bass.Controls.Add(this.groupBox3);
            this.gb_bass.Controls.Add(this.trb_bass);
            this.gb_bass.Controls.Add(this.lb_bass);
            this.gb_bass.Controls.Add(this.lb_m_bass);
            this.gb_bass.Controls.Add(this.pb_m_bass);
            resources.ApplyResources(this.gb_bass, "gb_bass");
            this.gb_bass.Name = "gb_bass";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.checkBox3);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.trackBar6);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Visible = false;
            // 
            // checkBox3
            // 
            resources.ApplyResources(this.checkBox3, "checkBox3");
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.Name = "checkBox3";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // trackBar6
            // 
            this.trackBar6.AutoSize = false;
            resources.ApplyResources(this.trackBar6, "trackBar6");
            this.trackBar6.Name = "trackBar6";
            // 
            // trb_bass
            // 
            this.trb_bass.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trb_bass.Maximum = 127;
            this.trb_bass.TickFrequency = 16;
            resources.ApplyResources(this.trb_bass, "trb_bass");
            this.trb_bass.Name = "trb_bass";
            this.trb_bass.Scroll += new System.EventHandler(this.trb_bass_Scroll);
            // 
            // lb_bass
            // 
            resources.ApplyResources(this.lb_bass, "lb_bass");
            this.lb_bass.Name = "lb_bass";
            this.lb_bass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_m_bass
            // 
            resources.ApplyResources(this.lb_m_bass, "lb_m_bass");
            this.lb_m_bass.Name = "lb_m_bass";
            // 
            // pb_m_bass
            // 
            this.pb_m_bass.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pb_m_bass, "pb_m_bass");
            this.pb_m_bass.Name = "pb_m_bass";
            this.pb_m_bass.TabStop = false;
            this.pb_m_bass.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_m_bass.Click += new System.EventHandler(this.pb_m_bass_Click);
            // 
            // gb_combo1
            // 
            this.gb_combo1.Controls.Add(this.groupBox5);
            this.gb_combo1.Controls.Add(this.trb_combo1);
            this.gb_combo1.Controls.Add(this.lb_combo1);
            this.gb_combo1.Controls.Add(this.lb_m_combo1);
            this.gb_combo1.Controls.Add(this.pb_m_combo1);
            resources.ApplyResources(this.gb_combo1, "gb_combo1");
            this.gb_combo1.Name = "gb_combo1";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.checkBox4);
            this.groupBox5.Controls.Add(this.label9);
            this.groupBox5.Controls.Add(this.trackBar7);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Visible = false;
            // 
            // checkBox4
            // 
            resources.ApplyResources(this.checkBox4, "checkBox4");
            this.checkBox4.UseVisualStyleBackColor = true;
            this.checkBox4.Name = "checkBox4";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // trackBar7
            // 
            this.trackBar7.AutoSize = false;
            resources.ApplyResources(this.trackBar7, "trackBar7");
            this.trackBar7.Name = "trackBar7";
            // 
            // trb_combo1
            // 
            this.trb_combo1.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trb_combo1.Maximum = 127;
            this.trb_combo1.TickFrequency = 16;
            resources.ApplyResources(this.trb_combo1, "trb_combo1");
            this.trb_combo1.Name = "trb_combo1";
            this.trb_combo1.Scroll += new System.EventHandler(this.trb_combo1_Scroll);
            // 
            // lb_combo1
            // 
            resources.ApplyResources(this.lb_combo1, "lb_combo1");
            this.lb_combo1.Name = "lb_combo1";
            this.lb_combo1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_m_combo1
            // 
            resources.ApplyResources(this.lb_m_combo1, "lb_m_combo1");
            this.lb_m_combo1.Name = "lb_m_combo1";
            // 
            // pb_m_combo1
            // 
            this.pb_m_combo1.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pb_m_combo1, "pb_m_combo1");
            this.pb_m_combo1.Name = "pb_m_combo1";
            this.pb_m_combo1.TabStop = false;
            this.pb_m_combo1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_m_combo1.Click += new System.EventHandler(this.pb_m_combo1_Click);
            // 
            // gb_combo2
            // 
            this.gb_combo2.Controls.Add(this.groupBox7);
            this.gb_combo2.Controls.Add(this.trb_combo2);
            this.gb_combo2.Controls.Add(this.lb_combo2);
            this.gb_combo2.Controls.Add(this.lb_m_combo2);
            this.gb_combo2.Controls.Add(this.pb_m_combo2);
            resources.ApplyResources(this.gb_combo2, "gb_combo2");
            this.gb_combo2.Name = "gb_combo2";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.checkBox6);
            this.groupBox7.Controls.Add(this.label2);
            this.groupBox7.Controls.Add(this.trackBar2);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Visible = false;
            // 
            // checkBox6
            // 
            resources.ApplyResources(this.checkBox6, "checkBox6");
            this.checkBox6.UseVisualStyleBackColor = true;
            this.checkBox6.Name = "checkBox6";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // trackBar2
            // 
            this.trackBar2.AutoSize = false;
            resources.ApplyResources(this.trackBar2, "trackBar2");
            this.trackBar2.Name = "trackBar2";
            // 
            // trb_combo2
            // 
            this.trb_combo2.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trb_combo2.Maximum = 127;
            this.trb_combo2.TickFrequency = 16;
            resources.ApplyResources(this.trb_combo2, "trb_combo2");
            this.trb_combo2.Name = "trb_combo2";
            this.trb_combo2.Scroll += new System.EventHandler(this.trb_combo2_Scroll);
            // 
            // lb_combo2
            // 
            resources.ApplyResources(this.lb_combo2, "lb_combo2");
            this.lb_combo2.Name = "lb_combo2";
            this.lb_combo2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_m_combo2
            // 
            resources.ApplyResources(this.lb_m_combo2, "lb_m_combo2");
            this.lb_m_combo2.Name = "lb_m_combo2";
            // 
            // pb_m_combo2
            // 
            this.pb_m_combo2.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pb_m_combo2, "pb_m_combo2");
            this.pb_m_combo2.Name = "pb_m_combo2";
            this.pb_m_combo2.TabStop = false;
            this.pb_m_combo2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_m_combo2.Click += new System.EventHandler(this.pb_m_combo2_Click);
            // 
            // gb_combo3
            // 
            this.gb_combo3.Controls.Add(this.groupBox9);
            this.gb_combo3.Controls.Add(this.trb_combo3);
            this.gb_combo3.Controls.Add(this.lb_combo3);
            this.gb_combo3.Controls.Add(this.lb_m_combo3);
            this.gb_combo3.Controls.Add(this.pb_m_combo3);
            resources.ApplyResources(this.gb_combo3, "gb_combo3");
            this.gb_combo3.Name = "gb_combo3";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.checkBox8);
            this.groupBox9.Controls.Add(this.label4);
            this.groupBox9.Controls.Add(this.trackBar4);
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Visible = false;
            // 
            // checkBox8
            // 
            resources.ApplyResources(this.checkBox8, "checkBox8");
            this.checkBox8.UseVisualStyleBackColor = true;
            this.checkBox8.Name = "checkBox8";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // trackBar4
            // 
            this.trackBar4.AutoSize = false;
            resources.ApplyResources(this.trackBar4, "trackBar4");
            this.trackBar4.Name = "trackBar4";
            // 
            // trb_combo3
            // 
            this.trb_combo3.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trb_combo3.Maximum = 127;
            this.trb_combo3.TickFrequency = 16;
            resources.ApplyResources(this.trb_combo3, "trb_combo3");
            this.trb_combo3.Name = "trb_combo3";
            this.trb_combo3.Scroll += new System.EventHandler(this.trb_combo3_Scroll);
            // 
            // lb_combo3
            // 
            resources.ApplyResources(this.lb_combo3, "lb_combo3");
            this.lb_combo3.Name = "lb_combo3";
            this.lb_combo3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_m_combo3
            // 
            resources.ApplyResources(this.lb_m_combo3, "lb_m_combo3");
            this.lb_m_combo3.Name = "lb_m_combo3";
            // 
            // pb_m_combo3
            // 
            this.pb_m_combo3.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pb_m_combo3, "pb_m_combo3");
            this.pb_m_combo3.Name = "pb_m_combo3";
            this.pb_m_combo3.TabStop = false;
            this.pb_m_combo3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_m_combo3.Click += new System.EventHandler(this.pb_m_combo3_Click);
            // 
            // gb_drums
            // 
            this.gb_drums.Controls.Add(this.groupBox11);
            this.gb_drums.Controls.Add(this.trb_drums);
            this.gb_drums.Controls.Add(this.lb_drums);
            this.gb_drums.Controls.Add(this.lb_m_drums);
            this.gb_drums.Controls.Add(this.pb_m_drums);
            resources.ApplyResources(this.gb_drums, "gb_drums");
            this.gb_drums.Name = "gb_drums";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.checkBox10);
            this.groupBox11.Controls.Add(this.label11);
            this.groupBox11.Controls.Add(this.trackBar9);
            resources.ApplyResources(this.groupBox11, "groupBox11");
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Visible = false;
            // 
            // checkBox10
            // 
            resources.ApplyResources(this.checkBox10, "checkBox10");
            this.checkBox10.UseVisualStyleBackColor = true;
            this.checkBox10.Name = "checkBox10";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // trackBar9
            // 
            this.trackBar9.AutoSize = false;
            resources.ApplyResources(this.trackBar9, "trackBar9");
            this.trackBar9.Name = "trackBar9";
            // 
            // trb_drums
            // 
            this.trb_drums.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trb_drums.Maximum = 127;
            this.trb_drums.TickFrequency = 16;
            resources.ApplyResources(this.trb_drums, "trb_drums");
            this.trb_drums.Name = "trb_drums";
            this.trb_drums.Scroll += new System.EventHandler(this.trb_drums_Scroll);
            // 
            // lb_drums
            // 
            resources.ApplyResources(this.lb_drums, "lb_drums");
            this.lb_drums.Name = "lb_drums";
            this.lb_drums.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_m_drums
            // 
            resources.ApplyResources(this.lb_m_drums, "lb_m_drums");
            this.lb_m_drums.Name = "lb_m_drums";
            // 
            // pb_m_drums
            // 
            this.pb_m_drums.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pb_m_drums, "pb_m_drums");
            this.pb_m_drums.Name = "pb_m_drums";
            this.pb_m_drums.TabStop = false;
            this.pb_m_drums.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_m_drums.Click += new System.EventHandler(this.pb_m_drums_Click);
            // 
            // gb_drums_mute
            // 
            this.gb_drums_mute.Controls.Add(this.lb_m_bdrum);
            this.gb_drums_mute.Controls.Add(this.pb_m_bdrum);
            this.gb_drums_mute.Controls.Add(this.lb_m_snare);
            this.gb_drums_mute.Controls.Add(this.pb_m_snare);
            this.gb_drums_mute.Controls.Add(this.lb_m_hihat);
            this.gb_drums_mute.Controls.Add(this.pb_m_hihat);
            this.gb_drums_mute.Controls.Add(this.lb_m_crash);
            this.gb_drums_mute.Controls.Add(this.pb_m_crash);
            this.gb_drums_mute.Controls.Add(this.lb_m_tom);
            this.gb_drums_mute.Controls.Add(this.pb_m_tom);
            this.gb_drums_mute.Controls.Add(this.lb_m_tam);
            this.gb_drums_mute.Controls.Add(this.pb_m_tam);
            this.gb_drums_mute.Controls.Add(this.lb_m_perc1);
            this.gb_drums_mute.Controls.Add(this.pb_m_perc1);
            this.gb_drums_mute.Controls.Add(this.lb_m_perc2);
            this.gb_drums_mute.Controls.Add(this.pb_m_perc2);
            resources.ApplyResources(this.gb_drums_mute, "gb_drums_mute");
            this.gb_drums_mute.Name = "gb_drums_mute";
            // 
            // lb_m_bdrum
            // 
            resources.ApplyResources(this.lb_m_bdrum, "lb_m_bdrum");
            this.lb_m_bdrum.Name = "lb_m_bdrum";
            // 
            // pb_m_bdrum
            // 
            this.pb_m_bdrum.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pb_m_bdrum, "pb_m_bdrum");
            this.pb_m_bdrum.Name = "pb_m_bdrum";
            this.pb_m_bdrum.TabStop = false;
            this.pb_m_bdrum.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_m_bdrum.Click += new System.EventHandler(this.pb_m_bdrum_Click);
            // 
            // lb_m_snare
            // 
            resources.ApplyResources(this.lb_m_snare, "lb_m_snare");
            this.lb_m_snare.Name = "lb_m_snare";
            // 
            // pb_m_snare
            // 
            this.pb_m_snare.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pb_m_snare, "pb_m_snare");
            this.pb_m_snare.Name = "pb_m_snare";
            this.pb_m_snare.TabStop = false;
            this.pb_m_snare.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_m_snare.Click += new System.EventHandler(this.pb_m_snare_Click);
            // 
            // lb_m_hihat
            // 
            resources.ApplyResources(this.lb_m_hihat, "lb_m_hihat");
            this.lb_m_hihat.Name = "lb_m_hihat";
            // 
            // pb_m_hihat
            // 
            this.pb_m_hihat.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pb_m_hihat, "pb_m_hihat");
            this.pb_m_hihat.Name = "pb_m_hihat";
            this.pb_m_hihat.TabStop = false;
            this.pb_m_hihat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_m_hihat.Click += new System.EventHandler(this.pb_m_hihat_Click);
            // 
            // lb_m_crash
            // 
            resources.ApplyResources(this.lb_m_crash, "lb_m_crash");
            this.lb_m_crash.Name = "lb_m_crash";
            // 
            // pb_m_crash
            // 
            this.pb_m_crash.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pb_m_crash, "pb_m_crash");
            this.pb_m_crash.Name = "pb_m_crash";
            this.pb_m_crash.TabStop = false;
            this.pb_m_crash.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_m_crash.Click += new System.EventHandler(this.pb_m_crash_Click);
            // 
            // lb_m_tom
            // 
            resources.ApplyResources(this.lb_m_tom, "lb_m_tom");
            this.lb_m_tom.Name = "lb_m_tom";
            // 
            // pb_m_tom
            // 
            this.pb_m_tom.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pb_m_tom, "pb_m_tom");
            this.pb_m_tom.Name = "pb_m_tom";
            this.pb_m_tom.TabStop = false;
            this.pb_m_tom.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_m_tom.Click += new System.EventHandler(this.pb_m_tom_Click);
            // 
            // lb_m_tam
            // 
            resources.ApplyResources(this.lb_m_tam, "lb_m_tam");
            this.lb_m_tam.Name = "lb_m_tam";
            // 
            // pb_m_tam
            // 
            this.pb_m_tam.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pb_m_tam, "pb_m_tam");
            this.pb_m_tam.Name = "pb_m_tam";
            this.pb_m_tam.TabStop = false;
            this.pb_m_tam.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_m_tam.Click += new System.EventHandler(this.pb_m_tam_Click);
            // 
            // lb_m_perc1
            // 
            resources.ApplyResources(this.lb_m_perc1, "lb_m_perc1");
            this.lb_m_perc1.Name = "lb_m_perc1";
            // 
            // pb_m_perc1
            // 
            this.pb_m_perc1.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pb_m_perc1, "pb_m_perc1");
            this.pb_m_perc1.Name = "pb_m_perc1";
            this.pb_m_perc1.TabStop = false;
            this.pb_m_perc1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_m_perc1.Click += new System.EventHandler(this.pb_m_perc1_Click);
            // 
            // lb_m_perc2
            // 
            resources.ApplyResources(this.lb_m_perc2, "lb_m_perc2");
            this.lb_m_perc2.Name = "lb_m_perc2";
            // 
            // pb_m_perc2
            // 
            this.pb_m_perc2.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pb_m_perc2, "pb_m_perc2");
            this.pb_m_perc2.Name = "pb_m_perc2";
            this.pb_m_perc2.TabStop = false;
            this.pb_m_perc2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_m_perc2.Click += new System.EventHandler(this.pb_m_perc2_Click);
            // 
            // gb_acc_func
            // 
            this.gb_acc_func.Controls.Add(this.lb_acc);
            this.gb_acc_func.Controls.Add(this.pb_acc);
            this.gb_acc_func.Controls.Add(this.lb_mem);
            this.gb_acc_func.Controls.Add(this.pb_mem);
            this.gb_acc_func.Controls.Add(this.lb_mbass);
            this.gb_acc_func.Controls.Add(this.pb_mbass);
            this.gb_acc_func.Controls.Add(this.lb_lbass);
            this.gb_acc_func.Controls.Add(this.pb_lbass);
            resources.ApplyResources(this.gb_acc_func, "gb_acc_func");
            this.gb_acc_func.Name = "gb_acc_func";
            // 
            // lb_acc
            // 
            resources.ApplyResources(this.lb_acc, "lb_acc");
            this.lb_acc.Name = "lb_acc";
            // 
            // pb_acc
            // 
            this.pb_acc.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pb_acc, "pb_acc");
            this.pb_acc.Name = "pb_acc";
            this.pb_acc.TabStop = false;
            this.pb_acc.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_acc.Click += new System.EventHandler(this.pb_acc_Click);
            // 
            // lb_mem
            // 
            resources.ApplyResources(this.lb_mem, "lb_mem");
            this.lb_mem.Name = "lb_mem";
            // 
            // pb_mem
            // 
            this.pb_mem.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pb_mem, "pb_mem");
            this.pb_mem.Name = "pb_mem";
            this.pb_mem.TabStop = false;
            this.pb_mem.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_mem.Click += new System.EventHandler(this.pb_mem_Click);
            // 
            // lb_mbass
            // 
            resources.ApplyResources(this.lb_mbass, "lb_mbass");
            this.lb_mbass.Name = "lb_mbass";
            // 
            // pb_mbass
            // 
            this.pb_mbass.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pb_mbass, "pb_mbass");
            this.pb_mbass.Name = "pb_mbass";
            this.pb_mbass.TabStop = false;
            this.pb_mbass.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_mbass.Click += new System.EventHandler(this.pb_mbass_Click);
            // 
            // lb_lbass
            // 
            resources.ApplyResources(this.lb_lbass, "lb_lbass");
            this.lb_lbass.Name = "lb_lbass";
            // 
            // pb_lbass
            // 
            this.pb_lbass.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pb_lbass, "pb_lbass");
            this.pb_lbass.Name = "pb_lbass";
            this.pb_lbass.TabStop = false;
            this.pb_lbass.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_lbass.Click += new System.EventHandler(this.pb_lbass_Click);
            // 
            // gb_sync
            // 
            this.gb_sync.Controls.Add(this.lb_syncstart);
            this.gb_sync.Controls.Add(this.pb_syncstart);
            this.gb_sync.Controls.Add(this.lb_syncstop);
            this.gb_sync.Controls.Add(this.pb_syncstop);
            resources.ApplyResources(this.gb_sync, "gb_sync");
            this.gb_sync.Name = "gb_sync";
            // 
            // lb_syncstart
            // 
            resources.ApplyResources(this.lb_syncstart, "lb_syncstart");
            this.lb_syncstart.Name = "lb_syncstart";
            // 
            // pb_syncstart
            // 
            this.pb_syncstart.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pb_syncstart, "pb_syncstart");
            this.pb_syncstart.Name = "pb_syncstart";
            this.pb_syncstart.TabStop = false;
            this.pb_syncstart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_syncstart.Click += new System.EventHandler(this.pb_syncstart_Click);
            // 
            // lb_syncstop
            // 
            resources.ApplyResources(this.lb_syncstop, "lb_syncstop");
            this.lb_syncstop.Name = "lb_syncstop";
            // 
            // pb_syncstop
            // 
            this.pb_syncstop.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pb_syncstop, "pb_syncstop");
            this.pb_syncstop.Name = "pb_syncstop";
            this.pb_syncstop.TabStop = false;
            this.pb_syncstop.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_syncstop.Click += new System.EventHandler(this.pb_syncstop_Click);
            // 
            // gb_var
            // 
            this.gb_var.Controls.Add(this.lb_var12_nrs);
            this.gb_var.Controls.Add(this.lb_var34_nrs);
            this.gb_var.Controls.Add(this.lb_var12);
            this.gb_var.Controls.Add(this.pb_var12);
            this.gb_var.Controls.Add(this.lb_var34);
            this.gb_var.Controls.Add(this.pb_var34);
            resources.ApplyResources(this.gb_var, "gb_var");
            this.gb_var.Name = "gb_var";
            // 
            // lb_var12_nrs
            // 
            resources.ApplyResources(this.lb_var12_nrs, "lb_var12_nrs");
            this.lb_var12_nrs.Name = "lb_var12_nrs";
            // 
            // lb_var34_nrs
            // 
            resources.ApplyResources(this.lb_var34_nrs, "lb_var34_nrs");
            this.lb_var34_nrs.Name = "lb_var34_nrs";
            // 
            // lb_var12
            // 
            resources.ApplyResources(this.lb_var12, "lb_var12");
            this.lb_var12.Name = "lb_var12";
            // 
            // pb_var12
            // 
            this.pb_var12.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pb_var12, "pb_var12");
            this.pb_var12.Name = "pb_var12";
            this.pb_var12.TabStop = false;
            this.pb_var12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_var12.Click += new System.EventHandler(this.pb_var12_Click);
            // 
            // lb_var34
            // 
            resources.ApplyResources(this.lb_var34, "lb_var34");
            this.lb_var34.Name = "lb_var34";
            // 
            // pb_var34
            // 
            this.pb_var34.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pb_var34, "pb_var34");
            this.pb_var34.Name = "pb_var34";
            this.pb_var34.TabStop = false;
            this.pb_var34.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_var34.Click += new System.EventHandler(this.pb_var34_Click);
            // 
            // gb_onefinger
            // 
            this.gb_onefinger.Controls.Add(this.lb_onef);
            this.gb_onefinger.Controls.Add(this.pb_onef);
            this.gb_onefinger.Controls.Add(this.cb_onefinger);
            resources.ApplyResources(this.gb_onefinger, "gb_onefinger");
            this.gb_onefinger.Name = "gb_onefinger";
            // 
            // lb_onef
            // 
            resources.ApplyResources(this.lb_onef, "lb_onef");
            this.lb_onef.Name = "lb_onef";
            // 
            // pb_onef
            // 
            this.pb_onef.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pb_onef, "pb_onef");
            this.pb_onef.Name = "pb_onef";
            this.pb_onef.TabStop = false;
            this.pb_onef.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_onef.Click += new System.EventHandler(this.pb_onef_Click);
            // 
            // cb_onefinger
            // 
            resources.ApplyResources(this.cb_onefinger, "cb_onefinger");
            this.cb_onefinger.Name = "cb_onefinger";
            this.cb_onefinger.SelectionChangeCommitted += new System.EventHandler(this.cb_onefinger_SelectedIndexChanged);
            // 
            // gb_solochord
            // 
            this.gb_solochord.Controls.Add(this.lb_solochord);
            this.gb_solochord.Controls.Add(this.pb_solochord);
            this.gb_solochord.Controls.Add(this.cb_solochord);
            resources.ApplyResources(this.gb_solochord, "gb_solochord");
            this.gb_solochord.Name = "gb_solochord";
            // 
            // lb_solochord
            // 
            resources.ApplyResources(this.lb_solochord, "lb_solochord");
            this.lb_solochord.Name = "lb_solochord";
            // 
            // pb_solochord
            // 
            this.pb_solochord.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pb_solochord, "pb_solochord");
            this.pb_solochord.Name = "pb_solochord";
            this.pb_solochord.TabStop = false;
            this.pb_solochord.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_solochord.Click += new System.EventHandler(this.pb_solochord_Click);
            // 
            // cb_solochord
            // 
            resources.ApplyResources(this.cb_solochord, "cb_solochord");
            this.cb_solochord.Name = "cb_solochord";
            this.cb_solochord.SelectionChangeCommitted += new System.EventHandler(this.cb_solochord_SelectedIndexChanged);
            // 
            // tab_tr
            // 
            this.tab_tr.Controls.Add(this.lb_tr_source);
            this.tab_tr.Controls.Add(this.tb_tr_source);
            this.tab_tr.Controls.Add(this.bn_trsource_select);
            this.tab_tr.Controls.Add(this.bn_trsource_go);
            this.tab_tr.Controls.Add(this.dg_tr_source);
            this.tab_tr.Controls.Add(this.bn_tr_source_print);
            this.tab_tr.Controls.Add(this.bn_tr_takeover);
            this.tab_tr.Controls.Add(this.lb_tr_target);
            this.tab_tr.Controls.Add(this.tb_tr_target);
            this.tab_tr.Controls.Add(this.bn_trtarget_select);
            this.tab_tr.Controls.Add(this.bn_trtarget_go);
            this.tab_tr.Controls.Add(this.dg_tr_target);
            this.tab_tr.Controls.Add(this.gb_tr_takeover);
            this.tab_tr.Controls.Add(this.bn_trtgt_store);
            this.tab_tr.Controls.Add(this.bn_tr_target_print);
            resources.ApplyResources(this.tab_tr, "tab_tr");
            this.tab_tr.UseVisualStyleBackColor = true;
            this.tab_tr.Name = "tab_tr";
            // 
            // lb_tr_source
            // 
            resources.ApplyResources(this.lb_tr_source, "lb_tr_source");
            this.lb_tr_source.Name = "lb_tr_source";
            // 
            // tb_tr_source
            // 
            resources.ApplyResources(this.tb_tr_source, "tb_tr_source");
            this.tb_tr_source.Name = "tb_tr_source";
            // 
            // bn_trsource_select
            // 
            resources.ApplyResources(this.bn_trsource_select, "bn_trsource_select");
            this.bn_trsource_select.UseVisualStyleBackColor = true;
            this.bn_trsource_select.Name = "bn_trsource_select";
            this.bn_trsource_select.Click += new System.EventHandler(this.bn_trsource_select_Click);
            // 
            // bn_trsource_go
            // 
            resources.ApplyResources(this.bn_trsource_go, "bn_trsource_go");
            this.bn_trsource_go.UseVisualStyleBackColor = true;
            this.bn_trsource_go.Name = "bn_trsource_go";
            this.bn_trsource_go.Click += new System.EventHandler(this.bn_trsource_go_Click);
            // 
            // dg_tr_source
            // 
            this.dg_tr_source.AllowUserToAddRows = false;
            this.dg_tr_source.AllowUserToDeleteRows = false;
            this.dg_tr_source.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dg_tr_source.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_tr_source.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dg_tr_source_c0,
            this.dg_tr_source_c1});
            this.dg_tr_source.MultiSelect = true;
            this.dg_tr_source.ReadOnly = true;
            this.dg_tr_source.RowHeadersWidth = 24;
            this.dg_tr_source.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            resources.ApplyResources(this.dg_tr_source, "dg_tr_source");
            this.dg_tr_source.Name = "dg_tr_source";
            // 
            // bn_tr_source_print
            // 
            resources.ApplyResources(this.bn_tr_source_print, "bn_tr_source_print");
            this.bn_tr_source_print.UseVisualStyleBackColor = true;
            this.bn_tr_source_print.Name = "bn_tr_source_print";
            this.bn_tr_source_print.Enabled = false;
            this.bn_tr_source_print.Click += new System.EventHandler(this.bn_tr_source_print_Click);
            // 
            // bn_tr_takeover
            // 
            resources.ApplyResources(this.bn_tr_takeover, "bn_tr_takeover");
            this.bn_tr_takeover.UseVisualStyleBackColor = true;
            this.bn_tr_takeover.Name = "bn_tr_takeover";
            this.bn_tr_takeover.Enabled = false;
            this.bn_tr_takeover.Click += new System.EventHandler(this.bn_tr_takeover_Click);
            // 
            // lb_tr_target
            // 
            resources.ApplyResources(this.lb_tr_target, "lb_tr_target");
            this.lb_tr_target.Name = "lb_tr_target";
            // 
            // tb_tr_target
            // 
            resources.ApplyResources(this.tb_tr_target, "tb_tr_target");
            this.tb_tr_target.Name = "tb_tr_target";
            // 
            // bn_trtarget_select
            // 
            resources.ApplyResources(this.bn_trtarget_select, "bn_trtarget_select");
            this.bn_trtarget_select.UseVisualStyleBackColor = true;
            this.bn_trtarget_select.Name = "bn_trtarget_select";
            this.bn_trtarget_select.Click += new System.EventHandler(this.bn_trtarget_select_Click);
            // 
            // bn_trtarget_go
            // 
            resources.ApplyResources(this.bn_trtarget_go, "bn_trtarget_go");
            this.bn_trtarget_go.UseVisualStyleBackColor = true;
            this.bn_trtarget_go.Name = "bn_trtarget_go";
            this.bn_trtarget_go.Click += new System.EventHandler(this.bn_trtarget_go_Click);
            // 
            // dg_tr_target
            // 
            this.dg_tr_target.AllowUserToAddRows = false;
            this.dg_tr_target.AllowUserToDeleteRows = false;
            this.dg_tr_target.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dg_tr_target.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_tr_target.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dg_tr_target_c0,
            this.dg_tr_target_c1});
            this.dg_tr_target.ContextMenuStrip = this.cms_tr;
            this.dg_tr_target.MultiSelect = true;
            this.dg_tr_target.ReadOnly = true;
            this.dg_tr_target.RowHeadersWidth = 24;
            this.dg_tr_target.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            resources.ApplyResources(this.dg_tr_target, "dg_tr_target");
            this.dg_tr_target.Name = "dg_tr_target";
            // 
            // gb_tr_takeover
            // 
            this.gb_tr_takeover.Controls.Add(this.rb_tr_nr);
            this.gb_tr_takeover.Controls.Add(this.rb_tr_from);
            this.gb_tr_takeover.Controls.Add(this.lb_trtgt_from);
            this.gb_tr_takeover.Controls.Add(this.tb_trtgt_from);
            resources.ApplyResources(this.gb_tr_takeover, "gb_tr_takeover");
            this.gb_tr_takeover.Name = "gb_tr_takeover";
            // 
            // rb_tr_nr
            // 
            resources.ApplyResources(this.rb_tr_nr, "rb_tr_nr");
            this.rb_tr_nr.UseVisualStyleBackColor = true;
            this.rb_tr_nr.Name = "rb_tr_nr";
            // 
            // rb_tr_from
            // 
            resources.ApplyResources(this.rb_tr_from, "rb_tr_from");
            this.rb_tr_from.UseVisualStyleBackColor = true;
            this.rb_tr_from.Name = "rb_tr_from";
            // 
            // lb_trtgt_from
            // 
            resources.ApplyResources(this.lb_trtgt_from, "lb_trtgt_from");
            this.lb_trtgt_from.Name = "lb_trtgt_from";
            // 
            // tb_trtgt_from
            // 
            resources.ApplyResources(this.tb_trtgt_from, "tb_trtgt_from");
            this.tb_trtgt_from.Name = "tb_trtgt_from";
            // 
            // bn_trtgt_store
            // 
            resources.ApplyResources(this.bn_trtgt_store, "bn_trtgt_store");
            this.bn_trtgt_store.UseVisualStyleBackColor = true;
            this.bn_trtgt_store.Name = "bn_trtgt_store";
            this.bn_trtgt_store.Enabled = false;
            this.bn_trtgt_store.Click += new System.EventHandler(this.bn_trtgt_store_Click);
            // 
            // bn_tr_target_print
            // 
            resources.ApplyResources(this.bn_tr_target_print, "bn_tr_target_print");
            this.bn_tr_target_print.UseVisualStyleBackColor = true;
            this.bn_tr_target_print.Name = "bn_tr_target_print";
            this.bn_tr_target_print.Enabled = false;
            this.bn_tr_target_print.Click += new System.EventHandler(this.bn_tr_target_print_Click);
            // 
            // tab_eff
            // 
            this.tab_eff.Controls.Add(this.lb_eff_source);
            this.tab_eff.Controls.Add(this.tb_eff_source);
            this.tab_eff.Controls.Add(this.bn_effsource_select);
            this.tab_eff.Controls.Add(this.bn_effsource_go);
            this.tab_eff.Controls.Add(this.dg_eff_source);
            this.tab_eff.Controls.Add(this.bn_eff_source_print);
            this.tab_eff.Controls.Add(this.bn_eff_takeover);
            this.tab_eff.Controls.Add(this.lb_eff_target);
            this.tab_eff.Controls.Add(this.tb_eff_target);
            this.tab_eff.Controls.Add(this.bn_efftarget_select);
            this.tab_eff.Controls.Add(this.bn_efftarget_go);
            this.tab_eff.Controls.Add(this.dg_eff_target);
            this.tab_eff.Controls.Add(this.gb_eff_takeover);
            this.tab_eff.Controls.Add(this.bn_efftgt_store);
            this.tab_eff.Controls.Add(this.bn_eff_target_print);
            resources.ApplyResources(this.tab_eff, "tab_eff");
            this.tab_eff.UseVisualStyleBackColor = true;
            this.tab_eff.Name = "tab_eff";
            // 
            // lb_eff_source
            // 
            resources.ApplyResources(this.lb_eff_source, "lb_eff_source");
            this.lb_eff_source.Name = "lb_eff_source";
            // 
            // tb_eff_source
            // 
            resources.ApplyResources(this.tb_eff_source, "tb_eff_source");
            this.tb_eff_source.Name = "tb_eff_source";
            // 
            // bn_effsource_select
            // 
            resources.ApplyResources(this.bn_effsource_select, "bn_effsource_select");
            this.bn_effsource_select.UseVisualStyleBackColor = true;
            this.bn_effsource_select.Name = "bn_effsource_select";
            this.bn_effsource_select.Click += new System.EventHandler(this.bn_effsource_select_Click);
            // 
            // bn_effsource_go
            // 
            resources.ApplyResources(this.bn_effsource_go, "bn_effsource_go");
            this.bn_effsource_go.UseVisualStyleBackColor = true;
            this.bn_effsource_go.Name = "bn_effsource_go";
            this.bn_effsource_go.Click += new System.EventHandler(this.bn_effsource_go_Click);
            // 
            // dg_eff_source
            // 
            this.dg_eff_source.AllowUserToAddRows = false;
            this.dg_eff_source.AllowUserToDeleteRows = false;
            this.dg_eff_source.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dg_eff_source.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_eff_source.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dg_eff_source_c0,
            this.dg_eff_source_c1});
            this.dg_eff_source.MultiSelect = true;
            this.dg_eff_source.ReadOnly = true;
            this.dg_eff_source.RowHeadersWidth = 24;
            this.dg_eff_source.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            resources.ApplyResources(this.dg_eff_source, "dg_eff_source");
            this.dg_eff_source.Name = "dg_eff_source";
            // 
            // bn_eff_source_print
            // 
            resources.ApplyResources(this.bn_eff_source_print, "bn_eff_source_print");
            this.bn_eff_source_print.UseVisualStyleBackColor = true;
            this.bn_eff_source_print.Name = "bn_eff_source_print";
            this.bn_eff_source_print.Enabled = false;
            this.bn_eff_source_print.Click += new System.EventHandler(this.bn_eff_source_print_Click);
            // 
            // bn_eff_takeover
            // 
            resources.ApplyResources(this.bn_eff_takeover, "bn_eff_takeover");
            this.bn_eff_takeover.UseVisualStyleBackColor = true;
            this.bn_eff_takeover.Name = "bn_eff_takeover";
            this.bn_eff_takeover.Enabled = false;
            this.bn_eff_takeover.Click += new System.EventHandler(this.bn_eff_takeover_Click);
            // 
            // lb_eff_target
            // 
            resources.ApplyResources(this.lb_eff_target, "lb_eff_target");
            this.lb_eff_target.Name = "lb_eff_target";
            // 
            // tb_eff_target
            // 
            resources.ApplyResources(this.tb_eff_target, "tb_eff_target");
            this.tb_eff_target.Name = "tb_eff_target";
            // 
            // bn_efftarget_select
            // 
            resources.ApplyResources(this.bn_efftarget_select, "bn_efftarget_select");
            this.bn_efftarget_select.UseVisualStyleBackColor = true;
            this.bn_efftarget_select.Name = "bn_efftarget_select";
            this.bn_efftarget_select.Click += new System.EventHandler(this.bn_efftarget_select_Click);
            // 
            // bn_efftarget_go
            // 
            resources.ApplyResources(this.bn_efftarget_go, "bn_efftarget_go");
            this.bn_efftarget_go.UseVisualStyleBackColor = true;
            this.bn_efftarget_go.Name = "bn_efftarget_go";
            this.bn_efftarget_go.Click += new System.EventHandler(this.bn_efftarget_go_Click);
            // 
            // dg_eff_target
            // 
            this.dg_eff_target.AllowUserToAddRows = false;
            this.dg_eff_target.AllowUserToDeleteRows = false;
            this.dg_eff_target.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dg_eff_target.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_eff_target.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dg_eff_target_c0,
            this.dg_eff_target_c1});
            this.dg_eff_target.ContextMenuStrip = this.cms_eff;
            this.dg_eff_target.MultiSelect = true;
            this.dg_eff_target.ReadOnly = true;
            this.dg_eff_target.RowHeadersWidth = 24;
            this.dg_eff_target.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            resources.ApplyResources(this.dg_eff_target, "dg_eff_target");
            this.dg_eff_target.Name = "dg_eff_target";
            // 
            // gb_eff_takeover
            // 
            this.gb_eff_takeover.Controls.Add(this.rb_eff_nr);
            this.gb_eff_takeover.Controls.Add(this.rb_eff_from);
            this.gb_eff_takeover.Controls.Add(this.lb_efftgt_from);
            this.gb_eff_takeover.Controls.Add(this.tb_efftgt_from);
            resources.ApplyResources(this.gb_eff_takeover, "gb_eff_takeover");
            this.gb_eff_takeover.Name = "gb_eff_takeover";
            // 
            // rb_eff_nr
            // 
            resources.ApplyResources(this.rb_eff_nr, "rb_eff_nr");
            this.rb_eff_nr.UseVisualStyleBackColor = true;
            this.rb_eff_nr.Name = "rb_eff_nr";
            // 
            // rb_eff_from
            // 
            resources.ApplyResources(this.rb_eff_from, "rb_eff_from");
            this.rb_eff_from.UseVisualStyleBackColor = true;
            this.rb_eff_from.Name = "rb_eff_from";
            // 
            // lb_efftgt_from
            // 
            resources.ApplyResources(this.lb_efftgt_from, "lb_efftgt_from");
            this.lb_efftgt_from.Name = "lb_efftgt_from";
            // 
            // tb_efftgt_from
            // 
            resources.ApplyResources(this.tb_efftgt_from, "tb_efftgt_from");
            this.tb_efftgt_from.Name = "tb_efftgt_from";
            // 
            // bn_efftgt_store
            // 
            resources.ApplyResources(this.bn_efftgt_store, "bn_efftgt_store");
            this.bn_efftgt_store.UseVisualStyleBackColor = true;
            this.bn_efftgt_store.Name = "bn_efftgt_store";
            this.bn_efftgt_store.Enabled = false;
            this.bn_efftgt_store.Click += new System.EventHandler(this.bn_efftgt_store_Click);
            // 
            // bn_eff_target_print
            // 
            resources.ApplyResources(this.bn_eff_target_print, "bn_eff_target_print");
            this.bn_eff_target_print.UseVisualStyleBackColor = true;
            this.bn_eff_target_print.Name = "bn_eff_target_print";
            this.bn_eff_target_print.Enabled = false;
            this.bn_eff_target_print.Click += new System.EventHandler(this.bn_eff_target_print_Click);
            // 
            // tab_mix
            // 
            this.tab_mix.Controls.Add(this.lb_mix_source);
            this.tab_mix.Controls.Add(this.tb_mix_source);
            this.tab_mix.Controls.Add(this.bn_mixsource_select);
            this.tab_mix.Controls.Add(this.bn_mixsource_go);
            this.tab_mix.Controls.Add(this.dg_mix_source);
            this.tab_mix.Controls.Add(this.bn_mix_source_print);
            this.tab_mix.Controls.Add(this.bn_mix_takeover);
            this.tab_mix.Controls.Add(this.lb_mix_target);
            this.tab_mix.Controls.Add(this.tb_mix_target);
            this.tab_mix.Controls.Add(this.bn_mixtarget_select);
            this.tab_mix.Controls.Add(this.bn_mixtarget_go);
            this.tab_mix.Controls.Add(this.dg_mix_target);
            this.tab_mix.Controls.Add(this.gb_mix_takeover);
            this.tab_mix.Controls.Add(this.bn_mixtgt_store);
            this.tab_mix.Controls.Add(this.bn_mix_target_print);
            resources.ApplyResources(this.tab_mix, "tab_mix");
            this.tab_mix.UseVisualStyleBackColor = true;
            this.tab_mix.Name = "tab_mix";
            // 
            // lb_mix_source
            // 
            resources.ApplyResources(this.lb_mix_source, "lb_mix_source");
            this.lb_mix_source.Name = "lb_mix_source";
            // 
            // tb_mix_source
            // 
            resources.ApplyResources(this.tb_mix_source, "tb_mix_source");
            this.tb_mix_source.Name = "tb_mix_source";
            // 
            // bn_mixsource_select
            // 
            resources.ApplyResources(this.bn_mixsource_select, "bn_mixsource_select");
            this.bn_mixsource_select.UseVisualStyleBackColor = true;
            this.bn_mixsource_select.Name = "bn_mixsource_select";
            this.bn_mixsource_select.Click += new System.EventHandler(this.bn_mixsource_select_Click);
            // 
            // bn_mixsource_go
            // 
            resources.ApplyResources(this.bn_mixsource_go, "bn_mixsource_go");
            this.bn_mixsource_go.UseVisualStyleBackColor = true;
            this.bn_mixsource_go.Name = "bn_mixsource_go";
            this.bn_mixsource_go.Click += new System.EventHandler(this.bn_mixsource_go_Click);
            // 
            // dg_mix_source
            // 
            this.dg_mix_source.AllowUserToAddRows = false;
            this.dg_mix_source.AllowUserToDeleteRows = false;
            this.dg_mix_source.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dg_mix_source.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_mix_source.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dg_mix_source_c0,
            this.dg_mix_source_c1});
            this.dg_mix_source.MultiSelect = true;
            this.dg_mix_source.ReadOnly = true;
            this.dg_mix_source.RowHeadersWidth = 24;
            this.dg_mix_source.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            resources.ApplyResources(this.dg_mix_source, "dg_mix_source");
            this.dg_mix_source.Name = "dg_mix_source";
            // 
            // bn_mix_source_print
            // 
            resources.ApplyResources(this.bn_mix_source_print, "bn_mix_source_print");
            this.bn_mix_source_print.UseVisualStyleBackColor = true;
            this.bn_mix_source_print.Name = "bn_mix_source_print";
            this.bn_mix_source_print.Enabled = false;
            this.bn_mix_source_print.Click += new System.EventHandler(this.bn_mix_source_print_Click);
            // 
            // bn_mix_takeover
            // 
            resources.ApplyResources(this.bn_mix_takeover, "bn_mix_takeover");
            this.bn_mix_takeover.UseVisualStyleBackColor = true;
            this.bn_mix_takeover.Name = "bn_mix_takeover";
            this.bn_mix_takeover.Enabled = false;
            this.bn_mix_takeover.Click += new System.EventHandler(this.bn_mix_takeover_Click);
            // 
            // lb_mix_target
            // 
            resources.ApplyResources(this.lb_mix_target, "lb_mix_target");
            this.lb_mix_target.Name = "lb_mix_target";
            // 
            // tb_mix_target
            // 
            resources.ApplyResources(this.tb_mix_target, "tb_mix_target");
            this.tb_mix_target.Name = "tb_mix_target";
            // 
            // bn_mixtarget_select
            // 
            resources.ApplyResources(this.bn_mixtarget_select, "bn_mixtarget_select");
            this.bn_mixtarget_select.UseVisualStyleBackColor = true;
            this.bn_mixtarget_select.Name = "bn_mixtarget_select";
            this.bn_mixtarget_select.Click += new System.EventHandler(this.bn_mixtarget_select_Click);
            // 
            // bn_mixtarget_go
            // 
            resources.ApplyResources(this.bn_mixtarget_go, "bn_mixtarget_go");
            this.bn_mixtarget_go.UseVisualStyleBackColor = true;
            this.bn_mixtarget_go.Name = "bn_mixtarget_go";
            this.bn_mixtarget_go.Click += new System.EventHandler(this.bn_mixtarget_go_Click);
            // 
            // dg_mix_target
            // 
            this.dg_mix_target.AllowUserToAddRows = false;
            this.dg_mix_target.AllowUserToDeleteRows = false;
            this.dg_mix_target.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dg_mix_target.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_mix_target.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dg_mix_target_c0,
            this.dg_mix_target_c1});
            this.dg_mix_target.ContextMenuStrip = this.cms_mix;
            this.dg_mix_target.MultiSelect = true;
            this.dg_mix_target.ReadOnly = true;
            this.dg_mix_target.RowHeadersWidth = 24;
            this.dg_mix_target.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            resources.ApplyResources(this.dg_mix_target, "dg_mix_target");
            this.dg_mix_target.Name = "dg_mix_target";
            // 
            // gb_mix_takeover
            // 
            this.gb_mix_takeover.Controls.Add(this.rb_mix_nr);
            this.gb_mix_takeover.Controls.Add(this.rb_mix_from);
            this.gb_mix_takeover.Controls.Add(this.lb_mixtgt_from);
            this.gb_mix_takeover.Controls.Add(this.tb_mixtgt_from);
            resources.ApplyResources(this.gb_mix_takeover, "gb_mix_takeover");
            this.gb_mix_takeover.Name = "gb_mix_takeover";
            // 
            // rb_mix_nr
            // 
            resources.ApplyResources(this.rb_mix_nr, "rb_mix_nr");
            this.rb_mix_nr.UseVisualStyleBackColor = true;
            this.rb_mix_nr.Name = "rb_mix_nr";
            // 
            // rb_mix_from
            // 
            resources.ApplyResources(this.rb_mix_from, "rb_mix_from");
            this.rb_mix_from.UseVisualStyleBackColor = true;
            this.rb_mix_from.Name = "rb_mix_from";
            // 
            // lb_mixtgt_from
            // 
            resources.ApplyResources(this.lb_mixtgt_from, "lb_mixtgt_from");
            this.lb_mixtgt_from.Name = "lb_mixtgt_from";
            // 
            // tb_mixtgt_from
            // 
            resources.ApplyResources(this.tb_mixtgt_from, "tb_mixtgt_from");
            this.tb_mixtgt_from.Name = "tb_mixtgt_from";
            // 
            // bn_mixtgt_store
            // 
            resources.ApplyResources(this.bn_mixtgt_store, "bn_mixtgt_store");
            this.bn_mixtgt_store.UseVisualStyleBackColor = true;
            this.bn_mixtgt_store.Name = "bn_mixtgt_store";
            this.bn_mixtgt_store.Enabled = false;
            this.bn_mixtgt_store.Click += new System.EventHandler(this.bn_mixtgt_store_Click);
            // 
            // bn_mix_target_print
            // 
            resources.ApplyResources(this.bn_mix_target_print, "bn_mix_target_print");
            this.bn_mix_target_print.UseVisualStyleBackColor = true;
            this.bn_mix_target_print.Name = "bn_mix_target_print";
            this.bn_mix_target_print.Enabled = false;
            this.bn_mix_target_print.Click += new System.EventHandler(this.bn_mix_target_print_Click);
            // 
            // tab_map
            // 
            this.tab_map.Controls.Add(this.lb_map_source);
            this.tab_map.Controls.Add(this.tb_map_source);
            this.tab_map.Controls.Add(this.bn_mapsource_select);
            this.tab_map.Controls.Add(this.bn_mapsource_go);
            this.tab_map.Controls.Add(this.dg_map_source);
            this.tab_map.Controls.Add(this.bn_map_source_print);
            this.tab_map.Controls.Add(this.bn_map_takeover);
            this.tab_map.Controls.Add(this.lb_map_target);
            this.tab_map.Controls.Add(this.tb_map_target);
            this.tab_map.Controls.Add(this.bn_maptarget_select);
            this.tab_map.Controls.Add(this.bn_maptarget_go);
            this.tab_map.Controls.Add(this.dg_map_target);
            this.tab_map.Controls.Add(this.gb_map_takeover);
            this.tab_map.Controls.Add(this.bn_maptgt_store);
            this.tab_map.Controls.Add(this.bn_map_target_print);
            resources.ApplyResources(this.tab_map, "tab_map");
            this.tab_map.UseVisualStyleBackColor = true;
            this.tab_map.Name = "tab_map";
            // 
            // lb_map_source
            // 
            resources.ApplyResources(this.lb_map_source, "lb_map_source");
            this.lb_map_source.Name = "lb_map_source";
            // 
            // tb_map_source
            // 
            resources.ApplyResources(this.tb_map_source, "tb_map_source");
            this.tb_map_source.Name = "tb_map_source";
            // 
            // bn_mapsource_select
            // 
            resources.ApplyResources(this.bn_mapsource_select, "bn_mapsource_select");
            this.bn_mapsource_select.UseVisualStyleBackColor = true;
            this.bn_mapsource_select.Name = "bn_mapsource_select";
            this.bn_mapsource_select.Click += new System.EventHandler(this.bn_mapsource_select_Click);
            // 
            // bn_mapsource_go
            // 
            resources.ApplyResources(this.bn_mapsource_go, "bn_mapsource_go");
            this.bn_mapsource_go.UseVisualStyleBackColor = true;
            this.bn_mapsource_go.Name = "bn_mapsource_go";
            this.bn_mapsource_go.Click += new System.EventHandler(this.bn_mapsource_go_Click);
            // 
            // dg_map_source
            // 
            this.dg_map_source.AllowUserToAddRows = false;
            this.dg_map_source.AllowUserToDeleteRows = false;
            this.dg_map_source.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dg_map_source.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_map_source.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dg_map_source_c0,
            this.dg_map_source_c1,
            this.dg_map_source_c2,
            this.dg_map_source_c3});
            this.dg_map_source.MultiSelect = true;
            this.dg_map_source.ReadOnly = true;
            this.dg_map_source.RowHeadersWidth = 24;
            this.dg_map_source.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            resources.ApplyResources(this.dg_map_source, "dg_map_source");
            this.dg_map_source.Name = "dg_map_source";
            // 
            // bn_map_source_print
            // 
            resources.ApplyResources(this.bn_map_source_print, "bn_map_source_print");
            this.bn_map_source_print.UseVisualStyleBackColor = true;
            this.bn_map_source_print.Name = "bn_map_source_print";
            this.bn_map_source_print.Enabled = false;
            this.bn_map_source_print.Click += new System.EventHandler(this.bn_map_source_print_Click);
            // 
            // bn_map_takeover
            // 
            resources.ApplyResources(this.bn_map_takeover, "bn_map_takeover");
            this.bn_map_takeover.UseVisualStyleBackColor = true;
            this.bn_map_takeover.Name = "bn_map_takeover";
            this.bn_map_takeover.Enabled = false;
            this.bn_map_takeover.Click += new System.EventHandler(this.bn_map_takeover_Click);
            // 
            // lb_map_target
            // 
            resources.ApplyResources(this.lb_map_target, "lb_map_target");
            this.lb_map_target.Name = "lb_map_target";
            // 
            // tb_map_target
            // 
            resources.ApplyResources(this.tb_map_target, "tb_map_target");
            this.tb_map_target.Name = "tb_map_target";
            // 
            // bn_maptarget_select
            // 
            resources.ApplyResources(this.bn_maptarget_select, "bn_maptarget_select");
            this.bn_maptarget_select.UseVisualStyleBackColor = true;
            this.bn_maptarget_select.Name = "bn_maptarget_select";
            this.bn_maptarget_select.Click += new System.EventHandler(this.bn_maptarget_select_Click);
            // 
            // bn_maptarget_go
            // 
            resources.ApplyResources(this.bn_maptarget_go, "bn_maptarget_go");
            this.bn_maptarget_go.UseVisualStyleBackColor = true;
            this.bn_maptarget_go.Name = "bn_maptarget_go";
            this.bn_maptarget_go.Click += new System.EventHandler(this.bn_maptarget_go_Click);
            // 
            // dg_map_target
            // 
            this.dg_map_target.AllowUserToAddRows = false;
            this.dg_map_target.AllowUserToDeleteRows = false;
            this.dg_map_target.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dg_map_target.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_map_target.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dg_map_target_c0,
            this.dg_map_target_c1,
            this.dg_map_target_c2,
            this.dg_map_target_c3});
            this.dg_map_target.ContextMenuStrip = this.cms_map;
            this.dg_map_target.MultiSelect = true;
            this.dg_map_target.ReadOnly = true;
            this.dg_map_target.RowHeadersWidth = 24;
            this.dg_map_target.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            resources.ApplyResources(this.dg_map_target, "dg_map_target");
            this.dg_map_target.Name = "dg_map_target";
            // 
            // gb_map_takeover
            // 
            this.gb_map_takeover.Controls.Add(this.rb_map_nr);
            this.gb_map_takeover.Controls.Add(this.rb_map_banknr);
            this.gb_map_takeover.Controls.Add(this.lb_map_bank);
            this.gb_map_takeover.Controls.Add(this.cb_map_bank);
            this.gb_map_takeover.Controls.Add(this.lb_map_bank_range);
            this.gb_map_takeover.Controls.Add(this.lb_map_nr);
            this.gb_map_takeover.Controls.Add(this.cb_map_nr);
            this.gb_map_takeover.Controls.Add(this.lb_map_nr_range);
            this.gb_map_takeover.Controls.Add(this.lb_map_banknr);
            resources.ApplyResources(this.gb_map_takeover, "gb_map_takeover");
            this.gb_map_takeover.Name = "gb_map_takeover";
            // 
            // rb_map_nr
            // 
            resources.ApplyResources(this.rb_map_nr, "rb_map_nr");
            this.rb_map_nr.UseVisualStyleBackColor = true;
            this.rb_map_nr.Name = "rb_map_nr";
            // 
            // rb_map_banknr
            // 
            resources.ApplyResources(this.rb_map_banknr, "rb_map_banknr");
            this.rb_map_banknr.UseVisualStyleBackColor = true;
            this.rb_map_banknr.Name = "rb_map_banknr";
            // 
            // lb_map_bank
            // 
            resources.ApplyResources(this.lb_map_bank, "lb_map_bank");
            this.lb_map_bank.Name = "lb_map_bank";
            // 
            // cb_map_bank
            // 
            resources.ApplyResources(this.cb_map_bank, "cb_map_bank");
            this.cb_map_bank.Name = "cb_map_bank";
            this.cb_map_bank.SelectedIndexChanged += new System.EventHandler(this.cb_map_bank_SelectedIndexChanged);
            // 
            // lb_map_bank_range
            // 
            resources.ApplyResources(this.lb_map_bank_range, "lb_map_bank_range");
            this.lb_map_bank_range.Name = "lb_map_bank_range";
            // 
            // lb_map_nr
            // 
            resources.ApplyResources(this.lb_map_nr, "lb_map_nr");
            this.lb_map_nr.Name = "lb_map_nr";
            // 
            // cb_map_nr
            // 
            resources.ApplyResources(this.cb_map_nr, "cb_map_nr");
            this.cb_map_nr.Name = "cb_map_nr";
            this.cb_map_nr.SelectedIndexChanged += new System.EventHandler(this.cb_map_nr_SelectedIndexChanged);
            // 
            // lb_map_nr_range
            // 
            resources.ApplyResources(this.lb_map_nr_range, "lb_map_nr_range");
            this.lb_map_nr_range.Name = "lb_map_nr_range";
            // 
            // lb_map_banknr
            // 
            resources.ApplyResources(this.lb_map_banknr, "lb_map_banknr");
            this.lb_map_banknr.Name = "lb_map_banknr";
            // 
            // bn_maptgt_store
            // 
            resources.ApplyResources(this.bn_maptgt_store, "bn_maptgt_store");
            this.bn_maptgt_store.UseVisualStyleBackColor = true;
            this.bn_maptgt_store.Name = "bn_maptgt_store";
            this.bn_maptgt_store.Enabled = false;
            this.bn_maptgt_store.Click += new System.EventHandler(this.bn_maptgt_store_Click);
            // 
            // bn_map_target_print
            // 
            resources.ApplyResources(this.bn_map_target_print, "bn_map_target_print");
            this.bn_map_target_print.UseVisualStyleBackColor = true;
            this.bn_map_target_print.Name = "bn_map_target_print";
            this.bn_map_target_print.Enabled = false;
            this.bn_map_target_print.Click += new System.EventHandler(this.bn_map_target_print_Click);
            // 
            // tab_sty
            // 
            this.tab_sty.Controls.Add(this.lb_sty_source);
            this.tab_sty.Controls.Add(this.tb_sty_source);
            this.tab_sty.Controls.Add(this.bn_sty_source_select);
            this.tab_sty.Controls.Add(this.bn_sty_source_go);
            this.tab_sty.Controls.Add(this.dg_sty_source);
            this.tab_sty.Controls.Add(this.bn_sty_source_print);
            this.tab_sty.Controls.Add(this.bn_sty_takeover);
            this.tab_sty.Controls.Add(this.lb_sty_target);
            this.tab_sty.Controls.Add(this.tb_sty_target);
            this.tab_sty.Controls.Add(this.bn_sty_target_select);
            this.tab_sty.Controls.Add(this.bn_sty_target_go);
            this.tab_sty.Controls.Add(this.dg_sty_target);
            this.tab_sty.Controls.Add(this.gb_sty_takeover);
            this.tab_sty.Controls.Add(this.bn_sty_store);
            this.tab_sty.Controls.Add(this.bn_sty_target_print);
            resources.ApplyResources(this.tab_sty, "tab_sty");
            this.tab_sty.UseVisualStyleBackColor = true;
            this.tab_sty.Name = "tab_sty";
            // 
            // lb_sty_source
            // 
            resources.ApplyResources(this.lb_sty_source, "lb_sty_source");
            this.lb_sty_source.Name = "lb_sty_source";
            // 
            // tb_sty_source
            // 
            resources.ApplyResources(this.tb_sty_source, "tb_sty_source");
            this.tb_sty_source.Name = "tb_sty_source";
            // 
            // bn_sty_source_select
            // 
            resources.ApplyResources(this.bn_sty_source_select, "bn_sty_source_select");
            this.bn_sty_source_select.UseVisualStyleBackColor = true;
            this.bn_sty_source_select.Name = "bn_sty_source_select";
            this.bn_sty_source_select.Click += new System.EventHandler(this.bn_sty_source_select_Click);
            // 
            // bn_sty_source_go
            // 
            resources.ApplyResources(this.bn_sty_source_go, "bn_sty_source_go");
            this.bn_sty_source_go.UseVisualStyleBackColor = true;
            this.bn_sty_source_go.Name = "bn_sty_source_go";
            this.bn_sty_source_go.Click += new System.EventHandler(this.bn_sty_source_go_Click);
            // 
            // dg_sty_source
            // 
            this.dg_sty_source.AllowUserToAddRows = false;
            this.dg_sty_source.AllowUserToDeleteRows = false;
            this.dg_sty_source.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dg_sty_source.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_sty_source.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dg_sty_source_c0,
            this.dg_sty_source_c1,
            this.dg_sty_source_c2,
            this.dg_sty_source_c3,
            this.dg_sty_source_c4,
            this.dg_sty_source_c5});
            this.dg_sty_source.MultiSelect = true;
            this.dg_sty_source.ReadOnly = true;
            this.dg_sty_source.RowHeadersWidth = 24;
            this.dg_sty_source.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            resources.ApplyResources(this.dg_sty_source, "dg_sty_source");
            this.dg_sty_source.Name = "dg_sty_source";
            // 
            // bn_sty_source_print
            // 
            resources.ApplyResources(this.bn_sty_source_print, "bn_sty_source_print");
            this.bn_sty_source_print.UseVisualStyleBackColor = true;
            this.bn_sty_source_print.Name = "bn_sty_source_print";
            this.bn_sty_source_print.Enabled = false;
            this.bn_sty_source_print.Click += new System.EventHandler(this.bn_sty_source_print_Click);
            // 
            // bn_sty_takeover
            // 
            resources.ApplyResources(this.bn_sty_takeover, "bn_sty_takeover");
            this.bn_sty_takeover.UseVisualStyleBackColor = true;
            this.bn_sty_takeover.Name = "bn_sty_takeover";
            this.bn_sty_takeover.Enabled = false;
            this.bn_sty_takeover.Click += new System.EventHandler(this.bn_sty_takeover_Click);
            // 
            // lb_sty_target
            // 
            resources.ApplyResources(this.lb_sty_target, "lb_sty_target");
            this.lb_sty_target.Name = "lb_sty_target";
            // 
            // tb_sty_target
            // 
            resources.ApplyResources(this.tb_sty_target, "tb_sty_target");
            this.tb_sty_target.Name = "tb_sty_target";
            // 
            // bn_sty_target_select
            // 
            resources.ApplyResources(this.bn_sty_target_select, "bn_sty_target_select");
            this.bn_sty_target_select.UseVisualStyleBackColor = true;
            this.bn_sty_target_select.Name = "bn_sty_target_select";
            this.bn_sty_target_select.Click += new System.EventHandler(this.bn_sty_target_select_Click);
            // 
            // bn_sty_target_go
            // 
            resources.ApplyResources(this.bn_sty_target_go, "bn_sty_target_go");
            this.bn_sty_target_go.UseVisualStyleBackColor = true;
            this.bn_sty_target_go.Name = "bn_sty_target_go";
            this.bn_sty_target_go.Click += new System.EventHandler(this.bn_sty_target_go_Click);
            // 
            // dg_sty_target
            // 
            this.dg_sty_target.AllowUserToAddRows = false;
            this.dg_sty_target.AllowUserToDeleteRows = false;
            this.dg_sty_target.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dg_sty_target.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_sty_target.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dg_sty_target_c0,
            this.dg_sty_target_c1,
            this.dg_sty_target_c2,
            this.dg_sty_target_c3,
            this.dg_sty_target_c4,
            this.dg_sty_target_c5});
            this.dg_sty_target.ContextMenuStrip = this.cms_sty;
            this.dg_sty_target.MultiSelect = true;
            this.dg_sty_target.ReadOnly = true;
            this.dg_sty_target.RowHeadersWidth = 24;
            this.dg_sty_target.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            resources.ApplyResources(this.dg_sty_target, "dg_sty_target");
            this.dg_sty_target.Name = "dg_sty_target";
            // 
            // gb_sty_takeover
            // 
            this.gb_sty_takeover.Controls.Add(this.rb_sty_nr);
            this.gb_sty_takeover.Controls.Add(this.rb_sty_from);
            this.gb_sty_takeover.Controls.Add(this.lb_sty_from);
            this.gb_sty_takeover.Controls.Add(this.tb_sty_from);
            this.gb_sty_takeover.Controls.Add(this.rb_sty_bank);
            this.gb_sty_takeover.Controls.Add(this.cb_sty_bank);
            this.gb_sty_takeover.Controls.Add(this.cb_sty_grp);
            this.gb_sty_takeover.Controls.Add(this.cb_sty_nr);
            this.gb_sty_takeover.Controls.Add(this.lb_sty_bankgrpnr);
            resources.ApplyResources(this.gb_sty_takeover, "gb_sty_takeover");
            this.gb_sty_takeover.Name = "gb_sty_takeover";
            // 
            // rb_sty_nr
            // 
            resources.ApplyResources(this.rb_sty_nr, "rb_sty_nr");
            this.rb_sty_nr.UseVisualStyleBackColor = true;
            this.rb_sty_nr.Name = "rb_sty_nr";
            // 
            // rb_sty_from
            // 
            resources.ApplyResources(this.rb_sty_from, "rb_sty_from");
            this.rb_sty_from.UseVisualStyleBackColor = true;
            this.rb_sty_from.Name = "rb_sty_from";
            // 
            // lb_sty_from
            // 
            resources.ApplyResources(this.lb_sty_from, "lb_sty_from");
            this.lb_sty_from.Name = "lb_sty_from";
            // 
            // tb_sty_from
            // 
            resources.ApplyResources(this.tb_sty_from, "tb_sty_from");
            this.tb_sty_from.Name = "tb_sty_from";
            // 
            // rb_sty_bank
            // 
            resources.ApplyResources(this.rb_sty_bank, "rb_sty_bank");
            this.rb_sty_bank.UseVisualStyleBackColor = true;
            this.rb_sty_bank.Name = "rb_sty_bank";
            // 
            // cb_sty_bank
            // 
            resources.ApplyResources(this.cb_sty_bank, "cb_sty_bank");
            this.cb_sty_bank.Name = "cb_sty_bank";
            // 
            // cb_sty_grp
            // 
            resources.ApplyResources(this.cb_sty_grp, "cb_sty_grp");
            this.cb_sty_grp.Name = "cb_sty_grp";
            // 
            // cb_sty_nr
            // 
            resources.ApplyResources(this.cb_sty_nr, "cb_sty_nr");
            this.cb_sty_nr.Name = "cb_sty_nr";
            // 
            // lb_sty_bankgrpnr
            // 
            resources.ApplyResources(this.lb_sty_bankgrpnr, "lb_sty_bankgrpnr");
            this.lb_sty_bankgrpnr.Name = "lb_sty_bankgrpnr";
            // 
            // bn_sty_store
            // 
            resources.ApplyResources(this.bn_sty_store, "bn_sty_store");
            this.bn_sty_store.UseVisualStyleBackColor = true;
            this.bn_sty_store.Name = "bn_sty_store";
            this.bn_sty_store.Enabled = false;
            this.bn_sty_store.Click += new System.EventHandler(this.bn_sty_store_Click);
            // 
            // bn_sty_target_print
            // 
            resources.ApplyResources(this.bn_sty_target_print, "bn_sty_target_print");
            this.bn_sty_target_print.UseVisualStyleBackColor = true;
            this.bn_sty_target_print.Name = "bn_sty_target_print";
            this.bn_sty_target_print.Enabled = false;
            this.bn_sty_target_print.Click += new System.EventHandler(this.bn_sty_target_print_Click);
            // 
            // tab_gsp
            // 
            this.tab_gsp.Controls.Add(this.lb_gsp_source);
            this.tab_gsp.Controls.Add(this.tb_gsp_source);
            this.tab_gsp.Controls.Add(this.bn_gspsource_select);
            this.tab_gsp.Controls.Add(this.bn_gspsource_go);
            this.tab_gsp.Controls.Add(this.dg_gsp_source);
            this.tab_gsp.Controls.Add(this.bn_gsp_source_print);
            this.tab_gsp.Controls.Add(this.bn_gsp_takeover);
            this.tab_gsp.Controls.Add(this.lb_gsp_target);
            this.tab_gsp.Controls.Add(this.tb_gsp_target);
            this.tab_gsp.Controls.Add(this.bn_gsptarget_select);
            this.tab_gsp.Controls.Add(this.bn_gsptarget_go);
            this.tab_gsp.Controls.Add(this.dg_gsp_target);
            this.tab_gsp.Controls.Add(this.gb_gsp_takeover);
            this.tab_gsp.Controls.Add(this.bn_gsptgt_store);
            this.tab_gsp.Controls.Add(this.bn_gsp_target_print);
            resources.ApplyResources(this.tab_gsp, "tab_gsp");
            this.tab_gsp.UseVisualStyleBackColor = true;
            this.tab_gsp.Name = "tab_gsp";
            // 
            // lb_gsp_source
            // 
            resources.ApplyResources(this.lb_gsp_source, "lb_gsp_source");
            this.lb_gsp_source.Name = "lb_gsp_source";
            // 
            // tb_gsp_source
            // 
            resources.ApplyResources(this.tb_gsp_source, "tb_gsp_source");
            this.tb_gsp_source.Name = "tb_gsp_source";
            // 
            // bn_gspsource_select
            // 
            resources.ApplyResources(this.bn_gspsource_select, "bn_gspsource_select");
            this.bn_gspsource_select.UseVisualStyleBackColor = true;
            this.bn_gspsource_select.Name = "bn_gspsource_select";
            this.bn_gspsource_select.Click += new System.EventHandler(this.bn_gspsource_select_Click);
            // 
            // bn_gspsource_go
            // 
            resources.ApplyResources(this.bn_gspsource_go, "bn_gspsource_go");
            this.bn_gspsource_go.UseVisualStyleBackColor = true;
            this.bn_gspsource_go.Name = "bn_gspsource_go";
            this.bn_gspsource_go.Click += new System.EventHandler(this.bn_gspsource_go_Click);
            // 
            // dg_gsp_source
            // 
            this.dg_gsp_source.AllowUserToAddRows = false;
            this.dg_gsp_source.AllowUserToDeleteRows = false;
            this.dg_gsp_source.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dg_gsp_source.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_gsp_source.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dg_gsp_source_c0,
            this.dg_gsp_source_c1});
            this.dg_gsp_source.MultiSelect = true;
            this.dg_gsp_source.ReadOnly = true;
            this.dg_gsp_source.RowHeadersWidth = 24;
            this.dg_gsp_source.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            resources.ApplyResources(this.dg_gsp_source, "dg_gsp_source");
            this.dg_gsp_source.Name = "dg_gsp_source";
            // 
            // bn_gsp_source_print
            // 
            resources.ApplyResources(this.bn_gsp_source_print, "bn_gsp_source_print");
            this.bn_gsp_source_print.UseVisualStyleBackColor = true;
            this.bn_gsp_source_print.Name = "bn_gsp_source_print";
            this.bn_gsp_source_print.Enabled = false;
            this.bn_gsp_source_print.Click += new System.EventHandler(this.bn_gsp_source_print_Click);
            // 
            // bn_gsp_takeover
            // 
            resources.ApplyResources(this.bn_gsp_takeover, "bn_gsp_takeover");
            this.bn_gsp_takeover.UseVisualStyleBackColor = true;
            this.bn_gsp_takeover.Name = "bn_gsp_takeover";
            this.bn_gsp_takeover.Enabled = false;
            this.bn_gsp_takeover.Click += new System.EventHandler(this.bn_gsp_takeover_Click);
            // 
            // lb_gsp_target
            // 
            resources.ApplyResources(this.lb_gsp_target, "lb_gsp_target");
            this.lb_gsp_target.Name = "lb_gsp_target";
            // 
            // tb_gsp_target
            // 
            resources.ApplyResources(this.tb_gsp_target, "tb_gsp_target");
            this.tb_gsp_target.Name = "tb_gsp_target";
            // 
            // bn_gsptarget_select
            // 
            resources.ApplyResources(this.bn_gsptarget_select, "bn_gsptarget_select");
            this.bn_gsptarget_select.UseVisualStyleBackColor = true;
            this.bn_gsptarget_select.Name = "bn_gsptarget_select";
            this.bn_gsptarget_select.Click += new System.EventHandler(this.bn_gsptarget_select_Click);
            // 
            // bn_gsptarget_go
            // 
            resources.ApplyResources(this.bn_gsptarget_go, "bn_gsptarget_go");
            this.bn_gsptarget_go.UseVisualStyleBackColor = true;
            this.bn_gsptarget_go.Name = "bn_gsptarget_go";
            this.bn_gsptarget_go.Click += new System.EventHandler(this.bn_gsptarget_go_Click);
            // 
            // dg_gsp_target
            // 
            this.dg_gsp_target.AllowUserToAddRows = false;
            this.dg_gsp_target.AllowUserToDeleteRows = false;
            this.dg_gsp_target.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dg_gsp_target.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_gsp_target.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dg_gsp_target_c0,
            this.dg_gsp_target_c1});
            this.dg_gsp_target.ContextMenuStrip = this.cms_gsp;
            this.dg_gsp_target.MultiSelect = true;
            this.dg_gsp_target.ReadOnly = true;
            this.dg_gsp_target.RowHeadersWidth = 24;
            this.dg_gsp_target.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            resources.ApplyResources(this.dg_gsp_target, "dg_gsp_target");
            this.dg_gsp_target.Name = "dg_gsp_target";
            // 
            // gb_gsp_takeover
            // 
            this.gb_gsp_takeover.Controls.Add(this.rb_gsp_nr);
            this.gb_gsp_takeover.Controls.Add(this.rb_gsp_from);
            this.gb_gsp_takeover.Controls.Add(this.lb_gsp_from);
            this.gb_gsp_takeover.Controls.Add(this.tb_gsp_from);
            resources.ApplyResources(this.gb_gsp_takeover, "gb_gsp_takeover");
            this.gb_gsp_takeover.Name = "gb_gsp_takeover";
            // 
            // rb_gsp_nr
            // 
            resources.ApplyResources(this.rb_gsp_nr, "rb_gsp_nr");
            this.rb_gsp_nr.UseVisualStyleBackColor = true;
            this.rb_gsp_nr.Name = "rb_gsp_nr";
            // 
            // rb_gsp_from
            // 
            resources.ApplyResources(this.rb_gsp_from, "rb_gsp_from");
            this.rb_gsp_from.UseVisualStyleBackColor = true;
            this.rb_gsp_from.Name = "rb_gsp_from";
            // 
            // lb_gsp_from
            // 
            resources.ApplyResources(this.lb_gsp_from, "lb_gsp_from");
            this.lb_gsp_from.Name = "lb_gsp_from";
            // 
            // tb_gsp_from
            // 
            resources.ApplyResources(this.tb_gsp_from, "tb_gsp_from");
            this.tb_gsp_from.Name = "tb_gsp_from";
            // 
            // bn_gsptgt_store
            // 
            resources.ApplyResources(this.bn_gsptgt_store, "bn_gsptgt_store");
            this.bn_gsptgt_store.UseVisualStyleBackColor = true;
            this.bn_gsptgt_store.Name = "bn_gsptgt_store";
            this.bn_gsptgt_store.Enabled = false;
            this.bn_gsptgt_store.Click += new System.EventHandler(this.bn_gsptgt_store_Click);
            // 
            // bn_gsp_target_print
            // 
            resources.ApplyResources(this.bn_gsp_target_print, "bn_gsp_target_print");
            this.bn_gsp_target_print.UseVisualStyleBackColor = true;
            this.bn_gsp_target_print.Name = "bn_gsp_target_print";
            this.bn_gsp_target_print.Enabled = false;
            this.bn_gsp_target_print.Click += new System.EventHandler(this.bn_gsp_target_print_Click);
            // 
            // tab_dki
            // 
            this.tab_dki.Controls.Add(this.lb_dki_source);
            this.tab_dki.Controls.Add(this.tb_dki_source);
            this.tab_dki.Controls.Add(this.bn_dkisource_select);
            this.tab_dki.Controls.Add(this.bn_dkisource_go);
            this.tab_dki.Controls.Add(this.dg_dki_source);
            this.tab_dki.Controls.Add(this.bn_dki_source_print);
            this.tab_dki.Controls.Add(this.bn_dki_takeover);
            this.tab_dki.Controls.Add(this.lb_dki_target);
            this.tab_dki.Controls.Add(this.tb_dki_target);
            this.tab_dki.Controls.Add(this.bn_dkitarget_select);
            this.tab_dki.Controls.Add(this.bn_dkitarget_go);
            this.tab_dki.Controls.Add(this.dg_dki_target);
            this.tab_dki.Controls.Add(this.gb_dki_takeover);
            this.tab_dki.Controls.Add(this.bn_dkitgt_store);
            this.tab_dki.Controls.Add(this.bn_dki_target_print);
            resources.ApplyResources(this.tab_dki, "tab_dki");
            this.tab_dki.UseVisualStyleBackColor = true;
            this.tab_dki.Name = "tab_dki";
            // 
            // lb_dki_source
            // 
            resources.ApplyResources(this.lb_dki_source, "lb_dki_source");
            this.lb_dki_source.Name = "lb_dki_source";
            // 
            // tb_dki_source
            // 
            resources.ApplyResources(this.tb_dki_source, "tb_dki_source");
            this.tb_dki_source.Name = "tb_dki_source";
            // 
            // bn_dkisource_select
            // 
            resources.ApplyResources(this.bn_dkisource_select, "bn_dkisource_select");
            this.bn_dkisource_select.UseVisualStyleBackColor = true;
            this.bn_dkisource_select.Name = "bn_dkisource_select";
            this.bn_dkisource_select.Click += new System.EventHandler(this.bn_dkisource_select_Click);
            // 
            // bn_dkisource_go
            // 
            resources.ApplyResources(this.bn_dkisource_go, "bn_dkisource_go");
            this.bn_dkisource_go.UseVisualStyleBackColor = true;
            this.bn_dkisource_go.Name = "bn_dkisource_go";
            this.bn_dkisource_go.Click += new System.EventHandler(this.bn_dkisource_go_Click);
            // 
            // dg_dki_source
            // 
            this.dg_dki_source.AllowUserToAddRows = false;
            this.dg_dki_source.AllowUserToDeleteRows = false;
            this.dg_dki_source.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dg_dki_source.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_dki_source.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dg_dki_source_c0,
            this.dg_dki_source_c1});
            this.dg_dki_source.MultiSelect = true;
            this.dg_dki_source.ReadOnly = true;
            this.dg_dki_source.RowHeadersWidth = 24;
            this.dg_dki_source.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            resources.ApplyResources(this.dg_dki_source, "dg_dki_source");
            this.dg_dki_source.Name = "dg_dki_source";
            // 
            // bn_dki_source_print
            // 
            resources.ApplyResources(this.bn_dki_source_print, "bn_dki_source_print");
            this.bn_dki_source_print.UseVisualStyleBackColor = true;
            this.bn_dki_source_print.Name = "bn_dki_source_print";
            this.bn_dki_source_print.Enabled = false;
            this.bn_dki_source_print.Click += new System.EventHandler(this.bn_dki_source_print_Click);
            // 
            // bn_dki_takeover
            // 
            resources.ApplyResources(this.bn_dki_takeover, "bn_dki_takeover");
            this.bn_dki_takeover.UseVisualStyleBackColor = true;
            this.bn_dki_takeover.Name = "bn_dki_takeover";
            this.bn_dki_takeover.Enabled = false;
            this.bn_dki_takeover.Click += new System.EventHandler(this.bn_dki_takeover_Click);
            // 
            // lb_dki_target
            // 
            resources.ApplyResources(this.lb_dki_target, "lb_dki_target");
            this.lb_dki_target.Name = "lb_dki_target";
            // 
            // tb_dki_target
            // 
            resources.ApplyResources(this.tb_dki_target, "tb_dki_target");
            this.tb_dki_target.Name = "tb_dki_target";
            // 
            // bn_dkitarget_select
            // 
            resources.ApplyResources(this.bn_dkitarget_select, "bn_dkitarget_select");
            this.bn_dkitarget_select.UseVisualStyleBackColor = true;
            this.bn_dkitarget_select.Name = "bn_dkitarget_select";
            this.bn_dkitarget_select.Click += new System.EventHandler(this.bn_dkitarget_select_Click);
            // 
            // bn_dkitarget_go
            // 
            resources.ApplyResources(this.bn_dkitarget_go, "bn_dkitarget_go");
            this.bn_dkitarget_go.UseVisualStyleBackColor = true;
            this.bn_dkitarget_go.Name = "bn_dkitarget_go";
            this.bn_dkitarget_go.Click += new System.EventHandler(this.bn_dkitarget_go_Click);
            // 
            // dg_dki_target
            // 
            this.dg_dki_target.AllowUserToAddRows = false;
            this.dg_dki_target.AllowUserToDeleteRows = false;
            this.dg_dki_target.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dg_dki_target.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_dki_target.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dg_dki_target_c0,
            this.dg_dki_target_c1});
            this.dg_dki_target.ContextMenuStrip = this.cms_dki;
            this.dg_dki_target.MultiSelect = true;
            this.dg_dki_target.ReadOnly = true;
            this.dg_dki_target.RowHeadersWidth = 24;
            this.dg_dki_target.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            resources.ApplyResources(this.dg_dki_target, "dg_dki_target");
            this.dg_dki_target.Name = "dg_dki_target";
            // 
            // gb_dki_takeover
            // 
            this.gb_dki_takeover.Controls.Add(this.rb_dki_nr);
            this.gb_dki_takeover.Controls.Add(this.rb_dki_from);
            this.gb_dki_takeover.Controls.Add(this.lb_dki_from);
            this.gb_dki_takeover.Controls.Add(this.tb_dki_from);
            resources.ApplyResources(this.gb_dki_takeover, "gb_dki_takeover");
            this.gb_dki_takeover.Name = "gb_dki_takeover";
            // 
            // rb_dki_nr
            // 
            resources.ApplyResources(this.rb_dki_nr, "rb_dki_nr");
            this.rb_dki_nr.UseVisualStyleBackColor = true;
            this.rb_dki_nr.Name = "rb_dki_nr";
            // 
            // rb_dki_from
            // 
            resources.ApplyResources(this.rb_dki_from, "rb_dki_from");
            this.rb_dki_from.UseVisualStyleBackColor = true;
            this.rb_dki_from.Name = "rb_dki_from";
            // 
            // lb_dki_from
            // 
            resources.ApplyResources(this.lb_dki_from, "lb_dki_from");
            this.lb_dki_from.Name = "lb_dki_from";
            // 
            // tb_dki_from
            // 
            resources.ApplyResources(this.tb_dki_from, "tb_dki_from");
            this.tb_dki_from.Name = "tb_dki_from";
            // 
            // bn_dkitgt_store
            // 
            resources.ApplyResources(this.bn_dkitgt_store, "bn_dkitgt_store");
            this.bn_dkitgt_store.UseVisualStyleBackColor = true;
            this.bn_dkitgt_store.Name = "bn_dkitgt_store";
            this.bn_dkitgt_store.Enabled = false;
            this.bn_dkitgt_store.Click += new System.EventHandler(this.bn_dkitgt_store_Click);
            // 
            // bn_dki_target_print
            // 
            resources.ApplyResources(this.bn_dki_target_print, "bn_dki_target_print");
            this.bn_dki_target_print.UseVisualStyleBackColor = true;
            this.bn_dki_target_print.Name = "bn_dki_target_print";
            this.bn_dki_target_print.Enabled = false;
            this.bn_dki_target_print.Click += new System.EventHandler(this.bn_dki_target_print_Click);
            // 
            // dg_gp_c0
            // 
            resources.ApplyResources(this.dg_gp_c0, "dg_gp_c0");
            this.dg_gp_c0.Name = "Nr.";
            this.dg_gp_c0.ReadOnly = true;
            // 
            // dg_gp_c1
            // 
            resources.ApplyResources(this.dg_gp_c1, "dg_gp_c1");
            this.dg_gp_c1.Name = "GlobPreset";
            this.dg_gp_c1.ReadOnly = true;
            // 
            // dg_gp_c2
            // 
            resources.ApplyResources(this.dg_gp_c2, "dg_gp_c2");
            this.dg_gp_c2.Name = "Style";
            this.dg_gp_c2.ReadOnly = true;
            // 
            // dg_gp_c3
            // 
            resources.ApplyResources(this.dg_gp_c3, "dg_gp_c3");
            this.dg_gp_c3.Name = "Beat";
            this.dg_gp_c3.ReadOnly = true;
            // 
            // dg_parts_c0
            // 
            resources.ApplyResources(this.dg_parts_c0, "dg_parts_c0");
            this.dg_parts_c0.Name = "Part";
            this.dg_parts_c0.ReadOnly = true;
            // 
            // dg_parts_c1
            // 
            resources.ApplyResources(this.dg_parts_c1, "dg_parts_c1");
            this.dg_parts_c1.Name = "Sound";
            this.dg_parts_c1.ReadOnly = true;
            // 
            // dg_parts_c2
            // 
            resources.ApplyResources(this.dg_parts_c2, "dg_parts_c2");
            this.dg_parts_c2.Name = "Volume";
            this.dg_parts_c2.ReadOnly = true;
            // 
            // dg_tr_source_c0
            // 
            resources.ApplyResources(this.dg_tr_source_c0, "dg_tr_source_c0");
            this.dg_tr_source_c0.Name = "Nr.";
            this.dg_tr_source_c0.ReadOnly = true;
            // 
            // dg_tr_source_c1
            // 
            resources.ApplyResources(this.dg_tr_source_c1, "dg_tr_source_c1");
            this.dg_tr_source_c1.Name = "Name";
            this.dg_tr_source_c1.ReadOnly = true;
            // 
            // dg_tr_target_c0
            // 
            resources.ApplyResources(this.dg_tr_target_c0, "dg_tr_target_c0");
            this.dg_tr_target_c0.Name = "Nr.";
            this.dg_tr_target_c0.ReadOnly = true;
            // 
            // dg_tr_target_c1
            // 
            resources.ApplyResources(this.dg_tr_target_c1, "dg_tr_target_c1");
            this.dg_tr_target_c1.Name = "Name";
            this.dg_tr_target_c1.ReadOnly = true;
            // 
            // dg_eff_source_c0
            // 
            resources.ApplyResources(this.dg_eff_source_c0, "dg_eff_source_c0");
            this.dg_eff_source_c0.Name = "Nr.";
            this.dg_eff_source_c0.ReadOnly = true;
            // 
            // dg_eff_source_c1
            // 
            resources.ApplyResources(this.dg_eff_source_c1, "dg_eff_source_c1");
            this.dg_eff_source_c1.Name = "Name";
            this.dg_eff_source_c1.ReadOnly = true;
            // 
            // dg_eff_target_c0
            // 
            resources.ApplyResources(this.dg_eff_target_c0, "dg_eff_target_c0");
            this.dg_eff_target_c0.Name = "Nr.";
            this.dg_eff_target_c0.ReadOnly = true;
            // 
            // dg_eff_target_c1
            // 
            resources.ApplyResources(this.dg_eff_target_c1, "dg_eff_target_c1");
            this.dg_eff_target_c1.Name = "Name";
            this.dg_eff_target_c1.ReadOnly = true;
            // 
            // dg_mix_source_c0
            // 
            resources.ApplyResources(this.dg_mix_source_c0, "dg_mix_source_c0");
            this.dg_mix_source_c0.Name = "Nr.";
            this.dg_mix_source_c0.ReadOnly = true;
            // 
            // dg_mix_source_c1
            // 
            resources.ApplyResources(this.dg_mix_source_c1, "dg_mix_source_c1");
            this.dg_mix_source_c1.Name = "Name";
            this.dg_mix_source_c1.ReadOnly = true;
            // 
            // dg_mix_target_c0
            // 
            resources.ApplyResources(this.dg_mix_target_c0, "dg_mix_target_c0");
            this.dg_mix_target_c0.Name = "Nr.";
            this.dg_mix_target_c0.ReadOnly = true;
            // 
            // dg_mix_target_c1
            // 
            resources.ApplyResources(this.dg_mix_target_c1, "dg_mix_target_c1");
            this.dg_mix_target_c1.Name = "Name";
            this.dg_mix_target_c1.ReadOnly = true;
            // 
            // dg_gsp_source_c0
            // 
            resources.ApplyResources(this.dg_gsp_source_c0, "dg_gsp_source_c0");
            this.dg_gsp_source_c0.Name = "Nr.";
            this.dg_gsp_source_c0.ReadOnly = true;
            // 
            // dg_gsp_source_c1
            // 
            resources.ApplyResources(this.dg_gsp_source_c1, "dg_gsp_source_c1");
            this.dg_gsp_source_c1.Name = "Name";
            this.dg_gsp_source_c1.ReadOnly = true;
            // 
            // dg_gsp_target_c0
            // 
            resources.ApplyResources(this.dg_gsp_target_c0, "dg_gsp_target_c0");
            this.dg_gsp_target_c0.Name = "Nr.";
            this.dg_gsp_target_c0.ReadOnly = true;
            // 
            // dg_gsp_target_c1
            // 
            resources.ApplyResources(this.dg_gsp_target_c1, "dg_gsp_target_c1");
            this.dg_gsp_target_c1.Name = "Name";
            this.dg_gsp_target_c1.ReadOnly = true;
            // 
            // dg_dki_source_c0
            // 
            resources.ApplyResources(this.dg_dki_source_c0, "dg_dki_source_c0");
            this.dg_dki_source_c0.Name = "Nr.";
            this.dg_dki_source_c0.ReadOnly = true;
            // 
            // dg_dki_source_c1
            // 
            resources.ApplyResources(this.dg_dki_source_c1, "dg_dki_source_c1");
            this.dg_dki_source_c1.Name = "Name";
            this.dg_dki_source_c1.ReadOnly = true;
            // 
            // dg_dki_target_c0
            // 
            resources.ApplyResources(this.dg_dki_target_c0, "dg_dki_target_c0");
            this.dg_dki_target_c0.Name = "Nr.";
            this.dg_dki_target_c0.ReadOnly = true;
            // 
            // dg_dki_target_c1
            // 
            resources.ApplyResources(this.dg_dki_target_c1, "dg_dki_target_c1");
            this.dg_dki_target_c1.Name = "Name";
            this.dg_dki_target_c1.ReadOnly = true;
            // 
            // dg_map_source_c0
            // 
            resources.ApplyResources(this.dg_map_source_c0, "dg_map_source_c0");
            this.dg_map_source_c0.Name = "Bank";
            this.dg_map_source_c0.ReadOnly = true;
            // 
            // dg_map_source_c1
            // 
            resources.ApplyResources(this.dg_map_source_c1, "dg_map_source_c1");
            this.dg_map_source_c1.Name = "Nr.";
            this.dg_map_source_c1.ReadOnly = true;
            // 
            // dg_map_source_c2
            // 
            resources.ApplyResources(this.dg_map_source_c2, "dg_map_source_c2");
            this.dg_map_source_c2.Name = "Bank / Nr.";
            this.dg_map_source_c2.ReadOnly = true;
            // 
            // dg_map_source_c3
            // 
            resources.ApplyResources(this.dg_map_source_c3, "dg_map_source_c3");
            this.dg_map_source_c3.Name = "Name";
            this.dg_map_source_c3.ReadOnly = true;
            // 
            // dg_map_target_c0
            // 
            resources.ApplyResources(this.dg_map_target_c0, "dg_map_target_c0");
            this.dg_map_target_c0.Name = "Bank";
            this.dg_map_target_c0.ReadOnly = true;
            // 
            // dg_map_target_c1
            // 
            resources.ApplyResources(this.dg_map_target_c1, "dg_map_target_c1");
            this.dg_map_target_c1.Name = "Nr.";
            this.dg_map_target_c1.ReadOnly = true;
            // 
            // dg_map_target_c2
            // 
            resources.ApplyResources(this.dg_map_target_c2, "dg_map_target_c2");
            this.dg_map_target_c2.Name = "Bank / Nr.";
            this.dg_map_target_c2.ReadOnly = true;
            // 
            // dg_map_target_c3
            // 
            resources.ApplyResources(this.dg_map_target_c3, "dg_map_target_c3");
            this.dg_map_target_c3.Name = "Name";
            this.dg_map_target_c3.ReadOnly = true;
            // 
            // dg_sty_source_c0
            // 
            resources.ApplyResources(this.dg_sty_source_c0, "dg_sty_source_c0");
            this.dg_sty_source_c0.Name = "Nr.";
            this.dg_sty_source_c0.ReadOnly = true;
            // 
            // dg_sty_source_c1
            // 
            resources.ApplyResources(this.dg_sty_source_c1, "dg_sty_source_c1");
            this.dg_sty_source_c1.Name = "Name";
            this.dg_sty_source_c1.ReadOnly = true;
            // 
            // dg_sty_source_c2
            // 
            resources.ApplyResources(this.dg_sty_source_c2, "dg_sty_source_c2");
            this.dg_sty_source_c2.Name = "Bank";
            this.dg_sty_source_c2.ReadOnly = true;
            // 
            // dg_sty_source_c3
            // 
            resources.ApplyResources(this.dg_sty_source_c3, "dg_sty_source_c3");
            this.dg_sty_source_c3.Name = "Gr.";
            this.dg_sty_source_c3.ReadOnly = true;
            // 
            // dg_sty_source_c4
            // 
            resources.ApplyResources(this.dg_sty_source_c4, "dg_sty_source_c4");
            this.dg_sty_source_c4.Name = "Pos.";
            this.dg_sty_source_c4.ReadOnly = true;
            // 
            // dg_sty_source_c5
            // 
            resources.ApplyResources(this.dg_sty_source_c5, "dg_sty_source_c5");
            this.dg_sty_source_c5.Name = "GrName";
            this.dg_sty_source_c5.ReadOnly = true;
            // 
            // dg_sty_target_c0
            // 
            resources.ApplyResources(this.dg_sty_target_c0, "dg_sty_target_c0");
            this.dg_sty_target_c0.Name = "Nr.";
            this.dg_sty_target_c0.ReadOnly = true;
            // 
            // dg_sty_target_c1
            // 
            resources.ApplyResources(this.dg_sty_target_c1, "dg_sty_target_c1");
            this.dg_sty_target_c1.Name = "Name";
            this.dg_sty_target_c1.ReadOnly = true;
            // 
            // dg_sty_target_c2
            // 
            resources.ApplyResources(this.dg_sty_target_c2, "dg_sty_target_c2");
            this.dg_sty_target_c2.Name = "Bank";
            this.dg_sty_target_c2.ReadOnly = true;
            // 
            // dg_sty_target_c3
            // 
            resources.ApplyResources(this.dg_sty_target_c3, "dg_sty_target_c3");
            this.dg_sty_target_c3.Name = "Gr.";
            this.dg_sty_target_c3.ReadOnly = true;
            // 
            // dg_sty_target_c4
            // 
            resources.ApplyResources(this.dg_sty_target_c4, "dg_sty_target_c4");
            this.dg_sty_target_c4.Name = "Pos.";
            this.dg_sty_target_c4.ReadOnly = true;
            // 
            // dg_sty_target_c5
            // 
            resources.ApplyResources(this.dg_sty_target_c5, "dg_sty_target_c5");
            this.dg_sty_target_c5.Name = "GrName";
            this.dg_sty_target_c5.ReadOnly = true;
            // 
            // cms_tr
            // 
            this.cms_tr.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsms_tr_edit,
            this.tsms_tr_move,
            this.toolStripSeparator1,
            this.tsms_tr_delete});
            resources.ApplyResources(this.cms_tr, "cms_tr");
            this.cms_tr.Name = "cms_tr";
            // 
            // tsms_tr_edit
            // 
            resources.ApplyResources(this.tsms_tr_edit, "tsms_tr_edit");
            this.tsms_tr_edit.Name = "tsms_tr_edit";
            this.tsms_tr_edit.Click += new System.EventHandler(this.tsms_tr_edit_Click);
            // 
            // tsms_tr_move
            // 
            resources.ApplyResources(this.tsms_tr_move, "tsms_tr_move");
            this.tsms_tr_move.Name = "tsms_tr_move";
            this.tsms_tr_move.Click += new System.EventHandler(this.tsms_tr_move_Click);
            // 
            // toolStripSeparator1
            // 
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // tsms_tr_delete
            // 
            resources.ApplyResources(this.tsms_tr_delete, "tsms_tr_delete");
            this.tsms_tr_delete.Name = "tsms_tr_delete";
            this.tsms_tr_delete.Click += new System.EventHandler(this.tsms_tr_delete_Click);
            // 
            // cms_mix
            // 
            this.cms_mix.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsms_mix_edit,
            this.tsms_mix_move,
            this.toolStripSeparator2,
            this.tsms_mix_delete});
            resources.ApplyResources(this.cms_mix, "cms_mix");
            this.cms_mix.Name = "cms_mix";
            // 
            // tsms_mix_edit
            // 
            resources.ApplyResources(this.tsms_mix_edit, "tsms_mix_edit");
            this.tsms_mix_edit.Name = "tsms_mix_edit";
            this.tsms_mix_edit.Click += new System.EventHandler(this.tsms_mix_edit_Click);
            // 
            // tsms_mix_move
            // 
            resources.ApplyResources(this.tsms_mix_move, "tsms_mix_move");
            this.tsms_mix_move.Name = "tsms_mix_move";
            this.tsms_mix_move.Click += new System.EventHandler(this.tsms_mix_move_Click);
            // 
            // toolStripSeparator2
            // 
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // tsms_mix_delete
            // 
            resources.ApplyResources(this.tsms_mix_delete, "tsms_mix_delete");
            this.tsms_mix_delete.Name = "tsms_mix_delete";
            this.tsms_mix_delete.Click += new System.EventHandler(this.tsms_mix_delete_Click);
            // 
            // cms_eff
            // 
            this.cms_eff.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsms_eff_edit,
            this.tsms_eff_move,
            this.toolStripSeparator3,
            this.tsms_eff_delete});
            resources.ApplyResources(this.cms_eff, "cms_eff");
            this.cms_eff.Name = "cms_eff";
            // 
            // tsms_eff_edit
            // 
            resources.ApplyResources(this.tsms_eff_edit, "tsms_eff_edit");
            this.tsms_eff_edit.Name = "tsms_eff_edit";
            this.tsms_eff_edit.Click += new System.EventHandler(this.tsms_eff_edit_Click);
            // 
            // tsms_eff_move
            // 
            resources.ApplyResources(this.tsms_eff_move, "tsms_eff_move");
            this.tsms_eff_move.Name = "tsms_eff_move";
            this.tsms_eff_move.Click += new System.EventHandler(this.tsms_eff_move_Click);
            // 
            // toolStripSeparator3
            // 
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // tsms_eff_delete
            // 
            resources.ApplyResources(this.tsms_eff_delete, "tsms_eff_delete");
            this.tsms_eff_delete.Name = "tsms_eff_delete";
            this.tsms_eff_delete.Click += new System.EventHandler(this.tsms_eff_delete_Click);
            // 
            // cms_map
            // 
            this.cms_map.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.edit_map,
            this.move_map,
            this.toolStripSeparator4,
            this.del_map});
            resources.ApplyResources(this.cms_map, "cms_map");
            this.cms_map.Name = "cms_map";
            // 
            // edit_map
            // 
            resources.ApplyResources(this.edit_map, "edit_map");
            this.edit_map.Name = "edit_map";
            this.edit_map.Click += new System.EventHandler(this.edit_map_Click);
            // 
            // move_map
            // 
            resources.ApplyResources(this.move_map, "move_map");
            this.move_map.Name = "move_map";
            this.move_map.Click += new System.EventHandler(this.move_map_Click);
            // 
            // toolStripSeparator4
            // 
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // del_map
            // 
            resources.ApplyResources(this.del_map, "del_map");
            this.del_map.Name = "del_map";
            this.del_map.Click += new System.EventHandler(this.del_map_Click);
            // 
            // cms_sty
            // 
            this.cms_sty.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cms_edit_sty,
            this.cms_move_sty,
            this.toolStripSeparator5,
            this.cms_del_sty});
            resources.ApplyResources(this.cms_sty, "cms_sty");
            this.cms_sty.Name = "cms_sty";
            // 
            // cms_edit_sty
            // 
            resources.ApplyResources(this.cms_edit_sty, "cms_edit_sty");
            this.cms_edit_sty.Name = "cms_edit_sty";
            this.cms_edit_sty.Click += new System.EventHandler(this.cms_edit_sty_Click);
            // 
            // cms_move_sty
            // 
            resources.ApplyResources(this.cms_move_sty, "cms_move_sty");
            this.cms_move_sty.Name = "cms_move_sty";
            this.cms_move_sty.Click += new System.EventHandler(this.cms_move_sty_Click);
            // 
            // toolStripSeparator5
            // 
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // cms_del_sty
            // 
            resources.ApplyResources(this.cms_del_sty, "cms_del_sty");
            this.cms_del_sty.Name = "cms_del_sty";
            this.cms_del_sty.Click += new System.EventHandler(this.cms_del_sty_Click);
            // 
            // cms_gsp
            // 
            this.cms_gsp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsms_gsp_edit,
            this.tsms_gsp_move,
            this.toolStripSeparator7,
            this.tsms_gsp_delete});
            resources.ApplyResources(this.cms_gsp, "cms_gsp");
            this.cms_gsp.Name = "cms_gsp";
            // 
            // tsms_gsp_edit
            // 
            resources.ApplyResources(this.tsms_gsp_edit, "tsms_gsp_edit");
            this.tsms_gsp_edit.Name = "tsms_gsp_edit";
            this.tsms_gsp_edit.Click += new System.EventHandler(this.tsms_gsp_edit_Click);
            // 
            // tsms_gsp_move
            // 
            resources.ApplyResources(this.tsms_gsp_move, "tsms_gsp_move");
            this.tsms_gsp_move.Name = "tsms_gsp_move";
            this.tsms_gsp_move.Click += new System.EventHandler(this.tsms_gsp_move_Click);
            // 
            // toolStripSeparator7
            // 
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            // 
            // tsms_gsp_delete
            // 
            resources.ApplyResources(this.tsms_gsp_delete, "tsms_gsp_delete");
            this.tsms_gsp_delete.Name = "tsms_gsp_delete";
            this.tsms_gsp_delete.Click += new System.EventHandler(this.tsms_gsp_delete_Click);
            // 
            // cms_dki
            // 
            this.cms_dki.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsms_dki_edit,
            this.tsms_dki_move,
            this.toolStripSeparator8,
            this.tsms_dki_delete});
            resources.ApplyResources(this.cms_dki, "cms_dki");
            this.cms_dki.Name = "cms_dki";
            // 
            // tsms_dki_edit
            // 
            resources.ApplyResources(this.tsms_dki_edit, "tsms_dki_edit");
            this.tsms_dki_edit.Name = "tsms_dki_edit";
            this.tsms_dki_edit.Click += new System.EventHandler(this.tsms_dki_edit_Click);
            // 
            // tsms_dki_move
            // 
            resources.ApplyResources(this.tsms_dki_move, "tsms_dki_move");
            this.tsms_dki_move.Name = "tsms_dki_move";
            this.tsms_dki_move.Click += new System.EventHandler(this.tsms_dki_move_Click);
            // 
            // toolStripSeparator8
            // 
            resources.ApplyResources(this.toolStripSeparator8, "toolStripSeparator8");
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            // 
            // tsms_dki_delete
            // 
            resources.ApplyResources(this.tsms_dki_delete, "tsms_dki_delete");
            this.tsms_dki_delete.Name = "tsms_dki_delete";
            this.tsms_dki_delete.Click += new System.EventHandler(this.tsms_dki_delete_Click);
            // 
            // deleteToolStripMenuItem
            // 
            resources.ApplyResources(this.deleteToolStripMenuItem, "deleteToolStripMenuItem");
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            // 
            // bearbeitenToolStripMenuItem
            // 
            resources.ApplyResources(this.bearbeitenToolStripMenuItem, "bearbeitenToolStripMenuItem");
            this.bearbeitenToolStripMenuItem.Name = "bearbeitenToolStripMenuItem";
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.ShowNewFolderButton = false;
            // 
            // orgpro
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.m);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.tb_dir);
            this.Controls.Add(this.bn_dir_select);
            this.Controls.Add(this.bn_scan);
            this.Controls.Add(this.tv_files);
            this.Controls.Add(this.tab_presets);
            this.MainMenuStrip = this.m;
            this.Name = "orgpro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.dg_parts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_gp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb_subm_seq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb_subm_ped)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb_subm_um)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb_subm_mm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb_subm_om)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panorama)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_panorama)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.keyrange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_keyboard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb_part_reverb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb_part_chor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb_part_vol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_solochord)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_onef)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_lbass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_mbass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_mem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_acc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_syncstop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_syncstart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_var34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_var12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_m_perc2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_m_perc1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_m_tam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_m_tom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_m_crash)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_m_hihat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_m_snare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_m_bdrum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_m_drums)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb_drums)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_m_combo3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb_combo3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_m_combo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb_combo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_m_combo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb_combo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_m_bass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb_bass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_style_acc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_start)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_tr_source)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_tr_target)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_eff_source)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_eff_target)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_mix_target)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_mix_source)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_dyn0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_dyn14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_dyn13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_dyn12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_dyn11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_dyn10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_dyn9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_dyn8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_dyn7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_dyn6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_dyn5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_dyn4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_dyn3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_dyn2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_dyn1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sty_source)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sty_target)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_map_source)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_map_target)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb_beat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_from_min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_to_max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_gsp_target)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_gsp_source)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_dki_target)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_dki_source)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.m.ResumeLayout(false);
            this.m.PerformLayout();
            this.tab_gp.ResumeLayout(false);
            this.tab_gp.PerformLayout();
            this.tabGPContent.ResumeLayout(false);
            this.tabgpc_glob.ResumeLayout(false);
            this.tabgpc_glob.PerformLayout();
            this.gb_eff_mix_hall.ResumeLayout(false);
            this.gb_eff_mix_hall.PerformLayout();
            this.gb_globtrans.ResumeLayout(false);
            this.gb_globtrans.PerformLayout();
            this.gb_taster.ResumeLayout(false);
            this.gb_taster.PerformLayout();
            this.gb_sinus.ResumeLayout(false);
            this.gb_sinus.PerformLayout();
            this.gb_hall.ResumeLayout(false);
            this.gb_hall.PerformLayout();
            this.gb_mix.ResumeLayout(false);
            this.gb_mix.PerformLayout();
            this.gb_eff.ResumeLayout(false);
            this.gb_eff.PerformLayout();
            this.gb_submix.ResumeLayout(false);
            this.gb_submix.PerformLayout();
            this.gb_subm_seq.ResumeLayout(false);
            this.gb_subm_seq.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.gb_subm_ped.ResumeLayout(false);
            this.gb_subm_ped.PerformLayout();
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.gb_subm_um.ResumeLayout(false);
            this.gb_subm_um.PerformLayout();
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            this.gb_mm.ResumeLayout(false);
            this.gb_mm.PerformLayout();
            this.groupBox26.ResumeLayout(false);
            this.groupBox26.PerformLayout();
            this.gb_subm_om.ResumeLayout(false);
            this.gb_subm_om.PerformLayout();
            this.groupBox28.ResumeLayout(false);
            this.groupBox28.PerformLayout();
            this.tabgpc_part.ResumeLayout(false);
            this.tabgpc_part.PerformLayout();
            this.gb_part.ResumeLayout(false);
            this.gb_part.PerformLayout();
            this.gb_part_more.ResumeLayout(false);
            this.gb_part_more.PerformLayout();
            this.gb_part_dyn.ResumeLayout(false);
            this.gb_part_dyn.PerformLayout();
            this.gb_panorama.ResumeLayout(false);
            this.gb_panorama.PerformLayout();
            this.gb_keyrange.ResumeLayout(false);
            this.gb_keyrange.PerformLayout();
            this.gb_part_reverb.ResumeLayout(false);
            this.gb_part_reverb.PerformLayout();
            this.groupBox39.ResumeLayout(false);
            this.groupBox39.PerformLayout();
            this.gb_part_chor.ResumeLayout(false);
            this.gb_part_chor.PerformLayout();
            this.gb_part_vol.ResumeLayout(false);
            this.gb_part_vol.PerformLayout();
            this.groupBox37.ResumeLayout(false);
            this.groupBox37.PerformLayout();
            this.tabgpc_style.ResumeLayout(false);
            this.tabgpc_style.PerformLayout();
            this.gb_solochord.ResumeLayout(false);
            this.gb_solochord.PerformLayout();
            this.gb_onefinger.ResumeLayout(false);
            this.gb_onefinger.PerformLayout();
            this.gb_acc_func.ResumeLayout(false);
            this.gb_acc_func.PerformLayout();
            this.gb_sync.ResumeLayout(false);
            this.gb_sync.PerformLayout();
            this.gb_var.ResumeLayout(false);
            this.gb_var.PerformLayout();
            this.gb_drums_mute.ResumeLayout(false);
            this.gb_drums_mute.PerformLayout();
            this.gb_accomp.ResumeLayout(false);
            this.gb_accomp.PerformLayout();
            this.gb_drums.ResumeLayout(false);
            this.gb_drums.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.gb_combo3.ResumeLayout(false);
            this.gb_combo3.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.gb_combo2.ResumeLayout(false);
            this.gb_combo2.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.gb_combo1.ResumeLayout(false);
            this.gb_combo1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.gb_bass.ResumeLayout(false);
            this.gb_bass.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tab_start.ResumeLayout(false);
            this.tab_start.PerformLayout();
            this.tab_presets.ResumeLayout(false);
            this.tab_tr.ResumeLayout(false);
            this.tab_tr.PerformLayout();
            this.tab_eff.ResumeLayout(false);
            this.tab_eff.PerformLayout();
            this.tab_mix.ResumeLayout(false);
            this.tab_mix.PerformLayout();
            this.tab_sty.ResumeLayout(false);
            this.tab_sty.PerformLayout();
            this.gb_tr_takeover.ResumeLayout(false);
            this.gb_tr_takeover.PerformLayout();
            this.gb_eff_takeover.ResumeLayout(false);
            this.gb_eff_takeover.PerformLayout();
            this.gb_mix_takeover.ResumeLayout(false);
            this.gb_mix_takeover.PerformLayout();
            this.gb_sty_takeover.ResumeLayout(false);
            this.gb_sty_takeover.PerformLayout();
            this.cms_tr.ResumeLayout(false);
            this.cms_mix.ResumeLayout(false);
            this.cms_eff.ResumeLayout(false);
            this.tab_map.ResumeLayout(false);
            this.tab_map.PerformLayout();
            this.gb_map_takeover.ResumeLayout(false);
            this.gb_map_takeover.PerformLayout();
            this.cms_map.ResumeLayout(false);
            this.cms_sty.ResumeLayout(false);
            this.gb_beat.ResumeLayout(false);
            this.gb_beat.PerformLayout();
            this.tab_gsp.ResumeLayout(false);
            this.tab_gsp.PerformLayout();
            this.gb_gsp_takeover.ResumeLayout(false);
            this.gb_gsp_takeover.PerformLayout();
            this.cms_gsp.ResumeLayout(false);
            this.tab_dki.ResumeLayout(false);
            this.tab_dki.PerformLayout();
            this.gb_dki_takeover.ResumeLayout(false);
            this.gb_dki_takeover.PerformLayout();
            this.cms_dki.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button bn_print;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_gp_c0;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_gp_c1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_gp_c2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_gp_c3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_parts_c0;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_parts_c1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_parts_c2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_tr_source_c0;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_tr_source_c1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_tr_target_c0;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_tr_target_c1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_eff_source_c0;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_eff_source_c1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_eff_target_c0;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_eff_target_c1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_mix_source_c0;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_mix_source_c1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_mix_target_c0;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_mix_target_c1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_gsp_source_c0;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_gsp_source_c1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_gsp_target_c0;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_gsp_target_c1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_dki_source_c0;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_dki_source_c1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_dki_target_c0;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_dki_target_c1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_map_source_c0;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_map_source_c1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_map_source_c2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_map_source_c3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_map_target_c0;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_map_target_c1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_map_target_c2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_map_target_c3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_sty_source_c0;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_sty_source_c1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_sty_source_c2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_sty_source_c3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_sty_source_c4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_sty_source_c5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_sty_target_c0;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_sty_target_c1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_sty_target_c2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_sty_target_c3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_sty_target_c4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_sty_target_c5;
    }
}
