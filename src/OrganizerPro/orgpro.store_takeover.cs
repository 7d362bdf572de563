/*
 * Loads style and map files into grids, writes target files back out, and copies selected presets
 * from a source file into a target file for the tr, mixer, effect and map sections, all as event
 * handlers of the orgpro form. Reading goes through source_bf and target_bf, whose read fills
 * lists such as styc, map, var23, mp, ep and e2p; the grids show those lists, and the store
 * handlers write target_bf back to disk. Which target numbers are taken is kept in the shared
 * tgt_filled array: the target loaders fill it, each takeover checks and marks it, and then
 * rebuilds it from the target list. The style and map target loaders enable their takeover buttons
 * only after reading a file with a valid extension. A takeover enables the matching store and
 * marks the target as unsaved, and autosave can store it at once; target_is_all, new_bank,
 * bank_diff and nr_diff carry state between these handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Management;
using System.Security.Cryptography;
using System.Resources;
using int_calsaza;

namespace OrganizerPro
{
    public partial class orgpro : Form
    {
        //button actions
        private void bn_sty_source_select_Click(object sender, EventArgs e)
        {
            // Only sets the path: the list is cleared so it does not show an earlier file, and
            // nothing is read until bn_sty_source_go_Click runs.
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.InitialDirectory = curr_dir;
            ofd.Filter = "STY-Files (*.sty)|*.sty";
            ofd.FileName = "*.sty";
            ofd.RestoreDirectory = true;
            if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                tb_sty_source.Text = ofd.FileName;
                dg_sty_source.Rows.Clear();
            }
        }

        private void bn_sty_target_select_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.InitialDirectory = curr_dir;
            // .ALL files are accepted for the target too; bn_sty_target_go_Click later sets
            // target_is_all from the extension, so storing then writes the whole file.
            ofd.Filter = "STY-Files (*.sty)|*.sty|ALL-Files (*.ALL)|*.ALL";
            ofd.FileName = "*.sty";
            ofd.RestoreDirectory = true;
            if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                tb_sty_target.Text = ofd.FileName;
                dg_sty_target.Rows.Clear();
                // Loads the chosen file, so no earlier target is left in memory to be stored over it.
                bn_sty_target_go_Click(sender, e);
            }
        }

        private void bn_sty_source_go_Click(object sender, EventArgs e)
        {
            // p counts the listed styles for the progress bar.
            int p = 0;
            dg_sty_source.Rows.Clear();
            // read fills source_bf.styc; when that list ends up empty the grid stays empty, yet
            // the status below still reports a successful load.
            source_bf.read(tb_sty_source.Text);
            if (source_bf.styc.Count > 0)
            {
                toolStripStatusLabel1.Text = Properties.Resources.m_extract_data;
                toolStripProgressBar1.Visible = true;
                toolStripProgressBar1.Value = 0;
                statusStrip1.Refresh();

                dg_sty_source.Rows.Clear();
                dg_sty_source.ColumnCount = 6;
                dg_sty_source.Columns[0].Name = "Nr.";
                dg_sty_source.Columns[2].Name = "Bank";
                dg_sty_source.Columns[3].Name = "Gr.";
                dg_sty_source.Columns[4].Name = "Pos.";
                dg_sty_source.Columns[5].Name = "GrName";
                dg_sty_source.Columns[1].Name = "Name";
                string[] row = new string[6];
                int ibank;
                int grp;
                int iposition;
                foreach (Calsaza_Stylec c in source_bf.styc)
                {
                    p += 1;
                    // Percent done in integer math, e.g. the 3rd of 12 styles gives 100*3/12 = 25.
                    toolStripProgressBar1.Value = 100 * p / source_bf.styc.Count;
                    statusStrip1.Refresh();
                    row[0] = c.nr.ToString("D4");
                    row[1] = c.name;
                    // Style numbers are zero-based, with 128 per bank and 4 per group, so bank,
                    // group and position all start at 1. Example nr 300: bank 300/128+1 = 3, group
                    // (300%128)/4+1 = 44/4+1 = 12, position 300-256-44+1 = 1; nr 127 gives bank 1,
                    // group 32, position 4.
                    ibank = (c.nr / 128) + 1;
                    row[2] = ibank.ToString();
                    grp = ((c.nr % 128) / 4) + 1;
                    row[3] = grp.ToString();
                    iposition = c.nr - ((ibank - 1) * 128) - ((grp - 1) * 4) + 1;
                    row[4] = iposition.ToString();
                    // The group's display name comes from Calsaza_Display.style_group for the
                    // 1-based group number.
                    row[5] = Calsaza_Display.style_group(grp);
                    row[1] = c.name;
                    dg_sty_source.Rows.Add(row);
                }
            }
            toolStripProgressBar1.Visible = false;
            toolStripProgressBar1.Value = 0;
            toolStripStatusLabel1.Text = Properties.Resources.m_dataload_ok;
            statusStrip1.Refresh();
        }

        private void bn_sty_target_go_Click(object sender, EventArgs e)
        {
            // Reset before any check, so a failed or rejected load leaves takeover disabled and
            // the target treated as a section file.
            target_is_all = false;
            bn_sty_takeover.Enabled = false;
            if (tb_sty_target.Text == string.Empty)
            {
                MessageBox.Show(Properties.Resources.m_firstfileselect, Properties.Resources.m_hint, MessageBoxButtons.OK);
                return;
            }
            // The extension is the last four characters in lower case; a name shorter than four
            // characters is compared whole and so is rejected.
            string str = tb_sty_target.Text.ToLower();
            string ext = str.Length >= 4 ? str.Substring(str.Length - 4, 4) : str;
            if (ext == ".sty" | ext == ".all")
            {
                if (ext == ".all") target_is_all = true;
                int p = 0;
                dg_sty_target.Rows.Clear();
                // Clears occupancy for style numbers 0 to 1024 before the new target's styles mark
                // their own.
                for (int i = 0; i <= 1024; i++)
                {
                    tgt_filled[i] = false;
                }
                // target_bf is read from the chosen file; takeovers later add entries to its lists
                // and the store handlers write it back.
                target_bf.read(tb_sty_target.Text);
                if (target_bf.styc.Count > 0)
                {
                    toolStripStatusLabel1.Text = Properties.Resources.m_extract_data;
                    toolStripProgressBar1.Visible = true;
                    toolStripProgressBar1.Value = 0;
                    statusStrip1.Refresh();

                    dg_sty_target.Rows.Clear();
                    dg_sty_target.ColumnCount = 6;
                    dg_sty_target.Columns[0].Name = "Nr.";
                    dg_sty_target.Columns[2].Name = "Bank";
                    dg_sty_target.Columns[3].Name = "Gr.";
                    dg_sty_target.Columns[4].Name = "Pos.";
                    dg_sty_target.Columns[5].Name = "GrName";
                    dg_sty_target.Columns[1].Name = "Name";
                    string[] row = new string[6];
                    int ibank;
                    int grp;
                    int iposition;
                    foreach (Calsaza_Stylec c in target_bf.styc)
                    {
                        p += 1;
                        toolStripProgressBar1.Value = 100 * p / target_bf.styc.Count;
                        statusStrip1.Refresh();
                        row[0] = c.nr.ToString("D4");
                        row[1] = c.name;
                        ibank = (c.nr / 128) + 1;
                        row[2] = ibank.ToString();
                        grp = ((c.nr % 128) / 4) + 1;
                        row[3] = grp.ToString();
                        iposition = c.nr - ((ibank - 1) * 128) - ((grp - 1) * 4) + 1;
                        row[4] = iposition.ToString();
                        row[5] = Calsaza_Display.style_group(grp);
                        row[1] = c.name;
                        dg_sty_target.Rows.Add(row);
                        // Marks this style number as taken, so a takeover can refuse to put a
                        // source style on it.
                        tgt_filled[c.nr] = true;
                    }
                    // Storing is offered only when the target holds at least one style, while
                    // takeover below is enabled for any file with a valid extension.
                    bn_sty_store.Enabled = true;
                }
                toolStripProgressBar1.Visible = false;
                toolStripProgressBar1.Value = 0;
                toolStripStatusLabel1.Text = Properties.Resources.m_dataload_ok;
                statusStrip1.Refresh();
                bn_sty_takeover.Enabled = true;
            }
            else
            {
                // On a wrong extension nothing is read, target_is_all stays false and takeover
                // stays disabled.
                MessageBox.Show(Properties.Resources.m_wrong_fnext_sty, Properties.Resources.m_hint, MessageBoxButtons.OK);
                return;
            }
        }

        private void bn_maptarget_go_Click(object sender, EventArgs e)
        {
            // Same order as the style loader: the flag is reset and takeover disabled before
            // anything is checked.
            target_is_all = false;
            bn_map_takeover.Enabled = false;
            if (tb_map_target.Text == string.Empty)
            {
                MessageBox.Show(Properties.Resources.m_firstfileselect, Properties.Resources.m_hint, MessageBoxButtons.OK);
                return;
            }
            string str = tb_map_target.Text.ToLower();
            string ext = str.Length >= 4 ? str.Substring(str.Length - 4, 4) : str;
            if (ext == ".map" | ext == ".all")
            {
                if (ext == ".all") target_is_all = true;
                int p = 0;
                dg_map_target.Rows.Clear();
                // Map entries are keyed as bank*128+nr, so the sweep to 17000 covers keys up to
                // bank 128 nr 128, which is 16512.
                for (int i = 0; i <= 17000; i++)
                {
                    tgt_filled[i] = false;
                }
                target_bf.read(tb_map_target.Text);
                if (target_bf.map.Count > 0)
                {
                    toolStripStatusLabel1.Text = Properties.Resources.m_extract_data;
                    toolStripProgressBar1.Visible = true;
                    toolStripProgressBar1.Value = 0;
                    statusStrip1.Refresh();

                    dg_map_target.ColumnCount = 4;
                    dg_map_target.Columns[0].Name = "Bank";
                    dg_map_target.Columns[1].Name = "Nr.";
                    dg_map_target.Columns[2].Name = "Bank / Nr.";
                    dg_map_target.Columns[3].Name = "Name";
                    string[] row = new string[4];
                    int k;
                    foreach (Calsaza_MapPreset c in target_bf.map)
                    {
                        p += 1;
                        toolStripProgressBar1.Value = 100 * p / target_bf.map.Count;
                        statusStrip1.Refresh();
                        // Bank and number are zero-padded to three digits, e.g. bank 2 nr 5 shows
                        // as 002 / 005.
                        row[0] = c.sound_bank.ToString("D3");
                        row[1] = c.sound_nr.ToString("D3");
                        row[2] = row[0] + " / " + row[1];
                        row[3] = c.sp_name;
                        dg_map_target.Rows.Add(row);
                        // Same key as the takeover uses: bank 2, nr 5 gives 2*128+5 = 261.
                        k = c.sound_bank * 128 + c.sound_nr;
                        tgt_filled[k]= true;
                    }
                    bn_maptgt_store.Enabled = true;
                }
                toolStripProgressBar1.Visible = false;
                toolStripProgressBar1.Value = 0;
                toolStripStatusLabel1.Text = Properties.Resources.m_dataload_ok;
                statusStrip1.Refresh();
                // Enabled even when the file held no map entries, as long as the extension fits.
                bn_map_takeover.Enabled = true;
            }
            else
            {
                MessageBox.Show(Properties.Resources.m_wrong_fnext_map, Properties.Resources.m_hint, MessageBoxButtons.OK);
                return;
            }
        }

        private void bn_trtgt_store_Click(object sender, EventArgs e)
        {
            // Writing needs sw_lic_ok; without it only a hint is shown and the changes stay in
            // target_bf in memory.
            if (sw_lic_ok)
            {
                // target_is_all is set from the file extension by the target loaders, and the last
                // one run wins; an .ALL target is written whole with write_all, otherwise only
                // this section's writer is used.
                if (target_is_all) target_bf.write_all(tb_tr_target.Text);
                else target_bf.write_pre(tb_tr_target.Text);

                toolStripStatusLabel1.Text = Properties.Resources.m_target_saved;
                toolStripProgressBar1.Visible = false;
                toolStripProgressBar1.Value = 0;
                statusStrip1.Refresh();

                // Black marks the target path as saved again; the takeover turns it red when it
                // changes target_bf.
                tb_tr_target.ForeColor = Color.Black;
            }
            else
            {
                MessageBox.Show(Properties.Resources.m_no_license, Properties.Resources.m_hint, MessageBoxButtons.OK);
                return;
            }
        }

        private void bn_efftgt_store_Click(object sender, EventArgs e)
        {
            if (sw_lic_ok)
            {
                // Same choice as in the tr store: the whole .ALL file, or only the effect section
                // through write_eff.
                if (target_is_all) target_bf.write_all(tb_eff_target.Text);
                else target_bf.write_eff(tb_eff_target.Text);

                toolStripStatusLabel1.Text = Properties.Resources.m_target_saved;
                toolStripProgressBar1.Visible = false;
                toolStripProgressBar1.Value = 0;
                statusStrip1.Refresh();

                // Clears the red unsaved marker set by bn_eff_takeover_Click.
                tb_eff_target.ForeColor = Color.Black;
            }
            else
            {
                MessageBox.Show(Properties.Resources.m_no_license, Properties.Resources.m_hint, MessageBoxButtons.OK);
                return;
            }
        }
        private void bn_mixtgt_store_Click(object sender, EventArgs e)
        {
            if (sw_lic_ok)
            {
                // write_all for an .ALL target, else write_mix for the mixer section only.
                if (target_is_all) target_bf.write_all(tb_mix_target.Text);
                else target_bf.write_mix(tb_mix_target.Text);

                toolStripStatusLabel1.Text = Properties.Resources.m_target_saved;
                toolStripProgressBar1.Visible = false;
                toolStripProgressBar1.Value = 0;
                statusStrip1.Refresh();

                tb_mix_target.ForeColor = Color.Black;
            }
            else
            {
                MessageBox.Show(Properties.Resources.m_no_license, Properties.Resources.m_hint, MessageBoxButtons.OK);
                return;
            }

        }

        private void bn_maptgt_store_Click(object sender, EventArgs e)
        {
            if (sw_lic_ok)
            {
                // write_all for an .ALL target, else write_map, to the same path
                // bn_maptarget_go_Click read from.
                if (target_is_all) target_bf.write_all(tb_map_target.Text);
                else target_bf.write_map(tb_map_target.Text);

                toolStripStatusLabel1.Text = Properties.Resources.m_target_saved;
                toolStripProgressBar1.Visible = false;
                toolStripProgressBar1.Value = 0;
                statusStrip1.Refresh();

                // Clears the red unsaved marker set by bn_map_takeover_Click.
                tb_map_target.ForeColor = Color.Black;
            }
            else
            {
                MessageBox.Show(Properties.Resources.m_no_license, Properties.Resources.m_hint, MessageBoxButtons.OK);
                return;
            }
        }

        //takeover buttons
        private void bn_tr_takeover_Click(object sender, EventArgs e)
        {
            // hit says whether the current preset may be placed; first lets only the first refusal
            // of a run show a message, and later refusals are skipped silently.
            bool hit = false;

            bool first = true;
            string msg = string.Empty;
            // autonr drives the progress bar; k is the offset added to the start number in "from"
            // mode.
            int autonr = 0;
            int k = 0;
            int nr_new=0;

            if (dg_tr_source.SelectedRows.Count > 0)
            {
                toolStripStatusLabel1.Text = Properties.Resources.m_data_takeover;
                toolStripProgressBar1.Visible = true;
                toolStripProgressBar1.Value = 0;
                statusStrip1.Refresh();

                // The numbers are collected from the selected rows first, read back from the "Nr."
                // cell, before any target list changes.
                List<int> _source_pre = new List<int>();
                _source_pre.Clear();
                DataGridViewRowCollection rows = dg_tr_source.Rows;
                foreach (DataGridViewRow dr in rows)
                {
                    if (dr.Selected)
                    {
                        _source_pre.Add(Convert.ToInt32(dr.Cells["Nr."].Value.ToString()));
                    }
                }

                foreach (int _source_nr in _source_pre)
                {
                    options target_options = new options();
                    autonr++;
                    toolStripProgressBar1.Value = 100 * autonr / dg_tr_source.SelectedRows.Count;
                    statusStrip1.Refresh();
                    // Numbering mode: rb_tr_nr keeps the source number; rb_tr_from counts up from
                    // tb_trtgt_from, e.g. start 10 with three presets selected gives 10, 11, 12;
                    // with neither checked the source number is kept as well.
                    if (rb_tr_nr.Checked) nr_new = _source_nr;
                    else
                    {
                        if (rb_tr_from.Checked)
                        {
                            // A start value that is not a number yields inst_max_tr()+1, which the
                            // range check below rejects, so every preset of the run is refused.
                            bool success = Int32.TryParse(tb_trtgt_from.Text, out nr_new);
                            if (success) nr_new = nr_new + k;
                            else nr_new = options.inst_max_tr() + 1;
                        }
                        else nr_new = _source_nr;
                        // k grows for every preset, placed or not, so a refused slot is skipped:
                        // start 10 with 10 already taken puts the next preset on 11.
                        k = k + 1;
                    }
                    hit = true;
                    // The checks run in order and the last failing one sets msg, so a number below
                    // 1 reports invalid even when it is also marked in use; the index bounds keep
                    // the lookup inside tgt_filled.
                    if (nr_new >= 0 && nr_new < tgt_filled.Length && tgt_filled[nr_new] == true)
                    {
                        msg = Properties.Resources.m_presetnr_in_use;
                        hit = false;
                    }
                    if (nr_new > options.inst_max_tr())
                    {
                        msg = Properties.Resources.m_presetnr_invalid;
                        hit = false;
                    }
                    if (nr_new < 1)
                    {
                        msg = Properties.Resources.m_presetnr_invalid;
                        hit = false;
                    }

                    // Only the first refusal of the run is shown.
                    if (first == true && hit == false)
                    {
                        MessageBox.Show(msg, Properties.Resources.m_hint, MessageBoxButtons.OK);
                        first = false;
                    }
                    if (hit == true)
                    {
                        // Marked at once, so a later preset of the same run cannot land on the
                        // same number.
                        tgt_filled[nr_new] = true;
                        // Every var23 entry with the source number is copied from its bytefield
                        // and renumbered before it is added to the target.
                        foreach (Calsaza_var23Preset item in source_bf.var23)
                        {
                            if (item.nr == _source_nr) 
                            {
                                Calsaza_var23Preset insertVar23 = new Calsaza_var23Preset(ref item.bytefield);
                                insertVar23.nr = nr_new;
                                target_bf.var23.Add(insertVar23);
                            }
                        }
                        bn_trtgt_store.Enabled = true;
                        // Red marks the target as changed and not yet saved.
                        tb_tr_target.ForeColor = Color.Red;
                    }
                }

                //target display
                dg_tr_target.Rows.Clear();
                // The target grid is rebuilt from target_bf.var23, and tgt_filled is cleared and
                // refilled from that list, so occupancy matches the target including the new
                // entries.
                dg_tr_target.ColumnCount = 2;
                dg_tr_target.Columns[0].Name = "Nr.";
                dg_tr_target.Columns[1].Name = "Name";
                string[] _row = new string[2];
                for (int i = 0; i <= 17000; i++)
                {
                    tgt_filled[i] = false;
                }
                foreach (Calsaza_var23Preset item in target_bf.var23)
                {
                    // D2 pads to at least two digits: 5 shows as 05, while 123 stays 123.
                    _row[0] = item.nr.ToString("D2");
                    _row[1] = item.name;
                    dg_tr_target.Rows.Add(_row);
                    tgt_filled[item.nr] = true;
                }

              
            }
            // Runs whenever autosave is set, even when no row was selected; the store handler
            // itself checks the license.
            if (autosave) bn_trtgt_store_Click(sender, e);

            toolStripStatusLabel1.Text = Properties.Resources.m_select_presets;
            toolStripProgressBar1.Visible = false;
            toolStripProgressBar1.Value = 0;
            statusStrip1.Refresh();
        }

        private void bn_mix_takeover_Click(object sender, EventArgs e)
        {
            // Same scheme as the tr takeover, using the mixer list mp and the limit
            // inst_max_mix().
            bool hit = false;

            bool first = true;
            string msg = string.Empty;
            int autonr = 0;
            int k = 0;
            int nr_new=0;

            if (dg_mix_source.SelectedRows.Count > 0)
            {
                toolStripStatusLabel1.Text = Properties.Resources.m_data_takeover;
                toolStripProgressBar1.Visible = true;
                toolStripProgressBar1.Value = 0;
                statusStrip1.Refresh();

                List<int> _source_pre = new List<int>();
                _source_pre.Clear();
                DataGridViewRowCollection rows = dg_mix_source.Rows;
                foreach (DataGridViewRow dr in rows)
                {
                    if (dr.Selected)
                    {
                        _source_pre.Add(Convert.ToInt32(dr.Cells["Nr."].Value.ToString()));
                    }
                }

                foreach (int _source_nr in _source_pre)
                {
                    options target_options = new options();
                    autonr++;
                    toolStripProgressBar1.Value = 100 * autonr / dg_mix_source.SelectedRows.Count;
                    statusStrip1.Refresh();
                    // rb_mix_from counts up from tb_mixtgt_from plus offset k; otherwise the
                    // source number is kept.
                    if (rb_mix_nr.Checked) nr_new = _source_nr;
                    else
                    {
                        if (rb_mix_from.Checked)
                        {
                            // A start that is not a number gives inst_max_mix()+1 and so fails the
                            // range check for every preset.
                            bool success = Int32.TryParse(tb_mixtgt_from.Text, out nr_new);
                            if (success) nr_new = nr_new + k;
                            else nr_new = options.inst_max_mix() + 1;
                        }
                        else nr_new = _source_nr;
                        k = k + 1;
                    }
                    hit = true;
                    // The range checks come after the in-use check, so their message wins when
                    // both fail.
                    if (nr_new >= 0 && nr_new < tgt_filled.Length && tgt_filled[nr_new] == true)
                    {
                        msg = Properties.Resources.m_presetnr_in_use;
                        hit = false;
                    }
                    if (nr_new > options.inst_max_mix())
                    {
                        msg = Properties.Resources.m_presetnr_invalid;
                        hit = false;
                    }
                    if (nr_new < 1)
                    {
                        msg = Properties.Resources.m_presetnr_invalid;
                        hit = false;
                    }

                    if (first == true && hit == false)
                    {
                        MessageBox.Show(msg, Properties.Resources.m_hint, MessageBoxButtons.OK);
                        first = false;
                    }

                    if (hit == true)
                    {
                        // The number is reserved before copying, so a second preset of the same
                        // run cannot take it.
                        tgt_filled[nr_new] = true;
                        foreach (Calsaza_MixerPreset item in source_bf.mp)
                        {
                            if (item.nr == _source_nr)
                            {
                                // Each mp entry with the source number is copied from its
                                // bytefield and given the new number.
                                Calsaza_MixerPreset insertMix = new Calsaza_MixerPreset(ref item.bytefield);
                                insertMix.nr = nr_new;
                                target_bf.mp.Add(insertMix);

                            }
                        }
                        bn_mixtgt_store.Enabled = true;
                        tb_mix_target.ForeColor = Color.Red;
                    }
                }
                //target display
                dg_mix_target.Rows.Clear();
                // After the run, the grid and tgt_filled are rebuilt from target_bf.mp.
                dg_mix_target.ColumnCount = 2;
                dg_mix_target.Columns[0].Name = "Nr.";
                dg_mix_target.Columns[1].Name = "Name";
                string[] _row = new string[2];
                for (int i = 0; i <= 17000; i++)
                {
                    tgt_filled[i] = false;
                }
                foreach (Calsaza_MixerPreset item in target_bf.mp)
                {
                    _row[0] = item.nr.ToString("D2");
                    _row[1] = item.name;
                    dg_mix_target.Rows.Add(_row);
                    tgt_filled[item.nr] = true;
                }
            }
            // With autosave on, the mixer target is stored right after each takeover click.
            if (autosave) bn_mixtgt_store_Click(sender, e);

            toolStripStatusLabel1.Text = Properties.Resources.m_select_presets;
            toolStripProgressBar1.Visible = false;
            toolStripProgressBar1.Value = 0;
            statusStrip1.Refresh();
        }

        private void bn_eff_takeover_Click(object sender, EventArgs e)
        {
            // target_options.inst_eff() decides whether effects live in the ep list or the e2p
            // list; the same choice drives both the copy and the display below.
            options target_options = new options();

            bool hit = false;

            bool first = true;
            string msg = string.Empty;
            int autonr = 0;
            // auto is the offset added to the start number in "from" mode.
            int auto=0;
            int nr_new = 0;

            if (dg_eff_source.SelectedRows.Count > 0)
            {
                toolStripStatusLabel1.Text = Properties.Resources.m_data_takeover;
                toolStripProgressBar1.Visible = true;
                toolStripProgressBar1.Value = 0;
                statusStrip1.Refresh();

                List<int> _source_pre = new List<int>();
                _source_pre.Clear();
                DataGridViewRowCollection rows = dg_eff_source.Rows;
                foreach (DataGridViewRow dr in rows)
                {
                    if (dr.Selected)
                    {
                        _source_pre.Add(Convert.ToInt32(dr.Cells["Nr."].Value.ToString()));
                    }
                }

                foreach (int _source_nr in _source_pre)
                {
                    autonr++;
                    toolStripProgressBar1.Value = 100 * autonr / dg_eff_source.SelectedRows.Count;
                    statusStrip1.Refresh();
                    if (rb_eff_nr.Checked) nr_new = _source_nr;
                    else
                    {
                        if (rb_eff_from.Checked)
                        {
                            // A tb_efftgt_from value that is not a number yields inst_max_eff()+1,
                            // which the range check rejects.
                            bool success = Int32.TryParse(tb_efftgt_from.Text, out nr_new);
                            if (success) nr_new = nr_new + auto;
                            else nr_new = options.inst_max_eff() + 1;
                        }
                        else nr_new = _source_nr;
                        // The offset grows for each preset, whether or not it is placed.
                        auto = auto + 1;
                    }
                    hit = true;
                    if (nr_new >= 0 && nr_new < tgt_filled.Length && tgt_filled[nr_new] == true)
                    {
                        msg = Properties.Resources.m_presetnr_in_use;
                        hit = false;
                    }
                    if (nr_new > options.inst_max_eff())
                    {
                        msg = Properties.Resources.m_presetnr_invalid;
                        hit = false;
                    }
                    if (nr_new < 1)
                    {
                        msg = Properties.Resources.m_presetnr_invalid;
                        hit = false;
                    }

                    if (first == true && hit == false)
                    {
                        MessageBox.Show(msg, Properties.Resources.m_hint, MessageBoxButtons.OK);
                        first = false;
                    }

                    
                    if (hit == true)
                    {
                        tgt_filled[nr_new] = true;
                        // "ep" copies Calsaza_EffectPreset entries; any other value copies from
                        // the e2p list as Calsaza_Effect2Preset.
                        if (target_options.inst_eff()=="ep")
                        {
                            foreach (Calsaza_EffectPreset item in source_bf.ep)
                            {
                                if (item.nr == _source_nr)
                                {
                                    Calsaza_EffectPreset insertEffect = new Calsaza_EffectPreset(ref item.bytefield);
                                    insertEffect.nr = nr_new;
                                    target_bf.ep.Add(insertEffect);
                                }
                            }
                            bn_efftgt_store.Enabled = true;
                            tb_eff_target.ForeColor = Color.Red;
                        }
                        else
                        {
                            foreach (Calsaza_Effect2Preset item in source_bf.e2p)
                            {
                                if (item.nr == _source_nr) 
                                {
                                    Calsaza_Effect2Preset insertEffect = new Calsaza_Effect2Preset(ref item.bytefield);
                                    insertEffect.nr = nr_new;
                                    target_bf.e2p.Add(insertEffect);
                                }
                            }
                        bn_efftgt_store.Enabled = true;
                        tb_eff_target.ForeColor = Color.Red;
                        }
                    }
                }

                //target display
                dg_eff_target.Rows.Clear();
                // The target grid is rebuilt after the run, and tgt_filled is refilled from the
                // list shown.
                dg_eff_target.ColumnCount = 2;
                dg_eff_target.Columns[0].Name = "Nr.";
                dg_eff_target.Columns[1].Name = "Name";
                string[] _row = new string[2];
                for (int i = 0; i <= 17000; i++)
                {
                    tgt_filled[i] = false;
                }
                // The display must read the same list the copy wrote to, hence the same inst_eff()
                // test.
                if (target_options.inst_eff() == "ep")
                {
                    foreach (Calsaza_EffectPreset item in target_bf.ep)
                    {
                        _row[0] = item.nr.ToString("D2");
                        _row[1] = item.name;
                        dg_eff_target.Rows.Add(_row);
                        tgt_filled[item.nr] = true;
                    }


                }
                else
                {
                    foreach (Calsaza_Effect2Preset item in target_bf.e2p)
                    {
                        _row[0] = item.nr.ToString("D2");
                        _row[1] = item.name;
                        dg_eff_target.Rows.Add(_row);
                        tgt_filled[item.nr] = true;
                    }

                }
            }
            // With autosave on, the effect target is stored right after each takeover click.
            if (autosave) bn_efftgt_store_Click(sender, e);

            toolStripStatusLabel1.Text = Properties.Resources.m_select_presets;
            toolStripProgressBar1.Visible = false;
            toolStripProgressBar1.Value = 0;
            statusStrip1.Refresh();
        }

        private void bn_map_takeover_Click(object sender, EventArgs e)
        {
            // hit is decided per row; first is shared by both messages, so at most one hint
            // appears per run.
            bool hit = false;

            bool first = true;
            int autonr = 0;

            if (dg_map_source.SelectedRows.Count > 0)
            {
                toolStripStatusLabel1.Text = Properties.Resources.m_data_takeover;
                toolStripProgressBar1.Visible = true;
                toolStripProgressBar1.Value = 0;
                statusStrip1.Refresh();

                int _new = 0;
                int _source_bank;
                int _source_nr;
                // Rows are walked directly in grid order, not collected first.
                foreach (DataGridViewRow dr in dg_map_source.Rows)
                {
                    if (dr.Selected)
                    {
                        autonr++;
                        toolStripProgressBar1.Value = 100 * autonr / dg_map_source.SelectedRows.Count;
                        statusStrip1.Refresh();
                                          
                        // Bank and Nr. are read back from the source grid cells; a value that is
                        // not a number makes Convert.ToInt32 throw.
                        _source_bank = Convert.ToInt32(dr.Cells["Bank"].Value.ToString());
                        _source_nr = Convert.ToInt32(dr.Cells["Nr."].Value.ToString());

                        // rb_map_nr keeps bank and number, keyed as bank*128+nr like in the target
                        // loader; with neither mode checked, hit is false and nothing is placed.
                        if (rb_map_nr.Checked) 
                        {
                            _new = _source_bank * 128 + _source_nr;
                            new_bank = _source_bank;
                            new_nr = _source_nr;
                            hit = true;
                        }
                        else 
                        {
                            // Bank/number mode: new_bank is 0 at the start of a run, so the first
                            // selected row takes its target from cb_map_bank and cb_map_nr and
                            // records the offsets; later rows keep the same offsets.
                            if (rb_map_banknr.Checked)
                            {
                                if (new_bank == 0)
                                {
                                    new_bank= Convert.ToInt32(cb_map_bank.Text);
                                    new_nr= Convert.ToInt32(cb_map_nr.Text);
                                    _new = new_bank*128 + new_nr;
                                    // Example: source bank 3 nr 10 placed on bank 5 nr 1 gives
                                    // bank_diff -2 and nr_diff 9; a following source bank 3 nr 12
                                    // then goes to bank 5 nr 3.
                                    bank_diff = _source_bank - new_bank;
                                    nr_diff = _source_nr - new_nr;
                                    hit = true;
                                }
                                else
                                {
                                    // Later rows are shifted by the offsets and accepted only when
                                    // both bank and number land in 1..128.
                                    new_bank = _source_bank - bank_diff;
                                    new_nr = _source_nr - nr_diff;
                                    
                                    hit = false;
                                    if (new_bank > 0 & new_bank < 129 && new_nr > 0 & new_nr < 129)
                                    {
                                        hit = true;
                                        _new = new_bank * 128 + new_nr;
                                    }
                                    if (hit==false)
                                    {
                                        if (first)
                                        {
                                            MessageBox.Show(Properties.Resources.m_banknr_invalid, Properties.Resources.m_hint, MessageBoxButtons.OK);
                                            first = false;
                                        }
                                    }
                                }
                            }
                            else hit = false;
                        }
                        if (hit == true)
                        {
                            // An occupied key is refused; new_bank keeps its value, so the offsets
                            // from the first row still apply to the rows after it.
                            if (tgt_filled[_new] == true)
                            {
                                if (first)
                                {
                                    MessageBox.Show(Properties.Resources.m_presetnr_in_use, Properties.Resources.m_hint, MessageBoxButtons.OK);
                                    first = false;
                                }
                            }
                            else
                            {
                                // The key is reserved, then every source map entry with this bank
                                // and number is copied and given the new bank and number.
                                tgt_filled[_new] = true;
                                foreach (Calsaza_MapPreset item in source_bf.map)
                                {
                                    if (item.sound_bank == _source_bank && item.sound_nr == _source_nr)
                                    {
                                        Calsaza_MapPreset insertMap = new Calsaza_MapPreset(ref item.bytefield);
                                        insertMap.sound_nr = new_nr;
                                        insertMap.sound_bank = new_bank;
                                        target_bf.map.Add(insertMap);

                                    }
                                }
                                bn_maptgt_store.Enabled = true;
                                tb_map_target.ForeColor = Color.Red;

                            }

                        }
                    }
                    
                }
                // The target grid and occupancy are rebuilt from target_bf.map, keyed as
                // bank*128+nr.
                dg_map_target.Rows.Clear();
                dg_map_target.ColumnCount = 4;
                dg_map_target.Columns[0].Name = "Bank";
                dg_map_target.Columns[1].Name = "Nr.";
                dg_map_target.Columns[2].Name = "Bank / Nr.";
                dg_map_target.Columns[3].Name = "Name";
                string[] _row = new string[4];
                int _feld;
                for (int i = 0; i <= 17000; i++)
                {
                    tgt_filled[i] = false;
                }
                foreach (Calsaza_MapPreset item in target_bf.map)
                {
                    _row[0] = item.sound_bank.ToString("D3");
                    _row[1] = item.sound_nr.ToString("D3");
                    _row[2] = _row[0] + " / " + _row[1];
                    _row[3] = item.sp_name;
                    dg_map_target.Rows.Add(_row);
                    _feld = (item.sound_bank * 128) + item.sound_nr;
                    tgt_filled[_feld] = true;
                }

            }
            // With autosave on, the map target is stored right after each takeover click.
            if (autosave) bn_maptgt_store_Click(sender, e);

            // new_bank goes back to 0, so the next bank/number run reads the combo boxes again
            // instead of reusing this run's offsets.
            new_bank = 0;
            toolStripStatusLabel1.Text = Properties.Resources.m_select_presets;
            toolStripProgressBar1.Visible = false;
            toolStripProgressBar1.Value = 0;
            statusStrip1.Refresh();
        }
    }

}
