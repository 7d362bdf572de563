/*
 * Wraps the fixed-layout byte records of the instrument's data files in classes whose properties
 * decode and encode single bit fields in place. Each class copies the caller's bytes into its
 * public bytefield list through init, and every property then indexes that list at a fixed offset,
 * so the list must reach the highest offset a property touches. Setters mask the new value into
 * its own bits and keep the rest of the byte, which lets several fields share one byte.
 * Calsaza_GlobalPreset splits a longer record into a 196-byte header and trailing 30-byte
 * Calsaza_Part records. Names are 16-byte IBM850 windows, and many numbers are stored zero-based
 * but shown one-based.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace int_calsaza
{
    //**********************************************************************
    // part class
    //**********************************************************************
    public class Calsaza_Part
    {
        /// <summary>
        /// Raw bytes of one part. The properties below read and write offsets 0 to 25 directly, so
        /// the list needs at least 26 bytes before any property is used; Calsaza_GlobalPreset hands
        /// each part 30.
        /// </summary>
        public List<Byte> bytefield;

        /// <summary>
        /// Leaves bytefield empty, so every property throws ArgumentOutOfRangeException until init
        /// supplies data.
        /// </summary>
        public Calsaza_Part()
        {
            bytefield = new List<byte>();
        }

        public Calsaza_Part(ref List<Byte> data)
        {
            bytefield = new List<byte>();
            init(ref data);
        }

        /// <summary>
        /// Replaces the contents with a copy of data. The ref list itself is neither changed nor
        /// reassigned, and later edits to bytefield do not reach the caller's list.
        /// </summary>
        public void init(ref List<Byte> data)
        {
            bytefield.Clear();
            bytefield.AddRange(data);
        }

        public int volume
        {
            // Low 7 bits of byte 0, range 0..127; the setter keeps bit 7, so for example 200 is
            // stored as 200 & 0x7F = 72.
            get { return bytefield[0] & 0x7F; }
            set { bytefield[0] = (Byte)((value & 0x7F) | (bytefield[0] & 0x80)); }
        }

        public int transpose
        {
            get
            {
                int t = bytefield[1];
                byte raw = bytefield[1];
                // A set bit 7 marks a negative value, read as two's complement: 0xFD gives 0x7D,
                // then 0x7D ^ 0x7F = 2, so t = -(2 + 1) = -3.
                if ((raw & 0x80) == 0x80)
                {
                    raw &= 0x7f;
                    raw = (byte)(raw ^ 0x7f);
                    t = -1 * (raw + 1);
                }
                return t;
            }
            set
            {
                // A negative value already has bit 7 set in its low byte, so the cast keeps its
                // two's complement form: -3 becomes 0xFD, which the getter turns back into -3.
                // Values round-trip from -128 to 127.
                if (value < 0)
                {
                    bytefield[1] = (Byte)(value | 0x80);
                }
                else
                {
                    bytefield[1] = (Byte)value;
                }
            }
        }

        public int sound_bank
        {
            get
            {
                // The 7-bit bank is split: bit 0 lives in bit 7 of byte 3 and bits 1 to 6 in the
                // low 6 bits of byte 2. Bank 5 (binary 101) stores 1 in byte 3's top bit and 2 in
                // byte 2, and reads back as 1 | (2 << 1) = 5.
                int low_bit = (bytefield[3] & 0x80) >> 7;
                int high_bits = (bytefield[2] & 0x3F) << 1;
                return (low_bit | high_bits);
            }
            set
            {
                // Byte 3's low 7 bits belong to sound_nr and byte 2's top two bits are kept, so
                // only the bank's own bits change.
                bytefield[3] = (Byte)((bytefield[3] & 0x7F) | ((value & 0x01) << 7));
                bytefield[2] = (Byte)((bytefield[2] & 0xC0) | ((value & 0x7e) >> 1));
            }
        }

        public int sound_nr
        {
            // Low 7 bits of byte 3; the top bit of the same byte carries the lowest bank bit,
            // which both setters preserve.
            get { return bytefield[3] & 0x7F; }
            set
            {
                bytefield[3] = (Byte)((value & 0x7F) | (bytefield[3] & 0x80));
            }
        }

        public int pitchrange
        {
            // Low nibble of byte 4, range 0..15; the high nibble is kept.
            get { return bytefield[4] & 0x0F; }
            set { bytefield[4] = (Byte)((bytefield[4] & 0xF0) | (value & 0x0F)); }
        }

        public int panorama
        {
            // Low 7 bits of byte 5; bit 7 of the same byte is the mute flag.
            get { return bytefield[5] & 0x7F; }
            set { bytefield[5] = (Byte)((bytefield[5] & 0x80) | (value & 0x7F)); }
        }

        public bool mute
        {
            get
            {
                // The flag is inverted: a clear bit 7 reads as true, and the setter writes 0x00
                // for true and 0x80 for false.
                if ((bytefield[5] & 0x80) == 0)
                    return true;
                else
                    return false;
            }
            set { bytefield[5] = (Byte)((bytefield[5] & 0x7F) | ((value ? 0x00 : 0x80))); }
        }


        public int chorus
        {
            get { return bytefield[6] & 0x7F; }
            set { bytefield[6] = (Byte)((bytefield[6] & 0x80) | (value & 0x7F)); }
        }

        public int reverb
        {
            get { return bytefield[7] & 0x7F; }
            set { bytefield[7] = (Byte)((bytefield[7] & 0x80) | (value & 0x7F)); }
        }

        public int input_route
        {
            // High nibble of byte 8, range 0..15; the low nibble holds input_channel bits.
            get { return (bytefield[8] & 0xF0) >> 4; }
            set { bytefield[8] = (Byte)((bytefield[8] & 0x0F) | ((value & 0x0F) << 4)); }
        }

        public int input_channel
        {
            get
            {
                // A 4-bit channel split across two bytes: bit 0 in bit 7 of byte 9, bits 1 to 3 in
                // the low 3 bits of byte 8. Channel 11 (1011) stores 5 in byte 8 and a set top bit
                // in byte 9, read back as 1 | (5 << 1) = 11.
                int low_bit = (bytefield[9] & 0x80) >> 7;
                int high_bits = (bytefield[8] & 0x07) << 1;
                return (low_bit | high_bits);
            }
            set
            {
                // Only bits 0 to 2 of byte 8 and bit 7 of byte 9 change; input_route's nibble, bit
                // 3 of byte 8 and detune's 7 bits are kept.
                bytefield[8] = (Byte)((bytefield[8] & 0xF8) | ((value & 0x0E) >> 1));
                bytefield[9] = (Byte)((bytefield[9] & 0x7F) | ((value & 0x01) << 7));
            }
        }

        public int detune
        {
            get
            {
                // A 7-bit two's complement number in the low 7 bits of byte 9, with bit 6 as sign;
                // range -64..63. Raw 0x7E has bit 6 set, so t = -((0x7E ^ 0x7F) + 1) = -2.
                int t = bytefield[9] & 0x7F;

                if ((t & 0x40) == 0x40)
                {
                    t = -1 * ((t ^ 0x7F) + 1);
                }
                return t;
            }
            set
            {
                // The low 6 bits plus a sign bit rebuild the 7-bit form: -2 masks to 0x3E, gains
                // 0x40, and becomes 0x7E, which the getter reads as -2. Bit 7 stays with
                // input_channel.
                Byte bits = (Byte)(value & 0x3F);
                if (value < 0)
                {
                    bits |= 0x40;
                }
                bytefield[9] = (Byte)(bits | (bytefield[9] & 0x80));
            }
        }

        public int part_route_out
        {
            // High nibble of byte 10, range 0..15.
            get { return (bytefield[10] & 0xF0) >> 4; }
            set { bytefield[10] = (Byte)((bytefield[10] & 0x0F) | ((value & 0x0F) << 4)); }
        }

        public int dyn_curve
        {
            get { return bytefield[11] & 0x0F; }
            // The setter ORs value in unmasked, so it must stay within 0..15 to leave the high
            // nibble of byte 11 intact.
            set { bytefield[11] = (Byte)((bytefield[11] & 0xF0) | value); }
        }

        public int dyn_offs
        {
            get
            {
                // Same 7-bit signed encoding as detune, here in byte 12, with range -64..63 and
                // bit 7 kept by the setter.
                int t = bytefield[12] & 0x7F;

                if ((t & 0x40) == 0x40)
                {
                    t = -1 * ((t ^ 0x7F) + 1);
                }
                return t;
            }
            set
            {
                Byte bits = (Byte)(value & 0x3F);
                if (value < 0)
                {
                    bits |= 0x40;
                }
                bytefield[12] = (Byte)(bits | (bytefield[12] & 0x80));
            }
        }


        public int dyn_int
        {
            get
            {
                // Same 7-bit signed encoding as detune, here in byte 13.
                int t = bytefield[13] & 0x7F;

                if ((t & 0x40) == 0x40)
                {
                    t = -1 * ((t ^ 0x7F) + 1);
                }
                return t;
            }
            set
            {
                Byte bits = (Byte)(value & 0x3F);
                if (value < 0)
                {
                    bits |= 0x40;
                }
                bytefield[13] = (Byte)(bits | (bytefield[13] & 0x80));
            }
        }

        public int from_hap
        {
            // Bytes 14 to 17 each hold a 7-bit value (from_hap, to_hap, from_key, to_key) with bit
            // 7 preserved on write.
            get { return bytefield[14] & 0x7F; }
            set { bytefield[14] = (Byte)((bytefield[14] & 0x80) | (value & 0x7F)); }
        }

        public int to_hap
        {
            get { return bytefield[15] & 0x7F; }
            set { bytefield[15] = (Byte)((bytefield[15] & 0x80) | (value & 0x7F)); }
        }

        public int from_key
        {
            get { return bytefield[16] & 0x7F; }
            set { bytefield[16] = (Byte)((bytefield[16] & 0x80) | (value & 0x7F)); }
        }

        public int to_key
        {
            get { return bytefield[17] & 0x7F; }
            set { bytefield[17] = (Byte)((bytefield[17] & 0x80) | (value & 0x7F)); }
        }

        public bool contr_change
        {
            // Byte 20 is a flag byte: bits 0 to 5 belong to the six properties from contr_change
            // to sustain, bit 7 to porta, and bit 6 is left untouched by all of them.
            get { return ((bytefield[20] & 0x01) == 0x01); }
            set { bytefield[20] = (Byte)((bytefield[20] & 0xFE) | (value ? 0x01 : 0x00)); }
        }
        public bool prog_change
        {
            get { return ((bytefield[20] & 0x02) == 0x02); }
            set { bytefield[20] = (Byte)((bytefield[20] & 0xFD) | (value ? 0x02 : 0x00)); }
        }
        public bool pitch
        {
            get { return ((bytefield[20] & 0x04) == 0x04); }
            set { bytefield[20] = (Byte)((bytefield[20] & 0xFB) | (value ? 0x04 : 0x00)); }
        }
        public bool transp_all
        {
            get { return ((bytefield[20] & 0x08) == 0x08); }
            set { bytefield[20] = (Byte)((bytefield[20] & 0xF7) | (value ? 0x08 : 0x00)); }
        }
        public bool mono
        {
            get { return ((bytefield[20] & 0x10) == 0x10); }
            set { bytefield[20] = (Byte)((bytefield[20] & 0xEF) | (value ? 0x10 : 0x00)); }
        }
        public bool sustain
        {
            get { return ((bytefield[20] & 0x20) == 0x20); }
            set { bytefield[20] = (Byte)((bytefield[20] & 0xDF) | (value ? 0x20 : 0x00)); }
        }
        public bool porta
        {
            get { return ((bytefield[20] & 0x80) == 0x80); }
            set { bytefield[20] = (Byte)((bytefield[20] & 0x7F) | (value ? 0x80 : 0x00)); }
        }

        public int memorymode
        {
            // Byte 21 packs four fields: memorymode in bits 0 to 1, output_from_ps in bit 2,
            // preset_op in bits 4 to 5 and aftertouch in bits 6 to 7; bit 3 is not touched.
            get { return bytefield[21] & 0x03; }
            set { bytefield[21] = (Byte)((bytefield[21] & 0xFC) | ((value & 3))); }
        }
        public bool output_from_ps
        {
            get { return ((bytefield[21] & 0x04) == 0x04); }
            set { bytefield[21] = (Byte)((bytefield[21] & 0xFB) | (value ? 0x04 : 0x00)); }
        }
        public int preset_op
        {
            get { return (bytefield[21] & 0x30) >> 4; }
            // value & 3 limits preset_op to 0..3 before shifting it into bits 4 and 5.
            set { bytefield[21] = (Byte)((bytefield[21] & 0xCF) | ((value & 3) << 4)); }
        }
        public int aftertouch
        {
            get { return (bytefield[21] & 0xC0) >> 6; }
            // Aftertouch takes the top two bits; 2 is stored as 0x80 and read back as 0x80 >> 6 =
            // 2.
            set { bytefield[21] = (Byte)((bytefield[21] & 0x3F) | ((value & 3) << 6)); }
        }

        public int submix
        {
            // High nibble of byte 22, range 0..15.
            get { return (bytefield[22] & 0xF0) >> 4; }
            set { bytefield[22] = (Byte)((bytefield[22] & 0x0F) | ((value & 0x0F) << 4)); }
        }

        public int part_nr
        {
            // Low 7 bits of byte 23.
            get { return bytefield[23] & 0x7F; }
            set { bytefield[23] = (Byte)((bytefield[23] & 0x80) | (value & 0x7F)); }
        }

        public int hawaii_int
        {
            // Byte 24 is shared: hawaii_int is the high nibble and hawaii_tempo the low nibble,
            // each 0..15.
            get { return (bytefield[24] & 0xF0) >> 4; }
            set { bytefield[24] = (Byte)((bytefield[24] & 0x0F) | ((value & 0x0F) << 4)); }
        }

        public int hawaii_tempo
        {
            get { return bytefield[24] & 0x0F; }
            set { bytefield[24] = (Byte)((bytefield[24] & 0xF0) | (value & 0x0F)); }
        }

        public int splitmode
        {
            get
            {
                // Bits 0 to 1 of byte 25, range 0..3.
                return bytefield[25] & 0x03;
            }
            set { bytefield[25] = (Byte)((bytefield[25] & 0xfc) | (value & 3)); }
        }

        public int contr_routing
        {
            // Bits 2 to 6 of byte 25, a 5-bit value 0..31; the mask 0x83 keeps splitmode and bit 7
            // when writing.
            get { return (bytefield[25] & 0x7C) >> 2; }
            set { bytefield[25] = (Byte)((bytefield[25] & 0x83) | ((value & 0x1F) << 2)); }
        }

        // virtual parameter / getter for sounds as formatted string
        // readonly property here
        public string sound
        {
            // Passes the decoded bank and number from this part's bytes to the name lookup;
            // nothing is cached.
            get { return Calsaza_SoundPresets.get_name(this.sound_bank, this.sound_nr); }
        }
    }

    //**********************************************************************
    // GlobalPreset class
    //**********************************************************************
    public class Calsaza_GlobalPreset
    {
        // the following list holds the entire preset including child parts and effects
        // the other properties are mere shortcuts and have to be stored in this list as well
        public List<Byte> bytefield;

        // a compare bytefield
        public List<Byte> bytefield_cmp;

        // the list of parts of this preset
        public List<Calsaza_Part> parts;

        /// <summary>
        /// Holds one global preset: a 196-byte header in bytefield with shortcut properties over
        /// it, plus the parts cut from the bytes that follow it. This constructor creates neither
        /// data nor bytefield_cmp; only the data constructor creates bytefield_cmp.
        /// </summary>
        public Calsaza_GlobalPreset()
        {
            bytefield = new List<byte>();
            parts = new List<Calsaza_Part>();
        }

        public Calsaza_GlobalPreset(ref List<Byte> data)
        {
            bytefield = new List<byte>();
            parts = new List<Calsaza_Part>();
            bytefield_cmp = new List<byte>();
            init(ref data);
        }

        /// <summary>
        /// bytefield_cmp receives the full data, part bytes included, before the split, and it is
        /// not cleared here, while parts and bytefield are reset.
        /// </summary>
        public void init(ref List<Byte> data)
        {
            parts.Clear();
            bytefield.Clear();
            bytefield.AddRange(data);
            bytefield_cmp.AddRange(data);

            // Partdaten extrahieren
            if (bytefield.Count > 196)
            {
                // The part count is the whole number of 30-byte records after the header: 326
                // bytes leave 130, giving 4 parts, and the 10 leftover bytes are dropped.
                int anzahl = (int)Math.Floor((double)(bytefield.Count - 196) / 30);
                for (int i = 0; i < anzahl; i++)
                {
                    // Part i starts at 196 + 30 * i; GetRange returns a new list, which the part
                    // copies again in its init.
                    List<Byte> part_data = bytefield.GetRange(196 + (i * 30), 30);
                    Calsaza_Part neu_part = new Calsaza_Part(ref part_data);
                    parts.Add(neu_part);
                }
                // Cuts the part bytes away, so bytefield ends up exactly 196 bytes long and every
                // header property must stay within offsets 0 to 195. Data of 196 bytes or fewer
                // yields no parts and is kept as it is.
                bytefield.RemoveRange(196, bytefield.Count - 196);
            }
        }

        public int nr
        {
            // Big-endian 16-bit number with byte 2 high and byte 3 low: 300 is stored as 1 and 44.
            // The stored value is used as is, with no one-based offset, unlike the mixer and drum
            // kit classes.
            get { return (bytefield[2] * 256) + bytefield[3]; }
            set
            {
                bytefield[2] = (Byte)(Math.Floor((double)value / 256));
                bytefield[3] = (Byte)(value % 256);
            }
        }

        public string name
        {
            get
            {
                // The name is the 16 bytes at offsets 22 to 37 decoded with code page IBM850,
                // trailing padding included.
                System.Text.Encoding enc = System.Text.Encoding.GetEncoding("IBM850");
                return enc.GetString(bytefield.GetRange(22, 16).ToArray());
            }
            set
            {
                // Padding with 16 spaces then cutting to 16 characters gives a fixed 16-character
                // field: "Jazz" becomes "Jazz" plus 12 spaces, and longer names are truncated.
                // IBM850 encodes one byte per character, so exactly 16 bytes are written.
                string temp = value + "                ";
                if (temp.Length > 16)
                {
                    temp = temp.Substring(0, 16);
                }
                System.Text.Encoding enc = System.Text.Encoding.GetEncoding("IBM850");
                Byte[] tempbyte = enc.GetBytes(temp);
                for (int i = 0; i < temp.Length; i++)
                {
                    bytefield[i + 22] = tempbyte[i];
                }
            }
        }

        public Int64 genre
        {
            // Little-endian, with byte 18 low and byte 19 high, the reverse of nr; the same two
            // bytes are read bit by bit through get_genre and whole through get_genre_all.
            get { return (bytefield[19] * 256) + bytefield[18]; }
            set
            {
                bytefield[19] = (Byte)(Math.Floor((Double)value / 256));
                bytefield[18] = (Byte)(value % 256);
            }
        }

        /// <summary>
        /// Turns a bit index into a one-bit mask, and for indexes 8 to 15 also moves adr on by one
        /// byte and reduces idx by 8, both through ref. Index 10 gives adr + 1, idx 2 and mask
        /// 0x04; indexes outside 0..15 give mask 0.
        /// </summary>
        private Byte adr_idx(ref int adr, ref int idx)
        {
            byte temp = 0;
            if (idx > 7)
            {
                idx -= 8;
                adr+=1;
            }
            switch (idx)
            {
                case 0: temp = 0x01;
                    break;
                case 1: temp = 0x02;
                    break;
                case 2: temp = 0x04;
                    break;
                case 3: temp = 0x08;
                    break;
                case 4: temp = 0x10;
                    break;
                case 5: temp = 0x20;
                    break;
                case 6: temp = 0x40;
                    break;
                case 7: temp = 0x80;
                    break;
            }
            return temp;
        }

        /// <summary>
        /// Returns the complement of a one-bit mask, such as 0xFB for 0x04; any other input gives
        /// 0.
        /// </summary>
        private byte not_b(byte b)
        {
            byte temp = 0;

            switch (b)
            {
                case 0x01:
                    temp = 0xFE;
                    break;
                case 0x02:
                    temp = 0xFD;
                    break;
                case 0x04:
                    temp = 0xFB;
                    break;
                case 0x08:
                    temp = 0xF7;
                    break;
                case 0x10:
                    temp = 0xEF;
                    break;
                case 0x20:
                    temp = 0xDF;
                    break;
                case 0x40:
                    temp = 0xBF;
                    break;
                case 0x80:
                    temp = 0x7F;
                    break;
            }
            return temp;
        }

        //genre bitfields from various places:
        public bool get_genre(int i)
        {
            // 19,20 16bit
            // r,g,v,di,dei,dai
            // l,t,j,f,pr,pa
            // o,s,h,d,m,k[1-9]
            // 1,2,3,4,e,a
            // b,c,-,-,-,-
            bool b = false;
            // Reads bit i of the 16-bit flag word in bytes 18 and 19, for i from 0 to 15; adr_idx
            // moves to byte 19 for i of 8 or more. A mask of 0 from an index outside that range
            // makes the comparison succeed.
            int adr = 18;
            int idx = i;
            byte mask = adr_idx(ref adr, ref idx);
          
            if ((bytefield[adr] & mask) == mask)
            {
                b=true;
            }
            else
            {
                b = false;
            }
            return b;
        }
        /// <summary>
        /// Sets or clears genre bit i in byte 18 or 19 without touching the other bits of that
        /// byte; i is expected in 0..15.
        /// </summary>
        public void set_genre(int i, bool value)
        {
            int adr = 18;
            int idx = i;
            byte mask = adr_idx(ref adr, ref idx);
            // The inverse mask clears the target bit before the mask is ORed back in for true, and
            // on its own clears the bit for false.
            byte inv_mask = not_b(mask);

            if (value)
            {
                bytefield[adr] = (byte)((bytefield[adr] & inv_mask) | mask);
            } else {
                bytefield[adr] = (byte)(bytefield[adr] & inv_mask);
            }
        }
        public void get_genre_all(ref byte m1, ref byte m2)
        {
            // 19,20 16bit
            // r,g,v,di,dei,dai
            // l,t,j,f,pr,pa
            // o,s,h,d,m,k[1-9]
            // 1,2,3,4,e,a
            // b,c,-,-,-,-
           
            m1 = bytefield[18];
            // m1 gets the low byte (18) and m2 the high byte (19) of the genre word, matching the
            // order set_genre_all writes them in.
            m2 = bytefield[19];
            
        }
        public void set_genre_all(byte m1, byte m2)
        {
            bytefield[18] = m1;
            bytefield[19] = m2;
        }

        public int submix_om
        {
            get
            {
                // The five submix bytes are laid out as om 58, um 59, seq 60, mm 61 and ped 62,
                // each a 7-bit value with bit 7 kept.
                return bytefield[58] & 0x7F;
            }
            set
            {
                bytefield[58] = (Byte)((value & 0x7F) | (bytefield[58] & 0x80));
            }
        }

        public int submix_mm
        {
            get
            {
                return bytefield[61] & 0x7F;
            }
            set
            {
                bytefield[61] = (Byte)((value & 0x7F) | (bytefield[61] & 0x80));
            }
        }

        public int submix_um
        {
            get
            {
                return bytefield[59] & 0x7F;
            }
            set
            {
                bytefield[59] = (Byte)((value & 0x7F) | (bytefield[59] & 0x80));
            }
        }
        public int submix_ped
        {
            get
            {
                return bytefield[62] & 0x7F;
            }
            set
            {
                bytefield[62] = (Byte)((value & 0x7F) | (bytefield[62] & 0x80));
            }
        }

        public int submix_seq
        {
            get
            {
                return bytefield[60] & 0x7F;
            }
            set
            {
                bytefield[60] = (Byte)((value & 0x7F) | (bytefield[60] & 0x80));
            }
        }

        public int eff_curr
        {
            get
            {
                // Stored zero-based in the low 7 bits and shown one-based: raw 0 reads as 1, and
                // setting 1 writes 0. The range is 1..128; setting 0 wraps to raw 127 and reads
                // back as 128.
                return (bytefield[14] & 0x7F)+1;
            }
            set
            {
                // Undoing the one-based offset before masking keeps the stored byte zero-based,
                // the same as in every _curr, _a, _b, _c and _d slot below.
                value -= 1;
                bytefield[14] = (Byte)((value & 0x7F) | (bytefield[14] & 0x80));
            }
        }
        public int eff_a
        {
            get
            {
                return (bytefield[53] & 0x7F)+1;
            }
            set
            {
                value -= 1;
                bytefield[53] = (Byte)((value & 0x7F) | (bytefield[53] & 0x80));
            }
        }
        public int eff_b
        {
            get
            {
                return (bytefield[54] & 0x7F)+1;
            }
            set
            {
                value -= 1;
                bytefield[54] = (Byte)((value & 0x7F) | (bytefield[54] & 0x80));
            }
        }
        public int eff_c
        {
            get
            {
                // Bytes 191 to 195 sit at the end of the 196-byte header and hold mix_a, mix_b,
                // eff_c, eff_d and sinus_curr.
                return (bytefield[193] & 0x7F) + 1;
            }
            set
            {
                value -= 1;
                bytefield[193] = (Byte)((value & 0x7F) | (bytefield[193] & 0x80));
            }
        }
        public int eff_d
        {
            get
            {
                return (bytefield[194] & 0x7F) + 1;
            }
            set
            {
                value -= 1;
                bytefield[194] = (Byte)((value & 0x7F) | (bytefield[194] & 0x80));
            }
        }
        public int mix_curr
        {
            get
            {
                return (bytefield[12] & 0x7F) + 1;
            }
            set
            {
                value -= 1;
                bytefield[12] = (Byte)((value & 0x7F) | (bytefield[12] & 0x80));
            }
        }
        public int mix_a
        {
            get
            {
                return (bytefield[191] & 0x7F) + 1;
            }
            set
            {
                value -= 1;
                bytefield[191] = (Byte)((value & 0x7F) | (bytefield[191] & 0x80));
            }
        }
        public int mix_b
        {
            get
            {
                return (bytefield[192] & 0x7F) + 1;
            }
            set
            {
                value -= 1;
                bytefield[192] = (Byte)((value & 0x7F) | (bytefield[192] & 0x80));
            }
        }
        public int hall_curr
        {
            get
            {
                return (bytefield[15] & 0x7F) + 1;
            }
            set
            {
                value -= 1;
                bytefield[15] = (Byte)((value & 0x7F) | (bytefield[15] & 0x80));
            }
        }
        public int hall_a
        {
            get
            {
                return (bytefield[50] & 0x7F) + 1;
            }
            set
            {
                value -= 1;
                bytefield[50] = (Byte)((value & 0x7F) | (bytefield[50] & 0x80));
            }
        }
        public int hall_b
        {
            get
            {
                return (bytefield[51] & 0x7F) + 1;
            }
            set
            {
                value -= 1;
                bytefield[51] = (Byte)((value & 0x7F) | (bytefield[51] & 0x80));
            }
        }
        public int sinus_curr
        {
            get
            {
                // Unlike the neighbouring slot properties, this value in byte 195 is used
                // zero-based, with no +1 or -1.
                return bytefield[195] & 0x7F;
            }
            set
            {
              
                bytefield[195] = (Byte)((value & 0x7F) | (bytefield[195] & 0x80));
            }
        }
        public int tast_curr
        {
            get
            {
                // One-based slot in byte 13, following the same scheme as eff_curr.
                return (bytefield[13] & 0x7F) + 1;
            }
            set
            {
                value -= 1;
                bytefield[13] = (Byte)((value & 0x7F) | (bytefield[13] & 0x80));
            }
        }

        public int glob_trans
        {
            // Read-only; the raw byte is returned unsigned, with no sign decoding like
            // Calsaza_Part.transpose.
            get
            {
                return bytefield[46];
            }
        }

        // style stuff
        public int stylenr
        {
            // Big-endian style number in bytes 44 (high) and 45 (low), encoded the same way as nr.
            get { return (bytefield[44] * 256) + bytefield[45]; }
            set
            {
                bytefield[44] = (Byte)(Math.Floor((double)value / 256));
                bytefield[45] = (Byte)(value % 256);
            }
        }
        public string stylename
        {
            get
            {
                string name = Calsaza_Styles.get_name(stylenr);
                // A style without a name is shown by its number in brackets, so style 512 without
                // a name becomes "(512)".
                if (name == string.Empty) name = "(" + stylenr + ")";

                return name;
            }
        }
        public int tempo
        {
            get
            {
                // The whole of byte 43; the setter's cast keeps only the low 8 bits, so 300 would
                // be stored as 44.
                return bytefield[43];
            }
            set
            {
                bytefield[43] = (Byte)value;
            }
        }

        public bool acc
        {
            get
            {
                // Byte 38 carries acc in bit 0 and manbass in bit 1; each setter clears only its
                // own bit before setting it.
                if ((bytefield[38] & 0x01) == 0x01)
                    return true;
                else
                    return false;
            }
            set
            {
                if (value)
                {
                    bytefield[38] = (Byte)((bytefield[38] & 0xFE) | 0x01);
                }
                else
                {
                    bytefield[38] = (Byte)((bytefield[38] & 0xFE));
                }
            }
        }

        public bool manbass
        {
            get
            {
                if ((bytefield[38] & 0x02) == 0x02)
                    return true;
                else
                    return false;
            }
            set
            {
                if (value)
                {
                    bytefield[38] = (Byte)((bytefield[38] & 0xFD) | 0x02);
                }
                else
                {
                    bytefield[38] = (Byte)((bytefield[38] & 0xFD));
                }
            }
        }

        public bool solochord
        {
            get
            {
                // Byte 55 packs solochord in bit 0, single in bit 1, memory in bit 2 and lowbass
                // in bit 3.
                if ((bytefield[55] & 0x01) == 0x01)
                    return true;
                else
                    return false;
            }
            set
            {
                if (value)
                {
                    bytefield[55] = (Byte)((bytefield[55] & 0xFE) | 0x01);
                }
                else
                {
                    bytefield[55] = (Byte)((bytefield[55] & 0xFE));
                }
            }
        }

        public int solochord_prg
        {
            get
            {
                // Low nibble of byte 52; the setter ORs value unmasked, so it must be 0..15 to
                // keep single_prg's bits 4 and 5.
                return bytefield[52] & 0x0F;
            }
            set
            {
                bytefield[52] = (Byte)((bytefield[52] & 0xF0) | value);
            }
        }

        public bool single
        {
            get
            {
                if ((bytefield[55] & 0x02) == 0x02)
                    return true;
                else
                    return false;
            }
            set
            {
                if (value)
                {
                    bytefield[55] = (Byte)((bytefield[55] & 0xFD) | 0x02);
                }
                else
                {
                    bytefield[55] = (Byte)((bytefield[55] & 0xFD));
                }
            }
        }

        public int single_prg
        {
            get
            {
                // Bits 4 to 5 of byte 52, range 0..3.
                return (bytefield[52] & 0x30) >> 4;
            }
            set
            {
                // Multiplying by 16 shifts the value into bits 4 and 5: 2 becomes 0x20. The result
                // is not masked, so values above 3 reach bits 6 and 7.
                value *= 16;
                bytefield[52] = (Byte)((bytefield[52] & 0xCF) | value);
            }
        }

        public bool memory
        {
            get
            {
                if ((bytefield[55] & 0x04) == 0x04)
                    return true;
                else
                    return false;
            }
            set
            {
                if (value)
                {
                    bytefield[55] = (Byte)((bytefield[55] & 0xFb) | 0x04);
                }
                else
                {
                    bytefield[55] = (Byte)((bytefield[55] & 0xFb));
                }
            }
        }

        public bool lowbass
        {
            get
            {
                if ((bytefield[55] & 0x08) == 0x08)
                    return true;
                else
                    return false;
            }
            set
            {
                if (value)
                {
                    bytefield[55] = (Byte)((bytefield[55] & 0xF7) | 0x08);
                }
                else
                {
                    bytefield[55] = (Byte)((bytefield[55] & 0xF7));
                }
            }
        }

        public bool mute_bassdrums
        {
            get
            {
                // Byte 56 holds eight mute flags, bit 0 for bass drums through bit 7 for perc2; a
                // set bit reads as true, the opposite of Calsaza_Part.mute.
                if ((bytefield[56] & 0x01) == 0x01)
                    return true;
                else
                    return false;
            }
            set
            {
                if (value)
                {
                    bytefield[56] = (Byte)((bytefield[56] & 0xFE) | 0x01);
                }
                else
                {
                    bytefield[56] = (Byte)((bytefield[56] & 0xFE));
                }
            }
        }

        public bool mute_snare
        {
            get
            {
                if ((bytefield[56] & 0x02) == 0x02)
                    return true;
                else
                    return false;
            }
            set
            {
                if (value)
                {
                    bytefield[56] = (Byte)((bytefield[56] & 0xFD) | 0x02);
                }
                else
                {
                    bytefield[56] = (Byte)((bytefield[56] & 0xFD));
                }
            }
        }

        public bool mute_hihat
        {
            get
            {
                if ((bytefield[56] & 0x04) == 0x04)
                    return true;
                else
                    return false;
            }
            set
            {
                if (value)
                {
                    bytefield[56] = (Byte)((bytefield[56] & 0xFb) | 0x04);
                }
                else
                {
                    bytefield[56] = (Byte)((bytefield[56] & 0xFb));
                }
            }
        }

        public bool mute_crash
        {
            get
            {
                if ((bytefield[56] & 0x08) == 0x08)
                    return true;
                else
                    return false;
            }
            set
            {
                if (value)
                {
                    bytefield[56] = (Byte)((bytefield[56] & 0xF7) | 0x08);
                }
                else
                {
                    bytefield[56] = (Byte)((bytefield[56] & 0xF7));
                }
            }
        }

        public bool mute_toms
        {
            get
            {
                if ((bytefield[56] & 0x10) == 0x10)
                    return true;
                else
                    return false;
            }
            set
            {
                if (value)
                {
                    bytefield[56] = (Byte)((bytefield[56] & 0xEF) | 0x10);
                }
                else
                {
                    bytefield[56] = (Byte)((bytefield[56] & 0xEF));
                }
            }
        }

        public bool mute_tamb
        {
            get
            {
                if ((bytefield[56] & 0x20) == 0x20)
                    return true;
                else
                    return false;
            }
            set
            {
                if (value)
                {
                    bytefield[56] = (Byte)((bytefield[56] & 0xDF) | 0x20);
                }
                else
                {
                    bytefield[56] = (Byte)((bytefield[56] & 0xDF));
                }
            }
        }

        public bool mute_perc1
        {
            get
            {
                if ((bytefield[56] & 0x40) == 0x40)
                    return true;
                else
                    return false;
            }
            set
            {
                if (value)
                {
                    bytefield[56] = (Byte)((bytefield[56] & 0xBF) | 0x40);
                }
                else
                {
                    bytefield[56] = (Byte)((bytefield[56] & 0xBF));
                }
            }
        }

        public bool mute_perc2
        {
            get
            {
                if ((bytefield[56] & 0x80) == 0x80)
                    return true;
                else
                    return false;
            }
            set
            {
                if (value)
                {
                    bytefield[56] = (Byte)((bytefield[56] & 0x7F) | 0x80);
                }
                else
                {
                    bytefield[56] = (Byte)((bytefield[56] & 0x7F));
                }
            }
        }

        public bool mute_drums
        {
            get
            {
                // Byte 57 continues the mute flags in bits 0 to 4: drums, bass, combo1, combo2 and
                // combo3.
                if ((bytefield[57] & 0x01) == 0x01)
                    return true;
                else
                    return false;
            }
            set
            {
                if (value)
                {
                    bytefield[57] = (Byte)((bytefield[57] & 0xFE) | 0x01);
                }
                else
                {
                    bytefield[57] = (Byte)((bytefield[57] & 0xFE));
                }
            }
        }

        public bool mute_bass
        {
            get
            {
                if ((bytefield[57] & 0x02) == 0x02)
                    return true;
                else
                    return false;
            }
            set
            {
                if (value)
                {
                    bytefield[57] = (Byte)((bytefield[57] & 0xFD) | 0x02);
                }
                else
                {
                    bytefield[57] = (Byte)((bytefield[57] & 0xFD));
                }
            }
        }


        public bool mute_combo1
        {
            get
            {
                if ((bytefield[57] & 0x04) == 0x04)
                    return true;
                else
                    return false;
            }
            set
            {
                if (value)
                {
                    bytefield[57] = (Byte)((bytefield[57] & 0xFb) | 0x04);
                }
                else
                {
                    bytefield[57] = (Byte)((bytefield[57] & 0xFb));
                }
            }
        }

        public bool mute_combo2
        {
            get
            {
                if ((bytefield[57] & 0x08) == 0x08)
                    return true;
                else
                    return false;
            }
            set
            {
                if (value)
                {
                    bytefield[57] = (Byte)((bytefield[57] & 0xF7) | 0x08);
                }
                else
                {
                    bytefield[57] = (Byte)((bytefield[57] & 0xF7));
                }
            }
        }

        public bool mute_combo3
        {
            get
            {
                if ((bytefield[57] & 0x10) == 0x10)
                    return true;
                else
                    return false;
            }
            set
            {
                if (value)
                {
                    bytefield[57] = (Byte)((bytefield[57] & 0xEF) | 0x10);
                }
                else
                {
                    bytefield[57] = (Byte)((bytefield[57] & 0xEF));
                }
            }
        }

        public int style_var
        {
            get
            {
                // Bits 0 to 1 of byte 48; the setter ORs value unmasked, so it must be 0..3.
                return bytefield[48] & 0x03;
            }
            set
            {
                bytefield[48] = (Byte)((bytefield[48] & 0xFC) | value);
            }
        }

        public bool sync_start
        {
            get
            {
                // Byte 139 holds sync_start in bit 4 and sync_stop in bit 0.
                if ((bytefield[139] & 0x10) == 0x10)
                    return true;
                else
                    return false;
            }
            set
            {
                if (value)
                {
                    bytefield[139] = (Byte)((bytefield[139] & 0xEF) | 0x10);
                }
                else
                {
                    bytefield[139] = (Byte)((bytefield[139] & 0xEF));
                }
            }
        }

        public bool sync_stop
        {
            get
            {
                if ((bytefield[139] & 0x01) == 0x01)
                    return true;
                else
                    return false;
            }
            set
            {
                if (value)
                {
                    bytefield[139] = (Byte)((bytefield[139] & 0xFE) | 0x01);
                }
                else
                {
                    bytefield[139] = (Byte)((bytefield[139] & 0xFE));
                }
            }
        }

        public int vol_bass
        {
            get
            {
                // Bytes 66 to 70 hold the 7-bit volumes for bass, drums and combo1 to combo3, with
                // bit 7 preserved on write.
                return bytefield[66] & 0x7F;
            }
            set
            {
                bytefield[66] = (Byte)((value & 0x7F) | (bytefield[66] & 0x80));
            }
        }

        public int vol_drums
        {
            get
            {
                return bytefield[67] & 0x7F;
            }
            set
            {
                bytefield[67] = (Byte)((value & 0x7F) | (bytefield[67] & 0x80));
            }
        }

        public int vol_combo1
        {
            get
            {
                return bytefield[68] & 0x7F;
            }
            set
            {
                bytefield[68] = (Byte)((value & 0x7F) | (bytefield[68] & 0x80));
            }
        }

        public int vol_combo2
        {
            get
            {
                return bytefield[69] & 0x7F;
            }
            set
            {
                bytefield[69] = (Byte)((value & 0x7F) | (bytefield[69] & 0x80));
            }
        }

        public int vol_combo3
        {
            get
            {
                return bytefield[70] & 0x7F;
            }
            set
            {
                bytefield[70] = (Byte)((value & 0x7F) | (bytefield[70] & 0x80));
            }
        }
    }

    //**********************************************************************
    // MixerPreset Class
    //**********************************************************************
    public class Calsaza_MixerPreset
    {
        /// <summary>
        /// Raw bytes of one mixer preset; nr uses bytes 2 and 3 and name uses bytes 14 to 29, so
        /// the list needs at least 30 bytes.
        /// </summary>
        public List<Byte> bytefield;

        public Calsaza_MixerPreset()
        {
            bytefield = new List<byte>();
        }

        public Calsaza_MixerPreset(ref List<Byte> data)
        {
            bytefield = new List<byte>();
            init(ref data);
        }

        public void init(ref List<Byte> data)
        {
            bytefield.Clear();
            bytefield.AddRange(data);
        }

        public int nr
        {
            // Big-endian like Calsaza_GlobalPreset.nr but shown one-based: raw 0, 0 reads as 1,
            // and setting 257 stores 1, 0.
            get { return (bytefield[2] * 256) + bytefield[3] + 1; }
            set
            {
                value--;
                bytefield[2] = (Byte)(Math.Floor((double)value / 256));
                bytefield[3] = (Byte)(value % 256);
            }
        }

        public string name
        {
            get
            {
                System.Text.Encoding enc = System.Text.Encoding.GetEncoding("IBM850");
                // The same fixed 16-byte IBM850 field as the global preset name, starting at
                // offset 14.
                return enc.GetString(bytefield.GetRange(14, 16).ToArray());
            }
            set
            {
                string temp = value + "                ";
                if (temp.Length > 16)
                {
                    temp = temp.Substring(0, 16);
                }
                System.Text.Encoding enc = System.Text.Encoding.GetEncoding("IBM850");
                Byte[] tempbyte = enc.GetBytes(temp);
                for (int i = 0; i < temp.Length; i++)
                {
                    bytefield[i + 14] = tempbyte[i];
                }
            }
        }
    }

    //**********************************************************************
    // DrumKit Class
    //**********************************************************************
    public class Calsaza_DrumKit
    {
        /// <summary>
        /// Raw bytes of one drum kit; the name window at offsets 10 to 25 needs at least 26 bytes.
        /// </summary>
        public List<Byte> bytefield;

        public Calsaza_DrumKit()
        {
            bytefield = new List<byte>();
        }

        public Calsaza_DrumKit(ref List<Byte> data)
        {
            bytefield = new List<byte>();
            init(ref data);
        }

        public void init(ref List<Byte> data)
        {
            bytefield.Clear();
            bytefield.AddRange(data);
        }

        public int nr
        {
            // One-based big-endian number in bytes 2 and 3, as in Calsaza_MixerPreset.nr.
            get { return (bytefield[2] * 256) + bytefield[3] + 1; }
            set
            {
                value--;
                bytefield[2] = (Byte)(Math.Floor((double)value / 256));
                bytefield[3] = (Byte)(value % 256);
            }
        }

        public string name
        {
            get
            {
                System.Text.Encoding enc = System.Text.Encoding.GetEncoding("IBM850");
                // 16 IBM850 bytes starting at offset 10, padded or truncated on write the same way
                // as the other names.
                return enc.GetString(bytefield.GetRange(10, 16).ToArray());
            }
            set
            {
                string temp = value + "                ";
                if (temp.Length > 16)
                {
                    temp = temp.Substring(0, 16);
                }
                System.Text.Encoding enc = System.Text.Encoding.GetEncoding("IBM850");
                Byte[] tempbyte = enc.GetBytes(temp);
                for (int i = 0; i < temp.Length; i++)
                {
                    bytefield[i + 10] = tempbyte[i];
                }
            }
        }
    }

    //**********************************************************************
    // Mapped Preset Class
    //**********************************************************************
    public class Calsaza_MapPreset
    {
        /// <summary>
        /// Raw bytes of a mapped preset that points at a sound by bank and number and carries its
        /// own 16-byte name at offset 12.
        /// </summary>
        public List<Byte> bytefield;

        public Calsaza_MapPreset()
        {
            bytefield = new List<byte>();
        }

        public Calsaza_MapPreset(ref List<Byte> data)
        {
            bytefield = new List<byte>();
            init(ref data);
        }

        public void init(ref List<Byte> data)
        {
            bytefield.Clear();
            bytefield.AddRange(data);
        }
        public int sound_bank
        {
            get
            {
                int low_bit = (bytefield[3] & 0x80) >> 7;
                int high_bits = (bytefield[2] & 0x3F) << 1;
                // This is the same split as Calsaza_Part.sound_bank plus one, so raw bank 0 reads as
                // 1.
                return (low_bit | high_bits) + 1;
            }
            set
            {
                // The one-based bank is turned back into the zero-based 7-bit value and split
                // across bytes 2 and 3 the same way as in Calsaza_Part: bank 6 stores raw 5.
                value--;
                bytefield[3] = (Byte)((bytefield[3] & 0x7F) | ((value & 0x01) << 7));
                bytefield[2] = (Byte)((bytefield[2] & 0xC0) | ((value & 0x7e) >> 1));
            }
        }
        public int sound_nr
        {
            // One-based form of the low 7 bits of byte 3; bit 7 belongs to the bank.
            get { return (bytefield[3] & 0x7F) + 1; }
            set
            {
                value--;
                bytefield[3] = (Byte)((value & 0x7F) | (bytefield[3] & 0x80));
            }
        }
        public string sp_name
        {
            get
            {
                System.Text.Encoding enc = System.Text.Encoding.GetEncoding("IBM850");
                // Name window at offsets 12 to 27.
                return enc.GetString(bytefield.GetRange(12, 16).ToArray());
            }
            set
            {
                string temp = value + "                ";
                if (temp.Length > 16)
                {
                    temp = temp.Substring(0, 16);
                }
                System.Text.Encoding enc = System.Text.Encoding.GetEncoding("IBM850");
                Byte[] tempbyte = enc.GetBytes(temp);
                for (int i = 0; i < temp.Length; i++)
                {
                    bytefield[i + 12] = tempbyte[i];
                }
            }
        }
    }

    //**********************************************************************
    // Effect Preset Class
    //**********************************************************************
    public class Calsaza_EffectPreset
    {
        /// <summary>
        /// Raw bytes of an effect preset; nr uses byte 3 alone and name uses offsets 14 to 29.
        /// </summary>
        public List<Byte> bytefield;

        public Calsaza_EffectPreset()
        {
            bytefield = new List<byte>();
        }

        public Calsaza_EffectPreset(ref List<Byte> data)
        {
            bytefield = new List<byte>();
            init(ref data);
        }

        public void init(ref List<Byte> data)
        {
            bytefield.Clear();
            bytefield.AddRange(data);
        }

        public int nr
        {
            // Single-byte number shown one-based. The setter keeps only the low 8 bits of the
            // zero-based value: setting 256 stores 255 and reads 256, and setting 257 stores 0 and
            // reads back as 1.
            get { return bytefield[3] + 1; }
            set
            {
                value--;
                bytefield[3] = (Byte)(value % 256);
            }
        }

        public string name
        {
            get
            {
                System.Text.Encoding enc = System.Text.Encoding.GetEncoding("IBM850");
                // Same 16-byte IBM850 name layout as the mixer preset, starting at offset 14.
                return enc.GetString(bytefield.GetRange(14, 16).ToArray());
            }
            set
            {
                string temp = value + "                ";
                if (temp.Length > 16)
                {
                    temp = temp.Substring(0, 16);
                }
                System.Text.Encoding enc = System.Text.Encoding.GetEncoding("IBM850");
                Byte[] tempbyte = enc.GetBytes(temp);
                for (int i = 0; i < temp.Length; i++)
                {
                    bytefield[i + 14] = tempbyte[i];
                }
            }
        }
    }

    //**********************************************************************
    // Sinus Preset Class
    //**********************************************************************
    public class Calsaza_SinusPreset
    {
        /// <summary>
        /// Only holds a copy of the record bytes; no fields are decoded from it.
        /// </summary>
        public List<Byte> bytefield;

        public Calsaza_SinusPreset()
        {
            bytefield = new List<byte>();
        }

        public Calsaza_SinusPreset(ref List<Byte> data)
        {
            bytefield = new List<byte>();
            init(ref data);
        }

        public void init(ref List<Byte> data)
        {
            bytefield.Clear();
            bytefield.AddRange(data);
        }
    }
}
