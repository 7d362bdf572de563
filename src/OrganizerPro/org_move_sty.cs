/*
 * A dialog that gives selected styles new slot numbers inside the shared orgpro data. The
 * constructor fills three pickers (bank 1–8, group 1–32, position 1–4) and a read-only grid with
 * one row per chosen style number. The two move buttons turn the picked slot into a start number
 * and move either the selected row or every row to consecutive numbers from there. Each move
 * checks the slot against opt.inst_max_sty() and data.tgt_filled, swaps the fill flags, rewrites
 * the row's cells and changes nr on every matching record in data.target_bf. Changes go into data
 * as each button is clicked, so OK only closes the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms; 
using Microsoft.Win32;

using System.IO.Ports;

namespace OrganizerPro 
{
    public partial class org_move_sty : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shared program data; the move handlers read and change data.tgt_filled and the record
        /// lists in data.target_bf in place, so the caller sees every move without any copy-back.
        /// </summary>
        public orgpro data;

        /// <summary>
        /// Builds the controls only: data stays null and the grid stays empty, so the move buttons
        /// have no rows to act on until the constructor below is used.
        /// </summary>
        public org_move_sty()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the slot pickers and lists the styles whose numbers are in sel_pnr. Each number
        /// gets one row, even when it is selected twice or carried by two styc records, because a
        /// move renumbers all its records at once. A number with no record adds no row.
        /// </summary>
        public org_move_sty(List<int> sel_pnr, orgpro data_call)
        {
            InitializeComponent();
            data = data_call;
            // Used first as the loop counter for the pickers and later reused to hold the bank
            // number of each listed style.
            int cnt;
            this.cb_sty_bank.Items.Clear();
            this.cb_sty_grp.Items.Clear();
            this.cb_sty_nr.Items.Clear();
            // Item values run from 1, while slot numbers run from 0; the move handlers subtract 1
            // from each picked value when building a slot number.
            for (cnt = 1; cnt <= 8; cnt++)
            {
                this.cb_sty_bank.Items.Add(cnt);
            }
            // Each picker starts on its first entry, so an untouched dialog targets slot 0 (bank
            // 1, group 1, position 1).
            this.cb_sty_bank.Text = "1";
            for (cnt = 1; cnt <= 32; cnt++)
            {
                this.cb_sty_grp.Items.Add(cnt);
            }
            this.cb_sty_grp.Text = "1";
            for (cnt = 1; cnt <= 4; cnt++)
            {
                this.cb_sty_nr.Items.Add(cnt);
            }
            this.cb_sty_nr.Text = "1";
            // add selected styles to table
            this.dg_move_target.Rows.Clear();
            // The columns are named out of index order, but the cell indexes are what count: 0
            // number, 1 name, 2 bank, 3 group, 4 position, 5 group name. Both move handlers write
            // cells by these indexes.
            this.dg_move_target.ColumnCount = 6;
            this.dg_move_target.Columns[0].Name = "Nr.";
            this.dg_move_target.Columns[2].Name = "Bank";
            this.dg_move_target.Columns[3].Name = "Gr.";
            this.dg_move_target.Columns[4].Name = "Pos.";
            this.dg_move_target.Columns[5].Name = "GrName";
            this.dg_move_target.Columns[1].Name = "Name";
            string[] row;
            // Numbers that already have a row; the check against it stops a second styc record
            // with the same number from adding another row.
            List<int> listed = new List<int>();

            // Rows appear in sel_pnr order. A number already listed adds no second row.
            foreach (int pnr in sel_pnr)
            {
                foreach (int_calsaza.Calsaza_Stylec styc_target in data.target_bf.styc)
                {
                    if (styc_target.nr == pnr && !listed.Contains(pnr))
                    {
                        listed.Add(pnr);
                        // The number is padded to four digits, e.g. 5 becomes "0005"; the move
                        // handlers read it back with Convert.ToInt32, which accepts the leading
                        // zeros.
                        row = new string[] { styc_target.nr.ToString("D4"), "", "", "", "", ""};
                        // write style position to table for reference
                        cnt = styc_target.nr / 128 + 1;
                        row[2] = cnt.ToString();
                        // Four slots per group inside a bank. For nr 133: (133 - 128) / 4 + 1 =
                        // group 2.
                        int sty32 = (styc_target.nr - ((cnt - 1) * 128)) / 4 + 1;
                        row[3] = sty32.ToString();
                        // Whatever is left after removing the bank and group offsets is the
                        // position. For nr 133: 133 - 128 - 4 + 1 = position 2, and (2-1)*128 +
                        // (2-1)*4 + (2-1) gives 133 again.
                        int styp = styc_target.nr - (cnt - 1) * 128 - (sty32 - 1) * 4 + 1;
                        row[4] = styp.ToString();
                        // The group name depends only on the group number 1–32, not on the bank.
                        row[5] = int_calsaza.Calsaza_Display.style_group(sty32);
                        row[1] = styc_target.name;
                        this.dg_move_target.Rows.Add(row);
                    }
                }
            }
            
            
        }

        /// <summary>
        /// Moves the selected grid row to the slot chosen in the pickers and renumbers its records
        /// to match.
        /// </summary>
        private void bn_tgt_store_Click(object sender, EventArgs e)
        {
            // Offset added to the start slot for each processed row, so several rows would land on
            // consecutive numbers.
            int cnt = 0;
            int styn = 0;
            int pnr_source;
            Int32 pnr_target;
            int sty32, styp;
            options opt = new options();

            if (this.dg_move_target.SelectedRows.Count > 0)
            {
                // Reverses the split done in the constructor. For example, bank 2, group 3,
                // position 4 gives 128 + 8 + 3 = 139. The smallest result is 0 and the largest is
                // 7*128 + 31*4 + 3 = 1023.
                styn = (Convert.ToInt32(this.cb_sty_bank.Text) - 1) * 128 + (Convert.ToInt32(this.cb_sty_grp.Text) - 1) * 4 + Convert.ToInt32(this.cb_sty_nr.Text) - 1;

                       
                // The designer turns MultiSelect off, so at most one row is selected here: cnt is
                // still 0 and the row goes exactly to the picked slot.
                foreach (DataGridViewRow row in this.dg_move_target.SelectedRows)
                {
                    // Cell 0 holds the current number as text; after a successful move it holds
                    // the new number, so moving the same row again starts from its new slot.
                    pnr_source = Convert.ToInt32(row.Cells[0].Value.ToString());
                    pnr_target = styn + cnt;
                    // The range check comes before the tgt_filled lookup, so an index past the
                    // instrument's style count never reaches the array. A slot that is out of
                    // range or already filled only raises a hint, and the row and its records stay
                    // unchanged.
                    if (pnr_target >= opt.inst_max_sty())
                    {
                        System.Windows.Forms.MessageBox.Show(OrganizerPro.Properties.Resources.ResourceManager.GetString("m_stynr_invalid"), OrganizerPro.Properties.Resources.ResourceManager.GetString("m_hint"), System.Windows.Forms.MessageBoxButtons.OK);
                    }
                    else if (data.tgt_filled[pnr_target] == true) 
                    {
                        System.Windows.Forms.MessageBox.Show(OrganizerPro.Properties.Resources.ResourceManager.GetString("m_target_filled"), OrganizerPro.Properties.Resources.ResourceManager.GetString("m_hint"), System.Windows.Forms.MessageBoxButtons.OK);
                    }
                    else
                    {
                        // empty source store
                        data.tgt_filled[pnr_source] = false;
                        // fill store at given position
                        data.tgt_filled[pnr_target] = true;
                        // Cells are rewritten from the new number so the grid matches the records.
                        // For target 261: bank 261 / 128 + 1 = 3, group (261 % 128) / 4 + 1 = 2,
                        // position 261 - 256 - 4 + 1 = 2.
                        row.Cells[0].Value = pnr_target.ToString("D4");
                        sty32 = (pnr_target) / 128 + 1;
                        row.Cells[2].Value = sty32.ToString();
                        sty32 = (pnr_target % 128)/4 + 1;
                        row.Cells[3].Value = sty32.ToString();
                        row.Cells[5].Value = int_calsaza.Calsaza_Display.style_group(sty32);
                        // The bank is read back from cell 2, which was just written, and sty32 now
                        // holds the group, not the bank.
                        styp = pnr_target - (Convert.ToInt32(row.Cells[2].Value.ToString()) - 1) * 128 - (sty32 - 1) * 4 + 1;
                        row.Cells[4].Value = styp.ToString();
                        // exchange records in Calsaza format
                        foreach (int_calsaza.Calsaza_Stylec styc_target in data.target_bf.styc)
                        {
                            // Assigning nr inside foreach changes the stored record itself, which
                            // compiles only because these records are class instances. Every
                            // record carrying the source number, in each of these lists, takes the
                            // target number, so all parts of one style move together.
                            if (styc_target.nr == pnr_source)
                            {
                                styc_target.nr = pnr_target;
                            }
                        }
                        foreach (int_calsaza.Calsaza_Style0 sty0_target in data.target_bf.sty0)
                        {
                            if (sty0_target.nr == pnr_source)
                            {
                                sty0_target.nr = pnr_target;
                            }
                        }
                        foreach (int_calsaza.Calsaza_Style1 sty1_target in data.target_bf.sty1)
                        {
                            if (sty1_target.nr == pnr_source)
                            {
                                sty1_target.nr = pnr_target;
                            }
                        }
                        foreach (int_calsaza.Calsaza_Style2 sty2_target in data.target_bf.sty2)
                        {
                            if (sty2_target.nr == pnr_source)
                            {
                                sty2_target.nr = pnr_target;
                            }
                        }
                        foreach (int_calsaza.Calsaza_Style3 sty3_target in data.target_bf.sty3)
                        {
                            if (sty3_target.nr == pnr_source)
                            {
                                sty3_target.nr = pnr_target;
                            }
                        }
                        foreach (int_calsaza.Calsaza_Style4 sty4_target in data.target_bf.sty4)
                        {
                            if (sty4_target.nr == pnr_source)
                            {
                                sty4_target.nr = pnr_target;
                            }
                        }
                        foreach (int_calsaza.Calsaza_Style5 sty5_target in data.target_bf.sty5)
                        {
                            if (sty5_target.nr == pnr_source)
                            {
                                sty5_target.nr = pnr_target;
                            }
                        }
                        foreach (int_calsaza.Calsaza_Style6 sty6_target in data.target_bf.sty6)
                        {
                            if (sty6_target.nr == pnr_source)
                            {
                                sty6_target.nr = pnr_target;
                            }
                        }
                        foreach (int_calsaza.Calsaza_Style7 sty7_target in data.target_bf.sty7)
                        {
                            if (sty7_target.nr == pnr_source)
                            {
                                sty7_target.nr = pnr_target;
                            }
                        }
                        foreach (int_calsaza.Calsaza_Style8 sty8_target in data.target_bf.sty8)
                        {
                            if (sty8_target.nr == pnr_source)
                            {
                                sty8_target.nr = pnr_target;
                            }
                        }
                        foreach (int_calsaza.Calsaza_Style9 sty9_target in data.target_bf.sty9)
                        {
                            if (sty9_target.nr == pnr_source)
                            {
                                sty9_target.nr = pnr_target;
                            }
                        }
                        foreach (int_calsaza.Calsaza_Stylea styA_target in data.target_bf.stya)
                        {
                            if (styA_target.nr == pnr_source)
                            {
                                styA_target.nr = pnr_target;
                            }
                        }
                        foreach (int_calsaza.Calsaza_Styleb styB_target in data.target_bf.styb)
                        {
                            if (styB_target.nr == pnr_source)
                            {
                                styB_target.nr = pnr_target;
                            }
                        }
                        foreach (int_calsaza.Calsaza_Styled styD_target in data.target_bf.styd)
                        {
                            if (styD_target.nr == pnr_source)
                            {
                                styD_target.nr = pnr_target;
                            }
                        }
                        foreach (int_calsaza.Calsaza_Stylee styE_target in data.target_bf.stye)
                        {
                            if (styE_target.nr == pnr_source)
                            {
                                styE_target.nr = pnr_target;
                            }
                        }
                        foreach (int_calsaza.Calsaza_Stylef styF_target in data.target_bf.styf)
                        {
                            if (styF_target.nr == pnr_source)
                            {
                                styF_target.nr = pnr_target;
                            }
                        }
                   }
                    // The offset advances even when the row was rejected, so the rejected row's
                    // slot is skipped rather than given to the next row.
                    cnt++;
                }
            }
            else
            {
                   // Reached when no row is selected; nothing is moved.
                   System.Windows.Forms.MessageBox.Show(OrganizerPro.Properties.Resources.ResourceManager.GetString("m_no_sty_selected"), OrganizerPro.Properties.Resources.ResourceManager.GetString("m_hint"), System.Windows.Forms.MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Moves every grid row, in grid order, to consecutive slots starting at the picked one.
        /// Unlike the single-row button, it does not check for an empty grid; with no rows the loop
        /// does nothing.
        /// </summary>
        private void bn_tgt_allstore_Click(object sender, EventArgs e)
        {
            int cnt = 0;
            int styn = 0;
            int pnr_source;
            Int32 pnr_target;
            int sty32, styp;
            options opt = new options();
            // Same start-slot formula as in bn_tgt_store_Click, e.g. bank 1, group 2, position 1
            // gives 4.
            styn = (Convert.ToInt32(this.cb_sty_bank.Text) - 1) * 128 + (Convert.ToInt32(this.cb_sty_grp.Text) - 1) * 4 + Convert.ToInt32(this.cb_sty_nr.Text) - 1;

            // Order matters because each successful move frees its source slot before the next row
            // is checked. With rows 0005 and 0006 and start slot 4 (if slot 4 is empty): 0005 goes
            // to 4 and frees 5, then 0006 finds 5 free and goes there.
            foreach (DataGridViewRow row in this.dg_move_target.Rows)
            {
                pnr_source = Convert.ToInt32(row.Cells[0].Value.ToString());
                // The nth row aims at start + n whether or not earlier rows moved. From start 10
                // with slot 11 filled, row 1 goes to 10, row 2 shows a hint and keeps its number,
                // and row 3 goes to 12.
                pnr_target = styn + cnt;
                if (pnr_target >= opt.inst_max_sty())
                {
                    System.Windows.Forms.MessageBox.Show(OrganizerPro.Properties.Resources.ResourceManager.GetString("m_stynr_invalid"), OrganizerPro.Properties.Resources.ResourceManager.GetString("m_hint"), System.Windows.Forms.MessageBoxButtons.OK);
                }
                else if (data.tgt_filled[pnr_target] == true)
                {
                    System.Windows.Forms.MessageBox.Show(OrganizerPro.Properties.Resources.ResourceManager.GetString("m_target_filled"), OrganizerPro.Properties.Resources.ResourceManager.GetString("m_hint"), System.Windows.Forms.MessageBoxButtons.OK);
                }
                else
                {
                    // empty source store
                    data.tgt_filled[pnr_source] = false;
                    // fill store at given position
                    data.tgt_filled[pnr_target] = true;
                    // The row's cells are rebuilt with the same bank, group and position split as
                    // in the single-row handler, so the grid keeps showing where each style now
                    // sits.
                    row.Cells[0].Value = pnr_target.ToString("D4");
                    sty32 = (pnr_target) / 128 + 1;
                    row.Cells[2].Value = sty32.ToString();
                    sty32 = (pnr_target % 128) / 4 + 1;
                    row.Cells[3].Value = sty32.ToString();
                    row.Cells[5].Value = int_calsaza.Calsaza_Display.style_group(sty32);
                    styp = pnr_target - (Convert.ToInt32(row.Cells[2].Value.ToString()) - 1) * 128 - (sty32 - 1) * 4 + 1;
                    row.Cells[4].Value = styp.ToString();
                    // exchange records in Calsaza format
                    foreach (int_calsaza.Calsaza_Stylec styc_target in data.target_bf.styc)
                    {
                        // Each record list is searched for the old number; records of other styles
                        // are left as they are.
                        if (styc_target.nr == pnr_source)
                        {
                            styc_target.nr = pnr_target;
                        }
                    }
                    foreach (int_calsaza.Calsaza_Style0 sty0_target in data.target_bf.sty0)
                    {
                        if (sty0_target.nr == pnr_source)
                        {
                            sty0_target.nr = pnr_target;
                        }
                    }
                    foreach (int_calsaza.Calsaza_Style1 sty1_target in data.target_bf.sty1)
                    {
                        if (sty1_target.nr == pnr_source)
                        {
                            sty1_target.nr = pnr_target;
                        }
                    }
                    foreach (int_calsaza.Calsaza_Style2 sty2_target in data.target_bf.sty2)
                    {
                        if (sty2_target.nr == pnr_source)
                        {
                            sty2_target.nr = pnr_target;
                        }
                    }
                    foreach (int_calsaza.Calsaza_Style3 sty3_target in data.target_bf.sty3)
                    {
                        if (sty3_target.nr == pnr_source)
                        {
                            sty3_target.nr = pnr_target;
                        }
                    }
                    foreach (int_calsaza.Calsaza_Style4 sty4_target in data.target_bf.sty4)
                    {
                        if (sty4_target.nr == pnr_source)
                        {
                            sty4_target.nr = pnr_target;
                        }
                    }
                    foreach (int_calsaza.Calsaza_Style5 sty5_target in data.target_bf.sty5)
                    {
                        if (sty5_target.nr == pnr_source)
                        {
                            sty5_target.nr = pnr_target;
                        }
                    }
                    foreach (int_calsaza.Calsaza_Style6 sty6_target in data.target_bf.sty6)
                    {
                        if (sty6_target.nr == pnr_source)
                        {
                            sty6_target.nr = pnr_target;
                        }
                    }
                    foreach (int_calsaza.Calsaza_Style7 sty7_target in data.target_bf.sty7)
                    {
                        if (sty7_target.nr == pnr_source)
                        {
                            sty7_target.nr = pnr_target;
                        }
                    }
                    foreach (int_calsaza.Calsaza_Style8 sty8_target in data.target_bf.sty8)
                    {
                        if (sty8_target.nr == pnr_source)
                        {
                            sty8_target.nr = pnr_target;
                        }
                    }
                    foreach (int_calsaza.Calsaza_Style9 sty9_target in data.target_bf.sty9)
                    {
                        if (sty9_target.nr == pnr_source)
                        {
                            sty9_target.nr = pnr_target;
                        }
                    }
                    foreach (int_calsaza.Calsaza_Stylea styA_target in data.target_bf.stya)
                    {
                        if (styA_target.nr == pnr_source)
                        {
                            styA_target.nr = pnr_target;
                        }
                    }
                    foreach (int_calsaza.Calsaza_Styleb styB_target in data.target_bf.styb)
                    {
                        if (styB_target.nr == pnr_source)
                        {
                            styB_target.nr = pnr_target;
                        }
                    }
                    foreach (int_calsaza.Calsaza_Styled styD_target in data.target_bf.styd)
                    {
                        if (styD_target.nr == pnr_source)
                        {
                            styD_target.nr = pnr_target;
                        }
                    }
                    foreach (int_calsaza.Calsaza_Stylee styE_target in data.target_bf.stye)
                    {
                        if (styE_target.nr == pnr_source)
                        {
                            styE_target.nr = pnr_target;
                        }
                    }
                    foreach (int_calsaza.Calsaza_Stylef styF_target in data.target_bf.styf)
                    {
                        if (styF_target.nr == pnr_source)
                        {
                            styF_target.nr = pnr_target;
                        }
                    }
                }
                // Incremented for rejected rows too, keeping each row tied to its own offset from
                // the start slot.
                cnt++;

            }

        }

        /// <summary>
        /// Every move was already written into data when its button was clicked, so closing applies
        /// nothing further and undoes nothing.
        /// </summary>
        private void bn_ok_Click(object sender, EventArgs e)
        {
            Close();
        }

    }
}
