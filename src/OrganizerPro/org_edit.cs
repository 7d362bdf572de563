using System;
using System.Collections.Generic;
using System.Windows.Forms;

using int_calsaza;

namespace OrganizerPro
{
    public partial class org_edit : Form
    {
        /// <summary>
        /// The organizer whose target presets are renamed. Renames write into its target_bf at
        /// once, so closing the dialog keeps them.
        /// </summary>
        public org_context data;

        public org_edit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists the selected global presets in the order of sel_pnr. A number without a preset
        /// (a gap row) adds no row.
        /// </summary>
        public org_edit(List<int> sel_pnr, org_context data_call)
        {
            InitializeComponent();
            data = data_call;

            dg_edit_target.Rows.Clear();
            dg_edit_target.ColumnCount = 2;
            dg_edit_target.Columns[0].Name = "Nr.";
            dg_edit_target.Columns[1].Name = "Name";

            foreach (int s in sel_pnr)
                foreach (Calsaza_GlobalPreset p in data.target_bf.gp)
                {
                    if (p.nr == s)
                    {
                        string[] row = { p.nr.ToString("D4"), p.name };
                        dg_edit_target.Rows.Add(row);
                    }
                }
        }

        /// <summary>
        /// Fills the boxes only when exactly one row is selected. Otherwise both boxes are emptied.
        /// </summary>
        private void dg_edit_target_SelectionChanged(object sender, EventArgs e)
        {
            if (dg_edit_target.SelectedRows.Count == 1)
            {
                int nr = Convert.ToInt32(dg_edit_target.SelectedRows[0].Cells["Nr."].Value.ToString());
                foreach (Calsaza_GlobalPreset p in data.target_bf.gp)
                {
                    if (p.nr == nr)
                    {
                        tb_name.Text = p.name;
                        tb_nr.Text = p.nr.ToString("D4");
                    }
                }
            }
            else
            {
                tb_nr.Text = string.Empty;
                tb_name.Text = string.Empty;
            }
        }

        /// <summary>
        /// Writes the typed name into the selected preset. The name field holds 16 characters:
        /// longer text is cut, shorter text padded with spaces. An empty box changes nothing.
        /// </summary>
        private void bn_tgt_edit_Click(object sender, EventArgs e)
        {
            if (tb_name.Text.Length == 0) return;

            foreach (DataGridViewRow r in dg_edit_target.Rows)
            {
                if (r.Selected)
                {
                    int nr = Convert.ToInt32(r.Cells["Nr."].Value.ToString());
                    foreach (Calsaza_GlobalPreset p in data.target_bf.gp)
                    {
                        if (p.nr == nr)
                        {
                            p.name = tb_name.Text;
                            tb_name.Text = p.name;
                            r.Cells["Name"].Value = p.name;
                        }
                    }
                }
            }
        }

        private void bn_ok_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
