/*
 * Builds new presets by merging presets picked from a source file into one template preset, moving
 * parts through a user-made part map, and writes the result as a .pre or .all file. read_tpart
 * loads the template file into pm_tpart and fills the template-preset and instrument lists.
 * prepare_pm_tab then fills the part and transpose lists, and fill_pm_tab shows the map held in
 * pm_tab and pm_transtab. bn_add and the two clear buttons edit that map, and bn_save and bn_load
 * store it as key=value lines through the static pm_cfg dictionary; a red config file name marks
 * unsaved edits. bn_go copies each selected row of dg_source_gp into a template-based preset,
 * moves parts by the map, and hands pm_result to write_pre or write_all.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace OrganizerPro
{
    public partial class pm_mgr : Form
    {
        /*------------------------------------------------------------------*/
        private static Dictionary<string, string> pm_cfg = new Dictionary<string, string>();
        /// <summary>
        /// Number of the template preset picked in cb_part_source, parsed from the text before its
        /// first '-'. 0 means none is picked, and bn_go looks the template preset up in pm_tpart by
        /// this number.
        /// </summary>
        private int pm_t_gpnr = 0;
        /// <summary>
        /// Folder passed to the constructor. It is the starting folder of every file dialog and the
        /// base of the default config path that is restored when a bad extension is typed.
        /// </summary>
        private string source_dir = String.Empty;
        /// <summary>
        /// Path of the template file last chosen with bn_pm_parts_from. lb_target_fn shows the same
        /// path, and bn_save stores the label as T_FN.
        /// </summary>
        private string pm_parts_from_fn = String.Empty;
        /// <summary>
        /// Template file. Its presets fill cb_part_source, and the chosen one is the starting point
        /// of every result preset.
        /// </summary>
        public int_calsaza.Calsaza_BinaryFile pm_tpart = new int_calsaza.Calsaza_BinaryFile();
        /// <summary>
        /// Source file listed in dg_source_gp. Its presets supply the values copied into the
        /// template.
        /// </summary>
        public int_calsaza.Calsaza_BinaryFile pm_source = new int_calsaza.Calsaza_BinaryFile();
        /// <summary>
        /// Output collection. bn_go resets it at the start of each run and then adds one preset per
        /// selected source row before writing it.
        /// </summary>
        public int_calsaza.Calsaza_BinaryFile pm_result = new int_calsaza.Calsaza_BinaryFile();
        /// <summary>
        /// Placeholder kept at index 0 of the selection combo boxes, which is why the code treats
        /// SelectedIndex &gt; 0 as a real choice.
        /// </summary>
        private string please_select = OrganizerPro.Properties.Resources.m_please_select;
        /// <summary>
        /// Text of the middle cb_trans item, index 4, which stands for no octave shift.
        /// </summary>
        private string no_trans = Properties.Resources.m_no_trans;
        /// <summary>
        /// Part map indexed by source part number 1 to 48. Each entry holds the target part number
        /// 1 to 48, or 0 for unmapped, and slot 0 is never used. Example: pm_tab[3] = 7 moves
        /// source part 3 onto template part 7.
        /// </summary>
        private int[] pm_tab = new int[49];
        /// <summary>
        /// Octave shift per source part, stored as a cb_trans index 0 to 8 and read only where
        /// pm_tab holds a mapping. bn_go turns it into semitones as (index - 4) * 12.
        /// </summary>
        private int[] pm_transtab = new int[49];
        /// <summary>
        /// Labels for the cb_trans indexes, shown in the table's third column. Position 4 is "0",
        /// matching the no_trans item at the same index in cb_trans.
        /// </summary>
        private string[] pm_ttstg = new string[] { "-48", "-36", "-24", "-12", "0", "+12", "+24", "+36", "+48"};
       
        /*------------------------------------------------------------------*/
        public pm_mgr()
        {
            // Builds the controls only. source_dir and the default file names stay unset, so the
            // constructor with a folder is the one that readies the form for use.
            InitializeComponent();
        }

        /*------------------------------------------------------------------*/
        public pm_mgr(string curr_dir)
        {
            InitializeComponent();

            // Unchecks the source box of each pair and checks the template box, so by default
            // every group of settings keeps the template's values. The pair handlers below keep
            // the two boxes of each pair opposite.
            cb_submix_s.Checked = false;
            cb_mix_s.Checked = false;
            cb_eff_s.Checked = false;
            cb_tr_s.Checked = false;
            cb_hall_s.Checked = false;
            cb_sin_s.Checked = false;

            cb_submix_t.Checked = true;
            cb_mix_t.Checked = true;
            cb_eff_t.Checked = true;
            cb_tr_t.Checked = true;
            cb_hall_t.Checked = true;
            cb_sin_t.Checked = true;

            // Setting this text raises tb_target_fn_TextChanged, which writes the warning that is
            // cleared again at the end of the constructor.
            tb_target_fn.Text = curr_dir + @"\pm_changed.pre";
            // Raises tb_pm_cfgfn_TextChanged. The name ends in .pmcfg, so the extension check
            // there passes.
            tb_pm_cfgfn.Text = curr_dir + @"\orgpro_pm.pmcfg";
            source_dir = curr_dir;

            // Both stay disabled until read_tpart has loaded a template file with at least one
            // preset.
            cb_part_source.Enabled = false;
            cb_instrument.Enabled = false;

            // Clears the warning set as a side effect of filling tb_target_fn above, so the form
            // opens without it.
            lb_warning.Text = String.Empty;
        }


        /*------------------------------------------------------------------*/
        private void cb_submix_s_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the submix pair exclusive: checking one box unchecks the other, and unchecking
            // it checks the other. The recursion stops because CheckStateChanged fires only on a
            // real change. For example, setting cb_submix_s to true sets cb_submix_t to false,
            // whose handler sets cb_submix_s to true again, which is no change. bn_go reads only
            // the source box, and for submix it controls just the per-part value.
            if (cb_submix_s.Checked)
            {
              cb_submix_t.Checked = false;
            }
            else
            {
              cb_submix_t.Checked = true;
            }
        }

        /*------------------------------------------------------------------*/
        private void cb_submix_t_CheckedChanged(object sender, EventArgs e)
        {
            // Mirror of the handler above, so either box of the pair can be clicked.
            if (cb_submix_t.Checked)
            {
                cb_submix_s.Checked = false;
            }
            else
            {
                cb_submix_s.Checked = true;
            }
        }

        /*------------------------------------------------------------------*/
        private void cb_mix_s_CheckedChanged(object sender, EventArgs e)
        {
            // Same pairing for the mix group. In bn_go a checked cb_mix_s copies mix_curr, mix_a
            // and mix_b from the source preset; otherwise the template values stay.
            if (cb_mix_s.Checked)
            {
                cb_mix_t.Checked = false;
            }
            else
            {
                cb_mix_t.Checked = true;
            }
        }

        /*------------------------------------------------------------------*/
        private void cb_mix_t_CheckedChanged(object sender, EventArgs e)
        {
            if (cb_mix_t.Checked)
            {
                cb_mix_s.Checked = false;
            }
            else
            {
                cb_mix_s.Checked = true;
            }
        }

        /*------------------------------------------------------------------*/
        private void cb_eff_s_CheckedChanged(object sender, EventArgs e)
        {
            // Same pairing for the effect group. cb_eff_s decides whether eff_curr and eff_a to
            // eff_d come from the source preset.
            if (cb_eff_s.Checked)
            {
                cb_eff_t.Checked = false;
            }
            else
            {
                cb_eff_t.Checked = true;
            }
        }

        /*------------------------------------------------------------------*/
        private void cb_eff_t_CheckedChanged(object sender, EventArgs e)
        {
            if (cb_eff_t.Checked)
            {
                cb_eff_s.Checked = false;
            }
            else
            {
                cb_eff_s.Checked = true;
            }
        }

        /*------------------------------------------------------------------*/
        private void cb_tr_s_CheckedChanged(object sender, EventArgs e)
        {
            // Same pairing for the tr group. cb_tr_s decides whether tast_curr comes from the
            // source preset.
            if (cb_tr_s.Checked)
            {
                cb_tr_t.Checked = false;
            }
            else
            {
                cb_tr_t.Checked = true;
            }
        }

        /*------------------------------------------------------------------*/
        private void cb_tr_t_CheckedChanged(object sender, EventArgs e)
        {
            if (cb_tr_t.Checked)
            {
                cb_tr_s.Checked = false;
            }
            else
            {
                cb_tr_s.Checked = true;
            }
        }

        /*------------------------------------------------------------------*/
        private void cb_hall_s_CheckedChanged(object sender, EventArgs e)
        {
            // Same pairing for the hall group. cb_hall_s decides whether hall_curr, hall_a and
            // hall_b come from the source preset.
            if (cb_hall_s.Checked)
            {
                cb_hall_t.Checked = false;
            }
            else
            {
                cb_hall_t.Checked = true;
            }
        }

        /*------------------------------------------------------------------*/
        private void cb_hall_t_CheckedChanged(object sender, EventArgs e)
        {
            if (cb_hall_t.Checked)
            {
                cb_hall_s.Checked = false;
            }
            else
            {
                cb_hall_s.Checked = true;
            }
        }

        /*------------------------------------------------------------------*/
        private void cb_sin_s_CheckedChanged(object sender, EventArgs e)
        {
            // Same pairing for the sin group. cb_sin_s decides whether sinus_curr comes from the
            // source preset.
            if (cb_sin_s.Checked)
            {
                cb_sin_t.Checked = false;
            }
            else
            {
                cb_sin_t.Checked = true;
            }
        }

        /*------------------------------------------------------------------*/
        private void cb_sin_t_CheckedChanged(object sender, EventArgs e)
        {
            if (cb_sin_t.Checked)
            {
                cb_sin_s.Checked = false;
            }
            else
            {
                cb_sin_s.Checked = true;
            }
        }

        /*------------------------------------------------------------------*/
        private int read_tpart(string tpart_fn)
        {
            // Reads the template file into pm_tpart and returns the reader's result, where 0 means
            // success. The two combo boxes are refilled and enabled only when the read succeeds
            // and the file holds at least one preset; otherwise they keep their previous state.
            int ret = 0;
            ret = pm_tpart.read(tpart_fn);

            if ((ret == 0) && (pm_tpart.gp.Count > 0))
            {
                cb_part_source.Enabled = true;
                cb_part_source.Items.Clear();
                // The placeholder goes in first, so each preset entry sits at index 1 or higher.
                cb_part_source.Items.Add(please_select);
                cb_part_source.Text = please_select;
                foreach (int_calsaza.Calsaza_GlobalPreset gp in pm_tpart.gp)
                {
                    // Entry format is "nr - (name)", for example "12 - (name)".
                    // cb_part_source_SelectedIndexChanged and bn_load rely on the number coming
                    // before the first '-'.
                    string s = gp.nr.ToString() + " - (" + gp.name + ")";
                    cb_part_source.Items.Add(s);
                }
                 
                // Blocks cb_instrument_SelectedIndexChanged while the list is rebuilt. Clearing
                // and refilling the items can raise that event, which would run prepare_pm_tab on
                // a half-filled list.
                in_init = true;
                cb_instrument.Enabled = true;
                cb_instrument.Items.Clear();
                cb_instrument.Items.Add(please_select);
                cb_instrument.Text = please_select;
                foreach (string d in options._device)
                {
                    cb_instrument.Items.Add(d);
                }
                in_init = false;
            }

            return ret;
        }

        /*------------------------------------------------------------------*/
        private void prepare_pm_tab()
        {
            // Rebuilds the three mapping combo boxes, resets each to its default item, and then
            // refreshes the table. Source entries use the default part names and target entries
            // use the selected instrument's names. Both lists put part n at index n, which bn_add
            // stores directly in pm_tab.
            cb_source_part.Items.Clear();
            cb_source_part.Items.Add(please_select);
            cb_source_part.Text = please_select;

            // The order must match pm_ttstg and the -4 offset in bn_go: index 0 is -48, index 4 is
            // no shift, and index 8 is +48.
            cb_trans.Items.Clear();
            cb_trans.Items.Add("-48");
            cb_trans.Items.Add("-36");
            cb_trans.Items.Add("-24");
            cb_trans.Items.Add("-12");
            cb_trans.Items.Add(no_trans);
            cb_trans.Items.Add("+12");
            cb_trans.Items.Add("+24");
            cb_trans.Items.Add("+36");
            cb_trans.Items.Add("+48");
            cb_trans.Text = no_trans;

            cb_target_part.Items.Clear();
            cb_target_part.Items.Add(please_select);
            cb_target_part.Text = please_select;

            // Part names are looked up by a 0-based number while the shown number is 1-based. For
            // example, i = 0 gives "1 - " followed by the name of part 0.
            for (int i = 0; i < 48; i++)
            {
                int j = i + 1;
                string s = j.ToString() + " - " + int_calsaza.Calsaza_Display._partname_by_nr(i);
                cb_source_part.Items.Add(s);
            }

            // Without an instrument, the target list holds only the placeholder and the table is
            // not redrawn; the hint asks for an instrument first.
            if (cb_instrument.SelectedIndex > 0)
            {
                for (int i = 0; i < 48; i++)
                {
                    string d = cb_instrument.Text;
                    int j = i + 1;
                    string s = j.ToString() + " - " + int_calsaza.Calsaza_Display._partname_by_nr(i, d);
                    cb_target_part.Items.Add(s);
                }
                fill_pm_tab();
            }
            else
            {
                MessageBox.Show(Properties.Resources.m_pm_missing_inst, Properties.Resources.m_hint, MessageBoxButtons.OK);
            }
        }

        /*------------------------------------------------------------------*/
        private void fill_pm_tab()
        {
            // The header of column 0 comes from the environment parameter OP_INSTRUMENT, and the
            // header of column 1 comes from the selected instrument.
            string curr_inst = GlobFileIO.sw_environment.get_param(1, "OP_INSTRUMENT");

            if (cb_instrument.SelectedIndex > 0)
            {
                string d = cb_instrument.Text;
                // Rows are cleared and rebuilt from pm_tab each time. The grid therefore holds one
                // row per mapped source part, in ascending order and never more than 48.
                dg_pm_table.Rows.Clear();

                dg_pm_table.ColumnCount = 3;
                dg_pm_table.Columns[0].Name = curr_inst;
                dg_pm_table.Columns[1].Name = "=> " + d;
                dg_pm_table.Columns[2].Name = Properties.Resources.m_transtitel;

                string[] zeile = new string[3];
                // Example: pm_tab[3] = 7 and pm_transtab[3] = 5 give the row "3 - " plus the name
                // of part 2, "7 - " plus the instrument's name for part 6, and "+12".
                for (int i = 1; i < 49; i++)
                {
                    int j = i - 1;
                    if (pm_tab[i] > 0)
                    {
                        int k = pm_tab[i] - 1;
                        zeile[0] = i.ToString() + " - " + int_calsaza.Calsaza_Display._partname_by_nr(j);
                        zeile[1] = pm_tab[i].ToString() + " - " + int_calsaza.Calsaza_Display._partname_by_nr(k, d);
                        zeile[2] = pm_ttstg[pm_transtab[i]];
                        dg_pm_table.Rows.Add(zeile);
                    }
                }
            }
        }

        /*------------------------------------------------------------------*/
        private void bn_pm_parts_from_Click(object sender, EventArgs e)
        {
            // Disabled first, so a cancelled dialog or a failed read leaves the template lists
            // unusable. read_tpart enables them again only on success.
            cb_part_source.Enabled = false;
            cb_instrument.Enabled = false;

            OpenFileDialog _dlg = new OpenFileDialog();
            _dlg.InitialDirectory = source_dir;
            _dlg.Filter = "PRE-Files (*.pre)|*.pre|ALL-Files (*.ALL)|*.ALL";
            _dlg.FileName = "*.pre";
            _dlg.RestoreDirectory = true;

            if (_dlg.ShowDialog() == DialogResult.OK)
            {
                lb_target_fn.Text = _dlg.FileName;
                pm_parts_from_fn = _dlg.FileName;
                {
                  int ret = read_tpart(pm_parts_from_fn);
                  if (ret == 0)
                  {
                    // The part lists are built only after a good read. With no instrument selected
                    // yet, prepare_pm_tab just shows its hint.
                    prepare_pm_tab();
                  }
                }
            }
            // Red text on the config file name marks the mapping as changed since the last save or
            // load. Only bn_save and bn_load set it back to black.
            tb_pm_cfgfn.ForeColor = Color.Red;
        }
        
        /*------------------------------------------------------------------*/
        bool in_init = false;
        /// <summary>
        /// read_tpart sets in_init around its list refill. Outside that refill, a new instrument
        /// rebuilds the target part names and the table.
        /// </summary>
        private void cb_instrument_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!in_init)
            {
                prepare_pm_tab();
                tb_pm_cfgfn.ForeColor = Color.Red;
            }
        }

        /*------------------------------------------------------------------*/
        private void cb_part_source_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Parses the preset number from entries built in read_tpart. "12 - (name)" splits on
            // '-' into "12 " and " (name)", and Convert.ToInt16 accepts the trailing blank, giving
            // 12. The placeholder, or an entry without '-', leaves pm_t_gpnr at 0.
            char[] delimit = new Char[] { '-' };
            pm_t_gpnr = 0;
            if (cb_part_source.SelectedIndex > 0)
            {
                string s = cb_part_source.Text;
                String[] vl = s.Split(delimit, StringSplitOptions.RemoveEmptyEntries);
                if (vl.Count() > 1)
                {
                    pm_t_gpnr = Convert.ToInt16(vl[0]);
                }
            }
            tb_pm_cfgfn.ForeColor = Color.Red;
        }

        /*------------------------------------------------------------------*/
        private void cb_source_part_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each newly picked source part starts again with no octave shift, so a shift chosen
            // for an earlier part is not carried over.
            cb_trans.Text = no_trans;
        }

        /*------------------------------------------------------------------*/
        private void bn_pm_clear_Click(object sender, EventArgs e)
        {
            // Removes every mapping. pm_transtab keeps its values, but they are read only where
            // pm_tab is non-zero, and bn_add overwrites them.
            dg_pm_table.Rows.Clear();
            for (int i = 1; i < 49; i++)
            {
                pm_tab[i] = 0;
            }
            tb_pm_cfgfn.ForeColor = Color.Red;
        }


        /*------------------------------------------------------------------*/
        private void bn_pm_clearsel_Click(object sender, EventArgs e)
        {
            // Takes the source part number of each selected row from the text before the first '-'
            // in column 0 and clears that entry in pm_tab. For example, "3 - name" gives 3.
            char[] delimit = new Char[] { '-' };
            int i = 0;

            if (dg_pm_table.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow row in dg_pm_table.Rows)
                {
                    if (row.Selected)
                    {
                        string s = row.Cells[0].Value.ToString();
                        String[] vl = s.Split(delimit, StringSplitOptions.RemoveEmptyEntries);
                        if (vl.Count() > 1)
                        {
                            i = Convert.ToInt16(vl[0]);
                        }
                        if (i > 0)
                        {
                            pm_tab[i] = 0;
                        }
                    }
                }
                tb_pm_cfgfn.ForeColor = Color.Red;
            }
            // The grid is rebuilt from pm_tab even when no row was selected.
            fill_pm_tab();
        }

        /*------------------------------------------------------------------*/
        private void bn_add_Click(object sender, EventArgs e)
        {
            // Combo indexes equal part numbers because prepare_pm_tab puts part n at index n, with
            // 0 as the placeholder. With no source part selected, nothing is stored and no hint is
            // shown, but the config is still marked as changed.
            bool addit = true;
            int i = cb_source_part.SelectedIndex;
            int t = cb_target_part.SelectedIndex;

            if (i > 0)
            {
                if (t > 0)
                {
                    // A target part can take only one source. If any source already maps to t, the
                    // hint is shown and nothing changes. Example: with pm_tab[5] = 9, mapping
                    // source 2 to 9 is refused, and so is mapping source 5 to 9 again.
                    for (int j = 1; j < 49; j++)
                    {
                        if (pm_tab[j] == t)
                        {
                            addit = false;
                            MessageBox.Show(Properties.Resources.m_pm_targetpart_used, Properties.Resources.m_hint, MessageBoxButtons.OK);
                        }
                    }
                    if (addit)
                    {
                        // A source that was already mapped is simply pointed at the new target,
                        // together with the transpose index chosen now.
                        pm_tab[i] = t;
                        pm_transtab[i] = cb_trans.SelectedIndex;
                        fill_pm_tab();
                    }
                }
                else
                {
                    MessageBox.Show(Properties.Resources.m_pm_targetpart_not_sel, Properties.Resources.m_hint, MessageBoxButtons.OK);
                }
            }
            tb_pm_cfgfn.ForeColor = Color.Red;
        }

        /*------------------------------------------------------------------*/
        public int pmcfg_load()
        {
            // Reads the file named in tb_pm_cfgfn into pm_cfg and returns read_file's result,
            // where 0 means success. pm_cfg is not cleared here, so keys from an earlier load or
            // save stay unless the file sets them again.
            string cfg_fn = tb_pm_cfgfn.Text;
            int ret = 0;
            char[] delimit = new Char[] { '=' };


            List<String> fl = new List<string>();
            ret = GlobFileIO.FileIO.read_file(cfg_fn, ref fl);
            if (ret == 0)
            {
                if (fl.Count > 0)
                {
                    foreach (string zeile in fl)
                    {
                        if (zeile != String.Empty)
                        {
                            // Lines without '=' are skipped. RemoveEmptyEntries also drops a line
                            // with an empty value such as "T_FN=", and for "a=b=c" only "b" is
                            // kept.
                            String[] vl = zeile.Split(delimit, StringSplitOptions.RemoveEmptyEntries);
                            if (vl.Count() > 1)
                            {
                                // A repeated key keeps the value from its last line.
                                pm_cfg[vl[0]] = vl[1];
                            }
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show(Properties.Resources.m_pm_cfg_empty, Properties.Resources.m_hint, MessageBoxButtons.OK);
            }
            return ret;
        }

        /*------------------------------------------------------------------*/
        public void pmcfg_save()
        {
            // Writes each pm_cfg entry as one key=value line, in the dictionary's enumeration
            // order. This is the format pmcfg_load reads back.
            string cfg_fn = tb_pm_cfgfn.Text;
            
            List<String> fl = new List<string>();
            foreach (var kvp in pm_cfg)
            {
                fl.Add(kvp.Key + @"=" + kvp.Value);
            }
            GlobFileIO.FileIO.write_file(cfg_fn, fl);
        }

        /*------------------------------------------------------------------*/
        private void bn_save_Click(object sender, EventArgs e)
        {
            // Cleared first so the file holds exactly the current state: T_FN, T_GP, T_INST, keys
            // "1" to "48" with pm_tab, and "T1" to "T48" with pm_transtab, 99 lines in all.
            pm_cfg.Clear();
            pm_cfg["T_FN"] = lb_target_fn.Text;
            pm_cfg["T_GP"] = pm_t_gpnr.ToString();
            pm_cfg["T_INST"] = cb_instrument.Text;
            for (int i = 1; i < 49; i++)
            {
                pm_cfg[i.ToString()] = pm_tab[i].ToString();
            }
            for (int i = 1; i < 49; i++)
            {
                pm_cfg["T"+i.ToString()] = pm_transtab[i].ToString();
            }
            pmcfg_save();
            
            tb_pm_cfgfn.ForeColor = Color.Black;
        }

        /*------------------------------------------------------------------*/
        private void bn_load_Click(object sender, EventArgs e)
        {
            // Restores a saved mapping. Every key written by bn_save must be in pm_cfg, because
            // the dictionary indexer and Convert.ToInt16 throw on a missing key or a non-numeric
            // value.
            int ret = pmcfg_load();
            if (ret == 0)
            {
                lb_target_fn.Text = pm_cfg["T_FN"];
                // Re-reads the template file so its preset and instrument lists exist before they
                // are selected by text below.
                read_tpart(lb_target_fn.Text);
                // Selecting the instrument by text can raise cb_instrument_SelectedIndexChanged,
                // which runs prepare_pm_tab with the old tables. The tables are loaded afterwards,
                // and prepare_pm_tab is called again at the end to show them.
                cb_instrument.Text = pm_cfg["T_INST"];
                pm_t_gpnr = Convert.ToInt16(pm_cfg["T_GP"]);
                if (pm_tpart.gp.Count > 0)
                {
                    foreach (int_calsaza.Calsaza_GlobalPreset p in pm_tpart.gp)
                    {
                        if (p.nr == pm_t_gpnr)
                        {
                            string s = p.nr.ToString() + " - (" + p.name + ")";
                            // Selecting the matching entry raises
                            // cb_part_source_SelectedIndexChanged, which parses the same number
                            // back into pm_t_gpnr.
                            cb_part_source.Text = s;
                        }
                    }
                }
                for (int i = 1; i < 49; i++)
                {
                    pm_tab[i] = Convert.ToInt16(pm_cfg[i.ToString()]);
                    pm_transtab[i] = Convert.ToInt16(pm_cfg["T"+i.ToString()]);
                }
                prepare_pm_tab();
                // Set last, after the handlers above have turned the name red.
                tb_pm_cfgfn.ForeColor = Color.Black;
            }
        }

        /*------------------------------------------------------------------*/
        private void bn_pm_cfgfn_Click(object sender, EventArgs e)
        {
            // Only chooses the config file name; loading happens in bn_load.
            OpenFileDialog _dlg = new OpenFileDialog();
            _dlg.InitialDirectory = source_dir;
            _dlg.Filter = "PMCFG-Files (*.pmcfg)|*.pmcfg";
            _dlg.FileName = "*.pmcfg";
            _dlg.RestoreDirectory = true;

            if (_dlg.ShowDialog() == DialogResult.OK)
            {
                // Raises tb_pm_cfgfn_TextChanged, which replaces a name that does not end in
                // .pmcfg with the default.
                tb_pm_cfgfn.Text = _dlg.FileName;
            }
        }

        /*------------------------------------------------------------------*/
        private void bn_source_fileselect_Click(object sender, EventArgs e)
        {
            OpenFileDialog _dlg = new OpenFileDialog();
            _dlg.InitialDirectory = source_dir;
            _dlg.Filter = "PRE-Files (*.pre)|*.pre|ALL-Files (*.ALL)|*.ALL";
            _dlg.FileName = "*.pre";
            _dlg.RestoreDirectory = true;

            if (_dlg.ShowDialog() == DialogResult.OK)
            {
                lb_file.Text = _dlg.FileName;
                // Reads the file into pm_source. The grid is cleared whatever the result, so after
                // a failed read it shows no rows.
                int ret = pm_source.read(lb_file.Text);
                dg_source_gp.Rows.Clear();
                if (ret == 0)
                {
                    if (pm_source.gp.Count > 0)
                    {
                        dg_source_gp.ColumnCount = 4;
                        dg_source_gp.Columns[0].Name = "Nr.";
                        dg_source_gp.Columns[1].Name = "GlobPreset";
                        dg_source_gp.Columns[2].Name = "Style";
                        dg_source_gp.Columns[3].Name = "Beat";

                        string[] zeile = new string[4];
                        foreach (int_calsaza.Calsaza_GlobalPreset gp in pm_source.gp)
                        {
                            // The number is padded to four digits, so 7 becomes "0007". bn_go
                            // turns it back into 7 with Convert.ToInt32 to find the preset.
                            zeile[0] = gp.nr.ToString("D4");
                            zeile[1] = gp.name;
                            zeile[2] = gp.stylename;
                            zeile[3] = gp.tempo.ToString();
                            dg_source_gp.Rows.Add(zeile);
                        }
                    }
                    else
                    {
                        MessageBox.Show(Properties.Resources.m_pm_no_gp, Properties.Resources.m_hint, MessageBoxButtons.OK);
                    }
                }
            }
        }

        /*------------------------------------------------------------------*/
        private void bn_target_fn_Click(object sender, EventArgs e)
        {
            OpenFileDialog _dlg = new OpenFileDialog();
            _dlg.InitialDirectory = source_dir;
            _dlg.Filter = "PRE-Files (*.pre)|*.pre|ALL-Files (*.ALL)|*.ALL";
            _dlg.FileName = "*.pre";
            _dlg.RestoreDirectory = true;

            if (_dlg.ShowDialog() == DialogResult.OK)
            {
                // The text change also raises tb_target_fn_TextChanged, which sets the same
                // warning.
                tb_target_fn.Text = _dlg.FileName;
                lb_warning.ForeColor = Color.Red;
                lb_warning.Text = Properties.Resources.m_warning;
            }
        }

        /*------------------------------------------------------------------*/
        private void tb_target_fn_TextChanged(object sender, EventArgs e)
        {
            // Any edit of the output name brings back the red warning. bn_go turns the label black
            // to show its progress and clears it when done.
            lb_warning.ForeColor = Color.Red;
            lb_warning.Text = Properties.Resources.m_warning;
        }

        /*------------------------------------------------------------------*/
        private void bn_go_Click(object sender, EventArgs e)
        {
            // Needs a template preset chosen in cb_part_source and at least one selected row in
            // dg_source_gp; otherwise it shows only a hint. For each selected row it builds a
            // preset from the template, takes the source preset's identity, style, accompaniment
            // and volume values, and then copies in the mapped source parts. All results go into
            // one output file.
            bool do_it = false;
            int_calsaza.Calsaza_GlobalPreset s_gp = new int_calsaza.Calsaza_GlobalPreset();
            int_calsaza.Calsaza_GlobalPreset t_gp = new int_calsaza.Calsaza_GlobalPreset();

            if (cb_part_source.SelectedIndex > 0)
            {
                do_it = true;
            }
            if (do_it)
            {
                if (dg_source_gp.SelectedRows.Count > 0)
                {
                    // Empties the result of a previous run so the file holds only this run's
                    // presets.
                    pm_result.reset_binfile();
                    lb_warning.ForeColor = Color.Black;

                    foreach (DataGridViewRow row in dg_source_gp.Rows)
                    {
                        if (row.Selected)
                        {
                            int gp_s = Convert.ToInt32(row.Cells[0].Value.ToString());

                            lb_warning.Text = "GlobalPreset: " + gp_s.ToString(); 
                        
                            foreach (int_calsaza.Calsaza_GlobalPreset vg in pm_source.gp)
                            {
                                if (vg.nr == gp_s)
                                {
                                    // Built from the matching source preset's bytefield_cmp. If no
                                    // source preset has this number, s_gp keeps its earlier value.
                                    s_gp = new int_calsaza.Calsaza_GlobalPreset(ref vg.bytefield_cmp);
                                }
                            }
                            foreach (int_calsaza.Calsaza_GlobalPreset vg in pm_tpart.gp)
                            {
                                if (vg.nr == pm_t_gpnr)
                                {
                                    // t_gp is constructed again for each row from the template
                                    // preset numbered pm_t_gpnr.
                                    t_gp = new int_calsaza.Calsaza_GlobalPreset(ref vg.bytefield_cmp);
                                }
                            }
                            // Identity, the five preset-level submix values, and the style,
                            // accompaniment, mute and volume settings below always come from the
                            // source preset. Only the five checkbox groups can keep template
                            // values.
                            t_gp.nr = s_gp.nr;
                            t_gp.name = s_gp.name;
                            t_gp.genre = s_gp.genre;

                            t_gp.submix_om = s_gp.submix_om;
                            t_gp.submix_mm = s_gp.submix_mm;
                            t_gp.submix_um = s_gp.submix_um;
                            t_gp.submix_ped = s_gp.submix_ped;
                            t_gp.submix_seq = s_gp.submix_seq;
                            // A checked source box copies that group; when the template box is
                            // checked instead, the template values stay.
                            if (cb_mix_s.Checked)
                            {
                                t_gp.mix_curr = s_gp.mix_curr;
                                t_gp.mix_a = s_gp.mix_a;
                                t_gp.mix_b = s_gp.mix_b;
                            }
                            if (cb_eff_s.Checked)
                            {
                                t_gp.eff_curr = s_gp.eff_curr;
                                t_gp.eff_a = s_gp.eff_a;
                                t_gp.eff_b = s_gp.eff_b;
                                t_gp.eff_c = s_gp.eff_c;
                                t_gp.eff_d = s_gp.eff_d;
                            }
                            if (cb_tr_s.Checked)
                            {
                                t_gp.tast_curr = s_gp.tast_curr;
                            }
                            if (cb_hall_s.Checked)
                            {
                                t_gp.hall_curr = s_gp.hall_curr;
                                t_gp.hall_a = s_gp.hall_a;
                                t_gp.hall_b = s_gp.hall_b;
                            }
                            if (cb_sin_s.Checked)
                            {
                                t_gp.sinus_curr = s_gp.sinus_curr;
                            }

                            t_gp.stylenr = s_gp.stylenr;
                            t_gp.tempo = s_gp.tempo;
                            t_gp.acc = s_gp.acc;
                            t_gp.manbass = s_gp.manbass;
                            t_gp.solochord = s_gp.solochord;
                            t_gp.solochord_prg = s_gp.solochord_prg;
                            t_gp.single = s_gp.single;
                            t_gp.single_prg = s_gp.single_prg;
                            t_gp.memory = s_gp.memory;
                            t_gp.lowbass = s_gp.lowbass;
                            t_gp.mute_bassdrums = s_gp.mute_bassdrums;
                            t_gp.mute_snare = s_gp.mute_snare;
                            t_gp.mute_hihat = s_gp.mute_hihat;
                            t_gp.mute_crash = s_gp.mute_crash;
                            t_gp.mute_toms = s_gp.mute_toms;
                            t_gp.mute_tamb = s_gp.mute_tamb;
                            t_gp.mute_perc1 = s_gp.mute_perc1;
                            t_gp.mute_perc2 = s_gp.mute_perc2;
                            t_gp.mute_drums = s_gp.mute_drums;
                            t_gp.mute_bass = s_gp.mute_bass;
                            t_gp.mute_combo1 = s_gp.mute_combo1;
                            t_gp.mute_combo2 = s_gp.mute_combo2;
                            t_gp.mute_combo3 = s_gp.mute_combo3;
                            t_gp.style_var = s_gp.style_var;
                            t_gp.sync_start = s_gp.sync_start;
                            t_gp.sync_stop = s_gp.sync_stop;
                            t_gp.vol_bass = s_gp.vol_bass;
                            t_gp.vol_drums = s_gp.vol_drums;
                            t_gp.vol_combo1 = s_gp.vol_combo1;
                            t_gp.vol_combo2 = s_gp.vol_combo2;
                            t_gp.vol_combo3 = s_gp.vol_combo3;

                            // Every template part is muted first, so template parts that no source
                            // maps to stay silent in the result.
                            foreach (int_calsaza.Calsaza_Part tp in t_gp.parts)
                            {
                                tp.mute = true;
                            }

                            // For each mapped source part i, the source part with part_nr i - 1 is
                            // copied onto the template part with part_nr pm_tab[i] - 1. For
                            // example, pm_tab[3] = 7 copies part_nr 2 onto part_nr 6.
                            for (int i = 1; i < 49; i++)
                            {
                                if (pm_tab[i] > 0)
                                {
                                    int j = i - 1;
                                    int k = pm_tab[i] - 1;

                                    foreach (int_calsaza.Calsaza_Part sp in s_gp.parts)
                                    {
                                       if (sp.part_nr == j)
                                       {
                                            foreach (int_calsaza.Calsaza_Part tp in t_gp.parts)
                                            {
                                                if (tp.part_nr == k)
                                                {
                                                    lb_warning.Text = "GlobalPreset: " + gp_s.ToString() + " - Part: " + i.ToString() + " -> " + pm_tab[i].ToString();
                                                    tp.volume = sp.volume;
                                                    // Adds the chosen octave shift to the source
                                                    // transpose. Index 6 ("+24") gives (6 - 4) * 12 =
                                                    // 24, so a source transpose of -12 becomes 12; index
                                                    // 4 leaves it unchanged.
                                                    tp.transpose = sp.transpose + (pm_transtab[i] - 4) * 12;
                                                    tp.sound_bank = sp.sound_bank;
                                                    tp.sound_nr = sp.sound_nr;
                                                    tp.pitchrange = sp.pitchrange;
                                                    tp.panorama = sp.panorama;
                                                    // Replaces the mute set above, so a mapped part is
                                                    // muted exactly when it was muted in the source.
                                                    tp.mute = sp.mute;
                                                    tp.chorus = sp.chorus;
                                                    tp.reverb = sp.reverb;
                                                    tp.detune = sp.detune;
                                                    tp.dyn_curve = sp.dyn_curve;
                                                    tp.dyn_offs = sp.dyn_offs;
                                                    tp.dyn_int = sp.dyn_int;
                                                    tp.from_hap = sp.from_hap;
                                                    tp.to_hap = sp.to_hap;
                                                    tp.from_key = sp.from_key;
                                                    tp.to_key = sp.to_key;
                                                    tp.pitch = sp.pitch;
                                                    tp.transp_all = sp.transp_all;
                                                    tp.mono = sp.mono;
                                                    tp.sustain = sp.sustain;
                                                    tp.porta = sp.porta;
                                                    tp.memorymode = sp.memorymode;
                                                    tp.output_from_ps = sp.output_from_ps;
                                                    tp.preset_op = sp.preset_op;
                                                    tp.aftertouch = sp.aftertouch;
                                                    // Per-part submix follows the submix pair, while the
                                                    // preset-level submix values above are copied
                                                    // regardless.
                                                    if (cb_submix_s.Checked)
                                                    {
                                                        tp.submix = sp.submix;
                                                    }
                                                    tp.hawaii_int = sp.hawaii_int;
                                                    tp.hawaii_tempo = sp.hawaii_tempo;
                                                    tp.splitmode = sp.splitmode;
                                                }
                                            }
                                       }
                                    }
                                }
                            }
                            // One result preset is added per selected row, in grid row order.
                            pm_result.gp.Add(t_gp);
                        }
                    }

                    // Only the last four characters decide the format: "Backup.ALL" gives ".all"
                    // and goes to write_all. Any other extension shows a hint and writes nothing,
                    // although pm_result was already rebuilt. The file is written to the path as
                    // typed.
                    string fnpath = tb_target_fn.Text.ToLower();
                    string ext = fnpath.Length >= 4 ? fnpath.Substring(fnpath.Length - 4, 4) : fnpath;
                    if (ext == ".pre")
                    {
                        pm_result.write_pre(tb_target_fn.Text);
                        MessageBox.Show(Properties.Resources.m_pm_ok, Properties.Resources.m_hint, MessageBoxButtons.OK);
                    }
                    else if (ext == ".all")
                    {
                        pm_result.write_all(tb_target_fn.Text);
                        MessageBox.Show(Properties.Resources.m_pm_ok, Properties.Resources.m_hint, MessageBoxButtons.OK);
                    }
                    else
                    {
                        MessageBox.Show(Properties.Resources.m_pm_wrong_ext, Properties.Resources.m_hint, MessageBoxButtons.OK);
                    }
                    // Clears the progress text after each outcome, including a refused extension.
                    lb_warning.Text = String.Empty;
                }
                else
                {
                    MessageBox.Show(Properties.Resources.m_pm_no_gps_sel, Properties.Resources.m_hint, MessageBoxButtons.OK);
                }
            }
            else
            {
                MessageBox.Show(Properties.Resources.m_pm_check_input, Properties.Resources.m_hint, MessageBoxButtons.OK);
            }
        }

        /*------------------------------------------------------------------*/
        private void tb_pm_cfgfn_TextChanged(object sender, EventArgs e)
        {
            // Runs on every change of the text, including each keystroke. A name that does not end
            // in .pmcfg, compared in lower case, is replaced at once by the default in source_dir,
            // with a hint. Text shorter than six characters, such as an empty box, is compared
            // whole and so never matches. Resetting the text raises this handler again, and that
            // check passes.
            string fnpath = tb_pm_cfgfn.Text.ToLower();
            string ext = fnpath.Length >= 6 ? fnpath.Substring(fnpath.Length - 6, 6) : fnpath;
            if (ext != ".pmcfg")
            {
                MessageBox.Show(Properties.Resources.m_pm_wrong_cfgext, Properties.Resources.m_hint, MessageBoxButtons.OK);
                tb_pm_cfgfn.Text = source_dir + @"\orgpro_pm.pmcfg";
            }

        }
    }
}
