/*
 * Fills Windows Forms controls from the fields of a global preset and of a part, and turns stored
 * numbers into display strings. Most public methods read a preset or part, which is passed by ref
 * but never assigned, and write text boxes, track bars, labels, check boxes, picture boxes or
 * combo boxes. The combo-box methods clear and refill the item list before setting Text, so the
 * shown text can match one of the items just added. Private string arrays act as index-to-label
 * tables shared by the display methods, the string-returning overloads and the reverse lookups, so
 * their order fixes what each stored number means. Part names come from a call chain that reads
 * the instrument type from the environment and switches on it.
 */
using System;
using System.Collections.Generic;
namespace int_calsaza 
{
    /// <summary>
    /// Keeps no mutable state apart from the private label arrays. Every method either writes one
    /// or more values into controls or returns a value, and none writes back into the preset or the
    /// part, so calling these methods in any order leaves the data unchanged.
    /// </summary>
    public static class Calsaza_Display
    {
        // GlobalPreset - Style & Adc: ----------------------------------------
        public static void preset_nr(ref int_calsaza.Calsaza_GlobalPreset gp, ref System.Windows.Forms.TextBox tb)
        {
            tb.Text = gp.nr.ToString ();
        }

        /// <summary>
        /// Copies the preset name into the text box unchanged, with no trimming or formatting.
        /// </summary>
        public static void preset_name(ref int_calsaza.Calsaza_GlobalPreset gp, ref System.Windows.Forms.TextBox tb)
        {
            tb.Text = gp.name;
        }

        /// <summary>
        /// Sets Maximum to 127 before Value because TrackBar.Value throws
        /// ArgumentOutOfRangeException when the new value lies outside Minimum..Maximum; the stored
        /// submix_om must therefore lie between the bar's Minimum and 127. The label repeats the
        /// same number as text, so the bar and the label always agree after the call.
        /// </summary>
        public static void submix_om(ref int_calsaza.Calsaza_GlobalPreset gp, ref System.Windows.Forms.TrackBar tb, 
                                     ref System.Windows.Forms.Label lb)
        {
            tb.Maximum = 127;

            tb.Value = gp.submix_om;
            lb.Text = gp.submix_om.ToString ();
        }
        /// <summary>
        /// Same order as submix_om: the range is set first, then the bar and the label take
        /// submix_mm, which must lie between the bar's Minimum and 127.
        /// </summary>
        public static void submix_mm(ref int_calsaza.Calsaza_GlobalPreset gp, ref System.Windows.Forms.TrackBar tb, 
                                     ref System.Windows.Forms.Label lb)
        {
            tb.Maximum = 127;

            tb.Value = gp.submix_mm;
            lb.Text = gp.submix_mm.ToString ();
        }

        /// <summary>
        /// Range first, then bar and label from submix_um; a value outside Minimum..127 makes the
        /// Value assignment throw before the label is updated.
        /// </summary>
        public static void submix_um(ref int_calsaza.Calsaza_GlobalPreset gp, ref System.Windows.Forms.TrackBar tb, 
                                     ref System.Windows.Forms.Label lb)
        {
            tb.Maximum = 127;

            tb.Value = gp.submix_um;
            lb.Text = gp.submix_um.ToString ();
        }

        /// <summary>
        /// Range first, then bar and label from submix_ped, with the same 127 ceiling as the other
        /// submix bars.
        /// </summary>
        public static void submix_ped(ref int_calsaza.Calsaza_GlobalPreset gp, ref System.Windows.Forms.TrackBar tb, 
                                      ref System.Windows.Forms.Label lb)
        {
            tb.Maximum = 127;

            tb.Value = gp.submix_ped;
            lb.Text = gp.submix_ped.ToString ();
        }

        /// <summary>
        /// Range first, then bar and label from submix_seq, with the same 127 ceiling.
        /// </summary>
        public static void submix_seq(ref int_calsaza.Calsaza_GlobalPreset gp, ref System.Windows.Forms.TrackBar tb, 
                                      ref System.Windows.Forms.Label lb)
        {
            tb.Maximum = 127;

            tb.Value = gp.submix_seq;
            lb.Text = gp.submix_seq.ToString ();
        }

        /// <summary>
        /// Rebuilds the list on each call with the integers 1 up to the effect count reported by
        /// the options, so a changed option shows up the next time this runs; a count below 1
        /// leaves the list empty. Text is set afterwards to the stored number, which selects the
        /// item with the same text when there is one. A stored 0 matches no item, because the list
        /// starts at 1.
        /// </summary>
        public static void eff_curr(ref int_calsaza.Calsaza_GlobalPreset gp, ref System.Windows.Forms.ComboBox cb)  
        {
            cb.Items.Clear ();
            for (int idx = 1; idx <= OrganizerPro.options.inst_max_eff(); idx++)
                cb.Items.Add (idx);
            cb.Text = gp.eff_curr.ToString ();
        }
        /// <summary>
        /// Same list as eff_curr, 1 up to the options' effect count, rebuilt before the stored
        /// eff_a is written as text.
        /// </summary>
        public static void eff_a(ref int_calsaza.Calsaza_GlobalPreset gp, ref System.Windows.Forms.ComboBox cb)  
        {
            cb.Items.Clear ();
            for (int idx = 1; idx <= OrganizerPro.options.inst_max_eff(); idx++)
                cb.Items.Add (idx);
            cb.Text = gp.eff_a.ToString ();
        }
        /// <summary>
        /// Same 1-based effect list, then the stored eff_b as text.
        /// </summary>
        public static void eff_b(ref int_calsaza.Calsaza_GlobalPreset gp, ref System.Windows.Forms.ComboBox cb)  
        {
            cb.Items.Clear ();
            for (int idx = 1; idx <= OrganizerPro.options.inst_max_eff(); idx++)
                cb.Items.Add (idx);
            cb.Text = gp.eff_b.ToString ();
        }
        /// <summary>
        /// Same 1-based effect list, then the stored eff_c as text.
        /// </summary>
        public static void eff_c(ref int_calsaza.Calsaza_GlobalPreset gp, ref System.Windows.Forms.ComboBox cb)  
        {
            cb.Items.Clear ();
            for (int idx = 1; idx <= OrganizerPro.options.inst_max_eff(); idx++)
                cb.Items.Add (idx);
            cb.Text = gp.eff_c.ToString ();
        }
        /// <summary>
        /// Same 1-based effect list, then the stored eff_d as text.
        /// </summary>
        public static void eff_d(ref int_calsaza.Calsaza_GlobalPreset gp, ref System.Windows.Forms.ComboBox cb)  
        {
            cb.Items.Clear ();
            for (int idx = 1; idx <= OrganizerPro.options.inst_max_eff(); idx++)
                cb.Items.Add (idx);
            cb.Text = gp.eff_d.ToString ();
        }
        /// <summary>
        /// Like eff_curr but bounded by the options' mix count instead of the effect count; items
        /// run from 1 up to that count, and the stored mix_curr is set as text afterwards.
        /// </summary>
        public static void mix_curr(ref int_calsaza.Calsaza_GlobalPreset gp, ref System.Windows.Forms.ComboBox cb)  
        {
            cb.Items.Clear ();
            for (int idx = 1; idx <= OrganizerPro.options.inst_max_mix(); idx++)
                cb.Items.Add (idx);
            cb.Text = gp.mix_curr.ToString ();
        }
        /// <summary>
        /// Same 1-based mix list, then the stored mix_a as text.
        /// </summary>
        public static void mix_a(ref int_calsaza.Calsaza_GlobalPreset gp, ref System.Windows.Forms.ComboBox cb)  
        {
            cb.Items.Clear ();
            for (int idx = 1; idx <= OrganizerPro.options.inst_max_mix(); idx++)
                cb.Items.Add (idx);
            cb.Text = gp.mix_a.ToString ();
        }
        /// <summary>
        /// Same 1-based mix list, then the stored mix_b as text.
        /// </summary>
        public static void mix_b(ref int_calsaza.Calsaza_GlobalPreset gp, ref System.Windows.Forms.ComboBox cb)  
        {
            cb.Items.Clear ();
            for (int idx = 1; idx <= OrganizerPro.options.inst_max_mix(); idx++)
                cb.Items.Add (idx);
            cb.Text = gp.mix_b.ToString ();
        }

        /// <summary>
        /// Hall values offer 1..128 and sinus values 0..127, 128 items each, independent of the
        /// options.
        /// </summary>
        public static void hall_curr(ref int_calsaza.Calsaza_GlobalPreset gp, ref System.Windows.Forms.ComboBox cb)  
        {
            cb.Items.Clear ();
            for (int idx = 1; idx <= 128; idx++)
                cb.Items.Add (idx);
            // The stored value is shown unchanged, so hall_curr 0 matches none of the items
            // 1..128, while 128 matches the last one.
            cb.Text = gp.hall_curr.ToString ();
        }
        /// <summary>
        /// Same fixed 1..128 list as hall_curr, then the stored hall_a as text.
        /// </summary>
        public static void hall_a(ref int_calsaza.Calsaza_GlobalPreset gp, ref System.Windows.Forms.ComboBox cb)  
        {
            cb.Items.Clear ();
            for (int idx = 1; idx <= 128; idx++)
                cb.Items.Add (idx);
            cb.Text = gp.hall_a.ToString ();
        }
        /// <summary>
        /// Same fixed 1..128 list, then the stored hall_b as text.
        /// </summary>
        public static void hall_b(ref int_calsaza.Calsaza_GlobalPreset gp, ref System.Windows.Forms.ComboBox cb)  
        {
            cb.Items.Clear ();
            for (int idx = 1; idx <= 128; idx++)
                cb.Items.Add (idx);
            cb.Text = gp.hall_b.ToString ();
        }
        /// <summary>
        /// Unlike the hall lists this one starts at 0, so a stored 0 selects the first item and 127
        /// the last.
        /// </summary>
        public static void sinus_curr(ref int_calsaza.Calsaza_GlobalPreset gp, ref System.Windows.Forms.ComboBox cb)  
        {
            cb.Items.Clear ();
            for (int idx = 0; idx <= 127; idx++)
                cb.Items.Add (idx);
            cb.Text = gp.sinus_curr.ToString ();
        }

        /// <summary>
        /// Item count comes from the options' inst_max_tr value, starting at 1, like the effect and
        /// mix lists.
        /// </summary>
        public static void tast_curr(ref int_calsaza.Calsaza_GlobalPreset gp, ref System.Windows.Forms.ComboBox cb)  
        {
            cb.Items.Clear ();
            for (int idx = 1; idx <= OrganizerPro.options.inst_max_tr(); idx++)
                cb.Items.Add (idx);
            cb.Text = gp.tast_curr.ToString ();
        }

        /// <summary>
        /// Twenty-six labels indexed by the stored glob_trans value: index 0 is "---", 1 to 12
        /// carry a minus prefix, 13 is " C " and 14 to 25 carry a plus prefix.
        /// </summary>
        private static string [] _glob_trans = {
            "---",  "- C",  "- C#", "- D",  "- D#",
            "- E",  "- F",  "- F#", "- G",  "- G#",
            "- A",  "- A#", "- H",  " C ",  "+ C",
            "+ C#", "+ D",  "+ D#", "+ E",  "+ F",
            "+ F#", "+ G",  "+ G#", "+ A",  "+ A#", "+ H"};
        /// <summary>
        /// The check box is cleared first and set again only when glob_trans is above 0, so both
        /// states are written on every call. glob_trans must lie in 0..25; a larger or negative
        /// value throws IndexOutOfRangeException after the box has already been cleared. Example:
        /// glob_trans 14 shows "+ C" with the box checked, and 0 shows "---" unchecked.
        /// </summary>
        public static void globtrans_in_gp (ref int_calsaza.Calsaza_GlobalPreset gp,
                                            ref System.Windows.Forms.CheckBox cb,
                                            ref System.Windows.Forms.ComboBox cmb)  
        {
            cb.Checked = false;
            // combobox always the same
            cmb.Items.Clear ();
            // The list is refilled from the array in array order, so item positions match the
            // stored indices.
            foreach (string gt in _glob_trans) {
                cmb.Items.Add (gt);
            }
            cmb.Text = _glob_trans[gp.glob_trans];
            if (gp.glob_trans > 0)
                cb.Checked = true;
        }

        /// <summary>
        /// Text-box overload: shows the style name as stored, with no list around it.
        /// </summary>
        public static void stylename(ref int_calsaza.Calsaza_GlobalPreset gp, ref System.Windows.Forms.TextBox tb)  
        {
            tb.Text = gp.stylename;
        }

        /// <summary>
        /// Combo-box overload: builds the choice list from the loaded style table when styles are
        /// present, otherwise from numbered placeholders, sorts it, and then writes the stored name
        /// as text.
        /// </summary>
        public static void stylename(ref int_calsaza.Calsaza_GlobalPreset gp, ref System.Windows.Forms.ComboBox cb)  
        {
            List<string> list = new List<string>();

            list.Clear ();
            // When styles are present, every entry of the shared style table adds its name, so
            // duplicate names would appear twice in the list.
            if (int_calsaza.Calsaza_Styles.get_styles_present()) {
                foreach (int_calsaza.Calsaza_Styles.style_data sd in int_calsaza.Calsaza_Styles.styles) 
                    list.Add (sd.name);
            }
            else {
                // With no styles loaded, 1024 placeholders "(0)" to "(1023)" are offered in their
                // place.
                for (int i = 0; i < 1024; i++) {
                    String s = "(" + i.ToString() + ")";
                    list.Add (s);
                }
            }
            // List.Sort compares the entries as strings, not numbers, so placeholders come out in
            // text order; for example "(10)" sorts before "(2)" because '1' precedes '2'.
            list.Sort ();

            cb.Items.Clear ();
            foreach (String i in list)
                    cb.Items.Add (i);
            // Text is set after the items so it can match an entry; the style name is written even
            // when no entry carries that exact name.
            cb.Text = gp.stylename;
        }
        /// <summary>
        /// Text-box overload: shows the tempo as its plain number.
        /// </summary>
        public static void tempo(ref int_calsaza.Calsaza_GlobalPreset gp, ref System.Windows.Forms.TextBox tb)  
        {
            tb.Text = gp.tempo.ToString();
        }
        /// <summary>
        /// Track-bar overload: the tempo is formatted into the text box and then parsed back from
        /// that text with Convert.ToInt16, so the bar gets the same number. The bar's range is not
        /// set here, unlike the volume bars, so the tempo must already fit the bar's
        /// Minimum..Maximum or the Value assignment throws.
        /// </summary>
        public static void tempo(ref int_calsaza.Calsaza_GlobalPreset gp, ref System.Windows.Forms.TextBox tb,
                                 ref System.Windows.Forms.TrackBar trb)  
        {
            tb.Text = gp.tempo.ToString();
            trb.Value = Convert.ToInt16 (tb.Text);
        }

        /// <summary>
        /// Range set to 127 before Value, as with the submix bars; vol_bass must lie between
        /// Minimum and 127.
        /// </summary>
        public static void vol_bass(ref int_calsaza.Calsaza_GlobalPreset gp, ref System.Windows.Forms.TrackBar tb, 
                                    ref System.Windows.Forms.Label lb)
        {
            tb.Maximum = 127;
            tb.Value = gp.vol_bass;
            lb.Text = gp.vol_bass.ToString ();
        }

        /// <summary>
        /// Same pattern for vol_combo1: range, bar, then label.
        /// </summary>
        public static void vol_combo1(ref int_calsaza.Calsaza_GlobalPreset gp, ref System.Windows.Forms.TrackBar tb, 
                                      ref System.Windows.Forms.Label lb)
        {
            tb.Maximum = 127;
            tb.Value = gp.vol_combo1;
            lb.Text = gp.vol_combo1.ToString ();
        }

        /// <summary>
        /// Same pattern for vol_combo2.
        /// </summary>
        public static void vol_combo2(ref int_calsaza.Calsaza_GlobalPreset gp, ref System.Windows.Forms.TrackBar tb, 
                                      ref System.Windows.Forms.Label lb)
        {
            tb.Maximum = 127;
            tb.Value = gp.vol_combo2;
            lb.Text = gp.vol_combo2.ToString ();
        }

        /// <summary>
        /// Same pattern for vol_combo3.
        /// </summary>
        public static void vol_combo3(ref int_calsaza.Calsaza_GlobalPreset gp, ref System.Windows.Forms.TrackBar tb, 
                                      ref System.Windows.Forms.Label lb)
        {
            tb.Maximum = 127;
            tb.Value = gp.vol_combo3;
            lb.Text = gp.vol_combo3.ToString ();
        }

        /// <summary>
        /// Same pattern for vol_drums.
        /// </summary>
        public static void vol_drums(ref int_calsaza.Calsaza_GlobalPreset gp, ref System.Windows.Forms.TrackBar tb, 
                                     ref System.Windows.Forms.Label lb)
        {
            tb.Maximum = 127;
            tb.Value = gp.vol_drums;
            lb.Text = gp.vol_drums.ToString ();
        }

        /// <summary>
        /// Each of the thirteen flags is checked on its own and picks ks_10 when set and ks_00 when
        /// clear for its picture box. The parameter names do not all match the field names:
        /// mute_bassdrums drives pb_m_bdrum, mute_toms drives pb_m_tom and mute_tamb drives
        /// pb_m_tam, so a swapped argument at the call site would silently show the wrong state.
        /// </summary>
        public static void mutes(ref int_calsaza.Calsaza_GlobalPreset gp, 
                                 ref System.Windows.Forms.PictureBox pb_m_bass,
                                 ref System.Windows.Forms.PictureBox pb_m_combo1,
                                 ref System.Windows.Forms.PictureBox pb_m_combo2,
                                 ref System.Windows.Forms.PictureBox pb_m_combo3,
                                 ref System.Windows.Forms.PictureBox pb_m_drums,
                                 ref System.Windows.Forms.PictureBox pb_m_bdrum,
                                 ref System.Windows.Forms.PictureBox pb_m_snare,
                                 ref System.Windows.Forms.PictureBox pb_m_hihat,
                                 ref System.Windows.Forms.PictureBox pb_m_crash,
                                 ref System.Windows.Forms.PictureBox pb_m_tom,
                                 ref System.Windows.Forms.PictureBox pb_m_tam,
                                 ref System.Windows.Forms.PictureBox pb_m_perc1,
                                 ref System.Windows.Forms.PictureBox pb_m_perc2)
        {
            if (gp.mute_bass)  
                pb_m_bass.Image = OrganizerPro.Properties.Resources.ks_10;
            else
                pb_m_bass.Image = OrganizerPro.Properties.Resources.ks_00;

            if (gp.mute_combo1)  
                pb_m_combo1.Image = OrganizerPro.Properties.Resources.ks_10;
            else
                pb_m_combo1.Image = OrganizerPro.Properties.Resources.ks_00;

            if (gp.mute_combo2)  
                pb_m_combo2.Image = OrganizerPro.Properties.Resources.ks_10;
            else
                pb_m_combo2.Image = OrganizerPro.Properties.Resources.ks_00;

            if (gp.mute_combo3)  
                pb_m_combo3.Image = OrganizerPro.Properties.Resources.ks_10;
            else
                pb_m_combo3.Image = OrganizerPro.Properties.Resources.ks_00;

            if (gp.mute_drums)  
                pb_m_drums.Image = OrganizerPro.Properties.Resources.ks_10;
            else
                pb_m_drums.Image = OrganizerPro.Properties.Resources.ks_00;

            if (gp.mute_bassdrums)  
                pb_m_bdrum.Image = OrganizerPro.Properties.Resources.ks_10;
            else
                pb_m_bdrum.Image = OrganizerPro.Properties.Resources.ks_00;

            if (gp.mute_snare)  
                pb_m_snare.Image = OrganizerPro.Properties.Resources.ks_10;
            else
                pb_m_snare.Image = OrganizerPro.Properties.Resources.ks_00;

            if (gp.mute_hihat)  
                pb_m_hihat.Image = OrganizerPro.Properties.Resources.ks_10;
            else
                pb_m_hihat.Image = OrganizerPro.Properties.Resources.ks_00;

            if (gp.mute_crash)  
                pb_m_crash.Image = OrganizerPro.Properties.Resources.ks_10;
            else
                pb_m_crash.Image = OrganizerPro.Properties.Resources.ks_00;

            if (gp.mute_toms)  
                pb_m_tom.Image = OrganizerPro.Properties.Resources.ks_10;
            else
                pb_m_tom.Image = OrganizerPro.Properties.Resources.ks_00;

            if (gp.mute_tamb)  
                pb_m_tam.Image = OrganizerPro.Properties.Resources.ks_10;
            else
                pb_m_tam.Image = OrganizerPro.Properties.Resources.ks_00;

            if (gp.mute_perc1)  
                pb_m_perc1.Image = OrganizerPro.Properties.Resources.ks_10;
            else
                pb_m_perc1.Image = OrganizerPro.Properties.Resources.ks_00;

            if (gp.mute_perc2)  
                pb_m_perc2.Image = OrganizerPro.Properties.Resources.ks_10;
            else
                pb_m_perc2.Image = OrganizerPro.Properties.Resources.ks_00;

        }
        /// <summary>
        /// Single-flag indicator: ks_10 when acc is set, ks_00 otherwise.
        /// </summary>
        public static void acc(ref int_calsaza.Calsaza_GlobalPreset gp, ref System.Windows.Forms.PictureBox pb)
        {
            if (gp.acc)  
                pb.Image = OrganizerPro.Properties.Resources.ks_10;
            else
                pb.Image = OrganizerPro.Properties.Resources.ks_00;
        }
        /// <summary>
        /// Shows the preset-level memory flag; the per-part memory mode is a separate field with
        /// its own label table further down.
        /// </summary>
        public static void memory(ref int_calsaza.Calsaza_GlobalPreset gp, ref System.Windows.Forms.PictureBox pb)
        {
            if (gp.memory)  
                pb.Image = OrganizerPro.Properties.Resources.ks_10;
            else
                pb.Image = OrganizerPro.Properties.Resources.ks_00;
        }
        /// <summary>
        /// Same two-image indicator for the manbass flag.
        /// </summary>
        public static void manbass(ref int_calsaza.Calsaza_GlobalPreset gp, ref System.Windows.Forms.PictureBox pb)
        {
            if (gp.manbass)  
                pb.Image = OrganizerPro.Properties.Resources.ks_10;
            else
                pb.Image = OrganizerPro.Properties.Resources.ks_00;
        }
        /// <summary>
        /// Same two-image indicator for the lowbass flag.
        /// </summary>
        public static void lowbass(ref int_calsaza.Calsaza_GlobalPreset gp, ref System.Windows.Forms.PictureBox pb)
        {
            if (gp.lowbass)  
                pb.Image = OrganizerPro.Properties.Resources.ks_10;
            else
                pb.Image = OrganizerPro.Properties.Resources.ks_00;
        }
        /// <summary>
        /// Spreads the four values of style_var over two picture boxes, so that exactly one box
        /// gets kl_10 or kl_01 and the other gets kl_00. Values 0 and 1 mark pb12, with kl_10 and
        /// kl_01 respectively, and values 2 and 3 mark pb34 in the same way. Any value outside 0..3
        /// matches no case and leaves both images as they were.
        /// </summary>
        public static void style_var(ref int_calsaza.Calsaza_GlobalPreset gp, 
                                     ref System.Windows.Forms.PictureBox pb12,
                                     ref System.Windows.Forms.PictureBox pb34)
        {
            switch (gp.style_var) {
                case 0:  pb12.Image = OrganizerPro.Properties.Resources.kl_10;
                         pb34.Image = OrganizerPro.Properties.Resources.kl_00;
                         break;
                case 1:  pb12.Image = OrganizerPro.Properties.Resources.kl_01;
                         pb34.Image = OrganizerPro.Properties.Resources.kl_00;
                         break;
                case 2:  pb12.Image = OrganizerPro.Properties.Resources.kl_00;
                         pb34.Image = OrganizerPro.Properties.Resources.kl_10;
                         break;
                case 3:  pb12.Image = OrganizerPro.Properties.Resources.kl_00;
                         pb34.Image = OrganizerPro.Properties.Resources.kl_01;
                         break;
            }
        }

        /// <summary>
        /// Two-image indicator for the sync_start flag.
        /// </summary>
        public static void sync_start(ref int_calsaza.Calsaza_GlobalPreset gp, ref System.Windows.Forms.PictureBox pb)
        {
            if (gp.sync_start)  
                pb.Image = OrganizerPro.Properties.Resources.ks_10;
            else
                pb.Image = OrganizerPro.Properties.Resources.ks_00;
        }
        /// <summary>
        /// Two-image indicator for the sync_stop flag.
        /// </summary>
        public static void sync_stop(ref int_calsaza.Calsaza_GlobalPreset gp, ref System.Windows.Forms.PictureBox pb)
        {
            if (gp.sync_stop)  
                pb.Image = OrganizerPro.Properties.Resources.ks_10;
            else
                pb.Image = OrganizerPro.Properties.Resources.ks_00;
        }
        /// <summary>
        /// Four labels indexed by the stored single_prg; single and single_nr both depend on this
        /// order.
        /// </summary>
        private static string [] _single_prg = { "Einf. Peltabex",  "Einf. Andere", "Pianist", "Organist"};
        /// <summary>
        /// Sets the indicator image and refills the list on every call; single_prg must be 0..3, or
        /// the array access throws after the image has already been set.
        /// </summary>
        public static void single(ref int_calsaza.Calsaza_GlobalPreset gp, ref System.Windows.Forms.PictureBox pb, 
                                  ref System.Windows.Forms.ComboBox cmb)  
        {
            if (gp.single)  
                pb.Image = OrganizerPro.Properties.Resources.ks_10;
            else
                pb.Image = OrganizerPro.Properties.Resources.ks_00;

            // combobox always the same
            cmb.Items.Clear ();
            foreach (string gt in _single_prg) {
                cmb.Items.Add (gt);
            }
            cmb.Text = _single_prg[gp.single_prg];
        }
        /// <summary>
        /// Reverse of single: scans the labels and returns the position whose text equals the combo
        /// text, using an exact, case-sensitive comparison. Example: "Pianist" returns 2. Text
        /// matching no label returns 0, which cannot be told apart from a match on the first label.
        /// </summary>
        public static int single_nr(ref System.Windows.Forms.ComboBox cmb)  
        {
            int i = 0;
            int index = 0;
            foreach (string gt in _single_prg) {
                if (cmb.Text == gt) {
                    i = index;
                }
                index++;
            }
            return (i);
        }

        /// <summary>
        /// Fourteen labels indexed by the stored solochord_prg, shared by solochord and
        /// solochord_nr.
        /// </summary>
        private static string [] _solochord_prg = { "Duo", "Trio 1", "Trio 2", "Trio 3", "Orgel", "Chor", 
                                                    "Folk", "Fanfare", "Rock", "Oktave", "Brass 1",
                                                    "Brass 2" , "Miller", "Akkord" };
        /// <summary>
        /// Same pattern as single: image from the solochord flag, then the list refilled and the
        /// label for solochord_prg, which must be 0..13, set as text.
        /// </summary>
        public static void solochord(ref int_calsaza.Calsaza_GlobalPreset gp, ref System.Windows.Forms.PictureBox pb, 
                                     ref System.Windows.Forms.ComboBox cmb)  
        {
            if (gp.solochord)  
                pb.Image = OrganizerPro.Properties.Resources.ks_10;
            else
                pb.Image = OrganizerPro.Properties.Resources.ks_00;

            // combobox always the same
            cmb.Items.Clear ();
            foreach (string gt in _solochord_prg) {
                cmb.Items.Add (gt);
            }
            cmb.Text = _solochord_prg[gp.solochord_prg];
        }
        /// <summary>
        /// Reverse of solochord, done the same way as single_nr: "Orgel" returns 4, and unmatched
        /// text returns 0.
        /// </summary>
        public static int solochord_nr(ref System.Windows.Forms.ComboBox cmb)  
        {
            int i = 0;
            int index = 0;
            foreach (string gt in _solochord_prg) {
                if (cmb.Text == gt) {
                    i = index;
                }
                index++;
            }
            return (i);
        }

        // Part:
        public static void part_name(ref int_calsaza.Calsaza_Part p, ref System.Windows.Forms.TextBox tb)
        {
            tb.Text = int_calsaza.Calsaza_Display._part_name (ref p);
        }

        /// <summary>
        /// Passes the part's zero-based part_nr on; the lookup adds one where it needs a 1-based
        /// slot.
        /// </summary>
        public static String _part_name(ref int_calsaza.Calsaza_Part p)
        {
            return int_calsaza.Calsaza_Display._partname_by_nr (p.part_nr);
        }

        /// <summary>
        /// Looks up the instrument type on every call through get_param, so a changed setting
        /// applies to the next name request without any cache.
        /// </summary>
        public static String _partname_by_nr(int pnr)
        {
            // get instrument type
            String instr = GlobFileIO.sw_environment.get_param (1, "OP_INSTRUMENT");
            return _partname_by_nr (pnr, instr);
        }

        /// <summary>
        /// Maps a zero-based part number to a display name for the given instrument string. Table
        /// branches name slots 1 to 48, and one branch computes the name from the number. An
        /// instrument string with no case, or a slot without an entry, keeps the numeric default.
        /// </summary>
        public static String _partname_by_nr(int pnr, String instrument)
        {
            string name = "";
            // The default name is the 1-based number, so pnr 0 becomes "1" and pnr 60 becomes "61"
            // whenever no case below overrides it.
            int part_nr = pnr + 1;
            name = part_nr.ToString();
			int kbd_manual, kbd_instance;

            // The switch compares the whole instrument string exactly and case-sensitively; any
            // spelling difference falls through to the numeric default.
            switch (instrument) {
                // Table branch: each slot from 1 to 48 has its own label, grouped in blocks of
                // eight for slots 1 to 40; any other slot keeps the number.
                case "Emporio 600":
                {
                    switch (part_nr)
                    {
						case 1:		name = "Middle1l" ; break;
						case 2:		name = "Middle3l" ; break;
						case 3:		name = "Middle5l" ; break;
						case 4:		name = "Middle7l" ; break;
						case 5:		name = "Middle2r" ; break;
						case 6:		name = "Middle4r" ; break;
						case 7:		name = "Middle6r" ; break;
						case 8:		name = "Middle8r" ; break;
						case 9:		name = "Upper1l"  ; break;
						case 10:	name = "Upper3l"  ; break;
						case 11:	name = "Upper5l"  ; break;
						case 12:	name = "Upper7l"  ; break;
						case 13:	name = "Upper2r"  ; break;
						case 14:	name = "Upper4r"  ; break;
						case 15:	name = "Upper6r"  ; break;
						case 16:	name = "Upper8r"  ; break;
						case 17:	name = "Lower1l"  ; break;
						case 18:	name = "Lower3l"  ; break;
						case 19:	name = "Lower5l"  ; break;
						case 20:	name = "Lower7l"  ; break;
						case 21:	name = "Lower2r"  ; break;
						case 22:	name = "Lower4r"  ; break;
						case 23:	name = "Lower6r"  ; break;
						case 24:	name = "Lower8r"  ; break;
						case 25:	name = "Upper9"	  ; break;
						case 26:	name = "Middle9"  ; break;
						case 27:	name = "Lower9"	  ; break;
						case 28:	name = "Pedal9"	  ; break;
						case 29:	name = "Upper10"  ; break;
						case 30:	name = "Middle10" ; break;
						case 31:	name = "Lower10"  ; break;
						case 32:	name = "Pedal10"  ; break;
						case 33:	name = "Pedal1"   ; break;
						case 34:	name = "Pedal3"   ; break;
						case 35:	name = "Pedal5"   ; break;
						case 36:	name = "Pedal7"   ; break;
						case 37:	name = "Pedal2"   ; break;
						case 38:	name = "Pedal4"   ; break;
						case 39:	name = "Pedal6"   ; break;
						case 40:	name = "Pedal8"   ; break;
						case 41:	name = "1-Finger1"; break;
						case 42:	name = "1-Finger2"; break;
						case 43:	name = "1-Finger3"; break;
						case 44:	name = "1-FingerMD";break;
						case 45:	name = "Soloc.1"  ; break;
						case 46:	name = "Soloc.2"  ; break;
						case 47:	name = "Soloc.3"  ; break;
						case 48:	name = "Soloc.4"  ; break;
                    }
                    break;
                }
                // Differs from the branch above only in slots 1 to 16, 26 and 30; slots 17 to 25,
                // 27 to 29 and 31 to 48 carry the same labels.
                case "Sinfonia 500":
                {
                    switch (part_nr)
                    {
						case 1:		name = "Upper1l"  ; break;
						case 2:		name = "Upper3l"  ; break;
						case 3:		name = "Upper5l"  ; break;
						case 4:		name = "Upper7l"  ; break;
						case 5:		name = "Upper2r"  ; break;
						case 6:		name = "Upper4r"  ; break;
						case 7:		name = "Upper6r"  ; break;
						case 8:		name = "Upper8r"  ; break;
						case 9:		name = "Spare1"	  ; break;
						case 10:	name = "Spare3"	  ; break;
						case 11:	name = "Spare5"	  ; break;
						case 12:	name = "Spare7"	  ; break;
						case 13:	name = "Spare2"	  ; break;
						case 14:	name = "Spare4"	  ; break;
						case 15:	name = "Spare6"	  ; break;
						case 16:	name = "Spare8"	  ; break;
						case 17:	name = "Lower1l"  ; break;
						case 18:	name = "Lower3l"  ; break;
						case 19:	name = "Lower5l"  ; break;
						case 20:	name = "Lower7l"  ; break;
						case 21:	name = "Lower2r"  ; break;
						case 22:	name = "Lower4r"  ; break;
						case 23:	name = "Lower6r"  ; break;
						case 24:	name = "Lower8r"  ; break;
						case 25:	name = "Upper9"	  ; break;
						case 26:	name = "Spare9"	  ; break;
						case 27:	name = "Lower9"	  ; break;
						case 28:	name = "Pedal9"	  ; break;
						case 29:	name = "Upper10"  ; break;
						case 30:	name = "Spare10"  ; break;
						case 31:	name = "Lower10"  ; break;
						case 32:	name = "Pedal10"  ; break;
						case 33:	name = "Pedal1"   ; break;
						case 34:	name = "Pedal3"   ; break;
						case 35:	name = "Pedal5"   ; break;
						case 36:	name = "Pedal7"   ; break;
						case 37:	name = "Pedal2"   ; break;
						case 38:	name = "Pedal4"   ; break;
						case 39:	name = "Pedal6"   ; break;
						case 40:	name = "Pedal8"   ; break;
						case 41:	name = "1-Finger1"; break;
						case 42:	name = "1-Finger2"; break;
						case 43:	name = "1-Finger3"; break;
						case 44:	name = "1-FingerMD";break;
						case 45:	name = "Soloc.1"  ; break;
						case 46:	name = "Soloc.2"  ; break;
						case 47:	name = "Soloc.3"  ; break;
						case 48:	name = "Soloc.4"  ; break;
                    }
                    break;
                }
                // Arithmetic branch: unlike the table branches it works from the zero-based pnr,
                // splitting it into a group of eight and a position within that group.
                case "Diamant/350-450":
                {
					// Position within the group, 1 to 8: pnr 19 gives 19 % 8 + 1 = 4.
					kbd_manual   = (pnr % 8) + 1 ;
                    // Group number: masking off the low three bits and dividing by 8 gives pnr / 8
                    // for values below 256; pnr 19 gives 16 / 8 = 2, so with the position above
                    // the name becomes "UMl4".
                    kbd_instance = ( pnr & 0xF8 ) / 8 ;
                    // Only groups 0 to 5 have a prefix, which covers pnr 0 to 47; from pnr 48 on,
                    // the 1-based numeric default is kept, so pnr 50 returns "51".
                    switch (kbd_instance)	
                    {
						case 0:		name = "OMr" + kbd_manual.ToString() ; break;
						case 1:		name = "OMl" + kbd_manual.ToString() ; break;
						case 2:		name = "UMl" + kbd_manual.ToString() ; break;
						case 3:		name = "UMr" + kbd_manual.ToString() ; break;
						case 4:		name = "Ped" + kbd_manual.ToString() ; break;
						case 5:		name = "Sol" + kbd_manual.ToString() ; break;
                    }
                    break;
                }
                // Table branch with 48 named slots; slots 17 to 48 are "Sequencer1" to
                // "Sequencer32", that is, the sequencer number is the slot minus 16.
                case "Diamant/250-280":
                {
                    switch (part_nr)
                    {
						case 1:		name = "Upper1"   ; break;
						case 2:		name = "Upper2"   ; break;
						case 3:		name = "Upper3"   ; break;
						case 4:		name = "Lower1"   ; break;
						case 5:		name = "Lower2"   ; break;
						case 6:		name = "Lower3"   ; break;
						case 7:		name = "Pedal"    ; break;
						case 8:		name = "Solocord" ; break;
						case 9:		name = "Lower4"   ; break;
						case 10:	name = "Drums"    ; break;
						case 11:	name = "Upper4"   ; break;
						case 12:	name = "Upper5"   ; break;
						case 13:	name = "Pedal (MIDI)" ;  break;
						case 14:	name = "1-Finger-Instr." ; break;
						case 15:	name = "Harmony-Voice" ; break;
						case 16:	name = "Effect"   ; break;
						case 17:	name = "Sequencer1" ; break;
						case 18:	name = "Sequencer2" ; break;
						case 19:	name = "Sequencer3" ; break;
						case 20:	name = "Sequencer4" ; break;
						case 21:	name = "Sequencer5" ; break;
						case 22:	name = "Sequencer6" ; break;
						case 23:	name = "Sequencer7" ; break;
						case 24:	name = "Sequencer8" ; break;
						case 25:	name = "Sequencer9" ; break;
						case 26:	name = "Sequencer10" ; break;
						case 27:	name = "Sequencer11" ; break;
						case 28:	name = "Sequencer12" ; break;
						case 29:	name = "Sequencer13" ; break;
						case 30:	name = "Sequencer14" ; break;
						case 31:	name = "Sequencer15" ; break;
						case 32:	name = "Sequencer16" ; break;
						case 33:	name = "Sequencer17" ; break;
						case 34:	name = "Sequencer18" ; break;
						case 35:	name = "Sequencer19" ; break;
						case 36:	name = "Sequencer20" ; break;
						case 37:	name = "Sequencer21" ; break;
						case 38:	name = "Sequencer22" ; break;
						case 39:	name = "Sequencer23" ; break;
						case 40:	name = "Sequencer24" ; break;
						case 41:	name = "Sequencer25" ; break;
						case 42:	name = "Sequencer26" ; break;
						case 43:	name = "Sequencer27" ; break;
						case 44:	name = "Sequencer28" ; break;
						case 45:	name = "Sequencer29" ; break;
						case 46:	name = "Sequencer30" ; break;
						case 47:	name = "Sequencer31" ; break;
						case 48:	name = "Sequencer32" ; break;
                    }
                    break;
                }
                // Slots 13 to 48 carry the same labels as the branch above; only slots 1 to 12 are
                // ordered differently.
                case "Silverbird":
                {
                    switch (part_nr)
                    {
						case 1:		name = "Upper1"   ; break;
						case 2:		name = "Upper2"   ; break;
						case 3:		name = "Lower1"   ; break;
						case 4:		name = "Lower2"   ; break;
						case 5:		name = "Bass"     ; break;
						case 6:		name = "Upper3"   ; break;
						case 7:		name = "Upper4"   ; break;
						case 8:		name = "Solocord" ; break;
						case 9:		name = "Lower3"   ; break;
						case 10:	name = "Drums"    ; break;
						case 11:	name = "Solo"     ; break;
						case 12:	name = "Lower4"   ; break;
						case 13:	name = "Pedal (MIDI)" ; break;
						case 14:	name = "1-Finger-Instr." ; break;
						case 15:	name = "Harmony-Voice" ; break;
						case 16:	name = "Effect"   ; break;
						case 17:	name = "Sequencer1" ; break;
						case 18:	name = "Sequencer2" ; break;
						case 19:	name = "Sequencer3" ; break;
						case 20:	name = "Sequencer4" ; break;
						case 21:	name = "Sequencer5" ; break;
						case 22:	name = "Sequencer6" ; break;
						case 23:	name = "Sequencer7" ; break;
						case 24:	name = "Sequencer8" ; break;
						case 25:	name = "Sequencer9" ; break;
						case 26:	name = "Sequencer10" ; break;
						case 27:	name = "Sequencer11" ; break;
						case 28:	name = "Sequencer12" ; break;
						case 29:	name = "Sequencer13" ; break;
						case 30:	name = "Sequencer14" ; break;
						case 31:	name = "Sequencer15" ; break;
						case 32:	name = "Sequencer16" ; break;
						case 33:	name = "Sequencer17" ; break;
						case 34:	name = "Sequencer18" ; break;
						case 35:	name = "Sequencer19" ; break;
						case 36:	name = "Sequencer20" ; break;
						case 37:	name = "Sequencer21" ; break;
						case 38:	name = "Sequencer22" ; break;
						case 39:	name = "Sequencer23" ; break;
						case 40:	name = "Sequencer24" ; break;
						case 41:	name = "Sequencer25" ; break;
						case 42:	name = "Sequencer26" ; break;
						case 43:	name = "Sequencer27" ; break;
						case 44:	name = "Sequencer28" ; break;
						case 45:	name = "Sequencer29" ; break;
						case 46:	name = "Sequencer30" ; break;
						case 47:	name = "Sequencer31" ; break;
						case 48:	name = "Sequencer32" ; break;
                    }
                    break;
                }
                // Same 48 labels, in the same order, as the branch directly above.
                case "Overture Stage":
                {
                    switch (part_nr)
                    {
						case 1:		name = "Upper1"   ; break;
						case 2:		name = "Upper2"   ; break;
						case 3:		name = "Lower1"   ; break;
						case 4:		name = "Lower2"   ; break;
						case 5:		name = "Bass"     ; break;
						case 6:		name = "Upper3"   ; break;
						case 7:		name = "Upper4"   ; break;
						case 8:		name = "Solocord" ; break;
						case 9:		name = "Lower3"   ; break;
						case 10:	name = "Drums"    ; break;
						case 11:	name = "Solo"     ; break;
						case 12:	name = "Lower4"   ; break;
						case 13:	name = "Pedal (MIDI)" ; break;
						case 14:	name = "1-Finger-Instr." ; break;
						case 15:	name = "Harmony-Voice" ; break;
						case 16:	name = "Effect"   ; break;
						case 17:	name = "Sequencer1" ; break;
						case 18:	name = "Sequencer2" ; break;
						case 19:	name = "Sequencer3" ; break;
						case 20:	name = "Sequencer4" ; break;
						case 21:	name = "Sequencer5" ; break;
						case 22:	name = "Sequencer6" ; break;
						case 23:	name = "Sequencer7" ; break;
						case 24:	name = "Sequencer8" ; break;
						case 25:	name = "Sequencer9" ; break;
						case 26:	name = "Sequencer10" ; break;
						case 27:	name = "Sequencer11" ; break;
						case 28:	name = "Sequencer12" ; break;
						case 29:	name = "Sequencer13" ; break;
						case 30:	name = "Sequencer14" ; break;
						case 31:	name = "Sequencer15" ; break;
						case 32:	name = "Sequencer16" ; break;
						case 33:	name = "Sequencer17" ; break;
						case 34:	name = "Sequencer18" ; break;
						case 35:	name = "Sequencer19" ; break;
						case 36:	name = "Sequencer20" ; break;
						case 37:	name = "Sequencer21" ; break;
						case 38:	name = "Sequencer22" ; break;
						case 39:	name = "Sequencer23" ; break;
						case 40:	name = "Sequencer24" ; break;
						case 41:	name = "Sequencer25" ; break;
						case 42:	name = "Sequencer26" ; break;
						case 43:	name = "Sequencer27" ; break;
						case 44:	name = "Sequencer28" ; break;
						case 45:	name = "Sequencer29" ; break;
						case 46:	name = "Sequencer30" ; break;
						case 47:	name = "Sequencer31" ; break;
						case 48:	name = "Sequencer32" ; break;
                    }
                    break;
                }
                // Again the same 48-label table as the two branches above.
                case "Overture":
                {
                    switch (part_nr)
                    {
						case 1:		name = "Upper1"   ; break;
						case 2:		name = "Upper2"   ; break;
						case 3:		name = "Lower1"   ; break;
						case 4:		name = "Lower2"   ; break;
						case 5:		name = "Bass"     ; break;
						case 6:		name = "Upper3"   ; break;
						case 7:		name = "Upper4"   ; break;
						case 8:		name = "Solocord" ; break;
						case 9:		name = "Lower3"   ; break;
						case 10:	name = "Drums"    ; break;
						case 11:	name = "Solo"     ; break;
						case 12:	name = "Lower4"   ; break;
						case 13:	name = "Pedal (MIDI)" ; break;
						case 14:	name = "1-Finger-Instr." ; break;
						case 15:	name = "Harmony-Voice" ; break;
						case 16:	name = "Effect"   ; break;
						case 17:	name = "Sequencer1" ; break;
						case 18:	name = "Sequencer2" ; break;
						case 19:	name = "Sequencer3" ; break;
						case 20:	name = "Sequencer4" ; break;
						case 21:	name = "Sequencer5" ; break;
						case 22:	name = "Sequencer6" ; break;
						case 23:	name = "Sequencer7" ; break;
						case 24:	name = "Sequencer8" ; break;
						case 25:	name = "Sequencer9" ; break;
						case 26:	name = "Sequencer10" ; break;
						case 27:	name = "Sequencer11" ; break;
						case 28:	name = "Sequencer12" ; break;
						case 29:	name = "Sequencer13" ; break;
						case 30:	name = "Sequencer14" ; break;
						case 31:	name = "Sequencer15" ; break;
						case 32:	name = "Sequencer16" ; break;
						case 33:	name = "Sequencer17" ; break;
						case 34:	name = "Sequencer18" ; break;
						case 35:	name = "Sequencer19" ; break;
						case 36:	name = "Sequencer20" ; break;
						case 37:	name = "Sequencer21" ; break;
						case 38:	name = "Sequencer22" ; break;
						case 39:	name = "Sequencer23" ; break;
						case 40:	name = "Sequencer24" ; break;
						case 41:	name = "Sequencer25" ; break;
						case 42:	name = "Sequencer26" ; break;
						case 43:	name = "Sequencer27" ; break;
						case 44:	name = "Sequencer28" ; break;
						case 45:	name = "Sequencer29" ; break;
						case 46:	name = "Sequencer30" ; break;
						case 47:	name = "Sequencer31" ; break;
						case 48:	name = "Sequencer32" ; break;
                    }
                    break;
                }
                // Same 48-label table once more; a change to one of these four identical tables
                // must be repeated in the others to keep them aligned.
                case "Overture M3":
                {
                    switch (part_nr)
                    {
						case 1:		name = "Upper1"   ; break;
						case 2:		name = "Upper2"   ; break;
						case 3:		name = "Lower1"   ; break;
						case 4:		name = "Lower2"   ; break;
						case 5:		name = "Bass"     ; break;
						case 6:		name = "Upper3"   ; break;
						case 7:		name = "Upper4"   ; break;
						case 8:		name = "Solocord" ; break;
						case 9:		name = "Lower3"   ; break;
						case 10:	name = "Drums"    ; break;
						case 11:	name = "Solo"     ; break;
						case 12:	name = "Lower4"   ; break;
						case 13:	name = "Pedal (MIDI)" ; break;
						case 14:	name = "1-Finger-Instr." ; break;
						case 15:	name = "Harmony-Voice" ; break;
						case 16:	name = "Effect"   ; break;
						case 17:	name = "Sequencer1" ; break;
						case 18:	name = "Sequencer2" ; break;
						case 19:	name = "Sequencer3" ; break;
						case 20:	name = "Sequencer4" ; break;
						case 21:	name = "Sequencer5" ; break;
						case 22:	name = "Sequencer6" ; break;
						case 23:	name = "Sequencer7" ; break;
						case 24:	name = "Sequencer8" ; break;
						case 25:	name = "Sequencer9" ; break;
						case 26:	name = "Sequencer10" ; break;
						case 27:	name = "Sequencer11" ; break;
						case 28:	name = "Sequencer12" ; break;
						case 29:	name = "Sequencer13" ; break;
						case 30:	name = "Sequencer14" ; break;
						case 31:	name = "Sequencer15" ; break;
						case 32:	name = "Sequencer16" ; break;
						case 33:	name = "Sequencer17" ; break;
						case 34:	name = "Sequencer18" ; break;
						case 35:	name = "Sequencer19" ; break;
						case 36:	name = "Sequencer20" ; break;
						case 37:	name = "Sequencer21" ; break;
						case 38:	name = "Sequencer22" ; break;
						case 39:	name = "Sequencer23" ; break;
						case 40:	name = "Sequencer24" ; break;
						case 41:	name = "Sequencer25" ; break;
						case 42:	name = "Sequencer26" ; break;
						case 43:	name = "Sequencer27" ; break;
						case 44:	name = "Sequencer28" ; break;
						case 45:	name = "Sequencer29" ; break;
						case 46:	name = "Sequencer30" ; break;
						case 47:	name = "Sequencer31" ; break;
						case 48:	name = "Sequencer32" ; break;
                    }
                    break;
                }
            }
            // Returns either a case label or the 1-based number set before the switch; the result
            // is never empty.
            return (name);
        }

        /// <summary>
        /// Returns the sound string for callers that need text rather than a control.
        /// </summary>
        public static String _sound(ref int_calsaza.Calsaza_Part p)
        {
            return (p.sound);
        }
        /// <summary>
        /// Shows the sound string as stored.
        /// </summary>
        public static void sound(ref int_calsaza.Calsaza_Part p, ref System.Windows.Forms.TextBox tb)
        {
            tb.Text = p.sound;
        }

        /// <summary>
        /// The bank is stored from zero and shown from one, so a stored 0 shows "1".
        /// </summary>
        public static void sound_bank(ref int_calsaza.Calsaza_Part p, ref System.Windows.Forms.TextBox tb)
        {
            tb.Text = (p.sound_bank + 1).ToString ();
        }

        /// <summary>
        /// Same zero-to-one shift as the bank: a stored 5 shows "6".
        /// </summary>
        public static void sound_nr(ref int_calsaza.Calsaza_Part p, ref System.Windows.Forms.TextBox tb)
        {
            tb.Text = (p.sound_nr + 1).ToString ();
        }

        /// <summary>
        /// Returns the raw volume for callers that compute with it rather than display it.
        /// </summary>
        public static int _volume(ref int_calsaza.Calsaza_Part p)
        {
            return (p.volume);
        }
        /// <summary>
        /// Writes both states explicitly, so an earlier checked state never remains.
        /// </summary>
        public static void part_muted(ref int_calsaza.Calsaza_Part p, ref System.Windows.Forms.CheckBox cb)
        {
            if(p.mute)
                cb.Checked = true;
            else
                cb.Checked = false;
        }

        /// <summary>
        /// Shows the lower key number as stored; keyboard_layer draws the same value graphically.
        /// </summary>
        public static void from_key(ref int_calsaza.Calsaza_Part p, ref System.Windows.Forms.TextBox tb)
        {
            tb.Text = (p.from_key).ToString ();
        }
        /// <summary>
        /// Shows the upper key number as stored.
        /// </summary>
        public static void to_key(ref int_calsaza.Calsaza_Part p, ref System.Windows.Forms.TextBox tb)
        {
            tb.Text = (p.to_key).ToString ();
        }

        /// <summary>
        /// The field read here is from_hap, shown as its plain number.
        /// </summary>
        public static void from_pres(ref int_calsaza.Calsaza_Part p, ref System.Windows.Forms.TextBox tb)
        {
            tb.Text = (p.from_hap).ToString ();
        }
        /// <summary>
        /// Reads to_hap, the counterpart of from_pres.
        /// </summary>
        public static void to_pres(ref int_calsaza.Calsaza_Part p, ref System.Windows.Forms.TextBox tb)
        {
            tb.Text = (p.to_hap).ToString ();
        }

        /// <summary>
        /// Positions and sizes a thin bar over the key range. Each key number is split into an
        /// octave (key / 12, 49 pixels per octave) and a note within the octave, which indexes a
        /// 12-entry offset table; subtracting 147, three octaves, places key 36 at offset 0.
        /// Example: from 36 to 96 gives start 3·49 + 0 − 147 = 0 and end 8·49 + 7 − 147 = 252, so
        /// the bar is 252 wide at Left 14. Key numbers are expected to be 0 or above so the modulo
        /// yields a valid table index.
        /// </summary>
        public static void keyboard_layer(ref int_calsaza.Calsaza_Part p, ref System.Windows.Forms.PictureBox pb)
        {
            int from_nr = p.from_key;
            int to_nr   = p.to_key;

            // The start uses white_len and the end uses black_len, so for the same note the end
            // offset is larger than the start offset, and a single-key range still has width: key
            // 60 gives start 49 and end 56.
            int[] white_len = { 0, 5, 7,12,14,21,26,28,33,35,40,42};
            int[] black_len = { 7, 9,14,16,21,28,30,35,37,42,44,49};

            int sta = (from_nr / 12) * 49 + white_len[from_nr % 12] - 147 ;
            int sto = (to_nr / 12) * 49 + black_len[to_nr % 12] - 147 ;

            // Both ends are clamped to 0..253, so keys outside the drawn span pin the bar to the
            // nearest edge instead of moving it off the strip.
            if(sta < 0)
                sta = 0;
            if(sta > 253)
                sta = 253;
            if(sto < 0)
                sto = 0;
            if(sto > 253)
                sto = 253;

            // When the clamped end is not past the start, for example an inverted range or one
            // entirely off one edge, the bar keeps its previous position and size.
            if (sto - sta > 0) {
                pb.Left = 14 + sta;
                pb.Width = sto - sta ;
                pb.Height = 5;
            }
        }

        /// <summary>
        /// Draws a small marker for the panorama value 0..127 on a strip two pixels per step. The
        /// marker starts three steps left of the value, clamped at 0, and is normally 8 pixels
        /// wide.
        /// </summary>
        public static void panorama_layer(ref int_calsaza.Calsaza_Part p, ref System.Windows.Forms.PictureBox pb)
        {
            int value = p.panorama;
            int min = value - 3;
            int max = value + 3;
            int width = 8;

            if (min < 0)
                min = 0;
            if (max > 127)
                max = 127;
			// The clamped span is under 4 only at the extremes: value 0 gives min 0 and max 3, and
			// 127 gives 124..127, so only those get width 4; value 1 already spans 0..4 and keeps
			// 8.
			if (max-min < 4)
                width = 4;
			
            // Left follows min, not the value itself: value 64 gives min 61 and Left 14 + 122 =
            // 136; max only decides the width.
            pb.Left = 14 + 2 * min;
            pb.Width = width;
        }

        /// <summary>
        /// Same range-then-value order as the preset bars; the part volume must lie between Minimum
        /// and 127.
        /// </summary>
        public static void part_vol(ref int_calsaza.Calsaza_Part p, ref System.Windows.Forms.TrackBar tb, 
                                      ref System.Windows.Forms.Label lb)
        {
            tb.Maximum = 127;
            tb.Value = p.volume;
            lb.Text = p.volume.ToString ();
        }

        /// <summary>
        /// Same pattern for the reverb amount.
        /// </summary>
        public static void part_rev(ref int_calsaza.Calsaza_Part p, ref System.Windows.Forms.TrackBar tb, 
                                      ref System.Windows.Forms.Label lb)
        {
            tb.Maximum = 127;
            tb.Value = p.reverb;
            lb.Text = p.reverb.ToString ();
        }

        /// <summary>
        /// Same pattern for the chorus amount.
        /// </summary>
        public static void part_chor(ref int_calsaza.Calsaza_Part p, ref System.Windows.Forms.TrackBar tb, 
                                      ref System.Windows.Forms.Label lb)
        {
            tb.Maximum = 127;
            tb.Value = p.chorus;
            lb.Text = p.chorus.ToString ();
        }

        /// <summary>
        /// Shows the transpose value as a plain number, with a sign only when it is negative.
        /// </summary>
        public static void part_transpose(ref int_calsaza.Calsaza_Part p, ref System.Windows.Forms.TextBox tb)  
        {
            tb.Text = p.transpose.ToString ();
        }

        /// <summary>
        /// Text-box overload: shows the pitch range number.
        /// </summary>
        public static void part_pitchrange(ref int_calsaza.Calsaza_Part p, ref System.Windows.Forms.TextBox tb)  
        {
            tb.Text = p.pitchrange.ToString ();
        }
        /// <summary>
        /// Combo overload: offers 0 to 12, including 0, then sets the stored range as text.
        /// </summary>
        public static void part_pitchrange(ref int_calsaza.Calsaza_Part p, ref System.Windows.Forms.ComboBox cb)  
        {
            cb.Items.Clear ();
            for (int idx = 0; idx <= 12; idx++)
                cb.Items.Add (idx);
            cb.Text = p.pitchrange.ToString ();
        }

        /// <summary>
        /// Label overload: shows the curve number only.
        /// </summary>
        public static void part_dyn_curve(ref int_calsaza.Calsaza_Part p, ref System.Windows.Forms.Label lb)  
        {
            lb.Text = p.dyn_curve.ToString ();
        }
        /// <summary>
        /// Combo overload: offers the fifteen values 0 to 14 before setting the stored curve as
        /// text.
        /// </summary>
        public static void part_dyn_curve(ref int_calsaza.Calsaza_Part p, ref System.Windows.Forms.ComboBox cb)  
        {
            cb.Items.Clear ();
            for (int idx = 0; idx <= 14; idx++)
                cb.Items.Add (idx);
            cb.Text = p.dyn_curve.ToString ();
        }

        /// <summary>
        /// Shows the dynamics offset as its plain number.
        /// </summary>
        public static void part_dyn_offs(ref int_calsaza.Calsaza_Part p, ref System.Windows.Forms.TextBox tb)
        {
            tb.Text = p.dyn_offs.ToString ();
        }

        /// <summary>
        /// Shows the dynamics intensity as its plain number.
        /// </summary>
        public static void part_dyn_int(ref int_calsaza.Calsaza_Part p, ref System.Windows.Forms.TextBox tb)
        {
            tb.Text = p.dyn_int.ToString ();
        }

        /// <summary>
        /// Reflects the part's transp_all flag, writing both states.
        /// </summary>
        public static void part_globtrans(ref int_calsaza.Calsaza_Part p, ref System.Windows.Forms.CheckBox cb)        
        {
            if(p.transp_all)
                cb.Checked = true;
            else
                cb.Checked = false;
        }

        /// <summary>
        /// Reflects the mono flag, writing both states.
        /// </summary>
        public static void part_mono(ref int_calsaza.Calsaza_Part p, ref System.Windows.Forms.CheckBox cb)        
        {
            if(p.mono)
                cb.Checked = true;
            else
                cb.Checked = false;
        }

        /// <summary>
        /// Reflects the sustain flag, writing both states.
        /// </summary>
        public static void part_sustain(ref int_calsaza.Calsaza_Part p, ref System.Windows.Forms.CheckBox cb)        
        {
            if(p.sustain)
                cb.Checked = true;
            else
                cb.Checked = false;                
        }

        /// <summary>
        /// Reflects the porta flag, writing both states.
        /// </summary>
        public static void part_portamento(ref int_calsaza.Calsaza_Part p, ref System.Windows.Forms.CheckBox cb)
        {
            if(p.porta)
                cb.Checked = true;
            else
                cb.Checked = false;                
        }
        // split:
        private static string[] _splitmode = 
            {"filtern",  "repitierend",  "fest"};
        /// <summary>
        /// Returns the label for the stored split mode; splitmode must be 0, 1 or 2, or the access
        /// throws IndexOutOfRangeException.
        /// </summary>
        public static string splitmode(ref int_calsaza.Calsaza_Part p)  
        {
            return _splitmode [p.splitmode];
        }
        /// <summary>
        /// List refilled from the same three labels in order, so item position equals the stored
        /// mode.
        /// </summary>
        public static void splitmode(ref int_calsaza.Calsaza_Part p, 
                                     ref System.Windows.Forms.ComboBox cb)  
        {
            // combobox always the same
            cb.Items.Clear ();
            foreach (string gt in _splitmode) {
                cb.Items.Add (gt);
            }
            cb.Text = _splitmode[p.splitmode];
        }
        // aftertouch:
        private static string[] _aftertouch = 
            {"nein",  "poly",  "mono",  "p&m"};
        /// <summary>
        /// Returns the aftertouch label; the stored value must lie in 0..3.
        /// </summary>
        public static string aftertouch(ref int_calsaza.Calsaza_Part p)  
        {
            return _aftertouch [p.aftertouch];
        }
        /// <summary>
        /// Four fixed items in array order, then the label for the stored value as text.
        /// </summary>
        public static void aftertouch(ref int_calsaza.Calsaza_Part p, 
                                      ref System.Windows.Forms.ComboBox cb)  
        {
            // combobox always the same
            cb.Items.Clear ();
            foreach (string gt in _aftertouch) {
                cb.Items.Add (gt);
            }
            cb.Text = _aftertouch[p.aftertouch];
        }

        // pitch
        public static void part_pitch(ref int_calsaza.Calsaza_Part p, ref System.Windows.Forms.CheckBox cb)          
        {
            // Reflects the pitch flag, writing both states.
            if(p.pitch)
                cb.Checked = true;
            else
                cb.Checked = false;                
        }

        /// <summary>
        /// Shows the detune value as its plain number.
        /// </summary>
        public static void part_detune(ref int_calsaza.Calsaza_Part p, ref System.Windows.Forms.TextBox tb)
        {
            tb.Text = p.detune.ToString ();
        }
        // Hawaii 
        private static string[] _hawaii_int = 
            {"-2/2", "-3/4", "-1/2", "-1/4", "aus", "+1/4", "+1/2",  "+3/4"};
        /// <summary>
        /// Eight labels indexed by hawaii_int, so valid values are 0..7; index 4 is the "aus"
        /// entry, with the minus labels below it and the plus labels above.
        /// </summary>
        public static void hawaii_int(ref int_calsaza.Calsaza_Part p, 
                                      ref System.Windows.Forms.ComboBox cb)  
        {
            // combobox always the same
            cb.Items.Clear ();
            foreach (string gt in _hawaii_int) {
                cb.Items.Add (gt);
            }
            cb.Text = _hawaii_int[p.hawaii_int];
        }
        /// <summary>
        /// Sixteen labels indexed by the part's hawaii_tempo: index 0 is "Tempo" and 1 to 15 are
        /// times that decrease with the index.
        /// </summary>
        private static string[] _hawaii_spe = 
            {"Tempo", "2.6 sec", "1.7 sec", "1.3 sec", "1.0 sec", "850 ms", "730 ms", "640 ms",
             "570 ms", "510 ms", "470 ms", "430 ms", "400 ms", "370 ms", "340 ms", "320 ms"};
        /// <summary>
        /// The field read is hawaii_tempo, which must lie in 0..15 to index the label table.
        /// </summary>
        public static void hawaii_speed(ref int_calsaza.Calsaza_Part p, 
                                        ref System.Windows.Forms.ComboBox cb)  
        {
            // combobox always the same
            cb.Items.Clear ();
            foreach (string gt in _hawaii_spe) {
                cb.Items.Add (gt);
            }
            cb.Text = _hawaii_spe[p.hawaii_tempo];
        }

        // Memory:
        private static string[] _memorymode = 
            {"aus",  "ein",  "Taster",  "freeze"};
        /// <summary>
        /// Returns the memory-mode label; the stored value must lie in 0..3.
        /// </summary>
        public static string memorymode(ref int_calsaza.Calsaza_Part p)  
        {
            return _memorymode [p.memorymode];
        }
        /// <summary>
        /// Four fixed items, then the label for the stored mode as text.
        /// </summary>
        public static void memorymode(ref int_calsaza.Calsaza_Part p, 
                                      ref System.Windows.Forms.ComboBox cb)  
        {
            // combobox always the same
            cb.Items.Clear ();
            foreach (string gt in _memorymode) {
                cb.Items.Add (gt);
            }
            cb.Text = _memorymode[p.memorymode];
        }

        // Submix / ReSend
        private static string[] _submix = 
            {"Max", "Upper", "Lower", "Seq.", "HV.", "Pedal", "Soloc", "Upp2", "Low2", "Bass", 
             "Drums", "Combo1", "Combo2", "Combo3", "Middle", "Mid2" };
        /// <summary>
        /// Returns the submix label; the stored value must lie in 0..15, one per entry of the
        /// sixteen-label table.
        /// </summary>
        public static string submix(ref int_calsaza.Calsaza_Part p)  
        {
            return _submix [p.submix];
        }
        /// <summary>
        /// Sixteen fixed items in table order, then the label for the stored submix as text.
        /// </summary>
        public static void submix(ref int_calsaza.Calsaza_Part p, 
                                  ref System.Windows.Forms.ComboBox cb)  
        {
            // combobox always the same
            cb.Items.Clear ();
            foreach (string gt in _submix) {
                cb.Items.Add (gt);
            }
            cb.Text = _submix[p.submix];
        }

        // style group
        private static string[] _stylegroup = 
            {"8 Beat",    "Pop Beat", "Disco",  "Rock",   "Slow Rock", "Samba",  "Rumba", "Cha Cha", "Big Band", "Fox", "Jive", "Dixie", "Waltz", "March", "Folk", "Ethnic",
             "16 Beat",   "Ballad",   "Disco Fox", "Funk", "Reggae",  "Latin",  "Bossa", "Tango",  "Swingtime", "Slow Fox", "60th", "Country", "Slow Waltz", "Polka", "Ballroom", "Specials"};
        /// <summary>
        /// Turns a 1-based group number into its name from the 32-entry table; any other number
        /// comes back as the number in parentheses. Examples: 1 gives "8 Beat", 32 gives
        /// "Specials", and 0 or 33 give "(0)" and "(33)".
        /// </summary>
        public static string style_group (int grp)  
        {
            string s = "(" + grp.ToString() + ")";
            // The bounds check keeps grp - 1 inside 0..31, so no number can index past either end
            // of the table.
            if (grp > 0  &  grp < 33) {
                s = _stylegroup[grp - 1];
            }
            return (s);
        }

    }
}
