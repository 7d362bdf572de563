/*
 * Provides a settings dialog, plus lookups of instrument-dependent limits, all keyed into
 * GlobFileIO.sw_environment through get_param and set_param with the number 1. The constructor and
 * lang_settings fill the combo boxes, radio buttons and check boxes from the stored values while
 * in_start is true, so the change events that this filling raises write nothing back. After that,
 * each handler writes its key as soon as the user changes a control. The inst_* methods map the
 * stored OP_INSTRUMENT text to a default limit, and most of them then let a non-empty OP_*_MAX
 * value replace that default, so limits chosen in this dialog win over the instrument table.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;
using System.Management;

namespace OrganizerPro
{
    public partial class options : Form
    {
        /// <summary>
        /// Language codes offered in cb_lang. Entry 0 is the fallback when OP_LANG is not set, and
        /// cb_lang_SelectedIndexChanged passes the chosen text to new CultureInfo, so each entry
        /// must be a valid culture name.
        /// </summary>
        private static string[] _lang = { "de-DE",   //### german
                                         "en-US"    //### english
                                        };

        /// <summary>
        /// Instrument names shown in cb_instrument and stored verbatim as OP_INSTRUMENT. Every
        /// inst_* switch matches these exact strings, so renaming an entry here without changing
        /// those cases makes it fall through to the method's default result. Entry 0 is the
        /// fallback when nothing is stored.
        /// </summary>
        public static string[] _device = { "Overture Stage",        //0
                                    "Overture",                     //1
                                    "Overture M3",                  //2
                                    "Sinfonia 500",                 //3
                                    "Emporio 600",                  //4
                                    "Silverbird",                   //5
                                    "Diamant/250-280",              //6
                                    "Diamant/350-450"               //7
                                  };
        /// <summary>
        /// This array and the next six list the only values each limit combo offers, as text. The
        /// matching handlers store the selected text, and the inst_max_* methods later parse it
        /// with Convert.ToInt32, so every entry must stay a plain integer.
        /// </summary>
        private static string[] _max_gp = { "128",                   //0        
                                    "1024"                          //1        
                                  };
        private static string[] _max_gpb = { "8",                    //0        
                                    "16",                           //1        
                                    "32",                           //2        
                                    "64"                            //3        
                                  };
        private static string[] _max_gpn = { "16",                   //0        
                                    "32",                           //1        
                                    "64",                           //2        
                                    "128"                           //3        
                                  };
        private static string[] _max_tr = { "10",                    //0        
                                    "16"                            //1        
                                  };
        private static string[] _max_mix = { "10",                   //0        
                                    "16"                            //1        
                                  };
        private static string[] _max_eff = { "10",                   //0        
                                    "16",                           //1        
                                    "32",                           //2        
                                    "100"                           //3        
                                  };
        private static string[] _max_gsp = { "10"                    //0        
                                  };

        /// <summary>
        /// Lets cb_lang_SelectedIndexChanged rebuild the lists through lang_settings. It is false
        /// while lang_settings fills the controls and true once that finishes.
        /// </summary>
        private bool lang_chg;

        /// <summary>
        /// While true, every change handler returns without writing, so that setting SelectedIndex,
        /// Text or Checked from code does not store values the user never picked. It starts true
        /// because InitializeComponent and lang_settings raise events before the form is ready.
        /// </summary>
        private bool in_start = true;

        public options()
        {
            // Must run first, because it creates every control that the following code fills.
            InitializeComponent();

            /*** Settings ***/

            lang_settings();

            // lang_settings ends by clearing in_start, so it is raised again here. Without that,
            // each SelectedIndex assignment below would fire its handler and rewrite the stored
            // OP_*_MAX key.
            in_start = true;

            //### GP
            string m = GlobFileIO.sw_environment.get_param(1, "OP_GP_MAX");

            // The same loop is repeated for each limit combo. It adds every allowed value and
            // remembers the index whose text equals the stored one. An empty or unmatched stored
            // value leaves mpos at 0. For example, a stored OP_BANK_MAX of "32" selects index 2,
            // while "12" shows "8", and because in_start is true the stored "12" is not
            // overwritten.
            int i=0;
            int mpos = 0;
            cb_gp.Items.Clear();
            foreach (string s in _max_gp)
            {
                cb_gp.Items.Add(s);
                if ((m != string.Empty) && (s == m))
                    mpos = i;
                i++; 
            }
            // The assignment raises SelectedIndexChanged, which in_start turns into a no-op.
            cb_gp.SelectedIndex = mpos;

            //### GP-Bank
            m = GlobFileIO.sw_environment.get_param(1, "OP_BANK_MAX");
            i = 0;
            mpos = 0;
            cb_gp_b.Items.Clear();
            foreach (string s in _max_gpb)
            {
                cb_gp_b.Items.Add(s);
                if ((m != string.Empty) && (s == m))
                    mpos = i;
                i++;
            }
            cb_gp_b.SelectedIndex = mpos;

            //### GP-Bank-Preset
            m = GlobFileIO.sw_environment.get_param(1, "OP_PRESBANK_MAX");
            i = 0;
            mpos = 0;
            cb_gp_bp.Items.Clear();
            foreach (string s in _max_gpn)
            {
                cb_gp_bp.Items.Add(s);
                if ((m != string.Empty) && (s == m))
                    mpos = i;
                i++;
            }
            cb_gp_bp.SelectedIndex = mpos;

            //### Tr
            m = GlobFileIO.sw_environment.get_param(1, "OP_TR_MAX");
            i = 0;
            mpos = 0;
            cb_tr.Items.Clear();
            foreach (string s in _max_tr)
            {
                cb_tr.Items.Add(s);
                if ((m != string.Empty) && (s == m))
                    mpos = i;
                i++;
            }
            cb_tr.SelectedIndex = mpos;

            //### Mix
            m = GlobFileIO.sw_environment.get_param(1, "OP_MIX_MAX");
            i = 0;
            mpos = 0;
            cb_mix.Items.Clear();
            foreach (string s in _max_mix)
            {
                cb_mix.Items.Add(s);
                if ((m != string.Empty) && (s == m))
                    mpos = i;
                i++;
            }
            cb_mix.SelectedIndex = mpos;

            //### Eff
            m = GlobFileIO.sw_environment.get_param(1, "OP_EFF_MAX");
            i = 0;
            mpos = 0;
            cb_eff.Items.Clear();
            foreach (string s in _max_eff)
            {
                cb_eff.Items.Add(s);
                if ((m != string.Empty) && (s == m))
                    mpos = i;
                i++;
            }
            cb_eff.SelectedIndex = mpos;

            //### GSP
            m = GlobFileIO.sw_environment.get_param(1, "OP_GSP_MAX");
            i = 0;
            mpos = 0;
            cb_gsp.Items.Clear();
            foreach (string s in _max_gsp)
            {
                cb_gsp.Items.Add(s);
                if ((m != string.Empty) && (s == m))
                    mpos = i;
                i++;
            }
            cb_gsp.SelectedIndex = mpos;

            m = GlobFileIO.sw_environment.get_param(1, "OP_ORG_DEFMETHODE", "nr");

            //### autosave
            m = GlobFileIO.sw_environment.get_param(1, "OP_AUTOSAVE", "1");
            // Only the exact text "1" checks the box. A missing key reads as the default "1", so
            // autosave starts checked.
            if (m == "1")
                cb_autosave.Checked = true;
            else
                cb_autosave.Checked = false;
            m = GlobFileIO.sw_environment.get_param(1, "OP_TREE_GPONLY", "1");
            if (m == "1")
                cb_tree_gponly.Checked = true;
            else
                cb_tree_gponly.Checked = false;

            // From here on, user changes to any control are written straight to the settings.
            in_start = false;
        }


        /// <summary>
        /// Returns false only for entries 3, 4 and 7 of _device. Every other listed instrument, and
        /// any stored name that matches no case, including an empty one, gives true because r
        /// starts at true.
        /// </summary>
        public bool inst_subpres_small()
        {
            bool r = true;
            string m = GlobFileIO.sw_environment.get_param(1, "OP_INSTRUMENT");
            switch(m)
            {
                case "Overture Stage":
                    r = true;
                    break;
                case "Overture":
                    r = true;
                    break;
                case "Overture M3":
                    r = true;
                    break;
                case "Sinfonia 500":
                    r = false;
                    break;
                case "Emporio 600":
                    r = false;
                    break;
                case "Silverbird":
                    r = true;
                    break;
                case "Diamant/250-280":
                    r = true;
                    break;
                case "Diamant/350-450":
                    r = false;
                    break;
            };
            return r;
        }

        /// <summary>
        /// Returns effects mode e.g. "ep" or "e2p"
        /// </summary>
        /// <returns>mode</returns>
        public string inst_eff()
        {
            // Starts empty, so an instrument name that matches no case returns an empty string
            // rather than a mode.
            string r = string.Empty;
            string m = GlobFileIO.sw_environment.get_param(1, "OP_INSTRUMENT");
            switch(m)
            {
                case "Overture Stage":
                    r = "e2p";
                    break;
                case "Overture":
                    r = "e2p";
                    break;
                case "Overture M3":
                    r = "e2p";
                    break;
                case "Sinfonia 500":
                    r = "ep";
                    break;
                case "Emporio 600":
                    r = "ep";
                    break;
                case "Silverbird":
                    r = "e2p";
                    break;
                case "Diamant/250-280":
                    r = "ep";
                    break;
                case "Diamant/350-450":
                    r = "ep";
                    break;
            };
            return r;
        }


        /// <summary>
        /// All listed instruments default to 1024, and an unknown name gives 0. A non-empty
        /// OP_GP_MAX then replaces the default, so after the user picks "128" in cb_gp this returns
        /// 128 for any instrument. A non-numeric stored value makes Convert.ToInt32 throw a
        /// FormatException.
        /// </summary>
        public int inst_max_gp()
        {
            int r = 0;
            string m = GlobFileIO.sw_environment.get_param(1, "OP_INSTRUMENT");
            switch(m)
            {
                case "Overture Stage":
                    r = 1024;
                    break;
                case "Overture":
                    r = 1024;
                    break;
                case "Overture M3":
                    r = 1024;
                    break;
                case "Sinfonia 500":
                    r = 1024;
                    break;
                case "Emporio 600":
                    r = 1024;
                    break;
                case "Silverbird":
                    r = 1024;
                    break;
                case "Diamant/250-280":
                    r = 1024;
                    break;
                case "Diamant/350-450":
                    r = 1024;
                    break;
            };

            m = GlobFileIO.sw_environment.get_param(1, "OP_GP_MAX");
            if (m != string.Empty)
                r = Convert.ToInt32(m);

            return r;
        }
        /// <summary>
        /// Static, so callers need no dialog instance. Every listed instrument defaults to 10, an
        /// unknown one gives 0, and a non-empty OP_TR_MAX replaces the default after parsing.
        /// </summary>
        public static int inst_max_tr()
        {
            int r = 0;
            string m = GlobFileIO.sw_environment.get_param(1, "OP_INSTRUMENT");
            switch(m)
            {
                case "Overture Stage":
                    r = 10;
                    break;
                case "Overture":
                    r = 10;
                    break;
                case "Overture M3":
                    r = 10;
                    break;
                case "Sinfonia 500":
                    r = 10;
                    break;
                case "Emporio 600":
                    r = 10;
                    break;
                case "Silverbird":
                    r = 10;
                    break;
                case "Diamant/250-280":
                    r = 10;
                    break;
                case "Diamant/350-450":
                    r = 10;
                    break;
            };

            m = GlobFileIO.sw_environment.get_param(1, "OP_TR_MAX");
            if (m != string.Empty)
                r = Convert.ToInt32(m);
            return r;
        }
        /// <summary>
        /// Entries 0 to 2 and 5 default to 16, and the other listed instruments default to 32. A
        /// non-empty OP_MIX_MAX wins, and cb_mix offers only 10 and 16, so once the user picks
        /// there, entry 3 returns 10 or 16 instead of 32.
        /// </summary>
        public static int inst_max_mix()
        {
            int r = 0;
            string m = GlobFileIO.sw_environment.get_param(1, "OP_INSTRUMENT");
            switch(m)
            {
                case "Overture Stage":
                    r = 16;
                    break;
                case "Overture":
                    r = 16;
                    break;
                case "Overture M3":
                    r = 16;
                    break;
                case "Sinfonia 500":
                    r = 32;
                    break;
                case "Emporio 600":
                    r = 32;
                    break;
                case "Silverbird":
                    r = 16;
                    break;
                case "Diamant/250-280":
                    r = 32;
                    break;
                case "Diamant/350-450":
                    r = 32;
                    break;
            };

            m = GlobFileIO.sw_environment.get_param(1, "OP_MIX_MAX");
            if (m != string.Empty)
                r = Convert.ToInt32(m);

            return r;
        }
        /// <summary>
        /// Uses the same instrument split as inst_max_mix, 16 or 32, with an unknown name giving 0.
        /// A non-empty OP_EFF_MAX, one of 10, 16, 32 or 100 when set through cb_eff, replaces the
        /// default.
        /// </summary>
        public static int inst_max_eff()
        {
            int r = 0;
            string m = GlobFileIO.sw_environment.get_param(1, "OP_INSTRUMENT");
            switch(m)
            {
                case "Overture Stage":
                    r = 16;
                    break;
                case "Overture":
                    r = 16;
                    break;
                case "Overture M3":
                    r = 16;
                    break;
                case "Sinfonia 500":
                    r = 32;
                    break;
                case "Emporio 600":
                    r = 32;
                    break;
                case "Silverbird":
                    r = 16;
                    break;
                case "Diamant/250-280":
                    r = 32;
                    break;
                case "Diamant/350-450":
                    r = 32;
                    break;
            };

            m = GlobFileIO.sw_environment.get_param(1, "OP_EFF_MAX");
            if (m != string.Empty)
                r = Convert.ToInt32(m);

            return r;
        }
        /// <summary>
        /// Has no OP_*_MAX override. It returns 1024 for every listed instrument and 0 for a name
        /// that matches no case.
        /// </summary>
        public int inst_max_sty()
        {
            int r = 0;
            string m = GlobFileIO.sw_environment.get_param(1, "OP_INSTRUMENT");
            switch(m)
            {
                case "Overture Stage":
                    r = 1024;
                    break;
                case "Overture":
                    r = 1024;
                    break;
                case "Overture M3":
                    r = 1024;
                    break;
                case "Sinfonia 500":
                    r = 1024;
                    break;
                case "Emporio 600":
                    r = 1024;
                    break;
                case "Silverbird":
                    r = 1024;
                    break;
                case "Diamant/250-280":
                    r = 1024;
                    break;
                case "Diamant/350-450":
                    r = 1024;
                    break;
            };

            return r;
        }

        /// <summary>
        /// Defaults are 8 for entries 0 to 2 and 5, 16 for entries 3, 4 and 6, and 64 for entry 7.
        /// A non-empty OP_BANK_MAX, set through cb_gp_b, replaces the default. For example, entry 7
        /// with a stored "16" returns 16.
        /// </summary>
        public int inst_max_bank()
        {
            int r = 0;
            string m = GlobFileIO.sw_environment.get_param(1, "OP_INSTRUMENT");
            switch(m)
            {
                case "Overture Stage":
                    r = 8;
                    break;
                case "Overture":
                    r = 8;
                    break;
                case "Overture M3":
                    r = 8;
                    break;
                case "Sinfonia 500":
                    r = 16;
                    break;
                case "Emporio 600":
                    r = 16;
                    break;
                case "Silverbird":
                    r = 8;
                    break;
                case "Diamant/250-280":
                    r = 16;
                    break;
                case "Diamant/350-450":
                    r = 64;
                    break;
            };

            m = GlobFileIO.sw_environment.get_param(1, "OP_BANK_MAX");
            if (m != string.Empty)
                r = Convert.ToInt32(m);

            return r;
        }

        /// <summary>
        /// Defaults are 128 for entries 0 to 2 and 5 and 16 for the rest, with 0 for an unknown
        /// name. A non-empty OP_PRESBANK_MAX replaces the default after parsing.
        /// </summary>
        public int inst_max_presbank()
        {
            int r = 0;
            string m = GlobFileIO.sw_environment.get_param(1, "OP_INSTRUMENT");
            switch(m)
            {
                case "Overture Stage":
                    r = 128;
                    break;
                case "Overture":
                    r = 128;
                    break;
                case "Overture M3":
                    r = 128;
                    break;
                case "Sinfonia 500":
                    r = 16;
                    break;
                case "Emporio 600":
                    r = 16;
                    break;
                case "Silverbird":
                    r = 128;
                    break;
                case "Diamant/250-280":
                    r = 16;
                    break;
                case "Diamant/350-450":
                    r = 16;
                    break;
            };

            m = GlobFileIO.sw_environment.get_param(1, "OP_PRESBANK_MAX");
            if (m != string.Empty)
                r = Convert.ToInt32(m);

            return r;
        }

        /// <summary>
        /// Every listed instrument defaults to 10, an unknown one gives 0, and a non-empty
        /// OP_GSP_MAX replaces the default.
        /// </summary>
        public static int inst_max_gsp()
        {
            int r = 0;
            string m = GlobFileIO.sw_environment.get_param(1, "OP_INSTRUMENT");
            switch(m)
            {
                case "Overture Stage":
                    r = 10;
                    break;
                case "Overture":
                    r = 10;
                    break;
                case "Overture M3":
                    r = 10;
                    break;
                case "Sinfonia 500":
                    r = 10;
                    break;
                case "Emporio 600":
                    r = 10;
                    break;
                case "Silverbird":
                    r = 10;
                    break;
                case "Diamant/250-280":
                    r = 10;
                    break;
                case "Diamant/350-450":
                    r = 10;
                    break;
            };

            m = GlobFileIO.sw_environment.get_param(1, "OP_GSP_MAX");
            if (m != string.Empty)
                r = Convert.ToInt32(m);

            return r;
        }

        /// <summary>
        /// A fixed 128 that neither the instrument nor any stored setting changes.
        /// </summary>
        public static int inst_max_dki()
        {
            return 128;
        }

        /// <summary>
        /// Reads the same key that cb_autosave_CheckedChanged writes as "1" or "0", so its result
        /// follows the check box as soon as the user toggles it.
        /// </summary>
        public bool autosave()
        {
            bool r;
            // Only the exact text "1" counts as on. Not stored yet reads as the default "1" that the
            // dialog shows; empty or any other value gives false.
            string m = GlobFileIO.sw_environment.get_param(1, "OP_AUTOSAVE", "1");
            if (m == "1")
                r = true;
            else
                r = false;
            return r;
        }
        /// <summary>
        /// Reads the key that cb_tree_gponly_CheckedChanged writes as "1" or "0".
        /// </summary>
        public bool tree_gponly()
        {
            bool r;
            // Only the exact text "1" counts as on; not stored yet reads as the dialog's default "1".
            string m = GlobFileIO.sw_environment.get_param(1, "OP_TREE_GPONLY", "1");
            if (m == "1")
                r = true;
            else
                r = false;
            return r;
        }

        /// <summary>
        /// Fills the instrument and language lists and sets the instrument, language, method radio
        /// and system directory from the stored values. It runs from the constructor and again
        /// after a language change. It raises in_start itself, because both callers need the
        /// controls set without writing back.
        /// </summary>
        private void lang_settings()
        {
            in_start = true;
            //### instrument combo
            cb_instrument.Items.Clear();
            // Items are cleared first, so a second call after a language change does not add
            // duplicates.
            foreach (string s in _device)
            {
                cb_instrument.Items.Add(s);
            }

            //### language combo
            cb_lang.Items.Clear();
            foreach (string s in _lang)
            {
                cb_lang.Items.Add(s);
            }

            // Lowered while the controls are filled and raised again at the end of this method.
            lang_chg = false;
            // A stored language or instrument is put in through Text. A missing key uses entry 0
            // of the list.
            cb_lang.Text = GlobFileIO.sw_environment.get_param(1, "OP_LANG", _lang[0]);

            cb_instrument.Text = GlobFileIO.sw_environment.get_param(1, "OP_INSTRUMENT", _device[0]);

            // Checks the radio button for a known stored method. An empty or unknown value leaves
            // the current check state alone. The check writes nothing because in_start is true.
            string mt = GlobFileIO.sw_environment.get_param(1, "OP_ORG_DEFMETHODE");
            switch (mt)
            {
                case "nr":
                    rb_gp_nr.Checked = true;
                    break;
                case "add":
                    rb_gp_add.Checked = true;
                    break;
                case "fill":
                    rb_gp_fill.Checked = true;
                    break;
                case "from":
                    rb_gp_from.Checked = true;
                    break;
                case "bank":
                    rb_gp_bank.Checked = true;
                    break;
                case "mark":
                    rb_gp_mark.Checked = true;
                    break;
            };


            // An empty directory setting is written with the built-in path first, so the key
            // exists from then on, and the read below then returns that same path.
            string s1 = GlobFileIO.sw_environment.get_param(1, "OP_SYSTEM_DIR");
            if (s1 == string.Empty)
                GlobFileIO.sw_environment.set_param(1, "OP_SYSTEM_DIR", "c:\\OrganizerPro\\orgpro_system");
            tb_dir.Text = GlobFileIO.sw_environment.get_param(1, "OP_SYSTEM_DIR", "c:\\OrganizerPro\\orgpro_system");

            // Both flags are reset here, which is why the constructor must raise in_start again
            // before filling its limit combos.
            lang_chg = true;
            in_start = false;
        }


        /// <summary>
        /// Each handler has already written its value when the control changed, so the button only
        /// closes the dialog.
        /// </summary>
        private void bn_opt_ok_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// CheckedChanged fires on the button being cleared as well as on the one being checked.
        /// Testing Checked makes only the newly selected method write OP_ORG_DEFMETHODE. The five
        /// handlers below follow the same pattern, each with its own method name.
        /// </summary>
        private void rb_gp_nr_CheckedChanged(object sender, EventArgs e)
        {

            if ((!in_start) && (rb_gp_nr.Checked == true))
            {
                GlobFileIO.sw_environment.set_param(1, "OP_ORG_DEFMETHODE", "nr");
            }
        }

        private void rb_gp_add_CheckedChanged(object sender, EventArgs e)
        {
            if ((!in_start) && (rb_gp_add.Checked == true))
            {
                GlobFileIO.sw_environment.set_param(1, "OP_ORG_DEFMETHODE", "add");
            }
        }

        private void rb_gp_fill_CheckedChanged(object sender, EventArgs e)
        {
            if ((!in_start) && (rb_gp_fill.Checked == true))
            {
                GlobFileIO.sw_environment.set_param(1, "OP_ORG_DEFMETHODE", "fill");
            }
        }

        private void rb_gp_from_CheckedChanged(object sender, EventArgs e)
        {
            if ((!in_start) && (rb_gp_from.Checked == true))
            {
                GlobFileIO.sw_environment.set_param(1, "OP_ORG_DEFMETHODE", "from");
            }
        }

        private void rb_gp_bank_CheckedChanged(object sender, EventArgs e)
        {
            if ((!in_start) && (rb_gp_bank.Checked == true))
            {
                GlobFileIO.sw_environment.set_param(1, "OP_ORG_DEFMETHODE", "bank");
            }
        }

        private void rb_gp_mark_CheckedChanged(object sender, EventArgs e)
        {
            if ((!in_start) && (rb_gp_mark.Checked == true))
            {
                GlobFileIO.sw_environment.set_param(1, "OP_ORG_DEFMETHODE", "mark");
            }
        }



        /// <summary>
        /// Stores the shown name as OP_INSTRUMENT, which every inst_* lookup reads on its next
        /// call.
        /// </summary>
        private void cb_instrument_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!in_start)
            {
                GlobFileIO.sw_environment.set_param(1, "OP_INSTRUMENT", cb_instrument.Text);
            }
        }

        /// <summary>
        /// Ignored while in_start is true. The path is shown and stored only when the folder dialog
        /// returns OK, so cancelling keeps the previous directory.
        /// </summary>
        private void bn_sys_dir_Click(object sender, EventArgs e)
        {
            if (!in_start)
            {
                if(folderBrowserDialog1.ShowDialog()==DialogResult.OK)
                {
                    tb_dir.Text = folderBrowserDialog1.SelectedPath;
                    GlobFileIO.sw_environment.set_param(1, "OP_SYSTEM_DIR", tb_dir.Text);
                }
            }
        }

        /// <summary>
        /// Stores the new code and calls reset_load before the lists are rebuilt. lang_settings
        /// then re-reads OP_LANG, which now holds lg, so the combo keeps the chosen entry. The
        /// selection events it raises are ignored because lang_settings raises in_start first.
        /// </summary>
        private void cb_lang_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!in_start)
            {
                string lg = cb_lang.Text;
                GlobFileIO.sw_environment.set_param(1, "OP_LANG", lg);
                GlobFileIO.sw_environment.reset_load();

                if (lang_chg == true)
                {
                    lang_settings();
                    // Sets both cultures of the current thread to the chosen code. Number
                    // formatting and any resource lookups made afterwards on this thread follow
                    // it.
                    System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo(lg);
                    System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo(lg);
                }
            }
        }




        /// <summary>
        /// The seven limit handlers store the selected text as shown. It is always one of the
        /// allowed values from the arrays above, so Convert.ToInt32 in the inst_max_* methods can
        /// parse it.
        /// </summary>
        private void cb_gp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!in_start)
                GlobFileIO.sw_environment.set_param(1, "OP_GP_MAX", cb_gp.Text);
        }

        private void cb_gp_b_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!in_start)
                GlobFileIO.sw_environment.set_param(1, "OP_BANK_MAX", cb_gp_b.Text);
        }

        private void cb_gp_bp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!in_start)
                GlobFileIO.sw_environment.set_param(1, "OP_PRESBANK_MAX", cb_gp_bp.Text);
        }

        private void cb_tr_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!in_start)
                GlobFileIO.sw_environment.set_param(1, "OP_TR_MAX", cb_tr.Text);
        }

        private void cb_mix_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!in_start)
                GlobFileIO.sw_environment.set_param(1, "OP_MIX_MAX", cb_mix.Text);
        }

        private void cb_eff_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!in_start)
                GlobFileIO.sw_environment.set_param(1, "OP_EFF_MAX", cb_eff.Text);
        }

        private void cb_gsp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!in_start)
                GlobFileIO.sw_environment.set_param(1, "OP_GSP_MAX", cb_gsp.Text);
        }

        /// <summary>
        /// Writes "1" or "0", the only two values this form stores. autosave() treats anything
        /// other than "1" as off.
        /// </summary>
        private void cb_autosave_CheckedChanged(object sender, EventArgs e)
        {
            if (!in_start)
            {
                if (cb_autosave.Checked == true)
                    GlobFileIO.sw_environment.set_param(1, "OP_AUTOSAVE", "1");
                else
                    GlobFileIO.sw_environment.set_param(1, "OP_AUTOSAVE", "0");
            }
        }

        private void cb_tree_gponly_CheckedChanged(object sender, EventArgs e)
        {
            if (!in_start)
            {
                if (cb_tree_gponly.Checked == true)
                    GlobFileIO.sw_environment.set_param(1, "OP_TREE_GPONLY", "1");
                else
                    GlobFileIO.sw_environment.set_param(1, "OP_TREE_GPONLY", "0");
            }
        }
    }
}
