namespace OrganizerPro {
    using System;
    using System.Windows.Forms;
    using System.Collections.Generic;


    /// <summary>
    /// Dialog that renames one of the styles chosen in the main list. The number field only shows
    /// the slot and cannot be edited.
    /// </summary>
    public partial class org_edit_sty : Form
    {
        public orgpro data;

        public org_edit_sty()
        {
            this.InitializeComponent();
        }


        /// <summary>
        /// Fills the grid the same way as the style move dialog: number (D4), name, bank, group,
        /// position and group name. data is assigned before rows are added because the
        /// SelectionChanged handler reads it.
        /// </summary>
        public org_edit_sty(List<int> sel_pnr, orgpro data_call)
        {
            int cnt;
            this.InitializeComponent();
            this.data = data_call;
            this.dg_edit_target.Rows.Clear();
            this.dg_edit_target.ColumnCount = 6;
            this.dg_edit_target.Columns[0].Name = "Nr.";
            this.dg_edit_target.Columns[2].Name = "Bank";
            this.dg_edit_target.Columns[3].Name = "Gr.";
            this.dg_edit_target.Columns[4].Name = "Pos.";
            this.dg_edit_target.Columns[5].Name = "GrName";
            this.dg_edit_target.Columns[1].Name = "Name";
            string[] row0;

            foreach(int idx in sel_pnr) {
                foreach(int_calsaza.Calsaza_Stylec styc in data.target_bf.styc) {
                    if(styc.nr == idx) {
                        row0 = new string[] { styc.nr.ToString("D4"), styc.name, "", "", "", "" };
                        cnt = styc.nr / 128 + 1;
                        row0[2] = cnt.ToString();
                        int sty32 = (styc.nr - ((cnt - 1) * 128)) / 4 + 1;
                        row0[3] = sty32.ToString();
                        int styp = styc.nr - (cnt - 1) * 128 - (sty32 - 1) * 4 + 1;
                        row0[4] = styp.ToString();
                        row0[5] = int_calsaza.Calsaza_Display.style_group(sty32);
                        this.dg_edit_target.Rows.Add(row0);
                    }
                }
            }
        }


        /// <summary>
        /// Shows the selected style's name and number. With no row selected both fields are
        /// cleared. MultiSelect is off, so at most one row can be selected.
        /// </summary>
        private void dg_edit_target_SelectionChanged(object sender, System.EventArgs e)
        {
            if(this.dg_edit_target.SelectedRows.Count == 1) {
                int nr;
                foreach(int_calsaza.Calsaza_Stylec styc in data.target_bf.styc) {
                    foreach (DataGridViewRow row in dg_edit_target.Rows) {
                        if(row.Selected == true) {
                            nr = Convert.ToInt32(row.Cells["Nr."].Value.ToString());
                            if(nr == styc.nr) {
                                this.tb_name.Text = styc.name;
                                this.tb_nr.Text = styc.nr.ToString("D4");
                            }
                        }
                    }
                }
            } else {
                this.tb_nr.Text = string.Empty;
                this.tb_name.Text = string.Empty;
            }
        }

        private void bn_ok_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// Writes tb_name into the selected style's name, which always ends up exactly 16
        /// characters long. An empty box changes nothing.
        /// </summary>
        private void bn_tgt_edit_Click(object sender, System.EventArgs e)
        {
            int nr;
            foreach(int_calsaza.Calsaza_Stylec styc in data.target_bf.styc) {
                foreach (DataGridViewRow row in dg_edit_target.Rows) {
                    if(row.Selected == true) {
                        nr = Convert.ToInt32(row.Cells["Nr."].Value.ToString());
                        if(nr == styc.nr && this.tb_name.Text.Length > 0) {
                            if(this.tb_name.Text.Length > 16) {
                                this.tb_name.Text = this.tb_name.Text.Substring(0,16);
                            } else {
                                while(this.tb_name.Text.Length < 16) {
                                    this.tb_name.Text = this.tb_name.Text + " ";
                                }
                            }
                            styc.name = this.tb_name.Text;
                            row.Cells["Name"].Value = styc.name;
                        }
                    }
                }
            }
        }
    }
}
