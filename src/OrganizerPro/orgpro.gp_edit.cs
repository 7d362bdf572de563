/*
 * Handles edits made on the form's controls. Each handler takes a click or a new selection, writes
 * the value into the shared record curr_gp, or into curr_part for panorama, key range and
 * transpose, and then usually passes that record and the affected controls to a Calsaza_Display
 * routine that redraws them. Because those routines receive the record itself, the assignment must
 * come before the display call. Every accepted change also turns a caption, group box or the
 * control's own text red, greys the selected rows of dg_gp (and of dg_parts for part settings),
 * and enables btn_sgp_save. Nothing here writes the records anywhere else.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using Microsoft.Win32;
using System.Timers;
using int_calsaza;
using System.Management;

namespace OrganizerPro
{
public partial class orgpro : Form
{
    /// <summary>
    /// Flips the crash mute flag and redraws the mute images. The same steps (flip, red caption,
    /// redraw, grey rows, enable save) repeat in each mute handler below, so a change to them has
    /// to be repeated in each one.
    /// </summary>
    private void pb_m_crash_Click(object sender, EventArgs e)
    {
        // A click always inverts the stored flag. Two clicks restore the value but leave the red
        // caption, grey rows and enabled save button in place, because nothing in these handlers
        // resets them.
        if (curr_gp.mute_crash)
        { curr_gp.mute_crash = false; }
        else
        { curr_gp.mute_crash = true; }

        lb_m_crash.ForeColor = Color.Red;

        // mutes receives the record and all thirteen mute picture boxes, not just the crash one,
        // so a single call refreshes every mute image from curr_gp. It must follow the flip or it
        // would show the old state.
        Calsaza_Display.mutes(ref curr_gp, ref pb_m_bass, ref pb_m_combo1, ref pb_m_combo2, ref pb_m_combo3,
            ref pb_m_drums, ref pb_m_bdrum, ref pb_m_snare, ref pb_m_hihat, ref pb_m_crash,
            ref pb_m_tom, ref pb_m_tam, ref pb_m_perc1, ref pb_m_perc2);

        // Only rows currently selected in dg_gp are greyed. With no selection the loop does
        // nothing, and the edit shows only through the red caption and the save button.
        foreach (DataGridViewRow row in dg_gp.SelectedRows)
        { row.DefaultCellStyle.BackColor = Color.LightGray; }

        btn_sgp_save.Enabled = true;
    }

    /// <summary>
    /// Same toggle steps as the crash handler, acting on mute_toms and caption lb_m_tom.
    /// </summary>
    private void pb_m_tom_Click(object sender, EventArgs e)
    {
        if (curr_gp.mute_toms)
        { curr_gp.mute_toms = false; }
        else
        { curr_gp.mute_toms = true; }

        lb_m_tom.ForeColor = Color.Red;

        Calsaza_Display.mutes(ref curr_gp, ref pb_m_bass, ref pb_m_combo1, ref pb_m_combo2, ref pb_m_combo3,
            ref pb_m_drums, ref pb_m_bdrum, ref pb_m_snare, ref pb_m_hihat, ref pb_m_crash,
            ref pb_m_tom, ref pb_m_tam, ref pb_m_perc1, ref pb_m_perc2);

        foreach (DataGridViewRow row in dg_gp.SelectedRows)
        { row.DefaultCellStyle.BackColor = Color.LightGray; }

        btn_sgp_save.Enabled = true;
    }

    /// <summary>
    /// Same toggle steps, for mute_tamb and lb_m_tam.
    /// </summary>
    private void pb_m_tam_Click(object sender, EventArgs e)
    {
        if (curr_gp.mute_tamb)
        { curr_gp.mute_tamb = false; }
        else
        { curr_gp.mute_tamb = true; }

        lb_m_tam.ForeColor = Color.Red;

        Calsaza_Display.mutes(ref curr_gp, ref pb_m_bass, ref pb_m_combo1, ref pb_m_combo2, ref pb_m_combo3,
            ref pb_m_drums, ref pb_m_bdrum, ref pb_m_snare, ref pb_m_hihat, ref pb_m_crash,
            ref pb_m_tom, ref pb_m_tam, ref pb_m_perc1, ref pb_m_perc2);

        foreach (DataGridViewRow row in dg_gp.SelectedRows)
        { row.DefaultCellStyle.BackColor = Color.LightGray; }

        btn_sgp_save.Enabled = true;
    }

    /// <summary>
    /// Same toggle steps, for mute_perc1 and lb_m_perc1.
    /// </summary>
    private void pb_m_perc1_Click(object sender, EventArgs e)
    {
        if (curr_gp.mute_perc1)
        { curr_gp.mute_perc1 = false; }
        else
        { curr_gp.mute_perc1 = true; }

        lb_m_perc1.ForeColor = Color.Red;

        Calsaza_Display.mutes(ref curr_gp, ref pb_m_bass, ref pb_m_combo1, ref pb_m_combo2, ref pb_m_combo3,
            ref pb_m_drums, ref pb_m_bdrum, ref pb_m_snare, ref pb_m_hihat, ref pb_m_crash,
            ref pb_m_tom, ref pb_m_tam, ref pb_m_perc1, ref pb_m_perc2);

        foreach (DataGridViewRow row in dg_gp.SelectedRows)
        { row.DefaultCellStyle.BackColor = Color.LightGray; }

        btn_sgp_save.Enabled = true;
    }

    /// <summary>
    /// Same toggle steps, for mute_perc2 and lb_m_perc2.
    /// </summary>
    private void pb_m_perc2_Click(object sender, EventArgs e)
    {
        if (curr_gp.mute_perc2)
        { curr_gp.mute_perc2 = false; }
        else
        { curr_gp.mute_perc2 = true; }

        lb_m_perc2.ForeColor = Color.Red;

        Calsaza_Display.mutes(ref curr_gp, ref pb_m_bass, ref pb_m_combo1, ref pb_m_combo2, ref pb_m_combo3,
            ref pb_m_drums, ref pb_m_bdrum, ref pb_m_snare, ref pb_m_hihat, ref pb_m_crash,
            ref pb_m_tom, ref pb_m_tam, ref pb_m_perc1, ref pb_m_perc2);

        foreach (DataGridViewRow row in dg_gp.SelectedRows)
        { row.DefaultCellStyle.BackColor = Color.LightGray; }

        btn_sgp_save.Enabled = true;
    }

    /// <summary>
    /// Same toggle steps, for mute_bass and lb_m_bass.
    /// </summary>
    private void pb_m_bass_Click(object sender, EventArgs e)
    {
        if (curr_gp.mute_bass)
        { curr_gp.mute_bass = false; }
        else
        { curr_gp.mute_bass = true; }

        lb_m_bass.ForeColor = Color.Red;

        Calsaza_Display.mutes(ref curr_gp, ref pb_m_bass, ref pb_m_combo1, ref pb_m_combo2, ref pb_m_combo3,
            ref pb_m_drums, ref pb_m_bdrum, ref pb_m_snare, ref pb_m_hihat, ref pb_m_crash,
            ref pb_m_tom, ref pb_m_tam, ref pb_m_perc1, ref pb_m_perc2);

        foreach (DataGridViewRow row in dg_gp.SelectedRows)
        { row.DefaultCellStyle.BackColor = Color.LightGray; }

        btn_sgp_save.Enabled = true;
    }

    /// <summary>
    /// Same toggle steps, for mute_combo1 and lb_m_combo1.
    /// </summary>
    private void pb_m_combo1_Click(object sender, EventArgs e)
    {
        if (curr_gp.mute_combo1)
        { curr_gp.mute_combo1 = false; }
        else
        { curr_gp.mute_combo1 = true; }

        lb_m_combo1.ForeColor = Color.Red;

        Calsaza_Display.mutes(ref curr_gp, ref pb_m_bass, ref pb_m_combo1, ref pb_m_combo2, ref pb_m_combo3,
            ref pb_m_drums, ref pb_m_bdrum, ref pb_m_snare, ref pb_m_hihat, ref pb_m_crash,
            ref pb_m_tom, ref pb_m_tam, ref pb_m_perc1, ref pb_m_perc2);

        foreach (DataGridViewRow row in dg_gp.SelectedRows)
        { row.DefaultCellStyle.BackColor = Color.LightGray; }

        btn_sgp_save.Enabled = true;
    }

    /// <summary>
    /// Same toggle steps, for mute_combo2 and lb_m_combo2.
    /// </summary>
    private void pb_m_combo2_Click(object sender, EventArgs e)
    {
        if (curr_gp.mute_combo2)
        { curr_gp.mute_combo2 = false; }
        else
        { curr_gp.mute_combo2 = true; }

        lb_m_combo2.ForeColor = Color.Red;

        Calsaza_Display.mutes(ref curr_gp, ref pb_m_bass, ref pb_m_combo1, ref pb_m_combo2, ref pb_m_combo3,
            ref pb_m_drums, ref pb_m_bdrum, ref pb_m_snare, ref pb_m_hihat, ref pb_m_crash,
            ref pb_m_tom, ref pb_m_tam, ref pb_m_perc1, ref pb_m_perc2);

        foreach (DataGridViewRow row in dg_gp.SelectedRows)
        { row.DefaultCellStyle.BackColor = Color.LightGray; }

        btn_sgp_save.Enabled = true;
    }

    /// <summary>
    /// Same toggle steps, for mute_combo3 and lb_m_combo3.
    /// </summary>
    private void pb_m_combo3_Click(object sender, EventArgs e)
    {
        if (curr_gp.mute_combo3)
        { curr_gp.mute_combo3 = false; }
        else
        { curr_gp.mute_combo3 = true; }

        lb_m_combo3.ForeColor = Color.Red;

        Calsaza_Display.mutes(ref curr_gp, ref pb_m_bass, ref pb_m_combo1, ref pb_m_combo2, ref pb_m_combo3,
            ref pb_m_drums, ref pb_m_bdrum, ref pb_m_snare, ref pb_m_hihat, ref pb_m_crash,
            ref pb_m_tom, ref pb_m_tam, ref pb_m_perc1, ref pb_m_perc2);

        foreach (DataGridViewRow row in dg_gp.SelectedRows)
        { row.DefaultCellStyle.BackColor = Color.LightGray; }

        btn_sgp_save.Enabled = true;
    }

    /// <summary>
    /// Same toggle steps, for mute_drums and lb_m_drums.
    /// </summary>
    private void pb_m_drums_Click(object sender, EventArgs e)
    {
        if (curr_gp.mute_drums)
        { curr_gp.mute_drums = false; }
        else
        { curr_gp.mute_drums = true; }

        lb_m_drums.ForeColor = Color.Red;

        Calsaza_Display.mutes(ref curr_gp, ref pb_m_bass, ref pb_m_combo1, ref pb_m_combo2, ref pb_m_combo3,
            ref pb_m_drums, ref pb_m_bdrum, ref pb_m_snare, ref pb_m_hihat, ref pb_m_crash,
            ref pb_m_tom, ref pb_m_tam, ref pb_m_perc1, ref pb_m_perc2);

        foreach (DataGridViewRow row in dg_gp.SelectedRows)
        { row.DefaultCellStyle.BackColor = Color.LightGray; }

        btn_sgp_save.Enabled = true;
    }

    /// <summary>
    /// Toggles curr_gp.acc. Unlike the mute handlers, the display call gets only the record and
    /// pb_acc, so only that one image is refreshed.
    /// </summary>
    private void pb_acc_Click(object sender, EventArgs e)
    {
        if (curr_gp.acc)
        { curr_gp.acc = false; }
        else
        { curr_gp.acc = true; }

        lb_acc.ForeColor = Color.Red;

        Calsaza_Display.acc(ref curr_gp, ref pb_acc);

        foreach (DataGridViewRow row in dg_gp.SelectedRows)
        { row.DefaultCellStyle.BackColor = Color.LightGray; }

        btn_sgp_save.Enabled = true;
    }

    /// <summary>
    /// Toggles curr_gp.memory and refreshes pb_mem alone, in the same order as the other toggles.
    /// </summary>
    private void pb_mem_Click(object sender, EventArgs e)
    {
        if (curr_gp.memory)
        { curr_gp.memory = false; }
        else
        { curr_gp.memory = true; }

        lb_mem.ForeColor = Color.Red;

        Calsaza_Display.memory(ref curr_gp, ref pb_mem);

        foreach (DataGridViewRow row in dg_gp.SelectedRows)
        { row.DefaultCellStyle.BackColor = Color.LightGray; }

        btn_sgp_save.Enabled = true;
    }

    /// <summary>
    /// Toggles curr_gp.manbass and refreshes pb_mbass.
    /// </summary>
    private void pb_mbass_Click(object sender, EventArgs e)
    {
        if (curr_gp.manbass)
        { curr_gp.manbass = false; }
        else
        { curr_gp.manbass = true; }

        lb_mbass.ForeColor = Color.Red;

        Calsaza_Display.manbass(ref curr_gp, ref pb_mbass);

        foreach (DataGridViewRow row in dg_gp.SelectedRows)
        { row.DefaultCellStyle.BackColor = Color.LightGray; }

        btn_sgp_save.Enabled = true;
    }

    /// <summary>
    /// Toggles curr_gp.lowbass and refreshes pb_lbass.
    /// </summary>
    private void pb_lbass_Click(object sender, EventArgs e)
    {
        if (curr_gp.lowbass)
        { curr_gp.lowbass = false; }
        else
        { curr_gp.lowbass = true; }

        lb_lbass.ForeColor = Color.Red;

        Calsaza_Display.lowbass(ref curr_gp, ref pb_lbass);

        foreach (DataGridViewRow row in dg_gp.SelectedRows)
        { row.DefaultCellStyle.BackColor = Color.LightGray; }

        btn_sgp_save.Enabled = true;
    }
   

    /// <summary>
    /// Both variation buttons share the single number style_var. This one alternates it between 0
    /// and 1, and any other value becomes 0. Example: with style_var 3, a click gives 0 and a
    /// second click gives 1.
    /// </summary>
    private void pb_var12_Click(object sender, EventArgs e)
    {
        if (curr_gp.style_var == 0)
        { curr_gp.style_var = 1; }
        else
        { curr_gp.style_var = 0; }

        // Both variation handlers mark the shared group box gb_var rather than a caption of their
        // own.
        gb_var.ForeColor = Color.Red;

        // style_var gets both buttons, so one call updates the pair from the one stored number.
        Calsaza_Display.style_var(ref curr_gp, ref pb_var12, ref pb_var34);

        foreach (DataGridViewRow row in dg_gp.SelectedRows)
        { row.DefaultCellStyle.BackColor = Color.LightGray; }

        btn_sgp_save.Enabled = true;
    }

    /// <summary>
    /// Alternates style_var between 2 and 3. From 0 or 1 the else branch gives 2, so coming from
    /// the other button the first click always lands on 2.
    /// </summary>
    private void pb_var34_Click(object sender, EventArgs e)
    {
        if (curr_gp.style_var == 2)
        { curr_gp.style_var = 3; }
        else
        { curr_gp.style_var = 2; }

        gb_var.ForeColor = Color.Red;

        Calsaza_Display.style_var(ref curr_gp, ref pb_var12, ref pb_var34);

        foreach (DataGridViewRow row in dg_gp.SelectedRows)
        { row.DefaultCellStyle.BackColor = Color.LightGray; }

        btn_sgp_save.Enabled = true;
    }

    /// <summary>
    /// The program number is read from cb_onefinger before single is flipped, so single_prg matches
    /// the current selection whether the click switches the function on or off.
    /// </summary>
    private void pb_onef_Click(object sender, EventArgs e)
    {
        int nr;

        nr = Calsaza_Display.single_nr(ref cb_onefinger);

        curr_gp.single_prg = nr;
        if (curr_gp.single)
        { curr_gp.single = false; }
        else
        { curr_gp.single = true; }

        lb_onef.ForeColor = Color.Red;

        // The record, button and combo go to single together, so one call refreshes both controls
        // from curr_gp.
        Calsaza_Display.single(ref curr_gp, ref pb_onef, ref cb_onefinger);

        foreach (DataGridViewRow row in dg_gp.SelectedRows)
        { row.DefaultCellStyle.BackColor = Color.LightGray; }

        btn_sgp_save.Enabled = true;
    }

    /// <summary>
    /// A new selection updates single_prg only. single keeps its value, so choosing a program while
    /// the function is off stores the number without switching it on.
    /// </summary>
    private void cb_onefinger_SelectedIndexChanged(object sender, EventArgs e)
    {
        int nr = Calsaza_Display.single_nr(ref cb_onefinger);
        curr_gp.single_prg = nr;

        // This handler marks the combo's own text red instead of the lb_onef caption.
        cb_onefinger.ForeColor = Color.Red;

        Calsaza_Display.single(ref curr_gp, ref pb_onef, ref cb_onefinger);

        foreach (DataGridViewRow row in dg_gp.SelectedRows)
        { row.DefaultCellStyle.BackColor = Color.LightGray; }

        btn_sgp_save.Enabled = true;
    }

    /// <summary>
    /// Same order as the one-finger button: read the number from cb_solochord, store it in
    /// solochord_prg, then flip solochord, so the stored number follows the selection in both
    /// directions.
    /// </summary>
    private void pb_solochord_Click(object sender, EventArgs e)
    {
        int nr;

        nr = Calsaza_Display.solochord_nr(ref cb_solochord);

        curr_gp.solochord_prg = nr;
        if (curr_gp.solochord)
        { curr_gp.solochord = false; }
        else
        { curr_gp.solochord = true; }

        lb_solochord.ForeColor = Color.Red;

        Calsaza_Display.solochord(ref curr_gp, ref pb_solochord, ref cb_solochord);

        foreach (DataGridViewRow row in dg_gp.SelectedRows)
        { row.DefaultCellStyle.BackColor = Color.LightGray; }

        btn_sgp_save.Enabled = true;
    }

    /// <summary>
    /// Updates solochord_prg from the new selection without touching the solochord flag.
    /// </summary>
    private void cb_solochord_SelectedIndexChanged(object sender, EventArgs e)
    {
        int nr = Calsaza_Display.solochord_nr(ref cb_solochord);
        curr_gp.solochord_prg = nr;

        cb_solochord.ForeColor = Color.Red;

        Calsaza_Display.solochord(ref curr_gp, ref pb_solochord, ref cb_solochord);

        foreach (DataGridViewRow row in dg_gp.SelectedRows)
        { row.DefaultCellStyle.BackColor = Color.LightGray; }

        btn_sgp_save.Enabled = true;
    }

    /// <summary>
    /// Toggles curr_gp.sync_start and refreshes pb_syncstart.
    /// </summary>
    private void pb_syncstart_Click(object sender, EventArgs e)
    {
        if (curr_gp.sync_start)
        { curr_gp.sync_start = false; }
        else
        { curr_gp.sync_start = true; }

        lb_syncstart.ForeColor = Color.Red;

        Calsaza_Display.sync_start(ref curr_gp, ref pb_syncstart);

        foreach (DataGridViewRow row in dg_gp.SelectedRows)
        { row.DefaultCellStyle.BackColor = Color.LightGray; }

        btn_sgp_save.Enabled = true;
    }

    /// <summary>
    /// Toggles curr_gp.sync_stop and refreshes pb_syncstop.
    /// </summary>
    private void pb_syncstop_Click(object sender, EventArgs e)
    {
        if (curr_gp.sync_stop)
        { curr_gp.sync_stop = false; }
        else
        { curr_gp.sync_stop = true; }

        lb_syncstop.ForeColor = Color.Red;

        Calsaza_Display.sync_stop(ref curr_gp, ref pb_syncstop);

        foreach (DataGridViewRow row in dg_gp.SelectedRows)
        { row.DefaultCellStyle.BackColor = Color.LightGray; }

        btn_sgp_save.Enabled = true;
    }

    /// <summary>
    /// Turns the horizontal click position on the panorama control into a part panorama value and
    /// stores it in curr_part before the redraw. Only the upper end is clamped.
    /// </summary>
    private void panorama_MouseDown(object sender, MouseEventArgs e)
    {
        double dvalue;

        // Worked example: e.X = 100 gives 50.397. The cast truncates this to 50, and adding 1
        // gives 51. e.X = 0 gives 1.
        dvalue = 0.0 + e.X * 0.503968253968254;
        int pvalue = (int)dvalue + 1;
        // Clicks far enough to the right go past the range. For example, e.X = 260 gives 131.03,
        // then 132, which is cut back to 127.
        if (pvalue > 127)
        { pvalue = 127; }

        curr_part.panorama = pvalue;

        gb_panorama.ForeColor = Color.Red;
        

        Calsaza_Display.panorama_layer(ref curr_part, ref panorama);

        // Part-level edits grey the selected rows in dg_gp and in dg_parts.
        foreach (DataGridViewRow row in dg_gp.SelectedRows)
        { row.DefaultCellStyle.BackColor = Color.LightGray; }
        foreach (DataGridViewRow row in dg_parts.SelectedRows)
        { row.DefaultCellStyle.BackColor = Color.LightGray; }

        btn_sgp_save.Enabled = true;
    }

    /// <summary>
    /// Sets the lower key bound to 0 in one click. The keyboard picture cannot produce this value,
    /// because its lowest key number is 36.
    /// </summary>
    private void pb_from_min_MouseDown(object sender, MouseEventArgs e)
    {
        curr_part.from_key = 0;

        tb_fkey.ForeColor = Color.Red;
        gb_keyrange.ForeColor = Color.Red;

        // from_key refreshes the text box and keyboard_layer refreshes the range drawing. Both
        // read curr_part, so the assignment above must come first.
        Calsaza_Display.from_key(ref curr_part, ref tb_fkey);
        Calsaza_Display.keyboard_layer(ref curr_part, ref keyrange);

        foreach (DataGridViewRow row in dg_gp.SelectedRows)
        { row.DefaultCellStyle.BackColor = Color.LightGray; }
        foreach (DataGridViewRow row in dg_parts.SelectedRows)
        { row.DefaultCellStyle.BackColor = Color.LightGray; }

        btn_sgp_save.Enabled = true;


    }

    /// <summary>
    /// Sets the upper key bound to 127 in one click, above the keyboard picture's highest key
    /// number of 97.
    /// </summary>
    private void pb_to_max_MouseDown(object sender, MouseEventArgs e)
    {
        curr_part.to_key = 127;

        tb_tkey.ForeColor = Color.Red;
        gb_keyrange.ForeColor = Color.Red;

        Calsaza_Display.to_key(ref curr_part, ref tb_tkey);
        Calsaza_Display.keyboard_layer(ref curr_part, ref keyrange);

        foreach (DataGridViewRow row in dg_gp.SelectedRows)
        { row.DefaultCellStyle.BackColor = Color.LightGray; }
        foreach (DataGridViewRow row in dg_parts.SelectedRows)
        { row.DefaultCellStyle.BackColor = Color.LightGray; }

        btn_sgp_save.Enabled = true;

    }

    /// <summary>
    /// Turns a click on the keyboard picture into a key number. The upper band (y below 19) sets
    /// from_key and the lower band sets to_key. A click that would put from_key above to_key is
    /// ignored.
    /// </summary>
    private void keyboard_mousedown(object sender, MouseEventArgs e)
    {
        // Holds 61 ascending x thresholds. The loop below picks the last threshold that the click
        // lies to the right of.
        int[] black = new int[61] {5, 9, 13, 17, 21, 26, 30, 34, 
                                    37, 41, 45, 49, 54, 58, 62, 66, 70, 75, 79, 83, 
                                    86, 90, 94, 98, 103, 107, 111, 115, 119, 124, 
                                    128, 132, 135, 139, 143, 147, 152, 156, 160, 164,
                                    168, 173, 177, 181, 184, 188, 192, 196, 201, 205,
                                    209, 213, 217, 222, 226, 230, 233, 237, 241, 245,
                                    253};

        int x, y;
        // keynr stays 36 when x is at or left of the first threshold, 5.
        int keynr = 36;
        x = e.X;
        y = e.Y;

        // The loop does not stop early. Because the table ascends, keynr ends as i + 37 for the
        // largest i with x > black[i]. Example: x = 10 passes 5 and 9, so i = 1 and keynr = 38.
        // Any x above 253 passes all 61 thresholds and gives 97.
        for (int i = 0; i <= 60; i++)
        { if (x > black[i])
        { keynr = i + 37; }
        }

        // Upper band: the new lower bound may not exceed to_key. Example: with to_key 60, a keynr
        // of 62 becomes -1.
        if (y < 19)
        {
            if (curr_part.to_key < keynr)
            { keynr = -1; }
        }
        else
        {
            // Lower band: the new upper bound may not fall below from_key. Equal bounds are
            // accepted, giving a one-key range.
            if (curr_part.from_key > keynr)
            { keynr = -1; }
        }

        // keynr is otherwise at least 36, so the test > 0 separates it from -1. A rejected click
        // changes nothing, not even colours or the save button.
        if (keynr > 0)
        {

            gb_keyrange.ForeColor = Color.Red;

            if (y < 19)
            {
                curr_part.from_key = keynr;

                tb_fkey.ForeColor = Color.Red;

                Calsaza_Display.from_key(ref curr_part, ref tb_fkey);
            }
            else
            {
                curr_part.to_key = keynr;

                tb_tkey.ForeColor = Color.Red;             

                Calsaza_Display.to_key(ref curr_part, ref tb_tkey);
            }

            // Redraws the range after either bound changes, reading both bounds from curr_part.
            Calsaza_Display.keyboard_layer(ref curr_part, ref keyrange);

            foreach (DataGridViewRow row in dg_gp.SelectedRows)
            { row.DefaultCellStyle.BackColor = Color.LightGray; }
            foreach (DataGridViewRow row in dg_parts.SelectedRows)
            { row.DefaultCellStyle.BackColor = Color.LightGray; }

            btn_sgp_save.Enabled = true;
        }
    }

    /// <summary>
    /// Copies the check box state into transp_all and passes both to part_globtrans. CheckedChanged
    /// is raised whenever Checked changes, including when it is set in code, so such a change also
    /// greys rows and enables save.
    /// </summary>
    private void cb_part_globtrans_CheckedChanged(object sender, EventArgs e)
    {

        cb_part_globtrans.ForeColor = Color.Red;

        curr_part.transp_all = cb_part_globtrans.Checked;

        Calsaza_Display.part_globtrans(ref curr_part, ref cb_part_globtrans);

        foreach (DataGridViewRow row in dg_gp.SelectedRows)
        { row.DefaultCellStyle.BackColor = Color.LightGray; }
        foreach (DataGridViewRow row in dg_parts.SelectedRows)
        { row.DefaultCellStyle.BackColor = Color.LightGray; }

        btn_sgp_save.Enabled = true;
    }

    /// <summary>
    /// Raises the part transpose by 12 when the result stays strictly between -64 and 64, so at
    /// most 63. Example: 48 becomes 60, while 55 would give 67 and nothing is stored.
    /// </summary>
    private void lb_plus_Click(object sender, EventArgs e)
    {
        // pvalue stays true when the step is refused, which selects the plain redisplay at the
        // end.
        bool pvalue = true;
        int tvalue = curr_part.transpose + 12;

        if (tvalue > -64 && tvalue < 64 && tvalue != curr_part.transpose)
        {
            pvalue = false;

            lb_part_trans.ForeColor = Color.Red;
            tb_part_trans.ForeColor = Color.Red;

            curr_part.transpose = tvalue;
            

            Calsaza_Display.part_transpose(ref curr_part, ref tb_part_trans);

            foreach (DataGridViewRow row in dg_gp.SelectedRows)
            { row.DefaultCellStyle.BackColor = Color.LightGray; }
            foreach (DataGridViewRow row in dg_parts.SelectedRows)
            { row.DefaultCellStyle.BackColor = Color.LightGray; }

            btn_sgp_save.Enabled = true;

        }

        // On a refused step the display routine gets the unchanged part, with no red marks, grey
        // rows or save enabling.
        if (pvalue)
        { Calsaza_Display.part_transpose(ref curr_part, ref tb_part_trans); }
    }

    /// <summary>
    /// Lowers the transpose by 12 within the same bounds, so the lowest result is -63. Example: -50
    /// gives -62 and is accepted, while -55 would give -67 and is refused.
    /// </summary>
    private void lb_minus_Click(object sender, EventArgs e)
    {
        bool pvalue = true;
        int tvalue = curr_part.transpose - 12;

        if (tvalue > -64 && tvalue < 64 && tvalue != curr_part.transpose)
        {
            pvalue = false;

            lb_part_trans.ForeColor = Color.Red;
            tb_part_trans.ForeColor = Color.Red;

            curr_part.transpose = tvalue;
            

            Calsaza_Display.part_transpose(ref curr_part, ref tb_part_trans);

            foreach (DataGridViewRow row in dg_gp.SelectedRows)
            { row.DefaultCellStyle.BackColor = Color.LightGray; }
            foreach (DataGridViewRow row in dg_parts.SelectedRows)
            { row.DefaultCellStyle.BackColor = Color.LightGray; }

            btn_sgp_save.Enabled = true;

        }

        if (pvalue)
        { Calsaza_Display.part_transpose(ref curr_part, ref tb_part_trans); }
    }

    /// <summary>
    /// Takes the transpose typed into tb_part_trans. TryParse fails on empty or non-numeric text,
    /// so cvalue is false and the text is refused like an out-of-range number.
    /// </summary>
    private void lb_val_Click(object sender, EventArgs e)
    { 
        bool pvalue = true;
        int ivalue;

        bool cvalue = Int32.TryParse(tb_part_trans.Text, out ivalue);

        // Typing the value already stored also counts as refused, so no edit marks appear for it.
        if (cvalue && ivalue > -64 && ivalue < 64 && ivalue != curr_part.transpose)
        {
            pvalue = false;

            lb_part_trans.ForeColor = Color.Red;
            tb_part_trans.ForeColor = Color.Red;

            curr_part.transpose = ivalue;
            

            Calsaza_Display.part_transpose(ref curr_part, ref tb_part_trans);

            foreach (DataGridViewRow row in dg_gp.SelectedRows)
            { row.DefaultCellStyle.BackColor = Color.LightGray; }
            foreach (DataGridViewRow row in dg_parts.SelectedRows)
            { row.DefaultCellStyle.BackColor = Color.LightGray; }

            btn_sgp_save.Enabled = true;

        }

        // On any refusal, tb_part_trans is handed back to part_transpose together with the
        // unchanged transpose held in curr_part.
        if (pvalue)
        { Calsaza_Display.part_transpose(ref curr_part, ref tb_part_trans); }

    }

    /// <summary>
    /// Stores a new cb_sinus selection in sinus_curr. Values are compared as text, so selecting the
    /// value already stored, for example when the box is set to it in code, marks nothing. There
    /// must be a selected item, and its text must parse as a 16-bit integer for Convert.ToInt16.
    /// </summary>
    private void cb_sinus_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (cb_sinus.SelectedItem.ToString() != curr_gp.sinus_curr.ToString())
        {
            cb_sinus.ForeColor = Color.Red;
            // No display routine is called for these combo boxes. The box's red text is the only
            // mark on the control itself.
            curr_gp.sinus_curr = Convert.ToInt16(cb_sinus.SelectedItem.ToString());


            foreach (DataGridViewRow row in dg_gp.SelectedRows)
            { row.DefaultCellStyle.BackColor = Color.LightGray; }

            btn_sgp_save.Enabled = true;
        }
    }

    /// <summary>
    /// Same compare-then-store steps as cb_sinus, for tast_curr.
    /// </summary>
    private void cb_taster_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (cb_taster.SelectedItem.ToString() != curr_gp.tast_curr.ToString())
        {
            cb_taster.ForeColor = Color.Red;
            curr_gp.tast_curr = Convert.ToInt16(cb_taster.SelectedItem.ToString());


            foreach (DataGridViewRow row in dg_gp.SelectedRows)
            { row.DefaultCellStyle.BackColor = Color.LightGray; }

            btn_sgp_save.Enabled = true;
        }
    }

    /// <summary>
    /// Same compare-then-store steps, for eff_curr.
    /// </summary>
    private void cb_eff_curr_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (cb_eff_curr.SelectedItem.ToString() != curr_gp.eff_curr.ToString())
        {
            cb_eff_curr.ForeColor = Color.Red;
            curr_gp.eff_curr = Convert.ToInt16(cb_eff_curr.SelectedItem.ToString());


            foreach (DataGridViewRow row in dg_gp.SelectedRows)
            { row.DefaultCellStyle.BackColor = Color.LightGray; }

            btn_sgp_save.Enabled = true;
        }
    }

    /// <summary>
    /// Same compare-then-store steps, for eff_a.
    /// </summary>
    private void cb_eff_a_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (cb_eff_a.SelectedItem.ToString() != curr_gp.eff_a.ToString())
        {
            cb_eff_a.ForeColor = Color.Red;
            curr_gp.eff_a = Convert.ToInt16(cb_eff_a.SelectedItem.ToString());


            foreach (DataGridViewRow row in dg_gp.SelectedRows)
            { row.DefaultCellStyle.BackColor = Color.LightGray; }

            btn_sgp_save.Enabled = true;
        }
    }

    /// <summary>
    /// Same compare-then-store steps, for eff_b.
    /// </summary>
    private void cb_eff_b_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (cb_eff_b.SelectedItem.ToString() != curr_gp.eff_b.ToString())
        {
            cb_eff_b.ForeColor = Color.Red;
            curr_gp.eff_b = Convert.ToInt16(cb_eff_b.SelectedItem.ToString());

            foreach (DataGridViewRow row in dg_gp.SelectedRows)
            { row.DefaultCellStyle.BackColor = Color.LightGray; }

            btn_sgp_save.Enabled = true;
        }
    }

    /// <summary>
    /// Same compare-then-store steps, for eff_c.
    /// </summary>
    private void cb_eff_c_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (cb_eff_c.SelectedItem.ToString() != curr_gp.eff_c.ToString())
        {
            cb_eff_c.ForeColor = Color.Red;
            curr_gp.eff_c = Convert.ToInt16(cb_eff_c.SelectedItem.ToString());


            foreach (DataGridViewRow row in dg_gp.SelectedRows)
            { row.DefaultCellStyle.BackColor = Color.LightGray; }

            btn_sgp_save.Enabled = true;
        }
    }

    /// <summary>
    /// Same compare-then-store steps, for eff_d.
    /// </summary>
    private void cb_eff_d_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (cb_eff_d.SelectedItem.ToString() != curr_gp.eff_d.ToString())
        {
            cb_eff_d.ForeColor = Color.Red;
            curr_gp.eff_d = Convert.ToInt16(cb_eff_d.SelectedItem.ToString());


            foreach (DataGridViewRow row in dg_gp.SelectedRows)
            { row.DefaultCellStyle.BackColor = Color.LightGray; }

            btn_sgp_save.Enabled = true;
        }
    }

    /// <summary>
    /// Same compare-then-store steps, for mix_curr.
    /// </summary>
    private void cb_mix_curr_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (cb_mix_curr.SelectedItem.ToString() != curr_gp.mix_curr.ToString())
        {
            cb_mix_curr.ForeColor = Color.Red;
            curr_gp.mix_curr = Convert.ToInt16(cb_mix_curr.SelectedItem.ToString());


            foreach (DataGridViewRow row in dg_gp.SelectedRows)
            { row.DefaultCellStyle.BackColor = Color.LightGray; }

            btn_sgp_save.Enabled = true;
        }
    }

    /// <summary>
    /// Same compare-then-store steps, for mix_a.
    /// </summary>
    private void cb_mix_a_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (cb_mix_a.SelectedItem.ToString() != curr_gp.mix_a.ToString())
        {
            cb_mix_a.ForeColor = Color.Red;
            curr_gp.mix_a = Convert.ToInt16(cb_mix_a.SelectedItem.ToString());


            foreach (DataGridViewRow row in dg_gp.SelectedRows)
            { row.DefaultCellStyle.BackColor = Color.LightGray; }

            btn_sgp_save.Enabled = true;
        }
    }

    /// <summary>
    /// Same compare-then-store steps, for mix_b.
    /// </summary>
    private void cb_mix_b_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (cb_mix_b.SelectedItem.ToString() != curr_gp.mix_b.ToString())
        {
            cb_mix_b.ForeColor = Color.Red;
            curr_gp.mix_b = Convert.ToInt16(cb_mix_b.SelectedItem.ToString());


            foreach (DataGridViewRow row in dg_gp.SelectedRows)
            { row.DefaultCellStyle.BackColor = Color.LightGray; }

            btn_sgp_save.Enabled = true;
        }
    }

    /// <summary>
    /// Same compare-then-store steps, for hall_curr.
    /// </summary>
    private void cb_hall_curr_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (cb_hall_curr.SelectedItem.ToString() != curr_gp.hall_curr.ToString())
        {
            cb_hall_curr.ForeColor = Color.Red;
            curr_gp.hall_curr = Convert.ToInt16(cb_hall_curr.SelectedItem.ToString());


            foreach (DataGridViewRow row in dg_gp.SelectedRows)
            { row.DefaultCellStyle.BackColor = Color.LightGray; }

            btn_sgp_save.Enabled = true;
        }
    }
    

}//close form
}//namespace
