/*
 * Tests the licence dialog `lic` and the info box `help_info` by building each form directly and
 * reading its controls by name. Each licence test opens a fresh dialog over a new `sw_lic` for the
 * "OP_LIC" key. The install test writes keys into parameter group 1 and restores the original
 * value afterwards. It also reloads the environment with sw_env_load before each read-back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GlobFileIO;
using OrganizerPro.Properties;
using sw_lic_module;
using Xunit;

namespace OrganizerPro.Tests
{
    public class LicTests
    {
        /// <summary>
        /// Passes a newly built sw_lic by ref, as the lic constructor takes it, so each call yields
        /// an independent dialog that the caller must dispose.
        /// </summary>
        static lic open_lic()
        {
            sw_lic swl = new sw_lic("OP_LIC");
            return new lic(ref swl);
        }

        [Fact]
        public void dialog_shows_trial_with_request_token_and_texts()
        {
            using (lic f = open_lic())
            {
                Assert.Equal("Trial", ui.field<TextBox>(f, "tb_curr_lictyp").Text);
                // A second sw_lic built for the same key must give the same token, so the token
                // does not vary between instances. The next line also requires it to be non-empty,
                // so two empty values cannot pass as a match.
                Assert.Equal(new sw_lic("OP_LIC").get_rfl(), ui.field<TextBox>(f, "tb_token").Text);
                Assert.NotEqual("", ui.field<TextBox>(f, "tb_token").Text);
                Assert.Equal(Resources.tb_licinfo, ui.field<TextBox>(f, "tb_licinfo").Text);
                Assert.Equal(Resources.tb_tkn_text, ui.field<TextBox>(f, "tb_tkn_text").Text);
                Assert.False(string.IsNullOrEmpty(ui.field<TextBox>(f, "tb_tkn_text").Text));
                Assert.True(ui.field<GroupBox>(f, "gb_licfile").Enabled);
            }
        }

        [Fact]
        public void installed_key_is_stored_and_dialog_stays_trial()
        {
            sw_environment.sw_env_load();
            string old = sw_environment.get_param(1, "OP_LIC");
            try
            {
                // Clearing the stored key first makes the first install a fresh write, so the
                // expected notice is lic_written and not lic_overwritten.
                sw_environment.set_param(1, "OP_LIC", "");
                List<string> seen;
                using (lic f = open_lic())
                {
                    ui.field<TextBox>(f, "tb_lic_token").Text = "KEY-1234";
                    seen = ui.modal(() => ui.call(f, "bn_licfile_inst_Click", null, EventArgs.Empty));
                    // The single expected entry joins lic_hint and lic_written with "|". Any extra
                    // or missing message fails the comparison.
                    Assert.Equal(new[] { Resources.lic_hint + "|" + Resources.lic_written }, seen);
                    // sw_env_load runs again before get_param, so the check reads what the click
                    // stored.
                    sw_environment.sw_env_load();
                    Assert.Equal("KEY-1234", sw_environment.get_param(1, "OP_LIC"));

                    // A second key gets the overwrite notice.
                    ui.field<TextBox>(f, "tb_lic_token").Text = "KEY-5678";
                    seen = ui.modal(() => ui.call(f, "bn_licfile_inst_Click", null, EventArgs.Empty));
                    Assert.Equal(new[] { Resources.lic_hint + "|" + Resources.lic_overwritten }, seen);
                    sw_environment.sw_env_load();
                    Assert.Equal("KEY-5678", sw_environment.get_param(1, "OP_LIC"));
                }
                // A newly opened dialog still reports Trial although a key is now stored, so
                // installing these keys does not change the licence type shown.
                using (lic f = open_lic())
                    Assert.Equal("Trial", ui.field<TextBox>(f, "tb_curr_lictyp").Text);
            }
            finally
            {
                // Puts back the value read at the start even when an assertion fails, so the
                // stored licence is left as it was found.
                sw_environment.set_param(1, "OP_LIC", old);
            }
        }

        [Fact]
        public void support_button_shows_this_machines_facts()
        {
            string text = null;
            using (lic f = open_lic())
            {
                // tb_sysinfo is read inside the on_dialog callback while the support window
                // exists; the text is checked only after the using block has closed the licence
                // dialog.
                List<string> seen = ui.modal(() => ui.call(f, "bn_support_Click", null, EventArgs.Empty),
                    on_dialog: d => text = ui.field<TextBox>(d, "tb_sysinfo").Text);
                Assert.Equal(new[] { "sys_info" }, seen);
            }
            // The expected values come from Environment at test time: machine name, OS version and
            // runtime version.
            Assert.Contains(Environment.MachineName, text);
            Assert.Contains(Environment.OSVersion.ToString(), text);
            Assert.Contains(Environment.Version.ToString(), text);
        }

        [Fact]
        public void info_box_shows_the_version_it_was_given()
        {
            // The version string is passed through unchanged and shown after "Version: ", while
            // the name label joins ga_name and ga_vers with one space.
            using (help_info f = new help_info("b9.8.7"))
            {
                Assert.Equal(Resources.ga_name + " " + Resources.ga_vers, ui.field<Label>(f, "lb_name").Text);
                Assert.Equal("Version: b9.8.7", ui.field<Label>(f, "lb_vers").Text);
            }
        }
    }
}
