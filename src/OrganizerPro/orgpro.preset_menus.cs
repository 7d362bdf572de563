/*
 * Copies selected styles from a source bank into the in-memory target (target_bf), and edits,
 * moves or deletes entries in its var23, mixer, effect and map lists. Each handler reads the "Nr."
 * cells (and for maps the "Bank" cells) of the selected grid rows. It then changes the matching
 * target_bf list, either directly or through a modal dialog that gets the numbers and this form,
 * and finally clears and rebuilds that grid from target_bf. The shared tgt_filled array is cleared
 * over indices 0 to 17000 on each rebuild and refilled only from the list just shown, so it
 * reflects whichever target grid was rebuilt last; style takeover reads it to reject occupied
 * numbers. After a change the target text box turns red, and when autosave is set the handler ends
 * by calling the matching store handler.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Management;
using System.Windows.Forms;

namespace OrganizerPro
{
    public partial class orgpro : Form
    {
        /// <summary>
        /// Copies each selected source style, with every part record that carries its number, into
        /// target_bf under a destination number chosen by the radio buttons, then rebuilds the
        /// target grid. A style whose destination is occupied or out of range is skipped, and only
        /// the first skip in a click shows a message. With no source row selected, only the status
        /// reset at the end runs.
        /// </summary>
        private void bn_sty_takeover_Click(object sender, EventArgs e)
        {
            // sw_trans decides per style whether it is copied; sw_msg lets at most one warning box
            // appear per click; dest_inc counts styles handled outside keep-number mode so that
            // successive styles get successive destinations.
            bool sw_trans = false;
            bool sw_msg = true;
            string sw_prompt = string.Empty;
            int trans_cnt = 0;
            int dest_inc = 0;
            int i_nr = 0;

            if (dg_sty_source.SelectedRows.Count > 0)
            {
                // Refresh repaints the status strip right away, because this loop runs inside the
                // click handler and the form would otherwise not redraw until it returns.
                toolStripStatusLabel1.Text = Properties.Resources.m_data_takeover;
                toolStripProgressBar1.Visible = true;
                toolStripProgressBar1.Value = 0;
                statusStrip1.Refresh();

                // The numbers are gathered first, in grid row order rather than click order, so
                // the copy loop works on a fixed list. A null cell value or non-numeric text
                // throws here.
                List<int> st_list = new List<int>();
                st_list.Clear();
                foreach (DataGridViewRow dr in dg_sty_source.Rows)
                {
                    if (dr.Selected)
                    {
                        st_list.Add(Convert.ToInt32(dr.Cells["Nr."].Value.ToString()));
                    }
                }

                foreach (int set in st_list)
                {
                    sw_trans = true;
                    options ops = new options();

                    trans_cnt++;
                    // Percent done by integer division: with three selected styles the bar reads
                    // 33, 66, then 100.
                    toolStripProgressBar1.Value = 100 * trans_cnt / dg_sty_source.SelectedRows.Count;
                    statusStrip1.Refresh();
                    // Keep-number mode: the style keeps its source number and dest_inc is not
                    // advanced.
                    if (rb_sty_nr.Checked)
                    {
                        i_nr = set;
                    }
                    else
                    {
                        if (rb_sty_from.Checked)
                        {
                            // From mode: destinations run on from the typed number, e.g. 10, 11,
                            // 12 for three styles. Unparseable text puts i_nr one past
                            // inst_max_sty(). sw_trans is set true again before the checks, so it
                            // is the range check below that rejects this case.
                            bool sw_tr_ok = int.TryParse(tb_sty_from.Text, out i_nr);
                            if (sw_tr_ok)
                            {
                                i_nr = i_nr + dest_inc;
                            }
                            else
                            {
                                sw_trans = false;
                                i_nr = ops.inst_max_sty() + 1;
                            }
                        }
                        else if (rb_sty_bank.Checked)
                        {
                            // Bank mode: bank, group and position are 1-based, with 128 styles per
                            // bank and 4 per group. Bank 2, group 3, position 4 gives 128 + 8 + 3
                            // = 139, and the styles that follow go to 140, 141 and so on. Combo
                            // text that is not an integer throws.
                            i_nr = ((Convert.ToInt32(cb_sty_bank.Text) - 1) * 128) + ((Convert.ToInt32(cb_sty_grp.Text) - 1) * 4) + Convert.ToInt32(cb_sty_nr.Text) - 1 + dest_inc;
                        }
                        else
                        {
                            // No numbering radio checked: the source number is kept, though
                            // dest_inc still advances.
                            i_nr = set;
                        }
                        // Advances even when this style is later rejected, so an occupied slot is
                        // skipped rather than retried. Starting from 10 with 11 taken, three
                        // styles go to 10, nothing, and 12.
                        dest_inc++;
                    }
                    sw_trans = true;
                    // The bounds test guards the array read; an occupied number selects the in-use
                    // message.
                    if (i_nr >= 0 && i_nr < tgt_filled.Length && tgt_filled[i_nr])
                    {
                        sw_prompt = Properties.Resources.m_stynr_in_use;
                        sw_trans = false;
                    }
                    // Valid numbers run from 0 to inst_max_sty() - 1 and must also index
                    // tgt_filled. This test runs second, so its message wins when both tests fail.
                    if (i_nr < 0 || i_nr >= ops.inst_max_sty() || i_nr >= tgt_filled.Length)
                    {
                        sw_prompt = Properties.Resources.m_stynr_invalid;
                        sw_trans = false;
                    }
                    // Only the first rejection in a click shows a box; later ones are skipped
                    // silently.
                    if (sw_msg && !sw_trans)
                    {
                        MessageBox.Show(sw_prompt, Properties.Resources.m_hint, MessageBoxButtons.OK);
                        sw_msg = false;
                    }

                    if (sw_trans == true)
                    {
                        // Claims the number at once, so a later style in this same click cannot be
                        // placed on it.
                        tgt_filled[i_nr] = true;

                        // A part list may hold several records for one style. Every record whose
                        // nr equals the source number is rebuilt from its bytefield into a new
                        // record, given the destination number, and appended to the matching
                        // target list. The same step repeats for each part list below.
                        foreach (int_calsaza.Calsaza_Stylec styc in source_bf.styc)
                        {
                            if (styc.nr == set)
                            {
                                int_calsaza.Calsaza_Stylec t_styc = new int_calsaza.Calsaza_Stylec(ref styc.bytefield);
                                t_styc.nr = i_nr;
                                target_bf.styc.Add(t_styc);
                            }
                        }
                        foreach (int_calsaza.Calsaza_Style0 sty0 in source_bf.sty0)
                        {
                            if (sty0.nr == set)
                            {
                                int_calsaza.Calsaza_Style0 t_sty0 = new int_calsaza.Calsaza_Style0(ref sty0.bytefield);
                                t_sty0.nr = i_nr;
                                target_bf.sty0.Add(t_sty0);
                            }
                        }
                        foreach (int_calsaza.Calsaza_Style1 sty1 in source_bf.sty1)
                        {
                            if (sty1.nr == set)
                            {
                                int_calsaza.Calsaza_Style1 t_sty1 = new int_calsaza.Calsaza_Style1(ref sty1.bytefield);
                                t_sty1.nr = i_nr;
                                target_bf.sty1.Add(t_sty1);
                            }
                        }
                        foreach (int_calsaza.Calsaza_Style2 sty2 in source_bf.sty2)
                        {
                            if (sty2.nr == set)
                            {
                                int_calsaza.Calsaza_Style2 t_sty2 = new int_calsaza.Calsaza_Style2(ref sty2.bytefield);
                                t_sty2.nr = i_nr;
                                target_bf.sty2.Add(t_sty2);
                            }
                        }
                        foreach (int_calsaza.Calsaza_Style3 sty3 in source_bf.sty3)
                        {
                            if (sty3.nr == set)
                            {
                                int_calsaza.Calsaza_Style3 t_sty3 = new int_calsaza.Calsaza_Style3(ref sty3.bytefield);
                                t_sty3.nr = i_nr;
                                target_bf.sty3.Add(t_sty3);
                            }
                        }
                        foreach (int_calsaza.Calsaza_Style4 sty4 in source_bf.sty4)
                        {
                            if (sty4.nr == set)
                            {
                                int_calsaza.Calsaza_Style4 t_sty4 = new int_calsaza.Calsaza_Style4(ref sty4.bytefield);
                                t_sty4.nr = i_nr;
                                target_bf.sty4.Add(t_sty4);
                            }
                        }
                        foreach (int_calsaza.Calsaza_Style5 sty5 in source_bf.sty5)
                        {
                            if (sty5.nr == set)
                            {
                                int_calsaza.Calsaza_Style5 t_sty5 = new int_calsaza.Calsaza_Style5(ref sty5.bytefield);
                                t_sty5.nr = i_nr;
                                target_bf.sty5.Add(t_sty5);
                            }
                        }
                        foreach (int_calsaza.Calsaza_Style6 sty6 in source_bf.sty6)
                        {
                            if (sty6.nr == set)
                            {
                                int_calsaza.Calsaza_Style6 t_sty6 = new int_calsaza.Calsaza_Style6(ref sty6.bytefield);
                                t_sty6.nr = i_nr;
                                target_bf.sty6.Add(t_sty6);
                            }
                        }
                        foreach (int_calsaza.Calsaza_Style7 sty7 in source_bf.sty7)
                        {
                            if (sty7.nr == set)
                            {
                                int_calsaza.Calsaza_Style7 t_sty7 = new int_calsaza.Calsaza_Style7(ref sty7.bytefield);
                                t_sty7.nr = i_nr;
                                target_bf.sty7.Add(t_sty7);
                            }
                        }
                        foreach (int_calsaza.Calsaza_Style8 sty8 in source_bf.sty8)
                        {
                            if (sty8.nr == set)
                            {
                                int_calsaza.Calsaza_Style8 t_sty8 = new int_calsaza.Calsaza_Style8(ref sty8.bytefield);
                                t_sty8.nr = i_nr;
                                target_bf.sty8.Add(t_sty8);
                            }
                        }
                        foreach (int_calsaza.Calsaza_Style9 sty9 in source_bf.sty9)
                        {
                            if (sty9.nr == set)
                            {
                                int_calsaza.Calsaza_Style9 t_sty9 = new int_calsaza.Calsaza_Style9(ref sty9.bytefield);
                                t_sty9.nr = i_nr;
                                target_bf.sty9.Add(t_sty9);
                            }
                        }
                        foreach (int_calsaza.Calsaza_Stylea styA in source_bf.stya)
                        {
                            if (styA.nr == set)
                            {
                                int_calsaza.Calsaza_Stylea t_styA = new int_calsaza.Calsaza_Stylea(ref styA.bytefield);
                                t_styA.nr = i_nr;
                                target_bf.stya.Add(t_styA);
                            }
                        }
                        foreach (int_calsaza.Calsaza_Styleb styB in source_bf.styb)
                        {
                            if (styB.nr == set)
                            {
                                int_calsaza.Calsaza_Styleb t_styB = new int_calsaza.Calsaza_Styleb(ref styB.bytefield);
                                t_styB.nr = i_nr;
                                target_bf.styb.Add(t_styB);
                            }
                        }
                        foreach (int_calsaza.Calsaza_Styled styD in source_bf.styd)
                        {
                            if (styD.nr == set)
                            {
                                int_calsaza.Calsaza_Styled t_styD = new int_calsaza.Calsaza_Styled(ref styD.bytefield);
                                t_styD.nr = i_nr;
                                target_bf.styd.Add(t_styD);
                            }
                        }
                        foreach (int_calsaza.Calsaza_Stylee styE in source_bf.stye)
                        {
                            if (styE.nr == set)
                            {
                                int_calsaza.Calsaza_Stylee t_styE = new int_calsaza.Calsaza_Stylee(ref styE.bytefield);
                                t_styE.nr = i_nr;
                                target_bf.stye.Add(t_styE);
                            }
                        }
                        foreach (int_calsaza.Calsaza_Stylef styF in source_bf.styf)
                        {
                            if (styF.nr == set)
                            {
                                int_calsaza.Calsaza_Stylef t_styF = new int_calsaza.Calsaza_Stylef(ref styF.bytefield);
                                t_styF.nr = i_nr;
                                target_bf.styf.Add(t_styF);
                            }
                        }

                        // Storing is enabled as soon as one style has been copied.
                        bn_sty_store.Enabled = true;
                    }
                }

                // The grid is rebuilt from target_bf.styc alone, so a style is listed and marked
                // in tgt_filled only if it has a record in that list.
                dg_sty_target.Rows.Clear();
                dg_sty_target.ColumnCount = 6;
                dg_sty_target.Columns[0].Name = "Nr.";
                dg_sty_target.Columns[2].Name = "Bank";
                dg_sty_target.Columns[3].Name = "Gr.";
                dg_sty_target.Columns[4].Name = "Pos.";
                dg_sty_target.Columns[5].Name = "GrName";
                dg_sty_target.Columns[1].Name = "Name";
                // Clears the whole occupancy array before refilling it from the target styles,
                // which also drops marks left by another preset kind; tgt_filled must hold at
                // least 17001 entries.
                for (int i=0; i<=17000; i++)
                {
                    tgt_filled[i] = false;
                }
                string[] row = new string[6];
                foreach (int_calsaza.Calsaza_Stylec styc in target_bf.styc)
                {
                    // D4 pads the number to four digits, e.g. 0139.
                    row[0] = styc.nr.ToString("D4");
                    row[1] = styc.name;
                    // Inverse of the bank-mode formula: 139 gives bank 139 / 128 + 1 = 2, group
                    // (139 % 128) / 4 + 1 = 3, and position 139 - 128 - 8 + 1 = 4.
                    int bank_nr = (styc.nr / 128) + 1;
                    row[2] = bank_nr.ToString();
                    int style_group = (styc.nr % 128) / 4 + 1;
                    row[3] = style_group.ToString();
                    row[4] = (styc.nr - ((bank_nr - 1) * 128) - ((style_group - 1) * 4) + 1).ToString();
                    row[5] = int_calsaza.Calsaza_Display.style_group(style_group);
                    row[1] = styc.name;
                    dg_sty_target.Rows.Add(row);
                    // styc.nr must be a valid tgt_filled index or this write throws.
                    tgt_filled[styc.nr] = true;
                }
                // Autosave writes the target at once through the store handler, which still checks
                // the license flag.
                if (autosave)
                {
                    bn_sty_store_Click(sender, e);
                }
            }
            // Runs whether or not anything was selected, so the status text and progress bar
            // always end in their idle state.
            toolStripStatusLabel1.Text = Properties.Resources.m_select_styles;
            toolStripProgressBar1.Visible = false;
            toolStripProgressBar1.Value = 0;
            statusStrip1.Refresh();
        }

        /// <summary>
        /// Writes target_bf to the path in tb_sty_target: the whole file when target_is_all is set,
        /// otherwise only the style data. Without sw_lic_ok nothing is written and a message is
        /// shown instead. Black text on the target box signals that the write was made.
        /// </summary>
        private void bn_sty_store_Click(object sender, EventArgs e)
        {
            if(sw_lic_ok)
            {
                if(target_is_all)
                {
                    target_bf.write_all(tb_sty_target.Text);
                }
                else
                {
                    target_bf.write_sty(tb_sty_target.Text);
                }
                toolStripStatusLabel1.Text = Properties.Resources.m_target_saved;
                toolStripProgressBar1.Visible = false;
                toolStripProgressBar1.Value = 0;
                statusStrip1.Refresh();
                tb_sty_target.ForeColor = Color.Black;
            }
            else
            {
                MessageBox.Show(Properties.Resources.m_no_license, Properties.Resources.m_hint, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Opens the org_edit_tr dialog for the selected target presets, passing their numbers and
        /// this form. Afterwards it rebuilds the var23 grid, so the grid shows target_bf.var23 as
        /// the dialog left it. The box is turned red before the dialog opens, whatever the dialog
        /// then does.
        /// </summary>
        private void tsms_tr_edit_Click(object sender, EventArgs e)
        {
            List<int> tr_list = new List<int>();
            if (dg_tr_target.SelectedRows.Count > 0)
            {
                tb_tr_target.ForeColor = Color.Red;
                tr_list.Clear();
                foreach (DataGridViewRow dr in dg_tr_target.Rows)
                {
                    if (dr.Selected)
                    {
                        tr_list.Add(Convert.ToInt32(dr.Cells["Nr."].Value.ToString()));
                    }
                }

                org_edit_tr org_et_tr = new org_edit_tr(tr_list, this);
                // ShowDialog blocks until the dialog closes, so the rebuild below sees its result.
                org_et_tr.ShowDialog();

                dg_tr_target.Rows.Clear();
                dg_tr_target.ColumnCount = 2;
                dg_tr_target.Columns[0].Name = "Nr.";
                dg_tr_target.Columns[1].Name = "Name";
                // Occupancy is cleared over all 17001 indices, then set again only for the var23
                // presets.
                for (int i = 0; i <= 17000; i++)
                {
                    tgt_filled[i] = false;
                }
                string[] row = new string[2];
                foreach (int_calsaza.Calsaza_var23Preset var23 in target_bf.var23)
                {
                    // D2 pads to two digits; larger numbers print in full.
                    row[0] = var23.nr.ToString("D2");
                    row[1] = var23.name;
                    dg_tr_target.Rows.Add(row);
                    // var23.nr must be a valid tgt_filled index or this write throws.
                    tgt_filled[var23.nr] = true;
                }
                // When autosave is set, the var23 target store handler is called, so edits are
                // written straight away.
                if (autosave)
                {
                    bn_trtgt_store_Click(sender, e);
                }
            }
            else
            {
                MessageBox.Show(Properties.Resources.m_no_preset_selected, Properties.Resources.m_hint, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Removes every var23 preset whose nr matches a selected row and keeps the rest in their
        /// original order, then rebuilds the grid. Unlike edit and move, an empty selection does
        /// nothing and shows no message.
        /// </summary>
        private void tsms_tr_delete_Click(object sender, EventArgs e)
        {
            int tr_nr;
            List<int_calsaza.Calsaza_var23Preset> del_list = new List<int_calsaza.Calsaza_var23Preset>();

            if (dg_tr_target.SelectedRows.Count > 0)
            {
                // Takes a snapshot so that target_bf.var23 can be cleared and refilled while the
                // copy is enumerated; adding to the list being enumerated would throw.
                del_list.Clear();
                foreach(int_calsaza.Calsaza_var23Preset v23 in target_bf.var23)
                {
                    del_list.Add(v23);
                }
                
                target_bf.var23.Clear();
                foreach (int_calsaza.Calsaza_var23Preset var23 in del_list)
                {
                    bool tr_ok = true;
                    // Every row is scanned for each preset, so the work grows with presets times
                    // rows. A preset is dropped if any selected row carries its number.
                    foreach (DataGridViewRow dr in dg_tr_target.Rows)
                    {
                        if (dr.Selected)
                        {
                            tr_nr = Convert.ToInt32(dr.Cells["Nr."].Value.ToString());
                            if (tr_nr == var23.nr)
                            {
                                tr_ok = false;
                                tgt_filled[tr_nr] = false;
                                // Red is set only when at least one preset actually matches a
                                // selected row.
                                tb_tr_target.ForeColor = Color.Red;
                            }
                        }
                    }
                    if (tr_ok)
                    {
                        target_bf.var23.Add(var23);
                    }
                }

                dg_tr_target.Rows.Clear();
                dg_tr_target.ColumnCount = 2;
                dg_tr_target.Columns[0].Name = "Nr.";
                dg_tr_target.Columns[1].Name = "Name";
                string[] row = new string[2];
                // The clear-and-refill here makes tgt_filled match the surviving presets.
                for (int i = 0; i <= 17000; i++)
                {
                    tgt_filled[i] = false;
                }
                foreach (int_calsaza.Calsaza_var23Preset var23 in target_bf.var23)
                {
                    row[0] = var23.nr.ToString("D2");
                    row[1] = var23.name;
                    dg_tr_target.Rows.Add(row);
                    tgt_filled[var23.nr] = true;
                }
                if (autosave)
                {
                    bn_trtgt_store_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Hands the selected var23 numbers to the org_move_tr dialog together with this form, then
        /// rebuilds the grid and occupancy from target_bf.var23 once the dialog closes. An empty
        /// selection shows a hint and changes nothing.
        /// </summary>
        private void tsms_tr_move_Click(object sender, EventArgs e)
        {
            List<int> tr_list = new List<int>();

            if (dg_tr_target.SelectedRows.Count > 0)
            {
                tb_tr_target.ForeColor = Color.Red;
                tr_list.Clear();
                foreach (DataGridViewRow dr in dg_tr_target.Rows)
                {
                    if (dr.Selected)
                    {
                        tr_list.Add(Convert.ToInt32(dr.Cells["Nr."].Value.ToString()));
                    }
                }

                org_move_tr org_mt_tr = new org_move_tr(tr_list, this);
                // Blocks until the move dialog closes; the rebuild depends on that.
                org_mt_tr.ShowDialog();

                dg_tr_target.Rows.Clear();
                dg_tr_target.ColumnCount = 2;
                dg_tr_target.Columns[0].Name = "Nr.";
                dg_tr_target.Columns[1].Name = "Name";
                for (int i = 0; i <= 17000; i++)
                {
                    tgt_filled[i] = false;
                }
                string[] row = new string[2];
                foreach (int_calsaza.Calsaza_var23Preset var23 in target_bf.var23)
                {
                    row[0] = var23.nr.ToString("D2");
                    row[1] = var23.name;
                    dg_tr_target.Rows.Add(row);
                    // Each shown preset marks its number as occupied.
                    tgt_filled[var23.nr] = true;
                }
                if (autosave)
                {
                    bn_trtgt_store_Click(sender, e);
                }

            }
            else
            {
                MessageBox.Show(Properties.Resources.m_no_preset_selected, Properties.Resources.m_hint, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Same path as the var23 edit, for mixer presets: the selected numbers go to org_edit_mix,
        /// and after it closes the grid is rebuilt from target_bf.mp. Autosave goes through
        /// bn_mixtgt_store_Click.
        /// </summary>
        private void tsms_mix_edit_Click(object sender, EventArgs e)
        {
            List<int> mix_list = new List<int>();
            if (dg_mix_target.SelectedRows.Count > 0)
            {
                tb_mix_target.ForeColor = Color.Red;
                mix_list.Clear();

                foreach (DataGridViewRow dr in dg_mix_target.Rows)
                {
                    if (dr.Selected)
                    {
                        mix_list.Add(Convert.ToInt32(dr.Cells["Nr."].Value.ToString()));
                    }
                }

                org_edit_mix org_em = new org_edit_mix(mix_list, this);
                // Modal, so target_bf.mp is read only after the dialog is finished.
                org_em.ShowDialog();

                dg_mix_target.Rows.Clear();
                dg_mix_target.ColumnCount = 2;
                dg_mix_target.Columns[0].Name = "Nr.";
                dg_mix_target.Columns[1].Name = "Name";
                for (int i = 0; i <= 17000; i++)
                {
                    tgt_filled[i] = false;
                }
                string[] row = new string[2];
                foreach (int_calsaza.Calsaza_MixerPreset mp in target_bf.mp)
                {
                    row[0] = mp.nr.ToString("D2");
                    row[1] = mp.name;
                    dg_mix_target.Rows.Add(row);
                    // mp.nr must be a valid tgt_filled index.
                    tgt_filled[mp.nr] = true;
                }
                if (autosave)
                {
                    bn_mixtgt_store_Click(sender, e);
                }
            }
            else
            {
                MessageBox.Show(Properties.Resources.m_no_preset_selected, Properties.Resources.m_hint, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Passes the selected mixer numbers to org_move_mix, then rebuilds grid and occupancy from
        /// target_bf.mp. The box is marked red before the dialog runs.
        /// </summary>
        private void tsms_mix_move_Click(object sender, EventArgs e)
        {
            List<int> mix_list = new List<int>();

            if (dg_mix_target.SelectedRows.Count > 0)
            {
                tb_mix_target.ForeColor = Color.Red;
                mix_list.Clear();
                foreach (DataGridViewRow dr in dg_mix_target.Rows)
                {
                    if (dr.Selected)
                    {
                        mix_list.Add(Convert.ToInt32(dr.Cells["Nr."].Value.ToString()));
                    }
                }
                org_move_mix org_mm = new org_move_mix(mix_list, this);
                org_mm.ShowDialog();

                dg_mix_target.Rows.Clear();
                dg_mix_target.ColumnCount = 2;
                dg_mix_target.Columns[0].Name = "Nr.";
                dg_mix_target.Columns[1].Name = "Name";
                // Clears occupancy so that only mixer presets are marked afterwards.
                for (int i = 0; i <= 17000; i++)
                {
                    tgt_filled[i] = false;
                }
                string[] row = new string[2];
                foreach (int_calsaza.Calsaza_MixerPreset mp in target_bf.mp)
                {
                    row[0] = mp.nr.ToString("D2");
                    row[1] = mp.name;
                    dg_mix_target.Rows.Add(row);
                    tgt_filled[mp.nr] = true;
                }
                if (autosave)
                {
                    bn_mixtgt_store_Click(sender, e);
                }
            }
            else
            {
                MessageBox.Show(Properties.Resources.m_no_preset_selected, Properties.Resources.m_hint, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Deletes every mixer preset whose nr matches a selected row by copying target_bf.mp,
        /// clearing it and re-adding the unmatched entries in order. An empty selection does
        /// nothing.
        /// </summary>
        private void tsms_mix_delete_Click(object sender, EventArgs e)
        {
            int mx_nr;
            List<int_calsaza.Calsaza_MixerPreset> del_list = new List<int_calsaza.Calsaza_MixerPreset>();

            if (dg_mix_target.SelectedRows.Count > 0)
            {
                del_list.Clear();
                // The snapshot lets target_bf.mp be refilled while this copy is enumerated.
                foreach (int_calsaza.Calsaza_MixerPreset mix in target_bf.mp)
                {
                    del_list.Add(mix);
                }

                target_bf.mp.Clear();
                foreach (int_calsaza.Calsaza_MixerPreset mix in del_list)
                {
                    bool mx_ok = true;
                    // A preset is kept only if no selected row shows its number.
                    foreach (DataGridViewRow dr in dg_mix_target.Rows)
                    {
                        if (dr.Selected)
                        {
                            mx_nr = Convert.ToInt32(dr.Cells["Nr."].Value.ToString());
                            if (mx_nr == mix.nr)
                            {
                                mx_ok = false;
                                tgt_filled[mx_nr] = false;
                                tb_mix_target.ForeColor = Color.Red;
                            }
                        }
                    }
                    if (mx_ok)
                    {
                        target_bf.mp.Add(mix);
                    }
                }

                dg_mix_target.Rows.Clear();
                dg_mix_target.ColumnCount = 2;
                dg_mix_target.Columns[0].Name = "Nr.";
                dg_mix_target.Columns[1].Name = "Name";
                string[] row = new string[2];
                // tgt_filled is rebuilt from the survivors, so the per-match clear above has no
                // lasting effect on its own.
                for (int i = 0; i <= 17000; i++)
                {
                    tgt_filled[i] = false;
                }
                foreach (int_calsaza.Calsaza_MixerPreset mix in target_bf.mp)
                {
                    row[0] = mix.nr.ToString("D2");
                    row[1] = mix.name;
                    dg_mix_target.Rows.Add(row);
                    tgt_filled[mix.nr] = true;
                }
                if (autosave)
                {
                    bn_mixtgt_store_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Runs the org_edit_eff dialog on the selected effect numbers, then rebuilds the grid from
        /// the effect list that is in use. inst_eff() picks that list: "ep" selects target_bf.ep,
        /// and any other value selects target_bf.e2p.
        /// </summary>
        private void tsms_eff_edit_Click(object sender, EventArgs e)
        {
            options ops = new options();
            List<int> eff_list = new List<int>();

            if (dg_eff_target.SelectedRows.Count > 0)
            {
                tb_eff_target.ForeColor = Color.Red;
                eff_list.Clear();
                foreach (DataGridViewRow dr in dg_eff_target.Rows)
                {
                    if (dr.Selected)
                    {
                        eff_list.Add(Convert.ToInt32(dr.Cells["Nr."].Value.ToString()));
                    }
                }

                org_edit_eff org_ee = new org_edit_eff(eff_list, this);
                // Blocks until the edit dialog closes.
                org_ee.ShowDialog();

                dg_eff_target.Rows.Clear();
                dg_eff_target.ColumnCount = 2;
                dg_eff_target.Columns[0].Name = "Nr.";
                dg_eff_target.Columns[1].Name = "Name";
                for (int i = 0; i <= 17000; i++)
                {
                    tgt_filled[i] = false;
                }
                string[] row = new string[2];

                // The same inst_eff() test must agree with what the dialog changed, or the grid
                // shows the other list.
                if (ops.inst_eff() == "ep")
                {
                    foreach (int_calsaza.Calsaza_EffectPreset ep in target_bf.ep)
                    {
                        row[0] = ep.nr.ToString("D2");
                        row[1] = ep.name;
                        dg_eff_target.Rows.Add(row);
                        tgt_filled[ep.nr] = true;
                    }
                }
                else
                {
                    foreach (int_calsaza.Calsaza_Effect2Preset e2p in target_bf.e2p)
                    {
                        row[0] = e2p.nr.ToString("D2");
                        row[1] = e2p.name;
                        dg_eff_target.Rows.Add(row);
                        tgt_filled[e2p.nr] = true;
                    }
                }

                // Autosave for effects goes through bn_efftgt_store_Click.
                if (autosave)
                {
                    bn_efftgt_store_Click(sender, e);
                }
            }
            else
            {
                MessageBox.Show(Properties.Resources.m_no_preset_selected, Properties.Resources.m_hint, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Runs the org_move_eff dialog on the selected effect numbers, then rebuilds the grid from
        /// target_bf.ep or target_bf.e2p according to inst_eff().
        /// </summary>
        private void tsms_eff_move_Click(object sender, EventArgs e)
        {
            options ops = new options();
            List<int> eff_list = new List<int>();

            if (dg_eff_target.SelectedRows.Count > 0)
            {
                tb_eff_target.ForeColor = Color.Red;
                eff_list.Clear();
                foreach (DataGridViewRow dr in dg_eff_target.Rows)
                {
                    if (dr.Selected)
                    {
                        eff_list.Add(Convert.ToInt32(dr.Cells["Nr."].Value.ToString()));
                    }
                }

                org_move_eff org_me = new org_move_eff(eff_list, this);
                org_me.ShowDialog();

                dg_eff_target.Rows.Clear();
                dg_eff_target.ColumnCount = 2;
                dg_eff_target.Columns[0].Name = "Nr.";
                dg_eff_target.Columns[1].Name = "Name";
                // Occupancy is cleared and then refilled from the effect list shown.
                for(int i=0; i<=17000;i++)
                {
                    tgt_filled[i] = false;
                }
                string[] row = new string[2];
                if (ops.inst_eff() == "ep")
                {
                    foreach (int_calsaza.Calsaza_EffectPreset ep in target_bf.ep)
                    {
                        row[0] = ep.nr.ToString("D2");
                        row[1] = ep.name;
                        dg_eff_target.Rows.Add(row);
                        tgt_filled[ep.nr] = true;
                    }
                }
                else
                {
                    foreach (int_calsaza.Calsaza_Effect2Preset e2 in target_bf.e2p)
                    {
                        row[0] = e2.nr.ToString("D2");
                        row[1] = e2.name;
                        dg_eff_target.Rows.Add(row);
                        tgt_filled[e2.nr] = true;
                    }
                }

                if (autosave)
                {
                    bn_efftgt_store_Click(sender, e);
                }
            }
            else
            {
                MessageBox.Show(Properties.Resources.m_no_preset_selected, Properties.Resources.m_hint, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Deletes selected effect presets from the list chosen by inst_eff(): "ep" works on
        /// target_bf.ep, and any other value works on target_bf.e2p. Each branch snapshots its
        /// list, clears it, re-adds the presets no selected row matches, and rebuilds the grid. An
        /// empty selection does nothing.
        /// </summary>
        private void tsms_eff_delete_Click(object sender, EventArgs e)
        {
            options ops = new options();
            int eff_nr;
            List<int_calsaza.Calsaza_EffectPreset> del_list1 = new List<int_calsaza.Calsaza_EffectPreset>();
            List<int_calsaza.Calsaza_Effect2Preset> del_list2 = new List<int_calsaza.Calsaza_Effect2Preset>();

            if (dg_eff_target.SelectedRows.Count > 0)
            {

                string[] row;
                bool eff_ok;
                if (ops.inst_eff() == "ep")
                {
                    del_list1.Clear();
                    foreach (int_calsaza.Calsaza_EffectPreset ep in target_bf.ep)
                    {
                        del_list1.Add(ep);
                    }
                    // Clearing is safe only because the loop below enumerates the snapshot, not
                    // target_bf.ep.
                    target_bf.ep.Clear();
                    foreach (int_calsaza.Calsaza_EffectPreset ep in del_list1)
                    {
                        eff_ok = true;
                        // Selected rows are matched against ep numbers only; e2p is untouched in
                        // this branch.
                        foreach (DataGridViewRow dr in dg_eff_target.Rows)
                        {
                            if (dr.Selected)
                            {
                                eff_nr = Convert.ToInt32(dr.Cells["Nr."].Value.ToString());
                                if (eff_nr == ep.nr)
                                {
                                    eff_ok = false;
                                    tgt_filled[eff_nr] = false;
                                    tb_eff_target.ForeColor = Color.Red;
                                }
                            }
                        }
                        if (eff_ok)
                        {
                            target_bf.ep.Add(ep);
                        }
                    }

                    dg_eff_target.Rows.Clear();
                    dg_eff_target.ColumnCount = 2;
                    dg_eff_target.Columns[0].Name = "Nr.";
                    dg_eff_target.Columns[1].Name = "Name";
                    row = new string[2];
                    for (int i=0; i<=17000;i++)
                    {
                        tgt_filled[i] = false;
                    }
                    foreach (int_calsaza.Calsaza_EffectPreset epr in target_bf.ep)
                    {
                        row[0] = epr.nr.ToString("D2");
                        row[1] = epr.name;
                        dg_eff_target.Rows.Add(row);
                        tgt_filled[epr.nr] = true;
                    }
                }
                else
                {
                    del_list2.Clear();
                    foreach (int_calsaza.Calsaza_Effect2Preset e2 in target_bf.e2p)
                    {
                        del_list2.Add(e2);
                    }
                    // Same snapshot-and-refill step for the e2p list.
                    target_bf.e2p.Clear();
                    foreach (int_calsaza.Calsaza_Effect2Preset e2 in del_list2)
                    {
                        eff_ok = true;
                        foreach (DataGridViewRow dr in dg_eff_target.Rows)
                        {
                            if (dr.Selected)
                            {
                                eff_nr = Convert.ToInt32(dr.Cells["Nr."].Value.ToString());
                                if (eff_nr == e2.nr)
                                {
                                    eff_ok = false;
                                    tgt_filled[eff_nr] = false;
                                    tb_eff_target.ForeColor = Color.Red;
                                }
                            }
                        }
                        if (eff_ok)
                        {
                            target_bf.e2p.Add(e2);
                        }
                    }

                    dg_eff_target.Rows.Clear();
                    dg_eff_target.ColumnCount = 2;
                    dg_eff_target.Columns[0].Name = "Nr.";
                    dg_eff_target.Columns[1].Name = "Name";
                    row = new string[2];
                    for (int i=0; i<=17000;i++)
                    {
                        tgt_filled[i] = false;
                    }
                    foreach (int_calsaza.Calsaza_Effect2Preset e2p in target_bf.e2p)
                    {
                        row[0] = e2p.nr.ToString("D2");
                        row[1] = e2p.name;
                        dg_eff_target.Rows.Add(row);
                        tgt_filled[e2p.nr] = true;
                    }
                }

                // Autosave writes after either branch.
                if (autosave)
                {
                    bn_efftgt_store_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Any change of the bank combo box resets both new_bank and new_nr to 0.
        /// </summary>
        private void cb_map_bank_SelectedIndexChanged(object sender, EventArgs e)
        {
            new_bank = 0;
            new_nr = 0;
        }

        /// <summary>
        /// A change of the number combo box resets the same two fields.
        /// </summary>
        private void cb_map_nr_SelectedIndexChanged(object sender, EventArgs e)
        {
            new_bank = 0;
            new_nr = 0;
        }

        /// <summary>
        /// Deletes map presets by rebuilding target_bf.map from the unselected rows. A preset is
        /// kept only if some unselected row shows its bank and number, and kept presets come back
        /// in grid row order rather than their earlier list order. An empty selection does nothing.
        /// </summary>
        private void del_map_Click(object sender, EventArgs e)
        {
            List<int_calsaza.Calsaza_MapPreset> del_list = new List<int_calsaza.Calsaza_MapPreset>();

            if (dg_map_target.SelectedRows.Count > 0)
            {
                del_list.Clear();
                foreach (int_calsaza.Calsaza_MapPreset mp in target_bf.map)
                {
                    del_list.Add(mp);
                }
                target_bf.map.Clear();
                // Each selected row drops its presets, so the target is marked unsaved.
                tb_map_target.ForeColor = Color.Red;
                foreach (DataGridViewRow dr in dg_map_target.Rows)
                {
                    if (!dr.Selected)
                    {
                        // The Bank and Nr. cells are parsed as integers; blank or non-numeric
                        // cells throw.
                        int bnk_nr = Convert.ToInt32(dr.Cells["Bank"].Value.ToString());
                        int snd_nr = Convert.ToInt32(dr.Cells["Nr."].Value.ToString());
                        // Every snapshot preset whose bank and number both match this row is
                        // re-added.
                        foreach (int_calsaza.Calsaza_MapPreset mp in del_list)
                        {
                            if(mp.sound_bank == bnk_nr && mp.sound_nr == snd_nr)
                            {
                                target_bf.map.Add(mp);
                                // Red is set for each preset that is kept as well.
                                tb_map_target.ForeColor = Color.Red;
                            }
                        }
                    }
                }

                // Clears occupancy so that it is refilled from the remaining map presets alone.
                for (int i = 0; i <= 17000; i++)
                {
                    tgt_filled[i] = false;
                }

                dg_map_target.Rows.Clear();
                dg_map_target.ColumnCount = 4;
                dg_map_target.Columns[0].Name = "Bank";
                dg_map_target.Columns[1].Name = "Nr.";
                dg_map_target.Columns[2].Name = "Bank / Nr.";
                dg_map_target.Columns[3].Name = "Name";
                string[] row = new string[4];

                foreach (int_calsaza.Calsaza_MapPreset mp in target_bf.map)
                {
                    // D3 pads bank and number to three digits, and the combined column shows them
                    // as, e.g., "003 / 005".
                    row[0] = mp.sound_bank.ToString("D3");
                    row[1] = mp.sound_nr.ToString("D3");
                    row[2] = row[0] + " / " + row[1];
                    row[3] = mp.sp_name;
                    dg_map_target.Rows.Add(row);
                    // The occupancy index is bank * 128 + number: bank 3, number 5 gives 389. It
                    // must be a valid tgt_filled index or the write throws.
                    int nmap = mp.sound_bank * 128 + mp.sound_nr;
                    tgt_filled[nmap] = true;
                }
                // When autosave is set, the map target store handler is called.
                if (autosave)
                {
                    bn_maptgt_store_Click(sender, e);
                }
            }
        }
    }
}
