/*
 * Loads a source and a target preset file into two grids and copies the selected global presets
 * from source to target under one of six numbering modes. The target can also be changed by
 * deleting rows or through the move and edit dialogs, then written back to disk. source_bf,
 * target_bf, the tgt_filled slot flags and target_gaps are shared by all handlers.
 * bn_target_go_Click must load a target before takeover is enabled, and bn_source_go_Click must
 * fill the source grid, whose "Nr." column the takeover reads. Every change to the target ends in
 * target_to_grid, which rebuilds the target grid and re-marks tgt_filled, and is followed by a
 * store when autosave is on.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Resources;
using System.Data;
using System.Text;

using int_calsaza;

namespace OrganizerPro
{
    public partial class org_context : System.Windows.Forms.Form
    {

        /*
        *--------------------------
        * constructors & destructors
        *--------------------------
        */
        #region constructor_section
        public org_context()
        {
        }

        /// <summary>
        /// InitializeComponent has to run first, because every later step reads or writes controls
        /// it creates.
        /// </summary>
        public org_context(bool sw_ok, string curr_dir, string curr_fn)
        {
           
            InitializeComponent();

            source_dir = curr_dir;
            source_fn = curr_fn;
            // Sets captions for five of the radio buttons from resources; rb_gp_mark keeps the
            // text the designer resources give it.
            lang_settings();

            // sw_lic_ok is the flag bn_tgt_store_Click checks before writing, and the print
            // buttons are enabled only on this path.
            if (sw_ok)
            {
                sw_lic_ok = true;
                this.bn_source_print.Enabled = true;
                this.bn_target_print.Enabled = true;
            }

            toolStripStatusLabel1.Text = Properties.Resources.ResourceManager.GetString("org_gp_baseinfo");
            statusStrip1.Refresh();

            this.tb_org_source.Text = curr_fn;
            // Number mode is the default; the switch below overrides it, and an unknown or empty
            // setting leaves it in place.
            this.rb_gp_nr.Checked = true;
            this.dg_org_target.ClearSelection();
            // Takeover stays disabled until bn_target_go_Click has read a target and built
            // tgt_filled.
            this.bn_org_takeover.Enabled = false;
            switch (GlobFileIO.sw_environment.get_param(1, "OP_ORG_DEFMETHODE"))
            {
                case "nr": this.rb_gp_nr.Checked = true; break;
                case "add": this.rb_gp_add.Checked = true; break;
                case "fill": this.rb_gp_fill.Checked = true; break;
                case "from": this.rb_gp_from.Checked = true; break;
                case "bank": this.rb_gp_bank.Checked = true; break;
                // Mark mode also turns on target_gaps, so the target grid lists empty numbers as
                // rows that can be picked as the insertion point.
                case "mark":
                    this.rb_gp_mark.Checked = true;
                    target_gaps = true;
                    break;
                default: break;
            }
            // The button caption has to match target_gaps, which the switch may just have set.
            if (target_gaps == false)
            {
                bn_gaps.Text = Properties.Resources.ResourceManager.GetString("bn_without_gaps");
            }
            else
            {
                bn_gaps.Text = Properties.Resources.ResourceManager.GetString("bn_with_gaps");
            }
            // These limits are read once; max_ppb drives every bank/slot column and max_gp bounds
            // the valid preset numbers.
            options opt = new options();
            this.max_bank = opt.inst_max_bank();
            this.max_ppb = opt.inst_max_presbank();
            this.autosave = opt.autosave();

            cb_bank.Items.Clear();
            // The combo items are 1-based bank numbers, which the bank mode formula in takeover
            // turns back into a preset number.
            for (int ii = 1; ii <= opt.inst_max_bank(); ii++)
            {
                cb_bank.Items.Add(ii);
            }
            cb_bpnr.Items.Clear();
            for (int ii = 1; ii <= opt.inst_max_presbank(); ii++)
            {
                cb_bpnr.Items.Add(ii);
            }

            max_gp = opt.inst_max_gp();
            this.tb_org_target.ForeColor = System.Drawing.Color.Black;
            // Only proposes a file name; nothing is read until bn_target_go_Click, and store
            // writes to whatever this box holds.
            this.tb_org_target.Text = source_dir + "\\new.pre";
            this.rb_bp_nogaps.Checked = true;

            // Both gap groups start on "no gaps", so the bank and mark modes number consecutively
            // unless the user changes them.
            this.rb_mark_nogaps.Checked = true;

        }

        void lang_settings()
        {
            this.rb_gp_nr.Text = Properties.Resources.ResourceManager.GetString("rb_gp_nr");
            this.rb_gp_add.Text = Properties.Resources.ResourceManager.GetString("rb_gp_add");
            this.rb_gp_fill.Text = Properties.Resources.ResourceManager.GetString("rb_gp_fill");
            this.rb_gp_from.Text = Properties.Resources.ResourceManager.GetString("rb_gp_from");
            this.rb_gp_bank.Text = Properties.Resources.ResourceManager.GetString("rb_gp_bank");
        }


        /// <summary>
        /// Datenübernahme!
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void bn_org_takeover_Click(object sender, EventArgs e)
        {
            bool cnt_ok = false;
            // sw_error starts true and is cleared after the first failure, so one click shows at
            // most one error box.
            bool sw_error = true;
            string cnt_err = string.Empty;
            int lcnt = 0;
            // begin counts the presets handled so far in every mode except number mode; the from,
            // bank and mark modes add it to get consecutive numbers.
            int begin = 0;
            // ord_start holds the source number of the first preset placed in a gap-keeping mode;
            // ord_tgt holds the target number picked in mark mode. Both use -1 for "not set yet".
            int ord_start = -1;
            int ord_tgt = -1;
            int tgt_nr = 0;

            // With no selected source rows nothing is copied, yet the autosave at the end still
            // runs.
            if (dg_org_source.SelectedRows.Count > 0)
            {
                toolStripStatusLabel1.Text = Properties.Resources.ResourceManager.GetString("m_data_takeover");
                toolStripProgressBar1.Visible = true;
                toolStripProgressBar1.Value = 0;
                statusStrip1.Refresh();

                List<int> gp_seq = new List<int>();
                gp_seq.Clear();
                foreach (DataGridViewRow row in dg_org_source.Rows)
                {
                    if (row.Selected)
                    {
                        // Reads the "Nr." column that bn_source_go_Click names; preset 0 is
                        // refused with one message per selected row and never copied.
                        int curr_gp = Convert.ToInt32(row.Cells["Nr."].Value.ToString());
                        if (curr_gp == 0)
                        {
                            MessageBox.Show(Properties.Resources.ResourceManager.GetString("m_no_base"), Properties.Resources.ResourceManager.GetString("m_hint"), MessageBoxButtons.OK);
                        }
                        else
                        {
                            gp_seq.Add(curr_gp);
                        }
                    }
                }

                foreach (int cur in gp_seq)
                {
                    lcnt++;
                    // The percentage is taken over all selected rows, including any preset 0 rows
                    // skipped above.
                    toolStripProgressBar1.Value = (100 * lcnt) / dg_org_source.SelectedRows.Count;
                    statusStrip1.Refresh();
   
                    // Number mode keeps the source number unchanged and does not advance begin.
                    if (rb_gp_nr.Checked)
                    {
                        // 1: ersetzen
                        //1:1 an gleicher Stelle
                        tgt_nr = cur;
                    }
                    else
                    {
                        if (rb_gp_add.Checked)
                        {
                            // 1: ersetzen
                            //1:2: hinten anhängen
                            tgt_nr = 0;
                            // Add mode takes the highest number now in the target plus one. Each
                            // copied preset joins target_bf.gp in step 5, so a target holding 3
                            // and 7 receives 8, then 9; an empty target starts at 1.
                            foreach (Calsaza_GlobalPreset i in target_bf.gp)
                            {
                                if (i.nr > tgt_nr) tgt_nr = i.nr;
                            }
                            tgt_nr++;
                        }
                        else if (rb_gp_fill.Checked)
                        {
                            // 1: ersetzen
                            //1:3: ab erster freier Stelle
                            tgt_nr = cur;
                            // The scan runs downward and overwrites on every free slot, so the
                            // lowest free number from 1 to 1024 wins. If every slot is filled,
                            // tgt_nr stays cur, and step 3 then reports it as in use. Step 5
                            // marks each written slot, so the next preset gets the next free one.
                            for (int ii = 1024; ii > 0; ii--)
                            {
                                if (tgt_filled[ii] == false) tgt_nr = ii;
                            }
                        }
                        else if (rb_gp_from.Checked)
                        {
                            // 1: ersetzen
                            //1:4: ab festgelegter Stelle
                            cnt_ok=Int32.TryParse(tb_tgt_from.Text,out tgt_nr);
                            // From mode counts up from the typed number: typing 10 gives 10, 11,
                            // 12. Text that is not a number yields max_gp + 1, which step 2
                            // rejects.
                            if (cnt_ok)
                            {
                                tgt_nr = tgt_nr + begin; 
                            }
                            else
                            {
                                tgt_nr = max_gp + 1;
                            }
                        }
                        else if (rb_gp_bank.Checked)
                        {
                            // 1: ersetzen
                            //1:5: ab festgelegter Bank
                            options opt = new options();
                            // Without gaps the bank mode counts up from the chosen bank and slot.
                            // With inst_max_presbank 10, bank 2 slot 3 gives 13, then 14, 15. If
                            // no bank is chosen, Convert.ToInt32(null) is 0 and the result is
                            // never positive, so the preset is rejected.
                            if (rb_bp_nogaps.Checked)
                            {
                                tgt_nr = (Convert.ToInt32(cb_bank.SelectedItem) - 1) * opt.inst_max_presbank() + Convert.ToInt32(cb_bpnr.SelectedItem) + begin;
                                if (tgt_nr <= 0) tgt_nr = max_gp + 1;
                            }
                            else
                            {
                                // With gaps the bank mode keeps the source spacing. The first
                                // preset fixes ord_start, and later ones are shifted by cur -
                                // ord_start, so source 5, 6, 9 placed at 13 becomes 13, 14, 17. A
                                // first result of 0 or less leaves ord_start unset, and the next
                                // preset becomes the base instead.
                                if (ord_start == -1)
                                {
                                    tgt_nr = (Convert.ToInt32(cb_bank.SelectedItem)-1) * opt.inst_max_presbank() + Convert.ToInt32(cb_bpnr.SelectedItem);
                                    if (tgt_nr <= 0) tgt_nr = max_gp + 1;
                                    else ord_start = cur;
                                }
                                else
                                {
                                    int diff = cur - ord_start;
                                    tgt_nr = (Convert.ToInt32(cb_bank.SelectedItem)-1) * opt.inst_max_presbank() + Convert.ToInt32(cb_bpnr.SelectedItem) + diff;
                                    if (tgt_nr <= 0) tgt_nr = max_gp + 1;
                                }
                            }
                        }
                        else if (rb_gp_mark.Checked)
                        {
                            // 1: ersetzen
                            //1:6: an vorgegebener Stelle
                            if (ord_start==-1) ord_start=cur;
                            // The target number is read once per click, from the last selected row
                            // in grid order. With no selected target row it stays -1 and every
                            // preset gets -1, which step 2 rejects.
                            if (ord_tgt==-1)
                            {
                                foreach (DataGridViewRow row in dg_org_target.Rows)
                                {
                                    if (row.Selected)
                                    {
                                        ord_tgt = Convert.ToInt32(row.Cells["Nr."].Value.ToString());
                                    }
                                }
                            }
                            if (ord_tgt < 0)
                            {
                                tgt_nr = - 1;
                            }
                            else if (rb_mark_gaps.Checked)
                            {
                                // Mark mode with gaps keeps the source spacing from the chosen
                                // row: source 20, 22 placed at row 50 gives 50, 52.
                                int diff = cur - ord_start;
                                tgt_nr = ord_tgt + diff;
                                if (tgt_nr <= 0) tgt_nr = max_gp + 1;
                            }
                            else
                            {
                                // Without gaps the mark mode numbers consecutively from the chosen
                                // row.
                                tgt_nr = ord_tgt + begin;
                            }
                        }
                        // Presets that fail a later check still advance begin, so the number they
                        // would have taken is skipped.
                        begin++;
                    }
                    // Reset for every preset, because from mode also writes this flag while
                    // parsing.
                    cnt_ok = true;

                    // 2: prüfen, ob nummer gültig <= max_gp >0
                    if (tgt_nr > max_gp)
                    {
                        cnt_err = Properties.Resources.ResourceManager.GetString("m_presetnr_invalid");
                        cnt_ok = false;
                    }
                    if (tgt_nr <= 0)
                    {
                        cnt_err = Properties.Resources.ResourceManager.GetString("m_presetnr_invalid");
                        cnt_ok = false;
                    }

                    // 3: prüfen, ob in Ziel vorhanden
                    if (cnt_ok)
                    {
                        // Numbers that are already taken are refused; a takeover never overwrites
                        // an existing target preset.
                        if (tgt_filled[tgt_nr] == true)
                        {
                            cnt_err = Properties.Resources.ResourceManager.GetString("m_presetnr_in_use");
                            cnt_ok = false;
                        }
                    }

                    // 4: ggf. Fehler anzeigen
                    if (sw_error)
                    {
                        // After the first failure, later failures in the same click are skipped
                        // without a message.
                        if (!(cnt_ok))
                        {
                            MessageBox.Show(cnt_err, Properties.Resources.ResourceManager.GetString("m_hint"), MessageBoxButtons.OK);
                            sw_error = false;
                        }
                    }

                    // 5: schreiben und ggf. als gefüllt markieren
                    if (cnt_ok)
                    {
                        // Marked before the copy, so fill mode and the in-use check treat this
                        // number as taken for the rest of the loop.
                        tgt_filled[tgt_nr] = true;

                        // Every source preset with this number is copied, and its source rows are
                        // greyed to show they were taken over.
                        foreach (Calsaza_GlobalPreset i in source_bf.gp)
                        {
                            if (i.nr == cur)
                            {
                                foreach (DataGridViewRow row in dg_org_source.Rows)
                                {
                                    if (Convert.ToInt32(row.Cells["Nr."].Value.ToString()) == i.nr)
                                    {
                                        row.DefaultCellStyle.BackColor = System.Drawing.Color.LightGray;
                                    }
                                }

                                // The new preset is built from the source preset's bytefield_cmp,
                                // then given the target number before it joins target_bf.
                                Calsaza_GlobalPreset add = new Calsaza_GlobalPreset(ref i.bytefield_cmp);
                                add.nr = tgt_nr;
                                target_bf.gp.Add(add);
                            }
                        }
                        this.bn_tgt_store.Enabled = true;
                        // Red text marks unsaved target changes; bn_tgt_store_Click sets it back
                        // to black.
                        this.tb_org_target.ForeColor = System.Drawing.Color.Red;
                    }
                }
                // The grid is rebuilt once after the whole loop, not after each preset.
                target_to_grid();
            }
            if (autosave) bn_tgt_store_Click(sender, e);
        }

        /// <summary>
        /// unfertiges Ziel speichern
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void bn_tgt_store_Click(object sender, EventArgs e)
        {
            // Without a license nothing is written, and the red unsaved marker stays.
            if (!sw_lic_ok)
            {
                MessageBox.Show(Properties.Resources.ResourceManager.GetString("m_no_license"), Properties.Resources.ResourceManager.GetString("m_hint"), MessageBoxButtons.OK);
                return;
            }
            // target_is_all is set by bn_target_go_Click from the file extension. The path used is
            // the current text box content, which may differ from the file that was loaded.
            if (target_is_all)
            {
                target_bf.write_all(this.tb_org_target.Text);
            }
            else
            {
                target_bf.write_pre(this.tb_org_target.Text);
            }

            toolStripStatusLabel1.Text = Properties.Resources.ResourceManager.GetString("m_target_saved");
            toolStripProgressBar1.Visible = false;
            toolStripProgressBar1.Value = 0;
            statusStrip1.Refresh();

            tb_org_target.ForeColor = System.Drawing.Color.Black;

        }

        /// <summary>
        /// load source file
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void bn_source_select_Click(object sender, EventArgs e)
        {
            // Only records the chosen file and clears the grid; bn_source_go_Click does the
            // reading.
            OpenFileDialog df = new OpenFileDialog();
            df.InitialDirectory = source_dir;
            df.Filter = "PRE-Files (*.pre)|*.pre|ALL-Files (*.ALL)|*.ALL";
            df.FileName = "*.pre";
            df.RestoreDirectory = true;

            if (df.ShowDialog() == DialogResult.OK)
            {
                source_fn = df.FileName;
                tb_org_source.Text = source_fn;
                dg_org_source.Rows.Clear();
            }
            df.Dispose();
        }
        /// <summary>
        /// load source and fill grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void bn_source_go_Click(object sender, EventArgs e)
        {
            int lcnt = 0;

            // If the read yields no presets, the grid and status text stay unchanged and no
            // message is shown.
            source_bf.read(source_fn);
            if (source_bf.gp.Count > 0)
            {
                toolStripStatusLabel1.Text = Properties.Resources.ResourceManager.GetString("m_extract_data");
                toolStripProgressBar1.Visible = true;
                toolStripProgressBar1.Value = 0;
                statusStrip1.Refresh();

                dg_org_source.Rows.Clear();
                // The "Nr." column name is the key that takeover, delete, move and edit use to
                // read preset numbers back from rows.
                dg_org_source.ColumnCount = 5;
                dg_org_source.Columns[0].Name = "Nr.";
                dg_org_source.Columns[1].Name = "Bank/Platz";
                dg_org_source.Columns[2].Name = "GlobPreset";
                dg_org_source.Columns[3].Name = "Style";
                dg_org_source.Columns[4].Name = "Beat";

                string[] row = new string[5];
                foreach (Calsaza_GlobalPreset gp in source_bf.gp)
                {
                    lcnt++;
                    toolStripProgressBar1.Value = (100 * lcnt) / source_bf.gp.Count;
                    statusStrip1.Refresh();
                    
                    row[0] = gp.nr.ToString("D4");
                    // Preset 0 has no bank position and is shown as "-"; takeover refuses it.
                    if (gp.nr == 0)
                    {
                        row[1]="-";
                    }
                    else
                    {
                        // The slot is 1-based, so a remainder of 0 means the last slot of the
                        // previous bank. With max_ppb 10, number 20 shows "02/010" and number 23
                        // shows "03/003".
                        int pos_b = (gp.nr % max_ppb);
                        if (pos_b == 0)
                        {
                            pos_b = max_ppb;
                            int bank = gp.nr / max_ppb;
                            row[1] = bank.ToString("D2") + "/" + pos_b.ToString("D3");
                        }
                        else
                        {
                            int bank = (gp.nr / max_ppb) + 1;
                            row[1] = bank.ToString("D2") + "/" + pos_b.ToString("D3");
                        }
                    }
                    row[2] = gp.name;
                    row[3] = gp.stylename;
                    row[4] = gp.tempo.ToString();
                    dg_org_source.Rows.Add(row);
                }
                toolStripProgressBar1.Visible = false;
                toolStripProgressBar1.Value = 0;
                toolStripStatusLabel1.Text = Properties.Resources.ResourceManager.GetString("m_dataload_ok");
                statusStrip1.Refresh();
            }
        }

        void bn_target_select_Click(object sender, EventArgs e)
        {
            OpenFileDialog df = new OpenFileDialog();
            df.InitialDirectory = source_dir;
            df.Filter = "PRE-Files (*.pre)|*.pre|ALL-Files (*.ALL)|*.ALL";
            df.FileName = "*.pre";
            df.RestoreDirectory = true;

            if (df.ShowDialog() == DialogResult.OK)
            {
                target_fn = df.FileName;
                tb_org_target.Text = target_fn;
                dg_org_target.Rows.Clear();
                // Loads the chosen file, so no earlier target is left in memory to be stored over it.
                bn_target_go_Click(sender, e);
            }
            df.Dispose();
        }

        /// <summary>
        /// load target and fill grid
        /// </summary>
        void target_to_grid()
        {
            // Rebuilds the target grid from target_bf in ascending number order and sets
            // tgt_filled for each preset it shows. It never clears tgt_filled, so callers that
            // need a fresh map clear it first.
            string[] row = new string[5];
            int gp_anz = max_gp;
            // Only numbers from 1 to max_gp are listed, so a target preset numbered 0 or above
            // max_gp gets no row.
            bool[] gp_avail = new bool[max_gp + 2];
            int lcnt = 0;
            int bank;

            for (int i = 0; i <= max_gp; i++)
            {
                gp_avail[i] = false;
            }
            if (target_bf.gp.Count > 0)
            {
                foreach (Calsaza_GlobalPreset pr in target_bf.gp)
                {
                    gp_avail[pr.nr] = true;
                }
            }
            dg_org_target.Rows.Clear();
            dg_org_target.ColumnCount = 5;
            dg_org_target.Columns[0].Name = "Nr.";
            dg_org_target.Columns[1].Name = "Bank/Platz";
            dg_org_target.Columns[2].Name = "GlobPreset";
            dg_org_target.Columns[3].Name = "Style";
            dg_org_target.Columns[4].Name = "Beat";

            toolStripStatusLabel1.Text = Properties.Resources.ResourceManager.GetString("m_extract_data");
            toolStripProgressBar1.Visible = true;
            toolStripProgressBar1.Value = 0;
            statusStrip1.Refresh();

            // Walking every number from 1 to max_gp sorts the grid by number whatever the list
            // order; a number held by two presets gets two rows.
            for (int i = 1; i <= gp_anz; i++)
            {
                lcnt++;
                toolStripProgressBar1.Value = (100 * lcnt) / gp_anz;
                statusStrip1.Refresh();

                if (gp_avail[i] == true)
                {
                    foreach (Calsaza_GlobalPreset gp in target_bf.gp)
                    {
                        if (gp.nr == i)
                        {
                            row[0] = gp.nr.ToString("D4");
                            int pos_b = (gp.nr % max_ppb);
                            if (pos_b == 0)
                            {
                                pos_b = max_ppb;
                                bank = gp.nr / max_ppb;
                            }
                            else
                            {
                                bank = (gp.nr / max_ppb) + 1;
                            }
                            row[1] = bank.ToString("D2") + "/" + pos_b.ToString("D3");
                            row[2] = gp.name;
                            row[3] = gp.stylename;
                            row[4] = gp.tempo.ToString();
                            dg_org_target.Rows.Add(row);
                            tgt_filled[gp.nr] = true;
                        }
                    }
                }
                else
                {
                    // Gap rows carry only the number and bank/slot, so in mark mode an empty slot
                    // can be picked as the target.
                    if (target_gaps)
                    {
                        row[0] = i.ToString("D4");
                        int pos_b = (i % max_ppb);
                        if (pos_b == 0)
                        {
                            pos_b = max_ppb;
                            bank = i / max_ppb;
                        }
                        else
                        {
                            bank = (i / max_ppb) + 1;
                        }
                        row[1] = bank.ToString("D2") + "/" + pos_b.ToString("D3");
                        row[2] = string.Empty;
                        row[3] = string.Empty;
                        row[4] = string.Empty;
                        dg_org_target.Rows.Add(row);
                    }
                }
            }
            toolStripProgressBar1.Visible = false;
            toolStripProgressBar1.Value = 0;
            toolStripStatusLabel1.Text = Properties.Resources.ResourceManager.GetString("m_dataload_ok");
            statusStrip1.Refresh();
        }

        void bn_target_go_Click(object sender, EventArgs e)
        {
            // Takeover is disabled first, so an empty path or wrong extension below leaves it off.
            this.bn_gaps.Enabled = true;
            this.target_is_all = false;
            bn_org_takeover.Enabled = false;

            if (tb_org_target.Text == string.Empty)
            {
                MessageBox.Show(Properties.Resources.ResourceManager.GetString("m_firstfileselect"), Properties.Resources.ResourceManager.GetString("m_hint"), MessageBoxButtons.OK);
                return;
            }

            string fext = tb_org_target.Text.ToLower();

            // Compares the last four characters in lower case: "D:\set\Main.ALL" gives ".all" and
            // turns on target_is_all. Shorter names are compared whole and fall to the error.
            string fext2 = fext.Length >= 4 ? fext.Substring(fext.Length - 4, 4) : fext;
            switch (fext2)
            {
                case ".pre": break;
                case ".all":
                    target_is_all = true;
                    break;
                default:
                    MessageBox.Show(Properties.Resources.ResourceManager.GetString("m_wrong_fnext_pre"), Properties.Resources.ResourceManager.GetString("m_hint"), MessageBoxButtons.OK);
                    return;
            }

            target_fn = tb_org_target.Text;
            // Clears the flags of the previous target; target_to_grid sets them again from the
            // file just read.
            for (int i = 0; i <= max_gp; i++)
            {
                tgt_filled[i] = false;
            }
            target_bf.read(target_fn);

            target_to_grid();
            this.bn_tgt_store.Enabled = true;
            this.bn_org_takeover.Enabled = true;
        }

        /// <summary>
        /// Zeile aus Zieldatei löschen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void tsms_org_delete_Click(object sender, EventArgs e)
        {
            // Rebuilds target_bf.gp from a copy, leaving out every preset whose number matches a
            // selected row. A selected gap row matches nothing and removes nothing.
            int nr; 
            List<Calsaza_GlobalPreset> new_gp = new List<Calsaza_GlobalPreset>();
            if(dg_org_target.SelectedRows.Count>0)
            {
                new_gp.Clear();
                foreach (Calsaza_GlobalPreset gp in target_bf.gp)
                {
                    new_gp.Add(gp);
                }

                target_bf.gp.Clear();
                bool update;
                foreach (Calsaza_GlobalPreset gp in new_gp)
                {
                    update=true;
                    foreach (DataGridViewRow row in dg_org_target.Rows)
                    {
                        if (row.Selected)
                        {
                            nr = Convert.ToInt32(row.Cells["Nr."].Value.ToString());
                            if (nr == gp.nr)
                            {
                                update=false; 
                                tgt_filled[nr] = false;
                                tb_org_target.ForeColor = System.Drawing.Color.Red;
                            }
                        }
                    }
                    if(update)target_bf.gp.Add(gp);
                }
                // Clears all 1026 flags, so the rebuild below marks only the presets that are
                // left.
                for (int i = 0; i <= 1025; i++)
                {
                    tgt_filled[i] = false;
                }

                target_to_grid();

                // With autosave on, the change is written at once, subject to the license check in
                // the store handler.
                if (this.autosave) bn_tgt_store_Click(sender, e);
            }
        }
        void tsms_org_move_Click(object sender, EventArgs e)
        {
            List<int> gp_seq = new List<int>();

            // Marked unsaved before the dialog opens, even if the dialog ends up changing nothing.
            if (this.dg_org_target.SelectedRows.Count > 0)
            {
                this.tb_org_target.ForeColor = System.Drawing.Color.Red;
                gp_seq.Clear();
                foreach (DataGridViewRow row in dg_org_target.Rows)
                {
                    if (row.Selected)
                    {
                        gp_seq.Add(Convert.ToInt32(row.Cells["Nr."].Value.ToString()));
                    }
                }
                // The dialog receives the selected numbers in grid order together with this form;
                // once it closes, the grid is rebuilt from target_bf to show whatever the dialog
                // left there.
                org_move confirm = new org_move(gp_seq, this);
                confirm.ShowDialog();
                confirm.Dispose();
                
                target_to_grid();

                if (this.autosave) bn_tgt_store_Click(sender, e);
            }
            else
            {
                MessageBox.Show(Properties.Resources.ResourceManager.GetString("m_no_preset_selected"), Properties.Resources.ResourceManager.GetString("m_hint"), MessageBoxButtons.OK);
                return;
            }
        }

        void tsms_org_edit_Click(object sender, EventArgs e)
        {
            List<int> gp_seq = new List<int>();

            // Same flow as the move handler: mark unsaved, collect the selected numbers, run the
            // dialog, rebuild and optionally autosave.
            if (this.dg_org_target.SelectedRows.Count > 0)
            {
                this.tb_org_target.ForeColor = System.Drawing.Color.Red;
                gp_seq.Clear();
                foreach (DataGridViewRow row in dg_org_target.Rows)
                {
                    if (row.Selected)
                    {
                        gp_seq.Add(Convert.ToInt32(row.Cells["Nr."].Value.ToString()));
                    }
                }
                org_edit confirm = new org_edit(gp_seq, this);
                confirm.ShowDialog();
                confirm.Dispose();

                target_to_grid();

                if (this.autosave) bn_tgt_store_Click(sender, e);
            }
            else
            {
                MessageBox.Show(Properties.Resources.ResourceManager.GetString("m_no_preset_selected"), Properties.Resources.ResourceManager.GetString("m_hint"), MessageBoxButtons.OK);
                return;
            }
        }

        void bn_source_print_Click(object sender, EventArgs e)
        {
            // The print dialog gets the grid and the binary file by ref, together with the file
            // name shown in its output.
            orgpro_print sfo_print = new orgpro_print(1, ref dg_org_source, ref source_bf, source_fn);
            sfo_print.ShowDialog();
            sfo_print.Dispose();
        }

        void bn_target_print_Click(object sender, EventArgs e)
        {
            orgpro_print sfo_print = new orgpro_print(1, ref dg_org_target, ref target_bf, target_fn);
            sfo_print.ShowDialog();
            sfo_print.Dispose();
        }

        /// <summary>
        /// Toggles gap rows, keeps the caption in step with target_gaps, and rebuilds the grid from
        /// memory without rereading the file.
        /// </summary>
        void bn_gaps_Click(object sender, EventArgs e)
        {
            if (target_gaps)
            {
                target_gaps = false;
                bn_gaps.Text = Properties.Resources.ResourceManager.GetString("bn_without_gaps");
            }
            else
            {
                target_gaps = true;
                bn_gaps.Text = Properties.Resources.ResourceManager.GetString("bn_with_gaps");
            }
            target_to_grid();
        }


        /// <summary>
        /// Choosing mark mode turns on gap rows so an empty slot can be picked, and rebuilds only
        /// when the target holds presets. Leaving mark mode does not turn gaps off.
        /// </summary>
        void rb_gp_mark_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rb_gp_mark.Checked)
            {
                if (!target_gaps)
                {
                    target_gaps = true;
                    bn_gaps.Text = Properties.Resources.ResourceManager.GetString("bn_with_gaps");
                    if (target_bf.gp.Count > 0)
                    {
                        target_to_grid();
                    }
                }
            }

        }


        #endregion

    }
}
