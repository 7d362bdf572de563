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
    /// The main window's tabs for transposer (.pre), effect (.eff), mixer (.mix) and sound (.map)
    /// presets: source and target loaded through the "go" handlers, presets taken over, deleted
    /// through the target's context menu, stored and printed. Settings: the shipped
    /// OrganizerPro.cfg (Overture Stage: 10 transposer, 16 effect (e2p) and 16 mixer places).
    /// </summary>
    public class PresetTabTests
    {
        /// <summary>One numbered-preset tab: its files, controls and handlers, and its records.</summary>
        class tab
        {
            public string ext, header, name, takeover, del, print_src, print_tgt;
            public int max, print_type;
            public Action<Calsaza_BinaryFile, int, string> add;
            public Action<Calsaza_BinaryFile, string> write;
            public Func<Calsaza_BinaryFile, IEnumerable<string>> list;   // "nr|name"
        }

        static List<byte> rec(int type)
        {
            return data.rec(type, 32);
        }

        static readonly Dictionary<string, tab> tabs = new Dictionary<string, tab>
        {
            { "tr", new tab { ext = ".pre", header = "TP21", name = "tr", takeover = "bn_tr_takeover_Click", del = "tsms_tr_delete_Click",
                print_src = "bn_tr_source_print_Click", print_tgt = "bn_tr_target_print_Click", max = 10, print_type = 2,
                add = (bf, nr, name) => { List<byte> r = rec(23); bf.var23.Add(new Calsaza_var23Preset(ref r) { nr = nr, name = name }); },
                write = (bf, f) => bf.write_pre(f), list = bf => bf.var23.Select(p => p.nr + "|" + p.name.Trim()) } },
            { "eff", new tab { ext = ".eff", header = "TP23", name = "eff", takeover = "bn_eff_takeover_Click", del = "tsms_eff_delete_Click",
                print_src = "bn_eff_source_print_Click", print_tgt = "bn_eff_target_print_Click", max = 16, print_type = 3,
                add = (bf, nr, name) => { List<byte> r = rec(18); bf.e2p.Add(new Calsaza_Effect2Preset(ref r) { nr = nr, name = name }); },
                write = (bf, f) => bf.write_eff(f), list = bf => bf.e2p.Select(p => p.nr + "|" + p.name.Trim()) } },
            { "mix", new tab { ext = ".mix", header = "TP29", name = "mix", takeover = "bn_mix_takeover_Click", del = "tsms_mix_delete_Click",
                print_src = "bn_mix_source_print_Click", print_tgt = "bn_mix_target_print_Click", max = 16, print_type = 4,
                add = (bf, nr, name) => { List<byte> r = rec(19); bf.mp.Add(new Calsaza_MixerPreset(ref r) { nr = nr, name = name }); },
                write = (bf, f) => bf.write_mix(f), list = bf => bf.mp.Select(p => p.nr + "|" + p.name.Trim()) } },
        };

        /// <summary>Sets the textbox and calls the handler, answering any hint; returns what was shown.</summary>
        static List<string> go(orgpro f, string tb, string handler, string file)
        {
            ui.field<TextBox>(f, tb).Text = file;
            return ui.modal(() => ui.call(f, handler, null, EventArgs.Empty));
        }

        static List<string> call(orgpro f, string handler)
        {
            return ui.modal(() => ui.call(f, handler, null, EventArgs.Empty));
        }

        /// <summary>Calls a print handler; returns the report type and grid of the print window it opened.</summary>
        static Tuple<int, DataGridView> print(orgpro f, string handler)
        {
            Tuple<int, DataGridView> got = null;
            List<string> seen = ui.modal(() => ui.call(f, handler, null, EventArgs.Empty),
                on_dialog: d => got = Tuple.Create(ui.field<int>(d, "rep_type"), ui.field<DataGridView>(d, "dg_print")));
            Assert.Equal(new[] { "orgpro_print" }, seen);
            return got;
        }

        [Theory]
        [InlineData("tr")]
        [InlineData("eff")]
        [InlineData("mix")]
        public void numbered_presets_are_taken_over_deleted_stored_and_printed(string key)
        {
            tab t = tabs[key];
            string dir = data.temp_dir();
            string src = Path.Combine(dir, "source" + t.ext), tgt = Path.Combine(dir, "target" + t.ext), all = Path.Combine(dir, "other.all");
            Calsaza_BinaryFile bf = new Calsaza_BinaryFile();
            t.add(bf, 1, "Alpha");
            t.add(bf, 2, "Beta");
            t.add(bf, 3, "Gamma");
            t.write(bf, src);
            bf = new Calsaza_BinaryFile();
            t.add(bf, 1, "Eins");
            t.add(bf, 5, "Fuenf");
            t.write(bf, tgt);
            new Calsaza_BinaryFile().write_all(all);
            orgpro f = data.main_window(false);
            DataGridView sg = ui.field<DataGridView>(f, "dg_" + t.name + "_source"), tg = ui.field<DataGridView>(f, "dg_" + t.name + "_target");

            // the first source loaded in a fresh window fills the grid
            go(f, "tb_" + t.name + "_source", "bn_" + t.name + "source_go_Click", src);
            Assert.Equal(new[] { "01|Alpha", "02|Beta", "03|Gamma" }, data.rows(sg, "Nr.", "Name"));
            // an .all target first: the plain target loaded after it is stored in its own format
            go(f, "tb_" + t.name + "_target", "bn_" + t.name + "target_go_Click", all);
            go(f, "tb_" + t.name + "_target", "bn_" + t.name + "target_go_Click", tgt);
            Assert.Equal(new[] { "01|Eins", "05|Fuenf" }, data.rows(tg, "Nr.", "Name"));

            // same number: 1 is in use and refused, 2 is taken
            data.select(sg, "Nr.", 1, 2);
            Assert.Equal(new[] { data.msg("m_presetnr_in_use") }, call(f, t.takeover));
            // from a number on: max-1 and max are taken, the third is out of range
            ui.field<RadioButton>(f, "rb_" + t.name + "_from").Checked = true;
            ui.field<TextBox>(f, "tb_" + t.name + "tgt_from").Text = (t.max - 1).ToString();
            data.select(sg, "Nr.", 1, 2, 3);
            Assert.Equal(new[] { data.msg("m_presetnr_invalid") }, call(f, t.takeover));
            string lo = (t.max - 1).ToString("D2"), hi = t.max.ToString("D2");
            Assert.Equal(new[] { "01|Eins", "05|Fuenf", "02|Beta", lo + "|Alpha", hi + "|Beta" }, data.rows(tg, "Nr.", "Name"));

            // delete through the target's context menu
            data.select(tg, "Nr.", 1, 5);
            call(f, t.del);
            Assert.Equal(new[] { "02|Beta", lo + "|Alpha", hi + "|Beta" }, data.rows(tg, "Nr.", "Name"));

            ui.set(f, "sw_lic_ok", true);
            call(f, "bn_" + t.name + "tgt_store_Click");
            Assert.Equal(t.header, data.header(tgt));
            Assert.Equal(new[] { "2|Beta", (t.max - 1) + "|Alpha", t.max + "|Beta" }, t.list(data.read(tgt)));
            // a target picked in the file dialog is loaded, so storing keeps its own presets
            ui.set(f, "curr_dir", dir);
            ui.modal(() => ui.call(f, "bn_" + t.name + "target_select_Click", null, EventArgs.Empty), DialogResult.OK, data.pick(src));
            call(f, "bn_" + t.name + "tgt_store_Click");
            Assert.Equal(new[] { "1|Alpha", "2|Beta", "3|Gamma" }, t.list(data.read(src)));

            Tuple<int, DataGridView> p = print(f, t.print_src);
            Assert.Equal(t.print_type, p.Item1);
            Assert.Same(sg, p.Item2);
            p = print(f, t.print_tgt);
            Assert.Equal(t.print_type, p.Item1);
            Assert.Same(tg, p.Item2);
            f.Close();
            Directory.Delete(dir, true);
        }

        static void add_map(Calsaza_BinaryFile bf, int bank, int nr, string name)
        {
            List<byte> r = rec(16);
            bf.map.Add(new Calsaza_MapPreset(ref r) { sound_bank = bank, sound_nr = nr, sp_name = name });
        }

        static void select_map(DataGridView g, params string[] places)
        {
            g.ClearSelection();
            foreach (DataGridViewRow r in g.Rows)
                r.Selected = places.Contains(Convert.ToInt32(r.Cells["Bank"].Value) + "/" + Convert.ToInt32(r.Cells["Nr."].Value));
        }

        [Fact]
        public void sound_presets_are_taken_over_by_bank_and_number_deleted_stored_and_printed()
        {
            string dir = data.temp_dir();
            string src = Path.Combine(dir, "source.map"), tgt = Path.Combine(dir, "target.map");
            Calsaza_BinaryFile bf = new Calsaza_BinaryFile();
            add_map(bf, 1, 1, "Piano");
            add_map(bf, 1, 2, "Organ");
            add_map(bf, 2, 5, "Strings");
            bf.write_map(src);
            bf = new Calsaza_BinaryFile();
            add_map(bf, 1, 1, "Bass");
            add_map(bf, 3, 3, "Pad");
            bf.write_map(tgt);
            orgpro f = data.main_window(false);
            DataGridView sg = ui.field<DataGridView>(f, "dg_map_source"), tg = ui.field<DataGridView>(f, "dg_map_target");
            Func<List<string>> stored = () => data.read(tgt).map.Select(m => m.sound_bank + "/" + m.sound_nr + "|" + m.sp_name.Trim()).ToList();

            // the first source loaded in a fresh window fills the grid
            go(f, "tb_map_source", "bn_mapsource_go_Click", src);
            Assert.Equal(new[] { "001|001|001 / 001|Piano", "001|002|001 / 002|Organ", "002|005|002 / 005|Strings" }, data.rows(sg, "Bank", "Nr.", "Bank / Nr.", "Name"));
            go(f, "tb_map_target", "bn_maptarget_go_Click", tgt);

            // same place: 1/1 is in use and refused, 1/2 is taken
            select_map(sg, "1/1", "1/2");
            Assert.Equal(new[] { data.msg("m_presetnr_in_use") }, call(f, "bn_map_takeover_Click"));
            // from a bank and number on, keeping the spacing: 1/1 → 4/10, 2/5 → 5/14
            ui.field<RadioButton>(f, "rb_map_banknr").Checked = true;
            ui.field<ComboBox>(f, "cb_map_bank").Text = "4";
            ui.field<ComboBox>(f, "cb_map_nr").Text = "10";
            select_map(sg, "1/1", "2/5");
            Assert.Empty(call(f, "bn_map_takeover_Click"));
            // a place the spacing pushes past bank 128 is refused
            ui.field<ComboBox>(f, "cb_map_bank").Text = "128";
            ui.field<ComboBox>(f, "cb_map_nr").Text = "20";
            Assert.Equal(new[] { data.msg("m_banknr_invalid") }, call(f, "bn_map_takeover_Click"));
            Assert.Equal(new[] { "1/1|Bass", "3/3|Pad", "1/2|Organ", "4/10|Piano", "5/14|Strings", "128/20|Piano" },
                f.target_bf.map.Select(m => m.sound_bank + "/" + m.sound_nr + "|" + m.sp_name.Trim()));

            // storing is refused without the licence
            Assert.Equal(new[] { data.msg("m_no_license") }, call(f, "bn_maptgt_store_Click"));
            Assert.Equal(new[] { "1/1|Bass", "3/3|Pad" }, stored());

            // a rename and a move through the menu each refill the grid once, so the delete after them keeps each preset once
            select_map(tg, "3/3");
            ui.modal(() => ui.call(f, "edit_map_Click", null, EventArgs.Empty), on_dialog: d =>
            {
                ui.field<DataGridView>(d, "dg_edit_target").Rows[0].Selected = true;
                ui.field<TextBox>(d, "tb_name").Text = "Choir";
                ui.call(d, "bn_tgt_edit_Click", null, EventArgs.Empty);
            });
            select_map(tg, "5/14");
            ui.modal(() => ui.call(f, "move_map_Click", null, EventArgs.Empty), on_dialog: d =>
            {
                ui.field<DataGridView>(d, "dg_move_target").Rows[0].Selected = true;
                ui.field<ComboBox>(d, "cb_map_bank").Text = "6";
                ui.field<ComboBox>(d, "cb_map_nr").Text = "6";
                ui.call(d, "bn_tgt_store_Click", null, EventArgs.Empty);
            });
            Assert.Equal(6, tg.Rows.Count);
            select_map(tg, "1/1", "128/20");
            call(f, "del_map_Click");
            Assert.Equal(new[] { "003|003|Choir", "001|002|Organ", "004|010|Piano", "006|006|Strings" }, data.rows(tg, "Bank", "Nr.", "Name"));

            ui.set(f, "sw_lic_ok", true);
            call(f, "bn_maptgt_store_Click");
            Assert.Equal("TP20", data.header(tgt));
            Assert.Equal(new[] { "3/3|Choir", "1/2|Organ", "4/10|Piano", "6/6|Strings" }, stored());

            Tuple<int, DataGridView> p = print(f, "bn_map_source_print_Click");
            Assert.Equal(5, p.Item1);
            Assert.Same(sg, p.Item2);
            p = print(f, "bn_map_target_print_Click");
            Assert.Equal(5, p.Item1);
            Assert.Same(tg, p.Item2);
            f.Close();
            Directory.Delete(dir, true);
        }
    }
}
