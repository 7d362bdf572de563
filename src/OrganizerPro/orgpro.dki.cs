/*
 * Windows Forms handlers for the kit pages: copying selected source kits into the target set,
 * storing, printing, editing, moving and deleting target kits, and two part settings. Kits live in
 * source_bf.dki and target_bf.dki, and the grids show them by their "Nr." column. tgt_filled
 * records which target numbers are taken. Every handler that changes the target list clears that
 * array, rebuilds dg_dki_target from target_bf.dki and marks each kit's number again. With
 * autosave set, it then calls bn_dkitgt_store_Click, which writes only when sw_lic_ok is true.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using int_calsaza;

namespace OrganizerPro {
    public partial class orgpro : Form {
        static string _version = "Class: orgpro - 1.00";

        public static string b_vers = "b1.0.1.7"; // program version

        /// <summary>
        /// Both values are read from the resource file when the class is first used.
        /// </summary>
        public static string ga_name = OrganizerPro.Properties.Resources.ga_name;
        public static string ga_vers = OrganizerPro.Properties.Resources.ga_vers;

        public static string fn_lic = "org_pro.lic"; // license filename
        public static string sw_key = "A";

        /// <summary>
        /// Copies the selected source kits into target_bf.dki under new or kept numbers. It rejects
        /// numbers that are taken or out of range, and only the first rejection shows a message
        /// box. Nothing is copied when no source row is selected, but the autosave and status reset
        /// at the end still run.
        /// </summary>
        private void bn_dki_takeover_Click(object sender, EventArgs e) {
            bool sw = false;
            bool all_ok = true;
            string error_msg = String.Empty;
            int num = 0;
            int offset = 0;
            int index = 0;

            if (dg_dki_source.SelectedRows.Count > 0) {
                toolStripStatusLabel1.Text = OrganizerPro.Properties.Resources.m_data_takeover;
                toolStripProgressBar1.Visible = true;
                toolStripProgressBar1.Value = 0;
                this.statusStrip1.Refresh();

                // Selected numbers are gathered in grid order before any kit is copied, so the
                // from-offset follows that order.
                List<int> src_sel = new List<int>();
                src_sel.Clear();
                foreach (DataGridViewRow row1 in dg_dki_source.Rows) {
                    if (row1.Selected) {
                        src_sel.Add(Convert.ToInt32(row1.Cells["Nr."].Value.ToString()));
                    }
                }
                foreach (int x in src_sel) {
                    new options();
                    num++;
                    // Integer percentage of kits handled so far; with 3 selected rows the bar goes
                    // 33, 66, 100.
                    toolStripProgressBar1.Value = (100 * num) / dg_dki_source.SelectedRows.Count;
                    this.statusStrip1.Refresh();

                    // With rb_dki_nr checked, or when neither option applies, a kit keeps its
                    // source number.
                    switch (rb_dki_nr.Checked) {
                        case (true):
                            index = x;
                            break;
                        default:
                            // Numbering from tb_dki_from gives consecutive numbers: a start of 10
                            // with three kits yields 10, 11, 12. A start that does not parse
                            // becomes inst_max_dki() + 1, which the range check below rejects, so
                            // every kit in the batch fails.
                            if (rb_dki_from.Checked) {
                                bool _ok = Int32.TryParse(tb_dki_from.Text, out index);
                                if (_ok) {
                                    index += offset;
                                } else {
                                    index = options.inst_max_dki() + 1;
                                }
                            } else {
                                index = x;
                            }
                            // offset advances for each kit in this branch, but only the
                            // from-number path reads it.
                            offset++;
                            break;
                    }

                    sw = true;
                    // The bounds guard keeps the in-use lookup from indexing outside tgt_filled;
                    // numbers outside the array are caught by the checks below.
                    if (index >= 0 && index < tgt_filled.Length && tgt_filled[index]) {
                        error_msg = OrganizerPro.Properties.Resources.m_presetnr_in_use;
                        sw = false;
                    }

                    // When several checks fail, the message from the last failing check is kept.
                    if (index > options.inst_max_dki() || index >= tgt_filled.Length) {
                        error_msg = OrganizerPro.Properties.Resources.m_presetnr_invalid;
                        sw = false;
                    }

                    if (index < 1) {
                        error_msg = OrganizerPro.Properties.Resources.m_presetnr_invalid;
                        sw = false;
                    }

                    // all_ok limits the message to the first rejected kit; later rejected kits are
                    // skipped without notice.
                    if (all_ok && !sw) {
                        MessageBox.Show(error_msg, OrganizerPro.Properties.Resources.m_hint, MessageBoxButtons.OK);
                        all_ok = false;
                    }
                    
                    if (sw) {
                        // Marking the number right away makes a later kit in the same batch that
                        // gets this number fail as in use.
                        tgt_filled[index] = true;

                        // Every source kit with number x is copied, not only the first. The copy
                        // is made through the Calsaza_DrumKit constructor and then renumbered.
                        foreach (var item in source_bf.dki) {
                            if (item.nr == x) {
                                Calsaza_DrumKit new_item = new Calsaza_DrumKit(ref item.bytefield);
                                new_item.nr = index;
                                target_bf.dki.Add(new_item);
                            }
                        }
                        // The red target name shows unsaved changes, and saving turns it black
                        // again.
                        bn_dkitgt_store.Enabled = true;
                        tb_dki_target.ForeColor = Color.Red;
                    }
                }

                dg_dki_target.Rows.Clear();
                dg_dki_target.ColumnCount = 2;
                dg_dki_target.Columns[0].Name = "Nr.";
                dg_dki_target.Columns[1].Name = "Name";

                string[] row = new string[2];

                for (int i = 0; i <= 17000; i++) {
                    tgt_filled[i] = false;
                }

                foreach (var item in target_bf.dki) {
                    // D2 pads to at least two digits, so 5 shows as "05" and 123 as "123".
                    // Convert.ToInt32 reads either form back to the same number.
                    row[0] = item.nr.ToString("D2");
                    row[1] = item.name;

                    dg_dki_target.Rows.Add(row);

                    tgt_filled[item.nr] = true;
                }
            } 

            // Runs even when nothing was copied, saving the current target set again.
            if (autosave) {
                bn_dkitgt_store_Click(sender, e);
            }

            toolStripStatusLabel1.Text = OrganizerPro.Properties.Resources.m_select_presets;
            toolStripProgressBar1.Visible = false;
            toolStripProgressBar1.Value = 0;
            this.statusStrip1.Refresh();
        }

        /// <summary>
        /// Writes target_bf to the file named in tb_dki_target when sw_lic_ok is set. target_is_all
        /// chooses write_all instead of write_dki. Without a license it only shows a message, and
        /// the name stays red.
        /// </summary>
        private void bn_dkitgt_store_Click(object sender, EventArgs e) {
            if (sw_lic_ok) {

                if (target_is_all) {
                    target_bf.write_all(tb_dki_target.Text);
                }else{
                    target_bf.write_dki(tb_dki_target.Text);
                }

                toolStripStatusLabel1.Text = OrganizerPro.Properties.Resources.m_target_saved;
                toolStripProgressBar1.Visible = false;
                toolStripProgressBar1.Value = 0;
                this.statusStrip1.Refresh();
                tb_dki_target.ForeColor = Color.Black;
            } else {
                MessageBox.Show(OrganizerPro.Properties.Resources.m_no_license, OrganizerPro.Properties.Resources.m_hint, MessageBoxButtons.OK);
            }
        }

        private void bn_dki_source_print_Click(object sender, EventArgs e) {
            orgpro_print prt = new orgpro_print(8, ref dg_dki_source, ref source_bf, curr_fn);
            prt.ShowDialog();
        }

        private void bn_dki_target_print_Click(object sender, EventArgs e) {
            orgpro_print prt = new orgpro_print(8, ref dg_dki_target, ref target_bf, tb_dki_target.Text);
            prt.ShowDialog();
        }

        /// <summary>
        /// Passes the selected target numbers and this form to a modal editor. It then rebuilds the
        /// grid and tgt_filled from target_bf.dki, so whatever the dialog changed in that list is
        /// shown. Without a selection it shows a hint instead.
        /// </summary>
        private void tsms_dki_edit_Click(object sender, EventArgs e) {
            List<int> tgt_sel = new List<int>();
            if (dg_dki_target.SelectedRows.Count > 0) {
                // The target is marked as unsaved before the dialog opens, even if nothing is
                // changed in it.
                tb_dki_target.ForeColor = Color.Red;

                tgt_sel.Clear();
                foreach (DataGridViewRow row1 in dg_dki_target.Rows) {
                    if (row1.Selected) {
                        tgt_sel.Add(Convert.ToInt32(row1.Cells["Nr."].Value.ToString()));
                    }
                }

                org_edit_dki std = new org_edit_dki(tgt_sel,this);
                std.ShowDialog();

                dg_dki_target.Rows.Clear();
                dg_dki_target.ColumnCount = 2;
                dg_dki_target.Columns[0].Name = "Nr.";
                dg_dki_target.Columns[1].Name = "Name";

                for (int i = 0; i <= 17000; i++) {
                    tgt_filled[i] = false;
                }

                string[] row = new string[2];
                foreach (var item in target_bf.dki) {
                    row[0] = item.nr.ToString("D2");
                    row[1] = item.name;

                    dg_dki_target.Rows.Add(row);

                    tgt_filled[item.nr] = true;
                }

                if (autosave) {
                    bn_dkitgt_store_Click(sender, e);
                }
            } else {
                MessageBox.Show(OrganizerPro.Properties.Resources.m_no_preset_selected, OrganizerPro.Properties.Resources.m_hint, MessageBoxButtons.OK);
            }

        }

        /// <summary>
        /// Same flow as the edit handler, with org_move_dki as the dialog. Numbers it changes in
        /// target_bf.dki show up after the rebuild below.
        /// </summary>
        private void tsms_dki_move_Click(object sender, EventArgs e) {
            List<int> tgt_sel = new List<int>();
            if (dg_dki_target.SelectedRows.Count > 0) {
                tb_dki_target.ForeColor = Color.Red;

                tgt_sel.Clear();
                foreach (DataGridViewRow row1 in dg_dki_target.Rows) {
                    if (row1.Selected) {
                        tgt_sel.Add(Convert.ToInt32(row1.Cells["Nr."].Value.ToString()));
                    }
                }

                org_move_dki std = new org_move_dki(tgt_sel, this);
                std.ShowDialog();

                dg_dki_target.Rows.Clear();
                dg_dki_target.ColumnCount = 2;
                dg_dki_target.Columns[0].Name = "Nr.";
                dg_dki_target.Columns[1].Name = "Name";

                for (int i = 0; i <= 17000; i++) {
                    tgt_filled[i] = false;
                }

                string[] row = new string[2];
                foreach (var item in target_bf.dki) {
                    row[0] = item.nr.ToString("D2");
                    row[1] = item.name;

                    dg_dki_target.Rows.Add(row);

                    tgt_filled[item.nr] = true;
                }

                if (autosave) {
                    bn_dkitgt_store_Click(sender, e);
                }
            } else {
                MessageBox.Show(OrganizerPro.Properties.Resources.m_no_preset_selected, OrganizerPro.Properties.Resources.m_hint, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Rebuilds target_bf.dki from a copy, keeping only kits whose number matches no selected
        /// row. Every kit that shares a selected number is removed. With no selection it does
        /// nothing and shows no message.
        /// </summary>
        private void tsms_dki_delete_Click(object sender, EventArgs e) {
            int tgt_nr;
            List<Calsaza_DrumKit> tl_dki = new List<Calsaza_DrumKit>();
            if (dg_dki_target.SelectedRows.Count > 0) {
                tl_dki.Clear();
                foreach (var item in target_bf.dki) {
                    tl_dki.Add(item);
                }
                target_bf.dki.Clear();

                bool sw;
                // Each kit is compared against every selected row, so the cost grows with kits
                // times grid rows.
                foreach (var item in tl_dki) {
                    sw = true;
                    foreach (DataGridViewRow dr in dg_dki_target.Rows) {
                        if (dr.Selected) {
                            tgt_nr = Convert.ToInt32(dr.Cells["Nr."].Value.ToString());
                            if (tgt_nr == item.nr) {
                                sw = false;
                                tgt_filled[tgt_nr] = false;
                                tb_dki_target.ForeColor = Color.Red;
                            }
                        }
                    }
                    if (sw) {
                        target_bf.dki.Add(item); 
                    }
                }

                dg_dki_target.Rows.Clear();
                dg_dki_target.ColumnCount = 2;
                dg_dki_target.Columns[0].Name = "Nr.";
                dg_dki_target.Columns[1].Name = "Name";

                string[] row = new string[2];
                for (int i = 0; i <= 17000; i++) {
                    tgt_filled[i] = false;
                }

                foreach (var item in target_bf.dki) {
                    row[0] = item.nr.ToString("D2");
                    row[1] = item.name;

                    dg_dki_target.Rows.Add(row);

                    tgt_filled[item.nr] = true;
                }
                // Unlike in takeover, autosave here runs only when rows were selected.
                if (autosave) {
                    bn_dkitgt_store_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Acts only when the checkbox differs from curr_part.mute, so setting the box to the value
        /// it already holds does not mark a change. The new value is written to curr_part first,
        /// and then Calsaza_Display.part_muted is called. Selected rows in both part grids turn
        /// gray, and the save button is enabled.
        /// </summary>
        private void cb_part_muted_CheckedChanged(object sender, EventArgs e) {
            if (cb_part_muted.Checked != curr_part.mute) {
                cb_part_muted.ForeColor = Color.Red;

                curr_part.mute = cb_part_muted.Checked;

                Calsaza_Display.part_muted(ref curr_part, ref cb_part_muted);
                foreach (DataGridViewRow row in dg_gp.SelectedRows) {
                    row.DefaultCellStyle.BackColor = Color.LightGray;
                }
                foreach (DataGridViewRow row in dg_parts.SelectedRows) {
                    row.DefaultCellStyle.BackColor = Color.LightGray;
                }

                btn_sgp_save.Enabled = true;
            }
        }

        /// <summary>
        /// Same pattern as the mute handler: only a submix index that differs from curr_part.submix
        /// is stored. The label, not the combo box, turns red.
        /// </summary>
        private void cb_part_submix_SelectedIndexChanged(object sender, EventArgs e) {
            if (cb_part_submix.SelectedIndex != curr_part.submix) {
                lb_part_submix.ForeColor = Color.Red;

                curr_part.submix = cb_part_submix.SelectedIndex;

                Calsaza_Display.submix(ref curr_part, ref cb_part_submix);
                foreach (DataGridViewRow row in dg_gp.SelectedRows) {
                    row.DefaultCellStyle.BackColor = Color.LightGray;
                }
                foreach (DataGridViewRow row in dg_parts.SelectedRows) {
                    row.DefaultCellStyle.BackColor = Color.LightGray;
                }

                btn_sgp_save.Enabled = true;
            }
        }
    }
}
