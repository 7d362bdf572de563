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
        string dir = Path.Combine(Path.GetTempPath(), "orgpro_print_" + Guid.NewGuid().ToString("N"));

        public PrintTests() { Directory.CreateDirectory(dir); }

        public void Dispose() { Directory.Delete(dir, true); }

        // Resources is internal and the build writes no InternalsVisibleTo, so its strings are read by name.
        static string res(string name)
        {
            return new System.Resources.ResourceManager("OrganizerPro.Properties.Resources", typeof(orgpro_print).Assembly).GetString(name);
        }

        static List<byte> rec(int type, int len)
        {
            List<byte> b = new List<byte>(new byte[len]);
            b[1] = (byte)type;
            b[6] = (byte)((len - 8) / 256);
            b[7] = (byte)((len - 8) % 256);
            return b;
        }

        /// <summary>
        /// One file with every kind the print manager lists: 3 global presets (number order Gamma,
        /// Alpha, Beta), 1 switch/slider preset, 2 mixer, 4 effect, 5 sound presets, 6 styles,
        /// 7 global settings and 8 drum kits.
        /// </summary>
        string make_file()
        {
            Calsaza_BinaryFile bf = new Calsaza_BinaryFile();
            string[] gp = { "Gamma", "Alpha", "Beta" };
            for (int i = 1; i <= 3; i++) { List<byte> b = rec(17, 196); Calsaza_GlobalPreset p = new Calsaza_GlobalPreset(ref b); p.nr = i; p.name = gp[i - 1]; p.tempo = 100 + i; bf.gp.Add(p); }
            for (int i = 1; i <= 1; i++) { List<byte> b = rec(23, 40); Calsaza_var23Preset p = new Calsaza_var23Preset(ref b); p.nr = i; p.name = "Taster " + i; bf.var23.Add(p); }
            for (int i = 1; i <= 2; i++) { List<byte> b = rec(19, 40); Calsaza_MixerPreset p = new Calsaza_MixerPreset(ref b); p.nr = i; p.name = "Mixer " + i; bf.mp.Add(p); }
            for (int i = 1; i <= 4; i++) { List<byte> b = rec(18, 40); Calsaza_Effect2Preset p = new Calsaza_Effect2Preset(ref b); p.nr = i; p.name = "Effekt " + i; bf.e2p.Add(p); }
            for (int i = 1; i <= 5; i++) { List<byte> b = rec(16, 40); Calsaza_MapPreset p = new Calsaza_MapPreset(ref b); p.sound_bank = 2; p.sound_nr = i; p.sp_name = "Sound " + i; bf.map.Add(p); }
            for (int i = 1; i <= 6; i++) { List<byte> b = rec(0x0c, 40); Calsaza_Stylec p = new Calsaza_Stylec(ref b); p.nr = 128 + i; p.name = "Style " + i; bf.styc.Add(p); }
            for (int i = 1; i <= 7; i++) { List<byte> b = rec(22, 40); Calsaza_GlobalSettingsPreset p = new Calsaza_GlobalSettingsPreset(ref b); p.nr = i; p.name = "Global " + i; bf.gsp.Add(p); }
            for (int i = 1; i <= 8; i++) { List<byte> b = rec(24, 40); Calsaza_DrumKit p = new Calsaza_DrumKit(ref b); p.nr = i; p.name = "Kit " + i; bf.dki.Add(p); }
            string fn = Path.Combine(dir, "alle.pre");
            bf.write_all(fn);
            return fn;
        }

        /// <summary>The print manager with fn chosen in its file dialog.</summary>
        printmanager load(string fn)
        {
            printmanager pm = new printmanager(dir);
            ui.modal(() => ui.call(pm, "bn_pm_fileselect_Click", null, EventArgs.Empty), DialogResult.OK, f =>
            {
                // Mono's file dialog: type the name into its file name box and press its Open button.
                f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = fn;
                f.AcceptButton.PerformClick();
            });
            return pm;
        }

        /// <summary>Chooses kind in the print manager and prints: returns the print dialog it opens.</summary>
        static orgpro_print open(printmanager pm, string kind)
        {
            ui.field<ComboBox>(pm, "cb_presets").Text = kind;
            orgpro_print p = null;
            ui.modal(() => ui.call(pm, "bn_print_Click", null, EventArgs.Empty), DialogResult.OK, f => p = f as orgpro_print);
            return p;
        }

        static string gs_text(string file)
        {
            ProcessStartInfo si = new ProcessStartInfo("gs", "-q -dNOPAUSE -dBATCH -sDEVICE=txtwrite -o - \"" + file + "\"");
            si.UseShellExecute = false;
            si.RedirectStandardOutput = true;
            using (Process pr = Process.Start(si))
            {
                string s = pr.StandardOutput.ReadToEnd();
                pr.WaitForExit();
                // The font draws "ff", "fi" and "fl" as one ligature sign each.
                return s.Replace("\uFB00", "ff").Replace("\uFB01", "fi").Replace("\uFB02", "fl");
            }
        }

        /// <summary>
        /// Runs the preview button and prints the preview window's document to a PostScript file.
        /// Returns the page text and the number of pages.
        /// </summary>
        string preview(orgpro_print p, out int pages)
        {
            string ps = Path.Combine(dir, "preview.ps");
            List<string> seen = ui.modal(() => ui.call(p, "bn_preview_Click", null, EventArgs.Empty), DialogResult.OK, f =>
            {
                PrintDocument doc = ((PrintPreviewDialog)f).Document;
                // The window may have drawn the pages already, which uses up the rows: start again
                // at page 1 with the rows selected, as the button did before opening it.
                ui.set(p, "page_count", 1);
                ui.call(p, "data_select");
                doc.PrintController = new StandardPrintController();
                doc.PrinterSettings.PrintToFile = true;
                doc.PrinterSettings.PrintFileName = ps;
                // Mono's print graphics takes a page unit (1/100 inch) as a point, so an A4 sheet
                // would cut off what lies beyond 595 x 842 units; a sheet 100/72 as large keeps
                // the whole A4 layout on the page.
                doc.DefaultPageSettings.PaperSize = new PaperSize("A4 in points", 1149, 1624);
                doc.Print();
            });
            Assert.Equal(new List<string> { "PrintPreviewDialog" }, seen);
            pages = File.ReadAllLines(ps).Count(l => l.StartsWith("%%Page:"));
            return gs_text(ps);
        }

        static void in_order(string text, params string[] parts)
        {
            int at = -1;
            foreach (string s in parts)
            {
                int i = text.IndexOf(s, at + 1, StringComparison.Ordinal);
                Assert.True(i > at, "'" + s + "' not after the text before it in: " + text);
                at = i;
            }
        }

        [Fact]
        public void print_manager_counts_kinds_fills_grid_and_opens_print_of_type()
        {
            printmanager pm = load(make_file());

            string[] counts = { "lb_gp", "3", "lb_tr", "1", "lb_mix", "2", "lb_eff", "4", "lb_map", "5", "lb_sty", "6", "lb_gsp", "7", "lb_dki", "8" };
            for (int i = 0; i < counts.Length; i += 2)
                Assert.Equal(counts[i + 1], ui.field<Label>(pm, counts[i]).Text);
            ComboBox cb = ui.field<ComboBox>(pm, "cb_presets");
            Assert.Equal(new[] { res("prn_gp"), res("prn_gpo"), res("prn_tr"), res("prn_mp"), res("prn_ep"), res("prn_sp"), res("prn_gep"), res("prn_sty"), res("prn_dk") },
                cb.Items.Cast<string>().ToArray());
            Assert.True(ui.field<Button>(pm, "bn_print").Enabled);

            // kind → grid columns, first row, row count, and the print dialog type it opens
            DataGridView dg = ui.field<DataGridView>(pm, "dg_pm_source");
            object[][] kinds =
            {
                new object[] { res("prn_gp"), 1, "Nr.|Bank/Platz|GlobPreset|Style|Beat", "0001|01/001|Gamma" },
                new object[] { res("prn_gpo"), 9, "Nr.|Bank/Platz|GlobPreset|Style|Beat", "0001|01/001|Gamma" },
                new object[] { res("prn_tr"), 2, "Nr.|Name", "01|Taster 1" },
                new object[] { res("prn_mp"), 4, "Nr.|Name", "01|Mixer 1" },
                new object[] { res("prn_ep"), 3, "Nr.|Name", "01|Effekt 1" },
                new object[] { res("prn_sp"), 5, "Bank|Nr.|Bank / Nr.|Name", "002|001|002 / 001|Sound 1" },
                new object[] { res("prn_gep"), 7, "Nr.|Name", "01|Global 1" },
                new object[] { res("prn_sty"), 6, "Nr.|Name|Bank|Gr.|Pos.|GrName", "0129|Style 1|2|1|2" },
                new object[] { res("prn_dk"), 8, "Nr.|Name", "01|Kit 1" },
            };
            int[] rows = { 3, 3, 1, 2, 4, 5, 7, 6, 8 };
            for (int k = 0; k < kinds.Length; k++)
            {
                orgpro_print p = open(pm, (string)kinds[k][0]);
                Assert.Equal((string)kinds[k][2], string.Join("|", dg.Columns.Cast<DataGridViewColumn>().Select(c => c.Name)));
                string first = string.Join("|", dg.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value).Trim()));
                Assert.StartsWith((string)kinds[k][3], first);
                Assert.Equal(rows[k], dg.Rows.Count);
                Assert.NotNull(p);
                Assert.Equal((int)kinds[k][1], ui.field<int>(p, "rep_type"));
                Assert.Equal((string)kinds[k][0], ui.field<Label>(p, "lb_report").Text);
            }
        }

        [Fact]
        public void preview_of_each_kind_prints_title_headers_rows_and_footer()
        {
            string fn = make_file();
            printmanager pm = load(fn);
            // kind → headers and rows in print order
            object[][] kinds =
            {
                new object[] { res("prn_gp"), new[] { "Nr.", "Bank/Pos.", "Name", "Style", "Beat" }, new[] { "1", "01/001", "Gamma", "101", "2", "Alpha", "3", "Beta" } },
                new object[] { res("prn_tr"), new[] { "Nr.", "Name" }, new[] { "1", "Taster 1" } },
                new object[] { res("prn_mp"), new[] { "Nr.", "Name" }, new[] { "1", "Mixer 1", "2", "Mixer 2" } },
                new object[] { res("prn_ep"), new[] { "Nr.", "Name" }, new[] { "Effekt 1", "Effekt 4" } },
                new object[] { res("prn_sp"), new[] { "Bank", "Nr.", "Bank/Nr.", "Name" }, new[] { "002", "1", "002 / 001", "Sound 1", "Sound 5" } },
                new object[] { res("prn_sty"), new[] { "Nr.", "Name", "Bank", "Gr.", "Pos.", "GrName" }, new[] { "129", "Style 1", "2", "1", "2", "Style 6" } },
                new object[] { res("prn_gep"), new[] { "Nr.", "Name" }, new[] { "Global 1", "Global 7" } },
                new object[] { res("prn_dk"), new[] { "Nr.", "Name" }, new[] { "Kit 1", "Kit 8" } },
            };
            foreach (object[] k in kinds)
            {
                orgpro_print p = open(pm, (string)k[0]);
                ui.set(p, "sw_lic_ok", true);
                int pages;
                string text = preview(p, out pages);
                Assert.Equal(1, pages);
                in_order(text, (string)k[0]);
                in_order(text, (string[])k[1]);
                in_order(text, (string[])k[2]);
                in_order(text, ((string[])k[2]).Last(), fn, DateTime.Now.ToString("dd.MM.yyyy"), "1");
            }

            // the overview: numbers 1..1024 in two columns on 8 pages, "---" where no preset is
            orgpro_print o = open(pm, res("prn_gpo"));
            ui.set(o, "sw_lic_ok", true);
            int opages;
            string otext = preview(o, out opages);
            Assert.Equal(8, opages);
            in_order(otext, res("prn_gpo"), "Nr.", "Bank/Pos.", "Name", "Nr.", "Bank/Pos.", "Name", "1", "01/001", "Gamma", "65", "---", "2", "Alpha");
            Assert.Contains("1024", otext);
        }
    }
}
