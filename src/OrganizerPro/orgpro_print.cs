/*
 * Builds a list report from rows of a DataGridView and prints or previews it with
 * System.Drawing.Printing. A constructor first calls print_diainit to fix the report type, title,
 * sort choices and visible options, then print_init to load fonts, margins, date, logo and the
 * licence flag from environment parameters. Pressing preview or print runs data_select, which
 * copies all or the selected grid rows into pdata, enriches types 1 and 9 from bf_print, builds
 * the column headers and sorts. The PrintDocument then calls ReportHandler, or ReportHandler_9 for
 * type 9, once per page. page_count and data_count carry state from one page call to the next, so
 * both are reset before every run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing;
using System.IO;
using sw_lic_module;
using int_calsaza;
using OrganizerPro.Properties;

namespace OrganizerPro
{
    public partial class orgpro_print : Form
    {
        /// <summary>
        /// Drawn at the left of every page footer; it stays "-" unless a constructor that takes fn
        /// replaces it.
        /// </summary>
        string _fn = "-";
        /// <summary>
        /// The four layout values come from print_init as whole numbers and are used directly as
        /// coordinates in the page's drawing units.
        /// </summary>
        float _lm; // left margine
        float _tm; // top margine
        float _aw; // available width
        /// <summary>
        /// Only ReportHandler uses _ah, to stop filling a page; ReportHandler_9 ignores it and
        /// prints a fixed number of rows.
        /// </summary>
        float _ah; // available height

        /// <summary>
        /// print_init sets the fonts: font1 for the title, font2 for column captions and rows,
        /// font3 for the part sub-table, and font4 for the footer.
        /// </summary>
        Font font1;
        Font font2;
        Font font3;
        Font font4;
        /// <summary>
        /// font5 is a fixed Verdana 9 used only by ReportHandler_9; the environment parameters do
        /// not change it.
        /// </summary>
        Font font5;

        /// <summary>
        /// Calls only print_init, so rep_type stays 0, title stays unset and no grid is attached.
        /// </summary>
        public orgpro_print()
        {
            InitializeComponent();
            print_init();
        }

        /// <summary>
        /// Both limits are read from options in print_diainit. max_ppb is the divisor that turns a
        /// number into bank and position.
        /// </summary>
        int max_bank;
        int max_ppb;

        /// <summary>
        /// rep_type picks which grid cells are read, which headers are built and which page handler
        /// runs.
        /// </summary>
        int rep_type;
        string title;
        /// <summary>
        /// Extra vertical gap that ReportHandler adds before each row. It defaults to 0.
        /// </summary>
        int line_dist;

        /// <summary>
        /// Both horizontal positions are percentages of the available width. The date is drawn only
        /// above 0, and the page number only above 9.
        /// </summary>
        int page_count_xpos;
        int print_dt_xpos;

        /// <summary>
        /// The number of the page being drawn, starting at 1. ReportHandler_9 also uses it to work
        /// out which number block the page shows.
        /// </summary>
        int page_count = 1;
        /// <summary>
        /// Formatted once in print_init, so it shows the time the dialog opened or the settings
        /// were last saved, not the time of printing.
        /// </summary>
        string print_dt = string.Empty;

        /// <summary>
        /// Both are the caller's objects, set by the constructors. Only three constructors set
        /// bf_print, and types 1 and 9 and the part info option need it.
        /// </summary>
        Calsaza_BinaryFile bf_print;
        DataGridView dg_print;

        /// <summary>
        /// One printed row. Which fields are filled depends on rep_type, and any string field a
        /// type does not set stays null.
        /// </summary>
        class data
        {
            public int nr;
            public string name;
            public string bank;
            public string style;
            /// <summary>
            /// Nullable, so a type 1 row with no matching preset keeps null. It then prints as an
            /// empty string, and Nullable.Compare puts it before every value when sorting
            /// ascending.
            /// </summary>
            public int? beat;
            /// <summary>
            /// Type 5 only: the text of the grid column "Bank / Nr.". It is printed in the
            /// "Bank/Nr." column and is the key when type 5 sorts by "Bank/Pos.".
            /// </summary>
            public string banknr;
            public string grname;
            public int gr;
            public int pos;
            /// <summary>
            /// Bank, group and position joined with "/", e.g. bank "3", group 2, position 5 gives
            /// "3/02/05".
            /// </summary>
            public string bankgrpos;
        }

        /// <summary>
        /// One unmuted part of a preset, listed under that preset's row when part info is checked.
        /// </summary>
        class part_data
        {
            public int nr;
            public string name;
            public string sound;
            public int vol;
            public int rev;
            public int chor;
        }

        /// <summary>
        /// Rows in print order, rebuilt by each data_select. The page handlers read them by index.
        /// </summary>
        List<data> pdata = new List<data>();

        /// <summary>
        /// header1 holds the captions and header_pos their x offsets as a percentage of _aw, index
        /// for index. header2 and header2_pos do the same for the part sub-table. The handlers
        /// choose each cell's value by matching the caption, so the caption strings must equal the
        /// switch cases.
        /// </summary>
        List<string> header1 = new List<string>();
        List<string> header2 = new List<string>();

        List<int> header_pos = new List<int>();
        List<int> header2_pos = new List<int>();

        /// <summary>
        /// InitializeComponent must run before print_diainit, because print_diainit writes to the
        /// controls it creates.
        /// </summary>
        public orgpro_print(int type, ref DataGridView dg, ref Calsaza_BinaryFile binfile)
        {
            InitializeComponent();
            print_diainit(type);
            print_init();
            bf_print = binfile;
            dg_print = dg;
        }

        public orgpro_print(int type, ref DataGridView dg, ref Calsaza_BinaryFile binfile, string fn)
        {
            InitializeComponent();
            print_diainit(type);
            print_init();
            bf_print = binfile;
            dg_print = dg;
            _fn = fn;
        }

        /// <summary>
        /// With all_only the "selected" choice is hidden. rb_all is checked by the designer, so
        /// every grid row is printed.
        /// </summary>
        public orgpro_print(int type, ref DataGridView dg, ref Calsaza_BinaryFile binfile, string fn, bool all_only)
        {
            InitializeComponent();
            if (all_only) { rb_select.Visible = false; };
            print_diainit(type);
            print_init();
            bf_print = binfile;
            dg_print = dg;
            _fn = fn;
        }

        /// <summary>
        /// bf_print stays null here, so this form suits only report types that never read it: not
        /// 1, not 9, and not part info.
        /// </summary>
        public orgpro_print(int type, ref DataGridView dg)
        {
            InitializeComponent();
            print_diainit(type);
            print_init();
            dg_print = dg;
        }

        /// <summary>
        /// Sets up the controls for one report type. Every type starts with the sort list Nr./Name
        /// and part info unchecked; some cases then replace the list. Assigning Text to the
        /// drop-down list selects the matching item. A type outside 1 to 9 keeps the defaults and
        /// leaves title unset.
        /// </summary>
        private void print_diainit(int type)
        {
            cb_sortfield.Items.Clear();
            cb_sortfield.Items.Add("Nr.");
            cb_sortfield.Items.Add("Name");
            cb_sortfield.Text = "Nr.";

            cb_partinfo.Checked = false;

            switch (type)
            {
                // The preset report: it shows all four option boxes and offers the widest choice
                // of sort fields.
                case 1:
                    title = Resources.prn_gp;
                    cb_bank.Visible = true;
                    cb_style.Visible = true;
                    cb_beat.Visible = true;
                    cb_partinfo.Visible = true;
                    cb_sortfield.Items.Clear();
                    cb_sortfield.Items.Add("Nr.");
                    cb_sortfield.Items.Add("Bank/Pos.");
                    cb_sortfield.Items.Add("Name");
                    cb_sortfield.Items.Add("Style");
                    cb_sortfield.Items.Add("Beat");
                    cb_sortfield.Text = "Nr.";
                    break;
                case 2:
                    title = Resources.prn_tr;
                    break;
                case 3:
                    title = Resources.prn_ep;
                    break;
                case 4:
                    title = Resources.prn_mp;
                    break;
                case 5:
                    // Type 5 shows only the bank option and sorts by Nr., Bank/Pos. or Name.
                    title = Resources.prn_sp;
                    cb_bank.Visible = true;
                    cb_sortfield.Items.Clear();
                    cb_sortfield.Items.Add("Nr.");
                    cb_sortfield.Items.Add("Bank/Pos.");
                    cb_sortfield.Items.Add("Name");
                    cb_sortfield.Text = "Nr.";
                    break;
                case 6:
                    title = "Styles";
                    cb_sortfield.Items.Clear();
                    cb_sortfield.Items.Add("Nr.");
                    cb_sortfield.Items.Add("Name");
                    cb_sortfield.Items.Add("Gr.");
                    cb_sortfield.Items.Add("Bank");
                    cb_sortfield.Items.Add("GrName");
                    cb_sortfield.Items.Add("Bank/Gr/Pos");
                    cb_sortfield.Text = "Nr.";
                    break;
                case 7:
                    title = Resources.prn_gep;
                    break;
                case 8:
                    title = Resources.prn_dk;
                    break;
                case 9:
                    // Type 9 hides the sort and scope groups, so all rows are always taken and
                    // sorted ascending by Nr. ReportHandler_9 then sets their layout.
                    title = Resources.prn_gpo;
                    cb_sortfield.Items.Clear();
                    cb_sortfield.Items.Add("Nr.");
                    cb_sortfield.Text = "Nr.";
                    rb_select.Visible = false;
                    gb_sort.Visible = false;
                    gb_scope.Visible = false;
                    break;
            }

            // Loads the two limits that the bank/position arithmetic in data_select and
            // ReportHandler_9 depends on.
            options myopts = new options();
            max_bank = myopts.inst_max_bank();
            max_ppb = myopts.inst_max_presbank();

            // title is also the heading of every page and the print document name.
            lb_report.Text = title;
            rep_type = type;
        }

        /// <summary>
        /// Builds four fonts from environment parameter group 1, each from a name, a style and a
        /// size with defaults. A style of "bold" gives bold and any other text gives regular. A
        /// size that is not a whole number makes Convert.ToInt16 throw. The method also loads the
        /// footer settings, margins, logo and licence flag. bn_settings_Click calls it again after
        /// disposing the old fonts.
        /// </summary>
        private void print_init()
        {
            string myfont = GlobFileIO.sw_environment.get_param(1, "OP_FONT1", "Verdana");
            string myfont_style = GlobFileIO.sw_environment.get_param(1, "OP_FONTSTYLE1", "bold");
            string myfont_size = GlobFileIO.sw_environment.get_param(1, "OP_FONTSIZE1", "14");

            FontStyle fontstyle = FontStyle.Regular;

            switch (myfont_style)
            {
                case "bold":
                    fontstyle = FontStyle.Bold;
                    break;
                case "regular":
                    fontstyle = FontStyle.Regular;
                    break;
                default:
                    fontstyle = FontStyle.Regular;
                    break;
            }
            // With the defaults this is Verdana, size 14, bold.
            font1 = new Font(myfont, Convert.ToInt16(myfont_size), fontstyle);

            myfont = GlobFileIO.sw_environment.get_param(1, "OP_FONT2", "Verdana");
            myfont_style = GlobFileIO.sw_environment.get_param(1, "OP_FONTSTYLE2", "regular");
            myfont_size = GlobFileIO.sw_environment.get_param(1, "OP_FONTSIZE2", "10");

            fontstyle = FontStyle.Regular;

            switch (myfont_style)
            {
                case "bold":
                    fontstyle = FontStyle.Bold;
                    break;
                case "regular":
                    fontstyle = FontStyle.Regular;
                    break;
                default:
                    fontstyle = FontStyle.Regular;
                    break;
            }

            font2 = new Font(myfont, Convert.ToInt16(myfont_size), fontstyle);

            myfont = GlobFileIO.sw_environment.get_param(1, "OP_FONT3", "Verdana");
            myfont_style = GlobFileIO.sw_environment.get_param(1, "OP_FONTSTYLE3", "regular");
            myfont_size = GlobFileIO.sw_environment.get_param(1, "OP_FONTSIZE3", "8");

            fontstyle = FontStyle.Regular;

            switch (myfont_style)
            {
                case "bold":
                    fontstyle = FontStyle.Bold;
                    break;
                case "regular":
                    fontstyle = FontStyle.Regular;
                    break;
                default:
                    fontstyle = FontStyle.Regular;
                    break;
            }

            font3 = new Font(myfont, Convert.ToInt16(myfont_size), fontstyle);

            myfont = GlobFileIO.sw_environment.get_param(1, "OP_FONT4", "Verdana");
            myfont_style = GlobFileIO.sw_environment.get_param(1, "OP_FONTSTYLE4", "bold");
            myfont_size = GlobFileIO.sw_environment.get_param(1, "OP_FONTSIZE4", "8");

            fontstyle = FontStyle.Regular;

            switch (myfont_style)
            {
                case "bold":
                    fontstyle = FontStyle.Bold;
                    break;
                case "regular":
                    fontstyle = FontStyle.Regular;
                    break;
                default:
                    fontstyle = FontStyle.Regular;
                    break;
            }

            font4 = new Font(myfont, Convert.ToInt16(myfont_size), fontstyle);

            font5 = new Font("Verdana", 9, FontStyle.Regular);

            // Extra gap before each row, default 0.
            line_dist = Convert.ToInt16(GlobFileIO.sw_environment.get_param(1, "OP_PRINT_LD", "0"));

            // A .NET custom date format pattern, applied once to the current time below.
            string myprinter_date = GlobFileIO.sw_environment.get_param(1, "OP_PRINT_DTFMT", "dd.MM.yyyy");

            DateTime mytime = DateTime.Now;
            print_dt = mytime.ToString(myprinter_date);

            // The defaults put the date at 85% and the page number at 98% of the width.
            print_dt_xpos = Convert.ToInt16(GlobFileIO.sw_environment.get_param(1, "OP_PRINT_DTXPOS", "85"));
            page_count_xpos = Convert.ToInt16(GlobFileIO.sw_environment.get_param(1, "OP_PRINT_PCXPOS", "98"));

            // Default layout: left and top margin 100, width 627, height 969. Convert.ToInt16
            // limits each value to the Int16 range.
            _lm = Convert.ToInt16(GlobFileIO.sw_environment.get_param(1, "OP_PRINT_LM", "100"));
            _tm = Convert.ToInt16(GlobFileIO.sw_environment.get_param(1, "OP_PRINT_TM", "100"));
            _aw = Convert.ToInt16(GlobFileIO.sw_environment.get_param(1, "OP_PRINT_AW", "627"));
            _ah = Convert.ToInt16(GlobFileIO.sw_environment.get_param(1, "OP_PRINT_AH", "969"));
            line_dist = Convert.ToInt16(GlobFileIO.sw_environment.get_param(1, "OP_PRINT_LD", "0"));

            string instpath = GlobFileIO.sw_environment.get_param(1, "OP_SYSTEM_DIR", @"c:\OrganizerPro\orgpro_system");
            // The logo is expected as logo.jpg in the system directory parameter.
            string myfile = instpath + @"\logo.jpg";

            try
            {
                // A missing file is ignored and leaves logo null. Both page handlers then draw a
                // small italic text credit in its place.
                logo = Image.FromFile(myfile);
            }
            catch (FileNotFoundException) { }

            // Only sets sw_lic_ok to true. While it stays false, the preview and print buttons
            // show a message instead of printing.
            sw_lic mylic = new sw_lic("OP_LIC");
            if (mylic.swlic_enabled())
            {
                sw_lic_ok = true;
            }
        }

        /// <summary>
        /// Fills pdata and the header lists for the current report type and options, then sorts.
        /// The default headers are Nr. at 0% and Name at 15%. Every grid cell read here must hold a
        /// value, and the "Nr." text must parse as an Int32. Types 1 and 9 read only Nr. from the
        /// grid.
        /// </summary>
        private void data_select()
        {
            int y = 0;
            int y2 = 0;
            header1.Clear();
            header_pos.Clear();
            header1.Add("Nr.");
            header_pos.Add(y);
            y = y + 15;
            header1.Add("Name");
            header_pos.Add(y);

            pdata.Clear();
            if (rb_all.Checked)
            {
                // Rows are taken in grid order. Their final order comes only from the sorts below.
                foreach (DataGridViewRow row in dg_print.Rows)
                {
                    data myitem = new data();
                    myitem.nr = Convert.ToInt32(row.Cells["Nr."].Value.ToString());

                    switch (rep_type)
                    {
                        case 2:
                        case 3:
                        case 4:
                            myitem.name = row.Cells["Name"].Value.ToString();
                            break;
                        case 5:
                            myitem.name = row.Cells["Name"].Value.ToString();
                            myitem.bank = row.Cells["Bank"].Value.ToString();
                            myitem.banknr = row.Cells["Bank / Nr."].Value.ToString();
                            break;
                        case 6:
                            myitem.name = row.Cells["Name"].Value.ToString();
                            myitem.bank = row.Cells["Bank"].Value.ToString();
                            myitem.gr = Convert.ToInt16(row.Cells["Gr."].Value.ToString());
                            myitem.pos = Convert.ToInt16(row.Cells["Pos."].Value.ToString());
                            myitem.grname = row.Cells["GrName"].Value.ToString();
                            // The numbers are zero padded to two digits; the bank text is used as
                            // it stands.
                            myitem.bankgrpos = string.Concat(myitem.bank, "/", myitem.gr.ToString("D2"), "/", myitem.pos.ToString("D2"));
                            break;
                        case 7:
                        case 8:
                            myitem.name = row.Cells["Name"].Value.ToString();
                            break;
                    }
                    pdata.Add(myitem);
                }
            }
            else
            {
                // SelectedRows order follows the selection, but the sorts below decide the final
                // order.
                foreach (DataGridViewRow row in dg_print.SelectedRows)
                {
                    data myitem = new data();
                    myitem.nr = Convert.ToInt32(row.Cells["Nr."].Value.ToString());

                    switch (rep_type)
                    {
                        case 2:
                        case 3:
                        case 4:
                            myitem.name = row.Cells["Name"].Value.ToString();
                            break;
                        case 5:
                            myitem.name = row.Cells["Name"].Value.ToString();
                            myitem.bank = row.Cells["Bank"].Value.ToString();
                            myitem.banknr = row.Cells["Bank / Nr."].Value.ToString();
                            break;
                        case 6:
                            myitem.name = row.Cells["Name"].Value.ToString();
                            myitem.bank = row.Cells["Bank"].Value.ToString();
                            myitem.gr = Convert.ToInt16(row.Cells["Gr."].Value.ToString());
                            myitem.pos = Convert.ToInt16(row.Cells["Pos."].Value.ToString());
                            myitem.grname = row.Cells["GrName"].Value.ToString();
                            myitem.bankgrpos = string.Concat(myitem.bank, "/", myitem.gr.ToString("D2"), "/", myitem.pos.ToString("D2"));
                            break;
                        case 7:
                        case 8:
                            myitem.name = row.Cells["Name"].Value.ToString();
                            break;
                    }
                    pdata.Add(myitem);
                }
            }

            // For types 1 and 9 only Nr. comes from the grid; name, style and tempo come from the
            // preset with the same number in bf_print. Type 1 works out bank/position from the
            // number, so an empty slot of the organizer grid prints with blank name, style and beat.
            switch (rep_type)
            {
                case 1:
                    foreach (data gp in pdata)
                    {
                        gp.name = string.Empty;
                        gp.style = string.Empty;
                        // Position is nr modulo max_ppb, and a remainder of 0 means the last slot
                        // of the previous bank. With max_ppb 64: nr 130 gives bank 3, position 2,
                        // shown "03/002". nr 128 gives bank 2, position 64, shown "02/064".
                        int mypos = gp.nr % max_ppb;
                        int mybank;
                        if (mypos == 0)
                        {
                            mypos = max_ppb;
                            mybank = gp.nr / max_ppb;
                        }
                        else
                        {
                            mybank = gp.nr / max_ppb + 1;
                        }
                        gp.bank = mybank.ToString("D2") + "/" + mypos.ToString("D3");
                        // Every preset is scanned. If more than one has the same number, the last
                        // one wins. With no match, name and style stay empty and beat stays null.
                        foreach (Calsaza_GlobalPreset myitem in bf_print.gp)
                        {
                            if (myitem.nr == gp.nr)
                            {
                                gp.name = myitem.name;
                                gp.style = myitem.stylename;
                                gp.beat = myitem.tempo;
                            }
                        }
                    }

                    // Type 1 rebuilds its headers from the option boxes, and each column advances
                    // y by its width. With all three boxes checked: Nr. 0, Bank/Pos. 10, Name 25,
                    // Style 55, Beat 85. y2 records the Name column so the part sub-table starts
                    // under it.
                    header1.Clear();
                    header_pos.Clear();
                    y = 0;
                    y2 = 0;
                    header1.Add("Nr.");
                    header_pos.Add(y);
                    y = y + 10;
                    if (cb_bank.Checked)
                    {
                        header1.Add("Bank/Pos.");
                        header_pos.Add(y);
                        y = y + 15;
                    }
                    header1.Add("Name");
                    header_pos.Add(y);
                    y2 = y;
                    y = y + 30;
                    if (cb_style.Checked)
                    {
                        header1.Add("Style");
                        header_pos.Add(y);
                        y = y + 30;
                    }
                    if (cb_beat.Checked)
                    {
                        header1.Add("Beat");
                        header_pos.Add(y);
                        y = y + 15;
                    }

                    header2.Clear();
                    header2_pos.Clear();

                    // The part columns start at the Name position. With Bank checked, y2 is 25,
                    // which gives Part 25, Sound 40, Volume 70, Reverb 80, Chorus 90.
                    header2.Add("Part");
                    header2_pos.Add(y2);
                    y2 = y2 + 15;
                    header2.Add("Sound");
                    header2_pos.Add(y2);
                    y2 = y2 + 30;
                    header2.Add("Volume");
                    header2_pos.Add(y2);
                    y2 = y2 + 10;
                    header2.Add("Reverb");
                    header2_pos.Add(y2);
                    y2 = y2 + 10;
                    header2.Add("Chorus");
                    header2_pos.Add(y2);
                    y2 = y2 + 10;
                    break;
                case 9:
                    // Unlike type 1, name, style, beat and bank are set only when a preset with
                    // the same number exists; otherwise they keep their unset values.
                    foreach (data gp in pdata)
                    {
                        foreach (Calsaza_GlobalPreset myitem in bf_print.gp)
                        {
                            if (myitem.nr == gp.nr)
                            {
                                gp.name = myitem.name;
                                gp.style = myitem.stylename;
                                gp.beat = myitem.tempo;
                                int mypos = gp.nr % max_ppb;
                                int mybank;
                                if (mypos == 0)
                                {
                                    mypos = max_ppb;
                                    mybank = gp.nr / max_ppb;
                                }
                                else
                                {
                                    mybank = gp.nr / max_ppb + 1;
                                }
                                gp.bank = mybank.ToString("D2") + "/" + mypos.ToString("D3");
                            }
                        }
                    }

                    // Type 9 columns: Nr. 0, Bank/Pos. 8, Name 20. ReportHandler_9 draws the same
                    // set again, offset by half the width.
                    header1.Clear();
                    header_pos.Clear();
                    y = 0;
                    header1.Add("Nr.");
                    header_pos.Add(y);
                    y = y + 8;
                    header1.Add("Bank/Pos.");
                    header_pos.Add(y);
                    y = y + 12;
                    header1.Add("Name");
                    header_pos.Add(y);
                    y = y + 30;
                    break;
                // Type 5 columns: Bank 0, Nr. 15, then either Bank/Nr. 30 and Name 45, or Name at
                // 30 when bank is unchecked.
                case 5:
                    header1.Clear();
                    header_pos.Clear();
                    y = 0;
                    header1.Add("Bank");
                    header_pos.Add(y);
                    y = y + 15;
                    header1.Add("Nr.");
                    header_pos.Add(y);
                    y = y + 15;
                    if (cb_bank.Checked)
                    {
                        header1.Add("Bank/Nr.");
                        header_pos.Add(y);
                        y = y + 15;
                    }
                    header1.Add("Name");
                    header_pos.Add(y);
                    break;
                // Type 6 columns: Nr. 0, Name 15, Bank 61, Gr. 67, Pos. 73, GrName 83.
                case 6:
                    header1.Clear();
                    header_pos.Clear();
                    y = 0;
                    header1.Add("Nr.");
                    header_pos.Add(y);
                    y = y + 15;
                    header1.Add("Name");
                    header_pos.Add(y);
                    y = y + 46;
                    header1.Add("Bank");
                    header_pos.Add(y);
                    y = y + 6;
                    header1.Add("Gr.");
                    header_pos.Add(y);
                    y = y + 6;
                    header1.Add("Pos.");
                    header_pos.Add(y);
                    y = y + 10;
                    header1.Add("GrName");
                    header_pos.Add(y);
                    break;
                // Types 2, 3, 4, 7 and 8 keep the default Nr./Name headers built at the top.
                case 7:
                    break;
                case 8:
                    break;
            }
            // This sort by number runs first. List.Sort is not stable, so rows tied on the field
            // chosen below may not keep this order.
            if (rb_asc.Checked)
            {
                pdata.Sort((n1, n2) => n1.nr.CompareTo(n2.nr));
            }
            else
            {
                pdata.Sort((n1, n2) => n2.nr.CompareTo(n1.nr));
            }

            // The case labels must match the combo box item texts from print_diainit. A text with
            // no case leaves the number order.
            switch (cb_sortfield.Text)
            {
                case ("Nr."):
                    if (rb_asc.Checked)
                    {
                        pdata.Sort((n1, n2) => n1.nr.CompareTo(n2.nr));
                    }
                    else
                    {
                        pdata.Sort((n1, n2) => n2.nr.CompareTo(n1.nr));
                    }
                    break;
                // The key is a string. For type 1 the zero-padded "BB/PPP" form makes text order
                // follow bank and position. Type 5 uses banknr instead.
                case ("Bank/Pos."):
                    if (rb_asc.Checked)
                    {
                        if (rep_type == 5)
                        {
                            pdata.Sort((n1, n2) => n1.banknr.CompareTo(n2.banknr));
                        }
                        else
                        {
                            pdata.Sort((n1, n2) => n1.bank.CompareTo(n2.bank));
                        }
                    }
                    else
                    {
                        if (rep_type == 5)
                        {
                            pdata.Sort((n1, n2) => n2.banknr.CompareTo(n1.banknr));
                        }
                        else
                        {
                            pdata.Sort((n1, n2) => n2.bank.CompareTo(n1.bank));
                        }
                    }
                    break;
                case ("Name"):
                    if (rb_asc.Checked)
                    {
                        pdata.Sort((n1, n2) => n1.name.CompareTo(n2.name));
                    }
                    else
                    {
                        pdata.Sort((n1, n2) => n2.name.CompareTo(n1.name));
                    }
                    break;

                case ("Style"):
                    if (rb_asc.Checked)
                    {
                        pdata.Sort((n1, n2) => n1.style.CompareTo(n2.style));
                    }
                    else
                    {
                        pdata.Sort((n1, n2) => n2.style.CompareTo(n1.style));
                    }
                    break;
                case ("Beat"):
                    if (rb_asc.Checked)
                    {
                        // Nullable.Compare places rows with no beat first when ascending and last
                        // when descending.
                        pdata.Sort((n1, n2) => Nullable.Compare(n1.beat, n2.beat));
                    }
                    else
                    {
                        pdata.Sort((n1, n2) => Nullable.Compare(n2.beat, n1.beat));
                    }
                    break;
                case ("Bank"):
                    if (rb_asc.Checked)
                    {
                        pdata.Sort((n1, n2) => n1.bank.CompareTo(n2.bank));
                    }
                    else
                    {
                        pdata.Sort((n1, n2) => n2.bank.CompareTo(n1.bank));
                    }
                    break;
                case ("GrName"):
                    if (rb_asc.Checked)
                    {
                        pdata.Sort((n1, n2) => n1.grname.CompareTo(n2.grname));
                    }
                    else
                    {
                        pdata.Sort((n1, n2) => n2.grname.CompareTo(n1.grname));
                    }
                    break;
                case ("Gr."):
                    if (rb_asc.Checked)
                    {
                        pdata.Sort((n1, n2) => n1.gr.CompareTo(n2.gr));
                    }
                    else
                    {
                        pdata.Sort((n1, n2) => n2.gr.CompareTo(n1.gr));
                    }
                    break;
                case ("Bank/Gr/Pos"):
                    if (rb_asc.Checked)
                    {
                        pdata.Sort((n1, n2) => n1.bankgrpos.CompareTo(n2.bankgrpos));
                    }
                    else
                    {
                        pdata.Sort((n1, n2) => n2.bankgrpos.CompareTo(n1.bankgrpos));
                    }
                    break;
            }

            // data_max and data_count let the first PrintPage call start at row 0.
            data_max = pdata.Count();
            data_count = 0;
        }

        /// <summary>
        /// Appends the unmuted parts of every preset numbered prn to lpd and returns how many it
        /// added. The caller clears lpd first and uses the count to reserve height before drawing.
        /// </summary>
        private int get_partdata(ref List<part_data> lpd, int prn)
        {
            int cnt = 0;

            foreach (Calsaza_GlobalPreset myitem in bf_print.gp)
            {
                if (myitem.nr == prn)
                {
                    foreach (Calsaza_Part mypart in myitem.parts)
                    {
                        Calsaza_Part p = new Calsaza_Part();
                        p = mypart;

                        // Muted parts are neither listed nor counted.
                        if (!(p.mute))
                        {
                            part_data mypart_data = new part_data();
                            mypart_data.nr = p.part_nr;
                            mypart_data.name = Calsaza_Display._part_name(ref p);
                            mypart_data.sound = p.sound;
                            mypart_data.vol = p.volume;
                            mypart_data.rev = p.reverb;
                            mypart_data.chor = p.chorus;
                            lpd.Add(mypart_data);
                            cnt++;
                        }
                    }
                }
            }
            return cnt;
        }

        private void bn_settings_Click(object sender, EventArgs e)
        {
            PrintSettings myps_dia = new PrintSettings();
            // The dialog is modal, so print_init below runs only after it closes.
            myps_dia.ShowDialog();
            myps_dia.Dispose();
            // Reloads fonts, margins, date and licence so the settings take effect in this dialog
            // at once; the old fonts and logo are released first.
            font1.Dispose(); font2.Dispose(); font3.Dispose(); font4.Dispose(); font5.Dispose();
            if (logo != null) { logo.Dispose(); logo = null; }
            print_init();
        }

        private void bn_preview_Click(object sender, EventArgs e)
        {
            if (sw_lic_ok)
            {
                // Reset here because page_count persists across previews and prints.
                page_count = 1;
                data_select();

                // Each run uses a new document and attaches the handler for this report type.
                PrintDocument mypd = new PrintDocument();
                if (rep_type == 9)
                {
                    mypd.PrintPage += new PrintPageEventHandler(ReportHandler_9);
                }
                else
                {
                    mypd.PrintPage += new PrintPageEventHandler(ReportHandler);
                }
                // The window's print button prints the document again after the preview used it up.
                mypd.BeginPrint += delegate { page_count = 1; data_count = 0; };
                // The preview dialog renders every page by calling the chosen handler and uses the
                // same pdata.
                PrintPreviewDialog mydlg = new PrintPreviewDialog();
                mydlg.Text = Resources.prn_preview;
                mydlg.ShowIcon = false;
                mydlg.Name = title;
                mydlg.Document = mypd;
                mydlg.ShowDialog();
                mydlg.Dispose();
                // The preview and its document are disposed once the dialog closes.
                mypd.Dispose();
            }
            else
            {
                MessageBox.Show(Resources.prn_no_license, Resources.m_hint, MessageBoxButtons.OK);
            }
        }

        private void bn_print_Click(object sender, EventArgs e)
        {
            if (sw_lic_ok)
            {
                // page_count is reset here, and data_select resets data_count, so every print run
                // starts at page 1 and the first row.
                page_count = 1;
                data_select();

                PrintDocument mypd = new PrintDocument();
                if (rep_type == 9)
                {
                    mypd.PrintPage += new PrintPageEventHandler(ReportHandler_9);
                }
                else
                {
                    mypd.PrintPage += new PrintPageEventHandler(ReportHandler);
                }

                PrintDialog mypd_dlg = new PrintDialog();
                mypd.DocumentName = title;
                mypd_dlg.Document = mypd;
                mypd_dlg.AllowSelection = true;
                mypd_dlg.AllowSomePages = true;
                mypd_dlg.AllowCurrentPage = true;
                // Pages are produced only when the user confirms the printer dialog.
                if (mypd_dlg.ShowDialog() == DialogResult.OK)
                { mypd.Print(); }
                mypd_dlg.Dispose();
                mypd.Dispose();
            }
            else
            {
                MessageBox.Show(Resources.prn_no_license, Resources.m_hint, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// data_max is the row count of pdata. data_count is the index of the next row to print and
        /// carries over from one page to the next.
        /// </summary>
        int data_max;
        int data_count;
        Image logo;
        bool sw_lic_ok;

        /// <summary>
        /// Draws one page: a logo or text credit, the title, a thick rule, the column captions and
        /// a thin rule. It then prints rows until the space above the footer runs out, and finally
        /// draws the footer. It reports more pages while rows remain, and page_count advances on
        /// every call.
        /// </summary>
        private void ReportHandler(object sender, PrintPageEventArgs ppeArgs)
        {
            List<part_data> lpd = new List<part_data>();

            Graphics g = ppeArgs.Graphics;

            float xpos_left = _lm;
            float ypos_top = _tm;
            float hgt = _ah;
            float wdt = _aw;
            float ypos = ypos_top;
            float xpos = xpos_left;

            Font font;

            if (logo == null)
            {
                font = new Font("Verdana", 7, FontStyle.Italic);
                g.DrawString("Dorsalio - OrganizerPro", font, Brushes.Black, xpos_left + wdt - 123, ypos, new StringFormat());
                font.Dispose();
            }
            else
            {
                // The logo is right aligned. The title is then moved so its line ends at the
                // logo's bottom edge, and the rows start below the logo.
                g.DrawImage(logo, xpos_left + wdt - logo.Width - 2, ypos);
                ypos = ypos + logo.Height - font1.GetHeight(g);
            }

            g.DrawString(title, font1, Brushes.Black, xpos, ypos, new StringFormat());
            ypos = ypos + font1.GetHeight(g);
            Pen myline = new Pen(Brushes.Black, 2);
            ypos = ypos + 3;
            g.DrawLine(myline, xpos_left, ypos, xpos_left + wdt, ypos);
            ypos = ypos + 8;

            int so_pos = 0;
            foreach (string item in header1)
            {
                // The x position is the left margin plus that percentage of the width. With _lm
                // 100, _aw 627 and 25%, it is 100 + 156.75 = 256.75.
                float str_x = xpos_left + (wdt * header_pos.ElementAt(so_pos) / 100);
                g.DrawString(item, font2, Brushes.Black, str_x, ypos, new StringFormat());
                so_pos++;
            }
            ypos = ypos + font2.GetHeight(g);

            myline.Width = 1;
            ypos = ypos + 3;
            g.DrawLine(myline, xpos_left, ypos, xpos_left + wdt, ypos);
            ypos = ypos + 3;

            // The loop stops two font2 lines above the bottom of the available height, leaving
            // room for the footer.
            while (ypos < (ypos_top + hgt - (2 * font2.GetHeight(g))))
            {
                ypos = ypos + line_dist;

                if (data_count < data_max)
                {
                    data myitem = pdata.ElementAt(data_count);
                    int extra_y = 0;

                    if (cb_partinfo.Checked)
                    {
                        lpd.Clear();
                        int cnt = get_partdata(ref lpd, myitem.nr);
                        // The height reserved for the part block is one line per part, one caption
                        // line and 15 units for rules. With 3 parts and a font3 height of 12, that
                        // is 3*12 + 12 + 15 = 63.
                        extra_y = Convert.ToInt16(cnt * font3.GetHeight(g) + (font3.GetHeight(g)) + 15);
                    }

                    // If the row and its parts do not fit, data_count is not advanced, so that row
                    // starts the next page.
                    if ((ypos + extra_y) < ypos_top + hgt - (2 * font2.GetHeight(g)))
                    {
                        so_pos = 0;
                        foreach (string myh in header1)
                        {
                            float str_x = xpos_left + (wdt * header_pos.ElementAt(so_pos) / 100);
                            // A caption with no case draws nothing in its column.
                            switch (myh)
                            {
                                case ("Nr."):
                                    g.DrawString(myitem.nr.ToString(), font2, Brushes.Black, str_x, ypos, new StringFormat());
                                    break;
                                case ("Name"):
                                    g.DrawString(myitem.name.ToString(), font2, Brushes.Black, str_x, ypos, new StringFormat());
                                    break;
                                case ("Bank/Pos."):
                                    g.DrawString(myitem.bank.ToString(), font2, Brushes.Black, str_x, ypos, new StringFormat());
                                    break;
                                case ("Bank/Nr."):
                                    g.DrawString(myitem.banknr, font2, Brushes.Black, str_x, ypos, new StringFormat());
                                    break;
                                case ("Style"):
                                    g.DrawString(myitem.style.ToString(), font2, Brushes.Black, str_x, ypos, new StringFormat());
                                    break;
                                case ("Beat"):
                                    // A null beat prints as an empty string.
                                    g.DrawString(myitem.beat.ToString(), font2, Brushes.Black, str_x, ypos, new StringFormat());
                                    break;
                                case ("Bank"):
                                    g.DrawString(myitem.bank.ToString(), font2, Brushes.Black, str_x, ypos, new StringFormat());
                                    break;
                                case ("Gr."):
                                    g.DrawString(myitem.gr.ToString(), font2, Brushes.Black, str_x, ypos, new StringFormat());
                                    break;
                                case ("Pos."):
                                    g.DrawString(myitem.pos.ToString(), font2, Brushes.Black, str_x, ypos, new StringFormat());
                                    break;
                                case ("GrName"):
                                    g.DrawString(myitem.grname, font2, Brushes.Black, str_x, ypos, new StringFormat());
                                    break;
                            }
                            so_pos++;
                        }
                        ypos = ypos + font2.GetHeight(g);
                        // The sub-table has a rule starting at the Part column, the part captions
                        // in font3, another rule, one line per part and a closing full-width rule.
                        if (cb_partinfo.Checked)
                        {
                            so_pos = 0;
                            myline.Width = 1;
                            ypos = ypos + 5;
                            float str_x = xpos_left + (wdt * header2_pos.ElementAt(so_pos) / 100);
                            g.DrawLine(myline, str_x, ypos, xpos_left + wdt, ypos);
                            ypos = ypos + 3;
                            so_pos = 0;

                            foreach (string myh in header2)
                            {
                                str_x = xpos_left + (wdt * header2_pos.ElementAt(so_pos) / 100);
                                g.DrawString(myh, font3, Brushes.Black, str_x, ypos, new StringFormat());
                                so_pos++;
                            }
                            ypos = ypos + font3.GetHeight(g);
                            so_pos = 0;
                            myline.Width = 1;
                            ypos = ypos + 1;
                            str_x = xpos_left + (wdt * header2_pos.ElementAt(so_pos) / 100);
                            g.DrawLine(myline, str_x, ypos, xpos_left + wdt, ypos);
                            ypos = ypos + 3;

                            foreach (part_data mypart in lpd)
                            {
                                so_pos = 0;
                                foreach (string myh in header2)
                                {
                                    str_x = xpos_left + (wdt * header2_pos.ElementAt(so_pos) / 100);
                                    switch (myh)
                                    {
                                        case ("Part"):
                                            g.DrawString(mypart.name, font3, Brushes.Black, str_x, ypos, new StringFormat());
                                            break;
                                        case ("Sound"):
                                            g.DrawString(mypart.sound, font3, Brushes.Black, str_x, ypos, new StringFormat());
                                            break;
                                        case ("Volume"):
                                            g.DrawString(mypart.vol.ToString(), font3, Brushes.Black, str_x, ypos, new StringFormat());
                                            break;
                                        case ("Reverb"):
                                            g.DrawString(mypart.rev.ToString(), font3, Brushes.Black, str_x, ypos, new StringFormat());
                                            break;
                                        case ("Chorus"):
                                            g.DrawString(mypart.chor.ToString(), font3, Brushes.Black, str_x, ypos, new StringFormat());
                                            break;
                                    }
                                    so_pos++;
                                }
                                ypos = ypos + font3.GetHeight(g);
                            }

                            myline.Width = 1;
                            ypos = ypos + 3;
                            g.DrawLine(myline, xpos_left, ypos, xpos_left + wdt, ypos);
                            ypos = ypos + 5;
                        }

                        // Only rows that were drawn advance the index, so nothing is skipped
                        // between pages.
                        data_count++;
                    }
                    else
                    {
                        // Pushing ypos past the limit ends this page's loop.
                        ypos = ypos_top + hgt + font2.GetHeight(g);
                    }
                }
                else
                {
                    // There are no rows left, so ypos is moved past the limit to end the loop.
                    ypos = ypos_top + hgt + font2.GetHeight(g);
                }
            }

            // A true value makes the print system call this handler again for the next page.
            if (data_count < data_max)
            {
                ppeArgs.HasMorePages = true;
            }
            else
            {
                ppeArgs.HasMorePages = false;
            }
            myline.Width = 1;
            // The footer rule sits at a fixed place near the bottom of the available height, not
            // under the last row. With _tm 100, _ah 969 and a font2 height of 16, it lies at 1057.
            ypos = ypos_top + hgt - font2.GetHeight(g) + 4;
            g.DrawLine(myline, xpos_left, ypos, xpos_left + wdt, ypos);
            ypos = ypos + 3;

            g.DrawString(_fn, font4, Brushes.Black, xpos_left, ypos, new StringFormat());

            float str_xpos;

            if (print_dt_xpos > 0)
            {
                str_xpos = xpos_left + (wdt * print_dt_xpos / 100);
                g.DrawString(print_dt, font4, Brushes.Black, str_xpos, ypos, new StringFormat());
            }

            // Values of 9 or below hide the page number.
            if (page_count_xpos > 9)
            {
                str_xpos = xpos_left + (wdt * page_count_xpos / 100);
                g.DrawString(page_count.ToString(), font4, Brushes.Black, str_xpos, ypos, new StringFormat());
            }
            myline.Dispose();
            page_count++;
        }

        /// <summary>
        /// Scans the first data_max entries of lst and returns the index of the last entry whose
        /// number equals pnr, or -1 if none matches. ReportHandler_9 calls it once for every slot
        /// on a page.
        /// </summary>
        private int pick_gpp(int pnr, ref List<data> lst)
        {
            int ret = -1;
            for (int cnt = 0; cnt < data_max; cnt++)
            {
                if (pnr == (lst.ElementAt(cnt).nr)) { ret = cnt; }
            }
            return ret;
        }

        /// <summary>
        /// Draws one page of a fixed two-column map of 128 consecutive numbers, 64 on each half of
        /// the width. Numbers missing from pdata show "---" with a computed bank and position. It
        /// uses no row index and no height check. It stops after the eighth page, so numbers 1 to
        /// 1024 are covered.
        /// </summary>
        private void ReportHandler_9(object sender, PrintPageEventArgs ppeArgs)
        {
            Graphics g = ppeArgs.Graphics;

            float xpos_left = _lm;
            float ypos_top = _tm;
            float wdt = _aw;
            float ypos = ypos_top;
            float xpos = xpos_left;

            Font font;

            if (logo == null)
            {
                font = new Font("Verdana", 7, FontStyle.Italic);
                g.DrawString("Dorsalio - OrganizerPro", font, Brushes.Black, xpos_left + wdt - 123, ypos, new StringFormat());
                font.Dispose();
            }
            else
            {
                g.DrawImage(logo, xpos_left + wdt - logo.Width - 2, ypos);
                ypos = ypos + logo.Height - font1.GetHeight(g);
            }

            g.DrawString(title, font1, Brushes.Black, xpos, ypos, new StringFormat());
            ypos = ypos + font1.GetHeight(g);
            Pen myline = new Pen(Brushes.Black, 2);
            ypos = ypos + 3;
            g.DrawLine(myline, xpos_left, ypos, xpos_left + wdt, ypos);
            ypos = ypos + 8;

            int so_pos = 0;
            // The captions are drawn twice, once at the left and once offset by half the width, so
            // each half has its own heading.
            foreach (string item in header1)
            {
                float str_x = xpos_left + (wdt * header_pos.ElementAt(so_pos) / 100);
                g.DrawString(item, font5, Brushes.Black, str_x, ypos, new StringFormat());
                so_pos++;
            }
            so_pos = 0;
            foreach (string item in header1)
            {
                float str_x = xpos_left + (wdt / 2) + (wdt * header_pos.ElementAt(so_pos) / 100);
                g.DrawString(item, font5, Brushes.Black, str_x, ypos, new StringFormat());
                so_pos++;
            }
            ypos = ypos + font5.GetHeight(g);

            myline.Width = 1;
            ypos = ypos + 3;
            g.DrawLine(myline, xpos_left, ypos, xpos_left + wdt, ypos);
            ypos = ypos + 3;

            // Both halves start at the same y, and ypos_line is set back to it before the right
            // half.
            float ypos_line = ypos;

            // Each page covers 128 numbers. Page 1 shows 1 to 64 on the left and 65 to 128 on the
            // right; page 2 shows 129 to 192 and 193 to 256.
            int left_first = (page_count - 1) * (128) + 1;
            int left_last = left_first + 63;
            int right_first = left_last + 1;

            int right_last = right_first + 63;
            data mydata = new data();

            for (int gpp = left_first; gpp <= left_last; gpp++)
            {
                int pick = pick_gpp(gpp, ref pdata);
                if (pick == -1)
                {
                    mydata = new data();
                    mydata.nr = gpp;
                    mydata.name = "---";
                    // This uses the same bank and position rule as data_select. With max_ppb 64,
                    // number 64 gives "01/064" and 65 gives "02/001".
                    int mypos = mydata.nr % max_ppb;
                    int mybank;
                    if (mypos == 0)
                    {
                        mypos = max_ppb;
                        mybank = mydata.nr / max_ppb;
                    }
                    else
                    {
                        mybank = mydata.nr / max_ppb + 1;
                    }
                    mydata.bank = mybank.ToString("D2") + "/" + mypos.ToString("D3");
                }
                else
                {
                    // A number found in pdata prints with the fields data_select gave it.
                    mydata = pdata.ElementAt(pick);
                }

                so_pos = 0;
                foreach (string myh in header1)
                {
                    float str_x = xpos_left + (wdt * header_pos.ElementAt(so_pos) / 100);
                    switch (myh)
                    {
                        case ("Nr."):
                            g.DrawString(mydata.nr.ToString(), font5, Brushes.Black, str_x, ypos_line, new StringFormat());
                            break;
                        case ("Name"):
                            g.DrawString(mydata.name.ToString(), font5, Brushes.Black, str_x, ypos_line, new StringFormat());
                            break;
                        case ("Bank/Pos."):
                            g.DrawString(mydata.bank.ToString(), font5, Brushes.Black, str_x, ypos_line, new StringFormat());
                            break;
                    }
                    so_pos++;
                }
                ypos_line = ypos_line + font5.GetHeight(g);
            }

            ypos_line = ypos;

            for (int gpp = right_first; gpp <= right_last; gpp++)
            {
                int pick = pick_gpp(gpp, ref pdata);

                if (pick == -1)
                {
                    mydata = new data();
                    mydata.nr = gpp;
                    mydata.name = "---";
                    int mypos = mydata.nr % max_ppb;
                    int mybank;
                    if (mypos == 0)
                    {
                        mypos = max_ppb;
                        mybank = mydata.nr / max_ppb;
                    }
                    else
                    {
                        mybank = mydata.nr / max_ppb + 1;
                    }
                    mydata.bank = mybank.ToString("D2") + "/" + mypos.ToString("D3");
                }
                else
                {
                    mydata = pdata.ElementAt(pick);
                }

                so_pos = 0;
                foreach (string myh in header1)
                {
                    // The right half uses the same percentages plus half the width.
                    float str_x = xpos_left + (wdt / 2) + (wdt * header_pos.ElementAt(so_pos) / 100);
                    switch (myh)
                    {
                        case ("Nr."):
                            g.DrawString(mydata.nr.ToString(), font5, Brushes.Black, str_x, ypos_line, new StringFormat());
                            break;
                        case ("Name"):
                            g.DrawString(mydata.name.ToString(), font5, Brushes.Black, str_x, ypos_line, new StringFormat());
                            break;
                        case ("Bank/Pos."):
                            g.DrawString(mydata.bank.ToString(), font5, Brushes.Black, str_x, ypos_line, new StringFormat());
                            break;
                    }
                    so_pos++;
                }
                ypos_line = ypos_line + font5.GetHeight(g);
            }

            // page_count is checked before it is incremented, so the eighth page is the last one.
            if (page_count < 8)
            {
                ppeArgs.HasMorePages = true;
            }
            else
            {
                ppeArgs.HasMorePages = false;
            }
            myline.Width = 1;
            // The footer goes right under the last right-hand row, since this layout ignores the
            // available height.
            ypos_line = ypos_line + 4;
            g.DrawLine(myline, xpos_left, ypos_line, xpos_left + wdt, ypos_line);
            ypos_line = ypos_line + 3;

            g.DrawString(_fn, font4, Brushes.Black, xpos_left, ypos_line, new StringFormat());

            float str_xpos;

            if (print_dt_xpos > 0)
            {
                str_xpos = xpos_left + (wdt * print_dt_xpos / 100);
                g.DrawString(print_dt, font4, Brushes.Black, str_xpos, ypos_line, new StringFormat());
            }

            if (page_count_xpos > 9)
            {
                str_xpos = xpos_left + (wdt * page_count_xpos / 100);
                g.DrawString(page_count.ToString(), font4, Brushes.Black, str_xpos, ypos_line, new StringFormat());
            }
            myline.Dispose();
            // The next call draws the next block of 128 numbers.
            page_count++;
        }
    }
}
