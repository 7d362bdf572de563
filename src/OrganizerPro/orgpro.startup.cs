/*
 * Startup and folder-scan logic for the main organizer form. The constructor loads the environment
 * file, sets up the controls, and hides every editing tab so only the start page shows. It also
 * unlocks the store and print buttons when the licence check passes and reads limits and flags
 * from the options. Finally it restores the last source folder, rescans it and points each target
 * text box at a default file in that folder. refresh_sourcedir rebuilds the file tree with one
 * category node per preset extension, and both the folder picker and the scan button call it.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using int_calsaza;

// sw_lic
using sw_lic_module;

namespace OrganizerPro
{
    public partial class orgpro : Form
    {
        // Hier instanzieren wir unseren LicMan
        public sw_lic swlic = new sw_lic("OP_LIC");

        // Funktionsweise while practice:
        // values a,b and c are global, so loading it ones on Form_load should be enough
        // source file (a) and target file(b) 
        // curr_gp (c) stores the current gp-structure, loaded from a and temporary stored in b
        // for that reason code should always work direct on C
        // when user switches between different GPs to Edit (c) has to be updated with value of (a)

        #region globals_orgpro

        public Calsaza_BinaryFile source_bf = new Calsaza_BinaryFile();
        public Calsaza_GlobalPreset curr_gp = new Calsaza_GlobalPreset();
        public Calsaza_BinaryFile target_bf = new Calsaza_BinaryFile();
        /// <summary>
        /// One flag per target slot; with 17001 entries the valid indices are 0 to 17000, so any
        /// index above that throws.
        /// </summary>
        public bool[] tgt_filled = new bool[17001];
        private bool sub_small = true;

        /// <summary>
        /// Read-only static accessor; the value itself lives in the _version field.
        /// </summary>
        public static string version
        {
            get
            {
                return _version;
            }
        }

        #endregion globals_orgpro


        #region treenodes


        /// <summary>
        /// The category nodes are created once with captions from the resources and reused on every
        /// rescan, which detaches them from the tree and then adds them again.
        /// </summary>
        TreeNode GP_node = new TreeNode(global::OrganizerPro.Properties.Resources.node_gp);
        TreeNode MIX_node = new TreeNode(global::OrganizerPro.Properties.Resources.node_mp);
        TreeNode EFF_node = new TreeNode(global::OrganizerPro.Properties.Resources.node_ep);
        TreeNode MAP_node = new TreeNode(global::OrganizerPro.Properties.Resources.node_sp);
        TreeNode SET_node = new TreeNode(global::OrganizerPro.Properties.Resources.node_gep);
        TreeNode DKI_node = new TreeNode(global::OrganizerPro.Properties.Resources.node_dk);
        TreeNode STY_node = new TreeNode(global::OrganizerPro.Properties.Resources.node_sty);
        TreeNode ALL_node = new TreeNode(global::OrganizerPro.Properties.Resources.node_all);

        #endregion treenodes

        /// <summary>
        /// Order matters in here: the environment is loaded before the later get_param calls read
        /// from it. The scan runs only after the option flags are fetched, because it overwrites
        /// one of them.
        /// </summary>
        public orgpro()
        {
            // Every get_param call further down reads from this environment, so it has to be
            // loaded before InitializeComponent and the parameter lookups.
            GlobFileIO.sw_environment.sw_env_load();     // always start with open env file
            InitializeComponent();

            tb_main.Text = "\r\n"+"Example Audio Ltd." + "\r\n" + "Sample Street 1" + "\r\n" + "00000 Sampletown" + "\r\n"
                            +"\r\n"+"eMail: info@vendor.example";

            

            toolStripStatusLabel1.Text = global::OrganizerPro.Properties.Resources.select_dir;
            statusStrip1.Refresh();


            Calsaza_Styles.Calsaza_Styles_Init();
            Calsaza_SoundPresets.Calsaza_SoundPresets_Init();

            // All editing tabs start disabled and hidden. Only the start tab is usable until other
            // code enables them.
            tab_presets.SelectedTab = tab_start;       // keep static first page (Startpage)
            tab_gp.Enabled = false;
            tab_gp.Visible = false;
            tab_tr.Enabled = false;
            tab_tr.Visible = false;
            tab_eff.Enabled = false;
            tab_eff.Visible = false;
            tab_mix.Enabled = false;
            tab_mix.Visible = false;
            tab_map.Enabled = false;
            tab_map.Visible = false;
            tab_sty.Enabled = false;
            tab_sty.Visible = false;
            tab_gsp.Enabled = false;
            tab_gsp.Visible = false;
            tab_dki.Enabled = false;
            tab_dki.Visible = false;

            // Each list page starts with its "_nr" radio button checked, one per preset type.
            rb_eff_nr.Checked = true;
            rb_tr_nr.Checked = true;
            rb_mix_nr.Checked = true;
            rb_map_nr.Checked = true;
            rb_sty_nr.Checked = true;
            rb_gsp_nr.Checked = true;
            rb_dki_nr.Checked = true;

            // Midi-Komboboxen initialisieren
            cb_map_bank.Items.Clear();
            cb_map_nr.Items.Clear();

            // The items are the integers 1 to 128, not strings, and the text is preset to "1" so
            // the box never starts empty.
            for (int i = 1; i <= 128; i++)
            {
                cb_map_bank.Items.Add(i);
            }
            cb_map_bank.Text = "1";

            for (int i = 1; i <= 128; i++)
            {
                cb_map_nr.Items.Add(i);
            }
            cb_map_nr.Text = "1";

            // do we have a valid lic.?
            if (swlic.swlic_enabled())
            {
                // yes... so enable the "need_lic"-button
                sw_lic_ok = true;
                // These buttons are only switched on here, when the licence check succeeds.
                // Without a licence they keep whatever state the designer gave them.
                bn_trtgt_store.Enabled = true;
                bn_tr_source_print.Enabled = true;
                bn_tr_target_print.Enabled = true;
                bn_eff_source_print.Enabled = true;
                bn_eff_target_print.Enabled = true;
                bn_mix_source_print.Enabled = true;
                bn_mix_target_print.Enabled = true;
                bn_map_source_print.Enabled = true;
                bn_map_target_print.Enabled = true;
                bn_sty_source_print.Enabled = true;
                bn_sty_target_print.Enabled = true;
                bn_gsp_source_print.Enabled = true;
                bn_gsp_target_print.Enabled = true;
                bn_dki_source_print.Enabled = true;
                bn_dki_target_print.Enabled = true;
            }

            // Style address boxes: 8 banks, 32 groups and 4 numbers, each filled from 1 and preset
            // to "1".
            cb_sty_bank.Items.Clear();
            cb_sty_grp.Items.Clear();
            cb_sty_nr.Items.Clear();

            for (int i = 1; i <= 8; i++)
            {
                cb_sty_bank.Items.Add(i);
            }
            cb_sty_bank.Text = "1";

            for (int i = 1; i <= 32; i++)
            {
                cb_sty_grp.Items.Add(i);
            }

            cb_sty_grp.Text = "1";

            for (int i = 1; i <= 4; i++)
            {
                cb_sty_nr.Items.Add(i);
            }

            cb_sty_nr.Text = "1";

            // fetch settings into form-vars
            options op = new options();
            // max_gp and the two flags come from an options instance, while the other limits are
            // static calls. tree_gponly is set here but is replaced by the environment value as
            // soon as refresh_sourcedir runs.
            max_gp = op.inst_max_gp();
            max_tr = options.inst_max_tr();
            max_mix = options.inst_max_mix();
            max_eff = options.inst_max_eff();
            max_gsp = options.inst_max_gsp();
            max_dki = options.inst_max_dki();
            autosave = op.autosave();
            tree_gponly = op.tree_gponly();

            // An empty result means no folder has been saved yet, so no scan runs and the scan
            // button stays in its designer state.
            string startdir = GlobFileIO.sw_environment.get_param(1, "OP_CURRSOURCEDIR");

            if (startdir != string.Empty)
            {
                tb_dir.Text = startdir;
                curr_dir = startdir;
                folderBrowserDialog1.SelectedPath = startdir;
                refresh_sourcedir();
                bn_scan.Enabled = true;
            }

            // The default targets are built from curr_dir even when no start folder was found. For
            // curr_dir "presets", the effect target becomes "presets\new.eff".
            tb_eff_target.Text = curr_dir + "\\new.eff";
            tb_mix_target.Text = curr_dir + "\\new.mix";
            tb_tr_target.Text = curr_dir + "\\new_tr.pre";
            tb_sty_target.Text = curr_dir + "\\new.sty";
            tb_map_target.Text = curr_dir + "\\new.map";
            tb_gsp_target.Text = curr_dir + "\\new.set";
            tb_dki_target.Text = curr_dir + "\\new_drumkit.map";

            // get additional global stuff
            curr_instrument = GlobFileIO.sw_environment.get_param(1, "OP_INSTRUMENT");

            // mm_pres is only ever set to true here, and only when the stored instrument name
            // matches this one exact string.
            if (curr_instrument == "Emporio 600")
            {
                mm_pres = true;
            }

            // The preset save button always starts disabled, whether or not a licence was found.
            btn_sgp_save.Enabled = false;
        }

        /// <summary>
        /// Copies the localized captions for the config and help menus from the resource strings.
        /// </summary>
        private void lang_settings()
        {
            m_cfg.Text = global::OrganizerPro.Properties.Resources.m_cfg;
            m_cfg_opt.Text = global::OrganizerPro.Properties.Resources.m_cfg_opt;
            m_cfg_end.Text = global::OrganizerPro.Properties.Resources.m_cfg_end;
            m_help.Text = global::OrganizerPro.Properties.Resources.m_hlp;
            m_help_info.Text = global::OrganizerPro.Properties.Resources.m_hlp_info;
            m_help_lic.Text = global::OrganizerPro.Properties.Resources.m_help_lic;
        }


        /// <summary>
        /// Rebuilds tv_files from the folder in tb_dir: the GP node first, then the mix, effect,
        /// map, setting, style and all nodes. When the folder can be read, each node is added even
        /// if it has no files. The status bar reports the start, the end, or a red message if the
        /// folder cannot be read.
        /// </summary>
        private void refresh_sourcedir()
        {
            bool nodir = true;      // if source somehow empty the scan would crash without that flag
            string curr_fn;         // node text only: the field curr_fn names the open file
            
            toolStripStatusLabel1.ForeColor = Color.Black;
            toolStripStatusLabel1.Text = global::OrganizerPro.Properties.Resources.m_dir + tb_dir.Text + global::OrganizerPro.Properties.Resources.m_dirscan;
            statusStrip1.Refresh();
            
            // check wether we should all many datatypes or only GP
            string to_gponly = GlobFileIO.sw_environment.get_param(1, "OP_TREE_GPONLY", "1");
            
            // The environment defaults to "1" when the key is missing, so a fresh setup shows only
            // the GP branch expanded.
            if (to_gponly == "1")
            {
                tree_gponly = true;
            }
            else
            {
                tree_gponly = false;
            }
                
            // Removes the reused category nodes from the tree, so each Nodes.Add below attaches
            // them again without duplicates.
            tv_files.Nodes.Clear();    // clear all nodes

            try
            {
                // This call is a probe only: its result is discarded, and it exists to make a
                // missing or unreadable folder throw here instead of inside the scan below.
                Directory.GetFiles(tb_dir.Text, "*.pre");

            }
            catch (Exception)         // if Source-Dir is missing (yet)
            {
                nodir = false;
                tree_gponly = false;    // in that case even GP_only is unnecessary
            }

            if(nodir)       // GP-Nodes should always exist
            {
                 // The real scan, which is reached only when the probe above did not throw. Each
                 // file's name is reduced by select_filename to the child node text.
                 string[] dirs = Directory.GetFiles(tb_dir.Text, "*.pre");

                 if(dirs.Length > 0)            // Only fill something if there is something
                 {
                     // Children are added through SelectedNode, so the node must be selected
                     // first, and its old children are cleared so a rescan does not list files
                     // twice.
                     tv_files.Nodes.Add(GP_node);
                     tv_files.SelectedNode = GP_node;
                     tv_files.SelectedNode.Nodes.Clear();

                     foreach (string dir in dirs)
                     {
                         curr_fn = base_lib.gen.select_filename(dir);
                         tv_files.SelectedNode.Nodes.Add(curr_fn);
                     }
                 }
                 else
                 {
                     tv_files.Nodes.Add(GP_node);
                     tv_files.SelectedNode = GP_node;
                     tv_files.SelectedNode.Nodes.Clear();
                 }

            // Same pattern for each remaining extension: add the node, select it, clear old
            // children, then add one child per file found.
            dirs = Directory.GetFiles(tb_dir.Text, "*.mix");
            if (dirs.Length > 0)            // Only fill something if there is something
            {
                tv_files.Nodes.Add(MIX_node);
                tv_files.SelectedNode = MIX_node;
                tv_files.SelectedNode.Nodes.Clear();

                foreach (string dir in dirs)
                {
                    curr_fn = base_lib.gen.select_filename(dir);
                    tv_files.SelectedNode.Nodes.Add(curr_fn);
                }
            }
            else
            {
                tv_files.Nodes.Add(MIX_node);
                tv_files.SelectedNode = MIX_node;
                tv_files.SelectedNode.Nodes.Clear();
            }

            dirs = Directory.GetFiles(tb_dir.Text, "*.eff");
            if (dirs.Length > 0)            // Only fill something if there is something
            {
                tv_files.Nodes.Add(EFF_node);
                tv_files.SelectedNode = EFF_node;
                tv_files.SelectedNode.Nodes.Clear();

                foreach (string dir in dirs)
                {
                    curr_fn = base_lib.gen.select_filename(dir);
                    tv_files.SelectedNode.Nodes.Add(curr_fn);
                }
            }
            else
            {
                tv_files.Nodes.Add(EFF_node);
                tv_files.SelectedNode = EFF_node;
                tv_files.SelectedNode.Nodes.Clear();
            }

            dirs = Directory.GetFiles(tb_dir.Text, "*.map");
            if (dirs.Length > 0)            // Only fill something if there is something
            {
                tv_files.Nodes.Add(MAP_node);
                tv_files.SelectedNode = MAP_node;
                tv_files.SelectedNode.Nodes.Clear();

                foreach (string dir in dirs)
                {
                    curr_fn = base_lib.gen.select_filename(dir);
                    tv_files.SelectedNode.Nodes.Add(curr_fn);
                }
            }
            else
            {
                tv_files.Nodes.Add(MAP_node);
                tv_files.SelectedNode = MAP_node;
                tv_files.SelectedNode.Nodes.Clear();
            }

            dirs = Directory.GetFiles(tb_dir.Text, "*.set");
            if (dirs.Length > 0)            // Only fill something if there is something
            {
                tv_files.Nodes.Add(SET_node);
                tv_files.SelectedNode = SET_node;
                tv_files.SelectedNode.Nodes.Clear();

                foreach (string dir in dirs)
                {
                    curr_fn = base_lib.gen.select_filename(dir);
                    tv_files.SelectedNode.Nodes.Add(curr_fn);
                }
            }
            else
            {
                tv_files.Nodes.Add(SET_node);
                tv_files.SelectedNode = SET_node;
                tv_files.SelectedNode.Nodes.Clear();
            }

            dirs = Directory.GetFiles(tb_dir.Text, "*.sty");
            if (dirs.Length > 0)            // Only fill something if there is something
            {
                tv_files.Nodes.Add(STY_node);
                tv_files.SelectedNode = STY_node;
                tv_files.SelectedNode.Nodes.Clear();

                foreach (string dir in dirs)
                {
                    curr_fn = base_lib.gen.select_filename(dir);
                    tv_files.SelectedNode.Nodes.Add(curr_fn);
                }
            }
            else
            {
                tv_files.Nodes.Add(STY_node);
                tv_files.SelectedNode = STY_node;
                tv_files.SelectedNode.Nodes.Clear();
            }

            dirs = Directory.GetFiles(tb_dir.Text, "*.all");
            if (dirs.Length > 0)            // Only fill something if there is something
            {
                tv_files.Nodes.Add(ALL_node);
                tv_files.SelectedNode = ALL_node;
                tv_files.SelectedNode.Nodes.Clear();

                foreach (string dir in dirs)
                {
                    curr_fn = base_lib.gen.select_filename(dir);
                    tv_files.SelectedNode.Nodes.Add(curr_fn);
                }
            }
            else
            {
                tv_files.Nodes.Add(ALL_node);
                tv_files.SelectedNode = ALL_node;
                tv_files.SelectedNode.Nodes.Clear();
            }

                // In GP-only mode everything is collapsed and only the GP branch is expanded and
                // selected. Otherwise every branch is expanded and the all node stays selected
                // from the last block.
                if(tree_gponly)
                {
                    tv_files.CollapseAll();
                    tv_files.SelectedNode = GP_node;
                    tv_files.SelectedNode.ExpandAll();
                }
                else
                {
                tv_files.ExpandAll();
                }   

              // The colour is reset to black because an earlier failed scan may have left the
              // label red.
              toolStripStatusLabel1.ForeColor = Color.Black;
              toolStripStatusLabel1.Text = global::OrganizerPro.Properties.Resources.m_dir + tb_dir.Text + global::OrganizerPro.Properties.Resources.m_scanfinished;
              statusStrip1.Refresh();
            
            
            } 
            else
            {
                // Reached only when the probe threw. The tree then stays empty, because it was
                // cleared above and no nodes were added again.
                toolStripStatusLabel1.ForeColor = Color.Red;
                toolStripStatusLabel1.Text = global::OrganizerPro.Properties.Resources.m_dir + tb_dir.Text + global::OrganizerPro.Properties.Resources.m_notpresent;
                statusStrip1.Refresh();
            }
                        
        }

       /// <summary>
       /// A cancelled dialog changes nothing. On OK the new folder is stored, scanned, and used as
       /// the base for every default target file.
       /// </summary>
       private void bn_dir_select_Click(object sender, EventArgs e)
       {
           if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
           {
               tb_dir.Text = folderBrowserDialog1.SelectedPath;
               curr_dir = tb_dir.Text;
               // The choice is written to the environment so the constructor can restore it on the
               // next start.
               GlobFileIO.sw_environment.set_param(1, "OP_CURRSOURCEDIR", curr_dir);
               bn_scan.Enabled = true;
               refresh_sourcedir();
               tb_eff_target.Text = curr_dir + "\\new.eff";
               tb_mix_target.Text = curr_dir + "\\new.mix";
               tb_tr_target.Text = curr_dir + "\\new_tr.pre";
               tb_sty_target.Text = curr_dir + "\\new.sty";
               tb_map_target.Text = curr_dir + "\\new.map";
               tb_gsp_target.Text = curr_dir + "\\new.set";
               tb_dki_target.Text = curr_dir + "\\new_drumkit.map";
           }

       }

       /// <summary>
       /// Rescans the folder currently in tb_dir, which picks up files added or removed since the
       /// last scan.
       /// </summary>
       private void bn_scan_Click(object sender, EventArgs e)
       {
           refresh_sourcedir();
       }
    }
}
