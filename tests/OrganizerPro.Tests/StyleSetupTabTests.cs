/*
 * Drives the main window's style, global-settings and drum-kit tabs end to end. Each test writes
 * source and target files with Calsaza_BinaryFile, opens the window, and loads both sides by
 * filling a path box and invoking its go handler by reflection. Takeovers select source rows by
 * number inside ui.modal, which answers each hint box and returns its "title|text", so an empty
 * list means no refusal. The grids carry state between steps, so takeover, delete, store and print
 * must run in the order written.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using int_calsaza;
using Xunit;

namespace OrganizerPro.Tests
{
    /// <summary>
    /// The main window's style (.sty), global-settings (.set) and drum-kit (.map) tabs: load a
    /// source and a target through their "go" handlers, take over in each numbering mode, delete
    /// through the target menu, store, print. Shipped settings: 1024 styles, 10 global settings,
    /// 128 drum kits.
    /// </summary>
    public class StyleSetupTabTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a fresh instance for each test, so each test gets its own empty folder,
        /// which Dispose removes with its contents.
        /// </summary>
        readonly string dir = data.temp_dir();

        public void Dispose() { Directory.Delete(dir, true); }

        /// <summary>
        /// Loads one side of a tab. It writes the path into the named text box, then calls the go
        /// handler as a click would, with a null sender.
        /// </summary>
        static void go(orgpro f, string tb, string file, string handler)
        {
            ui.field<TextBox>(f, tb).Text = file;
            ui.call(f, handler, null, EventArgs.Empty);
        }

        static void click(orgpro f, string handler)
        {
            ui.call(f, handler, null, EventArgs.Empty);
        }

        /// <summary>Selects the source rows nrs and takes them over; returns the hint boxes shown.</summary>
        static List<string> take(orgpro f, string grid, string handler, params int[] nrs)
        {
            // The Nr. cell is compared as an integer, so 5 picks the row shown as 0005, and every
            // other row is deselected.
            data.select(ui.field<DataGridView>(f, grid), "Nr.", nrs);
            // The list holds one title|text for each hint box and is empty when the takeover went
            // through.
            return ui.modal(() => click(f, handler));
        }

        /// <summary>Presses a print button; returns the print dialog it opened.</summary>
        static orgpro_print print(orgpro f, string handler)
        {
            // Stays null when the handler opens no orgpro_print. on_dialog sees the dialog before
            // ui.modal closes it.
            orgpro_print p = null;
            ui.modal(() => click(f, handler), on_dialog: d => p = d as orgpro_print);
            return p;
        }

        /// <summary>Checks that source and target print open the print dialog of the given type on the tab's grids and data.</summary>
        static void prints(orgpro f, string tab, int type)
        {
            // Handler and control names are built from the tab prefix, so "sty" gives
            // bn_sty_source_print_Click and dg_sty_source.
            orgpro_print s = print(f, "bn_" + tab + "_source_print_Click");
            Assert.Equal(type, ui.field<int>(s, "rep_type"));
            Assert.Same(ui.field<DataGridView>(f, "dg_" + tab + "_source"), ui.field<DataGridView>(s, "dg_print"));
            // Assert.Same requires the very object the form loaded, so the dialog prints from the
            // form's own file object.
            Assert.Same(f.source_bf, ui.field<Calsaza_BinaryFile>(s, "bf_print"));
            orgpro_print t = print(f, "bn_" + tab + "_target_print_Click");
            Assert.Equal(type, ui.field<int>(t, "rep_type"));
            Assert.Same(ui.field<DataGridView>(f, "dg_" + tab + "_target"), ui.field<DataGridView>(t, "dg_print"));
            Assert.Same(f.target_bf, ui.field<Calsaza_BinaryFile>(t, "bf_print"));
            // The target dialog's file name must match the path in the target text box.
            Assert.Equal(ui.field<TextBox>(f, "tb_" + tab + "_target").Text, ui.field<string>(t, "_fn"));
        }

        static Calsaza_Stylec style(int nr, string name)
        {
            // A 32-byte record from data.rec with type byte 0x0c goes through the constructor as
            // the reader would pass it, then gets its number and name.
            List<byte> b = data.rec(0x0c, 32);
            return new Calsaza_Stylec(ref b) { nr = nr, name = name };
        }

        /// <summary>A style part record (type 0), which travels with its style's number.</summary>
        static Calsaza_Style0 part(int nr)
        {
            // Sixteen bytes with only nr set; the store step expects each part to follow its
            // style's new number.
            List<byte> b = data.rec(0, 16);
            return new Calsaza_Style0(ref b) { nr = nr };
        }

        static Calsaza_GlobalSettingsPreset gsp(int nr, string name)
        {
            List<byte> b = data.rec(22, 32);
            return new Calsaza_GlobalSettingsPreset(ref b) { nr = nr, name = name };
        }

        static Calsaza_DrumKit dki(int nr, string name)
        {
            List<byte> b = data.rec(24, 32);
            return new Calsaza_DrumKit(ref b) { nr = nr, name = name };
        }

        [Fact]
        public void styles_are_taken_over_by_number_start_and_bank_deleted_stored_and_printed()
        {
            // The source holds styles 0, 5 and 130, each with one part, so renumbering can be
            // traced for both record kinds.
            Calsaza_BinaryFile src = new Calsaza_BinaryFile();
            src.styc.AddRange(new[] { style(0, "Alpha"), style(5, "Beta"), style(130, "Gamma") });
            src.sty0.AddRange(new[] { part(0), part(5), part(130) });
            string sf = Path.Combine(dir, "src.sty");
            src.write_sty(sf);
            Calsaza_BinaryFile tgt = new Calsaza_BinaryFile();
            // The target starts with style 1 only, which makes 1 an occupied number below.
            tgt.styc.Add(style(1, "Ziel"));
            string tf = Path.Combine(dir, "tgt.sty");
            tgt.write_sty(tf);

            orgpro f = data.main_window(false);
            go(f, "tb_sty_source", sf, "bn_sty_source_go_Click");
            DataGridView sg = ui.field<DataGridView>(f, "dg_sty_source");
            DataGridView tg = ui.field<DataGridView>(f, "dg_sty_target");
            // 130 = bank 2, group 1, position 3
            Assert.Equal(new[] { "0000|Alpha|1|1|1", "0005|Beta|1|2|2", "0130|Gamma|2|1|3" }, data.rows(sg, "Nr.", "Name", "Bank", "Gr.", "Pos."));
            go(f, "tb_sty_target", tf, "bn_sty_target_go_Click");
            Assert.Equal(new[] { "0001|Ziel" }, data.rows(tg, "Nr.", "Name"));

            // own number
            Assert.Empty(take(f, "dg_sty_source", "bn_sty_takeover_Click", 0));
            // from a start number: one in use and one past the last style are refused
            ui.field<RadioButton>(f, "rb_sty_from").Checked = true;
            TextBox from = ui.field<TextBox>(f, "tb_sty_from");
            // Starting at 1 with one selected style would place it at 1, which Ziel holds, so the
            // in-use hint appears and nothing is added.
            from.Text = "1";
            Assert.Equal(new[] { data.msg("m_stynr_in_use") }, take(f, "dg_sty_source", "bn_sty_takeover_Click", 5));
            from.Text = "1024";
            Assert.Equal(new[] { data.msg("m_stynr_invalid") }, take(f, "dg_sty_source", "bn_sty_takeover_Click", 5));
            from.Text = "20";
            // Selected rows take consecutive numbers from the start in source order: Alpha goes to
            // 20 and Beta to 21, not 25.
            Assert.Empty(take(f, "dg_sty_source", "bn_sty_takeover_Click", 0, 5));
            // bank 3, group 2, position 4 = 256 + 4 + 3
            ui.field<RadioButton>(f, "rb_sty_bank").Checked = true;
            ui.field<ComboBox>(f, "cb_sty_bank").Text = "3";
            ui.field<ComboBox>(f, "cb_sty_grp").Text = "2";
            ui.field<ComboBox>(f, "cb_sty_nr").Text = "4";
            // Gamma (130) lands on 263, taken from the bank, group and position boxes.
            Assert.Empty(take(f, "dg_sty_source", "bn_sty_takeover_Click", 130));
            // Alpha appears twice, because the own-number takeover put it at 0 and the start
            // takeover put it at 20. Rows are appended after Ziel in takeover order.
            Assert.Equal(new[] { "0001|Ziel", "0000|Alpha", "0020|Alpha", "0021|Beta", "0263|Gamma" }, data.rows(tg, "Nr.", "Name"));

            // delete through the target menu: the style goes with its parts
            data.select(tg, "Nr.", 0);
            // Removes the selected 0000 row; the store below shows that its part is gone too.
            click(f, "cms_del_sty_Click");
            Assert.Equal(new[] { "0001|Ziel", "0020|Alpha", "0021|Beta", "0263|Gamma" }, data.rows(tg, "Nr.", "Name"));

            // store: refused without a licence, written with one
            Assert.Equal(new[] { data.msg("m_no_license") }, ui.modal(() => click(f, "bn_sty_store_Click")));
            Assert.Equal(new[] { "1|Ziel" }, data.read(tf).styc.Select(s => s.nr + "|" + s.name.Trim()));
            // Sets the form's licence flag directly, so the next store goes through without a hint
            // box.
            ui.set(f, "sw_lic_ok", true);
            click(f, "bn_sty_store_Click");
            Calsaza_BinaryFile back = data.read(tf);
            Assert.Equal("TP22", data.header(tf));
            Assert.Equal(new[] { "1|Ziel", "20|Alpha", "21|Beta", "263|Gamma" }, back.styc.Select(s => s.nr + "|" + s.name.Trim()));
            // Parts followed their styles: 5 and 130 were stored as 21 and 263, and the deleted
            // style 0 left no part behind.
            Assert.Equal(new[] { 20, 21, 263 }, back.sty0.Select(s => s.nr));

            // Style prints use report type 6, global settings use 7 and drum kits use 8.
            prints(f, "sty", 6);
            f.Dispose();
        }

        [Fact]
        public void global_settings_are_taken_over_up_to_their_own_maximum_deleted_and_stored_as_set_after_an_all_target()
        {
            Calsaza_BinaryFile src = new Calsaza_BinaryFile();
            src.gsp.AddRange(new[] { gsp(1, "Eins"), gsp(2, "Zwei"), gsp(3, "Drei") });
            string sf = Path.Combine(dir, "src.set");
            src.write_gsp(sf);
            // An .all file holding a single preset 9, loaded into the target before the real .set
            // target.
            Calsaza_BinaryFile all = new Calsaza_BinaryFile();
            all.gsp.Add(gsp(9, "Alle"));
            string af = Path.Combine(dir, "alle.all");
            all.write_all(af);
            Calsaza_BinaryFile tgt = new Calsaza_BinaryFile();
            tgt.gsp.Add(gsp(2, "Ziel"));
            string tf = Path.Combine(dir, "tgt.set");
            tgt.write_gsp(tf);
            // Saved so the finally block can put the shared environment setting back for other
            // tests.
            string old_tr = GlobFileIO.sw_environment.get_param(1, "OP_TR_MAX");
            // more transposer than global-settings places, so only the global-settings bound refuses 11
            GlobFileIO.sw_environment.set_param(1, "OP_TR_MAX", "20");
            orgpro f = data.main_window(false);
            try
            {
                ui.set(f, "sw_lic_ok", true);
                go(f, "tb_gsp_source", sf, "bn_gspsource_go_Click");
                Assert.Equal(new[] { "01|Eins", "02|Zwei", "03|Drei" }, data.rows(ui.field<DataGridView>(f, "dg_gsp_source"), "Nr.", "Name"));
                go(f, "tb_gsp_target", af, "bn_gsptarget_go_Click");
                // The second load replaces the .all contents, so only Ziel shows, and the later
                // store writes the .set format.
                go(f, "tb_gsp_target", tf, "bn_gsptarget_go_Click");
                DataGridView tg = ui.field<DataGridView>(f, "dg_gsp_target");
                Assert.Equal(new[] { "02|Ziel" }, data.rows(tg, "Nr.", "Name"));

                Assert.Empty(take(f, "dg_gsp_source", "bn_gsp_takeover_Click", 1));
                // Place 2 belongs to Ziel. The expected text is written out literally here instead
                // of through data.msg.
                Assert.Equal(new[] { "Hinweis|Der Presetplatz ist bereits vergeben!" }, take(f, "dg_gsp_source", "bn_gsp_takeover_Click", 2));
                ui.field<RadioButton>(f, "rb_gsp_from").Checked = true;
                TextBox from = ui.field<TextBox>(f, "tb_gsp_from");
                // With one selected preset the place would be 11, one past the 10 shipped global
                // settings.
                from.Text = "11";
                Assert.Equal(new[] { "Hinweis|Der Presetplatz liegt außerhalb des gültigen Bereichs!" }, take(f, "dg_gsp_source", "bn_gsp_takeover_Click", 3));
                // a start past the occupancy table is refused the same way
                from.Text = "20000";
                Assert.Equal(new[] { "Hinweis|Der Presetplatz liegt außerhalb des gültigen Bereichs!" }, take(f, "dg_gsp_source", "bn_gsp_takeover_Click", 3));
                from.Text = "5";
                // Zwei and Drei get 5 and 6 in selection order.
                Assert.Empty(take(f, "dg_gsp_source", "bn_gsp_takeover_Click", 2, 3));
                // Eins at 01 comes from the first own-number takeover; the refused attempts added
                // nothing.
                Assert.Equal(new[] { "02|Ziel", "01|Eins", "05|Zwei", "06|Drei" }, data.rows(tg, "Nr.", "Name"));

                data.select(tg, "Nr.", 1);
                // Deletes Eins through the target's context-menu handler.
                click(f, "tsms_gsp_delete_Click");
                Assert.Equal(new[] { "02|Ziel", "05|Zwei", "06|Drei" }, data.rows(tg, "Nr.", "Name"));

                click(f, "bn_gsptgt_store_Click");
                // TP28 shows the file was written as .set even though an .all target was loaded
                // first.
                Assert.Equal("TP28", data.header(tf));
                Assert.Equal(new[] { "2|Ziel", "5|Zwei", "6|Drei" }, data.read(tf).gsp.Select(p => p.nr + "|" + p.name.Trim()));

                prints(f, "gsp", 7);
            }
            finally
            {
                GlobFileIO.sw_environment.set_param(1, "OP_TR_MAX", old_tr);
                f.Dispose();
            }
        }

        [Fact]
        public void drum_kits_are_taken_over_by_their_own_mode_deleted_and_stored_as_map_after_an_all_target()
        {
            Calsaza_BinaryFile src = new Calsaza_BinaryFile();
            src.dki.AddRange(new[] { dki(1, "Kit1"), dki(2, "Kit2"), dki(3, "Kit3") });
            string sf = Path.Combine(dir, "src.map");
            src.write_dki(sf);
            Calsaza_BinaryFile all = new Calsaza_BinaryFile();
            all.dki.Add(dki(9, "Alle"));
            string af = Path.Combine(dir, "alle.all");
            all.write_all(af);
            Calsaza_BinaryFile tgt = new Calsaza_BinaryFile();
            tgt.dki.Add(dki(2, "Ziel"));
            string tf = Path.Combine(dir, "tgt.map");
            tgt.write_dki(tf);

            orgpro f = data.main_window(false);
            ui.set(f, "sw_lic_ok", true);
            go(f, "tb_dki_source", sf, "bn_dkisource_go_Click");
            Assert.Equal(new[] { "01|Kit1", "02|Kit2", "03|Kit3" }, data.rows(ui.field<DataGridView>(f, "dg_dki_source"), "Nr.", "Name"));
            go(f, "tb_dki_target", af, "bn_dkitarget_go_Click");
            // As on the global-settings tab, the later .map load decides the stored format, and
            // TP20 is expected below.
            go(f, "tb_dki_target", tf, "bn_dkitarget_go_Click");
            DataGridView tg = ui.field<DataGridView>(f, "dg_dki_target");
            Assert.Equal(new[] { "02|Ziel" }, data.rows(tg, "Nr.", "Name"));

            Assert.Empty(take(f, "dg_dki_source", "bn_dki_takeover_Click", 1));
            // Kit 2 belongs to Ziel. Drum kits use the preset hint messages, not the style ones.
            Assert.Equal(new[] { data.msg("m_presetnr_in_use") }, take(f, "dg_dki_source", "bn_dki_takeover_Click", 2));
            // the drum-kit tab's own radio decides (the global-settings tab stays on "own number")
            ui.field<RadioButton>(f, "rb_dki_from").Checked = true;
            Assert.True(ui.field<RadioButton>(f, "rb_gsp_nr").Checked);
            TextBox from = ui.field<TextBox>(f, "tb_dki_from");
            // A single kit starting at 129 lies past the 128 shipped drum kits.
            from.Text = "129";
            Assert.Equal(new[] { data.msg("m_presetnr_invalid") }, take(f, "dg_dki_source", "bn_dki_takeover_Click", 3));
            from.Text = "10";
            // Kit2 and Kit3 go to 10 and 11, while Kit1 stays at 01 from the own-number step.
            Assert.Empty(take(f, "dg_dki_source", "bn_dki_takeover_Click", 2, 3));
            Assert.Equal(new[] { "02|Ziel", "01|Kit1", "10|Kit2", "11|Kit3" }, data.rows(tg, "Nr.", "Name"));

            data.select(tg, "Nr.", 1);
            click(f, "tsms_dki_delete_Click");
            Assert.Equal(new[] { "02|Ziel", "10|Kit2", "11|Kit3" }, data.rows(tg, "Nr.", "Name"));

            click(f, "bn_dkitgt_store_Click");
            Assert.Equal("TP20", data.header(tf));
            Assert.Equal(new[] { "2|Ziel", "10|Kit2", "11|Kit3" }, data.read(tf).dki.Select(p => p.nr + "|" + p.name.Trim()));

            // Drum-kit prints use report type 8 for both grids.
            prints(f, "dki", 8);
            f.Dispose();
        }
    }
}
