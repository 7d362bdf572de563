/*
 * Lets the user pick a preset file, loads it into the shared pm_bf, and shows in labels how many
 * entries of each category it holds. Each category that has entries adds its name to cb_presets,
 * and choosing a name there lists that category's entries in dg_pm_source. bn_print then opens an
 * orgpro_print dialog with a fixed number for that category, the grid, pm_bf and the file name
 * pm_fn. bn_print stays disabled until a file with at least one listed category is loaded, so
 * printing always follows a file selection. max_ppb from the options object is used to split
 * global preset numbers into bank and position.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Management;
using System.Drawing.Drawing2D;
using int_calsaza;

namespace OrganizerPro
{
    public partial class printmanager : Form
    {
        /// <summary>
        /// Public text that other code can read. Nothing in this class uses it.
        /// </summary>
        public string version = "v1.01.00";
        /// <summary>
        /// Folder the file dialog opens in. The second constructor replaces this default with the
        /// caller's folder.
        /// </summary>
        private string source_dir = @"C:\";
        /// <summary>
        /// Full path of the file last loaded. It stays empty until a file is chosen and is handed
        /// to orgpro_print with the data.
        /// </summary>
        private string pm_fn = string.Empty;
        /// <summary>
        /// Both limits are read from the options object in each constructor. Only max_ppb is used
        /// here, as the number of places per bank when the global preset grid is built.
        /// </summary>
        private int max_bank, max_ppb;

        /// <summary>
        /// One instance holds the categories of whichever file was read last. The same object is
        /// read into on every selection and passed by ref to each print dialog.
        /// </summary>
        private Calsaza_BinaryFile pm_bf = new Calsaza_BinaryFile();

        public printmanager()
        {
            InitializeComponent();

            // A fresh options object only serves to query the two limits. Its settings are read
            // again later wherever the effect variant is checked.
            options l_obj = new options();

            max_bank = l_obj.inst_max_bank();
            max_ppb = l_obj.inst_max_presbank();
        }

        public printmanager(string curr_dir)
        {
            InitializeComponent();
            // Overrides the default folder so the dialog starts where the caller is working. The
            // limits are then read as in the parameterless constructor.
            source_dir = curr_dir;

            options l_obj = new options();

            max_bank = l_obj.inst_max_bank();
            max_ppb = l_obj.inst_max_presbank();
        }

        private void bn_pm_fileselect_Click(object sender, EventArgs e)
        {
            List<string> opt_type = new List<string>();

            // Disables printing and blanks every count before the dialog opens. After a cancel,
            // the labels stay blank and printing stays off, while the grid and the combo still
            // show the previous file's content.
            bn_print.Enabled = false;
            lb_gp.Text = string.Empty;
            lb_tr.Text = string.Empty;
            lb_mix.Text = string.Empty;
            lb_eff.Text = string.Empty;
            lb_map.Text = string.Empty;
            lb_sty.Text = string.Empty;
            lb_gsp.Text = string.Empty;
            lb_dki.Text = string.Empty;

            OpenFileDialog _dlg = new OpenFileDialog();

            _dlg.InitialDirectory = source_dir;
            // Each filter pair is a description and a pattern. Only one pattern applies at a time,
            // so the user switches the filter to see other file types.
            _dlg.Filter = "PRE-Files (*.pre)|*.pre|EFF-Files (*.eff)|*.eff|MIX-Files (*.mix)|*.mix|MAP-Files (*.map)|*.map|SET-Files (*.set)|*.set|STY-Files (*.sty)|*.sty|ALL-Files (*.ALL)|*.ALL";
            // Starts the name box with the PRE pattern, matching the first filter entry.
            _dlg.FileName = "*.pre";
            _dlg.RestoreDirectory = true;

            if (_dlg.ShowDialog() == DialogResult.OK)
            {
                opt_type.Clear();
 
                lb_file.Text = _dlg.FileName;
                pm_fn = _dlg.FileName;

                // Loads every category of the chosen file into pm_bf. All the count checks below
                // read the lists this call fills.
                pm_bf.read(pm_fn);

                // Global presets add two combo entries: the preset list and its overview. Both
                // show the same grid but print with different numbers.
                if(pm_bf.gp.Count > 0)
                {
                    lb_gp.Text = pm_bf.gp.Count.ToString();

                    opt_type.Add(OrganizerPro.Properties.Resources.prn_gp);
                    opt_type.Add(OrganizerPro.Properties.Resources.prn_gpo);
                }

                if(pm_bf.var23.Count > 0)
                {
                    lb_tr.Text = pm_bf.var23.Count.ToString();
                    opt_type.Add(OrganizerPro.Properties.Resources.prn_tr);
                }

                if(pm_bf.mp.Count > 0)
                {
                    lb_mix.Text = pm_bf.mp.Count.ToString();
                    opt_type.Add(OrganizerPro.Properties.Resources.prn_mp);
                }

                // Two effect lists exist, but only the one matching the option inst_eff() is
                // counted. Either one sets lb_eff and adds the same prn_ep entry. With any other
                // option value, effects are left out even if present.
                if(pm_bf.ep.Count > 0)
                {
                    OrganizerPro.options l_opt = new options();
                    
                    if(l_opt.inst_eff() == "ep")
                    {
                        lb_eff.Text = pm_bf.ep.Count.ToString();
                        opt_type.Add(OrganizerPro.Properties.Resources.prn_ep);
                    }
                }

                if(pm_bf.e2p.Count > 0)
                {
                    OrganizerPro.options l_opt = new options();
                    
                    if(l_opt.inst_eff() == "e2p")
                    {
                        lb_eff.Text = pm_bf.e2p.Count.ToString();
                        opt_type.Add(OrganizerPro.Properties.Resources.prn_ep);
                    }
                }

                if(pm_bf.map.Count > 0)
                {
                    lb_map.Text = pm_bf.map.Count.ToString();
                    opt_type.Add(OrganizerPro.Properties.Resources.prn_sp);
                }

                if(pm_bf.gsp.Count > 0)
                {
                    lb_gsp.Text = pm_bf.gsp.Count.ToString();
                    opt_type.Add(OrganizerPro.Properties.Resources.prn_gep);
                }

                if(pm_bf.styc.Count > 0)
                {
                    lb_sty.Text = pm_bf.styc.Count.ToString();
                    opt_type.Add(OrganizerPro.Properties.Resources.prn_sty);
                }

                if(pm_bf.dki.Count > 0)
                {
                    lb_dki.Text = pm_bf.dki.Count.ToString();
                    opt_type.Add(OrganizerPro.Properties.Resources.prn_dk);
                }

                // If the new file has no listed category, the combo keeps the previous file's
                // items and bn_print stays disabled.
                if(opt_type.Count > 0)
                {
                    cb_presets.Items.Clear();
                    
                    foreach(string item in opt_type)
                    {
                        cb_presets.Items.Add(item);
                    }

                    // Setting Text on a DropDownList combo selects the matching item. That raises
                    // SelectedIndexChanged, so the grid fills with the first category without a
                    // click.
                    cb_presets.Text = opt_type.ElementAt(0);

                    bn_print.Enabled = true;
                }
            }
        }

        private void bn_print_Click(object sender, EventArgs e)
        {
            // Matches the shown combo text against both spellings of each category. Text that
            // matches neither does nothing. Each category maps to a fixed number passed as the
            // first argument. The dialog is shown modally and disposed once it closes.
            switch(cb_presets.Text)
            {
                case "Global-Presets":
                case "Global Presets":
                    orgpro_print l_fmp1 = new orgpro_print(1, ref dg_pm_source, ref pm_bf, pm_fn);
                    l_fmp1.ShowDialog();
                    l_fmp1.Dispose();
                    break;
                    
                // The overview shares the grid with Global Presets but asks orgpro_print for a
                // different number.
                case "GP Overview":
                    orgpro_print l_fmp9 = new orgpro_print(9, ref dg_pm_source, ref pm_bf, pm_fn);
                    l_fmp9.ShowDialog();
                    l_fmp9.Dispose();
                    break;

                case "Taster/Regler-Presets":
                case "Switches/Slider Presets":
                    orgpro_print l_fmp2 = new orgpro_print(2, ref dg_pm_source, ref pm_bf, pm_fn);
                    l_fmp2.ShowDialog();
                    l_fmp2.Dispose();
                    break;

                case "Mixer-Presets":
                case "Mixer Presets":
                    orgpro_print l_fmp4 = new orgpro_print(4, ref dg_pm_source, ref pm_bf, pm_fn);
                    l_fmp4.ShowDialog();
                    l_fmp4.Dispose();
                    break;

                case "Effekt-Presets":
                case "Effect Presets":
                    orgpro_print l_fmp3 = new orgpro_print(3, ref dg_pm_source, ref pm_bf, pm_fn);
                    l_fmp3.ShowDialog();
                    l_fmp3.Dispose();
                    break;

                case "Sound-Presets":
                case "Sound Presets":
                    orgpro_print l_fmp5 = new orgpro_print(5, ref dg_pm_source, ref pm_bf, pm_fn);
                    l_fmp5.ShowDialog();
                    l_fmp5.Dispose();
                    break;

                case "Styles":
                    orgpro_print l_fmp6 = new orgpro_print(6, ref dg_pm_source, ref pm_bf, pm_fn);
                    l_fmp6.ShowDialog();
                    l_fmp6.Dispose();
                    break;

                case "Globaleinstellungen":
                case "Global Settings":
                    orgpro_print l_fmp7 = new orgpro_print(7, ref dg_pm_source, ref pm_bf, pm_fn);
                    l_fmp7.ShowDialog();
                    l_fmp7.Dispose();
                    break;


                case "Drum-Kits":
                case "Drum Kits":
                    orgpro_print l_fmp8 = new orgpro_print(8, ref dg_pm_source, ref pm_bf, pm_fn);
                    l_fmp8.ShowDialog();
                    l_fmp8.Dispose();
                    break;
                    
                default:
                    break;
            }
        }

        private void cb_presets_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each branch clears the grid and sets its columns only when its category has entries.
            // An empty category leaves the previous grid as it was.
            switch(cb_presets.Text)
            {
                case "Global-Presets":
                case "Global Presets":
                // The overview shows the same five columns as the global preset list.
                case "GP Overview":

                    if(pm_bf.gp.Count > 0)
                    {
                        dg_pm_source.Rows.Clear();
                        dg_pm_source.ColumnCount = 5;
                        dg_pm_source.Columns[0].Name = "Nr.";
                        dg_pm_source.Columns[1].Name = "Bank/Platz";
                        dg_pm_source.Columns[2].Name = "GlobPreset";
                        dg_pm_source.Columns[3].Name = "Style";
                        dg_pm_source.Columns[4].Name = "Beat";

                        // One array is refilled for every entry before it is passed to Rows.Add.
                        string[] row = new string[5];

                        foreach(int_calsaza.Calsaza_GlobalPreset item in pm_bf.gp)
                        {
                            // Number padded to four digits, e.g. 7 becomes "0007".
                            row[0] = item.nr.ToString("D4");

                            // Number 0 has no bank or place, so the bank/place column shows a
                            // dash.
                            if(item.nr == 0)
                            {
                                row[1] = "-";
                            }
                            else
                            {
                                // Numbers count from 1, so a remainder of 0 means the last place
                                // of a bank rather than the first place of the next. If max_ppb
                                // were 4, nr 8 gives remainder 0, so place 4 and bank 8/4 = 2,
                                // shown as "02/004". nr 9 gives place 1 and bank 9/4+1 = 3, shown
                                // as "03/001".
                                int l_pos = item.nr % max_ppb;

                                if(l_pos == 0)
                                {
                                    l_pos = max_ppb;
                                    int l_bank = item.nr / max_ppb;

                                    row[1] = l_bank.ToString("D2") + "/" + l_pos.ToString("D3");
                                }
                                else
                                {
                                    // Any nonzero remainder lies inside the next bank, hence the
                                    // +1.
                                    int l_bank = (item.nr / max_ppb) + 1;

                                    row[1] = l_bank.ToString("D2") + "/" + l_pos.ToString("D3");
                                }
                            }

                            row[2] = item.name;
                            row[3] = item.stylename;
                            row[4] = item.tempo.ToString();
                            dg_pm_source.Rows.Add(row);
                        }
                    }

                    break;

                case "Taster/Regler-Presets":
                case "Switches/Slider Presets":

                    if(pm_bf.var23.Count > 0)
                    {
                        dg_pm_source.Rows.Clear();
                        dg_pm_source.ColumnCount = 2;
                        dg_pm_source.Columns[0].Name = "Nr.";
                        dg_pm_source.Columns[1].Name = "Name";

                        string[] row = new string[2];

                        foreach(int_calsaza.Calsaza_var23Preset item in pm_bf.var23)
                        {
                            row[0] = item.nr.ToString("D2");
                            row[1] = item.name;
                            dg_pm_source.Rows.Add(row);
                        }
                    }

                    break;
                    
                case "Mixer-Presets":
                case "Mixer Presets":
                    
                    if(pm_bf.mp.Count > 0)
                    {
                        dg_pm_source.Rows.Clear();
                        dg_pm_source.ColumnCount = 2;
                        dg_pm_source.Columns[0].Name = "Nr.";
                        dg_pm_source.Columns[1].Name = "Name";

                        string[] row = new string[2];

                        foreach(int_calsaza.Calsaza_MixerPreset item in pm_bf.mp)
                        {
                            row[0] = item.nr.ToString("D2");
                            row[1] = item.name;
                            dg_pm_source.Rows.Add(row);
                        }
                    }

                    break;

                case "Effekt-Presets":
                case "Effect Presets":

                    // Only the list that matches inst_eff() is shown, read the same way as in the
                    // file selection. If the option names neither list, the grid is left
                    // unchanged.
                    if(pm_bf.ep.Count > 0)
                    {
                        OrganizerPro.options l_opt = new options();

                        if(l_opt.inst_eff() == "ep")
                        {
                            dg_pm_source.Rows.Clear();
                            dg_pm_source.ColumnCount = 2;
                            dg_pm_source.Columns[0].Name = "Nr.";
                            dg_pm_source.Columns[1].Name = "Name";

                            string[] row = new string[2];

                            foreach(int_calsaza.Calsaza_EffectPreset item in pm_bf.ep)
                            {
                                row[0] = item.nr.ToString("D2");
                                row[1] = item.name;
                                dg_pm_source.Rows.Add(row);
                            }
                        }
                    }

                    // Reads the option again on its own, so this check does not depend on the
                    // branch above.
                    if(pm_bf.e2p.Count > 0)
                    {
                        OrganizerPro.options l_opt = new options();

                        if(l_opt.inst_eff() == "e2p")
                        {
                            dg_pm_source.Rows.Clear();
                            dg_pm_source.ColumnCount = 2;
                            dg_pm_source.Columns[0].Name = "Nr.";
                            dg_pm_source.Columns[1].Name = "Name";

                            string[] row = new string[2];

                            foreach(int_calsaza.Calsaza_Effect2Preset item in pm_bf.e2p)
                            {
                                row[0] = item.nr.ToString("D2");
                                row[1] = item.name;
                                dg_pm_source.Rows.Add(row);
                            }
                        }
                    }

                    break;

                case "Sound-Presets":
                case "Sound Presets":

                    if(pm_bf.map.Count > 0)
                    {
                        dg_pm_source.Rows.Clear();
                        dg_pm_source.ColumnCount = 4;
                        dg_pm_source.Columns[0].Name = "Bank";
                        dg_pm_source.Columns[1].Name = "Nr.";
                        dg_pm_source.Columns[2].Name = "Bank / Nr.";
                        dg_pm_source.Columns[3].Name = "Name";

                        string[] row = new string[4];

                        foreach(int_calsaza.Calsaza_MapPreset item in pm_bf.map)
                        {
                            // Bank and number are padded to three digits. The third column joins
                            // those padded texts, e.g. bank 2 and number 15 give "002 / 015".
                            row[0] = item.sound_bank.ToString("D3");
                            row[1] = item.sound_nr.ToString("D3");
                            row[2] = row[0] + " / " + row[1];
                            row[3] = item.sp_name;
                            dg_pm_source.Rows.Add(row);
                        }
                    }

                    break;

                case "Globaleinstellungen":
                case "Global Settings":
                    
                    if(pm_bf.gsp.Count > 0)
                    {
                        dg_pm_source.Rows.Clear();
                        dg_pm_source.ColumnCount = 2;
                        dg_pm_source.Columns[0].Name = "Nr.";
                        dg_pm_source.Columns[1].Name = "Name";

                        string[] row = new string[2];

                        foreach(int_calsaza.Calsaza_GlobalSettingsPreset item in pm_bf.gsp)
                        {
                            row[0] = item.nr.ToString("D2");
                            row[1] = item.name;
                            dg_pm_source.Rows.Add(row);
                        }
                    }

                    break;

                case "Drum-Kits":
                case "Drum Kits":
                    
                    if(pm_bf.dki.Count > 0)
                    {
                        dg_pm_source.Rows.Clear();
                        dg_pm_source.ColumnCount = 2;
                        dg_pm_source.Columns[0].Name = "Nr.";
                        dg_pm_source.Columns[1].Name = "Name";

                        string[] row = new string[2];

                        foreach(int_calsaza.Calsaza_DrumKit item in pm_bf.dki)
                        {
                            row[0] = item.nr.ToString("D2");
                            row[1] = item.name;
                            dg_pm_source.Rows.Add(row);
                        }
                    }

                    break;

                case "Styles":

                    if(pm_bf.styc.Count > 0)
                    {
                        dg_pm_source.Rows.Clear();
                        // Column names are set by index, so the order of the assignments does not
                        // matter. Index 1 holds the name.
                        dg_pm_source.ColumnCount = 6;
                        dg_pm_source.Columns[0].Name = "Nr.";
                        dg_pm_source.Columns[2].Name = "Bank";
                        dg_pm_source.Columns[3].Name = "Gr.";
                        dg_pm_source.Columns[4].Name = "Pos.";
                        dg_pm_source.Columns[5].Name = "GrName";
                        dg_pm_source.Columns[1].Name = "Name";

                        string[] row = new string[6];

                        foreach(int_calsaza.Calsaza_Stylec item in pm_bf.styc)
                        {
                            row[0] = item.nr.ToString("D4");
                            row[1] = item.name;
                            int l_bank;
                            int l_gr;
                            int l_pos;
                            // Styles use fixed blocks of 128 per bank and 4 per group, all counted
                            // from 1. For nr 130: bank 130/128+1 = 2, group (130%128)/4+1 = 1,
                            // position 130-128-0+1 = 3. For nr 5: bank 1, group 5/4+1 = 2,
                            // position 5-0-4+1 = 2.
                            l_bank = (item.nr / 128) + 1;
                            row[2] = l_bank.ToString();
                            l_gr = ((item.nr % 128) / 4) + 1;
                            row[3] = l_gr.ToString();
                            l_pos = item.nr - ((l_bank - 1) * 128) - ((l_gr - 1) * 4) + 1;
                            row[4] = l_pos.ToString();
                            // The group text comes from Calsaza_Display.style_group using the
                            // 1-based group number just computed.
                            row[5] = Calsaza_Display.style_group(l_gr);

                            row[1] = item.name;
                            dg_pm_source.Rows.Add(row);
                        }
                    }

                    break;
                    
                default:
                    break;
            }
        }
    }
}
