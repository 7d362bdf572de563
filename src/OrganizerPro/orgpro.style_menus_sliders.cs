/*
 * Changes target_bf's map and style lists and the current preset's mixer, part, style, tempo and
 * mute values in response to menu and control events. Map and style actions read the selected grid
 * rows and change target_bf, either directly or through a modal dialog that gets the selection and
 * this form. They then rebuild the target grid from target_bf and refill tgt_filled, the
 * occupied-slot flags, from scratch. With autosave on, they go straight on to the matching store
 * handler. Slider, combo box and mute handlers write into the shared curr_gp or curr_part, gray
 * the selected dg_gp rows and enable btn_sgp_save, so writing back happens later on save.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Management;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Microsoft.Win32;

namespace OrganizerPro
{
    public partial class orgpro : Form
    {
        /// <summary>
        /// Gathers the map entries behind the selected target rows and lets org_move_map work on
        /// them modally. It then rebuilds dg_map_target and tgt_filled from target_bf.map, so the
        /// grid shows whatever the dialog left behind. The rebuild runs after every dialog close,
        /// whether or not anything was moved.
        /// </summary>
        private void move_map_Click(object sender, EventArgs e)
        {
            // Filled per selected row in grid order. If several entries in target_bf.map share one
            // bank and number, a single selected row adds each of them.
            List<int_calsaza.Calsaza_MapPreset> map_list = new List<int_calsaza.Calsaza_MapPreset>();
            // With no selected row nothing in target_bf or the grid changes, and only the hint box
            // appears.
            if (dg_map_target.SelectedRows.Count > 0)
            {
                // The caption turns red as soon as a selection exists, before the dialog opens, so
                // it stays red even when the dialog is closed without a change.
                tb_map_target.ForeColor = Color.Red;
                map_list.Clear();
                int bank, number;
                foreach (DataGridViewRow row in dg_map_target.Rows)
                {
                    if (row.Selected)
                    {
                        foreach (int_calsaza.Calsaza_MapPreset entry in target_bf.map)
                        {
                            // The Bank and Nr. cells hold zero-padded text written by the rebuild
                            // below, such as "007", which Convert.ToInt32 reads back as 7 for the
                            // comparison with sound_bank and sound_nr.
                            bank = Convert.ToInt32( row.Cells["Bank"].Value.ToString());
                            number = Convert.ToInt32(row.Cells["Nr."].Value.ToString());
                            // A row matches only when both parts agree: a row showing bank 2,
                            // number 5 picks entries with sound_bank 2 and sound_nr 5, never bank
                            // 2 number 6.
                            if (bank == entry.sound_bank && number == entry.sound_nr)
                            {
                                map_list.Add(entry);
                            }
                        }
                    }
                }
                // The dialog gets the collected list and this form. ShowDialog blocks until it
                // closes, so the rebuild below already sees any change it made to target_bf.map.
                org_move_map maps_form = new org_move_map(map_list, this);
                maps_form.ShowDialog();  //show the dialog

                // Flags 0 through 17000 inclusive are cleared before refilling, so tgt_filled must
                // hold at least 17001 entries. Without the clear, slots emptied by the dialog
                // would still read as filled.
                for (int i = 0; i <= 17000; i++)
                {
                    tgt_filled[i] = false;
                }

                // The grid is emptied and its four column names set again. The row lookups above
                // depend on the names Bank and Nr. staying on these columns.
                dg_map_target.Rows.Clear();
                dg_map_target.ColumnCount = 4;
                dg_map_target.Columns[0].Name = "Bank";
                dg_map_target.Columns[1].Name = "Nr.";
                dg_map_target.Columns[2].Name = "Bank / Nr.";
                dg_map_target.Columns[3].Name = "Name";
                // One array is refilled for every entry. Rows.Add copies its values into the new
                // row's cells, so later refills do not change rows already added.
                string[] row1 = new string[4];
                foreach (int_calsaza.Calsaza_MapPreset entry in target_bf.map)
                {
                    // D3 pads to three digits: bank 2 and number 5 become "002", "005" and the
                    // combined "002 / 005".
                    row1[0] = entry.sound_bank.ToString("D3");
                    row1[1] = entry.sound_nr.ToString("D3");
                    row1[2] = row1[0] + " / " + row1[1];
                    row1[3] = entry.sp_name;
                    dg_map_target.Rows.Add(row1);
                    // The flag index packs bank and number with 128 slots per bank: bank 2, number
                    // 5 gives 2 * 128 + 5 = 261.
                    int checkbnr = entry.sound_bank * 128 + entry.sound_nr;
                    tgt_filled[checkbnr] = true;
                }
                // With autosave, the store handler runs at once with the same sender and
                // arguments. Nothing follows in this method, so the return changes nothing either
                // way.
                if (autosave)
                {
                    bn_maptgt_store_Click(sender, e);
                    return;
                }
            }
            else
            {
                // Both texts are looked up in the resource table by key, so the message follows
                // the resources in use.
                MessageBox.Show(OrganizerPro.Properties.Resources.ResourceManager.GetString("m_no_preset_selected"), OrganizerPro.Properties.Resources.ResourceManager.GetString("m_hint"), MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Same collect, dialog and rebuild sequence as move_map_Click, but the entries go to
        /// org_edit_map. The shared steps are copied, not called, so a change to the grid layout or
        /// the 128-per-bank flag index has to be made in both methods to keep dg_map_target and
        /// tgt_filled in step.
        /// </summary>
        private void edit_map_Click(object sender, EventArgs e)
        {
            List<int_calsaza.Calsaza_MapPreset> map_list = new List<int_calsaza.Calsaza_MapPreset>();
            if (dg_map_target.SelectedRows.Count > 0)
            {
                tb_map_target.ForeColor = Color.Red;
                map_list.Clear();
                int bank, number;
                foreach (DataGridViewRow row in dg_map_target.Rows)
                {
                    if (row.Selected)
                    {
                        foreach (int_calsaza.Calsaza_MapPreset entry in target_bf.map)
                        {
                            // Same zero-padded text parsing as in the move handler; "012" reads as
                            // 12.
                            bank = Convert.ToInt32(row.Cells["Bank"].Value.ToString());
                            number = Convert.ToInt32(row.Cells["Nr."].Value.ToString());
                            if (bank == entry.sound_bank && number == entry.sound_nr)
                            {
                                map_list.Add(entry);
                            }
                        }
                    }
                }
                // Like the move dialog, this one is modal, and the rebuild below only starts after
                // it closes.
                org_edit_map maps_form = new org_edit_map(map_list, this);
                maps_form.ShowDialog();  //show the dialog

                // The whole flag range is reset before the rebuild, so only entries still in
                // target_bf.map end up marked.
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
                string[] row1 = new string[4];
                foreach (int_calsaza.Calsaza_MapPreset entry in target_bf.map)
                {
                    row1[0] = entry.sound_bank.ToString("D3");
                    row1[1] = entry.sound_nr.ToString("D3");
                    row1[2] = row1[0] + " / " + row1[1];
                    row1[3] = entry.sp_name;
                    dg_map_target.Rows.Add(row1);
                    // Same packing as in the move handler: bank 0, number 127 gives index 127,
                    // bank 1, number 0 gives 128.
                    int checkbnr = entry.sound_bank * 128 + entry.sound_nr;
                    tgt_filled[checkbnr] = true;
                }
                // Autosave stores straight after the edit, with no separate confirmation.
                if (autosave)
                {
                    bn_maptgt_store_Click(sender, e);
                    return;
                }
            }
            else
            {
                MessageBox.Show(OrganizerPro.Properties.Resources.ResourceManager.GetString("m_no_preset_selected"), OrganizerPro.Properties.Resources.ResourceManager.GetString("m_hint"), MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Deletes the selected styles by rebuilding all sixteen target_bf style lists from the
        /// grid's unselected rows. Each list is copied into a snapshot and emptied. Then each
        /// unselected row copies back the entries whose nr equals its Nr. cell. With no selection
        /// nothing happens, and unlike the move and edit handlers no hint is shown.
        /// </summary>
        private void cms_del_sty_Click(object sender, EventArgs e)
        {
            // Snapshot lists, one per style list in target_bf. They hold the content from before
            // the delete while the real lists are emptied and refilled.
            List<int_calsaza.Calsaza_Style0> old_sty0 = new List<int_calsaza.Calsaza_Style0>();
            List<int_calsaza.Calsaza_Style1> old_sty1 = new List<int_calsaza.Calsaza_Style1>();
            List<int_calsaza.Calsaza_Style2> old_sty2 = new List<int_calsaza.Calsaza_Style2>();
            List<int_calsaza.Calsaza_Style3> old_sty3 = new List<int_calsaza.Calsaza_Style3>();
            List<int_calsaza.Calsaza_Style4> old_sty4 = new List<int_calsaza.Calsaza_Style4>();
            List<int_calsaza.Calsaza_Style5> old_sty5 = new List<int_calsaza.Calsaza_Style5>();
            List<int_calsaza.Calsaza_Style6> old_sty6 = new List<int_calsaza.Calsaza_Style6>();
            List<int_calsaza.Calsaza_Style7> old_sty7 = new List<int_calsaza.Calsaza_Style7>();
            List<int_calsaza.Calsaza_Style8> old_sty8 = new List<int_calsaza.Calsaza_Style8>();
            List<int_calsaza.Calsaza_Style9> old_sty9 = new List<int_calsaza.Calsaza_Style9>();
            List<int_calsaza.Calsaza_Stylea> old_stya = new List<int_calsaza.Calsaza_Stylea>();
            List<int_calsaza.Calsaza_Styleb> old_styb = new List<int_calsaza.Calsaza_Styleb>();
            List<int_calsaza.Calsaza_Stylec> old_styc = new List<int_calsaza.Calsaza_Stylec>();
            List<int_calsaza.Calsaza_Styled> old_styd = new List<int_calsaza.Calsaza_Styled>();
            List<int_calsaza.Calsaza_Stylee> old_stye = new List<int_calsaza.Calsaza_Stylee>();
            List<int_calsaza.Calsaza_Stylef> old_styf = new List<int_calsaza.Calsaza_Stylef>();

            if (dg_sty_target.SelectedRows.Count > 0)
            {
                tb_sty_target.ForeColor = Color.Red;
                // Copy first, then Clear: clearing before copying would lose the entries. This
                // copy-then-clear step repeats for each list from sty0 through styf.
                old_sty0.Clear();
                foreach (int_calsaza.Calsaza_Style0 style0 in target_bf.sty0)
                {
                    old_sty0.Add(style0);
                }
                target_bf.sty0.Clear();
                old_sty1.Clear();
                foreach (int_calsaza.Calsaza_Style1 style1 in target_bf.sty1)
                {
                    old_sty1.Add(style1);
                }
                target_bf.sty1.Clear();
                old_sty2.Clear();
                foreach (int_calsaza.Calsaza_Style2 style2 in target_bf.sty2)
                {
                    old_sty2.Add(style2);
                }
                target_bf.sty2.Clear();
                old_sty3.Clear();
                foreach (int_calsaza.Calsaza_Style3 style3 in target_bf.sty3)
                {
                    old_sty3.Add(style3);
                }
                target_bf.sty3.Clear();
                old_sty4.Clear();
                foreach (int_calsaza.Calsaza_Style4 style4 in target_bf.sty4)
                {
                    old_sty4.Add(style4);
                }
                target_bf.sty4.Clear();
                old_sty5.Clear();
                foreach (int_calsaza.Calsaza_Style5 style5 in target_bf.sty5)
                {
                    old_sty5.Add(style5);
                }
                target_bf.sty5.Clear();
                old_sty6.Clear();
                foreach (int_calsaza.Calsaza_Style6 style6 in target_bf.sty6)
                {
                    old_sty6.Add(style6);
                }
                target_bf.sty6.Clear();
                old_sty7.Clear();
                foreach (int_calsaza.Calsaza_Style7 style7 in target_bf.sty7)
                {
                    old_sty7.Add(style7);
                }
                target_bf.sty7.Clear();
                old_sty8.Clear();
                foreach (int_calsaza.Calsaza_Style8 style8 in target_bf.sty8)
                {
                    old_sty8.Add(style8);
                }
                target_bf.sty8.Clear();
                old_sty9.Clear();
                foreach (int_calsaza.Calsaza_Style9 style9 in target_bf.sty9)
                {
                    old_sty9.Add(style9);
                }
                target_bf.sty9.Clear();
                old_stya.Clear();
                foreach (int_calsaza.Calsaza_Stylea stylea in target_bf.stya)
                {
                    old_stya.Add(stylea);
                }
                target_bf.stya.Clear();
                old_styb.Clear();
                foreach (int_calsaza.Calsaza_Styleb styleb in target_bf.styb)
                {
                    old_styb.Add(styleb);
                }
                target_bf.styb.Clear();
                old_styc.Clear();
                foreach (int_calsaza.Calsaza_Stylec stylec in target_bf.styc)
                {
                    old_styc.Add(stylec);
                }
                target_bf.styc.Clear();
                old_styd.Clear();
                foreach (int_calsaza.Calsaza_Styled styled in target_bf.styd)
                {
                    old_styd.Add(styled);
                }
                target_bf.styd.Clear();
                old_stye.Clear();
                foreach (int_calsaza.Calsaza_Stylee stylee in target_bf.stye)
                {
                    old_stye.Add(stylee);
                }
                target_bf.stye.Clear();
                old_styf.Clear();
                foreach (int_calsaza.Calsaza_Stylef stylef in target_bf.styf)
                {
                    old_styf.Add(stylef);
                }
                target_bf.styf.Clear();

                // Nr. of the unselected row currently being kept.
                int checksrow;

                // What survives depends only on the grid. An entry is kept only when some
                // unselected row carries its nr, so entries that have no row at all are dropped
                // too. The new list order follows the grid's row order, and an nr shown by two
                // unselected rows would copy its entries twice.
                foreach (DataGridViewRow row in dg_sty_target.Rows)
                {
                    if (!row.Selected)
                    {
                        // Cell text such as "0261" parses to 261, the number compared with each
                        // entry's nr below.
                        checksrow = Convert.ToInt32(row.Cells["Nr."].Value.ToString());
                        // The same keep test runs against all sixteen snapshots, so one unselected
                        // row keeps the matching entries of every list, not just of styc.
                        foreach (int_calsaza.Calsaza_Style0 style0 in old_sty0)
                        {
                            if (style0.nr == checksrow)
                            {
                                target_bf.sty0.Add(style0);
                            }
                        }
                        foreach (int_calsaza.Calsaza_Style1 style1 in old_sty1)
                        {
                            if (style1.nr == checksrow)
                            {
                                target_bf.sty1.Add(style1);
                            }
                        }
                        foreach (int_calsaza.Calsaza_Style2 style2 in old_sty2)
                        {
                            if (style2.nr == checksrow)
                            {
                                target_bf.sty2.Add(style2);
                            }
                        }
                        foreach (int_calsaza.Calsaza_Style3 style3 in old_sty3)
                        {
                            if (style3.nr == checksrow)
                            {
                                target_bf.sty3.Add(style3);
                            }
                        }
                        foreach (int_calsaza.Calsaza_Style4 style4 in old_sty4)
                        {
                            if (style4.nr == checksrow)
                            {
                                target_bf.sty4.Add(style4);
                            }
                        }
                        foreach (int_calsaza.Calsaza_Style5 style5 in old_sty5)
                        {
                            if (style5.nr == checksrow)
                            {
                                target_bf.sty5.Add(style5);
                            }
                        }
                        foreach (int_calsaza.Calsaza_Style6 style6 in old_sty6)
                        {
                            if (style6.nr == checksrow)
                            {
                                target_bf.sty6.Add(style6);
                            }
                        }
                        foreach (int_calsaza.Calsaza_Style7 style7 in old_sty7)
                        {
                            if (style7.nr == checksrow)
                            {
                                target_bf.sty7.Add(style7);
                            }
                        }
                        foreach (int_calsaza.Calsaza_Style8 style8 in old_sty8)
                        {
                            if (style8.nr == checksrow)
                            {
                                target_bf.sty8.Add(style8);
                            }
                        }
                        foreach (int_calsaza.Calsaza_Style9 style9 in old_sty9)
                        {
                            if (style9.nr == checksrow)
                            {
                                target_bf.sty9.Add(style9);
                            }
                        }
                        foreach (int_calsaza.Calsaza_Stylea stylea in old_stya)
                        {
                            if (stylea.nr == checksrow)
                            {
                                target_bf.stya.Add(stylea);
                            }
                        }
                        foreach (int_calsaza.Calsaza_Styleb styleb in old_styb)
                        {
                            if (styleb.nr == checksrow)
                            {
                                target_bf.styb.Add(styleb);
                            }
                        }
                        foreach (int_calsaza.Calsaza_Stylec stylec in old_styc)
                        {
                            if (stylec.nr == checksrow)
                            {
                                target_bf.styc.Add(stylec);
                            }
                        }
                        foreach (int_calsaza.Calsaza_Styled styled in old_styd)
                        {
                            if (styled.nr == checksrow)
                            {
                                target_bf.styd.Add(styled);
                            }
                        }
                        foreach (int_calsaza.Calsaza_Stylee stylee in old_stye)
                        {
                            if (stylee.nr == checksrow)
                            {
                                target_bf.stye.Add(stylee);
                            }
                        }
                        foreach (int_calsaza.Calsaza_Stylef stylef in old_styf)
                        {
                            if (stylef.nr == checksrow)
                            {
                                target_bf.styf.Add(stylef);
                            }
                        }
                    }
                }
                // The grid is rebuilt from target_bf.styc alone, so styc decides which numbers
                // appear as rows. Names are set by column index, and Nr. has to stay on column 0
                // for the row lookups in these handlers.
                dg_sty_target.Rows.Clear();
                dg_sty_target.ColumnCount = 6;
                dg_sty_target.Columns[0].Name = "Nr.";
                dg_sty_target.Columns[2].Name = "Bank";
                dg_sty_target.Columns[3].Name = "Gr.";
                dg_sty_target.Columns[4].Name = "Pos.";
                dg_sty_target.Columns[5].Name = "GrName";
                dg_sty_target.Columns[1].Name = "Name";
                // Unlike the map grid's bank * 128 + number index, style flags are indexed by the
                // style nr directly. Everything is cleared first so deleted numbers read as free.
                for (int i = 0; i <= 17000; i++)
                {
                    tgt_filled[i] = false;
                }
                string[] row1 = new string[6];
                int checkrow2, checkrow3, checkrow4;
                foreach (int_calsaza.Calsaza_Stylec style in target_bf.styc)
                {
                    // D4 pads the number to four digits, so 261 becomes "0261".
                    row1[0] = style.nr.ToString("D4");
                    row1[1] = style.name;
                    // Bank is nr / 128 + 1, giving 1-based banks of 128 styles each: nr 261 gives
                    // 261 / 128 + 1 = 3.
                    checkrow2 = style.nr / 128 + 1;
                    row1[2] = checkrow2.ToString();
                    // Group is the slot within the bank divided into fours, counted from 1: 261 %
                    // 128 = 5, 5 / 4 = 1, plus 1 gives group 2. A bank therefore has 32 groups.
                    checkrow3 = (style.nr % 128) / 4 + 1;
                    row1[3] = checkrow3.ToString();
                    // Position removes the bank and group offsets and counts from 1, which works
                    // out to nr % 4 + 1: 261 - 256 - 4 + 1 = 2.
                    checkrow4 = style.nr - (checkrow2 - 1) * 128 - (checkrow3 - 1) * 4 + 1;
                    row1[4] = checkrow4.ToString();
                    // style_group turns the group number into the text shown in the GrName column.
                    row1[5] = int_calsaza.Calsaza_Display.style_group(checkrow3);
                    row1[1] = style.name;

                    dg_sty_target.Rows.Add(row1);
                    tgt_filled[style.nr] = true;
                }
                // Store is enabled even when autosave then stores straight away.
                bn_sty_store.Enabled = true;
                if (autosave)
                {
                    bn_sty_store_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Collects the Nr. of each selected style row as an int and passes the list to
        /// org_move_sty modally. It then rebuilds dg_sty_target and tgt_filled from target_bf.styc
        /// the same way the delete handler does. Only numbers are passed here, unlike the map
        /// handlers, which pass the map entries themselves.
        /// </summary>
        private void cms_move_sty_Click(object sender, EventArgs e)
        {
            List<int> sty_list = new List<int>();
            if (dg_sty_target.SelectedRows.Count > 0)
            {
                tb_sty_target.ForeColor = Color.Red;
                sty_list.Clear();
                foreach (DataGridViewRow row in dg_sty_target.Rows)
                {
                    if (row.Selected)
                    {
                        // Numbers are taken in grid row order; cell text such as "0261" becomes
                        // 261.
                        sty_list.Add(Convert.ToInt32(row.Cells["Nr."].Value.ToString()));
                    }
                }
                org_move_sty styles_form = new org_move_sty(sty_list, this);
                styles_form.ShowDialog();  //show the dialog
                // The rebuild runs after every close of the dialog, even if nothing moved. It
                // repeats the delete handler's bank, group and position arithmetic.
                dg_sty_target.Rows.Clear();
                dg_sty_target.ColumnCount = 6;
                dg_sty_target.Columns[0].Name = "Nr.";
                dg_sty_target.Columns[2].Name = "Bank";
                dg_sty_target.Columns[3].Name = "Gr.";
                dg_sty_target.Columns[4].Name = "Pos.";
                dg_sty_target.Columns[5].Name = "GrName";
                dg_sty_target.Columns[1].Name = "Name";
                for (int i = 0; i <= 17000; i++)
                {
                    tgt_filled[i] = false;
                }
                string[] row1 = new string[6];
                int checkrow2, checkrow3, checkrow4;
                foreach (int_calsaza.Calsaza_Stylec style in target_bf.styc)
                {
                    row1[0] = style.nr.ToString("D4");
                    row1[1] = style.name;
                    // Same bank arithmetic as in the delete handler: nr 127 stays in bank 1, nr
                    // 128 starts bank 2.
                    checkrow2 = style.nr / 128 + 1;
                    row1[2] = checkrow2.ToString();
                    checkrow3 = (style.nr % 128) / 4 + 1;
                    row1[3] = checkrow3.ToString();
                    checkrow4 = style.nr - (checkrow2 - 1) * 128 - (checkrow3 - 1) * 4 + 1;
                    row1[4] = checkrow4.ToString();
                    row1[5] = int_calsaza.Calsaza_Display.style_group(checkrow3);
                    row1[1] = style.name;

                    dg_sty_target.Rows.Add(row1);
                    tgt_filled[style.nr] = true;
                }
                bn_sty_store.Enabled = true;
                // Autosave stores right after the move. Store stays enabled in any case, so a
                // manual save is still possible.
                if (autosave)
                {
                    bn_sty_store_Click(sender, e);
                    return;
                }
            }
            else
            {
                // Style actions use m_no_sty_selected, not the map handlers' m_no_preset_selected
                // key.
                MessageBox.Show(OrganizerPro.Properties.Resources.ResourceManager.GetString("m_no_sty_selected"), OrganizerPro.Properties.Resources.ResourceManager.GetString("m_hint"), MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Same as the move handler but opens org_edit_sty. The three style handlers each carry
        /// their own copy of the rebuild block, so a change to the column layout or the number
        /// arithmetic has to be made in every copy.
        /// </summary>
        private void cms_edit_sty_Click(object sender, EventArgs e)
        {
            List<int> sty_list = new List<int>();
            if (dg_sty_target.SelectedRows.Count > 0)
            {
                tb_sty_target.ForeColor = Color.Red;
                sty_list.Clear();
                foreach (DataGridViewRow row in dg_sty_target.Rows)
                {
                    if (row.Selected)
                    {
                        sty_list.Add(Convert.ToInt32(row.Cells["Nr."].Value.ToString()));
                    }
                }
                // The dialog gets only the selected numbers and this form; the grid is refreshed
                // only after it closes.
                org_edit_sty styles_form = new org_edit_sty(sty_list, this);
                styles_form.ShowDialog();  //show the dialog
                dg_sty_target.Rows.Clear();
                dg_sty_target.ColumnCount = 6;
                dg_sty_target.Columns[0].Name = "Nr.";
                dg_sty_target.Columns[2].Name = "Bank";
                dg_sty_target.Columns[3].Name = "Gr.";
                dg_sty_target.Columns[4].Name = "Pos.";
                dg_sty_target.Columns[5].Name = "GrName";
                dg_sty_target.Columns[1].Name = "Name";
                for (int i = 0; i <= 17000; i++)
                {
                    tgt_filled[i] = false;
                }
                string[] row1 = new string[6];
                int checkrow2, checkrow3, checkrow4;
                foreach (int_calsaza.Calsaza_Stylec style in target_bf.styc)
                {
                    row1[0] = style.nr.ToString("D4");
                    row1[1] = style.name;
                    checkrow2 = style.nr / 128 + 1;
                    row1[2] = checkrow2.ToString();
                    // Same group arithmetic: nr 4 gives (4 % 128) / 4 + 1 = group 2, and position
                    // 4 - 0 - 4 + 1 = 1.
                    checkrow3 = (style.nr % 128) / 4 + 1;
                    row1[3] = checkrow3.ToString();
                    checkrow4 = style.nr - (checkrow2 - 1) * 128 - (checkrow3 - 1) * 4 + 1;
                    row1[4] = checkrow4.ToString();
                    row1[5] = int_calsaza.Calsaza_Display.style_group(checkrow3);
                    row1[1] = style.name;

                    dg_sty_target.Rows.Add(row1);
                    // Each listed style marks its own nr, so two styc entries with one nr set the
                    // same flag.
                    tgt_filled[style.nr] = true;
                }
                bn_sty_store.Enabled = true;
                if (autosave)
                {
                    bn_sty_store_Click(sender, e);
                    return;
                }
            }
            else
            {
                MessageBox.Show(OrganizerPro.Properties.Resources.ResourceManager.GetString("m_no_sty_selected"), OrganizerPro.Properties.Resources.ResourceManager.GetString("m_hint"), MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Each mixer slider follows the same pattern. The group caption turns red, the value is
        /// written into curr_gp, and Calsaza_Display refreshes the slider and its label. The selected
        /// preset rows turn light gray to mark unsaved changes, and saving is enabled.
        /// </summary>
        private void trb_subm_om_Scroll(object sender, EventArgs e)
        {
            gb_subm_om.ForeColor = Color.Red;
            // The raw slider value is stored in curr_gp before the display call, so
            // Calsaza_Display works from the new value.
            curr_gp.submix_om = trb_subm_om.Value;
            // curr_gp is passed by ref, so the display call works on the form's field itself and
            // can reassign it.
            int_calsaza.Calsaza_Display.submix_om(ref curr_gp, ref trb_subm_om, ref lb_submix_om);

            foreach (DataGridViewRow row in dg_gp.SelectedRows)
            {
                row.DefaultCellStyle.BackColor = System.Drawing.Color.LightGray;
            }
            btn_sgp_save.Enabled = true;
        }

        /// <summary>
        /// Its caption box is gb_mm, not a gb_subm_ name like the other submix sliders.
        /// </summary>
        private void trb_subm_mm_Scroll(object sender, EventArgs e)
        {
            gb_mm.ForeColor = Color.Red;
            curr_gp.submix_mm = trb_subm_mm.Value;
            int_calsaza.Calsaza_Display.submix_mm(ref curr_gp, ref trb_subm_mm, ref lb_submix_mm);

            foreach (DataGridViewRow row in dg_gp.SelectedRows)
            {
                row.DefaultCellStyle.BackColor = System.Drawing.Color.LightGray;
            }
            btn_sgp_save.Enabled = true;
        }

        /// <summary>
        /// Same steps as the other submix sliders, for submix_um.
        /// </summary>
        private void trb_subm_um_Scroll(object sender, EventArgs e)
        {
            gb_subm_um.ForeColor = Color.Red;
            curr_gp.submix_um = trb_subm_um.Value;
            int_calsaza.Calsaza_Display.submix_um(ref curr_gp, ref trb_subm_um, ref lb_submix_um);

            foreach (DataGridViewRow row in dg_gp.SelectedRows)
            {
                row.DefaultCellStyle.BackColor = System.Drawing.Color.LightGray;
            }
            btn_sgp_save.Enabled = true;
        }

        /// <summary>
        /// Same steps as the other submix sliders, for submix_ped.
        /// </summary>
        private void trb_subm_ped_Scroll(object sender, EventArgs e)
        {
            gb_subm_ped.ForeColor = Color.Red;
            curr_gp.submix_ped = trb_subm_ped.Value;
            int_calsaza.Calsaza_Display.submix_ped(ref curr_gp, ref trb_subm_ped, ref lb_submix_ped);

            foreach (DataGridViewRow row in dg_gp.SelectedRows)
            {
                row.DefaultCellStyle.BackColor = System.Drawing.Color.LightGray;
            }
            btn_sgp_save.Enabled = true;
        }

        /// <summary>
        /// Same steps as the other submix sliders, for submix_seq.
        /// </summary>
        private void trb_subm_seq_Scroll(object sender, EventArgs e)
        {
            gb_subm_seq.ForeColor = Color.Red;
            curr_gp.submix_seq = trb_subm_seq.Value;
            int_calsaza.Calsaza_Display.submix_seq(ref curr_gp, ref trb_subm_seq, ref lb_submix_seq);

            foreach (DataGridViewRow row in dg_gp.SelectedRows)
            {
                row.DefaultCellStyle.BackColor = System.Drawing.Color.LightGray;
            }
            btn_sgp_save.Enabled = true;
        }

        /// <summary>
        /// Volume writes to curr_part, not curr_gp, and is the only part slider here that also
        /// updates dg_parts: each selected part row gets the new value in its Volume cell and turns
        /// gray as well.
        /// </summary>
        private void trb_part_vol_Scroll(object sender, EventArgs e)
        {
            gb_part_vol.ForeColor = Color.Red;
            curr_part.volume = trb_part_vol.Value;
            int_calsaza.Calsaza_Display.part_vol(ref curr_part, ref trb_part_vol, ref lb_part_vol);

            foreach (DataGridViewRow row in dg_gp.SelectedRows)
            {
                row.DefaultCellStyle.BackColor = System.Drawing.Color.LightGray;
            }
            foreach (DataGridViewRow row in dg_parts.SelectedRows)
            {
                // Every selected part row gets the same value, so with several parts selected they
                // all show this one volume, while only curr_part holds it.
                row.Cells["Volume"].Value = curr_part.volume.ToString();
                row.DefaultCellStyle.BackColor = System.Drawing.Color.LightGray;
            }
            btn_sgp_save.Enabled = true;
        }

        /// <summary>
        /// Writes to curr_part.reverb. Unlike the volume slider, it neither updates nor grays
        /// dg_parts rows.
        /// </summary>
        private void trb_part_reverb_Scroll(object sender, EventArgs e)
        {
            gb_part_reverb.ForeColor = Color.Red;
            curr_part.reverb = trb_part_reverb.Value;
            int_calsaza.Calsaza_Display.part_rev(ref curr_part, ref trb_part_reverb, ref lb_part_reverb);

            foreach (DataGridViewRow row in dg_gp.SelectedRows)
            {
                row.DefaultCellStyle.BackColor = System.Drawing.Color.LightGray;
            }
            btn_sgp_save.Enabled = true;
        }

        /// <summary>
        /// Writes to curr_part.chorus. As with reverb, only dg_gp rows are grayed and no dg_parts
        /// cell changes.
        /// </summary>
        private void trb_part_chor_Scroll(object sender, EventArgs e)
        {
            gb_part_chor.ForeColor = Color.Red;
            curr_part.chorus = trb_part_chor.Value;
            int_calsaza.Calsaza_Display.part_chor(ref curr_part, ref trb_part_chor, ref lb_part_chor);

            foreach (DataGridViewRow row in dg_gp.SelectedRows)
            {
                row.DefaultCellStyle.BackColor = System.Drawing.Color.LightGray;
            }
            btn_sgp_save.Enabled = true;
        }

        /// <summary>
        /// Bass, the three combo sliders and drums each set one vol_ field of curr_gp. None of them
        /// writes a grid cell.
        /// </summary>
        private void trb_bass_Scroll(object sender, EventArgs e)
        {
            gb_bass.ForeColor = Color.Red;
            curr_gp.vol_bass = trb_bass.Value;
            int_calsaza.Calsaza_Display.vol_bass(ref curr_gp, ref trb_bass, ref lb_bass);

            foreach (DataGridViewRow row in dg_gp.SelectedRows)
            {
                row.DefaultCellStyle.BackColor = System.Drawing.Color.LightGray;
            }
            btn_sgp_save.Enabled = true;
        }

        private void trb_combo1_Scroll(object sender, EventArgs e)
        {
            gb_combo1.ForeColor = Color.Red;
            curr_gp.vol_combo1 = trb_combo1.Value;
            int_calsaza.Calsaza_Display.vol_combo1(ref curr_gp, ref trb_combo1, ref lb_combo1);

            foreach (DataGridViewRow row in dg_gp.SelectedRows)
            {
                row.DefaultCellStyle.BackColor = System.Drawing.Color.LightGray;
            }
            btn_sgp_save.Enabled = true;
        }

        private void trb_combo2_Scroll(object sender, EventArgs e)
        {
            gb_combo2.ForeColor = Color.Red;
            curr_gp.vol_combo2 = trb_combo2.Value;
            int_calsaza.Calsaza_Display.vol_combo2(ref curr_gp, ref trb_combo2, ref lb_combo2);

            foreach (DataGridViewRow row in dg_gp.SelectedRows)
            {
                row.DefaultCellStyle.BackColor = System.Drawing.Color.LightGray;
            }
            btn_sgp_save.Enabled = true;
        }

        private void trb_combo3_Scroll(object sender, EventArgs e)
        {
            gb_combo3.ForeColor = Color.Red;
            curr_gp.vol_combo3 = trb_combo3.Value;
            int_calsaza.Calsaza_Display.vol_combo3(ref curr_gp, ref trb_combo3, ref lb_combo3);

            foreach (DataGridViewRow row in dg_gp.SelectedRows)
            {
                row.DefaultCellStyle.BackColor = System.Drawing.Color.LightGray;
            }
            btn_sgp_save.Enabled = true;
        }

        /// <summary>
        /// Drums volume follows the same steps as the bass and combo sliders.
        /// </summary>
        private void trb_drums_Scroll(object sender, EventArgs e)
        {
            gb_drums.ForeColor = Color.Red;
            curr_gp.vol_drums = trb_drums.Value;
            int_calsaza.Calsaza_Display.vol_drums(ref curr_gp, ref trb_drums, ref lb_drums);

            foreach (DataGridViewRow row in dg_gp.SelectedRows)
            {
                row.DefaultCellStyle.BackColor = System.Drawing.Color.LightGray;
            }
            btn_sgp_save.Enabled = true;
        }

        /// <summary>
        /// Acts only when the chosen name differs from curr_gp.stylename. This handler sets stylenr
        /// but leaves stylename as it was, so choosing the original name again does nothing, and
        /// stylenr keeps the last differing pick.
        /// </summary>
        private void cb_style_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_style.SelectedItem.ToString() != curr_gp.stylename)
            {
                cb_style.ForeColor = Color.Red;
                // The style is stored by number. get_nr resolves it from the displayed name, so
                // names in cb_style must match what Calsaza_Styles knows.
                curr_gp.stylenr = int_calsaza.Calsaza_Styles.get_nr(cb_style.SelectedItem.ToString());

                foreach (DataGridViewRow row in dg_gp.SelectedRows)
                {
                    // Each selected preset row shows the chosen name in its Style cell, while only
                    // curr_gp receives the number.
                    row.Cells["Style"].Value = cb_style.SelectedItem.ToString();
                    row.DefaultCellStyle.BackColor = System.Drawing.Color.LightGray;
                }
                btn_sgp_save.Enabled = true;
            }
        }

        /// <summary>
        /// Tempo needs no Calsaza_Display call. The value is shown as plain text in tb_beat and in
        /// the Beat cell of each selected preset row.
        /// </summary>
        private void trb_beat_Scroll(object sender, EventArgs e)
        {
            gb_beat.ForeColor = Color.Red;
            curr_gp.tempo = trb_beat.Value;
            tb_beat.Text = curr_gp.tempo.ToString();

            foreach (DataGridViewRow row in dg_gp.SelectedRows)
            {
                row.Cells["Beat"].Value = curr_gp.tempo.ToString();
                row.DefaultCellStyle.BackColor = System.Drawing.Color.LightGray;
            }
            btn_sgp_save.Enabled = true;
        }

        /// <summary>
        /// Toggles the bass drum mute. Calsaza_Display.mutes then redraws all thirteen mute buttons
        /// from curr_gp, so each button's look always follows the stored flags.
        /// </summary>
        private void pb_m_bdrum_Click(object sender, EventArgs e)
        {
            // Each click flips the flag, so two clicks bring back the stored state, yet the label
            // stays red and the rows stay gray.
            if (curr_gp.mute_bassdrums)
            {
                curr_gp.mute_bassdrums = false;
            }
            else
            {
                curr_gp.mute_bassdrums = true;
            }

            // The label turns red even when the click only undoes an earlier one.
            lb_m_bdrum.ForeColor = Color.Red;

            int_calsaza.Calsaza_Display.mutes(ref curr_gp, ref pb_m_bass, ref pb_m_combo1, ref pb_m_combo2, ref pb_m_combo3, ref pb_m_drums, ref pb_m_bdrum, ref pb_m_snare, ref pb_m_hihat, ref pb_m_crash, ref pb_m_tom, ref pb_m_tam, ref pb_m_perc1, ref pb_m_perc2);

            foreach (DataGridViewRow row in dg_gp.SelectedRows)
            {
                row.DefaultCellStyle.BackColor = System.Drawing.Color.LightGray;
            }
            btn_sgp_save.Enabled = true;
        }

        /// <summary>
        /// Same toggle as the bass drum handler, applied to mute_snare, with lb_m_snare as the
        /// marker.
        /// </summary>
        private void pb_m_snare_Click(object sender, EventArgs e)
        {
            if (curr_gp.mute_snare)
            {
                curr_gp.mute_snare = false;
            }
            else
            {
                curr_gp.mute_snare = true;
            }
            lb_m_snare.ForeColor = Color.Red;

            int_calsaza.Calsaza_Display.mutes(ref curr_gp, ref pb_m_bass, ref pb_m_combo1, ref pb_m_combo2, ref pb_m_combo3, ref pb_m_drums, ref pb_m_bdrum, ref pb_m_snare, ref pb_m_hihat, ref pb_m_crash, ref pb_m_tom, ref pb_m_tam, ref pb_m_perc1, ref pb_m_perc2);

            foreach (DataGridViewRow row in dg_gp.SelectedRows)
            {
                row.DefaultCellStyle.BackColor = System.Drawing.Color.LightGray;
            }
            btn_sgp_save.Enabled = true;
        }

        /// <summary>
        /// Same toggle for mute_hihat. Graying the rows and enabling save work as in the slider
        /// handlers.
        /// </summary>
        private void pb_m_hihat_Click(object sender, EventArgs e)
        {
            if (curr_gp.mute_hihat)
            {
                curr_gp.mute_hihat = false;
            }
            else
            {
                curr_gp.mute_hihat = true;
            }
            lb_m_hihat.ForeColor = Color.Red;

            int_calsaza.Calsaza_Display.mutes(ref curr_gp, ref pb_m_bass, ref pb_m_combo1, ref pb_m_combo2, ref pb_m_combo3, ref pb_m_drums, ref pb_m_bdrum, ref pb_m_snare, ref pb_m_hihat, ref pb_m_crash, ref pb_m_tom, ref pb_m_tam, ref pb_m_perc1, ref pb_m_perc2);

            foreach (DataGridViewRow row in dg_gp.SelectedRows)
            {
                row.DefaultCellStyle.BackColor = System.Drawing.Color.LightGray;
            }
            btn_sgp_save.Enabled = true;
        }
    }
}
