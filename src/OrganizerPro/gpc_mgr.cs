/*
 * Provides a WinForms dialog that loads a preset file, lists its global presets in a grid and
 * builds one edit rule step by step through a chain of combo boxes. The chain runs parameter, then
 * part (part parameters only), first operation, first value, and for conditional operations a
 * second operation and second value. Each handler clears every combo below it, resets the matching
 * public runtime fields and fills only the next combo, so a later step is never offered before its
 * predecessor is chosen. The in_init flag stops handlers from reacting to the SelectedIndexChanged
 * events that these programmatic refills raise. Go hands the whole form to gpc_do once a licence
 * is present and grid rows are selected.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using int_calsaza;

namespace OrganizerPro
{
	/// <summary>
	/// Zusammenfassung für gpc_mgr.
	/// </summary>
	public class gpc_mgr : System.Windows.Forms.Form
	{
		#region member-fields

		private int max_bank;
		private int max_ppb;

		/// <summary>
		/// True while code is refilling combo boxes; every SelectedIndexChanged handler returns at
		/// once while it is set, so a refill does not cascade into the other handlers.
		/// </summary>
		private bool in_init;
		/// <summary>
		/// Starts false and is only ever set to true in init_mgr; bn_go_Click refuses to open
		/// gpc_do while it is false.
		/// </summary>
		private bool sw_lic_ok;

		#endregion

		#region public data

		/// <summary>
		/// Parameter names shown in cb_param; combo index k (1-based, after the prompt entry)
		/// selects entry k-1 here and in _gpc_lfmt, _gpc_op1_param and _gpc_op2_param, which all
		/// have the same 28 entries.
		/// </summary>
		static public string[] _gpc_lparam = {
		                        "Submix OM","Submix UM","Submix Pedal","Submix Seq",
		                        "Effect-Preset", "Effect-Pres.A","Effect-Pres.B",
		                        "Mixer-Preset", "Mixer-Pres.A","Mixer-Pres.B",
		                        "Hall-Preset", 
		                        "Vol-Bass", "Vol-Combo1", "Vol-Combo2","Vol-Combo3", "Vol-Drums",
		                        "mute-Bass", "mute-Combo1", "mute-Combo2","mute-Combo3", "mute-Drums",
		                        "Part: Volume","Part: Reverb","Part: Chorus","Part: Dyn-Kurve",
		                        "Part: Keyboard-FROM","Part: Keyboard-TO","Part: Panorama"
		};

		/// <summary>
		/// First cb_param index that is a part parameter: index 22 is "Part: Volume", so indices 22
		/// to 28 require choosing a part before an operation.
		/// </summary>
		static public int _gpc_idx_partparam = 22;

		/// <summary>
		/// Value format per parameter, switched on in cb_op1 and cb_op2 handlers to decide which
		/// values the value combos offer, e.g. "bit" gives off/on and "val-14" gives 1 to 14.
		/// </summary>
		static public string[] _gpc_lfmt ={
            "val-127",
            "val-127",
            "val-127",
            "val-127",

            "eff",
            "eff",
            "eff",

            "mix",
            "mix",
            "mix",

            "hall",

            "val-127",
            "val-127",
            "val-127", 
            "val-127",
            "val-127",

            "bit",
            "bit",
            "bit", 
            "bit",
            "bit",

            "val-127",
            "val-127",
            "val-127",
            "val-14",

            "key_from",
            "key_to",
            "bval-63"
		};

		static public string[] _gpc_lop1_def = {
                                    "Setzen auf",
                                    "Wenn Wert =",
                                    "Addieren","Subtrahieren",
                                    "Wenn Wert >","Wenn Wert <",
                                    "Um % erhöhen","Um % reduzieren"
		};

		/// <summary>
		/// First-operation list; the handlers test its 1-based combo index: 1, 3, 4, 7 and 8 need
		/// one value, while 2, 5 and 6 are conditions that open a second operation, and 7 and 8
		/// take a percentage.
		/// </summary>
		static public string[] _gpc_lop1 = {
                                OrganizerPro.Properties.Resources.m_op1,
                                OrganizerPro.Properties.Resources.m_op2,
                                OrganizerPro.Properties.Resources.m_op3,
                                OrganizerPro.Properties.Resources.m_op4,
                                OrganizerPro.Properties.Resources.m_op5,
                                OrganizerPro.Properties.Resources.m_op6,
                                OrganizerPro.Properties.Resources.m_op7,
                                OrganizerPro.Properties.Resources.m_op8
		};

		/// <summary>
		/// Number of leading _gpc_lop1 entries offered per parameter: 8 allows all, 2 allows only
		/// the first two, 6 drops the two percentage entries.
		/// </summary>
		static public int[] _gpc_op1_param = {
		                                    8,8,8,8,2,2,2,2,2,2,2,
                                            8,8,8,8,8,2,2,2,2,2,8,
                                            8,8,2,6,6,6
		};

		static public string[] _gpc_lop2_def = {
		                                    "Setzen auf",
		                                    "Addieren",
		                                    "Subtrahieren",
		                                    "Um % erhöhen",
		                                    "Um % reduzieren"
		};
        /// <summary>
        /// Second-operation list taken from entries 1, 3, 4, 7 and 8 of the first list, so its
        /// combo indices 4 and 5 are the percentage operations.
        /// </summary>
        static public string[] _gpc_lop2 = {
                                OrganizerPro.Properties.Resources.m_op1,
                                OrganizerPro.Properties.Resources.m_op3,
                                OrganizerPro.Properties.Resources.m_op4,
                                OrganizerPro.Properties.Resources.m_op7,
                                OrganizerPro.Properties.Resources.m_op8
        };

		/// <summary>
		/// Number of leading _gpc_lop2 entries offered per parameter when a condition was chosen; 1
		/// leaves only the first entry, 3 drops both percentage entries.
		/// </summary>
		static public int[] _gpc_op2_param = {
		                                    5,5,5,5,1,1,1,1,1,1,1,
                                            5,5,5,5,5,1,1,1,1,1,5,
                                            5,5,1,3,3,3
		};

		/// <summary>
		/// Value list for "bit" parameters; the chosen text, "off" or "on", is stored in _gpc_val1
		/// or _gpc_val2 as is.
		/// </summary>
		static public string[] _gpc_bool = {"off", "on"};

		#endregion

		#region private data

		/// <summary>
		/// Start folder for the file dialog and folder of the suggested target file name.
		/// </summary>
		private string source_dir = "C:\\";
		private string def_target_fn = "changed.pre";
		private string gpc_sbf_fn = string.Empty;
		/// <summary>
		/// Holds the loaded file; its gp collection feeds the grid and it is public so other code
		/// holding this form can reach it.
		/// </summary>
		public Calsaza_BinaryFile gpc_sbf = new Calsaza_BinaryFile();

        /// <summary>
        /// Prompt placed as item 0 of every combo, which is why each handler treats SelectedIndex 0
        /// as nothing chosen.
        /// </summary>
        private string please_select = OrganizerPro.Properties.Resources.m_please_select;

		#endregion

		#region Runtime-Data

		/// <summary>
		/// Current rule as chosen in the combos; the fields are public so that the gpc_do dialog,
		/// which receives this form, can read them. _gpc_param, _gpc_part and _gpc_op1/_gpc_op2
		/// hold combo indices, _gpc_val1/_gpc_val2 the chosen item text.
		/// </summary>
		public int _gpc_param;
		public int _gpc_part;
        public string _gpc_fmt = string.Empty;
		public int _gpc_op1;
		public string _gpc_val1 = string.Empty;
		public int _gpc_op2;
		public string _gpc_val2 = string.Empty;

		#endregion

		private System.Windows.Forms.Label lb_file;
		private System.Windows.Forms.Button bn_gpc_fileselect;
		private System.Windows.Forms.GroupBox gb_op;
		private System.Windows.Forms.Label lb_op2;
		private System.Windows.Forms.Label lb_bop1;
		private System.Windows.Forms.ComboBox cb_op2;
		private System.Windows.Forms.ComboBox cb_val1;
		private System.Windows.Forms.ComboBox cb_op1;
		private System.Windows.Forms.GroupBox gb_param;
		private System.Windows.Forms.Label lb_bpart;
		private System.Windows.Forms.Label lb_bparam;
		private System.Windows.Forms.ComboBox cb_param;
		private System.Windows.Forms.ComboBox cb_part;
		private System.Windows.Forms.Label lb_btarget_fn;
		private System.Windows.Forms.Label lb_val2;
		private System.Windows.Forms.ComboBox cb_val2;
		private System.Windows.Forms.GroupBox gb_target;
		private System.Windows.Forms.Button bn_go;
		public System.Windows.Forms.DataGridView dg_gpc_source;
		public System.Windows.Forms.TextBox tb_target_fn;
		
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public gpc_mgr()
		{
			InitializeComponent();
			init_mgr();
		}

		/// <summary>
		/// InitializeComponent must run before init_mgr, because init_mgr resets controls that it
		/// creates.
		/// </summary>
		public gpc_mgr(string curr_dir)
		{
			InitializeComponent();

			this.source_dir = curr_dir;

			init_mgr();

		}

		/// <summary>
		/// Empties a combo down to the prompt item and enables or disables it; the overload below
		/// also switches the label beside it.
		/// </summary>
		private void reset_cb(ref ComboBox cb, bool to_enable)
		{
			cb.Items.Clear();
			cb.Items.Add(please_select);
			cb.Text = please_select;
			if (to_enable)
			{
				cb.Enabled = true;
			}
			else
			{
				cb.Enabled = false;
			}
		}

		private void reset_cb(ref ComboBox cb, ref Label lb, bool to_enable)
		{
			cb.Items.Clear();
			cb.Items.Add(please_select);
			cb.Text = please_select;
			if (to_enable)
			{
				cb.Enabled = true;
				lb.Enabled = true;
			}
			else
			{
				cb.Enabled = false;
				lb.Enabled = false;
			}
		}

		/// <summary>
		/// Refills a combo with the prompt followed by every given string and enables it.
		/// </summary>
		private void set_cb(ref ComboBox cb, string[] data)
		{
			cb.Items.Clear();
			cb.Items.Add(please_select);
			foreach (string s in data)
			{
				cb.Items.Add(s);
			}
			cb.Text = please_select;
			cb.Enabled = true;

		}
		private void set_cb(ref ComboBox cb, ref Label lb, string[] data)
		{
			cb.Items.Clear();
			cb.Items.Add(please_select);
			foreach (string s in data)
			{
				cb.Items.Add(s);
			}
			cb.Text = please_select;
			cb.Enabled = true;
			lb.Enabled = true;
		}

		/// <summary>
		/// Adds only the first nr strings after the prompt; with nr 2 and the eight operations, the
		/// combo shows the prompt, "set" and "if equal".
		/// </summary>
		private void set_cb(ref ComboBox cb, string[] data, int nr)
		{
			int idx = 0;
			cb.Items.Clear();
			cb.Items.Add(please_select);
			foreach (string s in data)
			{
				idx++;
				if (idx <= nr)
					cb.Items.Add(s);
			}
			cb.Text = please_select;
			cb.Enabled = true;
		}
		private void set_cb(ref ComboBox cb,ref Label lb, string[] data, int nr)
		{
			int idx = 0;
			cb.Items.Clear();
			cb.Items.Add(please_select);
			foreach (string s in data)
			{
				idx++;
				if (idx <= nr)
					cb.Items.Add(s);
			}
			cb.Text = please_select;
			cb.Enabled = true;
			lb.Enabled = true;
		}
		/// <summary>
		/// Adds the integers min to max inclusive as items, so 0 to 127 gives 129 entries counting
		/// the prompt; handlers read the chosen number back from Text, not from the index.
		/// </summary>
		private void set_cb(ref ComboBox cb, int min, int max)
		{
			cb.Items.Clear();
			cb.Items.Add(please_select);
			for (int i = min; i <= max; i++)
			{
				cb.Items.Add(i);
			}
			cb.Text = please_select;
			cb.Enabled = true;
		}
		private void set_cb(ref ComboBox cb,ref Label lb, int min, int max)
		{
			cb.Items.Clear();
			cb.Items.Add(please_select);
			for (int i = min; i <= max; i++)
			{
				cb.Items.Add(i);
			}
			cb.Text = please_select;
			cb.Enabled = true;
			lb.Enabled = true;
		}

		/// <summary>
		/// Returns the form to its start state: all combos back to the prompt and disabled, target
		/// box and Go disabled, and every runtime field cleared.
		/// </summary>
		private void init_mgr()
		{
			in_init = true;

			// The licence check result is only stored here and evaluated when Go is pressed.
			sw_lic_module.sw_lic _st = new sw_lic_module.sw_lic("OP_LIC");
			if (_st.swlic_enabled())
				sw_lic_ok = true;

			// max_ppb from options is the divisor for the bank/location column and must be
			// nonzero, or the modulo in the grid fill throws.
			options _o = new options();
			max_bank = _o.inst_max_bank();
			max_ppb = _o.inst_max_presbank();
			//
			// Alle ComboBoxen löschen und nur deren 1. Eintrag eintragen, deaktivieren
			//
			reset_cb(ref cb_part, false);
			reset_cb(ref cb_param, false);
			reset_cb(ref cb_op1, false);
			reset_cb(ref cb_val1, false);
			reset_cb(ref cb_op2, ref lb_op2, false);
			reset_cb(ref cb_val2, ref lb_val2, false);
			
			tb_target_fn.Text = string.Empty;
			tb_target_fn.Enabled = false;
			bn_go.Enabled = false;
			
			_gpc_param = 0;
			_gpc_part = 0;
			_gpc_fmt = string.Empty;
			_gpc_op1 = 0;
			_gpc_val1 = string.Empty;
			_gpc_op2 = 0;
			_gpc_val2 = string.Empty;

			in_init = false;
		}

		/// <summary>
		/// Resets everything first, then keeps in_init set for the whole load so filling the grid
		/// and cb_param triggers no handler.
		/// </summary>
		private void bn_gpc_fileselect_Click(object sender, System.EventArgs e)
		{
			init_mgr();
			in_init = true;
			// Das System.Windows.Forms.OpenFileDialog-Objekt öffnen.
			OpenFileDialog _dlg = new OpenFileDialog();
			//
			// configure file-selection dialog
			//
			_dlg.InitialDirectory = source_dir; 
			_dlg.Filter = "PRE-Files (*.pre)|*.pre|ALL-Files (*.ALL)|*.ALL";
			_dlg.FileName = "*.pre";
			_dlg.RestoreDirectory = true;
			if(_dlg.ShowDialog() == DialogResult.OK)
			{
				lb_file.Text = _dlg.FileName;
				this.gpc_sbf_fn = _dlg.FileName;
				// The grid is only built when the read produced at least one global preset;
				// otherwise a hint is shown and cb_param stays disabled.
				gpc_sbf.read(gpc_sbf_fn);
				if (gpc_sbf.gp.Count > 0)
				{
					//
					// dg_gpc_source anfüllen
					//
					int bank; int ppb;
					// Rows and the five column headers are rebuilt on every load, replacing any
					// earlier file's contents.
					dg_gpc_source.Rows.Clear();
					dg_gpc_source.ColumnCount = 5;
					//
					// set header
					//
					dg_gpc_source.Columns[0].Name = "Nr.";
					dg_gpc_source.Columns[1].Name = "Bank/Loc.";
					dg_gpc_source.Columns[2].Name = "GlobPreset";
					dg_gpc_source.Columns[3].Name = "Style";
					dg_gpc_source.Columns[4].Name = "Beat";
					string[] row = new string[5];
					foreach (Calsaza_GlobalPreset _gp in this.gpc_sbf.gp)
					{
						// Preset numbers are shown four digits wide, e.g. 7 as "0007".
						row[0] = _gp.nr.ToString("D4");
						// Number 0 has no bank position. Otherwise, with for example 100 presets
						// per bank, number 250 gives location 50 and bank 250/100+1 = 3, shown
						// "03/050", while 200 gives remainder 0, so location becomes 100 and bank
						// 200/100 = 2, shown "02/100".
						if (_gp.nr == 0)
						{
							row[1] = "-";
						}
						else
						{
							//
							// Bank/Position-Format kalkulieren
							//
							ppb = _gp.nr % max_ppb;
							if (ppb == 0)
							{
								 ppb = max_ppb;
								 bank = _gp.nr / max_ppb;
							}
							else
							{
								bank = _gp.nr / max_ppb;
								bank = bank + 1;
							}
							row[1] = bank.ToString("D2") + "/" + ppb.ToString("D3");
						}
						row[2]= _gp.name;
						row[3]= _gp.stylename;
						row[4]= _gp.tempo.ToString();
						dg_gpc_source.Rows.Add(row);
					}
					// Only cb_param is filled; all later combos wait for their handlers.
					set_cb(ref cb_param, _gpc_lparam);
				}
				else
				{
                    MessageBox.Show(OrganizerPro.Properties.Resources.m_no_gps_found, OrganizerPro.Properties.Resources.m_hint, MessageBoxButtons.OK);
				}
			}
			in_init = false;
		}
		/// <summary>
		/// Handles a parameter choice: clears everything below it, looks up the value format, and
		/// either offers the allowed first operations directly or, for part parameters, first
		/// offers the part list.
		/// </summary>
		private void cb_param_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			//
			// do nothing if a SelectedIndexChanged-Event happens
			// while in initialisation - only, if action comes from ComboBox
			//
			if (!in_init)
			{
				in_init = true;
				//
				// Alle ComboBoxen löschen und nur deren 1. Eintrag eintragen, deaktivieren
				//
				reset_cb(ref cb_part, false);
				reset_cb(ref cb_op1, false);
				reset_cb(ref cb_val1, false);
				reset_cb(ref cb_op2, ref lb_op2, false);
				reset_cb(ref cb_val2, ref lb_val2, false);
				
				tb_target_fn.Text = string.Empty;
				tb_target_fn.Enabled = false;
				bn_go.Enabled = false;
				
				_gpc_part = 0;
				_gpc_fmt = string.Empty;
				_gpc_op1 = 0;
				_gpc_val1 = string.Empty;
				_gpc_op2 = 0;
				_gpc_val2 = string.Empty;
				
				// Index 0 (the prompt) leaves _gpc_fmt empty and all later combos disabled.
				_gpc_param = cb_param.SelectedIndex;
				if (_gpc_param > 0)
				{
					_gpc_fmt = _gpc_lfmt[_gpc_param-1];
					// Indices 1 to 21 are global parameters; from 22 on the parameter needs a
					// part.
					if (_gpc_param > 0 && _gpc_param < _gpc_idx_partparam)
					{
						int max_sel = _gpc_op1_param[_gpc_param-1];
						set_cb(ref cb_op1, _gpc_lop1, max_sel);
					}
					else
					{
									// display & select partnames as operand
						cb_part.Items.Clear();
						cb_part.Items.Add(please_select);
						// Offers 48 parts, numbers 0 to 47, so _gpc_part later holds the part
						// number plus one.
						for (int i=0; i<=47; i++)
						{
							string pnm = Calsaza_Display._partname_by_nr(i);
							cb_part.Items.Add(pnm);
						}
						cb_part.Text = please_select;
						cb_part.Enabled = true;
					}
				}
				in_init = false;
			}
		}

		/// <summary>
		/// Handles a part choice: clears the operation and value steps and offers the first
		/// operations allowed for the already chosen parameter.
		/// </summary>
		private void cb_part_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			//
			// do nothing if a SelectedIndexChanged-Event happens
			// while in initialisation - only, if action comes from ComboBox
			//
			if (!in_init)
			{
				in_init = true;
				//
				// Alle ComboBoxen löschen und nur deren 1. Eintrag eintragen, deaktivieren
				//
				reset_cb(ref cb_op1, false);
				reset_cb(ref cb_val1, false);
				reset_cb(ref cb_op2, ref lb_op2, false);
				reset_cb(ref cb_val2, ref lb_val2, false);
				
				tb_target_fn.Text = string.Empty;
				tb_target_fn.Enabled = false;
				bn_go.Enabled = false;
				
				_gpc_op1 = 0;
				_gpc_val1 = string.Empty;
				_gpc_op2 = 0;
				_gpc_val2 = string.Empty;
				
				_gpc_part = cb_part.SelectedIndex;
				if (_gpc_part > 0)
				{
					// _gpc_param is at least 22 here, because cb_part is only filled by the part
					// branch of cb_param_SelectedIndexChanged.
					int max_sel = _gpc_op1_param[_gpc_param-1];
					set_cb(ref cb_op1, _gpc_lop1, max_sel);
				}
				in_init = false;
			}
		}

		/// <summary>
		/// Handles the first operation: fills cb_val1 according to the parameter format, then
		/// replaces that list with percentages for operations 7 and 8.
		/// </summary>
		private void cb_op1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			//
			// do nothing if a SelectedIndexChanged-Event happens
			// while in initialisation - only, if action comes from ComboBox
			//
			if (!in_init)
			{
				in_init = true;
				//
				// Alle ComboBoxen löschen und nur deren 1. Eintrag eintragen, deaktivieren
				//
				reset_cb(ref cb_val1, false);
				reset_cb(ref cb_op2, ref lb_op2, false);
				reset_cb(ref cb_val2, ref lb_val2, false);
				
				tb_target_fn.Text = string.Empty;
				tb_target_fn.Enabled = false;
				bn_go.Enabled = false;
				
				_gpc_val1 = string.Empty;
				_gpc_op2 = 0;
				_gpc_val2 = string.Empty;
				
				_gpc_op1 = cb_op1.SelectedIndex;
				if (_gpc_op1 > 0)
				{
					// An unknown format leaves cb_val1 disabled with just the prompt, which stops
					// the chain at this step.
					switch (_gpc_fmt)
					{
						case "val-127":
						case "key_from":
						case "key_to":
							set_cb(ref cb_val1, 0,127);
							break;
						case "val-14":
							set_cb(ref cb_val1,1,14);
							break;
						case "eff":
							set_cb(ref cb_val1, 1, options.inst_max_eff());
							break;
						case "mix":
							set_cb(ref cb_val1, 1, options.inst_max_mix());
							break;
						case "hall":
							set_cb(ref cb_val1, 1, 127);
							break;
						case "bit":
							set_cb(ref cb_val1, _gpc_bool);
							break;
						case "bval-63":
							set_cb(ref cb_val1, 0,127);
							break;
						default:
							break;
					}
					// This second switch overrides the format list, so "increase by %" and "reduce
					// by %" always offer 1 to 100 whatever the format.
					switch (_gpc_op1)
					{
						case 7:
						case 8:
							set_cb(ref cb_val1, 1, 100);
							break;
						default:
							break;
					}
				}
				in_init = false;
			}
		}

		/// <summary>
		/// Handles the first value: one-value operations end the chain by suggesting a target file
		/// and enabling Go; conditions (2, 5, 6) instead offer the second operation.
		/// </summary>
		private void cb_val1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			//
			// do nothing if a SelectedIndexChanged-Event happens
			// while in initialisation - only, if action comes from ComboBox
			//
			if (!in_init)
			{
				in_init = true;
				//
				// Alle ComboBoxen löschen und nur deren 1. Eintrag eintragen, deaktivieren
				//
				reset_cb(ref cb_op2, ref lb_op2, false);
				reset_cb(ref cb_val2, ref lb_val2, false);
				
				tb_target_fn.Text = string.Empty;
				tb_target_fn.Enabled = false;
				bn_go.Enabled = false;
				
				_gpc_op2 = 0;
				_gpc_val2 = string.Empty;
				
				_gpc_val1 = string.Empty;
				if (cb_val1.SelectedIndex > 0)
				{
					// The item text is stored, so a number list yields e.g. "64" and the bit list
					// "on".
					_gpc_val1 = cb_val1.Text;
					switch (_gpc_op1)
					{
						case 1:
						case 3:
						case 4:
						case 7:
						case 8:
							tb_target_fn.Text = source_dir + "\\" + def_target_fn;
							tb_target_fn.Enabled = true;
							bn_go.Enabled = true;
							break;
						case 2:
						case 5:
						case 6:
							// E.g. a "bit" parameter has a limit of 1 here, so after "if equal"
							// only the first second operation is offered.
							int max_sel = _gpc_op2_param[_gpc_param-1];
							set_cb(ref cb_op2, ref lb_op2, _gpc_lop2, max_sel);
							break;
						default:
							break;
					}
				}
				in_init = false;
			}
		}

		/// <summary>
		/// Handles the second operation with the same format-based value lists as the first, again
		/// overridden by 1 to 100 for the percentage entries 4 and 5 of the shorter list.
		/// </summary>
		private void cb_op2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			//
			// do nothing if a SelectedIndexChanged-Event happens
			// while in initialisation - only, if action comes from ComboBox
			//
			if (!in_init)
			{
				in_init = true;
				//
				// Alle ComboBoxen löschen und nur deren 1. Eintrag eintragen, deaktivieren
				//
				reset_cb(ref cb_val2,ref lb_val2, false);
				
				tb_target_fn.Text = string.Empty;
				tb_target_fn.Enabled = false;
				bn_go.Enabled = false;
				
				_gpc_val2 = string.Empty;
				
				// Index 0 leaves cb_val2 disabled, so Go stays off until a real second operation
				// and value are chosen.
				_gpc_op2 = cb_op2.SelectedIndex;
				if (_gpc_op2 > 0)
				{
					switch (_gpc_fmt)
					{
						case "val-127":
						case "key_from":
						case "key_to":
							set_cb(ref cb_val2, ref lb_val2, 0,127);
							break;
						case "val-14":
							set_cb(ref cb_val2, ref lb_val2,1,14);
							break;
						case "eff":
							set_cb(ref cb_val2, ref lb_val2,1, options.inst_max_eff());
							break;
						case "mix":
							set_cb(ref cb_val2, ref lb_val2,1, options.inst_max_mix());
							break;
						case "hall":
							set_cb(ref cb_val2, ref lb_val2, 1, 127);
							break;
						case "bit":
							set_cb(ref cb_val2,ref lb_val2, _gpc_bool);
							break;
						case "bval-63":
							set_cb(ref cb_val2,ref lb_val2, 0,127);
							break;
						default:
							break;
					}
					switch (_gpc_op2)
					{
						case 4:
						case 5:
							set_cb(ref cb_val2, ref lb_val2, 1, 100);
							break;
						default:
							break;
					}
				}
				in_init = false;
			}
		}

		/// <summary>
		/// Handles the second value: a real choice stores it and enables the target box and Go;
		/// choosing the prompt again disables them.
		/// </summary>
		private void cb_val2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			//
			// do nothing if a SelectedIndexChanged-Event happens
			// while in initialisation - only, if action comes from ComboBox
			//
			if (!in_init)
			{
				in_init = true;
				
				tb_target_fn.Text = string.Empty;
				tb_target_fn.Enabled = false;
				bn_go.Enabled = false;
				
				if (cb_val2.SelectedIndex > 0)
				{
					_gpc_val2 = cb_val2.Text;
					tb_target_fn.Text = source_dir + "\\" + def_target_fn;
					tb_target_fn.Enabled = true;
					bn_go.Enabled = true;
				}
				
				in_init = false;
			}
		}

		/// <summary>
		/// Go needs both a stored licence and at least one selected grid row; each missing
		/// condition shows its own hint instead.
		/// </summary>
		private void bn_go_Click(object sender, System.EventArgs e)
		{
			if (sw_lic_ok)
			{
				if (dg_gpc_source.SelectedRows.Count > 0)
				{
					// The dialog receives this form and is shown modally; it is disposed as soon
					// as it closes.
					gpc_do _d = new gpc_do(this);
					_d.ShowDialog();
					_d.Dispose();
				}
				else
				{
                    MessageBox.Show(OrganizerPro.Properties.Resources.m_no_preset_selected, OrganizerPro.Properties.Resources.m_hint, MessageBoxButtons.OK);
				}
			}
			else
			{
                MessageBox.Show(OrganizerPro.Properties.Resources.m_no_license, OrganizerPro.Properties.Resources.m_hint, MessageBoxButtons.OK);
			}

		}

		/// <summary>
		/// Disposes designer components before the base form cleans up its own controls.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(gpc_mgr));
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.dg_gpc_source = new System.Windows.Forms.DataGridView();
            this.lb_file = new System.Windows.Forms.Label();
            this.bn_gpc_fileselect = new System.Windows.Forms.Button();
            this.gb_op = new System.Windows.Forms.GroupBox();
            this.lb_val2 = new System.Windows.Forms.Label();
            this.cb_val2 = new System.Windows.Forms.ComboBox();
            this.lb_op2 = new System.Windows.Forms.Label();
            this.lb_bop1 = new System.Windows.Forms.Label();
            this.cb_op2 = new System.Windows.Forms.ComboBox();
            this.cb_val1 = new System.Windows.Forms.ComboBox();
            this.cb_op1 = new System.Windows.Forms.ComboBox();
            this.gb_param = new System.Windows.Forms.GroupBox();
            this.lb_bpart = new System.Windows.Forms.Label();
            this.lb_bparam = new System.Windows.Forms.Label();
            this.cb_param = new System.Windows.Forms.ComboBox();
            this.cb_part = new System.Windows.Forms.ComboBox();
            this.tb_target_fn = new System.Windows.Forms.TextBox();
            this.lb_btarget_fn = new System.Windows.Forms.Label();
            this.gb_target = new System.Windows.Forms.GroupBox();
            this.bn_go = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dg_gpc_source)).BeginInit();
            this.gb_op.SuspendLayout();
            this.gb_param.SuspendLayout();
            this.gb_target.SuspendLayout();
            this.SuspendLayout();
            // 
            // dg_gpc_source
            // 
            this.dg_gpc_source.AllowUserToAddRows = false;
            this.dg_gpc_source.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dg_gpc_source.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dg_gpc_source.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dg_gpc_source.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dg_gpc_source.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dg_gpc_source.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.dg_gpc_source, "dg_gpc_source");
            this.dg_gpc_source.Name = "dg_gpc_source";
            this.dg_gpc_source.ReadOnly = true;
            this.dg_gpc_source.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_gpc_source.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dg_gpc_source.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // lb_file
            // 
            this.lb_file.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lb_file.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lb_file, "lb_file");
            this.lb_file.Name = "lb_file";
            // 
            // bn_gpc_fileselect
            // 
            resources.ApplyResources(this.bn_gpc_fileselect, "bn_gpc_fileselect");
            this.bn_gpc_fileselect.Name = "bn_gpc_fileselect";
            this.bn_gpc_fileselect.UseVisualStyleBackColor = true;
            this.bn_gpc_fileselect.Click += new System.EventHandler(this.bn_gpc_fileselect_Click);
            // 
            // gb_op
            // 
            this.gb_op.Controls.Add(this.lb_val2);
            this.gb_op.Controls.Add(this.cb_val2);
            this.gb_op.Controls.Add(this.lb_op2);
            this.gb_op.Controls.Add(this.lb_bop1);
            this.gb_op.Controls.Add(this.cb_op2);
            this.gb_op.Controls.Add(this.cb_val1);
            this.gb_op.Controls.Add(this.cb_op1);
            resources.ApplyResources(this.gb_op, "gb_op");
            this.gb_op.Name = "gb_op";
            this.gb_op.TabStop = false;
            // 
            // lb_val2
            // 
            resources.ApplyResources(this.lb_val2, "lb_val2");
            this.lb_val2.Name = "lb_val2";
            // 
            // cb_val2
            // 
            this.cb_val2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_val2, "cb_val2");
            this.cb_val2.FormattingEnabled = true;
            this.cb_val2.Name = "cb_val2";
            this.cb_val2.SelectedIndexChanged += new System.EventHandler(this.cb_val2_SelectedIndexChanged);
            // 
            // lb_op2
            // 
            resources.ApplyResources(this.lb_op2, "lb_op2");
            this.lb_op2.Name = "lb_op2";
            // 
            // lb_bop1
            // 
            resources.ApplyResources(this.lb_bop1, "lb_bop1");
            this.lb_bop1.Name = "lb_bop1";
            // 
            // cb_op2
            // 
            this.cb_op2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_op2, "cb_op2");
            this.cb_op2.FormattingEnabled = true;
            this.cb_op2.Name = "cb_op2";
            this.cb_op2.SelectedIndexChanged += new System.EventHandler(this.cb_op2_SelectedIndexChanged);
            // 
            // cb_val1
            // 
            this.cb_val1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_val1, "cb_val1");
            this.cb_val1.FormattingEnabled = true;
            this.cb_val1.Name = "cb_val1";
            this.cb_val1.SelectedIndexChanged += new System.EventHandler(this.cb_val1_SelectedIndexChanged);
            // 
            // cb_op1
            // 
            this.cb_op1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_op1, "cb_op1");
            this.cb_op1.FormattingEnabled = true;
            this.cb_op1.Name = "cb_op1";
            this.cb_op1.SelectedIndexChanged += new System.EventHandler(this.cb_op1_SelectedIndexChanged);
            // 
            // gb_param
            // 
            this.gb_param.Controls.Add(this.lb_bpart);
            this.gb_param.Controls.Add(this.lb_bparam);
            this.gb_param.Controls.Add(this.cb_param);
            this.gb_param.Controls.Add(this.cb_part);
            resources.ApplyResources(this.gb_param, "gb_param");
            this.gb_param.Name = "gb_param";
            this.gb_param.TabStop = false;
            // 
            // lb_bpart
            // 
            resources.ApplyResources(this.lb_bpart, "lb_bpart");
            this.lb_bpart.Name = "lb_bpart";
            // 
            // lb_bparam
            // 
            resources.ApplyResources(this.lb_bparam, "lb_bparam");
            this.lb_bparam.Name = "lb_bparam";
            // 
            // cb_param
            // 
            this.cb_param.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_param, "cb_param");
            this.cb_param.FormattingEnabled = true;
            this.cb_param.Name = "cb_param";
            this.cb_param.SelectedIndexChanged += new System.EventHandler(this.cb_param_SelectedIndexChanged);
            // 
            // cb_part
            // 
            this.cb_part.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_part, "cb_part");
            this.cb_part.FormattingEnabled = true;
            this.cb_part.Name = "cb_part";
            this.cb_part.SelectedIndexChanged += new System.EventHandler(this.cb_part_SelectedIndexChanged);
            // 
            // tb_target_fn
            // 
            resources.ApplyResources(this.tb_target_fn, "tb_target_fn");
            this.tb_target_fn.Name = "tb_target_fn";
            // 
            // lb_btarget_fn
            // 
            resources.ApplyResources(this.lb_btarget_fn, "lb_btarget_fn");
            this.lb_btarget_fn.Name = "lb_btarget_fn";
            // 
            // gb_target
            // 
            this.gb_target.Controls.Add(this.bn_go);
            this.gb_target.Controls.Add(this.lb_btarget_fn);
            this.gb_target.Controls.Add(this.tb_target_fn);
            resources.ApplyResources(this.gb_target, "gb_target");
            this.gb_target.Name = "gb_target";
            this.gb_target.TabStop = false;
            // 
            // bn_go
            // 
            resources.ApplyResources(this.bn_go, "bn_go");
            this.bn_go.Name = "bn_go";
            this.bn_go.UseVisualStyleBackColor = true;
            this.bn_go.Click += new System.EventHandler(this.bn_go_Click);
            // 
            // gpc_mgr
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gb_op);
            this.Controls.Add(this.gb_target);
            this.Controls.Add(this.gb_param);
            this.Controls.Add(this.dg_gpc_source);
            this.Controls.Add(this.bn_gpc_fileselect);
            this.Controls.Add(this.lb_file);
            this.Name = "gpc_mgr";
            ((System.ComponentModel.ISupportInitialize)(this.dg_gpc_source)).EndInit();
            this.gb_op.ResumeLayout(false);
            this.gb_op.PerformLayout();
            this.gb_param.ResumeLayout(false);
            this.gb_param.PerformLayout();
            this.gb_target.ResumeLayout(false);
            this.gb_target.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
