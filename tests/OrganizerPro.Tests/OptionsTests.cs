/*
 * Tests the options dialog and its limit queries against the settings file next to the test
 * assembly. Each test runs inside keep_settings, which snapshots OrganizerPro.cfg and the thread's
 * cultures and puts both back afterwards. Changes are made either directly through
 * sw_environment.set_param or by setting control properties on a shown dialog. Assertions then
 * read the parameter back with get_param, so each dialog handler is judged by what it stored.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using GlobFileIO;
using OrganizerPro.Properties;
using Xunit;

namespace OrganizerPro.Tests
{
    public class OptionsTests
    {
        /// <summary>Runs act and then puts the settings file and the thread's cultures back.</summary>
        static void keep_settings(Action act)
        {
            // The settings file must already exist. ReadAllText throws before the try is entered,
            // so in that case nothing is run and nothing is restored.
            string cfg = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "OrganizerPro.cfg");
            string saved = File.ReadAllText(cfg);
            CultureInfo c = Thread.CurrentThread.CurrentCulture, uc = Thread.CurrentThread.CurrentUICulture;
            try
            {
                act();
            }
            finally
            {
                // Running in finally restores the file even when an assertion inside act throws.
                // The write is followed by reset_load, the same pair the autosave test uses to
                // make a new dialog see rewritten file text.
                File.WriteAllText(cfg, saved);
                sw_environment.reset_load();
                // The language handler switches the UI culture, as the resource test shows.
                // Restoring both cultures keeps later tests from reading resources in a changed
                // language.
                Thread.CurrentThread.CurrentCulture = c;
                Thread.CurrentThread.CurrentUICulture = uc;
            }
        }

        [Fact]
        public void limits_follow_the_stored_instrument()
        {
            keep_settings(() =>
            {
                options o = new options();
                // The limits are read at query time, so changing OP_INSTRUMENT on an existing
                // options object changes what the same object returns.
                sw_environment.set_param(1, "OP_INSTRUMENT", "Sinfonia 500");
                Assert.Equal("ep", o.inst_eff());
                // Order is banks, presets per bank, mixer places, effect places. The last two are
                // static queries.
                Assert.Equal(new[] { 16, 16, 32, 32 }, new[] { o.inst_max_bank(), o.inst_max_presbank(), options.inst_max_mix(), options.inst_max_eff() });
                sw_environment.set_param(1, "OP_INSTRUMENT", "Overture");
                Assert.Equal("e2p", o.inst_eff());
                Assert.Equal(new[] { 8, 128, 16, 16 }, new[] { o.inst_max_bank(), o.inst_max_presbank(), options.inst_max_mix(), options.inst_max_eff() });
                // A stored limit wins over the instrument's.
                sw_environment.set_param(1, "OP_MIX_MAX", "10");
                Assert.Equal(10, options.inst_max_mix());
            });
        }

        [Fact]
        public void dialog_shows_the_shipped_settings_and_stores_each_change()
        {
            keep_settings(() =>
            {
                options o = new options();
                o.Show();
                // Show comes before the reads, and the expected texts are the values in the
                // shipped settings file.
                Assert.Equal("Overture Stage", ui.field<ComboBox>(o, "cb_instrument").Text);
                Assert.Equal("de-DE", ui.field<ComboBox>(o, "cb_lang").Text);
                Assert.True(ui.field<RadioButton>(o, "rb_gp_nr").Checked);
                Assert.Equal(@".\orgpro_system", ui.field<TextBox>(o, "tb_dir").Text);
                Assert.True(ui.field<CheckBox>(o, "cb_autosave").Checked && ui.field<CheckBox>(o, "cb_tree_gponly").Checked);

                // Setting SelectedIndex raises the change handler at once, so get_param on the
                // next line already sees the stored name. Index 3 is Sinfonia 500 in the list.
                ui.field<ComboBox>(o, "cb_instrument").SelectedIndex = 3;
                Assert.Equal("Sinfonia 500", sw_environment.get_param(1, "OP_INSTRUMENT"));
                // Each radio button's name suffix is exactly the value stored in
                // OP_ORG_DEFMETHODE.
                foreach (string m in new[] { "add", "fill", "from", "bank", "mark", "nr" })
                {
                    ui.field<RadioButton>(o, "rb_gp_" + m).Checked = true;
                    Assert.Equal(m, sw_environment.get_param(1, "OP_ORG_DEFMETHODE"));
                }
                // Each row holds the combo box, the parameter it stores, and the text typed into
                // it.
                string[,] limits = { { "cb_gp", "OP_GP_MAX", "1024" }, { "cb_gp_b", "OP_BANK_MAX", "32" }, { "cb_gp_bp", "OP_PRESBANK_MAX", "32" },
                                     { "cb_tr", "OP_TR_MAX", "16" }, { "cb_mix", "OP_MIX_MAX", "16" }, { "cb_eff", "OP_EFF_MAX", "100" } };
                for (int i = 0; i < limits.GetLength(0); i++)
                {
                    ui.field<ComboBox>(o, limits[i, 0]).Text = limits[i, 2];
                    Assert.Equal(limits[i, 2], sw_environment.get_param(1, limits[i, 1]));
                }
                // cb_gsp offers a single value, so only its handler can store it.
                ui.call(o, "cb_gsp_SelectedIndexChanged", o, EventArgs.Empty);
                Assert.Equal("10", sw_environment.get_param(1, "OP_GSP_MAX"));
                // The OP_BANK_MAX of 32 stored by the loop overrides the 8 banks the Overture
                // reported in the first test.
                Assert.Equal(32, o.inst_max_bank());

                ui.field<CheckBox>(o, "cb_autosave").Checked = false;
                ui.field<CheckBox>(o, "cb_tree_gponly").Checked = false;
                Assert.False(o.autosave() || o.tree_gponly());

                ui.field<FolderBrowserDialog>(o, "folderBrowserDialog1").SelectedPath = Path.GetTempPath();
                // The folder browser is answered with OK, so the handler takes the SelectedPath
                // set just before.
                ui.modal(() => ui.call(o, "bn_sys_dir_Click", o, EventArgs.Empty), DialogResult.OK, f => f.DialogResult = DialogResult.OK);
                Assert.Equal(Path.GetTempPath(), sw_environment.get_param(1, "OP_SYSTEM_DIR"));
                o.Close();
            });
        }

        [Fact]
        public void autosave_is_on_when_not_stored_as_the_dialog_shows()
        {
            keep_settings(() =>
            {
                // Only the instrument is written, so the autosave parameter is absent. The test
                // checks that both the check box and autosave() treat absent as on.
                File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "OrganizerPro.cfg"), "OP_INSTRUMENT=Overture Stage\n");
                sw_environment.reset_load();
                options o = new options();
                o.Show();
                Assert.True(ui.field<CheckBox>(o, "cb_autosave").Checked);
                Assert.True(o.autosave());
                o.Close();
            });
        }

        [Fact]
        public void language_switch_reads_resources_in_english()
        {
            keep_settings(() =>
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("de-DE");
                // The German text confirms the de-DE resources are active before the switch.
                Assert.Equal("Hinweis", Resources.m_hint);
                options o = new options();
                // Index 1 is en-US. The handler both stores OP_LANG and switches the UI culture,
                // which the English m_hint then proves.
                ui.field<ComboBox>(o, "cb_lang").SelectedIndex = 1;
                Assert.Equal("en-US", sw_environment.get_param(1, "OP_LANG"));
                Assert.Equal("Note", Resources.m_hint);
            });
        }
    }
}
