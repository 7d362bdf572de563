/*
 * Lets the user rename sound presets of data.target_bf.map. The constructor lists the given
 * presets in a three-column grid, the selection handler copies the picked one into the text boxes,
 * and the edit button writes a 16-character name back to the preset and its row. A row finds its
 * preset only through its Bank and Nr. texts, which each handler parses and matches as a pair
 * against the map list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace OrganizerPro
{
    public partial class org_edit_map : Form
    {
        /// <summary>
        /// Shared target data whose map entries the handlers look up and rename in place.
        /// </summary>
        public orgpro data;

        public org_edit_map()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists the given sound presets (the target's own map entries) in the order of sel_map.
        /// Bank and number are shown as three-digit text and are parsed back on every edit.
        /// </summary>
        public org_edit_map(List<int_calsaza.Calsaza_MapPreset> sel_map, orgpro data_call)
        {
            InitializeComponent();
            data = data_call;

            dg_edit_target.Rows.Clear();
            dg_edit_target.ColumnCount = 3;
            dg_edit_target.Columns[0].Name = "Bank";
            dg_edit_target.Columns[1].Name = "Nr.";
            dg_edit_target.Columns[2].Name = "Name";

            // Adds one row per given preset in list order, with no check against the map. Bank 2,
            // number 45 shows as 002 and 045.
            foreach (int_calsaza.Calsaza_MapPreset p in sel_map)
            {
                string[] row = {p.sound_bank.ToString("D3"), p.sound_nr.ToString("D3"), p.sp_name};
                dg_edit_target.Rows.Add(row);
            }
        }

        private void dg_edit_target_SelectionChanged(object sender, EventArgs e)
        {
            // The grid allows no multiselect, so there is one selected row or none, and none
            // clears both boxes.
            if (dg_edit_target.SelectedRows.Count == 1)
            {
                int one_bank, one_nr;

                foreach (int_calsaza.Calsaza_MapPreset p in data.target_bf.map)
                    foreach (DataGridViewRow r in dg_edit_target.Rows)
                        if (r.Selected)
                        {
                            one_bank = Convert.ToInt32(r.Cells["Bank"].Value.ToString());
                            one_nr = Convert.ToInt32(r.Cells["Nr."].Value.ToString());

                            // Both bank and number must match, so a preset with the same number in
                            // another bank is skipped.
                            if (one_bank == p.sound_bank && one_nr == p.sound_nr)
                            {
                                tb_name.Text = p.sp_name;
                                // Bank and number are shown together, e.g. 002 / 045.
                                tb_nr.Text = p.sound_bank.ToString("D3") + " / " + p.sound_nr.ToString("D3");
                            }
                        }
            }
            else
            {
                tb_nr.Text = string.Empty;
                tb_name.Text = string.Empty;
            }
        }

        private void bn_ok_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Writes the typed name into the selected sound preset, padded or cut to 16 characters.
        /// An empty box leaves the name unchanged.
        /// </summary>
        private void bn_tgt_edit_Click(object sender, EventArgs e)
        {
            int one_bank, one_nr;

            foreach (int_calsaza.Calsaza_MapPreset p in data.target_bf.map)
                foreach (DataGridViewRow r in dg_edit_target.Rows)
                    if (r.Selected) {
                        one_bank = Convert.ToInt32(r.Cells["Bank"].Value.ToString());
                        one_nr = Convert.ToInt32(r.Cells["Nr."].Value.ToString());

                        if (one_bank == p.sound_bank && one_nr == p.sound_nr) {
                            // An empty box leaves the name as it is.
                            if (tb_name.Text.Length > 0) {
                                // The text is brought to 16 characters in the box itself: Piano
                                // gains 11 spaces, and a longer name is cut to its first 16.
                                if ((tb_name.Text.Length) > 16) {
                                    tb_name.Text = tb_name.Text.Substring(0, 16);
                                } else
                                    while (tb_name.Text.Length < 16)
                                        tb_name.Text = tb_name.Text + " ";

                                // p is a reference, so the map entry itself is renamed. Every
                                // entry sharing the bank and number pair gets the same name.
                                p.sp_name = tb_name.Text;
                                r.Cells["Name"].Value = p.sp_name;
                            }
                        }
                    }
        }
    }
}
