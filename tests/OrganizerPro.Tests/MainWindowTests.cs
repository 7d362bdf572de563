/*
 * Drives the main window `orgpro` through its private handlers and fields. The tests cover a fresh
 * start, scanning a folder, opening files from the tree, and editing and saving a global preset.
 * Tests that change "OP_CURRSOURCEDIR" read the old value first and restore it in finally, where
 * the window is also disposed and any temporary folder deleted. The fixture files are written by
 * preset and gp_file through the program's own Calsaza_BinaryFile writer. open_file then scans a
 * folder and selects a file node so the window loads that file. The tree holds seven category
 * nodes in a fixed order, and assertions address them by position.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using int_calsaza;
using Xunit;

namespace OrganizerPro.Tests
{
    /// <summary>
    /// The program's start: the main window opens with the shipped settings (which store no source
    /// folder) and with a stored source folder, which it scans right away. Then the source folder
    /// (pick, rescan), opening a file from the tree, and showing, editing and saving a global preset.
    /// </summary>
    public class MainWindowTests
    {
        /// <summary>
        /// With nothing stored as source folder, the tree stays empty and the scan, store and save
        /// buttons start disabled. The style and sound tables are loaded all the same.
        /// </summary>
        [Fact]
        public void first_start_opens_on_the_start_page_and_loads_the_style_and_sound_tables()
        {
            orgpro f = data.main_window();
            try
            {
                Assert.Same(ui.field<TabPage>(f, "tab_start"), ui.field<TabControl>(f, "tab_presets").SelectedTab);
                Assert.Equal(0, ui.field<TreeView>(f, "tv_files").Nodes.Count);
                Assert.False(ui.field<Button>(f, "bn_scan").Enabled);
                Assert.False(ui.field<Button>(f, "bn_trtgt_store").Enabled);
                Assert.False(ui.field<Button>(f, "btn_sgp_save").Enabled);
                // Both tables are reached through their type names, so these checks see static
                // state filled while the window started.
                Assert.True(Calsaza_Styles.get_styles_present());
                Assert.NotEmpty(Calsaza_SoundPresets.soundpresets);
            }
            finally { f.Dispose(); }
        }

        [Fact]
        public void stored_source_folder_is_scanned_at_start_and_names_the_targets()
        {
            // A GUID in the folder name keeps repeated or parallel runs from sharing files.
            string dir = Path.Combine(Path.GetTempPath(), "op_start_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllBytes(Path.Combine(dir, "a.pre"), new byte[0]);
            File.WriteAllBytes(Path.Combine(dir, "b.mix"), new byte[0]);
            // The folder must be stored before the window is built, because the window scans it at
            // start. The old value goes back in finally.
            string old = GlobFileIO.sw_environment.get_param(1, "OP_CURRSOURCEDIR");
            GlobFileIO.sw_environment.set_param(1, "OP_CURRSOURCEDIR", dir);
            orgpro f = null;
            try
            {
                f = data.main_window();
                TreeView tree = ui.field<TreeView>(f, "tv_files");
                // All seven category nodes exist although only two files are present; a.pre sits
                // under node 0 and b.mix under node 1.
                Assert.Equal(7, tree.Nodes.Count);
                Assert.Equal("a.pre", tree.Nodes[0].Nodes[0].Text);
                Assert.Equal("b.mix", tree.Nodes[1].Nodes[0].Text);
                Assert.True(ui.field<Button>(f, "bn_scan").Enabled);
                // The default transfer target is the source folder plus a backslash and
                // new_tr.pre, so this expects a Windows-style separator.
                Assert.Equal(dir + "\\new_tr.pre", ui.field<TextBox>(f, "tb_tr_target").Text);
            }
            finally
            {
                if (f != null) f.Dispose();
                GlobFileIO.sw_environment.set_param(1, "OP_CURRSOURCEDIR", old);
                Directory.Delete(dir, true);
            }
        }

        // ---- source folder, opening a file, the global-preset tab ----

        /// <summary>Answers the folder dialog as a user would: chooses path and presses OK.</summary>
        static Action<Form> folder(string path)
        {
            return f =>
            {
                // Both fields are private and read by reflection. If either name is absent,
                // GetField returns null and the lambda throws instead of answering the dialog.
                BindingFlags bf = BindingFlags.NonPublic | BindingFlags.Instance;
                FolderBrowserDialog d = (FolderBrowserDialog)f.GetType().GetField("owner", bf).GetValue(f);
                d.SelectedPath = path;
                ((Button)typeof(FolderBrowserDialog).GetField("okButton", bf).GetValue(d)).PerformClick();
            };
        }

        /// <summary>The file names under each category node of the tree (sorted), category by category.</summary>
        static string listing(orgpro f)
        {
            // Child names are sorted within each node, but the category order is kept, so empty
            // categories show as adjacent bars. For example, a.pre and e.pre under node 0 and
            // nothing under node 1 begins "a.pre,e.pre|".
            return string.Join("|", ui.field<TreeView>(f, "tv_files").Nodes.Cast<TreeNode>()
                .Select(n => string.Join(",", n.Nodes.Cast<TreeNode>().Select(c => c.Text).OrderBy(t => t))));
        }

        /// <summary>A global preset with three parts (the last muted), its values inside what every control of the GP tabs offers.</summary>
        static Calsaza_GlobalPreset preset(int nr, string name, int bass)
        {
            // Only vol_bass differs between callers, so a saved file shows which preset an edit
            // reached. Part 1 gets volume 90 and transpose -12 and part 2 is muted, which the
            // parts-tab test reads back.
            Calsaza_GlobalPreset g = data.gp(nr, name, 3);
            g.tempo = 120;
            g.eff_curr = g.eff_a = g.eff_b = g.eff_c = g.eff_d = 1;
            g.mix_curr = g.mix_a = g.mix_b = g.hall_curr = g.hall_a = g.hall_b = 1;
            g.tast_curr = 1;
            g.vol_bass = bass;
            foreach (Calsaza_Part p in g.parts)
            {
                p.mute = false;
                p.from_key = 36;
                p.to_key = 96;
                p.panorama = 64;
                p.volume = 100;
            }
            g.parts[1].volume = 90;
            g.parts[1].transpose = -12;
            g.parts[2].mute = true;
            return g;
        }

        /// <summary>A file in dir holding global presets 1 "Walzer" and 2 "Polka" (and what more fills), written with the program's writer.</summary>
        static string gp_file(string dir, string name, Action<Calsaza_BinaryFile> more = null)
        {
            Calsaza_BinaryFile bf = new Calsaza_BinaryFile();
            bf.gp.Add(preset(1, "Walzer", 50));
            bf.gp.Add(preset(2, "Polka", 60));
            // more runs after the two presets are added, so callers can put further records into
            // the same file before it is written.
            if (more != null)
                more(bf);
            string fn = Path.Combine(dir, name);
            // The name is compared in lower case, so "X.ALL" also takes write_all; every other
            // name is written with write_pre.
            if (name.ToLower().EndsWith(".all")) bf.write_all(fn); else bf.write_pre(fn);
            return fn;
        }

        /// <summary>The main window with dir as source folder, rescanned, and the named file opened from the tree.</summary>
        static orgpro open_file(string dir, string name)
        {
            orgpro f = data.main_window();
            // Setting tb_dir and invoking the scan handler directly bypasses the folder dialog.
            ui.field<TextBox>(f, "tb_dir").Text = dir;
            ui.call(f, "bn_scan_Click", null, EventArgs.Empty);
            TreeView tree = ui.field<TreeView>(f, "tv_files");
            // Selecting the node is what loads the file. The first child under any category whose
            // text equals name is used, and First throws if none matches.
            Assert.Empty(ui.modal(() => tree.SelectedNode = tree.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).First(n => n.Text == name)));
            return f;
        }

        [Fact]
        public void picked_source_folder_is_listed_by_kind_and_a_rescan_follows_the_folder()
        {
            string dir = data.temp_dir();
            // The files are empty, since this test checks only the names listed under each
            // category.
            foreach (string fn in new[] { "a.pre", "b.mix", "c.set", "d.all" })
                File.WriteAllBytes(Path.Combine(dir, fn), new byte[0]);
            string old = GlobFileIO.sw_environment.get_param(1, "OP_CURRSOURCEDIR");
            orgpro f = data.main_window();
            try
            {
                // Picking the folder must fill tb_dir and also store it as OP_CURRSOURCEDIR, which
                // is why old is read before the window opens.
                Assert.Single(ui.modal(() => ui.call(f, "bn_dir_select_Click", null, EventArgs.Empty), on_dialog: folder(dir)));
                Assert.Equal(dir, ui.field<TextBox>(f, "tb_dir").Text);
                Assert.Equal(dir, GlobFileIO.sw_environment.get_param(1, "OP_CURRSOURCEDIR"));
                // a.pre is under node 0, b.mix under node 1, c.set under node 4 and d.all under
                // node 6; the other three categories are empty.
                Assert.Equal("a.pre|b.mix|||c.set||d.all", listing(f));
                Assert.True(ui.field<Button>(f, "bn_scan").Enabled);
                Assert.Equal(dir + "\\new.set", ui.field<TextBox>(f, "tb_gsp_target").Text);

                // The rescan must show the changes since the first scan: e.pre joins a.pre and
                // b.mix is gone.
                File.WriteAllBytes(Path.Combine(dir, "e.pre"), new byte[0]);
                File.Delete(Path.Combine(dir, "b.mix"));
                ui.call(f, "bn_scan_Click", null, EventArgs.Empty);
                Assert.Equal("a.pre,e.pre||||c.set||d.all", listing(f));

                // With the folder deleted, the rescan leaves no nodes at all; seven empty
                // categories would have produced "||||||" instead of "". The status line must end
                // with m_notpresent.
                Directory.Delete(dir, true);
                ui.call(f, "bn_scan_Click", null, EventArgs.Empty);
                Assert.Equal("", listing(f));
                Assert.EndsWith(Properties.Resources.m_notpresent, ui.field<ToolStripStatusLabel>(f, "toolStripStatusLabel1").Text);
            }
            finally
            {
                f.Dispose();
                GlobFileIO.sw_environment.set_param(1, "OP_CURRSOURCEDIR", old);
                // The test body may already have deleted dir, so the deletion is guarded.
                if (Directory.Exists(dir)) Directory.Delete(dir, true);
            }
        }
    
        [Fact]
        public void opening_a_file_fills_its_tabs_and_source_grids_and_a_global_preset_file_opens_on_dg_gp()
        {
            string dir = data.temp_dir();
            gp_file(dir, "x.all", bf =>
            {
                // The extra records go into the var23, mixer, effect-2 and effect lists. The
                // assertions expect the first three in the source grids and nothing from ep.
                List<byte> r = data.rec(23, 40); bf.var23.Add(new Calsaza_var23Preset(ref r) { nr = 1, name = "Taster" });
                r = data.rec(19, 40); bf.mp.Add(new Calsaza_MixerPreset(ref r) { nr = 3, name = "Mix" });
                r = data.rec(18, 40); bf.e2p.Add(new Calsaza_Effect2Preset(ref r) { nr = 4, name = "Hall 2" });
                r = data.rec(27, 40); bf.ep.Add(new Calsaza_EffectPreset(ref r) { nr = 5, name = "Hall 1" });   // not the installed kind
            });
            // y.mix holds only mixer preset 7, so switching to it later must clear every grid
            // filled from x.all.
            Calsaza_BinaryFile mix = new Calsaza_BinaryFile();
            List<byte> m = data.rec(19, 40); mix.mp.Add(new Calsaza_MixerPreset(ref m) { nr = 7, name = "Solo" });
            mix.write_mix(Path.Combine(dir, "y.mix"));
            orgpro f = open_file(dir, "x.all");
            try
            {
                // A file with global presets opens on tab_gp, with its first preset, Walzer,
                // shown.
                Assert.Same(ui.field<TabPage>(f, "tab_gp"), ui.field<TabControl>(f, "tab_presets").SelectedTab);
                // Preset number 1 appears as "0001" in dg_gp but as "01" in the source grids
                // below.
                Assert.Equal(new List<string> { "0001|Walzer|120", "0002|Polka|120" }, data.rows(ui.field<DataGridView>(f, "dg_gp"), "Nr.", "GlobPreset", "Beat"));
                Assert.Equal(dir + "\\x.all", ui.field<TextBox>(f, "tb_gpfile").Text);
                Assert.Equal("Walzer", ui.field<TextBox>(f, "tb_gp_name").Text.Trim());
                Assert.Equal(new List<string> { "01|Taster" }, data.rows(ui.field<DataGridView>(f, "dg_tr_source"), "Nr.", "Name"));
                Assert.Equal(new List<string> { "03|Mix" }, data.rows(ui.field<DataGridView>(f, "dg_mix_source"), "Nr.", "Name"));
                Assert.Equal(new List<string> { "04|Hall 2" }, data.rows(ui.field<DataGridView>(f, "dg_eff_source"), "Nr.", "Name"));
                // tb_mix_source names the file that the mixer grid was filled from.
                Assert.Equal(dir + "\\x.all", ui.field<TextBox>(f, "tb_mix_source").Text);
                Assert.True(ui.field<TabPage>(f, "tab_tr").Enabled);
                Assert.False(ui.field<TabPage>(f, "tab_map").Enabled);

                // A category node is no file: only the status line tells so.
                TreeView tree = ui.field<TreeView>(f, "tv_files");
                // Selecting a category node changes only the status line; dg_gp keeps both rows.
                tree.SelectedNode = tree.Nodes[0];
                Assert.Equal(Properties.Resources.m_fileselect, ui.field<ToolStripStatusLabel>(f, "toolStripStatusLabel1").Text);
                Assert.Equal(2, data.rows(ui.field<DataGridView>(f, "dg_gp"), "Nr.").Count);

                // The next file replaces all of it.
                tree.SelectedNode = tree.Nodes[1].Nodes[0];
                // y.mix has no global presets, so tab_mix is selected and tab_gp is disabled with
                // its grid emptied.
                Assert.Same(ui.field<TabPage>(f, "tab_mix"), ui.field<TabControl>(f, "tab_presets").SelectedTab);
                Assert.Equal(new List<string> { "07|Solo" }, data.rows(ui.field<DataGridView>(f, "dg_mix_source"), "Nr.", "Name"));
                Assert.Empty(data.rows(ui.field<DataGridView>(f, "dg_gp"), "Nr."));
                Assert.Empty(data.rows(ui.field<DataGridView>(f, "dg_tr_source"), "Nr."));
                Assert.False(ui.field<TabPage>(f, "tab_gp").Enabled);
            }
            finally { f.Dispose(); Directory.Delete(dir, true); }
        }

        [Fact]
        public void showing_a_global_preset_and_a_part_fills_the_gp_content_tabs()
        {
            string dir = data.temp_dir();
            gp_file(dir, "a.pre");
            orgpro f = open_file(dir, "a.pre");
            try
            {
                DataGridView gp = ui.field<DataGridView>(f, "dg_gp"), parts = ui.field<DataGridView>(f, "dg_parts");
                // Selecting a row programmatically does not raise CellClick, so the handler is
                // invoked by hand after the row for preset 2 is selected.
                data.select(gp, "Nr.", 2);
                ui.call(f, "dg_gp_CellClick", gp, new DataGridViewCellEventArgs(1, 1));
                Assert.Equal("Polka", ui.field<TextBox>(f, "tb_gp_name").Text.Trim());
                // Bass 60 and taster 1 are the values gp_file and preset gave Polka.
                Assert.Equal(60, ui.field<TrackBar>(f, "trb_bass").Value);
                Assert.Equal("60", ui.field<Label>(f, "lb_bass").Text);
                Assert.Equal("1", ui.field<ComboBox>(f, "cb_taster").Text);
                // gb_bass starts Green; the edit test below expects Red after a change.
                Assert.Equal(Color.Green, ui.field<GroupBox>(f, "gb_bass").ForeColor);
                // The muted third part is listed only on request.
                Assert.Equal(2, data.rows(parts, "Part").Count);
                // Ticking the box refills dg_parts, so the muted part 2 appears as a third row.
                ui.field<CheckBox>(f, "cb_show_muted").Checked = true;
                Assert.Equal(3, data.rows(parts, "Part").Count);

                parts.ClearSelection();
                // With muted parts shown, row 1 is parts[1], the part that preset gave volume 90
                // and transpose -12.
                parts.Rows[1].Selected = true;
                ui.call(f, "dg_parts_CellClick", parts, new DataGridViewCellEventArgs(0, 1));
                Assert.Equal(parts.Rows[1].Cells["Part"].Value, ui.field<TextBox>(f, "tb_part").Text);
                Assert.Equal(90, ui.field<TrackBar>(f, "trb_part_vol").Value);
                Assert.Equal("-12", ui.field<TextBox>(f, "tb_part_trans").Text);
                Assert.Equal("36", ui.field<TextBox>(f, "tb_fkey").Text);
                Assert.Equal("96", ui.field<TextBox>(f, "tb_tkey").Text);
                PictureBox keys = ui.field<PictureBox>(f, "keyrange"), pan = ui.field<PictureBox>(f, "panorama");
                // The exact pixel positions are pinned, so any change in how key range 36–96 or
                // panorama 64 are drawn fails here.
                Assert.Equal(new[] { 14, 252 }, new[] { keys.Left, keys.Width });
                Assert.Equal(new[] { 136, 8 }, new[] { pan.Left, pan.Width });
                // The empty new-row placeholder names no part: the shown part stays.
                int last = parts.Rows.Count - 1;
                // CurrentCell is moved first so that the handler sees the placeholder as the
                // current row.
                parts.CurrentCell = parts.Rows[last].Cells[0];
                ui.call(f, "dg_parts_CellClick", parts, new DataGridViewCellEventArgs(0, last));
                Assert.Equal(parts.Rows[1].Cells["Part"].Value, ui.field<TextBox>(f, "tb_part").Text);
            }
            finally { f.Dispose(); Directory.Delete(dir, true); }
        }
    
        [Fact]
        public void edits_of_the_shown_preset_are_marked_and_saved_into_the_open_file_with_the_licence_only()
        {
            string dir = data.temp_dir();
            string fn = gp_file(dir, "a.pre");
            byte[] before = File.ReadAllBytes(fn);
            orgpro f = open_file(dir, "a.pre");
            try
            {
                // A rescan walks the listed names; the file to save stays dir\a.pre.
                ui.call(f, "bn_scan_Click", null, EventArgs.Empty);

                // Setting Value does not raise Scroll, so the scroll handler is invoked by hand.
                TrackBar bass = ui.field<TrackBar>(f, "trb_bass");
                bass.Value = 77;
                ui.call(f, "trb_bass_Scroll", bass, EventArgs.Empty);
                // The crash click must leave mute_crash true in the saved preset.
                ui.call(f, "pb_m_crash_Click", null, EventArgs.Empty);
                ui.field<ComboBox>(f, "cb_taster").SelectedItem = 3;
                PictureBox keys = ui.field<PictureBox>(f, "pb_keyboard"), pan = ui.field<PictureBox>(f, "pb_panorama");
                ui.call(f, "keyboard_mousedown", keys, new MouseEventArgs(MouseButtons.Left, 1, 40, 5, 0));     // upper strip: lowest key
                ui.call(f, "keyboard_mousedown", keys, new MouseEventArgs(MouseButtons.Left, 1, 20, 30, 0));    // lower strip below it: refused
                // A click at x 20 on the panorama picture must give the first part panorama 11,
                // which is read back after saving.
                ui.call(f, "panorama_MouseDown", pan, new MouseEventArgs(MouseButtons.Left, 1, 20, 5, 0));
                // Plus, minus and plus net one step up, ending at a transposition of 12 for the
                // first part.
                ui.call(f, "lb_plus_Click", null, EventArgs.Empty);
                ui.call(f, "lb_minus_Click", null, EventArgs.Empty);
                ui.call(f, "lb_plus_Click", null, EventArgs.Empty);

                // The upper-strip click set from_key 45, while the refused lower-strip click left
                // to_key at 96.
                Assert.Equal("45", ui.field<TextBox>(f, "tb_fkey").Text);
                Assert.Equal("96", ui.field<TextBox>(f, "tb_tkey").Text);
                Assert.Equal("12", ui.field<TextBox>(f, "tb_part_trans").Text);
                // Each control that was edited turns Red.
                foreach (string c in new[] { "gb_bass", "lb_m_crash", "cb_taster", "gb_keyrange", "gb_panorama", "lb_part_trans" })
                    Assert.Equal(Color.Red, ui.field<Control>(f, c).ForeColor);
                // The edited preset row and part row turn LightGray, and saving becomes possible.
                Assert.Equal(Color.LightGray, ui.field<DataGridView>(f, "dg_gp").SelectedRows[0].DefaultCellStyle.BackColor);
                Assert.Equal(Color.LightGray, ui.field<DataGridView>(f, "dg_parts").SelectedRows[0].DefaultCellStyle.BackColor);
                Assert.True(ui.field<Button>(f, "btn_sgp_save").Enabled);

                // Without sw_lic_ok the save shows only this notice, and the byte comparison
                // proves the file was not written.
                Assert.Equal(new List<string> { "Hinweis|Keine ausreichende Software-Lizenz zum Speichern vorhanden!" },
                    ui.modal(() => ui.call(f, "btn_sgp_save_Click", null, EventArgs.Empty)));
                Assert.Equal(before, File.ReadAllBytes(fn));

                // The licence flag is set directly to pass the check in the save handler.
                ui.set(f, "sw_lic_ok", true);
                ui.call(f, "btn_sgp_save_Click", null, EventArgs.Empty);
                // A .pre file is written back with the header TP21; the .all test expects TP33.
                Assert.Equal("TP21", data.header(fn));
                Calsaza_BinaryFile back = data.read(fn);
                Calsaza_GlobalPreset g = back.gp[0];
                Calsaza_Part p = g.parts[0];
                // In order, these are vol_bass, mute_crash and tast_curr of the first preset, then
                // from_key, to_key, panorama and transpose of its first part.
                Assert.Equal(new object[] { 77, true, 3, 45, 96, 11, 12 }, new object[] { g.vol_bass, g.mute_crash, g.tast_curr, p.from_key, p.to_key, p.panorama, p.transpose });
                // The second preset keeps bass 60, so only the shown preset was changed.
                Assert.Equal(60, back.gp[1].vol_bass);
            }
            finally { f.Dispose(); Directory.Delete(dir, true); }
        }

        [Fact]
        public void upper_case_all_file_is_saved_back_whole()
        {
            string dir = data.temp_dir();
            // The upper-case name still goes through write_all, since gp_file compares the
            // lower-cased name.
            string fn = gp_file(dir, "X.ALL", bf =>
            {
                List<byte> r = data.rec(19, 40); bf.mp.Add(new Calsaza_MixerPreset(ref r) { nr = 3, name = "Mix" });
            });
            orgpro f = data.main_window();
            try
            {
                ui.field<TextBox>(f, "tb_dir").Text = dir;
                ui.call(f, "bn_scan_Click", null, EventArgs.Empty);
                // Windows lists X.ALL under "*.all"; Mono's file search is case-sensitive, so the
                // node is put where that scan puts it.
                TreeView tree = ui.field<TreeView>(f, "tv_files");
                // Nodes.Add returns the new node, which is selected at once so that the file
                // loads.
                tree.SelectedNode = tree.Nodes[6].Nodes.Add("X.ALL");
                TrackBar bass = ui.field<TrackBar>(f, "trb_bass");
                bass.Value = 77;
                ui.call(f, "trb_bass_Scroll", bass, EventArgs.Empty);
                ui.set(f, "sw_lic_ok", true);
                ui.call(f, "btn_sgp_save_Click", null, EventArgs.Empty);

                // TP33 shows that the file was saved as a whole .all file despite the upper-case
                // extension.
                Assert.Equal("TP33", data.header(fn));
                Calsaza_BinaryFile back = data.read(fn);
                // Only preset 1 carries the edit (77); preset 2 keeps 60, and the mixer record
                // survives the save.
                Assert.Equal(new[] { 77, 60 }, back.gp.Select(g => g.vol_bass));
                Assert.Equal("Mix", back.mp.Single().name.Trim());
            }
            finally { f.Dispose(); Directory.Delete(dir, true); }
        }
    }
}
