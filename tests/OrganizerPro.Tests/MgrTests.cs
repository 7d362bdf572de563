/*
 * Tests the global-preset change manager gpc_mgr, its step dialog gpc_do, and the part-mapping
 * manager pm_mgr. All three work on .pre files written into a temporary folder that is separate
 * for each instance. Combo boxes are set by index, so the numbers passed to choose and the helpers
 * are positions in item lists, with trailing comments naming the entry. Results are checked by
 * reading the written target back with data.read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using int_calsaza;
using Xunit;

namespace OrganizerPro.Tests
{
    public class MgrTests : IDisposable
    {
        /// <summary>
        /// xUnit creates one instance per test, so each test gets its own GUID-named folder, which
        /// Dispose removes with all its contents.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "mgr_" + Guid.NewGuid().ToString("N"));

        public MgrTests() { Directory.CreateDirectory(dir); }
        public void Dispose() { Directory.Delete(dir, true); }

        /// <summary>
        /// Writes the given presets as a .pre into the test folder and returns the full path.
        /// </summary>
        string write(string fn, params Calsaza_GlobalPreset[] gps)
        {
            Calsaza_BinaryFile f = new Calsaza_BinaryFile();
            f.gp.AddRange(gps);
            string path = Path.Combine(dir, fn);
            f.write_pre(path);
            return path;
        }

        /// <summary>
        /// Setting SelectedIndex raises SelectedIndexChanged when the index changes, so the form
        /// reacts as it would to a user's pick.
        /// </summary>
        static void choose(object form, string combo, int idx)
        {
            ui.field<ComboBox>(form, combo).SelectedIndex = idx;
        }

        /// <summary>gpc_mgr with the file loaded through its file button and a rule chosen (indices as in the combos).</summary>
        gpc_mgr mgr_with_rule(string src, int param, int op1, int val1, int op2 = 0, int val2 = 0)
        {
            gpc_mgr m = new gpc_mgr(dir);
            m.Show();
            ui.modal(() => ui.call(m, "bn_gpc_fileselect_Click", null, EventArgs.Empty), DialogResult.OK, data.pick(src));
            // The parameter is chosen before the operations and values. op2 and val2 are set only
            // when op2 is above 0, so callers pass 0 to leave them unset.
            choose(m, "cb_param", param);
            choose(m, "cb_op1", op1);
            choose(m, "cb_val1", val1);
            if (op2 > 0)
            {
                choose(m, "cb_op2", op2);
                choose(m, "cb_val2", val2);
            }
            return m;
        }

        static Calsaza_GlobalPreset by_nr(Calsaza_BinaryFile f, int nr)
        {
            // List.Find returns null when no preset has that number.
            return f.gp.Find(g => g.nr == nr);
        }

        [Fact]
        public void gpc_mgr_loads_presets_and_a_rule_opens_target_and_go()
        {
            string src = write("src.pre", data.gp(1, "Alpha", 0), data.gp(2, "Beta", 0));
            gpc_mgr m = new gpc_mgr(dir);
            m.Show();
            ui.modal(() => ui.call(m, "bn_gpc_fileselect_Click", null, EventArgs.Empty), DialogResult.OK, data.pick(src));
            DataGridView dg = m.dg_gpc_source;
            // Nr. is shown padded to four digits, and names carry padding, hence the Trim.
            Assert.Equal(2, dg.Rows.Count);
            Assert.Equal("0002", dg.Rows[1].Cells["Nr."].Value);
            Assert.Equal("Beta", dg.Rows[1].Cells["GlobPreset"].Value.ToString().Trim());

            choose(m, "cb_param", 12);   // Vol-Bass
            choose(m, "cb_op1", 2);      // "Wenn Wert =": a condition, asks for a second operation
            choose(m, "cb_val1", 11);    // 10
            // With a condition as the first operation, go stays disabled until a second operation
            // and value are chosen.
            Assert.False(ui.field<Button>(m, "bn_go").Enabled);
            Assert.True(ui.field<ComboBox>(m, "cb_op2").Enabled);
            choose(m, "cb_op2", 2);      // Addieren
            choose(m, "cb_val2", 6);     // 5
            // The target defaults to changed.pre in the folder given to the constructor.
            Assert.Equal(dir + "\\changed.pre", m.tb_target_fn.Text);
            Assert.True(ui.field<Button>(m, "bn_go").Enabled);
            // Values are kept as the chosen entry's text, so index 11 yields "10" and index 6
            // yields "5".
            Assert.Equal(12, m._gpc_param);
            Assert.Equal("10", m._gpc_val1);
            Assert.Equal("5", m._gpc_val2);
            m.Close();
        }

        [Fact]
        public void gpc_mgr_go_needs_licence_and_selected_rows_then_opens_gpc_do()
        {
            string src = write("src.pre", data.gp(1, "Alpha", 0));
            gpc_mgr m = mgr_with_rule(src, 12, 1, 11);
            // With no row selected, the second call below can fail only on the selection.
            m.dg_gpc_source.ClearSelection();
            List<string> seen = ui.modal(() => ui.call(m, "bn_go_Click", null, EventArgs.Empty));
            // The checks run in order, licence first and selection second; gpc_do opens only when
            // both pass.
            Assert.Equal(new[] { data.msg("m_no_license") }, seen);

            ui.set(m, "sw_lic_ok", true);
            seen = ui.modal(() => ui.call(m, "bn_go_Click", null, EventArgs.Empty));
            Assert.Equal(new[] { data.msg("m_no_preset_selected") }, seen);

            m.dg_gpc_source.Rows[0].Selected = true;
            seen = ui.modal(() => ui.call(m, "bn_go_Click", null, EventArgs.Empty));
            Assert.Equal(new[] { "gpc_do" }, seen);
            m.Close();
        }

        [Fact]
        public void gpc_do_go_skip_and_unconfirmed_rest_then_ok_writes_target()
        {
            // Preset n gets vol_bass 10n, so presets 1 to 4 hold 10, 20, 30 and 40.
            Calsaza_GlobalPreset[] gps = new Calsaza_GlobalPreset[4];
            for (int i = 0; i < 4; i++)
            {
                gps[i] = data.gp(i + 1, "P" + i, 0);
                gps[i].vol_bass = 10 * (i + 1);
            }
            gpc_mgr m = mgr_with_rule(write("src.pre", gps), 12, 3, 6);   // Vol-Bass, Addieren, 5
            m.dg_gpc_source.SelectAll();
            gpc_do d = new gpc_do(m);
            Label nr = ui.field<Label>(d, "lb_gpnr");
            Button ok = ui.field<Button>(d, "bn_ok");

            // The first preset shown is read from lb_gpnr, since the test does not assume which
            // selected row comes first.
            int gone = Convert.ToInt32(nr.Text);
            // For preset 2, for example, the before label reads 20 and the after label 25.
            Assert.Equal((10 * gone).ToString(), ui.field<Label>(d, "lb_val_before").Text);
            Assert.Equal((10 * gone + 5).ToString(), ui.field<Label>(d, "lb_val_after").Text);
            // Go applies the rule to the shown preset and moves on. The next number is recorded
            // and that preset is skipped.
            ui.call(d, "bn_go_Click", null, EventArgs.Empty);
            int skipped = Convert.ToInt32(nr.Text);
            ui.call(d, "bn_skip_Click", null, EventArgs.Empty);
            // ok stays disabled while presets remain to be handled.
            Assert.False(ok.Enabled);
            ui.field<CheckBox>(d, "cb_submit").Checked = false;
            ui.call(d, "bn_go_Click", null, EventArgs.Empty);   // applies this one and the rest
            Assert.True(ok.Enabled);
            ui.call(d, "bn_ok_Click", null, EventArgs.Empty);

            // Every preset except the skipped one gains 5. If 3 was skipped, it stays at 30 while
            // 4 becomes 45.
            Calsaza_BinaryFile t = data.read(m.tb_target_fn.Text);
            Assert.Equal(4, t.gp.Count);
            for (int n = 1; n <= 4; n++)
                Assert.Equal(n == skipped ? 10 * n : 10 * n + 5, by_nr(t, n).vol_bass);
            // The applied and skipped numbers differ, which proves the dialog advanced after go.
            Assert.NotEqual(gone, skipped);
            m.Close();
        }

        [Fact]
        public void gpc_do_mute_condition_sets_the_second_value()
        {
            Calsaza_GlobalPreset a = data.gp(1, "A", 0), b = data.gp(2, "B", 0);
            a.mute_bass = true;
            b.mute_bass = false;
            // mute-Bass: "Wenn Wert =" "off", then "Setzen auf" "on"
            gpc_mgr m = mgr_with_rule(write("src.pre", a, b), 17, 2, 1, 1, 2);
            m.dg_gpc_source.SelectAll();
            gpc_do d = new gpc_do(m);
            ui.field<CheckBox>(d, "cb_submit").Checked = false;
            ui.call(d, "bn_go_Click", null, EventArgs.Empty);
            ui.call(d, "bn_ok_Click", null, EventArgs.Empty);

            Calsaza_BinaryFile t = data.read(m.tb_target_fn.Text);
            // B was off and is set on; A was already on, so it fails the condition and stays on.
            Assert.True(by_nr(t, 1).mute_bass);
            Assert.True(by_nr(t, 2).mute_bass);
            m.Close();
        }

        [Fact]
        public void gpc_do_rows_passed_over_at_the_end_enable_ok_and_stay_unchanged()
        {
            Calsaza_GlobalPreset a = data.gp(1, "A", 0), b = data.gp(2, "B", 0);
            a.vol_bass = 20;
            b.vol_bass = 10;
            // Vol-Bass: "Wenn Wert =" 10, then "Addieren" 5: B is shown and skipped, A fails the condition
            gpc_mgr m = mgr_with_rule(write("src.pre", a, b), 12, 2, 11, 2, 6);
            m.dg_gpc_source.SelectAll();
            gpc_do d = new gpc_do(m);
            // Only B, with bass 10, meets the condition, so it is the first and only preset shown.
            Assert.Equal("2", ui.field<Label>(d, "lb_gpnr").Text);
            ui.call(d, "bn_skip_Click", null, EventArgs.Empty);
            // Skipping the last matching preset ends the run: ok is enabled and go is disabled.
            Assert.True(ui.field<Button>(d, "bn_ok").Enabled);
            Assert.False(ui.field<Button>(d, "bn_go").Enabled);
            ui.call(d, "bn_ok_Click", null, EventArgs.Empty);

            Calsaza_BinaryFile t = data.read(m.tb_target_fn.Text);
            // Both keep their bass, because A failed the condition and B was skipped.
            Assert.Equal(20, by_nr(t, 1).vol_bass);
            Assert.Equal(10, by_nr(t, 2).vol_bass);
            m.Close();
        }

        /// <summary>pm_mgr with the template file loaded through its button, template preset 1 and the first instrument chosen.</summary>
        pm_mgr pm_with_template(string tpl, out List<string> seen)
        {
            pm_mgr p = new pm_mgr(dir);
            p.Show();
            seen = ui.modal(() => ui.call(p, "bn_pm_parts_from_Click", null, EventArgs.Empty), DialogResult.OK, data.pick(tpl));
            choose(p, "cb_part_source", 1);
            choose(p, "cb_instrument", 1);
            return p;
        }

        void map(pm_mgr p, int source, int target, int trans)
        {
            // The transposition is chosen before the target part, and each add puts one row into
            // dg_pm_table. Index 4 means no shift, 5 means +12 and 6 means +24.
            choose(p, "cb_source_part", source);
            choose(p, "cb_trans", trans);
            choose(p, "cb_target_part", target);
            ui.call(p, "bn_add_Click", null, EventArgs.Empty);
        }

        [Fact]
        public void pm_mgr_maps_parts_with_transposition_and_clears_one_or_all()
        {
            List<string> seen;
            pm_mgr p = pm_with_template(write("tpl.pre", data.gp(1, "Tpl", 12)), out seen);
            Assert.Equal(new[] { "DialogForm", data.msg("m_pm_missing_inst") }, seen);
            DataGridView dg = p.dg_pm_table;
            map(p, 3, 10, 5);   // +12
            map(p, 5, 12, 4);   // none
            Assert.Equal(2, dg.Rows.Count);
            // Source index 3 shows as "3 - …" and target index 10 as "10 - …", so the combo index
            // equals the part number.
            Assert.Equal("3 - ", dg.Rows[0].Cells[0].Value.ToString().Substring(0, 4));
            Assert.Equal("10 - ", dg.Rows[0].Cells[1].Value.ToString().Substring(0, 5));
            Assert.Equal("+12", dg.Rows[0].Cells[2].Value);

            // A second mapping onto target 10 is refused with m_pm_targetpart_used and adds no
            // row.
            seen = ui.modal(() => map(p, 7, 10, 4));
            Assert.Equal(new[] { data.msg("m_pm_targetpart_used") }, seen);
            Assert.Equal(2, dg.Rows.Count);

            dg.ClearSelection();
            dg.Rows[0].Selected = true;
            // Clearing the selected first row leaves only the mapping from part 5.
            ui.call(p, "bn_pm_clearsel_Click", null, EventArgs.Empty);
            Assert.Equal(1, dg.Rows.Count);
            Assert.Equal("5 - ", dg.Rows[0].Cells[0].Value.ToString().Substring(0, 4));

            ui.call(p, "bn_pm_clear_Click", null, EventArgs.Empty);
            Assert.Equal(0, dg.Rows.Count);
            p.Close();
        }

        [Fact]
        public void pm_mgr_saves_mapping_and_loads_it_back()
        {
            List<string> seen;
            string tpl = write("tpl.pre", data.gp(1, "Tpl", 12), data.gp(2, "Tpl2", 12));
            pm_mgr p = pm_with_template(tpl, out seen);
            choose(p, "cb_part_source", 2);
            map(p, 3, 10, 6);   // +24
            ui.field<TextBox>(p, "tb_pm_cfgfn").Text = Path.Combine(dir, "m.pmcfg");
            ui.call(p, "bn_save_Click", null, EventArgs.Empty);
            Assert.True(File.Exists(Path.Combine(dir, "m.pmcfg")));
            p.Close();

            pm_mgr q = new pm_mgr(dir);
            q.Show();
            ui.field<TextBox>(q, "tb_pm_cfgfn").Text = Path.Combine(dir, "m.pmcfg");
            ui.call(q, "bn_load_Click", null, EventArgs.Empty);
            // Loading restores the template path, preset 2, the instrument and the mapping.
            // pm_tab[3] holds 10, so the table is indexed by source part.
            Assert.Equal(tpl, ui.field<Label>(q, "lb_target_fn").Text);
            Assert.Equal(2, ui.field<int>(q, "pm_t_gpnr"));
            Assert.Equal(1, ui.field<ComboBox>(q, "cb_instrument").SelectedIndex);
            Assert.Equal(1, q.dg_pm_table.Rows.Count);
            Assert.Equal("+24", q.dg_pm_table.Rows[0].Cells[2].Value);
            Assert.Equal(10, ui.field<int[]>(q, "pm_tab")[3]);
            q.Close();
        }

        /// <summary>Source preset 7 (part_nr 2 with volume 99, transpose 2, unmuted) and template preset 1 with 12 parts.</summary>
        pm_mgr pm_ready(out List<string> seen)
        {
            // The source globals (33, 5, 4) differ from the template's (100, 9, 8), so each saved
            // value shows which side it came from.
            Calsaza_GlobalPreset s = data.gp(7, "Source", 3), t = data.gp(1, "Tpl", 12);
            s.vol_bass = 33; s.mix_curr = 5; s.hall_curr = 4;
            s.parts[2].volume = 99; s.parts[2].transpose = 2; s.parts[2].mute = false;
            t.vol_bass = 100; t.mix_curr = 9; t.hall_curr = 8;
            foreach (Calsaza_Part tp in t.parts)
                tp.mute = false;
            pm_mgr p = pm_with_template(write("tpl.pre", t), out seen);
            map(p, 3, 10, 5);   // source part 3 -> template part 10, +12
            seen = ui.modal(() => ui.call(p, "bn_source_fileselect_Click", null, EventArgs.Empty), DialogResult.OK, data.pick(write("src.pre", s)));
            p.dg_source_gp.ClearSelection();
            return p;
        }

        [Fact]
        public void pm_mgr_converts_selected_source_presets_into_pre()
        {
            List<string> seen;
            pm_mgr p = pm_ready(out seen);
            Assert.Equal(1, p.dg_source_gp.Rows.Count);
            ui.field<CheckBox>(p, "cb_hall_s").CheckState = CheckState.Checked;   // as a click sets it
            Assert.False(ui.field<CheckBox>(p, "cb_hall_t").Checked);
            p.dg_source_gp.Rows[0].Selected = true;
            ui.field<TextBox>(p, "tb_target_fn").Text = Path.Combine(dir, "Out.pre");
            seen = ui.modal(() => ui.call(p, "bn_go_Click", null, EventArgs.Empty));
            Assert.Equal(new[] { data.msg("m_pm_ok") }, seen);

            Calsaza_BinaryFile r = data.read(Path.Combine(dir, "Out.pre"));
            Calsaza_GlobalPreset g = Assert.Single(r.gp);
            Assert.Equal(7, g.nr);
            Assert.Equal("Source", g.name.Trim());
            Assert.Equal(33, g.vol_bass);     // source globals
            Assert.Equal(4, g.hall_curr);     // hall chosen from the source
            Assert.Equal(9, g.mix_curr);      // mixer stays the template's
            // The result keeps the template's 12 parts, and only the part with part_nr 9 stays
            // unmuted. parts[9] takes the source part's volume 99 and transpose 2 plus the +12
            // mapping, which gives 14.
            Assert.Equal(12, g.parts.Count);
            foreach (Calsaza_Part tp in g.parts)
            {
                Assert.Equal(tp.part_nr != 9, tp.mute);
            }
            Assert.Equal(99, g.parts[9].volume);
            Assert.Equal(14, g.parts[9].transpose);
            p.Close();
        }

        [Fact]
        public void pm_mgr_writes_all_target_and_refuses_other_extensions_or_no_selection()
        {
            List<string> seen;
            pm_mgr p = pm_ready(out seen);
            // With no source row selected, go is refused before the target name is checked.
            seen = ui.modal(() => ui.call(p, "bn_go_Click", null, EventArgs.Empty));
            Assert.Equal(new[] { data.msg("m_pm_no_gps_sel") }, seen);

            p.dg_source_gp.Rows[0].Selected = true;
            ui.field<TextBox>(p, "tb_target_fn").Text = Path.Combine(dir, "out.txt");
            seen = ui.modal(() => ui.call(p, "bn_go_Click", null, EventArgs.Empty));
            // A .txt target is refused and no file is created; an .all target is then accepted and
            // written with preset 7.
            Assert.Equal(new[] { data.msg("m_pm_wrong_ext") }, seen);
            Assert.False(File.Exists(Path.Combine(dir, "out.txt")));

            ui.field<TextBox>(p, "tb_target_fn").Text = Path.Combine(dir, "out.all");
            ui.modal(() => ui.call(p, "bn_go_Click", null, EventArgs.Empty));
            Calsaza_BinaryFile r = data.read(Path.Combine(dir, "out.all"));
            Assert.Equal(7, Assert.Single(r.gp).nr);
            p.Close();
        }
    }
}
