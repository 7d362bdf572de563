/*
 * Event handlers for part of the main form: the global-settings-preset tab, the drum-kit load
 * handlers, two hall combo boxes of a preset, its save button and the print buttons of several
 * tabs. Source and target files are read into the shared source_bf and target_bf objects, whose
 * gsp and dki lists fill two-column grids of number and name. The shared tgt_filled array marks
 * which target slot numbers are taken. Every handler that changes target_bf.gsp rebuilds the grid
 * and this array from the list afterwards. Writing goes through the store handlers, which need
 * sw_lic_ok, and edits call them directly when autosave is set.
 */
using System;
using System.Collections.Generic;
using System.Management;
using System.Windows.Forms;
using System.Drawing;

namespace OrganizerPro
{
    public partial class orgpro : Form
    {
        /// <summary>
        /// Only a choice that differs from curr_gp.hall_a counts as a change. The new value is
        /// stored, the combo turns red, the selected rows of dg_gp turn light grey and saving is
        /// enabled. Picking the stored value again changes nothing. The item text is parsed with
        /// Convert.ToInt16, so a non-numeric item throws FormatException.
        /// </summary>
        private void cb_hall_a_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_hall_a.SelectedItem.ToString() != curr_gp.hall_a.ToString())
            {
                cb_hall_a.ForeColor = Color.Red;
                curr_gp.hall_a = Convert.ToInt16(cb_hall_a.SelectedItem.ToString());
                foreach (DataGridViewRow row in dg_gp.SelectedRows)
                {
                    row.DefaultCellStyle.BackColor = Color.LightGray;
                }
                btn_sgp_save.Enabled = true;
            }
        }
        /// <summary>
        /// Same as the cb_hall_a handler, for curr_gp.hall_b. Both only mark the change; nothing is
        /// written until btn_sgp_save_Click runs.
        /// </summary>
        private void cb_hall_b_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_hall_b.SelectedItem.ToString() != curr_gp.hall_b.ToString())
            {
                cb_hall_b.ForeColor = Color.Red;
                curr_gp.hall_b = Convert.ToInt16(cb_hall_b.SelectedItem.ToString());
                foreach (DataGridViewRow row in dg_gp.SelectedRows)
                {
                    row.DefaultCellStyle.BackColor = Color.LightGray;
                }
                btn_sgp_save.Enabled = true;
            }
        }
        /// <summary>
        /// When sw_lic_ok is set, writes source_bf to curr_fn with write_all or write_pre, chosen
        /// by source_is_all. Afterwards every change marker is reset: selected rows go back to
        /// light grey, the listed group boxes, labels and combos go to green, and the save button
        /// is disabled. This reset runs in both branches, including when the licence message is
        /// shown.
        /// </summary>
        private void btn_sgp_save_Click(object sender, EventArgs e)
        {
            if (sw_lic_ok == true)
            {
                if (source_is_all == true)
                {
                    source_bf.write_all(curr_fn);
                }
                else
                {
                    source_bf.write_pre(curr_fn);
                }

                toolStripStatusLabel1.Text = "Quelldatei geschrieben.";
                toolStripProgressBar1.Visible = false;
                toolStripProgressBar1.Value = 0;
                statusStrip1.Refresh();
            }
            else
            {
                MessageBox.Show("Keine ausreichende Software-Lizenz zum Speichern vorhanden!", "Hinweis",
                      MessageBoxButtons.OK);
            }
            // A control added to the red change marking must also be listed below, or it stays red
            // after saving.
            foreach (DataGridViewRow dgvr in dg_gp.SelectedRows)
            {
                dgvr.DefaultCellStyle.BackColor = Color.LightGray;
            }
            gb_subm_om.ForeColor = Color.Green;
            gb_mm.ForeColor = Color.Green;
            gb_subm_um.ForeColor = Color.Green;
            gb_subm_ped.ForeColor = Color.Green;
            gb_subm_seq.ForeColor = Color.Green;
            gb_bass.ForeColor = Color.Green;
            gb_combo1.ForeColor = Color.Green;
            gb_combo2.ForeColor = Color.Green;
            gb_combo3.ForeColor = Color.Green;
            gb_drums.ForeColor = Color.Green;
            lb_m_bdrum.ForeColor = Color.Green;
            lb_m_snare.ForeColor = Color.Green;
            lb_m_hihat.ForeColor = Color.Green;
            lb_m_perc2.ForeColor = Color.Green;
            lb_m_perc1.ForeColor = Color.Green;
            lb_m_tam.ForeColor = Color.Green;
            lb_m_tom.ForeColor = Color.Green;
            lb_m_crash.ForeColor = Color.Green;
            lb_m_bass.ForeColor = Color.Green;
            lb_m_combo1.ForeColor = Color.Green;
            lb_m_combo2.ForeColor = Color.Green;
            lb_m_combo3.ForeColor = Color.Green;
            lb_m_drums.ForeColor = Color.Green;
            lb_acc.ForeColor = Color.Green;
            lb_mem.ForeColor = Color.Green;
            lb_mbass.ForeColor = Color.Green;
            lb_lbass.ForeColor = Color.Green;
            gb_var.ForeColor = Color.Green;
            lb_syncstart.ForeColor = Color.Green;
            lb_syncstop.ForeColor = Color.Green;
            lb_onef.ForeColor = Color.Green;
            lb_solochord.ForeColor = Color.Green;
            cb_sinus.ForeColor = Color.Green;
            cb_eff_curr.ForeColor = Color.Green;
            cb_eff_a.ForeColor = Color.Green;
            cb_eff_b.ForeColor = Color.Green;
            cb_eff_c.ForeColor = Color.Green;
            cb_eff_d.ForeColor = Color.Green;
            cb_mix_curr.ForeColor = Color.Green;
            cb_mix_a.ForeColor = Color.Green;
            cb_mix_b.ForeColor = Color.Green;
            cb_hall_curr.ForeColor = Color.Green;
            cb_hall_a.ForeColor = Color.Green;
            cb_hall_b.ForeColor = Color.Green;
            cb_taster.ForeColor = Color.Green;
            cb_style.ForeColor = Color.Green;
            gb_beat.ForeColor = Color.Green;
            gb_part_vol.ForeColor = Color.Green;
            gb_part_reverb.ForeColor = Color.Green;
            gb_part_chor.ForeColor = Color.Green;
            gb_panorama.ForeColor = Color.Green;
            gb_keyrange.ForeColor = Color.Green;
            tb_fkey.ForeColor = Color.Green;
            tb_tkey.ForeColor = Color.Green;
            cb_part_globtrans.ForeColor = Color.Green;
            lb_part_trans.ForeColor = Color.Green;
            tb_part_trans.ForeColor = Color.Green;
            btn_sgp_save.Enabled = false;
            return;
        }
        /// <summary>
        /// Each print button opens the modal orgpro_print, and source and target of a tab pass the
        /// same first number. It also gets the tab's grid, the buffer that grid was loaded from and
        /// a file name. Source grids pass curr_fn, and target grids pass the text of their target
        /// path box.
        /// </summary>
        private void bn_tr_source_print_Click(object sender, EventArgs e)
        {
            orgpro_print f = new orgpro_print(2, ref dg_tr_source, ref source_bf, curr_fn);
            f.ShowDialog();
        }
        private void bn_tr_target_print_Click(object sender, EventArgs e)
        {
            orgpro_print f = new orgpro_print(2, ref dg_tr_target, ref target_bf, tb_tr_target.Text);
            f.ShowDialog();
        }
        private void bn_eff_source_print_Click(object sender, EventArgs e)
        {
            orgpro_print f = new orgpro_print(3, ref dg_eff_source, ref source_bf, curr_fn);
            f.ShowDialog();
        }
        private void bn_eff_target_print_Click(object sender, EventArgs e)
        {
            orgpro_print f = new orgpro_print(3, ref dg_eff_target, ref target_bf, tb_eff_target.Text);
            f.ShowDialog();
        }
        private void bn_mix_source_print_Click(object sender, EventArgs e)
        {
            orgpro_print f = new orgpro_print(4, ref dg_mix_source, ref source_bf, curr_fn);
            f.ShowDialog();
        }
        private void bn_mix_target_print_Click(object sender, EventArgs e)
        {
            orgpro_print f = new orgpro_print(4, ref dg_mix_target, ref target_bf, tb_mix_target.Text);
            f.ShowDialog();
        }
        private void bn_map_source_print_Click(object sender, EventArgs e)
        {
            orgpro_print f = new orgpro_print(5, ref dg_map_source, ref source_bf, curr_fn);
            f.ShowDialog();
        }
        private void bn_map_target_print_Click(object sender, EventArgs e)
        {
            orgpro_print f = new orgpro_print(5, ref dg_map_target, ref target_bf, tb_map_target.Text);
            f.ShowDialog();
        }
        private void bn_sty_source_print_Click(object sender, EventArgs e)
        {
            orgpro_print f = new orgpro_print(6, ref dg_sty_source, ref source_bf, curr_fn);
            f.ShowDialog();
        }
        private void bn_sty_target_print_Click(object sender, EventArgs e)
        {
            orgpro_print f = new orgpro_print(6, ref dg_sty_target, ref target_bf, tb_sty_target.Text);
            f.ShowDialog();
        }
        /// <summary>
        /// Only stores the chosen path and empties the grid. The file is read when
        /// bn_gspsource_go_Click runs, while the target select handler loads at once.
        /// </summary>
        private void bn_gspsource_select_Click(object sender, EventArgs e)
        {
            OpenFileDialog fd = new OpenFileDialog();
            fd.InitialDirectory = curr_dir;
            fd.Filter = "SET-Files (*.set)|*.set|ALL-Files (*.ALL)|*.ALL";
            fd.FileName = "*.set";
            fd.RestoreDirectory = true;
            if (fd.ShowDialog() == DialogResult.OK)
            {
                tb_gsp_source.Text = fd.FileName;
                dg_gsp_source.Rows.Clear();
            }
        }
        /// <summary>
        /// Reads the file named in tb_gsp_source into source_bf and lists its gsp presets. There is
        /// no extension check here, and an empty list just leaves the grid empty. The percentage is
        /// computed only inside the loop, where Count is at least one, so it never divides by zero.
        /// With 4 presets it steps through 25, 50, 75 and 100.
        /// </summary>
        private void bn_gspsource_go_Click(object sender, EventArgs e)
        {
            int i = 0;

            toolStripStatusLabel1.Text = "Globaleinstellungen werden extrahiert: ";
            toolStripProgressBar1.Visible = true;
            toolStripProgressBar1.Value = 0;
            statusStrip1.Refresh();
            i = 0;
            source_bf.read(tb_gsp_source.Text);
            dg_gsp_source.Rows.Clear();
            dg_gsp_source.ColumnCount = 2;
            dg_gsp_source.Columns[0].Name = "Nr.";
            dg_gsp_source.Columns[1].Name = "Name";
            string[] information = new string[2];
            foreach (int_calsaza.Calsaza_GlobalSettingsPreset ipr in source_bf.gsp)
            {
                i++;
                toolStripProgressBar1.Value = 100 * i / source_bf.gsp.Count;
                statusStrip1.Refresh();
                // D2 pads to at least two digits: 7 becomes "07" and 123 stays "123". The handlers
                // that parse the Nr. column with Convert.ToInt32 read the padded text back as the
                // same number.
                information[0] = ipr.nr.ToString("D2");
                information[1] = ipr.name;
                dg_gsp_source.Rows.Add(information);
            }
            toolStripProgressBar1.Visible = false;
            toolStripProgressBar1.Value = 0;
            toolStripStatusLabel1.Text = "Daten geladen.";
            statusStrip1.Refresh();
            return;
        }
        private void bn_gsptarget_select_Click(object sender, EventArgs e)
        {
            OpenFileDialog fd = new OpenFileDialog();
            fd.InitialDirectory = curr_dir;
            fd.Filter = "SET-Files (*.set)|*.set|ALL-Files (*.ALL)|*.ALL";
            fd.FileName = "*.set";
            fd.RestoreDirectory = true;
            if (fd.ShowDialog() == DialogResult.OK)
            {
                tb_gsp_target.Text = fd.FileName;
                dg_gsp_target.Rows.Clear();
                // Loads the chosen file, so no earlier target is left in memory to be stored over it.
                bn_gsptarget_go_Click(sender, e);
            }
        }
        /// <summary>
        /// Checks the target path and reads it into target_bf. A wrong extension only shows a
        /// message and leaves target_bf and the grid unchanged. target_is_all records whether an
        /// .all file was loaded, and the store handler uses it to choose the writer. The drum-kit
        /// target load sets the same field, so the target loaded last on either tab decides.
        /// </summary>
        private void bn_gsptarget_go_Click(object sender, EventArgs e)
        {
            string curr_fn;
            int k = 0;

            // Takeover is disabled first and enabled again only after a load passes the checks, so
            // presets cannot be copied into a target that was refused.
            bn_gsp_takeover.Enabled = false;
            if (tb_gsp_target.Text == String.Empty)
            {
                MessageBox.Show("Bitte zunächst Datei auswählen oder Dateiname eingeben.", "Hinweis", MessageBoxButtons.OK);
            }
            else
            {
                // Lower-casing makes the extension test case-insensitive. The text as typed is
                // still what gets read.
                curr_fn = tb_gsp_target.Text.ToLower();
                // The extension is taken as the last four characters of the lower-cased name. A
                // shorter name is taken whole, so it gets the extension message.
                string extension = curr_fn.Length >= 4 ? curr_fn.Substring(curr_fn.Length - 4, 4) : curr_fn;
                if (extension == ".set" || extension == ".all")
                {
                    target_is_all = extension == ".all";
                    k = 0;
                    dg_gsp_target.Rows.Clear();
                    // Clears the occupancy flags before the read, so slots of a target loaded
                    // earlier do not stay marked. Each loaded preset then marks its own nr.
                    for (int ii = 0; ii <= 1024; ii++)
                    {
                        tgt_filled[ii] = false;
                    }
                    target_bf.read(tb_gsp_target.Text);
                    if(target_bf.gsp.Count>0)
                    {
                        toolStripStatusLabel1.Text = "Daten werden extrahiert: ";
                        toolStripProgressBar1.Visible = true;
                        toolStripProgressBar1.Value = 0;
                        statusStrip1.Refresh();
                        dg_gsp_target.ColumnCount = 2;
                        dg_gsp_target.Columns[0].Name = "Nr.";
                        dg_gsp_target.Columns[1].Name = "Name";
                        string[] information = new string[2];
                        foreach (int_calsaza.Calsaza_GlobalSettingsPreset ipr in target_bf.gsp)
                        {
                            k++;
                            toolStripProgressBar1.Value = 100 * k / target_bf.gsp.Count;
                            statusStrip1.Refresh();
                            information[0] = ipr.nr.ToString("D2");
                            information[1] = ipr.name;
                            dg_gsp_target.Rows.Add(information);
                            tgt_filled[ipr.nr] = true;
                        }
                        // Store is enabled only when the file held presets. Takeover below is
                        // enabled for any accepted file, so presets can be copied into an empty
                        // target.
                        bn_gsptgt_store.Enabled = true;
                    }
                    toolStripProgressBar1.Visible = false;
                    toolStripProgressBar1.Value = 0;
                    toolStripStatusLabel1.Text = "Daten geladen.";
                    statusStrip1.Refresh();
                    bn_gsp_takeover.Enabled = true;
                }
                else
                {
                    MessageBox.Show("Der Dateiname muss die Extension .set oder .all tragen.", "Hinweis", MessageBoxButtons.OK);
                }
            }
            return;
        }
        /// <summary>
        /// Writes target_bf to the path in tb_gsp_target, with write_all when target_is_all is set
        /// and write_gsp otherwise. The black text colour clears the red unsaved marker set by
        /// takeover, edit, move and delete. Without the licence only a message appears and the
        /// marker stays red. Those handlers also call this method directly when autosave is on.
        /// </summary>
        private void bn_gsptgt_store_Click(object sender, EventArgs e)
        {
            if (sw_lic_ok == true)
            {
                if (target_is_all == true)
                {
                    target_bf.write_all(tb_gsp_target.Text);
                }
                else
                {
                    target_bf.write_gsp(tb_gsp_target.Text);
                }
                toolStripStatusLabel1.Text = "Zieldatei geschrieben.";
                toolStripProgressBar1.Visible = false;
                toolStripProgressBar1.Value = 0;
                statusStrip1.Refresh();
                tb_gsp_target.ForeColor = Color.Black;
            }
            else
            {
                MessageBox.Show("Keine ausreichende Software-Lizenz zum Speichern vorhanden!", "Hinweis",
                      MessageBoxButtons.OK);
            }
            return;
        }
        /// <summary>
        /// Copies the presets selected in the source grid into target_bf. With rb_gsp_nr checked,
        /// each copy keeps its source number as its slot. With rb_gsp_from checked, the slot is the
        /// start number in tb_gsp_from plus a running offset. Otherwise the source number is used
        /// again. A refused slot skips only that preset, and only the first refusal shows a
        /// message. Afterwards the target grid and tgt_filled are rebuilt from target_bf.gsp.
        /// </summary>
        private void bn_gsp_takeover_Click(object sender, EventArgs e)
        {
            bool ok;
            bool first = false;
            string warning_group = String.Empty;
            int j, j_end, j_now;

            j = 0;
            j_end = 0;
            j_now = 0;
            if (dg_gsp_source.SelectedRows.Count > 0)
            {
                toolStripStatusLabel1.Text = "Daten werden übernommen...";
                toolStripProgressBar1.Visible = true;
                toolStripProgressBar1.Value = 0;
                statusStrip1.Refresh();
                List<int> sel_sources = new List<int>();
                sel_sources.Clear();
                // Numbers are collected in grid order, not in the order the rows were selected, so
                // with rb_gsp_from the topmost selected row gets the start slot.
                foreach (DataGridViewRow row in dg_gsp_source.Rows)
                {
                    if (row.Selected)
                    {
                        sel_sources.Add(Convert.ToInt32(row.Cells["Nr."].Value.ToString()));
                    }
                }
                foreach (int src in sel_sources)
                {
                    new options();
                    j++;
                    // The divisor is the selection count, which equals sel_sources.Count because
                    // both come from the same selection.
                    toolStripProgressBar1.Value = 100 * j / dg_gsp_source.SelectedRows.Count;
                    statusStrip1.Refresh();
                    if (rb_gsp_nr.Checked == true)
                    {
                        j_now = src;
                    }
                    else
                    {
                        if (rb_gsp_from.Checked == true)
                        {
                            bool parseOk = Int32.TryParse(tb_gsp_from.Text, out j_now);
                            if (parseOk == true)
                            {
                                // j_end counts the presets already handled, refused ones included,
                                // so the slots run on from the start. With start 10 and three
                                // sources the slots are 10, 11 and 12. If 11 is taken, the second
                                // source is skipped and the third still goes to 12.
                                j_now = j_now + j_end;
                            }
                            else
                            {
                                // If the start text is not a number, the slot is set one past
                                // options.inst_max_gsp(), so the range test below refuses it.
                                j_now = options.inst_max_gsp() + 1;
                            }
                        }
                        else
                        {
                            j_now = src;
                        }
                        j_end++;
                    }
                    ok = true;
                    // The guard keeps a negative or too large slot from indexing tgt_filled. Such a
                    // slot is then rejected by the range tests. The occupied and range
                    // tests all run, so the message shown is the last one that failed.
                    if (j_now >= 0 && j_now < tgt_filled.Length && tgt_filled[j_now] == true)
                    {
                        warning_group = ("Der Presetplatz ist bereits vergeben!");
                        ok = false;
                    }
                    if (j_now > options.inst_max_gsp())
                    {
                        warning_group = ("Der Presetplatz liegt außerhalb des gültigen Bereichs!");
                        ok = false;
                    }
                    if (j_now < 1)
                    {
                        warning_group = ("Der Presetplatz liegt außerhalb des gültigen Bereichs!");
                        ok = false;
                    }
                    // first limits the run to one message box, so many failing slots do not open a
                    // box each.
                    if ((first == false) && (ok == false))
                    {
                        MessageBox.Show(warning_group, "Hinweis", MessageBoxButtons.OK);
                        first = true;
                    }
                    if (ok == true)
                    {
                        // The slot is marked at once, so a later source in the same run that maps
                        // to the same number is refused as occupied.
                        tgt_filled[j_now] = true;
                        // Every source preset with the matching number is taken. A new preset
                        // object is built from its bytefield and given the new nr before it is
                        // added.
                        foreach (int_calsaza.Calsaza_GlobalSettingsPreset ipr in source_bf.gsp)
                        {
                            if (ipr.nr == src)
                            {
                                int_calsaza.Calsaza_GlobalSettingsPreset np = new int_calsaza.Calsaza_GlobalSettingsPreset(ref ipr.bytefield);
                                np.nr = j_now;
                                target_bf.gsp.Add(np);
                            }
                        }
                        bn_gsptgt_store.Enabled = true;
                        // Red text on the target path marks target_bf as changed but not yet
                        // written. bn_gsptgt_store_Click sets it back to black.
                        tb_gsp_target.ForeColor = Color.Red;
                    }
                }
                dg_gsp_target.Rows.Clear();
                dg_gsp_target.ColumnCount = 2;
                dg_gsp_target.Columns[0].Name = "Nr.";
                dg_gsp_target.Columns[1].Name = "Name";
                string[] information = new string[2];
                // Resetting and then re-marking from the list makes tgt_filled match target_bf.gsp
                // exactly after the run.
                for (int ii = 0; ii <= 17000; ii++)
                {
                    tgt_filled[ii] = false;
                }
                foreach (int_calsaza.Calsaza_GlobalSettingsPreset ipr in target_bf.gsp)
                {
                    information[0] = ipr.nr.ToString("D2");
                    information[1] = ipr.name;
                    dg_gsp_target.Rows.Add(information);
                    tgt_filled[ipr.nr] = true;
                }
            }
            // This check sits outside the selection test, so with autosave on the target is
            // written even when no source row was selected.
            if (autosave == true)
            {
                bn_gsptgt_store_Click(sender, e);
            }
            toolStripStatusLabel1.Text = "Presets selektieren.";
            toolStripProgressBar1.Visible = false;
            toolStripProgressBar1.Value = 0;
            statusStrip1.Refresh();
            return;
        }
        private void bn_gsp_source_print_Click(object sender, EventArgs e)
        {
            orgpro_print f = new orgpro_print(7, ref dg_gsp_source, ref source_bf, curr_fn);
            f.ShowDialog();
        }
        private void bn_gsp_target_print_Click(object sender, EventArgs e)
        {
            orgpro_print f = new orgpro_print(7, ref dg_gsp_target, ref target_bf, tb_gsp_target.Text);
            f.ShowDialog();
        }
        /// <summary>
        /// Opens the modal org_edit_gsp with the selected target numbers and this form. After the
        /// dialog closes, the grid and tgt_filled are rebuilt from target_bf.gsp, so they show
        /// whatever the list then holds. The red unsaved marker is set before the dialog opens, so
        /// it shows even if nothing was edited.
        /// </summary>
        private void tsms_gsp_edit_Click(object sender, EventArgs e)
        {
            List<int> sel_targets = new List<int>();
            if (dg_gsp_target.SelectedRows.Count > 0)
            {
                tb_gsp_target.ForeColor = Color.Red;
                sel_targets.Clear();
                foreach (DataGridViewRow row in dg_gsp_target.Rows)
                {
                    if (row.Selected)
                    {
                        sel_targets.Add(Convert.ToInt32(row.Cells["Nr."].Value.ToString()));
                    }
                }
                org_edit_gsp orgedit = new org_edit_gsp(sel_targets, this);
                orgedit.ShowDialog();
                dg_gsp_target.Rows.Clear();
                dg_gsp_target.ColumnCount = 2;
                dg_gsp_target.Columns[0].Name = "Nr.";
                dg_gsp_target.Columns[1].Name = "Name";
                for (int ii = 0; ii <= 17000; ii++)
                {
                    tgt_filled[ii] = false;
                }
                string[] information = new string[2];
                foreach (int_calsaza.Calsaza_GlobalSettingsPreset ipr in target_bf.gsp)
                {
                    information[0] = ipr.nr.ToString("D2");
                    information[1] = ipr.name;
                    dg_gsp_target.Rows.Add(information);
                    tgt_filled[ipr.nr] = true;
                }
                if (autosave == true)
                {
                    bn_gsptgt_store_Click(sender, e);
                }
            }
            else
            {
                MessageBox.Show(OrganizerPro.Properties.Resources.m_no_preset_selected,
                                    OrganizerPro.Properties.Resources.m_hint, MessageBoxButtons.OK);
            }
            return;
        }
        /// <summary>
        /// Works like the edit handler, with org_move_gsp as the dialog. The rebuild from
        /// target_bf.gsp afterwards shows the numbers the list then holds and frees the flags of
        /// numbers no longer present.
        /// </summary>
        private void tsms_gsp_move_Click(object sender, EventArgs e)
        {
            List<int> sel_targets = new List<int>();
            if (dg_gsp_target.SelectedRows.Count > 0)
            {
                tb_gsp_target.ForeColor = Color.Red;
                sel_targets.Clear();
                foreach (DataGridViewRow row in dg_gsp_target.Rows)
                {
                    if (row.Selected)
                    {
                        sel_targets.Add(Convert.ToInt32(row.Cells["Nr."].Value.ToString()));
                    }
                }
                org_move_gsp orgmove = new org_move_gsp(sel_targets, this);
                orgmove.ShowDialog();
                dg_gsp_target.Rows.Clear();
                dg_gsp_target.ColumnCount = 2;
                dg_gsp_target.Columns[0].Name = "Nr.";
                dg_gsp_target.Columns[1].Name = "Name";
                for (int ii = 0; ii <= 17000; ii++)
                {
                    tgt_filled[ii] = false;
                }
                string[] information = new string[2];
                foreach (int_calsaza.Calsaza_GlobalSettingsPreset ipr in target_bf.gsp)
                {
                    information[0] = ipr.nr.ToString("D2");
                    information[1] = ipr.name;
                    dg_gsp_target.Rows.Add(information);
                    tgt_filled[ipr.nr] = true;
                }
                if (autosave == true)
                {
                    bn_gsptgt_store_Click(sender, e);
                }
            }
            else
            {
                MessageBox.Show(OrganizerPro.Properties.Resources.m_no_preset_selected,
                                    OrganizerPro.Properties.Resources.m_hint, MessageBoxButtons.OK);
            }
            return;
        }
        /// <summary>
        /// Rebuilds target_bf.gsp without the presets whose number matches a selected row. The list
        /// is copied and emptied, and each preset is added back unless some selected row carries
        /// its nr. All presets sharing a selected number are removed. With no row selected nothing
        /// happens, and unlike edit and move no message is shown.
        /// </summary>
        private void tsms_gsp_delete_Click(object sender, EventArgs e)
        {
            int nummer;
            List<int_calsaza.Calsaza_GlobalSettingsPreset> sel_atarget = new List<int_calsaza.Calsaza_GlobalSettingsPreset>();
            if (dg_gsp_target.SelectedRows.Count > 0)
            {
                sel_atarget.Clear();
                foreach (int_calsaza.Calsaza_GlobalSettingsPreset p in target_bf.gsp)
                {
                    sel_atarget.Add(p);
                }
                target_bf.gsp.Clear();
                bool ok;
                foreach (int_calsaza.Calsaza_GlobalSettingsPreset t in sel_atarget)
                {
                    ok = true;
                    // Each preset is compared with every selected row, so the work grows with the
                    // number of presets times the number of rows.
                    foreach (DataGridViewRow row in dg_gsp_target.Rows)
                    {
                        if (row.Selected)
                        {
                            nummer = Convert.ToInt32(row.Cells["Nr."].Value.ToString());
                            if (nummer == t.nr)
                            {
                                ok = false;
                                tgt_filled[nummer] = false;
                                // The red marker is set only when at least one preset is removed.
                                tb_gsp_target.ForeColor = Color.Red;
                            }
                        }
                    }
                    if (ok == true)
                    {
                        target_bf.gsp.Add(t);
                    }
                }
                dg_gsp_target.Rows.Clear();
                dg_gsp_target.ColumnCount = 2;
                dg_gsp_target.Columns[0].Name = "Nr.";
                dg_gsp_target.Columns[1].Name = "Name";
                string[] information = new string[2];
                for (int ii = 0; ii <= 17000; ii++)
                {
                    tgt_filled[ii] = false;
                }
                foreach (int_calsaza.Calsaza_GlobalSettingsPreset ipr in target_bf.gsp)
                {
                    information[0] = ipr.nr.ToString("D2");
                    information[1] = ipr.name;
                    dg_gsp_target.Rows.Add(information);
                    tgt_filled[ipr.nr] = true;
                }
                if (autosave == true)
                {
                    bn_gsptgt_store_Click(sender, e);
                }
            }
        }
        /// <summary>
        /// Same as the global-settings source select, for .map and .all files. The drum kits are
        /// read only when bn_dkisource_go_Click runs.
        /// </summary>
        private void bn_dkisource_select_Click(object sender, EventArgs e)
        {
            OpenFileDialog fd = new OpenFileDialog();
            fd.InitialDirectory = curr_dir;
            fd.Filter = "MAP-Files (*.map)|*.map|ALL-Files (*.ALL)|*.ALL";
            fd.FileName = "*.map";
            fd.RestoreDirectory = true;
            if (fd.ShowDialog() == DialogResult.OK)
            {
                tb_dki_source.Text = fd.FileName;
                dg_dki_source.Rows.Clear();
            }
        }
        /// <summary>
        /// Reads tb_dki_source into source_bf and lists its dki drum kits, taking status and
        /// message texts from the resources. source_bf is the same object the global-settings
        /// source load reads into. The percentage steps like the global-settings load, one step per
        /// kit.
        /// </summary>
        private void bn_dkisource_go_Click(object sender, EventArgs e)
        {
            int i=0;

            toolStripStatusLabel1.Text = OrganizerPro.Properties.Resources.m_extract_data;
            toolStripProgressBar1.Visible = true;
            toolStripProgressBar1.Value = 0;
            statusStrip1.Refresh();
            i = 0;
            source_bf.read(tb_dki_source.Text);
            // If the file holds no drum kits, the grid is emptied and the progress bar hidden in
            // the else branch.
            if (source_bf.dki.Count > 0)
            {
                dg_dki_source.Rows.Clear();
                dg_dki_source.ColumnCount = 2;
                dg_dki_source.Columns[0].Name = "Nr.";
                dg_dki_source.Columns[1].Name = "Name";
                string[] information = new string[2];
                foreach (int_calsaza.Calsaza_DrumKit ipr in source_bf.dki)
                {
                    i++;
                    toolStripProgressBar1.Value = 100 * i / source_bf.dki.Count;
                    statusStrip1.Refresh();
                    information[0] = ipr.nr.ToString("D2");
                    information[1] = ipr.name;
                    dg_dki_source.Rows.Add(information);
                }
                toolStripProgressBar1.Visible = false;
                toolStripProgressBar1.Value = 0;
                toolStripStatusLabel1.Text = OrganizerPro.Properties.Resources.m_dataload_ok;
                statusStrip1.Refresh();
            }
            else
            {
                dg_dki_source.Rows.Clear();
                toolStripProgressBar1.Visible = false;
                MessageBox.Show(OrganizerPro.Properties.Resources.m_no_drumkits, 
                    OrganizerPro.Properties.Resources.m_hint, MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// Same as the global-settings target select: choosing a file loads it at once through
        /// bn_dkitarget_go_Click.
        /// </summary>
        private void bn_dkitarget_select_Click(object sender, EventArgs e)
        {
            OpenFileDialog fd = new OpenFileDialog();
            fd.InitialDirectory = curr_dir;
            fd.Filter = "MAP-Files (*.map)|*.map|ALL-Files (*.ALL)|*.ALL";
            fd.FileName = "*.map";
            fd.RestoreDirectory = true;
            if (fd.ShowDialog() == DialogResult.OK)
            {
                tb_dki_target.Text = fd.FileName;
                dg_dki_target.Rows.Clear();
                // Loads the chosen file, so no earlier target is left in memory to be stored over it.
                bn_dkitarget_go_Click(sender, e);
            }
        }
        /// <summary>
        /// Drum-kit version of the target load, with .map accepted in place of .set. It uses the
        /// same tgt_filled reset and marking and sets the same target_is_all field. tgt_filled is
        /// shared with the global-settings tab, so after this load it holds drum-kit numbers.
        /// </summary>
        private void bn_dkitarget_go_Click(object sender, EventArgs e)
        {
            string curr_fn;
            int k = 0;

            bn_dki_takeover.Enabled = false;
            if (tb_dki_target.Text == String.Empty)
            {
                MessageBox.Show(OrganizerPro.Properties.Resources.m_firstfileselect, 
                    OrganizerPro.Properties.Resources.m_hint, MessageBoxButtons.OK);
            }
            else
            {
                curr_fn = tb_dki_target.Text.ToLower();
                string extension = curr_fn.Length >= 4 ? curr_fn.Substring(curr_fn.Length - 4, 4) : curr_fn;
                if (extension == ".map" || extension == ".all")
                {
                    target_is_all = extension == ".all";
                    k = 0;
                    dg_dki_target.Rows.Clear();
                    for (int ii = 0; ii <= 1024; ii++)
                    {
                        tgt_filled[ii] = false;
                    }
                    target_bf.read(tb_dki_target.Text);
                    // Store is enabled only when drum kits were found. Takeover below is enabled
                    // for any accepted file.
                    if (target_bf.dki.Count > 0)
                    {
                        toolStripStatusLabel1.Text = OrganizerPro.Properties.Resources.m_extract_data;
                        toolStripProgressBar1.Visible = true;
                        toolStripProgressBar1.Value = 0;
                        statusStrip1.Refresh();
                        dg_dki_target.ColumnCount = 2;
                        dg_dki_target.Columns[0].Name = "Nr.";
                        dg_dki_target.Columns[1].Name = "Name";
                        string[] information = new string[2];
                        foreach (int_calsaza.Calsaza_DrumKit ipr in target_bf.dki)
                        {
                            k++;
                            toolStripProgressBar1.Value = 100 * k / target_bf.dki.Count;
                            statusStrip1.Refresh();
                            information[0] = ipr.nr.ToString("D2");
                            information[1] = ipr.name;
                            dg_dki_target.Rows.Add(information);
                            tgt_filled[ipr.nr] = true;
                        }
                        bn_dkitgt_store.Enabled = true;
                    }
                    toolStripProgressBar1.Visible = false;
                    toolStripProgressBar1.Value = 0;
                    toolStripStatusLabel1.Text = OrganizerPro.Properties.Resources.m_dataload_ok;
                    statusStrip1.Refresh();
                    bn_dki_takeover.Enabled = true;
                }
                else
                {
                    MessageBox.Show(OrganizerPro.Properties.Resources.m_wrong_fnext_map, 
                        OrganizerPro.Properties.Resources.m_hint, MessageBoxButtons.OK);
                }
            }
        }
    }
}
