/*
 * Loads twenty print settings from sw_environment into the dialog's controls, using a default
 * wherever a key is absent, and writes each one back as soon as its control changes. The in_start
 * flag gates every change handler, so filling the controls does not write the values straight
 * back. Font styles pass through _style, which maps a combo index to the stored word. Numeric
 * controls are stored as their integer text. The OK button only closes the form.
 */
using System;
using System.Windows.Forms;

namespace OrganizerPro
{
    /// <summary>
    /// Print settings read by orgpro_print.print_init. Every control writes its setting at once
    /// through GlobFileIO.sw_environment, as the options dialog does; the shown defaults are those
    /// print_init uses.
    /// </summary>
    public partial class PrintSettings : Form
    {
        /// <summary>
        /// Stored font style per entry of the style combos: index 0 "bold", index 1 "regular".
        /// </summary>
        private static string[] _style = { "bold", "regular" };

        /// <summary>
        /// Starts true at field initialization, which runs before the constructor body, so any
        /// change event raised inside InitializeComponent also stores nothing.
        /// </summary>
        private bool in_start = true;

        public PrintSettings()
        {
            InitializeComponent();

            // Raised until all values are shown, so the change handlers store nothing on opening.
            in_start = true;

            tb_font1.Text = GlobFileIO.sw_environment.get_param(1, "OP_FONT1", "Verdana");
            tb_font2.Text = GlobFileIO.sw_environment.get_param(1, "OP_FONT2", "Verdana");
            tb_font3.Text = GlobFileIO.sw_environment.get_param(1, "OP_FONT3", "Verdana");
            tb_font4.Text = GlobFileIO.sw_environment.get_param(1, "OP_FONT4", "Verdana");

            // Items are added in the same order as _style: index 0 ("fett") stores "bold" and
            // index 1 ("normal") stores "regular". The two lists must keep matching order.
            ComboBox[] cbs = { cb_fontstyle1, cb_fontstyle2, cb_fontstyle3, cb_fontstyle4 };
            foreach (ComboBox cb in cbs)
            {
                cb.Items.Add("fett");
                cb.Items.Add("normal");
            }
            // print_init takes every text other than "bold" as regular.
            cb_fontstyle1.SelectedIndex = GlobFileIO.sw_environment.get_param(1, "OP_FONTSTYLE1", "bold") == "bold" ? 0 : 1;
            cb_fontstyle2.SelectedIndex = GlobFileIO.sw_environment.get_param(1, "OP_FONTSTYLE2", "regular") == "bold" ? 0 : 1;
            cb_fontstyle3.SelectedIndex = GlobFileIO.sw_environment.get_param(1, "OP_FONTSTYLE3", "regular") == "bold" ? 0 : 1;
            cb_fontstyle4.SelectedIndex = GlobFileIO.sw_environment.get_param(1, "OP_FONTSTYLE4", "bold") == "bold" ? 0 : 1;

            // Each stored number must parse as an Int16 and lie within its control's range from
            // InitializeComponent (font sizes at least 1). Otherwise Convert.ToInt16 or the Value
            // setter throws and the dialog is not created.
            nud_fontsize1.Value = Convert.ToInt16(GlobFileIO.sw_environment.get_param(1, "OP_FONTSIZE1", "14"));
            nud_fontsize2.Value = Convert.ToInt16(GlobFileIO.sw_environment.get_param(1, "OP_FONTSIZE2", "10"));
            nud_fontsize3.Value = Convert.ToInt16(GlobFileIO.sw_environment.get_param(1, "OP_FONTSIZE3", "8"));
            nud_fontsize4.Value = Convert.ToInt16(GlobFileIO.sw_environment.get_param(1, "OP_FONTSIZE4", "8"));

            // The line distance and both x positions are capped at 100 by their controls; the
            // margins and sizes below are capped at 32767.
            nud_ld.Value = Convert.ToInt16(GlobFileIO.sw_environment.get_param(1, "OP_PRINT_LD", "0"));
            tb_dtfmt.Text = GlobFileIO.sw_environment.get_param(1, "OP_PRINT_DTFMT", "dd.MM.yyyy");
            nud_dtxpos.Value = Convert.ToInt16(GlobFileIO.sw_environment.get_param(1, "OP_PRINT_DTXPOS", "85"));
            nud_pcxpos.Value = Convert.ToInt16(GlobFileIO.sw_environment.get_param(1, "OP_PRINT_PCXPOS", "98"));

            nud_lm.Value = Convert.ToInt16(GlobFileIO.sw_environment.get_param(1, "OP_PRINT_LM", "100"));
            nud_tm.Value = Convert.ToInt16(GlobFileIO.sw_environment.get_param(1, "OP_PRINT_TM", "100"));
            nud_aw.Value = Convert.ToInt16(GlobFileIO.sw_environment.get_param(1, "OP_PRINT_AW", "627"));
            nud_ah.Value = Convert.ToInt16(GlobFileIO.sw_environment.get_param(1, "OP_PRINT_AH", "969"));

            // From here on, every edit by the user reaches set_param.
            in_start = false;
        }

        private void bn_ok_Click(object sender, EventArgs e)
        {
            // Nothing is saved here, because each handler already stored its value when it
            // changed.
            Close();
        }

        private void tb_font1_TextChanged(object sender, EventArgs e)
        {
            // TextChanged fires on each keystroke, so typing "Arial" rewrites the config file five
            // times, once per intermediate text.
            if (!in_start)
                GlobFileIO.sw_environment.set_param(1, "OP_FONT1", tb_font1.Text);
        }

        private void tb_font2_TextChanged(object sender, EventArgs e)
        {
            if (!in_start)
                GlobFileIO.sw_environment.set_param(1, "OP_FONT2", tb_font2.Text);
        }

        private void tb_font3_TextChanged(object sender, EventArgs e)
        {
            if (!in_start)
                GlobFileIO.sw_environment.set_param(1, "OP_FONT3", tb_font3.Text);
        }

        private void tb_font4_TextChanged(object sender, EventArgs e)
        {
            if (!in_start)
                GlobFileIO.sw_environment.set_param(1, "OP_FONT4", tb_font4.Text);
        }

        private void cb_fontstyle1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo is a DropDownList with exactly two items, so a user pick yields index 0 or
            // 1 and stays within _style.
            if (!in_start)
                GlobFileIO.sw_environment.set_param(1, "OP_FONTSTYLE1", _style[cb_fontstyle1.SelectedIndex]);
        }

        private void cb_fontstyle2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!in_start)
                GlobFileIO.sw_environment.set_param(1, "OP_FONTSTYLE2", _style[cb_fontstyle2.SelectedIndex]);
        }

        private void cb_fontstyle3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!in_start)
                GlobFileIO.sw_environment.set_param(1, "OP_FONTSTYLE3", _style[cb_fontstyle3.SelectedIndex]);
        }

        private void cb_fontstyle4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!in_start)
                GlobFileIO.sw_environment.set_param(1, "OP_FONTSTYLE4", _style[cb_fontstyle4.SelectedIndex]);
        }

        // Numbers are stored as whole numbers, which print_init reads with Convert.ToInt16.

        private void nud_fontsize1_ValueChanged(object sender, EventArgs e)
        {
            // The cast truncates toward zero, so a value of 12 is stored as "12" and 12.5 would
            // also become "12".
            if (!in_start)
                GlobFileIO.sw_environment.set_param(1, "OP_FONTSIZE1", ((int)nud_fontsize1.Value).ToString());
        }

        private void nud_fontsize2_ValueChanged(object sender, EventArgs e)
        {
            if (!in_start)
                GlobFileIO.sw_environment.set_param(1, "OP_FONTSIZE2", ((int)nud_fontsize2.Value).ToString());
        }

        private void nud_fontsize3_ValueChanged(object sender, EventArgs e)
        {
            if (!in_start)
                GlobFileIO.sw_environment.set_param(1, "OP_FONTSIZE3", ((int)nud_fontsize3.Value).ToString());
        }

        private void nud_fontsize4_ValueChanged(object sender, EventArgs e)
        {
            if (!in_start)
                GlobFileIO.sw_environment.set_param(1, "OP_FONTSIZE4", ((int)nud_fontsize4.Value).ToString());
        }

        private void nud_ld_ValueChanged(object sender, EventArgs e)
        {
            if (!in_start)
                GlobFileIO.sw_environment.set_param(1, "OP_PRINT_LD", ((int)nud_ld.Value).ToString());
        }

        private void tb_dtfmt_TextChanged(object sender, EventArgs e)
        {
            // The text is stored as typed; it is not checked as a date format here.
            if (!in_start)
                GlobFileIO.sw_environment.set_param(1, "OP_PRINT_DTFMT", tb_dtfmt.Text);
        }

        private void nud_dtxpos_ValueChanged(object sender, EventArgs e)
        {
            if (!in_start)
                GlobFileIO.sw_environment.set_param(1, "OP_PRINT_DTXPOS", ((int)nud_dtxpos.Value).ToString());
        }

        private void nud_pcxpos_ValueChanged(object sender, EventArgs e)
        {
            if (!in_start)
                GlobFileIO.sw_environment.set_param(1, "OP_PRINT_PCXPOS", ((int)nud_pcxpos.Value).ToString());
        }

        private void nud_lm_ValueChanged(object sender, EventArgs e)
        {
            if (!in_start)
                GlobFileIO.sw_environment.set_param(1, "OP_PRINT_LM", ((int)nud_lm.Value).ToString());
        }

        private void nud_tm_ValueChanged(object sender, EventArgs e)
        {
            if (!in_start)
                GlobFileIO.sw_environment.set_param(1, "OP_PRINT_TM", ((int)nud_tm.Value).ToString());
        }

        private void nud_aw_ValueChanged(object sender, EventArgs e)
        {
            if (!in_start)
                GlobFileIO.sw_environment.set_param(1, "OP_PRINT_AW", ((int)nud_aw.Value).ToString());
        }

        private void nud_ah_ValueChanged(object sender, EventArgs e)
        {
            // set_param updates the shared table at once, so any later get_param for OP_PRINT_AH
            // in this process sees the new value without a reload.
            if (!in_start)
                GlobFileIO.sw_environment.set_param(1, "OP_PRINT_AH", ((int)nud_ah.Value).ToString());
        }
    }
}
