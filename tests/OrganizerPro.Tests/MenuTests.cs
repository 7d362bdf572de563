/*
 * Checks that menu handlers open the expected dialogs, hand over the current folder or open file,
 * and report a manual that cannot be opened. xUnit builds a new instance for each test. So the
 * constructor writes a fresh folder with a.pre and opens the window on it, and Dispose puts back
 * both stored parameters and removes the folder.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using int_calsaza;
using Xunit;

namespace OrganizerPro.Tests
{
    /// <summary>
    /// The main window's menus and the organize button. The exit menu (Environment.Exit) is not
    /// called here.
    /// </summary>
    public class MenuTests : IDisposable
    {
        /// <summary>
        /// Field initialisers run before the constructor body, so the old parameter values are read
        /// before the constructor overwrites OP_CURRSOURCEDIR.
        /// </summary>
        readonly string dir = data.temp_dir();
        readonly string old_dir = GlobFileIO.sw_environment.get_param(1, "OP_CURRSOURCEDIR");
        readonly string old_sys = GlobFileIO.sw_environment.get_param(1, "OP_SYSTEM_DIR");
        readonly orgpro f;

        /// <summary>The main window on a stored source folder holding a.pre with one global preset.</summary>
        public MenuTests()
        {
            Calsaza_BinaryFile bf = new Calsaza_BinaryFile();
            bf.gp.Add(data.gp(1, "Eins"));
            bf.write_pre(Path.Combine(dir, "a.pre"));
            // The folder is stored before the window is built so that the window starts on it.
            GlobFileIO.sw_environment.set_param(1, "OP_CURRSOURCEDIR", dir);
            f = data.main_window();
        }

        public void Dispose()
        {
            f.Dispose();
            GlobFileIO.sw_environment.set_param(1, "OP_CURRSOURCEDIR", old_dir);
            GlobFileIO.sw_environment.set_param(1, "OP_SYSTEM_DIR", old_sys);
            Directory.Delete(dir, true);
        }

        /// <summary>Calls the menu handler; returns the window it opened.</summary>
        Form open(string handler)
        {
            Form d = null;
            // The callback keeps only the first window it receives, and later ones are ignored.
            ui.modal(() => ui.call(f, handler, null, EventArgs.Empty), on_dialog: w => { if (d == null) d = w; });
            return d;
        }

        [Fact]
        public void settings_and_help_menus_open_options_info_with_the_version_and_licence()
        {
            Assert.IsType<options>(open("m_cfg_opt_Click"));
            Form info = open("m_help_info_Click");
            Assert.IsType<help_info>(info);
            // The info box must be given orgpro.b_vers as its version.
            Assert.Equal("Version: " + orgpro.b_vers, ui.field<Label>(info, "lb_vers").Text);
            Assert.IsType<lic>(open("m_help_lic_Click"));
        }

        [Fact]
        public void manager_menus_open_their_managers_on_the_current_folder()
        {
            Form pm = open("m_printmgr_Click");
            Assert.IsType<printmanager>(pm);
            // Each manager must hold the window's current folder in its private source_dir field.
            Assert.Equal(dir, ui.field<string>(pm, "source_dir"));
            Form gpc = open("m_gpcmgr_Click");
            Assert.IsType<gpc_mgr>(gpc);
            Assert.Equal(dir, ui.field<string>(gpc, "source_dir"));
            Form pmm = open("m_pmmgr_Click");
            Assert.IsType<pm_mgr>(pmm);
            Assert.Equal(dir, ui.field<string>(pmm, "source_dir"));
        }

        [Fact]
        public void organize_opens_the_organizer_with_the_current_folder_and_open_file()
        {
            TreeView tree = ui.field<TreeView>(f, "tv_files");
            // Selecting a.pre first gives the organizer an open file to use as source. Its target
            // defaults to new.pre in the same folder.
            ui.modal(() => tree.SelectedNode = tree.Nodes[0].Nodes[0]);
            Form org = open("bn_organize_Click");
            Assert.IsType<org_context>(org);
            Assert.Equal(dir + "\\a.pre", ui.field<TextBox>(org, "tb_org_source").Text);
            Assert.Equal(dir + "\\new.pre", ui.field<TextBox>(org, "tb_org_target").Text);
        }

        [Fact]
        public void documentation_that_cannot_be_opened_is_reported_in_the_status_line()
        {
            // OP_SYSTEM_DIR now points at the temp folder, which holds only a.pre, so opening the
            // manual fails. Dispose restores the old value.
            GlobFileIO.sw_environment.set_param(1, "OP_SYSTEM_DIR", dir);
            ToolStripStatusLabel status = ui.field<ToolStripStatusLabel>(f, "toolStripStatusLabel1");
            ui.call(f, "m_help_doc_Click", null, EventArgs.Empty);
            Assert.Equal(Properties.Resources.m_pdf_ko, status.Text);
            Assert.Equal(Color.Red, status.ForeColor);
        }
    }
}
