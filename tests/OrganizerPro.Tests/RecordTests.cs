/*
 * Checks that record properties write their byte fields so reads give back what was set. Signed
 * part values are tried across -64..63, two global preset fields must keep their own top bit
 * whatever another byte holds, and the hall lists must offer the range the properties take.
 * Records are built over byte lists filled with zero or 0x80.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using int_calsaza;
using Xunit;

namespace OrganizerPro.Tests
{
    public class RecordTests
    {
        static Calsaza_GlobalPreset new_gp()
        {
            // 196 zero bytes, the size make_file also passes for global presets.
            List<byte> data = Enumerable.Repeat((byte)0, 196).ToList();
            return new Calsaza_GlobalPreset(ref data);
        }

        [Fact]
        public void signed_part_values_read_back_as_set()
        {
            // 0x80 in every byte, so each byte starts with its top bit set.
            List<byte> data = Enumerable.Repeat((byte)0x80, 30).ToList();
            Calsaza_Part p = new Calsaza_Part(ref data);
            // -64..63 is every value a 7-bit signed field holds.
            for (int v = -64; v <= 63; v++)
            {
                p.detune = v;
                p.dyn_offs = v;
                p.dyn_int = v;
                Assert.Equal(v, p.detune);
                Assert.Equal(v, p.dyn_offs);
                Assert.Equal(v, p.dyn_int);
            }
            // After all writes, byte 9 still has its top bit set.
            Assert.Equal(0x80, p.bytefield[9] & 0x80);
        }

        [Fact]
        public void mix_and_tast_curr_keep_their_own_top_bit()
        {
            Calsaza_GlobalPreset gp = new_gp();
            // With byte 10's top bit set and bytes 12 and 13 zero, setting 5 and 6 stores 4 and 5,
            // one less than the value.
            gp.bytefield[10] = 0x80;
            gp.mix_curr = 5;
            gp.tast_curr = 6;
            Assert.Equal(0x04, gp.bytefield[12]);
            Assert.Equal(0x05, gp.bytefield[13]);
            gp.bytefield[10] = 0;
            // With byte 10 clear and the top bits of 12 and 13 set, the stored bytes become 0x84
            // and 0x85: the top bit stays and the getters still give 5 and 6.
            gp.bytefield[12] = 0x80;
            gp.bytefield[13] = 0x80;
            gp.mix_curr = 5;
            gp.tast_curr = 6;
            Assert.Equal(0x84, gp.bytefield[12]);
            Assert.Equal(0x85, gp.bytefield[13]);
            Assert.Equal(5, gp.mix_curr);
            Assert.Equal(6, gp.tast_curr);
        }

        [Fact]
        public void hall_lists_offer_the_values_the_properties_take()
        {
            Calsaza_GlobalPreset gp = new_gp();
            ComboBox cb = new ComboBox();
            foreach (string n in new[] { "hall_curr", "hall_a", "hall_b" })
            {
                // Each property is paired with the static method of the same name on
                // Calsaza_Display that fills the combo.
                var prop = typeof(Calsaza_GlobalPreset).GetProperty(n);
                var fill = typeof(Calsaza_Display).GetMethod(n);
                prop.SetValue(gp, 128);
                object[] args = { gp, cb };
                fill.Invoke(null, args);
                Assert.Equal(128, cb.Items.Count);
                Assert.Contains((object)128, cb.Items.Cast<object>());
                // The first item reads back as 1, so the list starts at 1 and, with 128 items
                // containing 128, covers 1..128.
                prop.SetValue(gp, cb.Items[0]);
                Assert.Equal(1, prop.GetValue(gp));
            }
        }
    }
}
