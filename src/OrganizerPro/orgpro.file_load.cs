/*
 * Loads the file picked in the tree view into `source_bf` and fills the preset browser from it.
 * Each non-empty preset collection gets its source grid filled and its tab shown. When the file
 * holds global presets, the first row is selected and `dg_gp_CellClick` is called. That handler
 * stores the matching preset in `curr_gp`, hands it to the `Calsaza_Display` helpers with the
 * detail controls, lists its parts in `dg_parts`, and then calls `dg_parts_CellClick` for the
 * first part. `cb_show_muted_CheckedChanged` rebuilds the parts list from `curr_gp`, so it depends
 * on `dg_gp_CellClick` having set that field first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using base_lib;
using int_calsaza;

namespace OrganizerPro
{
	public partial class orgpro : Form
	{
		/// <summary>
		/// Runs when a tree node is selected. It validates the node path, resets every category
		/// tab, grid and text box, reads the file, then rebuilds only the categories the file
		/// contains and ends on one of their tabs.
		/// </summary>
		void tv_files_AfterSelect(object sender, TreeViewEventArgs e)
		{
			// Row counter for the progress bar; each category block resets it to zero before its
			// own loop.
			int blen = 0;
			// Records the last category that was filled; the switch at the end selects its tab,
			// and 0 keeps the start tab.
			int nMode = 0;
			string path = tv_files.SelectedNode.FullPath;
			string tsel = gen.sel_tcat(path);
			// An empty result from `gen.sel_tcat` is treated as no usable file. The status line
			// turns red with a hint, and the tabs and grids keep their current content.
			if (tsel == "")
			{
				toolStripStatusLabel1.ForeColor = Color.Red;
				toolStripStatusLabel1.Text = Properties.Resources.m_fileselect;
				statusStrip1.Refresh();
			}
			else
			{
				tab_start.Enabled = true;
				tab_start.Visible = true;
				// The start tab is shown and selected first, so it stays in front when the file
				// yields no presets at all (`nMode` stays 0).
				tab_presets.SelectedTab = tab_start;
				options aa = new options();
				// The `sub_small` setting is read again on every selection and kept in the field.
				// When it is true, the effect C/D, mixer A/B and hall A/B labels and combo boxes
				// are hidden; otherwise all twelve are shown again.
				this.sub_small = aa.inst_subpres_small();
				if (this.sub_small)
				{
					lb_eff_c.Visible = false;
					lb_eff_d.Visible = false;
					lb_mix_b.Visible = false;
					lb_mix_a.Visible = false;
					lb_hall_b.Visible = false;
					lb_hall_a.Visible = false;
					cb_eff_c.Visible = false;
					cb_eff_d.Visible = false;
					cb_mix_a.Visible = false;
					cb_mix_b.Visible = false;
					cb_hall_a.Visible = false;
					cb_hall_b.Visible = false;
				}
				else
				{
					lb_eff_c.Visible = true;
					lb_eff_d.Visible = true;
					lb_mix_b.Visible = true;
					lb_mix_a.Visible = true;
					lb_hall_b.Visible = true;
					lb_hall_a.Visible = true;
					cb_eff_c.Visible = true;
					cb_eff_d.Visible = true;
					cb_mix_a.Visible = true;
					cb_mix_b.Visible = true;
					cb_hall_a.Visible = true;
					cb_hall_b.Visible = true;
				}
				// Every category tab is disabled and hidden before the read. Only the categories
				// found in the new file reappear, so tabs from a previous file cannot linger.
				tab_gp.Enabled = false;
				tab_tr.Enabled = false;
				tab_eff.Enabled = false;
				tab_mix.Enabled = false;
				tab_map.Enabled = false;
				tab_sty.Enabled = false;
				tab_gsp.Enabled = false;
				tab_dki.Enabled = false;
				tab_gp.Visible = false;
				tab_tr.Visible = false;
				tab_eff.Visible = false;
				tab_mix.Visible = false;
				tab_map.Visible = false;
				tab_sty.Visible = false;
				tab_gsp.Visible = false;
				tab_dki.Visible = false;
				string fsel = gen.sel_tnode(path);
				toolStripStatusLabel1.ForeColor = Color.Black;
				toolStripStatusLabel1.Text = Properties.Resources.m_selectedfile + fsel + " (" + tsel + ") " + Properties.Resources.m_willberead;
				statusStrip1.Refresh();
				// Source and target grids of every category are emptied, and the source file boxes
				// are blanked below. Data from the previous file cannot mix with the new one.
				dg_gp.Rows.Clear();
				dg_parts.Rows.Clear();
				dg_eff_source.Rows.Clear();
				dg_eff_target.Rows.Clear();
				dg_mix_source.Rows.Clear();
				dg_mix_target.Rows.Clear();
				dg_map_source.Rows.Clear();
				dg_map_target.Rows.Clear();
				dg_sty_source.Rows.Clear();
				dg_sty_target.Rows.Clear();
				dg_tr_source.Rows.Clear();
				dg_tr_target.Rows.Clear();
				dg_gsp_source.Rows.Clear();
				dg_gsp_target.Rows.Clear();
				dg_dki_source.Rows.Clear();
				dg_dki_target.Rows.Clear();
				tb_gpfile.Text = string.Empty;
				tb_eff_source.Text = string.Empty;
				tb_mix_source.Text = string.Empty;
				tb_map_source.Text = string.Empty;
				tb_sty_source.Text = string.Empty;
				tb_tr_source.Text = string.Empty;
				tb_gsp_source.Text = string.Empty;
				tb_dki_source.Text = string.Empty;
				// Target file boxes are only set back to black text; their contents are left as
				// they are.
				tb_tr_target.ForeColor = Color.Black;
				tb_mix_target.ForeColor = Color.Black;
				tb_eff_target.ForeColor = Color.Black;
				tb_map_target.ForeColor = Color.Black;
				tb_sty_target.ForeColor = Color.Black;
				tb_gsp_target.ForeColor = Color.Black;
				tb_dki_target.ForeColor = Color.Black;
				// The full path is the directory box text, a backslash and the selected file name.
				// `curr_fn` keeps it for the rest of the form.
				string fn = tb_dir.Text + "\\" + fsel;
				curr_fn = fn;
				this.source_bf.read(fn);
				// The last four characters decide `source_is_all`, compared case-insensitively, so
				// "X.ALL" and "x.all" both set it. The flag starts false on every load.
				string FnExt = curr_fn.Substring(curr_fn.Length - 4, 4);				
				source_is_all = false;
				                
				if (FnExt.ToLower() == ".all")
					source_is_all = true;

				// The category blocks below are independent `if` statements, so one file can fill
				// several grids and show several tabs. Each later block overwrites `nMode`, which
				// gives the global presets block the final say.
				if (source_bf.gsp.Count > 0)
				{
					toolStripStatusLabel1.Text = Properties.Resources.m_extract_gep;
					toolStripProgressBar1.Visible = true;
					toolStripProgressBar1.Value = 0;
					statusStrip1.Refresh();
					
					blen = 0;
					dg_gsp_source.Rows.Clear();
              		// Column count and headers are set again on every load, so the grid layout
              		// does not depend on earlier use.
              		dg_gsp_source.ColumnCount = 2;          
               		dg_gsp_source.Columns[0].Name = "Nr.";
              		dg_gsp_source.Columns[1].Name = "Name";
              		  
               		string[] mReihe = new string[2];
		
            		foreach (Calsaza_GlobalSettingsPreset p in source_bf.gsp)
					{
						blen++;
						// Progress is a percentage of rows done, using integer division. With 3
						// presets the bar shows 33, 66 and then 100; it never goes past 100
						// because `blen` never exceeds `Count`.
						toolStripProgressBar1.Value = 100 * blen / source_bf.gsp.Count;
						statusStrip1.Refresh();
						// Numbers are zero-padded to two digits, so preset 7 shows as "07".
						mReihe[0] = p.nr.ToString("D2");
						mReihe[1] = p.name;
               			dg_gsp_source.Rows.Add(mReihe);
            		}
					
					tb_gsp_source.Text = fn;
					tab_gsp.Visible = true;
					tab_gsp.Enabled = true;
					nMode = 1;
				}
				if (source_bf.dki.Count > 0)
				{
					toolStripStatusLabel1.Text = Properties.Resources.m_extract_dk;
					toolStripProgressBar1.Visible = true;
					toolStripProgressBar1.Value = 0;
					statusStrip1.Refresh();
					blen = 0;
					
					dg_dki_source.Rows.Clear();
              		dg_dki_source.ColumnCount = 2;            
               		dg_dki_source.Columns[0].Name = "Nr.";
              		dg_dki_source.Columns[1].Name = "Name";
              		  
               		string[] mReihe = new string[2];
              	
            		foreach (Calsaza_DrumKit p in source_bf.dki)
					{
						blen++;
						toolStripProgressBar1.Value = 100 * blen / source_bf.dki.Count;
						statusStrip1.Refresh();
						mReihe[0] = p.nr.ToString("D2");
						mReihe[1] = p.name;
               			dg_dki_source.Rows.Add(mReihe);
            		}	
					
					// Drum kit data gets the same list layout as the global settings block: number
					// and name.
					tb_dki_source.Text = fn;
					tab_dki.Visible = true;
					tab_dki.Enabled = true;
					nMode = 2;
				}
				if (source_bf.map.Count > 0)
				{
					toolStripStatusLabel1.Text = Properties.Resources.m_extract_sp;
					toolStripProgressBar1.Visible = true;
					toolStripProgressBar1.Value = 0;
					statusStrip1.Refresh();
					blen = 0;
					
					dg_map_source.Rows.Clear();
              		// Map presets use four columns: bank, number, a combined "bank / number" text,
              		// and the name.
              		dg_map_source.ColumnCount = 4;          
               		dg_map_source.Columns[0].Name = "Bank";
              		dg_map_source.Columns[1].Name = "Nr.";
              		dg_map_source.Columns[2].Name = "Bank / Nr.";
              		dg_map_source.Columns[3].Name = "Name";
              		  
               		string[] mReihe = new string[4];
              	
            		foreach (Calsaza_MapPreset p in source_bf.map)
					{
						blen++;
						toolStripProgressBar1.Value = 100 * blen / source_bf.map.Count;
						statusStrip1.Refresh();
						// Bank and number are padded to three digits. Bank 5 with sound 12 gives
						// "005", "012" and "005 / 012".
						mReihe[0] = p.sound_bank.ToString("D3");
						mReihe[1] = p.sound_nr.ToString("D3");
						mReihe[2] = mReihe[0] + " / " + mReihe[1];
						mReihe[3] = p.sp_name;					
               			dg_map_source.Rows.Add(mReihe);
            		}	
        			
					tb_map_source.Text = fn;
					tab_map.Visible = true;
					tab_map.Enabled = true;
					nMode = 3;
				}
				if (source_bf.var23.Count > 0)
				{
					toolStripStatusLabel1.Text = Properties.Resources.m_extract_tr;
					toolStripProgressBar1.Visible = true;
					toolStripProgressBar1.Value = 0;
					statusStrip1.Refresh();
					blen = 0;
					
					dg_tr_source.Rows.Clear();
              		dg_tr_source.ColumnCount = 2;          
               		dg_tr_source.Columns[0].Name = "Nr.";
              		dg_tr_source.Columns[1].Name = "Name";
              		  
               		string[] mReihe = new string[2];
              		
            		// The `var23` collection fills the `tr` grid and tab.
            		foreach (Calsaza_var23Preset p in source_bf.var23)
					{
						blen++;
						toolStripProgressBar1.Value = 100 * blen / source_bf.var23.Count;
						statusStrip1.Refresh();
						mReihe[0] = p.nr.ToString("D2");
						mReihe[1] = p.name;
               			dg_tr_source.Rows.Add(mReihe);
            		}	
					
					tb_tr_source.Text = fn;
					tab_tr.Visible = true;
					tab_tr.Enabled = true;
					nMode = 4;
				}
				if (source_bf.mp.Count > 0)
				{
					toolStripStatusLabel1.Text = Properties.Resources.m_extract_mp;
					toolStripProgressBar1.Visible = true;
					toolStripProgressBar1.Value = 0;
					statusStrip1.Refresh();
					blen = 0;
					
					dg_mix_source.Rows.Clear();
              		dg_mix_source.ColumnCount = 2;          
               		dg_mix_source.Columns[0].Name = "Nr.";
              		dg_mix_source.Columns[1].Name = "Name";
              		  
               		string[] mReihe = new string[2];
             		
            		foreach (Calsaza_MixerPreset p in source_bf.mp)
					{
						blen++;
						toolStripProgressBar1.Value = 100 * blen / source_bf.mp.Count;
						statusStrip1.Refresh();
						mReihe[0] = p.nr.ToString("D2");
						mReihe[1] = p.name;
               			dg_mix_source.Rows.Add(mReihe);
            		}
					
					tb_mix_source.Text = fn;
					tab_mix.Visible = true;
					tab_mix.Enabled = true;
					nMode = 5;
				}
				if (source_bf.ep.Count > 0)
				{
					// A collection of effect presets is listed only when `options.inst_eff()`
					// returns "ep". With any other setting the effect tab stays hidden even though
					// the file contains such presets.
					options aaa = new options ();
					if (aaa.inst_eff() == "ep") 
					{
						toolStripStatusLabel1.Text = Properties.Resources.m_extract_ep;
						toolStripProgressBar1.Visible = true;
						toolStripProgressBar1.Value = 0;
						statusStrip1.Refresh();
						blen = 0;
						
						dg_eff_source.Rows.Clear();
	            		dg_eff_source.ColumnCount = 2;          
	               		dg_eff_source.Columns[0].Name = "Nr.";
	              		dg_eff_source.Columns[1].Name = "Name";
	              		  
	               		string[] mReihe = new string[2];
	                	
	            		foreach (Calsaza_EffectPreset p in source_bf.ep)
						{
							blen++;
							toolStripProgressBar1.Value = 100 * blen / source_bf.ep.Count;
							statusStrip1.Refresh();
							mReihe[0] = p.nr.ToString("D2");
							mReihe[1] = p.name;
	               			dg_eff_source.Rows.Add(mReihe);
	            		}
						
						tb_eff_source.Text = fn;
						tab_eff.Visible = true;
						tab_eff.Enabled = true;
						nMode = 6;
					}
				}
              	// The second effect collection shares `dg_eff_source`, the effect tab and `nMode`
              	// 6 with the block above. It is listed only when `inst_eff()` returns "e2p", so at
              	// most one of the two blocks fills the grid.
              	if (source_bf.e2p.Count > 0)
				{
					options aaa = new options ();
					if (aaa.inst_eff() == "e2p") 
				   
				  	{
                      toolStripStatusLabel1.Text = Properties.Resources.m_extract_ep;
					  toolStripProgressBar1.Visible = true;
					  toolStripProgressBar1.Value = 0;
					  statusStrip1.Refresh();
					  blen = 0;
					
					  dg_eff_source.Rows.Clear();
              	      dg_eff_source.ColumnCount = 2;          
               	      dg_eff_source.Columns[0].Name = "Nr.";
              	      dg_eff_source.Columns[1].Name = "Name";
              		
               		  string[] mReihe = new string[2];
              	
            		  foreach (Calsaza_Effect2Preset p in source_bf.e2p)
					  {
						blen++;
						toolStripProgressBar1.Value = 100 * blen / source_bf.e2p.Count;
						statusStrip1.Refresh();
						mReihe[0] = p.nr.ToString("D2");
						mReihe[1] = p.name;
               			dg_eff_source.Rows.Add(mReihe);
            		  }
					
					  tb_eff_source.Text = fn;
					  tab_eff.Visible = true;
					  tab_eff.Enabled = true;
					  nMode = 6;
				   }
				}
				if (source_bf.styc.Count > 0)
				{
					toolStripStatusLabel1.Text = Properties.Resources.m_extract_sty;
					toolStripProgressBar1.Visible = true;
					toolStripProgressBar1.Value = 0;
					statusStrip1.Refresh();
					blen = 0;
					
				  dg_sty_source.Rows.Clear();
              	  // Style rows get six columns; the headers are assigned out of order, but column
              	  // 1 still ends up as "Name".
              	  dg_sty_source.ColumnCount = 6;          
               	  dg_sty_source.Columns[0].Name = "Nr.";
              	  dg_sty_source.Columns[2].Name = "Bank";
				  dg_sty_source.Columns[3].Name = "Gr.";
				  dg_sty_source.Columns[4].Name = "Pos.";
				  dg_sty_source.Columns[5].Name = "GrName";              
               	  dg_sty_source.Columns[1].Name = "Name";              		  
               	  string[] mReihe = new string[6];
              	
            	  // The style number is split into 128 styles per bank and 4 positions per group,
            	  // all counted from 1. For nr 302: bank = 302/128+1 = 3, group = (302%128)/4+1 =
            	  // 46/4+1 = 12, position = 302-256-44+1 = 3.
            	  foreach (Calsaza_Stylec p in source_bf.styc)
				  {
					int ibank;
					int igroup;
					int iposition;
					
					blen++;
					toolStripProgressBar1.Value = 100 * blen / source_bf.styc.Count;
					statusStrip1.Refresh();
					// Style numbers are padded to four digits, so 302 shows as "0302".
					mReihe[0] = p.nr.ToString("D4");
					mReihe[1] = p.name;
					ibank = p.nr / 128 + 1;
					mReihe[2] = ibank.ToString();
					igroup = (p.nr % 128) / 4 + 1;
					mReihe[3] = igroup.ToString();
					iposition = p.nr - (ibank - 1) * 128 - (igroup - 1) * 4  + 1;
					mReihe[4] = iposition.ToString();
					// The group column text comes from `Calsaza_Display.style_group` for the
					// computed group number.
					mReihe[5] = Calsaza_Display.style_group(igroup);
					mReihe[1] = p.name;
               		dg_sty_source.Rows.Add(mReihe);
            	 }	
				 	tb_sty_source.Text = fn;
					tab_sty.Visible = true;
					tab_sty.Enabled = true;
					nMode = 7;
				}
				// Global presets are handled last. Besides the list, this block loads the first
				// preset's details straight away.
				if (source_bf.gp.Count > 0)
				{
					toolStripStatusLabel1.Text = Properties.Resources.m_extract_gp;
					toolStripProgressBar1.Visible = true;
					toolStripProgressBar1.Value = 0;
					statusStrip1.Refresh();
					blen = 0;
					
					dg_gp.Rows.Clear();
              		dg_gp.ColumnCount = 4;          
               		dg_gp.Columns[0].Name = "Nr.";
              		dg_gp.Columns[1].Name = "GlobPreset";
              		dg_gp.Columns[2].Name = "Style";
					dg_gp.Columns[3].Name = "Beat";
              		  
            		string[] mReihe = new string[4];
              	
            		// Each row shows the number (four digits), the preset name, its style name and
            		// its tempo.
            		foreach (Calsaza_GlobalPreset p in source_bf.gp)
					{
						blen++;
						toolStripProgressBar1.Value = 100 * blen / source_bf.gp.Count;
						statusStrip1.Refresh();
						mReihe[0] = p.nr.ToString("D4");
						mReihe[1] = p.name;
						mReihe[2] = p.stylename;
						mReihe[3] = p.tempo.ToString();
               			dg_gp.Rows.Add(mReihe);
            		}	
					// The parts grid is emptied before `dg_gp_CellClick` refills it for the first
					// preset.
					dg_parts.Rows.Clear();	
					tb_gpfile.Text = fn;
					tab_gp.Visible = true;
					tab_gp.Enabled = true;
					nMode = 8;
					
					// `dg_gp_CellClick` reads the number from `SelectedRows[0]` and does not use
					// its event arguments. The first row therefore has to be selected before the
					// call; the arguments only describe column 1, row 0.
					dg_gp.Rows[0].Selected = true;
               		DataGridViewCellEventArgs eg = new DataGridViewCellEventArgs(1, 0);
               		this.dg_gp_CellClick(sender, eg);
				}							
				// `nMode` holds the last category filled, in the order global settings, drum kits,
				// map, tr, mixer, effect, style, global presets. For example, a file with both
				// mixer and style data opens on the style tab.
				switch (nMode)
				{
					case 1:
						 tab_presets.SelectedTab = tab_gsp;
						break;
					case 2:
						 tab_presets.SelectedTab = tab_dki;
					   break;
					case 3:
						 tab_presets.SelectedTab = tab_map;
						break;
					case 4:
						 tab_presets.SelectedTab = tab_tr;
						break;
					case 5:
						 tab_presets.SelectedTab = tab_mix;
						break;
					case 6:
						 tab_presets.SelectedTab = tab_eff;
						break;
					case 7:
						 tab_presets.SelectedTab = tab_sty;
						break;
					case 8:
						 tab_presets.SelectedTab = tab_gp;
						break;
						
				}
				
				// Once every category is done, the progress bar is hidden and reset and the status
				// line reports a finished load.
				toolStripProgressBar1.Visible = false;
				toolStripProgressBar1.Value = 0;
				toolStripStatusLabel1.Text = Properties.Resources.m_dataload_ok;
				statusStrip1.Refresh();								
			}
		}
		/// <summary>
		/// Loads the selected global preset into the detail area and the parts list. Status line
		/// and progress bar are used as in the file load. The handler ends by selecting the first
		/// part and calling `dg_parts_CellClick`.
		/// </summary>
		void dg_gp_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			int blen = 0;
			toolStripStatusLabel1.Text = Properties.Resources.m_extract_data;
			toolStripProgressBar1.Visible = true;
			toolStripProgressBar1.Value = 0;
			statusStrip1.Refresh();
			
			// All detail group boxes, labels, check boxes and text boxes get a green fore color
			// before the new preset's values are handed to them.
			gb_subm_om.ForeColor = Color.Green;
			gb_mm.ForeColor = Color.Green;
			gb_subm_um.ForeColor = Color.Green;
			gb_subm_ped.ForeColor = Color.Green;
			gb_subm_seq.ForeColor = Color.Green;
			gb_bass.ForeColor = Color.Green;
			gb_combo1.ForeColor = Color.Green;			
			gb_combo2.ForeColor = Color.Green;
			gb_combo3.ForeColor = Color.Green;
			gb_drums.ForeColor = Color.Green;
			lb_m_bdrum.ForeColor = Color.Green;
			lb_m_snare.ForeColor = Color.Green;
			lb_m_hihat.ForeColor = Color.Green;
			lb_m_perc2.ForeColor = Color.Green;
			lb_m_perc1.ForeColor = Color.Green;
			lb_m_tam.ForeColor = Color.Green;
			lb_m_tom.ForeColor = Color.Green;
			lb_m_crash.ForeColor = Color.Green;
			lb_m_bass.ForeColor = Color.Green;
			lb_m_combo1.ForeColor = Color.Green;
			lb_m_combo2.ForeColor = Color.Green;
			lb_m_combo3.ForeColor = Color.Green;
			lb_m_drums.ForeColor = Color.Green;
			lb_acc.ForeColor = Color.Green;
			lb_mem.ForeColor = Color.Green;
			lb_mbass.ForeColor = Color.Green;
			lb_lbass.ForeColor = Color.Green;
			gb_var.ForeColor = Color.Green;
			lb_syncstart.ForeColor = Color.Green;
			lb_syncstop.ForeColor = Color.Green;
			lb_onef.ForeColor = Color.Green;
			lb_solochord.ForeColor = Color.Green;
			cb_sinus.ForeColor = Color.Green;
			cb_eff_curr.ForeColor = Color.Green;
			cb_eff_a.ForeColor = Color.Green;
			cb_eff_b.ForeColor = Color.Green;
			cb_eff_c.ForeColor = Color.Green;
			cb_eff_d.ForeColor = Color.Green;
			cb_mix_curr.ForeColor = Color.Green;
			cb_mix_a.ForeColor = Color.Green;
			cb_mix_b.ForeColor = Color.Green;
			cb_hall_curr.ForeColor = Color.Green;
			cb_hall_a.ForeColor = Color.Green;
			cb_hall_b.ForeColor = Color.Green;
			cb_taster.ForeColor = Color.Green;
			cb_style.ForeColor = Color.Green;
			gb_beat.ForeColor = Color.Green;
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
			
			// The first cell holds the four-digit number, so "0012" converts to 12. The linear
			// search keeps the last preset with that number. If none matches, `curr_gp` keeps
			// whatever preset it held before.
			Int16 i = Convert.ToInt16(this.dg_gp.SelectedRows[0].Cells[0].Value);
			foreach (Calsaza_GlobalPreset p in source_bf.gp)
			{
				if (p.nr == i)
				{
					curr_gp = p;
				}
			}
			// Each `Calsaza_Display` call receives `curr_gp` and the form controls for one
			// setting, passed by reference.
			Calsaza_Display.preset_name(ref curr_gp, ref tb_gp_name);
			Calsaza_Display.preset_nr(ref curr_gp, ref tb_gp_nr);
			Calsaza_Display.submix_om(ref curr_gp, ref trb_subm_om, ref lb_submix_om);
			// The `mm` sub-mix group is made visible and handed its values only when `mm_pres` is
			// set; this handler never hides it again.
			if (mm_pres)
			{
				this.gb_mm.Visible = true;
				Calsaza_Display.submix_mm(ref curr_gp, ref trb_subm_mm, ref lb_submix_mm);
			}
			Calsaza_Display.submix_um(ref curr_gp, ref trb_subm_um, ref lb_submix_um);
			Calsaza_Display.submix_ped(ref curr_gp, ref trb_subm_ped, ref lb_submix_ped);
			Calsaza_Display.submix_seq(ref curr_gp, ref trb_subm_seq, ref lb_submix_seq);
			Calsaza_Display.eff_curr(ref curr_gp, ref cb_eff_curr);
			Calsaza_Display.eff_a(ref curr_gp, ref cb_eff_a);
			Calsaza_Display.eff_b(ref curr_gp, ref cb_eff_b);
			Calsaza_Display.eff_c(ref curr_gp, ref cb_eff_c);
			Calsaza_Display.eff_d(ref curr_gp, ref cb_eff_d);
			Calsaza_Display.mix_curr(ref curr_gp, ref cb_mix_curr);
			Calsaza_Display.mix_a(ref curr_gp, ref cb_mix_a);
			Calsaza_Display.mix_b(ref curr_gp, ref cb_mix_b);
			Calsaza_Display.hall_curr(ref curr_gp, ref cb_hall_curr);
			Calsaza_Display.hall_a(ref curr_gp, ref cb_hall_a);
			Calsaza_Display.hall_b(ref curr_gp, ref cb_hall_b);
			Calsaza_Display.sinus_curr(ref curr_gp, ref cb_sinus);
			Calsaza_Display.tast_curr(ref curr_gp, ref cb_taster);
			Calsaza_Display.globtrans_in_gp(ref curr_gp, ref cb_globtrans_in_gp, ref cmb_gtrans);

			dg_parts.Rows.Clear();
			
			// The parts grid is rebuilt from scratch with three columns: part name, sound and
			// volume.
			dg_parts.ColumnCount = 3;
			dg_parts.Columns[0].Name = "Part";
			dg_parts.Columns[1].Name = "Sound";
			dg_parts.Columns[2].Name = "Volume";
          		  
			string[] mReihe = new string[3];
              	
			// Progress counts every part of `curr_gp`, including muted ones that are skipped. With
			// 4 parts the bar steps 25, 50, 75, 100 whatever the filter does.
			foreach (Calsaza_Part p in curr_gp.parts)
			{
				Calsaza_Part curr_part = p;
				blen++;
				toolStripProgressBar1.Value = 100 * blen / curr_gp.parts.Count;
				statusStrip1.Refresh();
				mReihe[0] = Calsaza_Display._part_name(ref curr_part);
				mReihe[1] = Calsaza_Display._sound(ref curr_part);
				mReihe[2] = Calsaza_Display._volume(ref curr_part).ToString();
				// Muted parts get a row only while `cb_show_muted` is checked; unmuted parts are
				// always listed.
				if (curr_part.mute)
				{
					if (cb_show_muted.Checked)
					{
						dg_parts.Rows.Add(mReihe);
					}
				}
				else
				{
					dg_parts.Rows.Add(mReihe);
				}
			}	

				// Style, tempo, the accompaniment volumes and the mute indicators are handed over
				// after the parts list is built.
				Calsaza_Display.stylename(ref curr_gp, ref cb_style);
				Calsaza_Display.tempo(ref curr_gp, ref tb_beat, ref trb_beat);
				Calsaza_Display.vol_bass(ref curr_gp, ref trb_bass, ref lb_bass);
				Calsaza_Display.vol_combo1(ref curr_gp, ref trb_combo1, ref lb_combo1);
				Calsaza_Display.vol_combo2(ref curr_gp, ref trb_combo2, ref lb_combo2);
				Calsaza_Display.vol_combo3(ref curr_gp, ref trb_combo3, ref lb_combo3);
				Calsaza_Display.vol_drums(ref curr_gp, ref trb_drums, ref lb_drums);
				Calsaza_Display.mutes(ref curr_gp,
				                    ref pb_m_bass,
				                    ref pb_m_combo1,
				                    ref pb_m_combo2,
				                    ref pb_m_combo3,
				                    ref pb_m_drums,
				                    ref pb_m_bdrum,
				                    ref pb_m_snare,
				                    ref pb_m_hihat,
				                    ref pb_m_crash,
				                    ref pb_m_tom,
				                    ref pb_m_tam,
				                    ref pb_m_perc1,
				                    ref pb_m_perc2);
               	Calsaza_Display.acc(ref curr_gp, ref pb_acc);
                Calsaza_Display.memory(ref curr_gp, ref pb_mem);
                Calsaza_Display.manbass(ref curr_gp, ref pb_mbass);
               	Calsaza_Display.lowbass(ref curr_gp, ref pb_lbass);
				Calsaza_Display.style_var(ref curr_gp, ref pb_var12, ref pb_var34);
				Calsaza_Display.sync_start(ref curr_gp, ref pb_syncstart);
				Calsaza_Display.sync_stop(ref curr_gp, ref pb_syncstop);
                Calsaza_Display.single(ref curr_gp, ref pb_onef, ref cb_onefinger);
                Calsaza_Display.solochord(ref curr_gp, ref pb_solochord, ref cb_solochord);
               	// The first listed part is selected and its click handler is called directly, so
               	// its details appear without a user click.
               	dg_parts.Rows[0].Selected = true;
               	DataGridViewCellEventArgs eg = new DataGridViewCellEventArgs(1, 0);
               	this.dg_parts_CellClick(sender, eg);
				// Progress bar is hidden and reset and the success message shown once the preset
				// and its first part are loaded.
				toolStripProgressBar1.Visible = false;
				toolStripProgressBar1.Value = 0;	
				toolStripStatusLabel1.Text = Properties.Resources.m_dataload_ok;
				statusStrip1.Refresh();			
		}	
		/// <summary>
		/// Rebuilds the parts grid of `curr_gp` when the "show muted" box changes, with the same
		/// columns, filter and progress handling as `dg_gp_CellClick`. It does not touch the other
		/// detail controls or select a part.
		/// </summary>
		void cb_show_muted_CheckedChanged(object sender, EventArgs e)
		{
			int blen = 0;
			toolStripStatusLabel1.Text = Properties.Resources.m_extract_data;
			toolStripProgressBar1.Visible = true;
			toolStripProgressBar1.Value = 0;
			statusStrip1.Refresh();
			// Clearing first makes toggling the box idempotent: the grid always matches the
			// current checkbox state rather than growing.
			dg_parts.Rows.Clear();
			
			dg_parts.ColumnCount = 3;
			dg_parts.Columns[0].Name = "Part";
			dg_parts.Columns[1].Name = "Sound";
			dg_parts.Columns[2].Name = "Volume";
          		  
			string[] mReihe = new string[3];
              	
			foreach (Calsaza_Part p in curr_gp.parts)
			{
				Calsaza_Part curr_part = p;
				blen++;
				toolStripProgressBar1.Value = 100 * blen / curr_gp.parts.Count;
				statusStrip1.Refresh();
				mReihe[0] = Calsaza_Display._part_name(ref curr_part);
				mReihe[1] = Calsaza_Display._sound(ref curr_part);
				mReihe[2] = Calsaza_Display._volume(ref curr_part).ToString();
				// Same filter as in `dg_gp_CellClick`: muted parts appear only while the box is
				// checked, so unchecking removes them on the next rebuild.
				if (curr_part.mute)
				{
					if (cb_show_muted.Checked)
					{
						dg_parts.Rows.Add(mReihe);
					}
				}
				else
				{
					dg_parts.Rows.Add(mReihe);
				}
			}			
			// Progress bar is hidden and reset and the success message restored after the rebuild.
			toolStripProgressBar1.Visible = false;
			toolStripProgressBar1.Value = 0;	
			toolStripStatusLabel1.Text = Properties.Resources.m_dataload_ok;
			statusStrip1.Refresh();	
		}
	}
}
