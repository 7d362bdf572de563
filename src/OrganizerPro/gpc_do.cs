/*
 * Steps through the rows selected in the manager's source grid one at a time. For each row it
 * finds the global preset with the same number and, for part parameters, that preset's chosen
 * part. It reads the chosen parameter, works out a proposed value from the manager's one or two
 * operations, and clamps it to the format's range. Go writes the value and loads the next entry,
 * Skip only loads the next one, and unchecking cb_submit makes Go apply every remaining entry in
 * one go. pick_entry fills the curr_* and new_val fields that Go reads, so it must run before each
 * Go. OK then calls the preset container's write with the target file name and closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace OrganizerPro
{
    public partial class gpc_do : Form
    {
        /// <summary>
        /// Preset matched by the latest pick_entry; bn_go writes parameters 1 to 21 into it.
        /// </summary>
        int_calsaza.Calsaza_GlobalPreset curr_gp = new int_calsaza.Calsaza_GlobalPreset();
        /// <summary>
        /// Part of curr_gp whose part_nr equals the chosen part minus one; used for parameters 22
        /// to 28 and for the key limits in the clamp. It is not reset between entries, so for
        /// non-part parameters it keeps whatever an earlier search left.
        /// </summary>
        int_calsaza.Calsaza_Part curr_gpp = new int_calsaza.Calsaza_Part();
        /// <summary>
        /// Holds the job: parameter, part, operation and value pairs, format, source grid, preset
        /// container and target file name. Its parameter, part and operation codes are 1-based.
        /// </summary>
        gpc_mgr gpc_obj = new gpc_mgr();
        /// <summary>
        /// Grid row of the entry on screen. It is light gray once visited, light blue when skipped
        /// and light green when applied.
        /// </summary>
        DataGridViewRow curr_dgr = new DataGridViewRow();
        /// <summary>
        /// Current value as text; flags are held as "0" or "1" so they compare and parse like
        /// numbers.
        /// </summary>
        string curr_val = String.Empty;
        /// <summary>
        /// Proposed value as text, already clamped; bn_go parses it back when it applies the entry.
        /// </summary>
        string new_val = String.Empty;
        /// <summary>
        /// Constructor with no job; the labels keep their designer text and pick_entry is not
        /// called.
        /// </summary>
        public gpc_do()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The manager must be stored before pick_entry runs, since every step reads its settings
        /// and grid.
        /// </summary>
        public gpc_do(gpc_mgr gpc_obj1)
        {
            gpc_obj = gpc_obj1;
            InitializeComponent();
            // The parameter code is 1-based, so code 5 shows element 4 of the label list.
            lb_param.Text = gpc_mgr._gpc_lparam[gpc_obj._gpc_param - 1];
            
            // Part 0 means no part is involved. Part 3 shows "03: " followed by the name looked up
            // for part number 2.
            if (gpc_obj._gpc_part > 0)
            {
                int part_id = gpc_obj._gpc_part - 1;
                string part_name = int_calsaza.Calsaza_Display._partname_by_nr(part_id);
                lb_part.Text = gpc_obj._gpc_part.ToString("D2") + ": " + part_name;
            }
            else
            {
                lb_part.Text = string.Empty;
            }
            lb_op1.Text = gpc_mgr._gpc_lop1[gpc_obj._gpc_op1 - 1];
            lb_val1.Text = gpc_obj._gpc_val1;

            // An op2 of 0 means only one operation, so the second operation labels keep their
            // designer text.
            if (gpc_obj._gpc_op2 > 0)
            {              
                lb_op2.Text = gpc_mgr._gpc_lop2[gpc_obj._gpc_op2 - 1];
                lb_val2.Text = gpc_obj._gpc_val2;
            }

            // With Submit checked each proposal waits for Go or Skip. OK stays off until the list
            // is worked through.
            cb_submit.Checked = true;
            bn_ok.Enabled = false;
            pick_entry();
        }
        /// <summary>
        /// Loads the next entry that needs a decision. Each visited row is deselected, so the next
        /// call starts after it. Rows without a matching preset or part, and rows whose condition
        /// fails, are passed over. The loop stops taking rows once done is set.
        /// </summary>
        private void pick_entry()
        {
            bool gpp_found = false;
            bool op2_set = false;
            bool done = false;

            if (gpc_obj.dg_gpc_source.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow row in gpc_obj.dg_gpc_source.SelectedRows)
                {
                    if (!done)
                    {
                        // Deselecting keeps the row out of every later call, which is how the list
                        // advances.
                        row.Selected = false;
                        row.DefaultCellStyle.BackColor = Color.LightGray;
                        curr_dgr = row;
                        gpp_found = false;
                        // The "Nr." cell must hold an integer; other text throws here.
                        int nr = System.Convert.ToInt32(row.Cells["Nr."].Value.ToString());
                        // Linear search by preset number. If nothing matches, gpp_found stays
                        // false, the row stays gray and the loop moves on.
                        foreach (int_calsaza.Calsaza_GlobalPreset gp_tmp in gpc_obj.gpc_sbf.gp)
                        {
                            if (nr == gp_tmp.nr)
                            {
                                curr_gp = gp_tmp;
                                lb_gpnr.Text = curr_gp.nr.ToString();
                                lb_gpname.Text = curr_gp.name;
                                // Codes at or above the manager's part threshold read from a part.
                                // A preset without the chosen part is passed over.
                                if (gpc_obj._gpc_param >= gpc_mgr._gpc_idx_partparam)
                                {
                                    foreach (int_calsaza.Calsaza_Part gpp in gp_tmp.parts)
                                    {
                                        if (gpp.part_nr == gpc_obj._gpc_part - 1)
                                        {
                                            curr_gpp = gpp;
                                            gpp_found = true;
                                        }
                                    }
                                }
                                else
                                {
                                    gpp_found = true;
                                }
                                if (gpp_found)
                                {
                                    // Parameters 1 to 21 come from the preset, 17 to 21 being
                                    // flags turned into 0/1, and 22 to 28 come from the part. Any
                                    // other code leaves curr_val from the previous entry.
                                    switch (gpc_obj._gpc_param)
                                    {
                                        case 1:
                                            curr_val = curr_gp.submix_om.ToString();
                                            break;
                                        case 2:
                                            curr_val = curr_gp.submix_um.ToString();
                                            break;
                                        case 3:
                                            curr_val = curr_gp.submix_ped.ToString();
                                            break;
                                        case 4:
                                            curr_val = curr_gp.submix_seq.ToString();
                                            break;
                                        case 5:
                                            curr_val = curr_gp.eff_curr.ToString();
                                            break;
                                        case 6:
                                            curr_val = curr_gp.eff_a.ToString();
                                            break;
                                        case 7:
                                            curr_val = curr_gp.eff_b.ToString();
                                            break;
                                        case 8:
                                            curr_val = curr_gp.mix_curr.ToString();
                                            break;
                                        case 9:
                                            curr_val = curr_gp.mix_a.ToString();
                                            break;
                                        case 10:
                                            curr_val = curr_gp.mix_b.ToString();
                                            break;
                                        case 11:
                                            curr_val = curr_gp.hall_curr.ToString();
                                            break;
                                        case 12:
                                            curr_val = curr_gp.vol_bass.ToString();
                                            break;
                                        case 13:
                                            curr_val = curr_gp.vol_combo1.ToString();
                                            break;
                                        case 14:
                                            curr_val = curr_gp.vol_combo2.ToString();
                                            break;
                                        case 15:
                                            curr_val = curr_gp.vol_combo3.ToString();
                                            break;
                                        case 16:
                                            curr_val = curr_gp.vol_drums.ToString();
                                            break;
                                        case 17:
                                            curr_val = (curr_gp.mute_bass ? 1 : 0).ToString();
                                            break;
                                        case 18:
                                            curr_val = (curr_gp.mute_combo1 ? 1 : 0).ToString();
                                            break;
                                        case 19:
                                            curr_val = (curr_gp.mute_combo2 ? 1 : 0).ToString();
                                            break;
                                        case 20:
                                            curr_val = (curr_gp.mute_combo3 ? 1 : 0).ToString();
                                            break;
                                        case 21:
                                            curr_val = (curr_gp.mute_drums ? 1 : 0).ToString();
                                            break;
                                        case 22:
                                            curr_val = curr_gpp.volume.ToString();
                                            break;
                                        case 23:
                                            curr_val = curr_gpp.reverb.ToString();
                                            break;
                                        case 24:
                                            curr_val = curr_gpp.chorus.ToString();
                                            break;
                                        case 25:
                                            curr_val = curr_gpp.dyn_curve.ToString();
                                            break;
                                        case 26:
                                            curr_val = curr_gpp.from_key.ToString();
                                            break;
                                        case 27:
                                            curr_val = curr_gpp.to_key.ToString();
                                            break;
                                        case 28:
                                            curr_val = curr_gpp.panorama.ToString();
                                            break;
                                    }
                                    lb_val_before.Text = curr_val;
                                    // Starting from the current value means a failed condition, or
                                    // an op2 code with no case, proposes no change.
                                    new_val = curr_val;
                                    op2_set = false; 
                                    // Maps on/off of both values to 1/0 so that the compare in case 2 matches the
                                    // 0/1 text built for the mute flags above, and arithmetic can
                                    // parse it. The mapping is written back to gpc_obj, so it
                                    // holds for every later entry.
                                    if (gpc_obj._gpc_val1 == "off") { gpc_obj._gpc_val1 = "0"; }
                                    if (gpc_obj._gpc_val1 == "on") { gpc_obj._gpc_val1 = "1"; }
                                    if (gpc_obj._gpc_val2 == "off") { gpc_obj._gpc_val2 = "0"; }
                                    if (gpc_obj._gpc_val2 == "on") { gpc_obj._gpc_val2 = "1"; }
                                    // Op1 codes 1, 3, 4, 7 and 8 always compute a value and stop
                                    // here. Codes 2, 5 and 6 are conditions whose outcome only
                                    // decides whether op2 runs.
                                    switch(gpc_obj._gpc_op1)
                                    {
                                        //replace..
                                        case 1:
                                            new_val = gpc_obj._gpc_val1;
                                            done = true;
                                            break;
                                        case 2:
                                            //if curr val == cmp_val 
                                            if (curr_val == gpc_obj._gpc_val1)
                                            {
                                                op2_set = true;
                                            }
                                            break;
                                        case 3:
                                            new_val = (System.Convert.ToInt32(curr_val) + System.Convert.ToInt32(gpc_obj._gpc_val1)).ToString();
                                            done = true;
                                            break;
                                        case 4:
                                            new_val = (System.Convert.ToInt32(curr_val) - System.Convert.ToInt32(gpc_obj._gpc_val1)).ToString();
                                            done = true;
                                            break;
                                        case 5:
                                            // Numeric compare; both sides must parse as integers
                                            // or this throws.
                                            if (System.Convert.ToInt32(curr_val) > System.Convert.ToInt32(gpc_obj._gpc_val1))
                                            {
                                                op2_set = true;
                                            }
                                            break;
                                        case 6:
                                            if (System.Convert.ToInt32(curr_val) < System.Convert.ToInt32(gpc_obj._gpc_val1))
                                            {
                                                op2_set = true;
                                            }
                                            break;
                                        case 7:
                                            int val1 = System.Convert.ToInt32(curr_val);
                                            int val2 = System.Convert.ToInt32(gpc_obj._gpc_val1);
                                            // Integer percent with truncation: a value of 15 and
                                            // 10 gives 15 + 150/100 = 16.
                                            new_val = (val1 + (val1 * val2 / 100)).ToString();
                                            done = true;
                                            break;
                                        case 8:
                                            int val3 = System.Convert.ToInt32(curr_val);
                                            int val4 = System.Convert.ToInt32(gpc_obj._gpc_val1);
                                            // A value of 15 and 10 gives 15 - 150/100 = 14.
                                            new_val = (val3 - (val3 * val4 / 100)).ToString();
                                            done = true;
                                            break;                                            
                                    }
                                    //condition met..go with op 2
                                    if (op2_set)
                                    {
                                        // Reached only when the condition held. If it failed, done
                                        // stays false and the loop takes the next row, overwriting
                                        // these labels. Op2 codes differ from op1: 1 replace, 2
                                        // add, 3 subtract, 4 percent up, 5 percent down.
                                        switch (gpc_obj._gpc_op2)
                                        {
                                            //only replace
                                            case 1:
                                                new_val = gpc_obj._gpc_val2;
                                                break;
                                            case 2:
                                                new_val = (System.Convert.ToInt32(curr_val) + System.Convert.ToInt32(gpc_obj._gpc_val2)).ToString();
                                                break;
                                            case 3:
                                                new_val = (System.Convert.ToInt32(curr_val) - System.Convert.ToInt32(gpc_obj._gpc_val2)).ToString();
                                                break;
                                            case 4:
                                                int val5 = System.Convert.ToInt32(curr_val);
                                                int val6 = System.Convert.ToInt32(gpc_obj._gpc_val2);
                                                new_val = (val5 + (val5 * val6 / 100)).ToString();
                                                break;
                                            case 5:
                                                int val7 = System.Convert.ToInt32(curr_val);
                                                int val8 = System.Convert.ToInt32(gpc_obj._gpc_val2);
                                                new_val = (val7 - (val7 * val8 / 100)).ToString();
                                                break;
                                        }
                                        done = true;
                                    }
                                    // Throws if the proposed text is not an integer, for example a
                                    // replace value that is not a number.
                                    int new_int = System.Convert.ToInt32(new_val);
                                    // Clamps to the format's range: a value of 120 plus 20 gives
                                    // 140, which is stored as 127. bval-63 uses the same 0 to 127
                                    // range as val-127. Any other format is not clamped.
                                    switch (gpc_obj._gpc_fmt)
                                    {
                                        case "val-127":
                                            if (new_int > 127) { new_int = 127; }
                                            if (new_int < 0) { new_int = 0; }
                                            break;
                                        case "val-14":
                                            if (new_int > 14) { new_int = 14; }
                                            if (new_int < 0) { new_int = 0; }
                                            break;
                                        case "bval-63":
                                            if (new_int > 127) { new_int = 127; }
                                            if (new_int < 0) { new_int = 0; }
                                            break;
                                        case "key_from":
                                            if (new_int > 127) { new_int = 127; }
                                            if (new_int < 0) { new_int = 0; }
                                            // Keeps from_key at or below the part's to_key: with
                                            // to_key 60, a proposed 72 becomes 60.
                                            if (new_int > curr_gpp.to_key) { new_int = curr_gpp.to_key; }
                                            break;
                                        case "key_to":
                                            if (new_int > 127) { new_int = 127; }
                                            if (new_int < 0) { new_int = 0; }
                                            // Keeps to_key at or above from_key in the same way.
                                            if (new_int < curr_gpp.from_key) { new_int = curr_gpp.from_key; }
                                            break;
                                    }                                    
                                    new_val = new_int.ToString();
                                    // The labels show the last entry reached, even one passed over
                                    // because no later row was left.
                                    lb_val_after.Text = new_val;
                                }
                            }
                        }
                    }
                }
            }
            //list complete
            if (!done)
            {
                // Reached when no selected rows remain or the rest were all passed over, so OK and
                // the file write become available only after every entry was applied, skipped or
                // passed over. No entry is left for Go to apply.
                bn_ok.Enabled = true;
                // With no entry loaded, Go would apply stale values, so it is turned off.
                bn_go.Enabled = false;
            }
        }
        /// <summary>
        /// Light blue replaces the gray set by pick_entry; the preset is left unchanged.
        /// </summary>
        private void bn_skip_Click(object sender, EventArgs e)
        {
            curr_dgr.DefaultCellStyle.BackColor = Color.LightBlue;
            pick_entry();
        }
        /// <summary>
        /// Applies the value proposed by the last pick_entry to the field chosen by the parameter
        /// code, then loads the next entry.
        /// </summary>
        private void bn_go_Click(object sender, EventArgs e)
        {
            switch (gpc_obj._gpc_param)
            {
                case 1:
                    curr_gp.submix_om = System.Convert.ToInt32(new_val);
                    break;
                case 2:
                    curr_gp.submix_um = System.Convert.ToInt32(new_val);
                    break;
                case 3:
                    curr_gp.submix_ped = System.Convert.ToInt32(new_val);
                    break;
                case 4:
                    curr_gp.submix_seq = System.Convert.ToInt32(new_val);
                    break;
                case 5:
                    curr_gp.eff_curr = System.Convert.ToInt32(new_val);
                    break;
                case 6:
                    curr_gp.eff_a = System.Convert.ToInt32(new_val);
                    break;
                case 7:
                    curr_gp.eff_b = System.Convert.ToInt32(new_val);
                    break;
                case 8:
                    curr_gp.mix_curr = System.Convert.ToInt32(new_val);
                    break;
                case 9:
                    curr_gp.mix_a = System.Convert.ToInt32(new_val);
                    break;
                case 10:
                    curr_gp.mix_b = System.Convert.ToInt32(new_val);
                    break;
                case 11:
                    curr_gp.hall_curr = System.Convert.ToInt32(new_val);
                    break;
                case 12:
                    curr_gp.vol_bass = System.Convert.ToInt32(new_val);
                    break;
                case 13:
                    curr_gp.vol_combo1 = System.Convert.ToInt32(new_val);
                    break;
                case 14:
                    curr_gp.vol_combo2 = System.Convert.ToInt32(new_val);
                    break;
                case 15:
                    curr_gp.vol_combo3 = System.Convert.ToInt32(new_val);
                    break;
                case 16:
                    curr_gp.vol_drums = System.Convert.ToInt32(new_val);
                    break;
                case 17:
                    // Any text other than "0" turns the flag on, so a clamped or computed "2" also
                    // mutes.
                    if (new_val == "0") { curr_gp.mute_bass = false; } else { curr_gp.mute_bass = true; }                    
                    break;
                case 18:
                    if (new_val == "0") { curr_gp.mute_combo1 = false; } else { curr_gp.mute_combo1 = true; }
                    break;
                case 19:
                    if (new_val == "0") { curr_gp.mute_combo2 = false; } else { curr_gp.mute_combo2 = true; }
                    break;
                case 20:
                    if (new_val == "0") { curr_gp.mute_combo3 = false; } else { curr_gp.mute_combo3 = true; }
                    break;
                case 21:
                    if (new_val == "0") { curr_gp.mute_drums = false; } else { curr_gp.mute_drums = true; }
                    break;

                case 22:
                    curr_gpp.volume = System.Convert.ToInt32(new_val);
                    break;
                case 23:
                    curr_gpp.reverb = System.Convert.ToInt32(new_val);
                    break;
                case 24:
                    curr_gpp.chorus = System.Convert.ToInt32(new_val);
                    break;
                case 25:
                    curr_gpp.dyn_curve = System.Convert.ToInt32(new_val);
                    break;
                case 26:
                    curr_gpp.from_key = System.Convert.ToInt32(new_val);
                    break;
                case 27:
                    curr_gpp.to_key = System.Convert.ToInt32(new_val);
                    break;
                case 28:
                    curr_gpp.panorama = System.Convert.ToInt32(new_val);
                    break;
            }
            // Marks the row applied before pick_entry moves the selection on.
            curr_dgr.DefaultCellStyle.BackColor = Color.LightGreen;
            pick_entry();
            //apply the next entry automatically
            if (!bn_ok.Enabled && !cb_submit.Checked)
            {
                // Each nested call applies one more entry, so there is one level per remaining
                // entry. It stops once pick_entry enables OK. Unchecking Submit mid-run applies
                // the rest on the next Go.
                bn_go_Click(this, e);
            }
        }

        /// <summary>
        /// Writes through the preset container to the file name in the manager's target box.
        /// Entries that were skipped or passed over keep their old values.
        /// </summary>
        private void bn_ok_Click(object sender, EventArgs e)
        {
            gpc_obj.gpc_sbf.write_pre(gpc_obj.tb_target_fn.Text);
            this.Close();
        }
    }
}
