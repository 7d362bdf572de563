/*
 * Tests the global preset organizer and its edit, move and print dialogs on small preset files in
 * a private temp folder. The constructor narrows the organ to 128 presets with 16 per bank, and
 * Dispose puts the old values back and deletes the folder; xUnit creates a fresh instance for each
 * test. file writes presets with the program's own writers, and open builds the organizer on a
 * source file, types a target path and runs both load handlers. Tests drive handlers by name
 * through ui.call inside ui.modal, which answers any message box or dialog. They then check the
 * grids, target_bf, tgt_filled and the list of texts or dialog names ui.modal returns.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using GlobFileIO;
using int_calsaza;
using Xunit;

namespace OrganizerPro.Tests
{
    /// <summary>The global preset organizer (org_context) with its edit and move dialogs.</summary>
    public class OrganizerTests : IDisposable
    {
        /// <summary>
        /// The GUID in "N" format gives 32 hex digits, so separate runs never share a folder.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "org_ctx_" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Field initializers run before the constructor body, so these capture the values in force
        /// before this test overwrites them.
        /// </summary>
        readonly string old_gp = sw_environment.get_param(1, "OP_GP_MAX");
        readonly string old_ppb = sw_environment.get_param(1, "OP_PRESBANK_MAX");

        /// <summary>A small organ (128 presets, 16 per bank, both offered by the options) keeps the gap rows few.</summary>
        public OrganizerTests()
        {
            Directory.CreateDirectory(dir);
            // 128 presets with 16 per bank give bank/place texts such as 5 to "01/005" and 130 to
            // "09/002" (130 = 8*16+2).
            sw_environment.set_param(1, "OP_GP_MAX", "128");
            sw_environment.set_param(1, "OP_PRESBANK_MAX", "16");
        }

        public void Dispose()
        {
            sw_environment.set_param(1, "OP_GP_MAX", old_gp);
            sw_environment.set_param(1, "OP_PRESBANK_MAX", old_ppb);
            // The recursive delete also removes every file a test wrote.
            Directory.Delete(dir, true);
        }

        /// <summary>A 196-byte global preset record (type 17, size field 188) without parts.</summary>
        static Calsaza_GlobalPreset gp(int nr)
        {
            // Tempo 120 is what the Beat column is expected to show.
            Calsaza_GlobalPreset p = data.gp(nr, "GP" + nr);
            p.tempo = 120;
            return p;
        }

        /// <summary>Writes a .pre (or .all) file with the program's writer.</summary>
        string file(string name, params int[] nrs)
        {
            Calsaza_BinaryFile bf = new Calsaza_BinaryFile();
            foreach (int n in nrs) bf.gp.Add(gp(n));
            string fn = Path.Combine(dir, name);
            // The extension picks the writer: .all goes through write_all, anything else through
            // write_pre.
            if (name.EndsWith(".all")) bf.write_all(fn); else bf.write_pre(fn);
            return fn;
        }

        /// <summary>Opens the organizer on a source file and loads a target file, as the user does.</summary>
        org_context open(int[] src, string tgt_name, params int[] tgt)
        {
            org_context f = new org_context(false, dir, file("src.pre", src));
            // Autosave is switched off before Show, so the target file changes only when a test
            // calls the store handler; the storing test depends on this when it checks the file
            // does not exist.
            ui.set(f, "autosave", false);
            f.Show();
            // The path is typed into the text box the target load handler reads, as a user would.
            ui.field<TextBox>(f, "tb_org_target").Text = file(tgt_name, tgt);
            // The style names come from styles.sys; the program tells once per run when it finds none.
            ui.modal(() =>
            {
                ui.call(f, "bn_source_go_Click", null, EventArgs.Empty);
                ui.call(f, "bn_target_go_Click", null, EventArgs.Empty);
            });
            return f;
        }

        /// <summary>
        /// Sorting makes assertions independent of the order in which presets were added or moved.
        /// </summary>
        static List<int> nrs(Calsaza_BinaryFile bf)
        {
            List<int> l = new List<int>();
            foreach (Calsaza_GlobalPreset p in bf.gp) l.Add(p.nr);
            l.Sort();
            return l;
        }

        [Fact]
        public void loading_source_and_target_lists_number_bank_name_style_and_tempo()
        {
            using (org_context f = open(new[] { 0, 3, 130 }, "tgt.all", 5))
            {
                DataGridView src = ui.field<DataGridView>(f, "dg_org_source");
                // Preset 130 lies beyond OP_GP_MAX of 128 yet is still listed. Number 0, the base
                // preset, shows "-" instead of a bank/place.
                Assert.Equal(3, src.Rows.Count);
                Assert.Equal("0000", src.Rows[0].Cells["Nr."].Value);
                Assert.Equal("-", src.Rows[0].Cells["Bank/Platz"].Value);
                Assert.Equal("09/002", src.Rows[2].Cells["Bank/Platz"].Value);
                Assert.Equal("GP3", ((string)src.Rows[1].Cells["GlobPreset"].Value).Trim());
                Assert.Equal("(0)", src.Rows[1].Cells["Style"].Value);
                Assert.Equal("120", src.Rows[1].Cells["Beat"].Value);

                DataGridView tgt = ui.field<DataGridView>(f, "dg_org_target");
                Assert.Equal(1, tgt.Rows.Count);
                Assert.Equal("01/005", tgt.Rows[0].Cells["Bank/Platz"].Value);
                // An .all target sets target_is_all, and tgt_filled is indexed by preset number.
                Assert.True(f.target_is_all);
                Assert.True(f.tgt_filled[5]);

                // Only .pre and .all targets are taken.
                ui.field<TextBox>(f, "tb_org_target").Text = Path.Combine(dir, "x.mix");
                // Loading with a wrong extension shows only the m_wrong_fnext_pre text.
                List<string> seen = ui.modal(() => ui.call(f, "bn_target_go_Click", null, EventArgs.Empty));
                Assert.Equal(new[] { data.msg("m_wrong_fnext_pre") }, seen);
            }
        }

        [Fact]
        public void takeover_numbers_presets_per_mode_and_refuses_base_used_and_out_of_range()
        {
            using (org_context f = open(new[] { 0, 2, 4 }, "tgt.pre", 2))
            {
                DataGridView src = ui.field<DataGridView>(f, "dg_org_source");
                // The helper picks a mode, selects source rows by number, runs takeover and
                // returns the texts shown.
                Func<string, int[], List<string>> take = (mode, sel) =>
                {
                    ui.field<RadioButton>(f, mode).Checked = true;
                    data.select(src, "Nr.", sel);
                    return ui.modal(() => ui.call(f, "bn_org_takeover_Click", null, EventArgs.Empty));
                };

                // Same number: the base preset and the number in use are refused, 4 is taken.
                Assert.Equal(new[] { data.msg("m_no_base"), data.msg("m_presetnr_in_use") }, take("rb_gp_nr", new[] { 0, 2, 4 }));
                // Add continues after the highest target number, which is 4, taken just before.
                Assert.Empty(take("rb_gp_add", new[] { 2, 4 }));          // 5, 6
                // Fill takes the lowest free numbers, 1 and 3, since 2, 4, 5 and 6 are used.
                Assert.Empty(take("rb_gp_fill", new[] { 2, 4 }));         // 1, 3
                ui.field<TextBox>(f, "tb_tgt_from").Text = "128";
                // The first preset lands on 128. The second would be 129, beyond the maximum, and
                // is refused with one message while 128 stays.
                Assert.Equal(new[] { data.msg("m_presetnr_invalid") }, take("rb_gp_from", new[] { 2, 4 })); // 128, not 129
                ui.field<ComboBox>(f, "cb_bank").SelectedItem = 2;
                ui.field<ComboBox>(f, "cb_bpnr").SelectedItem = 3;
                // Bank 2, place 3 gives (2-1)*16+3 = 19, and the next preset follows at 20.
                Assert.Empty(take("rb_gp_bank", new[] { 2, 4 }));         // 19, 20
                ui.field<RadioButton>(f, "rb_bp_gaps").Checked = true;
                ui.field<ComboBox>(f, "cb_bank").SelectedItem = 3;
                ui.field<ComboBox>(f, "cb_bpnr").SelectedItem = 1;
                // With gaps kept, source numbers two apart stay two apart: bank 3, place 1 is 33,
                // so the presets go to 33 and 35.
                Assert.Empty(take("rb_gp_bank", new[] { 2, 4 }));         // 33, 35
                // Mark mode adds the empty rows, so the free number 50 can be selected as the
                // start.
                ui.field<RadioButton>(f, "rb_gp_mark").Checked = true;   // shows the gap rows
                data.select(ui.field<DataGridView>(f, "dg_org_target"), "Nr.", 50);
                Assert.Empty(take("rb_gp_mark", new[] { 2, 4 }));         // 50, 51
                ui.field<RadioButton>(f, "rb_mark_gaps").Checked = true;
                data.select(ui.field<DataGridView>(f, "dg_org_target"), "Nr.", 60);
                Assert.Empty(take("rb_gp_mark", new[] { 2, 4 }));         // 60, 62

                // The list combines the targets of every mode above with the original 2 and 4.
                Assert.Equal(new[] { 1, 2, 3, 4, 5, 6, 19, 20, 33, 35, 50, 51, 60, 62, 128 }, nrs(f.target_bf));
            }
        }

        [Fact]
        public void gaps_button_shows_and_hides_empty_slots()
        {
            using (org_context f = open(new[] { 1 }, "tgt.pre", 1, 3))
            {
                DataGridView tgt = ui.field<DataGridView>(f, "dg_org_target");
                Assert.Equal(2, tgt.Rows.Count);
                ui.call(f, "bn_gaps_Click", null, EventArgs.Empty);
                // With gaps shown there is one row per number up to max_gp, and an empty slot
                // shows an empty name.
                Assert.Equal(f.max_gp, tgt.Rows.Count);
                Assert.Equal("0002", tgt.Rows[1].Cells["Nr."].Value);
                Assert.Equal("", tgt.Rows[1].Cells["GlobPreset"].Value);
                ui.call(f, "bn_gaps_Click", null, EventArgs.Empty);
                Assert.Equal(2, tgt.Rows.Count);
            }
        }

        [Fact]
        public void context_menu_edits_moves_and_deletes_target_presets()
        {
            using (org_context f = open(new[] { 1 }, "tgt.pre", 1, 2, 3))
            {
                DataGridView tgt = ui.field<DataGridView>(f, "dg_org_target");

                data.select(tgt, "Nr.", 1);
                // on_dialog works inside the modal edit dialog, and the returned list holds that
                // dialog's name.
                List<string> seen = ui.modal(() => ui.call(f, "tsms_org_edit_Click", null, EventArgs.Empty), on_dialog: d =>
                {
                    ui.field<DataGridView>(d, "dg_edit_target").Rows[0].Selected = true;
                    ui.field<TextBox>(d, "tb_name").Text = "Neu";
                    ui.call(d, "bn_tgt_edit_Click", null, EventArgs.Empty);
                });
                Assert.Equal(new[] { "org_edit" }, seen);
                // The stored name is padded with spaces to 16 characters.
                Assert.Equal("Neu             ", tgt.Rows[0].Cells["GlobPreset"].Value);

                data.select(tgt, "Nr.", 1);
                seen = ui.modal(() => ui.call(f, "tsms_org_move_Click", null, EventArgs.Empty), on_dialog: d =>
                {
                    ui.field<DataGridView>(d, "dg_move_target").Rows[0].Selected = true;
                    ui.field<TextBox>(d, "tb_move_to").Text = "10";
                    ui.call(d, "bn_tgt_store_Click", null, EventArgs.Empty);
                });
                Assert.Equal(new[] { "org_move" }, seen);
                // Moving 1 to 10 updates target_bf and both tgt_filled entries.
                Assert.Equal(new[] { 2, 3, 10 }, nrs(f.target_bf));
                Assert.False(f.tgt_filled[1]);
                Assert.True(f.tgt_filled[10]);

                data.select(tgt, "Nr.", 2, 10);
                ui.call(f, "tsms_org_delete_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { 3 }, nrs(f.target_bf));
                Assert.Equal(1, tgt.Rows.Count);

                // With nothing selected, the move dialog is not opened and only the
                // m_no_preset_selected text is shown.
                tgt.ClearSelection();
                seen = ui.modal(() => ui.call(f, "tsms_org_move_Click", null, EventArgs.Empty));
                Assert.Equal(new[] { data.msg("m_no_preset_selected") }, seen);
            }
        }

        [Fact]
        public void move_dialog_refuses_used_and_out_of_range_numbers_and_moves_all_by_one_offset()
        {
            using (org_context f = open(new[] { 1 }, "tgt.pre", 1, 2, 3))
            using (org_move d = new org_move(new List<int> { 1, 2 }, f))
            {
                d.Show();
                TextBox to = ui.field<TextBox>(d, "tb_move_to");
                ui.field<DataGridView>(d, "dg_move_target").Rows[0].Selected = true;
                Func<string, string, List<string>> move = (nr, handler) =>
                {
                    to.Text = nr;
                    return ui.modal(() => ui.call(d, handler, null, EventArgs.Empty));
                };

                // The single store moves the selected row onto 3, which is filled.
                Assert.Equal(new[] { data.msg("m_target_filled") }, move("3", "bn_tgt_store_Click"));
                Assert.Equal(new[] { data.msg("m_invalid_targetinput") }, move("0", "bn_tgt_store_Click"));
                Assert.Equal(new[] { data.msg("m_invalid_targetinput") }, move("129", "bn_tgt_allstore_Click"));
                // Moving all keeps one offset: to 2 is +1, so 1 goes to 2 and 2 to 3, but 3 is in
                // use.
                Assert.Equal(new[] { data.msg("m_invalid_move") }, move("2", "bn_tgt_allstore_Click"));    // 2 -> 3 in use
                // An offset of +127 sends 2 to 129, beyond the 128 maximum.
                Assert.Equal(new[] { data.msg("m_invalid_move") }, move("128", "bn_tgt_allstore_Click")); // 2 -> 129
                // Every refusal leaves the target unchanged.
                Assert.Equal(new[] { 1, 2, 3 }, nrs(f.target_bf));

                // An offset of +9 moves 1 to 10 and 2 to 11.
                Assert.Empty(move("10", "bn_tgt_allstore_Click"));
                Assert.Equal(new[] { 3, 10, 11 }, nrs(f.target_bf));
                Assert.False(f.tgt_filled[1] || f.tgt_filled[2]);
                Assert.True(f.tgt_filled[10] && f.tgt_filled[11]);
            }
        }

        [Fact]
        public void storing_the_target_needs_the_licence_and_writes_pre_as_tp21_and_all_as_tp33()
        {
            foreach (string name in new[] { "tgt.pre", "tgt.all" })
            {
                using (org_context f = open(new[] { 1 }, name, 7))
                {
                    string fn = Path.Combine(dir, name);
                    // Deleting the file first lets Exists prove that nothing is written without
                    // the licence.
                    File.Delete(fn);
                    List<string> seen = ui.modal(() => ui.call(f, "bn_tgt_store_Click", null, EventArgs.Empty));
                    Assert.Equal(new[] { data.msg("m_no_license") }, seen);
                    Assert.False(File.Exists(fn));

                    // The licence flag is set directly on the form.
                    ui.set(f, "sw_lic_ok", true);
                    ui.call(f, "bn_tgt_store_Click", null, EventArgs.Empty);
                    // The header shows the format: TP21 for .pre and TP33 for .all.
                    Assert.Equal(name.EndsWith(".pre") ? "TP21" : "TP33", data.header(fn));
                    Calsaza_BinaryFile back = new Calsaza_BinaryFile();
                    back.read(fn);
                    Assert.Equal(new[] { 7 }, nrs(back));
                }
            }
        }

        [Fact]
        public void selecting_another_target_loads_it_so_storing_keeps_its_presets()
        {
            using (org_context f = open(new[] { 1 }, "a.pre", 5))
            {
                string b = file("b.pre", 7);
                // The file dialog is answered OK with b picked. Storing then writes b with its own
                // preset 7, not a's preset 5.
                ui.modal(() => ui.call(f, "bn_target_select_Click", null, EventArgs.Empty), DialogResult.OK, data.pick(b));
                ui.set(f, "sw_lic_ok", true);
                ui.call(f, "bn_tgt_store_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { 7 }, nrs(data.read(b)));
            }
        }

        [Fact]
        public void print_buttons_open_the_global_preset_print_dialog_on_source_and_target()
        {
            using (org_context f = open(new[] { 1 }, "tgt.pre", 2))
            {
                List<object> got = new List<object>();
                Action<Form> look = d =>
                {
                    got.Add(ui.field<int>(d, "rep_type"));
                    got.Add(ui.field<Calsaza_BinaryFile>(d, "bf_print"));
                    got.Add(ui.field<DataGridView>(d, "dg_print"));
                };
                Assert.Equal(new[] { "orgpro_print" }, ui.modal(() => ui.call(f, "bn_source_print_Click", null, EventArgs.Empty), on_dialog: look));
                Assert.Equal(new[] { "orgpro_print" }, ui.modal(() => ui.call(f, "bn_target_print_Click", null, EventArgs.Empty), on_dialog: look));
                // Both print dialogs get report type 1 and the very objects of their side, source
                // or target.
                Assert.Equal(new object[] { 1, f.source_bf, ui.field<DataGridView>(f, "dg_org_source"), 1, f.target_bf, ui.field<DataGridView>(f, "dg_org_target") }, got);
            }
        }
    }
}
