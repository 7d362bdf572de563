/*
 * Renumbers the presets held in data.target_bf.dki from a dialog. The two-argument constructor
 * lists the presets whose numbers the caller passed. The single-store handler gives the selected
 * row the typed number. The block-store handler shifts every listed row by one common offset, but
 * only after all new numbers pass their checks. Both handlers change the preset nr fields, the
 * grid cells and data.tgt_filled together, so later clicks match presets by the numbers the grid
 * now shows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace OrganizerPro {
    public partial class org_move_dki : Form {
        /// <summary>
        /// Caller's object: the handlers read max_dki, tgt_filled and target_bf.dki through it and
        /// write preset numbers and fill flags back, so the changes outlive the dialog.
        /// </summary>
        public orgpro data;

        public org_move_dki() {
            InitializeComponent();
        }

        public org_move_dki(List<int> sel_pnr, orgpro data_call) {
            InitializeComponent();
            data = data_call;

            //Load all target bank presets into table
            dg_move_target.Rows.Clear();
            dg_move_target.ColumnCount = 2;
            dg_move_target.Columns[0].Name = "Nr.";
            dg_move_target.Columns[1].Name = "Name";

            //Add selected presets
            foreach (int s in sel_pnr) {
                // Rows follow the order of sel_pnr, and each preset whose nr matches adds its own
                // row, so a number listed twice shows twice.
                foreach (int_calsaza.Calsaza_DrumKit p in data.target_bf.dki) {
                    if (p.nr == s) {
                        // D2 pads to two digits: 7 becomes "07", while 123 stays "123".
                        string[] row = new string[] { p.nr.ToString("D2"), p.name };
                        dg_move_target.Rows.Add(row);
                    }
                }
            }
        }

        private void bn_tgt_store_Click(object sender, EventArgs e) //Source --> Target move
        {
            int target;     //Target input
            int source;     //Loop source read

            // Text of only spaces passes this test, fails TryParse below and gets the
            // invalid-input message instead.
            if (tb_move_to.Text == string.Empty) {
                MessageBox.Show(Properties.Resources.m_no_target, Properties.Resources.m_hint, MessageBoxButtons.OK);
                return;
            }

            bool valid = Int32.TryParse(tb_move_to.Text, out target);

            //Check for valid number in range
            if (valid) {
                // The target must lie in 1..max_dki, and tgt_filled is indexed by that slot number.
                if (target < 1 || target > data.max_dki) valid = false;
            }

            if (valid) {
                if (dg_move_target.SelectedRows.Count > 0) {
                    //Check if target preset is not empty
                    if (data.tgt_filled[target]) {
                        MessageBox.Show(Properties.Resources.m_target_filled, Properties.Resources.m_hint, MessageBoxButtons.OK);
                        return;
                    }

                    //Write new numbers in memory
                    foreach (int_calsaza.Calsaza_DrumKit p in data.target_bf.dki) {
                        foreach (DataGridViewRow r in dg_move_target.Rows) {
                            if (r.Selected) {
                                // The cell holds padded text, which Convert.ToInt32 reads back as
                                // a number: "07" gives 7.
                                source = Convert.ToInt32(r.Cells["Nr."].Value.ToString());
                                if (source == p.nr) {
                                    p.nr = target;
                                    r.Cells["Nr."].Value = target.ToString("D2");
                                    // Clearing the source flag before setting the target one
                                    // leaves the slot marked filled even when both numbers are the
                                    // same.
                                    data.tgt_filled[source] = false;
                                    data.tgt_filled[target] = true;
                                }
                            }
                        }
                    }
                } else {
                    MessageBox.Show(Properties.Resources.m_no_preset_selected, Properties.Resources.m_hint, MessageBoxButtons.OK);
                    return;
                }
            } else {
                MessageBox.Show(Properties.Resources.m_invalid_targetinput, Properties.Resources.m_hint, MessageBoxButtons.OK);
            }
        }

        private void bn_tgt_allstore_Click(object sender, EventArgs e) //Source --> Target move (all selected presets)
        {
            int move_to;    //Target input
            int source;     //Loop source read
            int offset = 0; //Offset to target
            bool valid = true;  //Input OK
            // The copy loop reads indices 0 to 1024, so tgt_filled must hold at least 1025
            // entries.
            bool[] shadow = new bool[1025]; //Shadow copy of fill table

            if (tb_move_to.Text == string.Empty) {
                MessageBox.Show(Properties.Resources.m_no_target, Properties.Resources.m_hint, MessageBoxButtons.OK);
                return;
            }

            bool ok = Int32.TryParse(tb_move_to.Text, out move_to);

            //Check for valid number in range
            if (ok) {
                if (move_to < 1 || move_to > data.max_dki) ok = false;
            }

            if (ok) {
                //Validate input
                // Get shadow copy of fill table
                for (int i = 0; i <= 1024; i++) {
                    shadow[i] = data.tgt_filled[i];
                }

                // Checks use the fill state from before the move, so slots the move would free
                // still count as filled. For example, rows 03 and 04 moved to 04 need slot 4,
                // which fails if slot 4 is still flagged for row 04.
                foreach (DataGridViewRow r in dg_move_target.Rows) {
                    source = Convert.ToInt32(r.Cells["Nr."].Value.ToString());
                    // Zero doubles as the not-yet-set marker, and the first row fixes offset =
                    // move_to - source. Rows 03, 04, 06 with move_to 10 give offset 7 and new
                    // numbers 10, 11, 13. If move_to equals that row's own number, offset stays 0
                    // and the next row sets it again.
                    if (offset == 0) {
                        offset = move_to - source;

                        // Target not empty?
                        if (shadow[move_to]) {
                            valid = false;
                        }
                    } else if (source + offset < 1 || source + offset > data.max_dki) { //Target not out of bounds?
                        valid = false;
                    } else if (shadow[source + offset]) valid = false;                //Target not filled?
                }

                //Write new numbers in memory
                if (valid) {
                    // Runs only after every row passed, so a failing row leaves all numbers and
                    // flags untouched.
                    foreach (int_calsaza.Calsaza_DrumKit p in data.target_bf.dki) {
                        foreach (DataGridViewRow r in dg_move_target.Rows) {
                            source = Convert.ToInt32(r.Cells["Nr."].Value.ToString());
                            if (source == p.nr) {
                                p.nr = source + offset;
                                r.Cells["Nr."].Value = (p.nr).ToString("D2");
                                data.tgt_filled[source] = false;
                                data.tgt_filled[source + offset] = true;
                            }
                        }
                    }
                } else {
                    MessageBox.Show(Properties.Resources.m_invalid_move, Properties.Resources.m_hint, MessageBoxButtons.OK);
                    return;
                }
            } else {
                MessageBox.Show(Properties.Resources.m_invalid_targetinput, Properties.Resources.m_hint, MessageBoxButtons.OK);
            }
        }

        private void bn_ok_Click(object sender, EventArgs e)
        {
            // Moves are already written to data, so closing does not undo them.
            Close();
        }
    }
}
