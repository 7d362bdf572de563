using System;
using System.Collections.Generic;
using System.Windows.Forms;
using OrganizerPro.Properties;

namespace OrganizerPro
{
    public partial class org_move_map : Form
    {
        /// <summary>
        /// Shared state of the caller. Every move writes into it at once, so closing the dialog
        /// keeps the changes.
        /// </summary>
        public orgpro data;

        public org_move_map()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the bank and number pickers (1-128 each, as in the main window) and lists the
        /// given sound presets (the target's own map entries) in the order of sel_map. Bank and
        /// number are shown as three-digit text and every move parses them back.
        /// </summary>
        public org_move_map(List<int_calsaza.Calsaza_MapPreset> sel_map, orgpro data_call)
        {
            InitializeComponent();
            data = data_call;

            cb_map_bank.Items.Clear();
            cb_map_nr.Items.Clear();
            for (int i = 1; i <= 128; i++)
            {
                cb_map_bank.Items.Add(i);
                cb_map_nr.Items.Add(i);
            }
            cb_map_bank.Text = "1";
            cb_map_nr.Text = "1";

            dg_move_target.Rows.Clear();
            dg_move_target.ColumnCount = 3;
            dg_move_target.Columns[0].Name = "Bank";
            dg_move_target.Columns[1].Name = "Nr.";
            dg_move_target.Columns[2].Name = "Name";

            foreach (int_calsaza.Calsaza_MapPreset p in sel_map)
            {
                string[] row = {p.sound_bank.ToString("D3"), p.sound_nr.ToString("D3"), p.sp_name};
                dg_move_target.Rows.Add(row);
            }
        }

        /// <summary>
        /// Moves the one selected sound preset to the bank and number picked. tgt_filled is
        /// indexed by bank * 128 + nr.
        /// </summary>
        private void bn_tgt_store_Click(object sender, EventArgs e)
        {
            int target_bank = Convert.ToInt32(cb_map_bank.Text);
            int target_nr = Convert.ToInt32(cb_map_nr.Text);
            int one_bank, one_nr;

            if (dg_move_target.SelectedRows.Count > 0)
            {
                // A taken place is refused before anything changes.
                if (data.tgt_filled[target_bank * 128 + target_nr])
                {
                    MessageBox.Show(Resources.m_target_filled, Resources.m_hint, MessageBoxButtons.OK);
                    return;
                }
                foreach (int_calsaza.Calsaza_MapPreset p in data.target_bf.map)
                {
                    foreach (DataGridViewRow r in dg_move_target.Rows)
                        if (r.Selected)
                        {
                            one_bank = Convert.ToInt32(r.Cells["Bank"].Value.ToString());
                            one_nr = Convert.ToInt32(r.Cells["Nr."].Value.ToString());

                            if (one_bank == p.sound_bank && one_nr == p.sound_nr)
                            {
                                p.sound_bank = target_bank;
                                p.sound_nr = target_nr;
                                r.Cells["Bank"].Value = target_bank.ToString("D3");
                                r.Cells["Nr."].Value = target_nr.ToString("D3");
                                data.tgt_filled[one_bank * 128 + one_nr] = false;
                                data.tgt_filled[target_bank * 128 + target_nr] = true;
                            }
                        }
                }
            }
            else
                MessageBox.Show(Resources.m_no_preset_selected, Resources.m_hint, MessageBoxButtons.OK);
        }

        /// <summary>
        /// Shifts all listed sound presets by one bank offset and one number offset, taken from
        /// the first row and the picked place, so their spacing is kept. Every new place is
        /// checked first on a copy of tgt_filled, so either all presets move or none do.
        /// </summary>
        private void bn_tgt_allstore_Click(object sender, EventArgs e)
        {
            int target_bank = Convert.ToInt32(cb_map_bank.Text);
            int target_nr = Convert.ToInt32(cb_map_nr.Text);
            int one_bank, one_nr;
            int bank_offset = 0;
            int nr_offset = 0;
            bool first = true;
            bool in_range = true;
            bool free = true;

            bool[] tgt_filled_sim_preview = new bool[17001];

            for (int i = 0; i <= 17000; i++)
                tgt_filled_sim_preview[i] = data.tgt_filled[i];

            foreach (DataGridViewRow r in dg_move_target.Rows)
            {
                one_bank = Convert.ToInt32(r.Cells["Bank"].Value.ToString());
                one_nr = Convert.ToInt32(r.Cells["Nr."].Value.ToString());

                if (first)
                {
                    bank_offset = target_bank - one_bank;
                    nr_offset = target_nr - one_nr;
                    first = false;
                }
                // The preview holds the places as they were before the move, so places still
                // held by listed presets count as taken, as in the other move dialogs.
                if ((one_bank + bank_offset < 1) || (one_bank + bank_offset > 128) || (one_nr + nr_offset < 1) || (one_nr + nr_offset > 128))
                    in_range = false;
                else
                    if (tgt_filled_sim_preview[(one_bank + bank_offset) * 128 + one_nr + nr_offset])
                        free = false;
            }

            if (!in_range)
                MessageBox.Show(Resources.m_banknr_invalid, Resources.m_hint, MessageBoxButtons.OK);
            else if (!free)
                MessageBox.Show(Resources.m_target_filled, Resources.m_hint, MessageBoxButtons.OK);
            else
            {
                foreach (int_calsaza.Calsaza_MapPreset p in data.target_bf.map)
                {
                    foreach (DataGridViewRow r in dg_move_target.Rows)
                    {
                        one_bank = Convert.ToInt32(r.Cells["Bank"].Value.ToString());
                        one_nr = Convert.ToInt32(r.Cells["Nr."].Value.ToString());
                        if (one_bank == p.sound_bank && one_nr == p.sound_nr)
                        {
                            p.sound_bank = one_bank + bank_offset;
                            p.sound_nr = one_nr + nr_offset;
                            r.Cells["Bank"].Value = p.sound_bank.ToString("D3");
                            r.Cells["Nr."].Value = p.sound_nr.ToString("D3");
                            data.tgt_filled[one_bank * 128 + one_nr] = false;
                            data.tgt_filled[p.sound_bank * 128 + p.sound_nr] = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Moves are already applied, so this only closes the dialog.
        /// </summary>
        private void bn_ok_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
