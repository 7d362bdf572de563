/*
 * Handles the main form's part display, its menu commands and the loading of preset files that
 * presets move between. Clicking the parts grid looks up the chosen part in curr_gp by its
 * displayed name, makes it curr_part and pushes its fields into the editor controls through
 * Calsaza_Display. For each file kind, a select button only records a path in a text box and
 * clears the grid, and a Go button reads that file into the shared source_bf buffer and lists its
 * presets. Target loaders check the file extension, read into target_bf, mark each occupied preset
 * number in tgt_filled and enable the store and takeover buttons. The menu handlers open modal
 * dialogs, start the user PDF or end the process.
 */
using System;
using System.Drawing;
using System.Management;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO.Compression;
using int_calsaza;
using System.Management.Instrumentation;
using OrganizerPro.Properties;
using OrganizerPro;
namespace OrganizerPro
{
    public partial class orgpro : Form
    {
//-------------------------------
#region Display
//-------------------------------
// Grid parts

        private void dg_parts_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Every editor group and field is recolored green on each click, even when the check
            // below finds no part row and nothing else changes.
            gb_part_vol.ForeColor = Color.Green;
            gb_part_reverb.ForeColor = Color.Green;
            gb_part_chor.ForeColor = Color.Green;
            gb_panorama.ForeColor = Color.Green;
            gb_keyrange.ForeColor = Color.Green;
            tb_fkey.ForeColor = Color.Green;
            tb_tkey.ForeColor = Color.Green;
            cb_part_globtrans.ForeColor = Color.Green;
            lb_part_trans.ForeColor = Color.Green;
            tb_part_trans.ForeColor = Color.Green;
            lb_part_submix.ForeColor = Color.Green;
            cb_part_muted.ForeColor = Color.Green;
            // Both counts must be checked: with a single grid row (the new-row placeholder when
            // AllowUserToAddRows is on) there is no part row to select. A selected placeholder
            // (or none selected) names no part either.
            if(curr_gp.parts.Count>0 && dg_parts.Rows.Count>1 && dg_parts.SelectedRows.Count>0 && !dg_parts.SelectedRows[0].IsNewRow)
            {
                // The first cell holds the part's display name, which is the only key used to find
                // the matching Calsaza_Part in curr_gp.
                string s = dg_parts.SelectedRows[0].Cells[0].Value.ToString();
                Calsaza_Part p;
                // The loop does not stop at a match, so with duplicate names the last matching
                // part wins. With no match, curr_part keeps whatever part it held before, and the
                // controls below show that part.
                foreach(Calsaza_Part part in curr_gp.parts)
                {
                    // A foreach iteration variable cannot be passed by ref, so each part is copied
                    // into p before _part_name is called.
                    p = part;
                    if(Calsaza_Display._part_name(ref p)==s){curr_part=part;}              
                }
                                
                // Each Display call takes the current part and one editor control by ref and
                // writes that part's value into it. The later calls therefore all depend on
                // curr_part having been set by the loop above.
                Calsaza_Display.part_name(ref curr_part,ref tb_part);
                Calsaza_Display.part_muted(ref curr_part,ref cb_part_muted);
                Calsaza_Display.sound(ref curr_part,ref tb_sound);
                Calsaza_Display.sound_bank(ref curr_part,ref tb_sbank);
                Calsaza_Display.sound_nr(ref curr_part,ref tb_snr);
                Calsaza_Display.from_key(ref curr_part,ref tb_fkey);
                Calsaza_Display.to_key(ref curr_part,ref tb_tkey);
                Calsaza_Display.keyboard_layer(ref curr_part,ref keyrange);
                Calsaza_Display.panorama_layer(ref curr_part,ref panorama);
                Calsaza_Display.from_pres(ref curr_part,ref tb_fpres);
                Calsaza_Display.to_pres(ref curr_part,ref tb_tpres);
                // Volume, reverb and chorus each fill a track bar and the label beside it, so both
                // controls show the part's value.
                Calsaza_Display.part_vol(ref curr_part, ref trb_part_vol,ref lb_part_vol);
                Calsaza_Display.part_rev(ref curr_part, ref trb_part_reverb,ref lb_part_reverb);
                Calsaza_Display.part_chor(ref curr_part, ref trb_part_chor,ref lb_part_chor);
                Calsaza_Display.part_transpose(ref curr_part,ref tb_part_trans);
                Calsaza_Display.part_pitchrange(ref curr_part,ref cb_part_pitchr);
                // This call writes the curve number into lb_part_dyn_curve, and the switch below
                // reads that label's text. It must run before the switch, or the picture would
                // match the previous part's curve.
                Calsaza_Display.part_dyn_curve(ref curr_part, ref lb_part_dyn_curve);

                // All fifteen curve pictures are hidden first, so that after the switch at most
                // one is visible.
                pb_dyn0.Visible=false;
                pb_dyn1.Visible=false;
                pb_dyn2.Visible=false;
                pb_dyn3.Visible=false;
                pb_dyn4.Visible=false;
                pb_dyn5.Visible=false;
                pb_dyn6.Visible=false;
                pb_dyn7.Visible=false;
                pb_dyn8.Visible=false;
                pb_dyn9.Visible=false;
                pb_dyn10.Visible=false;
                pb_dyn11.Visible=false;
                pb_dyn12.Visible=false;
                pb_dyn13.Visible=false;
                pb_dyn14.Visible=false;

                // Only the texts "0" to "14" show a picture. For example, a label text of "3"
                // shows pb_dyn3, and any other text leaves every curve picture hidden.
                switch(lb_part_dyn_curve.Text)
                {
                    case "0":
                        pb_dyn0.Visible=true ;
                        break;
                    case "1":
                        pb_dyn1.Visible=true ;
                        break;
                    case "2":
                        pb_dyn2.Visible=true ;
                        break;
                    case "3":
                        pb_dyn3.Visible=true ;
                        break;
                    case "4":
                        pb_dyn4.Visible=true ;
                        break;
                    case "5":
                        pb_dyn5.Visible=true ;
                        break;
                    case "6":
                        pb_dyn6.Visible=true ;
                        break;
                    case "7":
                        pb_dyn7.Visible=true ;
                        break;
                    case "8":
                        pb_dyn8.Visible=true ;
                        break;
                    case "9":
                        pb_dyn9.Visible=true ;
                        break;
                    case "10":
                        pb_dyn10.Visible=true ;
                        break;
                    case "11":
                        pb_dyn11.Visible=true ;
                        break;
                    case "12":
                        pb_dyn12.Visible=true ;
                        break;
                    case "13":
                        pb_dyn13.Visible=true ;
                        break;
                    case "14":
                        pb_dyn14.Visible=true ;
                        break;
                }

                // The remaining Display calls fill the dynamic, mode, pitch, hawaii, memory and
                // submix controls in the same way, one control per part field.
                Calsaza_Display.part_dyn_offs(ref curr_part, ref tb_part_dyn_off);
                Calsaza_Display.part_dyn_int(ref curr_part, ref tb_part_dyn_int);
                Calsaza_Display.part_globtrans(ref curr_part,ref cb_part_globtrans);
                Calsaza_Display.part_mono(ref curr_part, ref cb_part_mono);
                Calsaza_Display.part_sustain(ref curr_part, ref cb_part_sustain);
                Calsaza_Display.part_portamento(ref curr_part, ref cb_part_portamento);
                Calsaza_Display.splitmode(ref curr_part,ref cb_part_split);
                Calsaza_Display.aftertouch(ref curr_part,ref cb_part_aftertouch);
                Calsaza_Display.part_pitch(ref curr_part,ref cb_part_pitch);
                Calsaza_Display.part_detune(ref curr_part,ref tb_part_detune);
                Calsaza_Display.hawaii_int(ref curr_part,ref cb_hawaii_part_int);
                Calsaza_Display.hawaii_speed(ref curr_part,ref cb_hawaii_part_tempo);
                Calsaza_Display.memorymode(ref curr_part,ref cb_part_memorymode);
                Calsaza_Display.submix(ref curr_part,ref cb_part_submix);
            }
        }
#endregion
        private void tab_presets_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        private void m_cfg_end_Click(object sender, EventArgs e)
        {
            // Environment.Exit ends the whole process at once with exit code 0. It does not go
            // through the form's normal close path, so FormClosing handlers are not raised.
            Environment.Exit(0);
        }

        private void m_help_info_Click(object sender, EventArgs e)
        {
            // The info dialog receives b_vers and is shown modally, so the main form is blocked
            // until the dialog is closed.
            help_info info_box = new help_info(b_vers);
            info_box.ShowDialog();
        }

        private void m_help_doc_Click(object sender, EventArgs e)
        {
            string str_doc = "OrganizerPro_User.pdf";
            // The folder comes from GlobFileIO.sw_environment.get_param for the name
            // OP_SYSTEM_DIR, with a fixed folder path as the third argument. The PDF name is then
            // joined to that folder with a backslash.
            string ex_folder = GlobFileIO.sw_environment.get_param(1, "OP_SYSTEM_DIR", @"c:\OrganizerPro\orgpro_system");
            string op_doc = ex_folder + @"\" + str_doc;
            Process pdfp = new Process()
            {
                StartInfo = new ProcessStartInfo(op_doc)
            };
            // Process.Start throws Win32Exception when the file cannot be opened. Only that
            // exception is caught here, and the failure is shown in red in the status bar instead
            // of as an error dialog.
            try
            {
                pdfp.Start();
            }
            catch (Win32Exception)
            {
                toolStripStatusLabel1.ForeColor = System.Drawing.Color.Red;
                toolStripStatusLabel1.Text = OrganizerPro.Properties.Resources.m_pdf_ko;
                // Refresh repaints the status strip right away, so the message appears without
                // waiting for the next paint cycle.
                statusStrip1.Refresh();

            }
        }

        private void m_help_lic_Click(object sender, EventArgs e)
        {
            // swlic is passed by ref, so the license dialog is able to assign the form's own field
            // rather than only a copy.
            lic m_lic = new lic(ref swlic);
            m_lic.ShowDialog();
        }

        private void m_cfg_opt_Click(object sender, EventArgs e)
        {
            // A fresh options dialog is created on each click, so it starts with no state left
            // from an earlier opening.
            options m_options= new options() ;
            m_options.ShowDialog();
        }
        
        private void m_printmgr_Click(object sender, EventArgs e)
        {
            // The print manager, GPC manager and PM manager dialogs all receive curr_dir as their
            // starting folder and are shown modally.
            printmanager m_printmgr = new printmanager(curr_dir);
            m_printmgr.ShowDialog();
        }

        private void m_gpcmgr_Click(object sender, EventArgs e)
        {
            gpc_mgr m_gpcmgr = new gpc_mgr(curr_dir);
            m_gpcmgr.ShowDialog();
        }

        private void m_pmmgr_Click(object sender, EventArgs e)
        {
            pm_mgr m_pmmgr = new pm_mgr(curr_dir);
            m_pmmgr.ShowDialog();
        }

        private void bn_organize_Click(object sender, EventArgs e)
        {
            // The organizer dialog gets the license flag sw_lic_ok together with the current
            // folder and file name.
            org_context m_org = new org_context(sw_lic_ok, curr_dir, curr_fn);
            m_org.ShowDialog();
        }

        private void bn_print_Click(object sender, EventArgs e)
        {
            // The print dialog gets the gp grid and the shared source_bf buffer by ref, so it
            // works on the form's own objects rather than on copies of the references.
            orgpro_print m_gp_print = new orgpro_print(1, ref dg_gp, ref source_bf, curr_fn, true);
            m_gp_print.ShowDialog();
        }
//------------------ source slect -------------------------

        private void bn_trsource_select_Click(object sender, EventArgs e)
        {
            // A source select only records the path and clears the grid. Nothing is read until the
            // matching Go button runs, so the grid never shows presets from a file other than the
            // one named in the text box.
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.InitialDirectory = curr_dir;
            fileDialog.Filter = "PRE-Files (*.pre)|*.pre|ALL-Files (*.ALL)|*.ALL";
            // The default file name is the wildcard pattern of the first filter, so the dialog
            // opens listing only files of that kind.
            fileDialog.FileName="*.pre";
            // RestoreDirectory puts the process's current directory back after the dialog closes,
            // so browsing does not change relative paths used elsewhere.
            fileDialog.RestoreDirectory=true;
                if(fileDialog.ShowDialog() == DialogResult.OK)
                {
                    tb_tr_source.Text=fileDialog.FileName;
                    // Clearing here drops the rows of the previously loaded file, whose names no
                    // longer match the new path.
                    dg_tr_source.Rows.Clear();
                }
        }
        private void bn_effsource_select_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.InitialDirectory = curr_dir;
            fileDialog.Filter = "EFF-Files (*.eff)|*.eff|ALL-Files (*.ALL)|*.ALL";
            fileDialog.FileName="*.eff";
            fileDialog.RestoreDirectory=true;
                if(fileDialog.ShowDialog() == DialogResult.OK)
                {
                    tb_eff_source.Text=fileDialog.FileName;
                    dg_eff_source.Rows.Clear();
                }
        }
        private void bn_mixsource_select_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.InitialDirectory = curr_dir;
            fileDialog.Filter = "MIX-Files (*.mix)|*.mix|ALL-Files (*.ALL)|*.ALL";
            fileDialog.FileName="*.mix";
            fileDialog.RestoreDirectory=true;
                if(fileDialog.ShowDialog() == DialogResult.OK)
                {
                    tb_mix_source.Text=fileDialog.FileName;
                    dg_mix_source.Rows.Clear();
                }
        }
        private void bn_mapsource_select_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.InitialDirectory = curr_dir;
            fileDialog.Filter = "MAP-Files (*.map)|*.map|ALL-Files (*.ALL)|*.ALL";
            fileDialog.FileName="*.map";
            fileDialog.RestoreDirectory=true;
                if(fileDialog.ShowDialog() == DialogResult.OK)
                {
                    tb_map_source.Text=fileDialog.FileName;
                    dg_map_source.Rows.Clear();
                }
        }

//------------------ extract presets load -------------------------
        private void bn_trsource_go_Click(object sender, EventArgs e)
        {
            // tmp counts the presets listed so far and drives the progress bar.
            int tmp=0;
            toolStripStatusLabel1.Text=OrganizerPro.Properties.Resources.m_extract_tr;
            toolStripProgressBar1.Visible=true;
            toolStripProgressBar1.Value=0;
            statusStrip1.Refresh();

            tmp=0;

            // source_bf is the single buffer that all source loaders read into, and it is also the
            // buffer that bn_print_Click hands to the print dialog.
            source_bf.read(tb_tr_source.Text);
            
            //extract display 

            dg_tr_source.Rows.Clear();

            // The grid is rebuilt as two columns, number and name, before any row is added.
            dg_tr_source.ColumnCount=2;
            dg_tr_source.Columns[0].Name = "Nr.";
            dg_tr_source.Columns[1].Name = "Name";
            // One array is reused for every row. Rows.Add copies its values into the new row's
            // cells, so refilling the array on the next pass does not change earlier rows.
            string[] inhalt = new string[2];
            foreach(Calsaza_var23Preset i in source_bf.var23)
            {   
            tmp++;
            // Integer arithmetic gives the percentage done. With 3 presets the bar reads 33, 66
            // and then 100. The division is only reached inside the loop, so an empty list never
            // divides by zero.
            toolStripProgressBar1.Value=100*tmp/source_bf.var23.Count;
            statusStrip1.Refresh();
            // D2 pads to at least two digits, so number 7 shows as "07" and 123 stays "123".
            inhalt[0]=i.nr.ToString("D2");
            inhalt[1]=i.name; 
            dg_tr_source.Rows.Add(inhalt ); 
            }

            // When the loop ends, the bar is hidden and reset to zero, and the status shows the
            // load as finished.
            toolStripProgressBar1.Visible=false;
            toolStripProgressBar1.Value=0;
            toolStripStatusLabel1.Text=OrganizerPro.Properties.Resources.m_dataload_ok;
            statusStrip1.Refresh();
        }
        
        private void bn_effsource_go_Click(object sender, EventArgs e)
        {
            int tmp=0;

            // The effect file is read first. Which list is shown then depends on the instrument
            // setting, not on the file.
            source_bf.read(tb_eff_source.Text);
            if (source_bf.ep.Count>0)
            {
            options m_options= new options() ;
                // inst_eff selects the effect list type. When it returns "ep", the
                // Calsaza_EffectPreset list is shown.
                if (m_options.inst_eff()=="ep")
                {

                    tab_eff.Visible=true;
                    tab_eff.Enabled=true;

                    // The effect tab is made visible and enabled and then brought to the front, so
                    // the loaded list is seen at once.
                    tab_presets.SelectedTab=tab_eff;

                    toolStripStatusLabel1.Text=OrganizerPro.Properties.Resources.m_extract_ep;
                    toolStripProgressBar1.Visible=true;
                    toolStripProgressBar1.Value=0;
                    statusStrip1.Refresh();

                    tmp=0;
                            dg_eff_source.Rows.Clear();

                            dg_eff_source.ColumnCount=2;
                            dg_eff_source.Columns[0].Name = "Nr.";
                            dg_eff_source.Columns[1].Name = "Name";
                            string[] inhalt = new string[2];
                            foreach(Calsaza_EffectPreset i in source_bf.ep)
                            {   
                            tmp++;
                            toolStripProgressBar1.Value=100*tmp/source_bf.ep.Count;
                            statusStrip1.Refresh();
                            inhalt[0]=i.nr.ToString("D2");
                            inhalt[1]=i.name; 
                            dg_eff_source.Rows.Add(inhalt ); 
                            }
                        
                        toolStripProgressBar1.Visible=false;
                        toolStripProgressBar1.Value=0;
                        toolStripStatusLabel1.Text=OrganizerPro.Properties.Resources.m_dataload_ok;
                        statusStrip1.Refresh();
                }
            }
                // The e2p branch uses the same steps with the Calsaza_Effect2Preset list. inst_eff
                // can equal only one of the two strings, so at most one branch fills the grid per
                // call. If neither list matches the setting, the grid and status bar are left as
                // they were.
                if (source_bf.e2p.Count > 0)
                {
                    options m_options = new options();
                    if (m_options.inst_eff() == "e2p")
                    {

                        tab_eff.Visible = true;
                        tab_eff.Enabled = true;

                        tab_presets.SelectedTab = tab_eff;

                        toolStripStatusLabel1.Text = OrganizerPro.Properties.Resources.m_extract_ep;
                        toolStripProgressBar1.Visible = true;
                        toolStripProgressBar1.Value = 0;
                        statusStrip1.Refresh();

                        tmp = 0;
                        dg_eff_source.Rows.Clear();

                        dg_eff_source.ColumnCount = 2;
                        dg_eff_source.Columns[0].Name = "Nr.";
                        dg_eff_source.Columns[1].Name = "Name";
                        string[] inhalt = new string[2];
                        foreach (Calsaza_Effect2Preset i in source_bf.e2p)
                        {
                            tmp++;
                            toolStripProgressBar1.Value = 100 * tmp / source_bf.e2p.Count;
                            statusStrip1.Refresh();
                            inhalt[0] = i.nr.ToString("D2");
                            inhalt[1] = i.name;
                            dg_eff_source.Rows.Add(inhalt);
                        }

                        toolStripProgressBar1.Visible = false;
                        toolStripProgressBar1.Value = 0;
                        toolStripStatusLabel1.Text = OrganizerPro.Properties.Resources.m_dataload_ok;
                        statusStrip1.Refresh();
                    }
                }

        }
        
        private void bn_mixsource_go_Click(object sender, EventArgs e)
        {
         int tmp=0;
         
         // A mix source is read into source_bf, and the tab and grid are only touched when the
         // file held mixer presets.
         source_bf.read(tb_mix_source.Text);
         if (source_bf.mp.Count>0)
         {

                    // Making the mix tab visible and enabled is what exposes the loaded list to
                    // the user. Unlike the effect loader, this does not switch to the tab.
                    tab_mix.Visible=true;
                    tab_mix.Enabled=true;

                    toolStripStatusLabel1.Text=OrganizerPro.Properties.Resources.m_extract_mp;
                    toolStripProgressBar1.Visible=true;
                    toolStripProgressBar1.Value=0;
                    statusStrip1.Refresh();

                    tmp=0;

                    dg_mix_source.Rows.Clear();

                    dg_mix_source.ColumnCount=2;
                    dg_mix_source.Columns[0].Name = "Nr.";
                    dg_mix_source.Columns[1].Name = "Name";
                    string[] inhalt = new string[2];
                    foreach(Calsaza_MixerPreset i in source_bf.mp)
                    {   
                    tmp++;
                    toolStripProgressBar1.Value=100*tmp/source_bf.mp.Count;
                    statusStrip1.Refresh();
                    inhalt[0]=i.nr.ToString("D2");
                    inhalt[1]=i.name; 
                    dg_mix_source.Rows.Add(inhalt ); 
                    }
                        
                        toolStripProgressBar1.Visible=false;
                        toolStripProgressBar1.Value=0;
                        toolStripStatusLabel1.Text=OrganizerPro.Properties.Resources.m_dataload_ok;
                        statusStrip1.Refresh();
                }
        }
        private void bn_mapsource_go_Click(object sender, EventArgs e)
        {
            int tmp=0;

            source_bf.read(tb_map_source.Text);
            // The map loader follows the same pattern, but it lists sound bank and sound number
            // rather than a single preset number.
            if (source_bf.map.Count>0)
            {
                tab_map.Visible=true;
                tab_map.Enabled=true;

                toolStripStatusLabel1.Text=OrganizerPro.Properties.Resources.m_extract_sp;
                toolStripProgressBar1.Visible=true;
                toolStripProgressBar1.Value=0;
                statusStrip1.Refresh();

                tmp=0;

                dg_map_source.Rows.Clear();

                // The map grid uses four columns, including a combined bank and number column
                // built from the first two.
                dg_map_source.ColumnCount=4;
                dg_map_source.Columns[0].Name = "Bank";
                dg_map_source.Columns[1].Name = "Nr.";
                dg_map_source.Columns[2].Name = "Bank / Nr.";
                dg_map_source.Columns[3].Name = "Name";
                string[] inhalt = new string[4];
                foreach(Calsaza_MapPreset i in source_bf.map)
                {   
                    tmp++;
                    toolStripProgressBar1.Value=100*tmp/source_bf.map.Count;
                    statusStrip1.Refresh();
                    // D3 pads to three digits. For example, bank 5 with number 12 gives "005",
                    // "012" and "005 / 012" in the combined column.
                    inhalt[0]=i.sound_bank.ToString("D3");
                    inhalt[1]=i.sound_nr.ToString("D3"); 
                    inhalt[2]=inhalt[0] +" / "+  inhalt[1];
                    inhalt[3]=i.sp_name;
                    dg_map_source.Rows.Add(inhalt ); 
                }
                        
                toolStripProgressBar1.Visible=false;
                toolStripProgressBar1.Value=0;
                toolStripStatusLabel1.Text=OrganizerPro.Properties.Resources.m_dataload_ok;
                statusStrip1.Refresh();
         }   
        }
//------------------ target slect -------------------------

        private void bn_efftarget_select_Click(object sender, EventArgs e)
        {
            // Target selects differ from source selects in that they load the chosen file at once
            // through the matching Go handler.
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.InitialDirectory = curr_dir;
            fileDialog.Filter = "EFF-Files (*.eff)|*.eff|ALL-Files (*.ALL)|*.ALL";
            fileDialog.FileName="*.eff";
            fileDialog.RestoreDirectory=true;
                if(fileDialog.ShowDialog() == DialogResult.OK)
                {
                    tb_eff_target.Text=fileDialog.FileName;
                    dg_eff_target.Rows.Clear();
                    // Loads the chosen file, so no earlier target is left in memory to be stored over it.
                    bn_efftarget_go_Click(sender, e);
                }
        }
        private void bn_trtarget_select_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.InitialDirectory = curr_dir;
            fileDialog.Filter = "PRE-Files (*.pre)|*.pre|ALL-Files (*.ALL)|*.ALL";
            fileDialog.FileName="*.pre";
            fileDialog.RestoreDirectory=true;
                if(fileDialog.ShowDialog() == DialogResult.OK)
                {
                    tb_tr_target.Text=fileDialog.FileName;
                    dg_tr_target.Rows.Clear();
                    // Loads the chosen file, so no earlier target is left in memory to be stored over it.
                    bn_trtarget_go_Click(sender, e);
                }
        }
        private void bn_mixtarget_select_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.InitialDirectory = curr_dir;
            fileDialog.Filter = "MIX-Files (*.mix)|*.mix|ALL-Files (*.ALL)|*.ALL";
            fileDialog.FileName="*.mix";
            fileDialog.RestoreDirectory=true;
                if(fileDialog.ShowDialog() == DialogResult.OK)
                {
                    tb_mix_target.Text=fileDialog.FileName;
                    dg_mix_target.Rows.Clear();
                    // Loads the chosen file, so no earlier target is left in memory to be stored over it.
                    bn_mixtarget_go_Click(sender, e);
                }
        }
        private void bn_maptarget_select_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.InitialDirectory = curr_dir;
            fileDialog.Filter = "MAP-Files (*.map)|*.map|ALL-Files (*.ALL)|*.ALL";
            fileDialog.FileName="*.map";
            fileDialog.RestoreDirectory=true;
                if(fileDialog.ShowDialog() == DialogResult.OK)
                {
                    tb_map_target.Text=fileDialog.FileName;
                    dg_map_target.Rows.Clear();
                    // Loads the chosen file, so no earlier target is left in memory to be stored over it.
                    bn_maptarget_go_Click(sender, e);
                }
        }
//------------------ target presets load -------------------------
        private void bn_efftarget_go_Click(object sender, EventArgs e)
        {
            // Takeover is disabled first, so an empty path or a wrong extension leaves it off
            // until a target file has been read.
            bn_eff_takeover.Enabled=false;
            // An empty path stops here with a hint, before tgt_filled or target_bf are touched.
            if(tb_eff_target.Text==String.Empty)
            {
                MessageBox.Show(OrganizerPro.Properties.Resources.m_firstfileselect,OrganizerPro.Properties.Resources.m_hint,MessageBoxButtons.OK);
                return;
            }
            string s = tb_eff_target.Text.ToLower();
            // This takes the last four characters as the extension. A path shorter than four
            // characters is taken whole and gets the extension message.
            string s_ext = s.Length>=4 ? s.Substring(s.Length-4,4) : s;
            // Only .eff and .all are accepted. The test compares the lowercased text, so ".EFF"
            // passes as well.
            if(s_ext == ".eff" || s_ext == ".all")
            {
                // target_is_all records whether the target is an .all file, in a form field shared
                // with other code.
                target_is_all = s_ext == ".all";
                int tmp=0;

                dg_eff_target.Rows.Clear();
                // Every slot from 0 to 1024 inclusive (1025 entries) is cleared before the read,
                // so numbers occupied in an earlier target do not stay marked.
                for(int i=0;i<=1024;i++)
                {
                    tgt_filled[i]=false;
                }
                // target_bf receives the target file and is kept separate from source_bf, so
                // source and target stay loaded side by side.
                target_bf.read(tb_eff_target.Text);
                if(target_bf.ep.Count>0)
                {
                // As with the source, inst_eff decides whether the ep list or the e2p list fills
                // the target grid.
                options m_options= new options() ;
                if (m_options.inst_eff()=="ep")
                {
                    
                    toolStripStatusLabel1.Text=OrganizerPro.Properties.Resources.m_extract_ep;
                    toolStripProgressBar1.Visible=true;
                    toolStripProgressBar1.Value=0;
                    statusStrip1.Refresh();

                    tmp=0;
                    dg_eff_target.Rows.Clear();

                    dg_eff_target.ColumnCount=2;
                    dg_eff_target.Columns[0].Name = "Nr.";
                    dg_eff_target.Columns[1].Name = "Name";
                    string[] inhalt = new string[2];
                    foreach(Calsaza_EffectPreset i in target_bf.ep)
                    {   
                    tmp++;
                    toolStripProgressBar1.Value=100*tmp/target_bf.ep.Count;
                    statusStrip1.Refresh();
                    inhalt[0]=i.nr.ToString("D2");
                    inhalt[1]=i.name; 
                    dg_eff_target.Rows.Add(inhalt );
                    // Each preset number is used directly as an index, so it must lie within the 0
                    // to 1024 range cleared above. A marked slot means that number is taken in the
                    // target.
                    tgt_filled[i.nr]=true;
                    }
                        
                        toolStripProgressBar1.Visible=false;
                        toolStripProgressBar1.Value=0;
                        toolStripStatusLabel1.Text=OrganizerPro.Properties.Resources.m_dataload_ok;
                        statusStrip1.Refresh();
                        // Store is enabled only after a list was actually shown, so an effect
                        // target with no matching list does not enable it.
                        bn_efftgt_store.Enabled=true;
                    }
                 
                }
                if (target_bf.e2p.Count > 0)
                {
                    options m_options = new options();
                    if (m_options.inst_eff() == "e2p")
                    {

                        toolStripStatusLabel1.Text = OrganizerPro.Properties.Resources.m_extract_ep;
                        toolStripProgressBar1.Visible = true;
                        toolStripProgressBar1.Value = 0;
                        statusStrip1.Refresh();

                        tmp = 0;
                        dg_eff_target.Rows.Clear();

                        dg_eff_target.ColumnCount = 2;
                        dg_eff_target.Columns[0].Name = "Nr.";
                        dg_eff_target.Columns[1].Name = "Name";
                        string[] inhalt = new string[2];
                        foreach (Calsaza_Effect2Preset i in target_bf.e2p)
                        {
                            tmp++;
                            toolStripProgressBar1.Value = 100 * tmp / target_bf.e2p.Count;
                            statusStrip1.Refresh();
                            inhalt[0] = i.nr.ToString("D2");
                            inhalt[1] = i.name;
                            dg_eff_target.Rows.Add(inhalt);
                            // The e2p presets mark their numbers in the same tgt_filled array,
                            // which holds one target's occupancy at a time.
                            tgt_filled[i.nr] = true;
                        }

                        toolStripProgressBar1.Visible = false;
                        toolStripProgressBar1.Value = 0;
                        toolStripStatusLabel1.Text = OrganizerPro.Properties.Resources.m_dataload_ok;
                        statusStrip1.Refresh();
                        bn_efftgt_store.Enabled = true;
                    }

                }
               // Takeover is enabled whenever the extension was valid, even if neither list
               // matched and the grid stayed empty.
               bn_eff_takeover.Enabled=true; 
            }
            else
            {
                // A wrong extension only shows a hint. Takeover stays disabled, and tgt_filled and
                // target_bf keep what they held before.
                MessageBox.Show(OrganizerPro.Properties.Resources.m_wrong_fnext_eff,OrganizerPro.Properties.Resources.m_hint,MessageBoxButtons.OK);
            }
        }
        
        
        private void bn_trtarget_go_Click(object sender, EventArgs e)
        {
            // The .pre target loader follows the same order: disable takeover, check the path and
            // extension, clear tgt_filled, read, then list.
            bn_tr_takeover.Enabled=false;
            if(tb_tr_target.Text==String.Empty)
            {
                MessageBox.Show(OrganizerPro.Properties.Resources.m_firstfileselect,OrganizerPro.Properties.Resources.m_hint,MessageBoxButtons.OK);
                return;
            }            
            string s = tb_tr_target.Text.ToLower();
            // The last four characters are taken as the extension, and a path shorter than four
            // characters is compared whole.
            string s_ext = s.Length>=4 ? s.Substring(s.Length-4,4) : s;
            if(s_ext == ".pre" || s_ext == ".all")
            {
                target_is_all = s_ext == ".all";
                int tmp=0;

                dg_tr_target.Rows.Clear();
                for(int i=0;i<=1024;i++)
                {
                    tgt_filled[i]=false;
                }
                // The read replaces what target_bf held for this file's presets, and the var23
                // list then fills the grid.
                target_bf.read(tb_tr_target.Text);
                if(target_bf.var23.Count>0)
                {
                    toolStripStatusLabel1.Text=OrganizerPro.Properties.Resources.m_extract_data;
                    toolStripProgressBar1.Visible=true;
                    toolStripProgressBar1.Value=0;
                    statusStrip1.Refresh();

                    dg_tr_target.ColumnCount=2;
                    dg_tr_target.Columns[0].Name = "Nr.";
                    dg_tr_target.Columns[1].Name = "Name";
                    string[] inhalt = new string[2];
                    foreach(Calsaza_var23Preset i in target_bf.var23)
                    {   
                        tmp++;
                        toolStripProgressBar1.Value=100*tmp/target_bf.var23.Count;
                        statusStrip1.Refresh();
                        inhalt[0]=i.nr.ToString("D2");
                        inhalt[1]=i.name; 
                        dg_tr_target.Rows.Add(inhalt );
                        // The var23 preset numbers mark their slots, which the store and takeover
                        // steps can check against.
                        tgt_filled[i.nr]=true;
                    }
                    // Store is enabled only when the target file held at least one var23 preset.
                    bn_trtgt_store.Enabled=true;
                }
                        // These resets run even when the file held no presets, so the status
                        // always ends at the finished message.
                        toolStripProgressBar1.Visible=false;
                        toolStripProgressBar1.Value=0;
                        toolStripStatusLabel1.Text=OrganizerPro.Properties.Resources.m_dataload_ok;
                        statusStrip1.Refresh();
                bn_tr_takeover.Enabled=true;
            }
            else
            {
                MessageBox.Show(OrganizerPro.Properties.Resources.m_wrong_fnext_pre,OrganizerPro.Properties.Resources.m_hint,MessageBoxButtons.OK);
            }
        }
        
        /// <summary>
        /// The mixer target loader repeats the .pre pattern with .mix files and the mp list.
        /// </summary>
        private void bn_mixtarget_go_Click(object sender, EventArgs e)
        {

            bn_mix_takeover.Enabled=false;
            if(tb_mix_target.Text==String.Empty)
            {
                MessageBox.Show(OrganizerPro.Properties.Resources.m_firstfileselect,OrganizerPro.Properties.Resources.m_hint,MessageBoxButtons.OK);
                return;
            }            
            string s = tb_mix_target.Text.ToLower();
            string s_ext = s.Length>=4 ? s.Substring(s.Length-4,4) : s;
            if(s_ext == ".mix" || s_ext == ".all")
            {                
                target_is_all = s_ext == ".all";
                int tmp=0;

                dg_mix_target.Rows.Clear();
                for(int i=0;i<=1024;i++)
                {
                    tgt_filled[i]=false;
                }
                // The file named in the text box is read into target_bf, whose mp list is checked
                // below.
                target_bf.read(tb_mix_target.Text);
                if(target_bf.mp.Count>0)
                {
                    toolStripStatusLabel1.Text=OrganizerPro.Properties.Resources.m_extract_data;
                    toolStripProgressBar1.Visible=true;
                    toolStripProgressBar1.Value=0;
                    statusStrip1.Refresh();

                    dg_mix_target.ColumnCount=2;
                    dg_mix_target.Columns[0].Name = "Nr.";
                    dg_mix_target.Columns[1].Name = "Name";
                    string[] inhalt = new string[2];
                    foreach(Calsaza_MixerPreset i in target_bf.mp)
                    {   
                        tmp++;
                        toolStripProgressBar1.Value=100*tmp/target_bf.mp.Count;
                        statusStrip1.Refresh();
                        inhalt[0]=i.nr.ToString("D2");
                        inhalt[1]=i.name; 
                        dg_mix_target.Rows.Add(inhalt );
                        // Mixer preset numbers fill tgt_filled in the same way, marking which
                        // target numbers are taken.
                        tgt_filled[i.nr]=true;
                    }
                    bn_mixtgt_store.Enabled=true;
                }
                        toolStripProgressBar1.Visible=false;
                        toolStripProgressBar1.Value=0;
                        toolStripStatusLabel1.Text=OrganizerPro.Properties.Resources.m_dataload_ok;
                        statusStrip1.Refresh();
                // Takeover is enabled after any read with a valid extension, whether or not mixer
                // presets were found.
                bn_mix_takeover.Enabled=true;
            }
            else
            {
                // The mix-specific hint is shown and nothing is read, so the previous target data
                // stays in memory.
                MessageBox.Show(OrganizerPro.Properties.Resources.m_wrong_fnext_mix,OrganizerPro.Properties.Resources.m_hint,MessageBoxButtons.OK);
            }
        }
    }
}
