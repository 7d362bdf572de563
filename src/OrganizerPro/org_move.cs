using System;
using System.Collections.Generic;
using System.Windows.Forms;

using int_calsaza;

namespace OrganizerPro
{
    public partial class org_move : Form
    {
        /// <summary>
        /// The organizer whose target presets are moved: its target_bf, its tgt_filled table and
        /// its max_gp limit, read and changed directly.
        /// </summary>
        public org_context data;

        public org_move()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists the presets whose number is in sel_pnr, in sel_pnr's order. A number without a
        /// preset (a gap row) adds no row.
        /// </summary>
        public org_move(List<int> sel_pnr, org_context data_call)
        {
            InitializeComponent();
            data = data_call;

            dg_move_target.Rows.Clear();
            dg_move_target.ColumnCount = 2;
            dg_move_target.Columns[0].Name = "Nr.";
            dg_move_target.Columns[1].Name = "Name";

            foreach (int s in sel_pnr)
                foreach (Calsaza_GlobalPreset p in data.target_bf.gp)
                {
                    if (p.nr == s)
                    {
                        string[] row = { p.nr.ToString("D4"), p.name };
                        dg_move_target.Rows.Add(row);
                    }
                }
        }

        /// <summary>
        /// Moves the selected preset to the typed number, which must lie in 1..max_gp and be free.
        /// </summary>
        private void bn_tgt_store_Click(object sender, EventArgs e)
        {
            int target;

            if (tb_move_to.Text == string.Empty)
            {
                MessageBox.Show(Properties.Resources.m_no_target, Properties.Resources.m_hint, MessageBoxButtons.OK);
                return;
            }

            bool valid = Int32.TryParse(tb_move_to.Text, out target);
            if (valid)
            {
                if (target < 1 || target > data.max_gp) valid = false;
            }
            if (!valid)
            {
                MessageBox.Show(Properties.Resources.m_invalid_targetinput, Properties.Resources.m_hint, MessageBoxButtons.OK);
                return;
            }
            if (dg_move_target.SelectedRows.Count == 0)
            {
                MessageBox.Show(Properties.Resources.m_no_preset_selected, Properties.Resources.m_hint, MessageBoxButtons.OK);
                return;
            }
            if (data.tgt_filled[target])
            {
                MessageBox.Show(Properties.Resources.m_target_filled, Properties.Resources.m_hint, MessageBoxButtons.OK);
                return;
            }

            DataGridViewRow r = dg_move_target.SelectedRows[0];
            int source = Convert.ToInt32(r.Cells["Nr."].Value.ToString());
            foreach (Calsaza_GlobalPreset p in data.target_bf.gp)
            {
                if (p.nr == source) p.nr = target;
            }
            r.Cells["Nr."].Value = target.ToString("D4");
            // The old slot is freed before the new one is marked.
            data.tgt_filled[source] = false;
            data.tgt_filled[target] = true;
        }

        /// <summary>
        /// Moves every listed preset by one offset: the first row goes to the typed number and the
        /// others keep their distance to it (first 0005 to 0010 moves 0007 to 0012). Nothing moves
        /// when any new number is out of 1..max_gp or in use, even by a listed preset.
        /// </summary>
        private void bn_tgt_allstore_Click(object sender, EventArgs e)
        {
            int move_to;

            if (tb_move_to.Text == string.Empty)
            {
                MessageBox.Show(Properties.Resources.m_no_target, Properties.Resources.m_hint, MessageBoxButtons.OK);
                return;
            }

            bool ok = Int32.TryParse(tb_move_to.Text, out move_to);
            if (ok)
            {
                if (move_to < 1 || move_to > data.max_gp) ok = false;
            }
            if (!ok)
            {
                MessageBox.Show(Properties.Resources.m_invalid_targetinput, Properties.Resources.m_hint, MessageBoxButtons.OK);
                return;
            }
            if (dg_move_target.Rows.Count == 0) return;

            int offset = move_to - Convert.ToInt32(dg_move_target.Rows[0].Cells["Nr."].Value.ToString());
            List<int> sources = new List<int>();
            foreach (DataGridViewRow r in dg_move_target.Rows)
            {
                sources.Add(Convert.ToInt32(r.Cells["Nr."].Value.ToString()));
            }

            bool valid = true;
            foreach (int source in sources)
            {
                int nr = source + offset;
                if (nr < 1 || nr > data.max_gp) valid = false;
                else if (data.tgt_filled[nr]) valid = false;
            }
            if (!valid)
            {
                MessageBox.Show(Properties.Resources.m_invalid_move, Properties.Resources.m_hint, MessageBoxButtons.OK);
                return;
            }

            foreach (Calsaza_GlobalPreset p in data.target_bf.gp)
            {
                if (sources.Contains(p.nr)) p.nr = p.nr + offset;
            }
            foreach (int source in sources)
            {
                data.tgt_filled[source] = false;
            }
            foreach (DataGridViewRow r in dg_move_target.Rows)
            {
                int nr = Convert.ToInt32(r.Cells["Nr."].Value.ToString()) + offset;
                r.Cells["Nr."].Value = nr.ToString("D4");
                data.tgt_filled[nr] = true;
            }
        }

        private void bn_ok_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
