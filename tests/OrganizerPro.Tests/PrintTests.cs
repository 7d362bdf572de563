/*
 * Builds one preset file in a per-test folder and opens it in the print manager, driving its
 * buttons and dialogs through the ui helpers. The tests then check the manager's grid, the print
 * dialog's fields and the printed text. Printed text comes from a PostScript file written by
 * preview, or from the PDF the CUPS printer writes, and ghostscript turns it into text. in_order
 * checks that expected strings appear left to right in that text. open needs a manager returned by
 * load, and preview needs a dialog from open or from the organizer's print button, since each step
 * reads fields the previous one fills.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using GlobFileIO;
using int_calsaza;
using OrganizerPro.Properties;
using Xunit;

namespace OrganizerPro.Tests
{
    /// <summary>
    /// Print manager, print dialog and print settings. Printed text is read back by printing the
    /// dialog's own PrintDocument to a PostScript file and extracting its text with ghostscript
    /// (installed with the CUPS PDF printer that tests/run.sh sets up).
    /// </summary>
    public class PrintTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new class instance for each test, so every test gets its own folder, and
        /// Dispose deletes it with all files in it.
        /// </summary>
        string dir = Path.Combine(Path.GetTempPath(), "orgpro_print_" + Guid.NewGuid().ToString("N"));

        public PrintTests() { Directory.CreateDirectory(dir); }

        public void Dispose() { Directory.Delete(dir, true); }

        /// <summary>
        /// One file with every kind the print manager lists: 3 global presets (number order Gamma,
        /// Alpha, Beta), 1 switch/slider preset, 2 mixer, 4 effect, 5 sound presets, 6 styles,
        /// 7 global settings and 8 drum kits.
        /// </summary>
        string make_file()
        {
            // Each record is built over the bytes data.rec returns and then given its number and
            // name; the counts per kind are the ones the first test expects on the manager's
            // labels.
            Calsaza_BinaryFile bf = new Calsaza_BinaryFile();
            string[] gp = { "Gamma", "Alpha", "Beta" };
            // Numbers 1..3 get the names Gamma, Alpha, Beta, so number order and name order
            // differ, which the sort test relies on; tempos are 101..103.
            for (int i = 1; i <= 3; i++) { List<byte> b = data.rec(17, 196); Calsaza_GlobalPreset p = new Calsaza_GlobalPreset(ref b); p.nr = i; p.name = gp[i - 1]; p.tempo = 100 + i; bf.gp.Add(p); }
            for (int i = 1; i <= 1; i++) { List<byte> b = data.rec(23, 40); Calsaza_var23Preset p = new Calsaza_var23Preset(ref b); p.nr = i; p.name = "Taster " + i; bf.var23.Add(p); }
            for (int i = 1; i <= 2; i++) { List<byte> b = data.rec(19, 40); Calsaza_MixerPreset p = new Calsaza_MixerPreset(ref b); p.nr = i; p.name = "Mixer " + i; bf.mp.Add(p); }
            for (int i = 1; i <= 4; i++) { List<byte> b = data.rec(18, 40); Calsaza_Effect2Preset p = new Calsaza_Effect2Preset(ref b); p.nr = i; p.name = "Effekt " + i; bf.e2p.Add(p); }
            // All sound presets lie in bank 2, which the grid shows as "002".
            for (int i = 1; i <= 5; i++) { List<byte> b = data.rec(16, 40); Calsaza_MapPreset p = new Calsaza_MapPreset(ref b); p.sound_bank = 2; p.sound_nr = i; p.sp_name = "Sound " + i; bf.map.Add(p); }
            // Style numbers start at 129, shown in the grid as "0129".
            for (int i = 1; i <= 6; i++) { List<byte> b = data.rec(0x0c, 40); Calsaza_Stylec p = new Calsaza_Stylec(ref b); p.nr = 128 + i; p.name = "Style " + i; bf.styc.Add(p); }
            for (int i = 1; i <= 7; i++) { List<byte> b = data.rec(22, 40); Calsaza_GlobalSettingsPreset p = new Calsaza_GlobalSettingsPreset(ref b); p.nr = i; p.name = "Global " + i; bf.gsp.Add(p); }
            for (int i = 1; i <= 8; i++) { List<byte> b = data.rec(24, 40); Calsaza_DrumKit p = new Calsaza_DrumKit(ref b); p.nr = i; p.name = "Kit " + i; bf.dki.Add(p); }
            string fn = Path.Combine(dir, "alle.pre");
            bf.write_all(fn);
            return fn;
        }

        /// <summary>The print manager with fn chosen in its file dialog.</summary>
        printmanager load(string fn)
        {
            printmanager pm = new printmanager(dir);
            // The file dialog the click opens is closed with OK, with data.pick(fn) run on it, so
            // the manager loads fn.
            ui.modal(() => ui.call(pm, "bn_pm_fileselect_Click", null, EventArgs.Empty), DialogResult.OK, data.pick(fn));
            return pm;
        }

        /// <summary>
        /// Chooses kind in the print manager and prints: returns a print dialog of the type it opens,
        /// made anew on the manager's grid and file, because the manager disposes its own on closing.
        /// </summary>
        static orgpro_print open(printmanager pm, string kind)
        {
            // Setting the combo's text chooses the kind that the print button then acts on.
            ui.field<ComboBox>(pm, "cb_presets").Text = kind;
            orgpro_print p = null;
            // The callback keeps the dialog the manager opens, and closing it with OK lets the
            // click return.
            ui.modal(() => ui.call(pm, "bn_print_Click", null, EventArgs.Empty), DialogResult.OK, f => p = f as orgpro_print);
            DataGridView dg = ui.field<DataGridView>(pm, "dg_pm_source");
            Calsaza_BinaryFile bf = ui.field<Calsaza_BinaryFile>(pm, "pm_bf");
            // The new dialog gets the report type read from the opened one, plus the manager's
            // grid, binary file and file name, so it prints the same data.
            return new orgpro_print(ui.field<int>(p, "rep_type"), ref dg, ref bf, ui.field<string>(pm, "pm_fn"));
        }

        static string run(string exe, string args)
        {
            ProcessStartInfo si = new ProcessStartInfo(exe, args);
            // Redirecting standard output requires UseShellExecute to be false.
            si.UseShellExecute = false;
            si.RedirectStandardOutput = true;
            using (Process pr = Process.Start(si))
            {
                // Reading all output before waiting avoids a hang when the child fills the pipe
                // buffer and blocks.
                string s = pr.StandardOutput.ReadToEnd();
                pr.WaitForExit();
                return s;
            }
        }

        static string gs_text(string file)
        {
            // The txtwrite device with "-o -" writes the extracted text to stdout, -dBATCH makes
            // gs exit after the file, and the quotes keep paths with spaces whole.
            string s = run("gs", "-q -dNOPAUSE -dBATCH -sDEVICE=txtwrite -o - \"" + file + "\"");
            // The font draws "ff", "fi" and "fl" as one ligature sign each.
            return s.Replace("\uFB00", "ff").Replace("\uFB01", "fi").Replace("\uFB02", "fl");
        }

        /// <summary>Waits until the PDF printer has no job left (Mono sends files printed to a file there too).</summary>
        static void printer_idle()
        {
            // Polls the PDF queue every 200 ms, at most 150 times (about 30 seconds plus command
            // time), and returns even if jobs remain.
            for (int i = 0; i < 150 && run("lpstat", "-o PDF").Trim() != ""; i++)
                Thread.Sleep(200);
        }

        /// <summary>
        /// Runs the preview button and prints the preview window's document to a PostScript file,
        /// as the window's print button does after the preview.
        /// Returns the page text and the number of pages.
        /// </summary>
        string preview(orgpro_print p, out int pages)
        {
            // The same file is overwritten on every call.
            string ps = Path.Combine(dir, "preview.ps");
            List<string> seen = ui.modal(() => ui.call(p, "bn_preview_Click", null, EventArgs.Empty), DialogResult.OK, f =>
            {
                PrintDocument doc = ((PrintPreviewDialog)f).Document;
                // The window shows the pages first; its print button then prints them again.
                doc.PrintController = new PreviewPrintController();
                doc.Print();
                doc.PrintController = new StandardPrintController();
                // The standard controller with PrintToFile set writes the printer output to ps.
                doc.PrinterSettings.PrintToFile = true;
                doc.PrinterSettings.PrintFileName = ps;
                // Mono's print graphics takes a page unit (1/100 inch) as a point, so an A4 sheet
                // would cut off what lies beyond 595 x 842 units; a sheet 100/72 as large keeps
                // the whole A4 layout on the page.
                doc.DefaultPageSettings.PaperSize = new PaperSize("A4 in points", 1149, 1624);
                doc.Print();
            });
            // Only the preview window may appear; any message box would show up in this list.
            Assert.Equal(new List<string> { "PrintPreviewDialog" }, seen);
            // PostScript marks each page with one "%%Page:" comment line.
            pages = File.ReadAllLines(ps).Count(l => l.StartsWith("%%Page:"));
            return gs_text(ps);
        }

        static void in_order(string text, params string[] parts)
        {
            // Starting at -1 makes the first search begin at index 0.
            int at = -1;
            foreach (string s in parts)
            {
                // Each part must start after the previous one's start, not its end, so a part can
                // match inside the one before it: after "Kit 1" a following "1" matches that same
                // 1. A missing part gives -1, which fails the check.
                int i = text.IndexOf(s, at + 1, StringComparison.Ordinal);
                Assert.True(i > at, "'" + s + "' not after the text before it in: " + text);
                at = i;
            }
        }

        [Fact]
        public void print_manager_counts_kinds_fills_grid_and_opens_print_of_type()
        {
            printmanager pm = load(make_file());

            // Pairs of label name and expected count, read two at a time.
            string[] counts = { "lb_gp", "3", "lb_tr", "1", "lb_mix", "2", "lb_eff", "4", "lb_map", "5", "lb_sty", "6", "lb_gsp", "7", "lb_dki", "8" };
            for (int i = 0; i < counts.Length; i += 2)
                Assert.Equal(counts[i + 1], ui.field<Label>(pm, counts[i]).Text);
            ComboBox cb = ui.field<ComboBox>(pm, "cb_presets");
            // The combo must list the kinds in exactly this order.
            Assert.Equal(new[] { Resources.prn_gp, Resources.prn_gpo, Resources.prn_tr, Resources.prn_mp, Resources.prn_ep, Resources.prn_sp, Resources.prn_gep, Resources.prn_sty, Resources.prn_dk },
                cb.Items.Cast<string>().ToArray());
            Assert.True(ui.field<Button>(pm, "bn_print").Enabled);

            // kind → grid columns, first row, row count, and the print dialog type it opens
            DataGridView dg = ui.field<DataGridView>(pm, "dg_pm_source");
            // Each row holds the kind, the report type its dialog must have, the grid column names
            // joined by "|", and the start of the first grid row.
            object[][] kinds =
            {
                new object[] { Resources.prn_gp, 1, "Nr.|Bank/Platz|GlobPreset|Style|Beat", "0001|01/001|Gamma" },
                new object[] { Resources.prn_gpo, 9, "Nr.|Bank/Platz|GlobPreset|Style|Beat", "0001|01/001|Gamma" },
                new object[] { Resources.prn_tr, 2, "Nr.|Name", "01|Taster 1" },
                new object[] { Resources.prn_mp, 4, "Nr.|Name", "01|Mixer 1" },
                new object[] { Resources.prn_ep, 3, "Nr.|Name", "01|Effekt 1" },
                new object[] { Resources.prn_sp, 5, "Bank|Nr.|Bank / Nr.|Name", "002|001|002 / 001|Sound 1" },
                new object[] { Resources.prn_gep, 7, "Nr.|Name", "01|Global 1" },
                new object[] { Resources.prn_sty, 6, "Nr.|Name|Bank|Gr.|Pos.|GrName", "0129|Style 1|2|1|2" },
                new object[] { Resources.prn_dk, 8, "Nr.|Name", "01|Kit 1" },
            };
            // Row counts per kind, in the same order as kinds; the overview kind shows the same 3
            // global presets as the list.
            int[] rows = { 3, 3, 1, 2, 4, 5, 7, 6, 8 };
            for (int k = 0; k < kinds.Length; k++)
            {
                orgpro_print p = open(pm, (string)kinds[k][0]);
                Assert.Equal((string)kinds[k][2], string.Join("|", dg.Columns.Cast<DataGridViewColumn>().Select(c => c.Name)));
                // Cell values are trimmed and joined by "|", and only the leading cells are
                // compared.
                string first = string.Join("|", dg.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value).Trim()));
                Assert.StartsWith((string)kinds[k][3], first);
                Assert.Equal(rows[k], dg.Rows.Count);
                Assert.NotNull(p);
                // rep_type is read from the dialog the manager opened, as captured by open.
                Assert.Equal((int)kinds[k][1], ui.field<int>(p, "rep_type"));
                Assert.Equal((string)kinds[k][0], ui.field<Label>(p, "lb_report").Text);
            }
        }

        [Fact]
        public void preview_of_each_kind_prints_title_headers_rows_and_footer()
        {
            // fn is kept because the page footer prints the file name.
            string fn = make_file();
            printmanager pm = load(fn);
            // kind → headers and rows in print order
            object[][] kinds =
            {
                new object[] { Resources.prn_gp, new[] { "Nr.", "Bank/Pos.", "Name", "Style", "Beat" }, new[] { "1", "01/001", "Gamma", "101", "2", "Alpha", "3", "Beta" } },
                new object[] { Resources.prn_tr, new[] { "Nr.", "Name" }, new[] { "1", "Taster 1" } },
                new object[] { Resources.prn_mp, new[] { "Nr.", "Name" }, new[] { "1", "Mixer 1", "2", "Mixer 2" } },
                new object[] { Resources.prn_ep, new[] { "Nr.", "Name" }, new[] { "Effekt 1", "Effekt 4" } },
                new object[] { Resources.prn_sp, new[] { "Bank", "Nr.", "Bank/Nr.", "Name" }, new[] { "002", "1", "002 / 001", "Sound 1", "Sound 5" } },
                new object[] { Resources.prn_sty, new[] { "Nr.", "Name", "Bank", "Gr.", "Pos.", "GrName" }, new[] { "129", "Style 1", "2", "1", "2", "Style 6" } },
                new object[] { Resources.prn_gep, new[] { "Nr.", "Name" }, new[] { "Global 1", "Global 7" } },
                new object[] { Resources.prn_dk, new[] { "Nr.", "Name" }, new[] { "Kit 1", "Kit 8" } },
            };
            foreach (object[] k in kinds)
            {
                orgpro_print p = open(pm, (string)k[0]);
                // Without this flag, preview and print only show a licence message, as the licence
                // test shows.
                ui.set(p, "sw_lic_ok", true);
                int pages;
                string text = preview(p, out pages);
                // Every kind fits on one page at the default font size.
                Assert.Equal(1, pages);
                // Title, headers and rows are checked in separate calls, so each is searched from
                // the start of the text.
                in_order(text, (string)k[0]);
                in_order(text, (string[])k[1]);
                in_order(text, (string[])k[2]);
                // The footer follows the last row: file name, today's date as dd.MM.yyyy, then
                // page number 1.
                in_order(text, ((string[])k[2]).Last(), fn, DateTime.Now.ToString("dd.MM.yyyy"), "1");
            }

            // the overview: numbers 1..1024 in two columns on 8 pages, "---" where no preset is
            orgpro_print o = open(pm, Resources.prn_gpo);
            ui.set(o, "sw_lic_ok", true);
            int opages;
            string otext = preview(o, out opages);
            // 1024 numbers over 8 pages is 128 per page, 64 in each column, so page 1 holds 1..64
            // on the left and 65..128 on the right.
            Assert.Equal(8, opages);
            // Each line of text reads left then right: 1 Gamma, then 65, which has no preset and
            // shows "---", then 2 Alpha; both column headers come first.
            in_order(otext, Resources.prn_gpo, "Nr.", "Bank/Pos.", "Name", "Nr.", "Bank/Pos.", "Name", "1", "01/001", "Gamma", "65", "---", "2", "Alpha");
            Assert.Contains("1024", otext);
        }

        [Fact]
        public void sort_field_and_order_and_selected_rows_choose_what_is_printed()
        {
            printmanager pm = load(make_file());
            orgpro_print p = open(pm, Resources.prn_gp);
            ui.set(p, "sw_lic_ok", true);
            int pages;

            // Sorting by name ascending puts Alpha, Beta, Gamma in that order, unlike number order
            // Gamma, Alpha, Beta.
            ui.field<ComboBox>(p, "cb_sortfield").Text = "Name";
            in_order(preview(p, out pages), "Alpha", "Beta", "Gamma");
            ui.field<RadioButton>(p, "rb_desc").Checked = true;
            in_order(preview(p, out pages), "Gamma", "Beta", "Alpha");

            DataGridView dg = ui.field<DataGridView>(pm, "dg_pm_source");
            // The grid is in number order, so rows 0 and 2 are Gamma (1) and Beta (3).
            dg.ClearSelection();
            dg.Rows[0].Selected = true;
            dg.Rows[2].Selected = true;
            ui.field<RadioButton>(p, "rb_select").Checked = true;
            // Only the selected rows print, still sorted by name descending: Gamma before Beta,
            // and no Alpha.
            string text = preview(p, out pages);
            in_order(text, "Gamma", "Beta");
            Assert.DoesNotContain("Alpha", text);
        }

        [Fact]
        public void organizer_target_with_gaps_prints_empty_slots_with_number_and_position()
        {
            // Numbers 1 and 3 only, leaving slot 2 empty.
            Calsaza_BinaryFile bf = new Calsaza_BinaryFile();
            bf.gp.Add(data.gp(1, "Eins"));
            bf.gp.Add(data.gp(3, "Drei"));
            string fn = Path.Combine(dir, "tgt.pre");
            bf.write_pre(fn);
            using (org_context f = new org_context(false, dir, fn))
            {
                ui.set(f, "autosave", false);
                f.Show();
                ui.field<TextBox>(f, "tb_org_target").Text = fn;
                ui.modal(() => ui.call(f, "bn_target_go_Click", null, EventArgs.Empty));
                // The gaps button must make slot 2 a row of its own, since the expected print has
                // 2 with position 01/002.
                ui.call(f, "bn_gaps_Click", null, EventArgs.Empty);
                // Rows with Nr. 1, 2 and 3 are selected, including the empty one.
                data.select(ui.field<DataGridView>(f, "dg_org_target"), "Nr.", 1, 2, 3);
                orgpro_print p = null;
                ui.modal(() => ui.call(f, "bn_target_print_Click", null, EventArgs.Empty), on_dialog: d => p = (orgpro_print)d);
                ui.set(p, "sw_lic_ok", true);
                ui.field<RadioButton>(p, "rb_select").Checked = true;
                int pages;
                // The empty slot prints its number and position with no name between 01/002 and 3.
                in_order(preview(p, out pages), "1", "01/001", "Eins", "2", "01/002", "3", "01/003", "Drei");
            }
        }

        [Fact]
        public void print_sends_the_pages_to_the_printer()
        {
            printmanager pm = load(make_file());
            orgpro_print p = open(pm, Resources.prn_dk);
            ui.set(p, "sw_lic_ok", true);
            // The CUPS PDF printer writes its jobs into ~/PDF.
            string out_dir = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
            // Waiting first lets earlier jobs finish, so their files are already in before and are
            // not taken as this job.
            printer_idle();
            string[] before = Directory.Exists(out_dir) ? Directory.GetFiles(out_dir, "*.pdf") : new string[0];

            // the print dialog answered with its OK button
            ui.modal(() => ui.call(p, "bn_print_Click", null, EventArgs.Empty), DialogResult.OK, f => f.AcceptButton.PerformClick());

            // the CUPS PDF printer writes the job into ~/PDF
            printer_idle();
            // Exactly one new PDF must appear.
            string pdf = Assert.Single(Directory.GetFiles(out_dir, "*.pdf").Except(before));
            string text = gs_text(pdf);
            // Deleted so later runs do not see it among their files.
            File.Delete(pdf);
            in_order(text, Resources.prn_dk, "Nr.", "Name", "1", "Kit 1", "8", "Kit 8");
        }

        [Fact]
        public void without_licence_preview_and_print_refuse()
        {
            DataGridView dg = new DataGridView();
            Calsaza_BinaryFile bf = new Calsaza_BinaryFile();
            // Built directly with an empty grid and file, and without the licence flag set.
            orgpro_print p = new orgpro_print(2, ref dg, ref bf, "x.pre");
            // The message the refusal shows, as ui.modal reports it: hint caption and no-licence
            // text joined by "|".
            string refused = Resources.m_hint + "|" + Resources.prn_no_license;
            Assert.Equal(new List<string> { refused }, ui.modal(() => ui.call(p, "bn_preview_Click", null, EventArgs.Empty)));
            Assert.Equal(new List<string> { refused }, ui.modal(() => ui.call(p, "bn_print_Click", null, EventArgs.Empty)));
        }

        [Fact]
        public void print_settings_are_stored_and_used_by_the_next_preview()
        {
            // Saves the stored font size (10 if none) so that finally can restore it for other
            // tests.
            string old = sw_environment.get_param(1, "OP_FONTSIZE2", "10");
            try
            {
                printmanager pm = load(make_file());
                orgpro_print p = open(pm, Resources.prn_dk);
                ui.set(p, "sw_lic_ok", true);
                int pages;
                preview(p, out pages);
                Assert.Equal(1, pages);

                ui.modal(() => ui.call(p, "bn_settings_Click", null, EventArgs.Empty), DialogResult.OK,
                    f => ui.field<NumericUpDown>(f, "nud_fontsize2").Value = 72);
                // The value is stored as soon as the dialog closes, before the next preview reads
                // it.
                Assert.Equal("72", sw_environment.get_param(1, "OP_FONTSIZE2"));

                // rows in 72 pt no longer fit on one page
                string text = preview(p, out pages);
                Assert.True(pages > 1);
                in_order(text, "Kit 1", "Kit 8");
            }
            finally
            {
                sw_environment.set_param(1, "OP_FONTSIZE2", old);
            }
        }
    }
}
