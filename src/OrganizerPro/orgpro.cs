/*
 * Declares the fields of one part of the orgpro form and its Dispose override. The fields are the
 * WinForms controls of a window with a menu bar, a status strip with a progress bar, and a folder
 * picker beside a tree view. A start tab, an editing tab and a second TabControl of paired source
 * and target grid pages sit below these. After the controls come plain state fields: a licence
 * flag, the current part, directory and file name, six max counters, bank and number values and
 * offsets, and two flags. mm_pres is the only one of these with an initializer; the rest start at
 * their type defaults until other code assigns them.
 */
using System;
using System.ComponentModel;
using System.Management;
using System.Windows.Forms;
using OrganizerPro.Properties;
using int_calsaza;

namespace OrganizerPro
{
  public partial class orgpro : Form
  {
    /// <summary>
    /// Container whose contents Dispose releases; it may stay null, which is why Dispose checks it
    /// before use.
    /// </summary>
    private IContainer components;
    /// <summary>
    /// The button and text box at the top work with folderBrowserDialog1, declared below; the code
    /// here only declares them.
    /// </summary>
    private Button bn_dir_select;
    private TextBox tb_dir;
    /// <summary>
    /// The status strip is declared next to toolStripStatusLabel1 and toolStripProgressBar1, which
    /// are the only ToolStrip item fields of a status-label or progress-bar type here.
    /// </summary>
    private StatusStrip statusStrip1;
    /// <summary>
    /// The main menu is named m; its items are the m_cfg, m_help and m_mgr families plus the two
    /// German-named items, all ToolStripMenuItem fields.
    /// </summary>
    private MenuStrip m;
    private ToolStripMenuItem m_cfg;
    private ToolStripMenuItem m_cfg_opt;
    private ToolStripMenuItem m_cfg_end;
    private ToolStripMenuItem m_help;
    private ToolStripMenuItem m_help_info;
    /// <summary>
    /// The only TreeView on the form.
    /// </summary>
    private TreeView tv_files;
    private ToolStripStatusLabel toolStripStatusLabel1;
    /// <summary>
    /// A single ToolTip field; a component of this kind is the sort of object a container like
    /// components holds.
    /// </summary>
    private ToolTip toolTip1;
    /// <summary>
    /// The folder dialog is kept as a field, so one instance can be shown again rather than created
    /// per use.
    /// </summary>
    private FolderBrowserDialog folderBrowserDialog1;
    private ToolStripProgressBar toolStripProgressBar1;
    private ToolStripMenuItem deleteToolStripMenuItem;
    private ToolStripMenuItem bearbeitenToolStripMenuItem;
    private ToolStripMenuItem m_help_lic;
    /// <summary>
    /// Opens the controls of tab_gp: a button, two DataGridViews, a check box and a nested
    /// TabControl with its own pages tabgpc_glob, tabgpc_part and tabgpc_style.
    /// </summary>
    private TabPage tab_gp;
    private Button bn_organize;
    private DataGridView dg_parts;
    private DataGridView dg_gp;
    private CheckBox cb_show_muted;
    private TabControl tabGPContent;
    private TabPage tabgpc_glob;
    private Label lb_gp_name;
    private TextBox tb_gp_name;
    /// <summary>
    /// Group boxes from here to gb_eff each pair Labels with ComboBoxes; the hall and mix groups
    /// each have a curr, an a and a b ComboBox, while gb_eff has curr plus a to d.
    /// </summary>
    private GroupBox gb_eff_mix_hall;
    private GroupBox gb_globtrans;
    private CheckBox cb_globtrans_in_gp;
    private Label lb_gtrans;
    private ComboBox cmb_gtrans;
    private GroupBox gb_taster;
    private Label lb_taster;
    private ComboBox cb_taster;
    private GroupBox gb_sinus;
    private Label lb_sinus;
    private ComboBox cb_sinus;
    private GroupBox gb_hall;
    private Label lb_hall_curr;
    private ComboBox cb_hall_b;
    private ComboBox cb_hall_a;
    private Label lb_hall_a;
    private Label lb_hall_b;
    private ComboBox cb_hall_curr;
    private GroupBox gb_mix;
    private Label lb_mix_curr;
    private ComboBox cb_mix_b;
    private ComboBox cb_mix_a;
    private Label lb_mix_a;
    private Label lb_mix_b;
    private ComboBox cb_mix_curr;
    private GroupBox gb_eff;
    private Label lb_eff_curr;
    private ComboBox cb_eff_d;
    private ComboBox cb_eff_b;
    private ComboBox cb_eff_c;
    private ComboBox cb_eff_a;
    private Label lb_eff_d;
    private Label lb_eff_c;
    private Label lb_eff_b;
    private Label lb_eff_a;
    private ComboBox cb_eff_curr;
    /// <summary>
    /// tb_gp_nr and tb_gp_name are the only TextBoxes on the tabgpc_glob page.
    /// </summary>
    private TextBox tb_gp_nr;
    /// <summary>
    /// The five gb_subm_* and gb_mm boxes repeat one layout: an inner GroupBox holding a CheckBox,
    /// Label and TrackBar, followed by a Label and TrackBar of their own, so each of the five
    /// carries two TrackBars.
    /// </summary>
    private GroupBox gb_submix;
    private GroupBox gb_subm_seq;
    private GroupBox groupBox20;
    private CheckBox checkBox2;
    private Label label41;
    private TrackBar trackBar11;
    private Label lb_submix_seq;
    private TrackBar trb_subm_seq;
    private GroupBox gb_subm_ped;
    private GroupBox groupBox22;
    private CheckBox checkBox5;
    private Label label44;
    private TrackBar trackBar13;
    private Label lb_submix_ped;
    private TrackBar trb_subm_ped;
    private GroupBox gb_subm_um;
    private GroupBox groupBox24;
    private CheckBox checkBox7;
    private Label label47;
    private TrackBar trackBar15;
    private Label lb_submix_um;
    private TrackBar trb_subm_um;
    private GroupBox gb_mm;
    private GroupBox groupBox26;
    private CheckBox checkBox9;
    private Label label50;
    private TrackBar trackBar17;
    private Label lb_submix_mm;
    private TrackBar trb_subm_mm;
    private GroupBox gb_subm_om;
    private GroupBox groupBox28;
    private CheckBox checkBox11;
    private Label label53;
    private TrackBar trackBar19;
    private Label lb_submix_om;
    private TrackBar trb_subm_om;
    private Label lb_gp_nr;
    /// <summary>
    /// Fields for the tabgpc_part page; most values here are TextBoxes, ComboBoxes and CheckBoxes
    /// rather than sliders.
    /// </summary>
    private TabPage tabgpc_part;
    private GroupBox gb_part;
    private TextBox tb_part_trans;
    private CheckBox cb_part_globtrans;
    private Label lb_part_trans;
    private TextBox tb_snr;
    private TextBox tb_sbank;
    private Label lb_sbank;
    private Label lb_snr;
    private CheckBox cb_part_muted;
    private TextBox tb_sound;
    private Label lb_sound;
    private TextBox tb_part;
    private Label lb_part;
    private GroupBox gb_part_more;
    private Label lb_part_memorymode;
    private ComboBox cb_part_pitchr;
    private TextBox tb_part_detune;
    private ComboBox cb_part_submix;
    private ComboBox cb_part_memorymode;
    private ComboBox cb_hawaii_part_tempo;
    private ComboBox cb_hawaii_part_int;
    private CheckBox cb_part_pitch;
    private ComboBox cb_part_aftertouch;
    private ComboBox cb_part_split;
    private Label lb_part_submix;
    private Label lb_hawaii_part_tempo;
    private Label lb_hawaii_part_int;
    private Label lb_part_pitchr;
    private Label lb_part_aftertouch;
    private Label lb_part_split;
    private CheckBox cb_part_portamento;
    private CheckBox cb_part_sustain;
    private CheckBox cb_part_mono;
    /// <summary>
    /// gb_part_dyn declares one curve label without a matching control, plus TextBoxes for int and
    /// off values.
    /// </summary>
    private GroupBox gb_part_dyn;
    private Label lb_part_dyn_curve;
    private TextBox tb_part_dyn_int;
    private TextBox tb_part_dyn_off;
    private Label lb_part_dyn_int;
    private Label lb_part_dyn_off;
    private GroupBox gb_panorama;
    /// <summary>
    /// Two PictureBoxes share this group; names alone do not show which draws and which is a frame.
    /// </summary>
    private PictureBox panorama;
    private PictureBox pb_panorama;
    /// <summary>
    /// The key range group mixes four TextBoxes (fkey, tkey, fpres, tpres) with two PictureBoxes
    /// and a hint label.
    /// </summary>
    private GroupBox gb_keyrange;
    private PictureBox keyrange;
    private TextBox tb_tkey;
    private TextBox tb_tpres;
    private TextBox tb_fpres;
    private TextBox tb_fkey;
    private Label lb_key_nr;
    private Label lb_tpres;
    private Label lb_fpres;
    private Label lb_tkey;
    private Label lb_fkey;
    private PictureBox pb_keyboard;
    private Label lb_keyrange_hint;
    /// <summary>
    /// The reverb and volume groups reuse the inner GroupBox/CheckBox/Label/TrackBar layout seen in
    /// the submix groups, while gb_part_chor has only a Label and one TrackBar.
    /// </summary>
    private GroupBox gb_part_reverb;
    private GroupBox groupBox39;
    private CheckBox checkBox14;
    private Label label67;
    private TrackBar trackBar23;
    private Label lb_part_reverb;
    private TrackBar trb_part_reverb;
    private GroupBox gb_part_chor;
    private Label lb_part_chor;
    private TrackBar trb_part_chor;
    private GroupBox gb_part_vol;
    private GroupBox groupBox37;
    private CheckBox checkBox13;
    private Label label65;
    private TrackBar trackBar21;
    private Label lb_part_vol;
    private TrackBar trb_part_vol;
    /// <summary>
    /// Controls of tabgpc_style; here most state is shown by PictureBoxes paired with Labels rather
    /// than by input controls.
    /// </summary>
    private TabPage tabgpc_style;
    private GroupBox gb_solochord;
    private ComboBox cb_solochord;
    private Label lb_solochord;
    private PictureBox pb_solochord;
    private GroupBox gb_onefinger;
    private ComboBox cb_onefinger;
    private Label lb_onef;
    private PictureBox pb_onef;
    private GroupBox gb_acc_func;
    private PictureBox pb_lbass;
    private PictureBox pb_mbass;
    private PictureBox pb_mem;
    private PictureBox pb_acc;
    private Label lb_mbass;
    private Label lb_lbass;
    private Label lb_mem;
    private Label lb_acc;
    private GroupBox gb_sync;
    private PictureBox pb_syncstop;
    private PictureBox pb_syncstart;
    private Label lb_syncstop;
    private Label lb_syncstart;
    private GroupBox gb_var;
    private Label lb_var12;
    private PictureBox pb_var34;
    private Label lb_var34;
    private PictureBox pb_var12;
    private Label lb_var12_nrs;
    private Label lb_var34_nrs;
    /// <summary>
    /// Eight PictureBox and Label pairs, one per drum element in this group.
    /// </summary>
    private GroupBox gb_drums_mute;
    private PictureBox pb_m_perc2;
    private PictureBox pb_m_perc1;
    private PictureBox pb_m_tam;
    private PictureBox pb_m_tom;
    private PictureBox pb_m_crash;
    private PictureBox pb_m_hihat;
    private PictureBox pb_m_snare;
    private PictureBox pb_m_bdrum;
    private Label lb_m_crash;
    private Label lb_m_tom;
    private Label lb_m_tam;
    private Label lb_m_perc1;
    private Label lb_m_perc2;
    private Label lb_m_hihat;
    private Label lb_m_snare;
    private Label lb_m_bdrum;
    private TextBox tb_beat;
    private Label lb_beat;
    /// <summary>
    /// gb_drums, gb_bass and the three gb_combo boxes each hold a mute PictureBox and Label, the
    /// inner slider group layout, and a second Label and TrackBar.
    /// </summary>
    private GroupBox gb_accomp;
    private GroupBox gb_drums;
    private Label lb_m_drums;
    private PictureBox pb_m_drums;
    private GroupBox groupBox11;
    private CheckBox checkBox10;
    private Label label11;
    private TrackBar trackBar9;
    private Label lb_drums;
    private TrackBar trb_drums;
    private GroupBox gb_combo3;
    private Label lb_m_combo3;
    private PictureBox pb_m_combo3;
    private GroupBox groupBox9;
    private CheckBox checkBox8;
    private Label label4;
    private TrackBar trackBar4;
    private Label lb_combo3;
    private TrackBar trb_combo3;
    private GroupBox gb_combo2;
    private Label lb_m_combo2;
    private PictureBox pb_m_combo2;
    private GroupBox groupBox7;
    private CheckBox checkBox6;
    private Label label2;
    private TrackBar trackBar2;
    private Label lb_combo2;
    private TrackBar trb_combo2;
    private GroupBox gb_combo1;
    private Label lb_m_combo1;
    private PictureBox pb_m_combo1;
    private GroupBox groupBox5;
    private CheckBox checkBox4;
    private Label label9;
    private TrackBar trackBar7;
    private Label lb_combo1;
    private TrackBar trb_combo1;
    private GroupBox gb_bass;
    private Label lb_m_bass;
    private PictureBox pb_m_bass;
    private GroupBox groupBox3;
    private CheckBox checkBox3;
    private Label label6;
    private TrackBar trackBar6;
    private Label lb_bass;
    private TrackBar trb_bass;
    private PictureBox pb_style_acc;
    private Label lb_style;
    private Label lb_style_acc;
    /// <summary>
    /// tb_gpfile is declared on its own among the style fields; the code shown does not tie it to
    /// one group.
    /// </summary>
    private TextBox tb_gpfile;
    /// <summary>
    /// The start tab holds only a TextBox and a PictureBox.
    /// </summary>
    private TabPage tab_start;
    private TextBox tb_main;
    private PictureBox pb_start;
    /// <summary>
    /// Second TabControl whose pages are tab_tr, tab_eff, tab_mix and tab_sty, followed later by
    /// tab_map, tab_gsp and tab_dki.
    /// </summary>
    private TabControl tab_presets;
    private TabPage tab_tr;
    private TabPage tab_eff;
    private TabPage tab_mix;
    private TabPage tab_sty;
    /// <summary>
    /// Each preset page follows one pattern: a select button, a go button, a label, a text box and
    /// a DataGridView for the source side, the same five for the target side, a store button, a
    /// takeover button and a takeover GroupBox.
    /// </summary>
    private Button bn_trsource_select;
    private Button bn_trsource_go;
    private Label lb_tr_source;
    private TextBox tb_tr_source;
    private DataGridView dg_tr_source;
    private Button bn_trtarget_go;
    private Label lb_tr_target;
    private Button bn_trtarget_select;
    private TextBox tb_tr_target;
    private DataGridView dg_tr_target;
    private Button bn_trtgt_store;
    private Button bn_tr_takeover;
    /// <summary>
    /// The takeover group on this page offers two radio buttons, from and nr, with a text box
    /// labelled from.
    /// </summary>
    private GroupBox gb_tr_takeover;
    private Label lb_trtgt_from;
    private TextBox tb_trtgt_from;
    private RadioButton rb_tr_from;
    private RadioButton rb_tr_nr;
    /// <summary>
    /// Same source, target and takeover layout as the preceding page, repeated for the eff fields.
    /// </summary>
    private Button bn_effsource_select;
    private Button bn_effsource_go;
    private Label lb_eff_source;
    private TextBox tb_eff_source;
    private DataGridView dg_eff_source;
    private GroupBox gb_eff_takeover;
    private Label lb_efftgt_from;
    private TextBox tb_efftgt_from;
    private RadioButton rb_eff_from;
    private RadioButton rb_eff_nr;
    private Button bn_eff_takeover;
    private Button bn_efftgt_store;
    private Button bn_efftarget_go;
    private Label lb_eff_target;
    private Button bn_efftarget_select;
    private TextBox tb_eff_target;
    private DataGridView dg_eff_target;
    /// <summary>
    /// The mix page declares the target side before the source side; declaration order has no
    /// effect on layout or behaviour.
    /// </summary>
    private Button bn_mixtarget_go;
    private Label lb_mix_target;
    private Button bn_mixtarget_select;
    private Button bn_mix_takeover;
    private TextBox tb_mix_target;
    private DataGridView dg_mix_target;
    private GroupBox gb_mix_takeover;
    private Label lb_mixtgt_from;
    private TextBox tb_mixtgt_from;
    private RadioButton rb_mix_from;
    private RadioButton rb_mix_nr;
    private Button bn_mixtgt_store;
    private Button bn_mixsource_select;
    private Button bn_mixsource_go;
    private Label lb_mix_source;
    private TextBox tb_mix_source;
    private DataGridView dg_mix_source;
    /// <summary>
    /// Fifteen PictureBoxes numbered pb_dyn0 to pb_dyn14, declared in descending order after
    /// pb_dyn0.
    /// </summary>
    private PictureBox pb_dyn0;
    private PictureBox pb_dyn14;
    private PictureBox pb_dyn13;
    private PictureBox pb_dyn12;
    private PictureBox pb_dyn11;
    private PictureBox pb_dyn10;
    private PictureBox pb_dyn9;
    private PictureBox pb_dyn8;
    private PictureBox pb_dyn7;
    private PictureBox pb_dyn6;
    private PictureBox pb_dyn5;
    private PictureBox pb_dyn4;
    private PictureBox pb_dyn3;
    private PictureBox pb_dyn2;
    private PictureBox pb_dyn1;
    /// <summary>
    /// Source, target and takeover controls for tab_sty, with the same shape as the other preset
    /// pages.
    /// </summary>
    private Button bn_sty_source_select;
    private Button bn_sty_source_go;
    private Label lb_sty_source;
    private TextBox tb_sty_source;
    private DataGridView dg_sty_source;
    private Button bn_sty_target_go;
    private Label lb_sty_target;
    private Button bn_sty_target_select;
    private Button bn_sty_takeover;
    private TextBox tb_sty_target;
    private DataGridView dg_sty_target;
    private GroupBox gb_sty_takeover;
    private Label lb_sty_from;
    private TextBox tb_sty_from;
    private RadioButton rb_sty_from;
    private RadioButton rb_sty_nr;
    private Button bn_sty_store;
    /// <summary>
    /// Each preset page has its own ContextMenuStrip holding edit, move and delete items and one
    /// separator.
    /// </summary>
    private ContextMenuStrip cms_tr;
    private ToolStripMenuItem tsms_tr_edit;
    private ToolStripMenuItem tsms_tr_delete;
    private ToolStripMenuItem tsms_tr_move;
    private ToolStripSeparator toolStripSeparator1;
    private ContextMenuStrip cms_mix;
    private ToolStripMenuItem tsms_mix_edit;
    private ToolStripMenuItem tsms_mix_move;
    private ToolStripSeparator toolStripSeparator2;
    private ToolStripMenuItem tsms_mix_delete;
    private ContextMenuStrip cms_eff;
    private ToolStripMenuItem tsms_eff_edit;
    private ToolStripMenuItem tsms_eff_move;
    private ToolStripSeparator toolStripSeparator3;
    private ToolStripMenuItem tsms_eff_delete;
    /// <summary>
    /// tab_map follows the common page layout, but its takeover group uses ComboBoxes instead of a
    /// text box.
    /// </summary>
    private TabPage tab_map;
    private Button bn_mapsource_select;
    private Button bn_mapsource_go;
    private Label lb_map_source;
    private TextBox tb_map_source;
    private DataGridView dg_map_source;
    private Button bn_maptarget_go;
    private Label lb_map_target;
    private Button bn_maptarget_select;
    private Button bn_map_takeover;
    private TextBox tb_map_target;
    private DataGridView dg_map_target;
    private Button bn_maptgt_store;
    private GroupBox gb_map_takeover;
    /// <summary>
    /// Two radio buttons, banknr and nr, select between the entry modes of this group.
    /// </summary>
    private Label lb_map_banknr;
    private RadioButton rb_map_banknr;
    private RadioButton rb_map_nr;
    private Label lb_map_bank;
    private Label lb_map_nr;
    private ComboBox cb_map_nr;
    private ComboBox cb_map_bank;
    private ContextMenuStrip cms_map;
    private ToolStripMenuItem edit_map;
    private ToolStripMenuItem move_map;
    private ToolStripSeparator toolStripSeparator4;
    private ToolStripMenuItem del_map;
    /// <summary>
    /// Two range labels sit beside cb_map_nr and cb_map_bank; what they display is set elsewhere.
    /// </summary>
    private Label lb_map_nr_range;
    private Label lb_map_bank_range;
    /// <summary>
    /// The sty takeover gains a third radio button and three ComboBoxes for bank, grp and nr, one
    /// more choice than the map page has.
    /// </summary>
    private RadioButton rb_sty_bank;
    private ComboBox cb_sty_nr;
    private ComboBox cb_sty_grp;
    private ComboBox cb_sty_bank;
    private Label lb_sty_bankgrpnr;
    private ContextMenuStrip cms_sty;
    private ToolStripMenuItem cms_edit_sty;
    private ToolStripMenuItem cms_move_sty;
    private ToolStripSeparator toolStripSeparator5;
    private ToolStripMenuItem cms_del_sty;
    /// <summary>
    /// Documentation menu item, separated by toolStripSeparator6 in the help menu family.
    /// </summary>
    private ToolStripMenuItem m_help_doc;
    private ToolStripSeparator toolStripSeparator6;
    /// <summary>
    /// bn_scan and btn_sgp_save use different prefixes (bn_ and btn_) for the same Button type.
    /// </summary>
    private Button bn_scan;
    private Button btn_sgp_save;
    private ComboBox cb_style;
    /// <summary>
    /// The beat group combines a TrackBar with two PictureBoxes at its ends and minus, plus and
    /// value labels.
    /// </summary>
    private GroupBox gb_beat;
    private TrackBar trb_beat;
    private PictureBox pb_from_min;
    private PictureBox pb_to_max;
    private Label lb_val;
    private Label lb_minus;
    private Label lb_plus;
    /// <summary>
    /// Print buttons, one per source and one per target grid, ten of them for the first five preset
    /// pages.
    /// </summary>
    private Button bn_tr_target_print;
    private Button bn_tr_source_print;
    private Button bn_eff_target_print;
    private Button bn_eff_source_print;
    private Button bn_mix_target_print;
    private Button bn_mix_source_print;
    private Button bn_map_target_print;
    private Button bn_map_source_print;
    private Button bn_sty_target_print;
    private Button bn_sty_source_print;
    /// <summary>
    /// Manager menu group; m_pmmgr, declared last, belongs to the same m_ prefix family.
    /// </summary>
    private ToolStripMenuItem m_mgr;
    private ToolStripMenuItem m_printmgr;
    private ToolStripMenuItem m_gpcmgr;
    /// <summary>
    /// tab_gsp repeats the source, target, takeover, store, print and context menu set of the other
    /// preset pages.
    /// </summary>
    private TabPage tab_gsp;
    private Button bn_gsp_target_print;
    private Button bn_gsp_source_print;
    private Button bn_gsp_takeover;
    private GroupBox gb_gsp_takeover;
    private Label lb_gsp_from;
    private TextBox tb_gsp_from;
    private RadioButton rb_gsp_from;
    private RadioButton rb_gsp_nr;
    private Button bn_gsptarget_go;
    private Label lb_gsp_target;
    private Button bn_gsptarget_select;
    private TextBox tb_gsp_target;
    private DataGridView dg_gsp_target;
    private Button bn_gsptgt_store;
    private Button bn_gspsource_select;
    private Button bn_gspsource_go;
    private Label lb_gsp_source;
    private TextBox tb_gsp_source;
    private DataGridView dg_gsp_source;
    private ContextMenuStrip cms_gsp;
    private ToolStripMenuItem tsms_gsp_edit;
    private ToolStripMenuItem tsms_gsp_move;
    private ToolStripSeparator toolStripSeparator7;
    private ToolStripMenuItem tsms_gsp_delete;
    /// <summary>
    /// tab_dki repeats the same set once more, ending the control declarations.
    /// </summary>
    private TabPage tab_dki;
    private Button bn_dki_target_print;
    private Button bn_dki_source_print;
    private Button bn_dki_takeover;
    private GroupBox gb_dki_takeover;
    private Label lb_dki_from;
    private TextBox tb_dki_from;
    private RadioButton rb_dki_from;
    private RadioButton rb_dki_nr;
    private Button bn_dkitarget_go;
    private Label lb_dki_target;
    private Button bn_dkitarget_select;
    private TextBox tb_dki_target;
    private DataGridView dg_dki_target;
    private Button bn_dkitgt_store;
    private Button bn_dkisource_select;
    private Button bn_dkisource_go;
    private Label lb_dki_source;
    private TextBox tb_dki_source;
    private DataGridView dg_dki_source;
    private ContextMenuStrip cms_dki;
    private ToolStripMenuItem tsms_dki_edit;
    private ToolStripMenuItem tsms_dki_move;
    private ToolStripSeparator toolStripSeparator8;
    private ToolStripMenuItem tsms_dki_delete;
    private ToolStripMenuItem m_pmmgr;

    /// <summary>
    /// Lizenz gültig
    /// </summary>
    public bool sw_lic_ok;

    /// <summary>
    /// Das gerade zu bearbeitende Teil 
    /// </summary>
    public Calsaza_Part curr_part;

    /// <summary>
    /// Aktuelles Verzeichnis (String)
    /// </summary>
    public string curr_dir;

    /// <summary>
    /// Aktueller Dateiname (String) eines GP's
    /// </summary>
    public string curr_fn;

    /// <summary>
    /// Aktuelles Musikinstrument als Text
    /// </summary>
    private string curr_instrument;

    /// <summary>
    /// Given an explicit false, which is also the default for bool, so the initializer changes
    /// nothing at construction.
    /// </summary>
    private bool mm_pres = false;

    /// <summary>
    ///  Target Dataset ist ALL
    /// </summary>
    public bool target_is_all;

    /// <summary>
    ///  Source Dataset ist ALL
    /// </summary>
    public bool source_is_all;

    /// <summary>
    ///  Max GP-Zähler
    /// </summary>
    public int max_gp;

    /// <summary>
    ///  Max Track-Zähler
    /// </summary>
    public int max_tr;

    /// <summary>
    ///  Max Effekt-Preset Zähler
    /// </summary>
    public int max_eff;

    /// <summary>
    ///  Max Mix-Preset Zähler
    /// </summary>
    public int max_mix;

    /// <summary>
    ///  Max Global-Setup Zähler
    /// </summary>
    public int max_gsp;

    /// <summary>
    ///  Max Drum-Kit-Preset Zähler
    /// </summary>
    public int max_dki;

    /// <summary>
    /// Neue Bank für WRITE (Eingabe >1)
    /// </summary>
    private int new_bank;

    /// <summary>
    /// Neue Nummer für WRITE (Eingabe >1)
    /// </summary>
    private int new_nr;

    /// <summary>
    /// Anzahl zu veränderung Banks (-/+)
    /// </summary>
    private int bank_diff;

    /// <summary>
    /// Anzahl zu veränderung Presets (-/+)
    /// </summary>
    private int nr_diff;

    /// <summary>
    /// Automatisch fortschreiben nach Änderung
    /// </summary>
    private bool autosave;

    /// <summary>
    /// Anzeige-Trigger bei GP
    /// </summary>
    private bool tree_gponly;

    /// <summary>
    /// Standard Form disposal; disposing is true when called through Dispose() and false from the
    /// finalizer, so managed components are released only in the first case.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Both conditions are needed: on the finalizer path other managed objects may already be
      // finalized, and components is null if no container was created.
      if (disposing && (components != null))
      {
        // Disposing the container releases every component that was added to it, such as
        // non-visual ones that are not child controls.
        components.Dispose();
      }
      // Must run on both paths so the base Form releases its window handle and child controls;
      // skipping it would leak them.
      base.Dispose(disposing);
    }
  }
}
