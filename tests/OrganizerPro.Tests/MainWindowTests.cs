using System;
using System.IO;
using System.Windows.Forms;
using int_calsaza;
using Xunit;

namespace OrganizerPro.Tests
{
    /// <summary>
    /// The program's start: the main window opens with the shipped settings (which store no source
    /// folder) and with a stored source folder, which it scans right away.
    /// </summary>
    public class MainWindowTests
    {
        static orgpro open()
        {
            orgpro f = null;
            ui.modal(() => { f = new orgpro(); f.Show(); });
            return f;
        }

        [Fact]
        public void first_start_opens_on_the_start_page_and_loads_the_style_and_sound_tables()
        {
            orgpro f = open();
            try
            {
                Assert.Same(ui.field<TabPage>(f, "tab_start"), ui.field<TabControl>(f, "tab_presets").SelectedTab);
                Assert.Equal(0, ui.field<TreeView>(f, "treeView1").Nodes.Count);
                Assert.False(ui.field<Button>(f, "bnt_scan").Enabled);
                Assert.False(ui.field<Button>(f, "bn_trtgt_store").Enabled);
                Assert.False(ui.field<Button>(f, "btn_sgp_save").Enabled);
                Assert.True(Calsaza_Styles.get_styles_present());
                Assert.NotEmpty(Calsaza_SoundPresets.soundpresets);
            }
            finally { f.Dispose(); }
        }

        [Fact]
        public void stored_source_folder_is_scanned_at_start_and_names_the_targets()
        {
            string dir = Path.Combine(Path.GetTempPath(), "op_start_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllBytes(Path.Combine(dir, "a.pre"), new byte[0]);
            File.WriteAllBytes(Path.Combine(dir, "b.mix"), new byte[0]);
            string old = GlobFileIO.sw_environment.get_param(1, "OP_CURRSOURCEDIR");
            GlobFileIO.sw_environment.set_param(1, "OP_CURRSOURCEDIR", dir);
            orgpro f = null;
            try
            {
                f = open();
                TreeView tree = ui.field<TreeView>(f, "treeView1");
                Assert.Equal(7, tree.Nodes.Count);
                Assert.Equal("a.pre", tree.Nodes[0].Nodes[0].Text);
                Assert.Equal("b.mix", tree.Nodes[1].Nodes[0].Text);
                Assert.True(ui.field<Button>(f, "bnt_scan").Enabled);
                Assert.Equal(dir + "\\new_tr.pre", ui.field<TextBox>(f, "tb_tr_target").Text);
            }
            finally
            {
                if (f != null) f.Dispose();
                GlobFileIO.sw_environment.set_param(1, "OP_CURRSOURCEDIR", old);
                Directory.Delete(dir, true);
            }
        }
    }
}
