/*
 * Lets the user rename chosen mixer presets of data.target_bf. The constructor fills a grid with
 * them, the selection handler copies the picked preset into the text boxes, and the edit button
 * writes a 16-character name back to the preset and its row. A row is tied to its preset only by
 * the text in the Nr. column, so each handler parses it and searches the mp list again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace OrganizerPro
{
    public partial class org_edit_mix : Form
    {
        /// <summary>
        /// Shared target data. The handlers read and rename its mp entries in place, so it must be
        /// set before they run.
        /// </summary>
        public orgpro data;

        public org_edit_mix()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists the selected mixer presets in the order of sel_pnr. The number is shown as two-digit text
        /// and is parsed back on every edit.
        /// </summary>
        public org_edit_mix(List<int> sel_pnr, orgpro data_call)
        {
            InitializeComponent();
            // This is set before any row is added because the selection handler reads
            // data.target_bf.
            data = data_call;

            dg_edit_target.Rows.Clear();
            dg_edit_target.ColumnCount = 2;
            dg_edit_target.Columns[0].Name = "Nr.";
            dg_edit_target.Columns[1].Name = "Name";

            // Looping over sel_pnr first keeps its order. A number with no preset adds no row, and
            // presets sharing a number each get a row. Number 3 shows as 03.
            foreach (int s in sel_pnr)
                foreach (int_calsaza.Calsaza_MixerPreset p in data.target_bf.mp)
                {
                    if (p.nr == s)
                    {
                        string[] row = {p.nr.ToString("D2"), p.name};
                        dg_edit_target.Rows.Add(row);
                    }
                }
        }

        private void dg_edit_target_SelectionChanged(object sender, EventArgs e)
        {
            // With exactly one selected row the boxes are filled; otherwise both are cleared.
            if (dg_edit_target.SelectedRows.Count == 1)
            {
                int one_preset_nr;

                foreach (int_calsaza.Calsaza_MixerPreset p in data.target_bf.mp)
                    foreach (DataGridViewRow r in dg_edit_target.Rows)
                        if (r.Selected)
                        {
                            // The two-digit text is parsed back to find the preset, e.g. 03
                            // becomes 3.
                            one_preset_nr = Convert.ToInt32(r.Cells["Nr."].Value.ToString());

                            if (one_preset_nr == p.nr)
                            {
                                tb_name.Text = p.name;
                                tb_nr.Text = p.nr.ToString("D2");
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
        /// Writes the typed name into the selected preset, padded or cut to 16 characters. An
        /// empty box leaves the name unchanged.
        /// </summary>
        private void bn_tgt_edit_Click(object sender, EventArgs e)
        {
            int one_preset_nr;

            foreach (int_calsaza.Calsaza_MixerPreset p in data.target_bf.mp)
                foreach (DataGridViewRow r in dg_edit_target.Rows)
                    if (r.Selected) {
                        one_preset_nr = (Convert.ToInt32((r.Cells["Nr."].Value.ToString())));

                        if (one_preset_nr == p.nr) {
                            // An empty box skips the write, but text made only of spaces is
                            // written.
                            if (tb_name.Text.Length > 0) {
                                // The text is brought to exactly 16 characters in the box itself:
                                // Jazz gains 12 spaces, and an 18-character name keeps its first
                                // 16.
                                if ((tb_name.Text.Length) > 16) {
                                    tb_name.Text = tb_name.Text.Substring(0, 16);
                                } else
                                    while (tb_name.Text.Length < 16)
                                        tb_name.Text = tb_name.Text + " ";

                                // p is a reference, so the entry inside data.target_bf.mp is
                                // renamed and the grid cell is updated to match.
                                p.name = tb_name.Text;
                                r.Cells["Name"].Value = p.name;
                            }
                        }
                    }
        }
    }
}
