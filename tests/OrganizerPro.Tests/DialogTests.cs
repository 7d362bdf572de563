/*
 * Drives the main window's target tabs as a user would: each test writes a small file with records
 * at chosen numbers, loads it as the target, selects grid rows, calls a context-menu handler by
 * reflection and works the dialog that opens through ui.modal. Inside the dialog, fields are set
 * and button handlers called; ui.modal returns the dialogs and messages seen, in order. Results
 * are checked in the grid's formatted rows, in the in-memory target_bf, and in the file read back,
 * and refused steps by taking target_bf between clicks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using int_calsaza;
using Xunit;

namespace OrganizerPro.Tests
{
    /// <summary>
    /// The edit and move dialogs of the main window's target grids, opened through the grids'
    /// context-menu handlers. Settings: the shipped OrganizerPro.cfg (Overture Stage: 10 transposer,
    /// 16 mixer and effect (e2p), 10 global-settings, 128 drum-kit places).
    /// </summary>
    public class DialogTests
    {
        /// <summary>
        /// One kind of numbered preset: its file, its target controls and context-menu handlers,
        /// and how to make and read its records.
        /// </summary>
        class kind
        {
            /// <summary>
            /// Names of the file extension, target text box, go handler, grid and the two menu
            /// handlers, all looked up by reflection on the main window.
            /// </summary>
            public string ext, tb, go, grid, edit, move;
            /// <summary>
            /// Number of places for this kind; one more is used as the out-of-range target.
            /// </summary>
            public int max;
            /// <summary>
            /// Adds a 32-byte record of the kind's type with the given number and name.
            /// </summary>
            public Action<Calsaza_BinaryFile, int, string> add;
            public Action<Calsaza_BinaryFile, string> write;
            /// <summary>
            /// Names are trimmed, so padding to the field width does not enter the comparison.
            /// </summary>
            public Func<Calsaza_BinaryFile, IEnumerable<string>> list;   // "nr|name"
        }

        /// <summary>
        /// Drum kits use a .map file and write_dki, the other four kinds their own extension and
        /// writer; eff covers only the e2p list.
        /// </summary>
        static readonly Dictionary<string, kind> kinds = new Dictionary<string, kind>
        {
            { "tr", new kind { ext = ".pre", tb = "tb_tr_target", go = "bn_trtarget_go_Click", grid = "dg_tr_target",
                edit = "tsms_tr_edit_Click", move = "tsms_tr_move_Click", max = 10,
                add = (bf, nr, name) => { List<byte> r = data.rec(23, 32); bf.var23.Add(new Calsaza_var23Preset(ref r) { nr = nr, name = name }); },
                write = (bf, f) => bf.write_pre(f), list = bf => bf.var23.Select(p => p.nr + "|" + p.name.Trim()) } },
            { "eff", new kind { ext = ".eff", tb = "tb_eff_target", go = "bn_efftarget_go_Click", grid = "dg_eff_target",
                edit = "tsms_eff_edit_Click", move = "tsms_eff_move_Click", max = 16,
                add = (bf, nr, name) => { List<byte> r = data.rec(18, 32); bf.e2p.Add(new Calsaza_Effect2Preset(ref r) { nr = nr, name = name }); },
                write = (bf, f) => bf.write_eff(f), list = bf => bf.e2p.Select(p => p.nr + "|" + p.name.Trim()) } },
            { "mix", new kind { ext = ".mix", tb = "tb_mix_target", go = "bn_mixtarget_go_Click", grid = "dg_mix_target",
                edit = "tsms_mix_edit_Click", move = "tsms_mix_move_Click", max = 16,
                add = (bf, nr, name) => { List<byte> r = data.rec(19, 32); bf.mp.Add(new Calsaza_MixerPreset(ref r) { nr = nr, name = name }); },
                write = (bf, f) => bf.write_mix(f), list = bf => bf.mp.Select(p => p.nr + "|" + p.name.Trim()) } },
            { "gsp", new kind { ext = ".set", tb = "tb_gsp_target", go = "bn_gsptarget_go_Click", grid = "dg_gsp_target",
                edit = "tsms_gsp_edit_Click", move = "tsms_gsp_move_Click", max = 10,
                add = (bf, nr, name) => { List<byte> r = data.rec(22, 32); bf.gsp.Add(new Calsaza_GlobalSettingsPreset(ref r) { nr = nr, name = name }); },
                write = (bf, f) => bf.write_gsp(f), list = bf => bf.gsp.Select(p => p.nr + "|" + p.name.Trim()) } },
            { "dki", new kind { ext = ".map", tb = "tb_dki_target", go = "bn_dkitarget_go_Click", grid = "dg_dki_target",
                edit = "tsms_dki_edit_Click", move = "tsms_dki_move_Click", max = 128,
                add = (bf, nr, name) => { List<byte> r = data.rec(24, 32); bf.dki.Add(new Calsaza_DrumKit(ref r) { nr = nr, name = name }); },
                write = (bf, f) => bf.write_dki(f), list = bf => bf.dki.Select(p => p.nr + "|" + p.name.Trim()) } },
        };

        /// <summary>
        /// Opens the main window with the licence flag and autosave on, and loads the file as the
        /// target through the tab's "go" handler.
        /// </summary>
        static orgpro open_target(string tb, string go, string file)
        {
            orgpro f = data.main_window(true);
            // Set directly on the field rather than through the licence module.
            ui.set(f, "sw_lic_ok", true);
            ui.field<TextBox>(f, tb).Text = file;
            // Handlers are called with a null sender and empty arguments throughout, so they must
            // not rely on either.
            ui.call(f, go, null, EventArgs.Empty);
            return f;
        }

        static void click(Form d, string button)
        {
            // Button handlers follow the designer's naming, button name plus _Click.
            ui.call(d, button + "_Click", null, EventArgs.Empty);
        }

        [Theory]
        [InlineData("tr")]
        [InlineData("eff")]
        [InlineData("mix")]
        [InlineData("gsp")]
        [InlineData("dki")]
        public void numbered_presets_are_renamed_and_moved_through_the_target_menu(string key)
        {
            kind k = kinds[key];
            string file = Path.Combine(data.temp_dir(), "target" + k.ext);
            Calsaza_BinaryFile bf = new Calsaza_BinaryFile();
            // Numbers 1, 2 and 5 leave 3, 4, 6 and 7 free, which the later moves rely on.
            k.add(bf, 1, "Alpha");
            k.add(bf, 2, "Beta");
            k.add(bf, 5, "Gamma");
            // k.write uses the kind's own writer, so the file holds only this kind's records.
            k.write(bf, file);
            orgpro f = open_target(k.tb, k.go, file);
            DataGridView grid = ui.field<DataGridView>(f, k.grid);

            // rename one
            data.select(grid, "Nr.", 2);
            ui.modal(() => ui.call(f, k.edit, null, EventArgs.Empty), on_dialog: d =>
            {
                DataGridView dg = ui.field<DataGridView>(d, "dg_edit_target");
                // With row 02 chosen in the main grid, selecting the dialog grid's first row and
                // clicking bn_tgt_edit renames Beta.
                dg.Rows[0].Selected = true;
                ui.field<TextBox>(d, "tb_name").Text = "Neu";
                click(d, "bn_tgt_edit");
            });
            // The grid pads numbers to two digits; the file keeps them plain, as the next check
            // reads them.
            Assert.Equal(new[] { "01|Alpha", "02|Neu", "05|Gamma" }, data.rows(grid, "Nr.", "Name"));
            Calsaza_BinaryFile back = new Calsaza_BinaryFile();
            back.read(file);
            // The test makes no save call, so the handler has written the file already.
            Assert.Equal(new[] { "1|Alpha", "2|Neu", "5|Gamma" }, k.list(back));

            // move one: an occupied and an out-of-range number are refused, a free one is taken
            List<string> before_ok = null;
            data.select(grid, "Nr.", 5);
            List<string> seen = ui.modal(() => ui.call(f, k.move, null, EventArgs.Empty), on_dialog: d =>
            {
                ui.field<DataGridView>(d, "dg_move_target").Rows[0].Selected = true;
                TextBox to = ui.field<TextBox>(d, "tb_move_to");
                // Number 2 holds Neu, so this store is refused with m_target_filled.
                to.Text = "2";
                click(d, "bn_tgt_store");
                // One past max: 11 for tr and gsp, 17 for eff and mix, 129 for drum kits; refused
                // as invalid input.
                to.Text = (k.max + 1).ToString();
                click(d, "bn_tgt_store");
                // Taken from target_bf between clicks, so both refusals are seen to leave the
                // records unchanged.
                before_ok = k.list(f.target_bf).ToList();
                // 7 is free and in range for every kind, so the third store moves Gamma.
                to.Text = "7";
                click(d, "bn_tgt_store");
            });
            // seen holds the move dialog's name, then one message per refusal in click order: the
            // occupied 2, then the out-of-range number.
            Assert.Equal(new[] { "org_move_" + key, data.msg("m_target_filled"), data.msg("m_invalid_targetinput") }, seen);
            Assert.Equal(new[] { "1|Alpha", "2|Neu", "5|Gamma" }, before_ok);
            Assert.Equal(new[] { "01|Alpha", "02|Neu", "07|Gamma" }, data.rows(grid, "Nr.", "Name"));

            // move all by one offset: a block landing on a taken number is refused as a whole
            data.select(grid, "Nr.", 1, 2);
            seen = ui.modal(() => ui.call(f, k.move, null, EventArgs.Empty), on_dialog: d =>
            {
                // No row is selected in the dialog grid: the all-store moves every chosen record,
                // tb_move_to gives the new number of Alpha, the first selected, and the others
                // keep their distance.
                TextBox to = ui.field<TextBox>(d, "tb_move_to");
                // 1 and 2 moved to 6 would need 6 and 7, and 7 holds Gamma, so the whole block is
                // refused and nothing moves.
                to.Text = "6";
                click(d, "bn_tgt_allstore");
                before_ok = k.list(f.target_bf).ToList();
                // 3 needs 3 and 4, both free: Alpha to 3, Neu to 4, Gamma stays at 7.
                to.Text = "3";
                click(d, "bn_tgt_allstore");
            });
            Assert.Contains(data.msg("m_invalid_move"), seen);
            Assert.Equal(new[] { "1|Alpha", "2|Neu", "7|Gamma" }, before_ok);
            Assert.Equal(new[] { "03|Alpha", "04|Neu", "07|Gamma" }, data.rows(grid, "Nr.", "Name"));
            back = new Calsaza_BinaryFile();
            back.read(file);
            Assert.Equal(new[] { "3|Alpha", "4|Neu", "7|Gamma" }, k.list(back));
            f.Close();
        }

        [Fact]
        public void sound_presets_are_renamed_and_moved_by_bank_and_number()
        {
            string file = Path.Combine(data.temp_dir(), "target.map");
            Calsaza_BinaryFile bf = new Calsaza_BinaryFile();
            // Places are bank/number pairs: 1/1, 1/2 and 2/5.
            foreach (Tuple<int, int, string> m in new[] { Tuple.Create(1, 1, "Piano"), Tuple.Create(1, 2, "Organ"), Tuple.Create(2, 5, "Strings") })
            {
                List<byte> r = data.rec(16, 32);
                bf.map.Add(new Calsaza_MapPreset(ref r) { sound_bank = m.Item1, sound_nr = m.Item2, sp_name = m.Item3 });
            }
            bf.write_map(file);
            orgpro f = open_target("tb_map_target", "bn_maptarget_go_Click", file);
            DataGridView grid = ui.field<DataGridView>(f, "dg_map_target");
            Func<List<string>> stored = () =>
            {
                Calsaza_BinaryFile back = new Calsaza_BinaryFile();
                back.read(file);
                return back.map.Select(p => p.sound_bank + "/" + p.sound_nr + "|" + p.sp_name.Trim()).ToList();
            };

            // rename one
            grid.ClearSelection();
            // Selection is set on rows directly; Rows[1] is Organ, the record renamed below.
            grid.Rows[1].Selected = true;
            ui.modal(() => ui.call(f, "edit_map_Click", null, EventArgs.Empty), on_dialog: d =>
            {
                ui.field<DataGridView>(d, "dg_edit_target").Rows[0].Selected = true;
                ui.field<TextBox>(d, "tb_name").Text = "Flöte";
                click(d, "bn_tgt_edit");
            });
            // Bank and number show as three digits each; the name change reaches the file too.
            Assert.Equal(new[] { "001|001|Piano", "001|002|Flöte", "002|005|Strings" }, data.rows(grid, "Bank", "Nr.", "Name"));
            Assert.Equal(new[] { "1/1|Piano", "1/2|Flöte", "2/5|Strings" }, stored());

            // move one: a taken place is refused, a free one is taken
            List<string> before_ok = null;
            grid.ClearSelection();
            grid.Rows[2].Selected = true;
            List<string> seen = ui.modal(() => ui.call(f, "move_map_Click", null, EventArgs.Empty), on_dialog: d =>
            {
                ui.field<DataGridView>(d, "dg_move_target").Rows[0].Selected = true;
                ComboBox bank = ui.field<ComboBox>(d, "cb_map_bank"), nr = ui.field<ComboBox>(d, "cb_map_nr");
                // 1/1 holds Piano, so this store is refused; 3/7 is free.
                bank.Text = "1"; nr.Text = "1";
                click(d, "bn_tgt_store");
                before_ok = f.target_bf.map.Select(p => p.sound_bank + "/" + p.sound_nr).ToList();
                bank.Text = "3"; nr.Text = "7";
                click(d, "bn_tgt_store");
            });
            Assert.Contains(data.msg("m_target_filled"), seen);
            Assert.Equal(new[] { "1/1", "1/2", "2/5" }, before_ok);
            Assert.Equal(new[] { "1/1|Piano", "1/2|Flöte", "3/7|Strings" }, stored());

            // move all by one bank and number offset: out of range or onto a taken place is refused
            List<string> after_refusals = null;
            grid.ClearSelection();
            grid.Rows[0].Selected = true;
            grid.Rows[1].Selected = true;
            seen = ui.modal(() => ui.call(f, "move_map_Click", null, EventArgs.Empty), on_dialog: d =>
            {
                ComboBox bank = ui.field<ComboBox>(d, "cb_map_bank"), nr = ui.field<ComboBox>(d, "cb_map_nr");
                // Offsets come from the first selected record, 1/1: moving it to 1/128 would put
                // Flöte on 1/129, refused as an invalid bank or number.
                bank.Text = "1"; nr.Text = "128";
                click(d, "bn_tgt_allstore");
                // 3/6 puts Flöte on 3/7, which Strings took in the previous step, so the block is
                // refused.
                bank.Text = "3"; nr.Text = "6";
                click(d, "bn_tgt_allstore");
                after_refusals = f.target_bf.map.Select(p => p.sound_bank + "/" + p.sound_nr).ToList();
                // 4/10 adds 3 to each bank and 9 to each number: Piano 4/10, Flöte 4/11; Strings,
                // not selected, stays at 3/7.
                bank.Text = "4"; nr.Text = "10";
                click(d, "bn_tgt_allstore");
            });
            // Contains rather than a full list, since seen also holds the dialog entry.
            Assert.Contains(data.msg("m_banknr_invalid"), seen);
            Assert.Contains(data.msg("m_target_filled"), seen);
            Assert.Equal(new[] { "1/1", "1/2", "3/7" }, after_refusals);
            Assert.Equal(new[] { "004|010|Piano", "004|011|Flöte", "003|007|Strings" }, data.rows(grid, "Bank", "Nr.", "Name"));
            Assert.Equal(new[] { "4/10|Piano", "4/11|Flöte", "3/7|Strings" }, stored());
            f.Close();
        }

        [Fact]
        public void styles_are_renamed_and_moved_to_a_picked_place()
        {
            string file = Path.Combine(data.temp_dir(), "target.sty");
            Calsaza_BinaryFile bf = new Calsaza_BinaryFile();
            foreach (Tuple<int, string> s in new[] { Tuple.Create(0, "Swing"), Tuple.Create(5, "Waltz") })
            {
                List<byte> r = data.rec(0x0c, 32);
                bf.styc.Add(new Calsaza_Stylec(ref r) { nr = s.Item1, name = s.Item2 });
            }
            bf.write_sty(file);
            orgpro f = open_target("tb_sty_target", "bn_sty_target_go_Click", file);
            DataGridView grid = ui.field<DataGridView>(f, "dg_sty_target");
            Func<List<string>> stored = () =>
            {
                Calsaza_BinaryFile back = new Calsaza_BinaryFile();
                back.read(file);
                return back.styc.Select(p => p.nr + "|" + p.name.Trim()).ToList();
            };

            data.select(grid, "Nr.", 5);
            ui.modal(() => ui.call(f, "cms_edit_sty_Click", null, EventArgs.Empty), on_dialog: d =>
            {
                ui.field<DataGridView>(d, "dg_edit_target").Rows[0].Selected = true;
                ui.field<TextBox>(d, "tb_name").Text = "Walzer";
                click(d, "bn_tgt_edit");
            });
            // Style numbers show as four digits.
            Assert.Equal(new[] { "0000|Swing", "0005|Walzer" }, data.rows(grid, "Nr.", "Name"));
            Assert.Equal(new[] { "0|Swing", "5|Walzer" }, stored());

            // bank 1, group 1, position 1 is taken by Swing; bank 2, group 3, position 4 is 139
            List<string> before_ok = null;
            data.select(grid, "Nr.", 5);
            List<string> seen = ui.modal(() => ui.call(f, "cms_move_sty_Click", null, EventArgs.Empty), on_dialog: d =>
            {
                ui.field<DataGridView>(d, "dg_move_target").Rows[0].Selected = true;
                // Stored before any combo box is set, on the place the comment above names, so it
                // is refused.
                click(d, "bn_tgt_store");
                before_ok = f.target_bf.styc.Select(p => p.nr + "|" + p.name.Trim()).ToList();
                ui.field<ComboBox>(d, "cb_sty_bank").Text = "2";
                ui.field<ComboBox>(d, "cb_sty_grp").Text = "3";
                ui.field<ComboBox>(d, "cb_sty_nr").Text = "4";
                click(d, "bn_tgt_store");
            });
            Assert.Contains(data.msg("m_target_filled"), seen);
            Assert.Equal(new[] { "0|Swing", "5|Walzer" }, before_ok);
            // The grid also splits each number into bank, group and position: 0 is 1/1/1, 139 is
            // 2/3/4.
            Assert.Equal(new[] { "0000|Swing|1|1|1", "0139|Walzer|2|3|4" }, data.rows(grid, "Nr.", "Name", "Bank", "Gr.", "Pos."));
            Assert.Equal(new[] { "0|Swing", "139|Walzer" }, stored());
            f.Close();
        }

        [Fact]
        public void moving_all_styles_moves_a_style_of_two_records_once()
        {
            string file = Path.Combine(data.temp_dir(), "target.sty");
            Calsaza_BinaryFile bf = new Calsaza_BinaryFile();
            // Waltz is stored as two records, both numbered 5, with Tango at 9 between them.
            foreach (Tuple<int, string> s in new[] { Tuple.Create(5, "Waltz"), Tuple.Create(9, "Tango"), Tuple.Create(5, "Waltz") })
            {
                List<byte> r = data.rec(0x0c, 32);
                bf.styc.Add(new Calsaza_Stylec(ref r) { nr = s.Item1, name = s.Item2 });
            }
            bf.write_sty(file);
            orgpro f = open_target("tb_sty_target", "bn_sty_target_go_Click", file);
            data.select(ui.field<DataGridView>(f, "dg_sty_target"), "Nr.", 5, 9);
            ui.modal(() => ui.call(f, "cms_move_sty_Click", null, EventArgs.Empty), on_dialog: d =>
            {
                // Only the position is set, so the block starts at position 4 of the default bank
                // and group; as position 1 is number 0, that is number 3.
                ui.field<ComboBox>(d, "cb_sty_nr").Text = "4";
                // Unlike the numbered kinds, the all-store packs styles into consecutive places
                // instead of keeping their gap: 9 lands on 4, not 7, and Waltz's second record
                // follows its first instead of taking a place of its own.
                click(d, "bn_tgt_allstore");
            });
            // 5 goes to 3 with both its records, 9 to the next slot, 4.
            Assert.Equal(new[] { "3|Waltz", "4|Tango", "3|Waltz" }, f.target_bf.styc.Select(p => p.nr + "|" + p.name.Trim()));
            f.Close();
        }
    }
}
