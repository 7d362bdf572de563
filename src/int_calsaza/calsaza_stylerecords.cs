/*
 * Keeps style records of sixteen kinds as byte lists so other code can read and change single
 * fields in place. Each class copies the given bytes into its own list through init. The nr
 * property reads and writes a big-endian 16-bit number at bytes 2 and 3, with no one-based shift.
 * Stylec to Stylef also expose a 16-character name at bytes 14 to 29, encoded in the IBM850 code
 * page and padded with spaces. All other bytes stay as given and are only reachable through
 * bytefield.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace int_calsaza {
    //******************************************************************************
    // Klasse Calsaza_Style0
    //
    // 15.02.2019 erstellt
    //
    public class Calsaza_Style0 {
        /// <summary>
        /// Record bytes in their stored order; only bytes 2 and 3 are read here, so the list needs
        /// at least 4 entries before nr is used.
        /// </summary>
        public List<byte> bytefield;
        //----------------------------------------------------------------------
        public Calsaza_Style0() {
            // Starts empty; nr throws on an empty list until init or the data constructor has
            // filled it.
            bytefield = new List<byte>();
        }
        //----------------------------------------------------------------------
        public Calsaza_Style0(ref List<byte> data) {
            // Allocated before init, because init only clears and appends.
            bytefield = new List<byte>();
            init(ref data);
        }
        //----------------------------------------------------------------------
        public void init(ref List<byte> data) {
            // Clearing before AddRange lets a second init replace the record. The bytes are
            // copied, so later changes to the caller's list leave this record alone.
            bytefield.Clear();
            bytefield.AddRange(data);
        }
        //----------------------------------------------------------------------
        public int nr {
            get {
                // Big-endian 16-bit value with no one-based shift: bytes 0x01 and 0x2C give 256 +
                // 44 = 300, and the range is 0 to 65535.
                return (bytefield[2] * 256) + bytefield[3];
            }
            set {
                // Splits the value into a high and a low byte: 300 gives floor(300 / 256) = 1 and
                // 300 % 256 = 44, which the getter turns back into 300.
                bytefield[2] = (byte)Math.Floor((double)value / 256);
                bytefield[3] = (byte)(value % 256);
            }
        }
        //----------------------------------------------------------------------
    }
    // Ende der Klasse Calsaza_Style0
    //******************************************************************************

    //******************************************************************************
    // Klasse Calsaza_Style1
    //
    // 15.02.2019 erstellt
    //
    public class Calsaza_Style1 {
        /// <summary>
        /// Same layout as Calsaza_Style0. Only nr at bytes 2 and 3 is exposed, and the rest stays
        /// raw.
        /// </summary>
        public List<byte> bytefield;
        //----------------------------------------------------------------------
        public Calsaza_Style1() {
            // The list starts empty, so nr can't be read until init has run.
            bytefield = new List<byte>();
        }
        //----------------------------------------------------------------------
        public Calsaza_Style1(ref List<byte> data) {
            bytefield = new List<byte>();
            init(ref data);
        }
        //----------------------------------------------------------------------
        public void init(ref List<byte> data) {
            // Clearing first keeps the record at exactly the length of the last data passed in.
            bytefield.Clear();
            bytefield.AddRange(data);
        }
        //----------------------------------------------------------------------
        public int nr {
            get {
                // Reads the number without adding 1, unlike the preset records: bytes 0 and 0 give
                // 0.
                return (bytefield[2] * 256) + bytefield[3];
            }
            set {
                // Values from 0 to 65535 fit the two bytes and round-trip; 255 gives high byte 0
                // and low byte 255.
                bytefield[2] = (byte)Math.Floor((double)value / 256);
                bytefield[3] = (byte)(value % 256);
            }
        }
        //----------------------------------------------------------------------
    }
    // Ende der Klasse Calsaza_Style1
    //******************************************************************************

    //******************************************************************************
    // Klasse Calsaza_Style2
    //
    // 15.02.2019 erstellt
    //
    public class Calsaza_Style2 {
        /// <summary>
        /// Same layout as Calsaza_Style0, with the number at bytes 2 and 3.
        /// </summary>
        public List<byte> bytefield;
        //----------------------------------------------------------------------
        public Calsaza_Style2() {
            bytefield = new List<byte>();
        }
        //----------------------------------------------------------------------
        public Calsaza_Style2(ref List<byte> data) {
            bytefield = new List<byte>();
            // Goes through init, so construction and later re-initialising leave an equal copy of
            // data.
            init(ref data);
        }
        //----------------------------------------------------------------------
        public void init(ref List<byte> data) {
            bytefield.Clear();
            // AddRange appends after the Clear above, so bytefield.Count equals data.Count
            // afterwards.
            bytefield.AddRange(data);
        }
        //----------------------------------------------------------------------
        public int nr {
            get {
                // Byte 2 is the high byte: bytes 0x02 and 0x00 give 512.
                return (bytefield[2] * 256) + bytefield[3];
            }
            set {
                // For 512 the high byte is floor(512 / 256) = 2 and the low byte is 512 % 256 = 0.
                bytefield[2] = (byte)Math.Floor((double)value / 256);
                bytefield[3] = (byte)(value % 256);
            }
        }
        //----------------------------------------------------------------------
    }
    // Ende der Klasse Calsaza_Style2
    //******************************************************************************

    //******************************************************************************
    // Klasse Calsaza_Style3
    //
    // 15.02.2019 erstellt
    //
    public class Calsaza_Style3 {
        /// <summary>
        /// Same layout as Calsaza_Style0, with the number at bytes 2 and 3.
        /// </summary>
        public List<byte> bytefield;
        //----------------------------------------------------------------------
        public Calsaza_Style3() {
            // An empty record; setting nr now throws, because the setter writes into indexes 2 and
            // 3 instead of appending.
            bytefield = new List<byte>();
        }
        //----------------------------------------------------------------------
        public Calsaza_Style3(ref List<byte> data) {
            bytefield = new List<byte>();
            init(ref data);
        }
        //----------------------------------------------------------------------
        public void init(ref List<byte> data) {
            bytefield.Clear();
            bytefield.AddRange(data);
        }
        //----------------------------------------------------------------------
        public int nr {
            get {
                // Bytes 0x00 and 0xFF give 255, the largest value the low byte holds alone.
                return (bytefield[2] * 256) + bytefield[3];
            }
            set {
                // Only bytes 2 and 3 change; every other byte of the record keeps its value.
                bytefield[2] = (byte)Math.Floor((double)value / 256);
                bytefield[3] = (byte)(value % 256);
            }
        }
        //----------------------------------------------------------------------
    }
    // Ende der Klasse Calsaza_Style3
    //******************************************************************************

    //******************************************************************************
    // Klasse Calsaza_Style4
    //
    // 15.02.2019 erstellt
    //
    public class Calsaza_Style4 {
        /// <summary>
        /// Same layout as Calsaza_Style0, with the number at bytes 2 and 3.
        /// </summary>
        public List<byte> bytefield;
        //----------------------------------------------------------------------
        public Calsaza_Style4() {
            bytefield = new List<byte>();
        }
        //----------------------------------------------------------------------
        public Calsaza_Style4(ref List<byte> data) {
            bytefield = new List<byte>();
            init(ref data);
        }
        //----------------------------------------------------------------------
        public void init(ref List<byte> data) {
            bytefield.Clear();
            // Init copies the bytes, so later edits through nr change this copy only and the
            // caller's list keeps its old bytes.
            bytefield.AddRange(data);
        }
        //----------------------------------------------------------------------
        public int nr {
            get {
                // Bytes 0xFF and 0xFF give 65535, the largest number this field holds.
                return (bytefield[2] * 256) + bytefield[3];
            }
            set {
                // For non-negative input, Math.Floor on the double quotient equals integer
                // division: 1000 gives 3, and 1000 % 256 = 232.
                bytefield[2] = (byte)Math.Floor((double)value / 256);
                bytefield[3] = (byte)(value % 256);
            }
        }
        //----------------------------------------------------------------------
    }
    // Ende der Klasse Calsaza_Style4
    //******************************************************************************

    //******************************************************************************
    // Klasse Calsaza_Style5
    //
    // 15.02.2019 erstellt
    //
    public class Calsaza_Style5 {
        /// <summary>
        /// Same layout as Calsaza_Style0, with the number at bytes 2 and 3.
        /// </summary>
        public List<byte> bytefield;
        //----------------------------------------------------------------------
        public Calsaza_Style5() {
            bytefield = new List<byte>();
        }
        //----------------------------------------------------------------------
        public Calsaza_Style5(ref List<byte> data) {
            bytefield = new List<byte>();
            init(ref data);
        }
        //----------------------------------------------------------------------
        public void init(ref List<byte> data) {
            bytefield.Clear();
            bytefield.AddRange(data);
        }
        //----------------------------------------------------------------------
        public int nr {
            get {
                // Computed from the bytes on every read, so a change made through bytefield
                // directly shows up here at once.
                return (bytefield[2] * 256) + bytefield[3];
            }
            set {
                // 4096 gives high byte 16 and low byte 0.
                bytefield[2] = (byte)Math.Floor((double)value / 256);
                bytefield[3] = (byte)(value % 256);
            }
        }
        //----------------------------------------------------------------------
    }
    // Ende der Klasse Calsaza_Style5
    //******************************************************************************

    //******************************************************************************
    // Klasse Calsaza_Style6
    //
    // 15.02.2019 erstellt
    //
    public class Calsaza_Style6 {
        /// <summary>
        /// Same layout as Calsaza_Style0, with the number at bytes 2 and 3.
        /// </summary>
        public List<byte> bytefield;
        //----------------------------------------------------------------------
        public Calsaza_Style6() {
            bytefield = new List<byte>();
        }
        //----------------------------------------------------------------------
        public Calsaza_Style6(ref List<byte> data) {
            bytefield = new List<byte>();
            // Shares the init path, so constructing and re-initialising fill the record the same
            // way.
            init(ref data);
        }
        //----------------------------------------------------------------------
        public void init(ref List<byte> data) {
            bytefield.Clear();
            bytefield.AddRange(data);
        }
        //----------------------------------------------------------------------
        public int nr {
            get {
                // Nothing is cached: bytes 2 and 3 are combined anew on each read.
                return (bytefield[2] * 256) + bytefield[3];
            }
            set {
                // 257 stores 1 and 1, which reads back as 1 * 256 + 1 = 257.
                bytefield[2] = (byte)Math.Floor((double)value / 256);
                bytefield[3] = (byte)(value % 256);
            }
        }
        //----------------------------------------------------------------------
    }
    // Ende der Klasse Calsaza_Style6
    //******************************************************************************

    //******************************************************************************
    // Klasse Calsaza_Style7
    //
    // 15.02.2019 erstellt
    //
    public class Calsaza_Style7 {
        /// <summary>
        /// Same layout as Calsaza_Style0, with the number at bytes 2 and 3.
        /// </summary>
        public List<byte> bytefield;
        //----------------------------------------------------------------------
        public Calsaza_Style7() {
            bytefield = new List<byte>();
        }
        //----------------------------------------------------------------------
        public Calsaza_Style7(ref List<byte> data) {
            bytefield = new List<byte>();
            init(ref data);
        }
        //----------------------------------------------------------------------
        public void init(ref List<byte> data) {
            bytefield.Clear();
            // The record takes on the length of data, whatever that is.
            bytefield.AddRange(data);
        }
        //----------------------------------------------------------------------
        public int nr {
            get {
                // Bytes 0x03 and 0xE8 give 3 * 256 + 232 = 1000.
                return (bytefield[2] * 256) + bytefield[3];
            }
            set {
                // Writes in place, so the record keeps its length; 65535 gives 255 and 255.
                bytefield[2] = (byte)Math.Floor((double)value / 256);
                bytefield[3] = (byte)(value % 256);
            }
        }
        //----------------------------------------------------------------------
    }
    // Ende der Klasse Calsaza_Style7
    //******************************************************************************

    //******************************************************************************
    // Klasse Calsaza_Style8
    //
    // 15.02.2019 erstellt
    //
    public class Calsaza_Style8 {
        /// <summary>
        /// Same layout as Calsaza_Style0, with the number at bytes 2 and 3.
        /// </summary>
        public List<byte> bytefield;
        //----------------------------------------------------------------------
        public Calsaza_Style8() {
            bytefield = new List<byte>();
        }
        //----------------------------------------------------------------------
        public Calsaza_Style8(ref List<byte> data) {
            bytefield = new List<byte>();
            init(ref data);
        }
        //----------------------------------------------------------------------
        public void init(ref List<byte> data) {
            bytefield.Clear();
            // After this call the record holds exactly the bytes of data in their given order.
            bytefield.AddRange(data);
        }
        //----------------------------------------------------------------------
        public int nr {
            get {
                // Byte 2 weighs 256 and byte 3 weighs 1, so 0x10 and 0x01 give 4097.
                return (bytefield[2] * 256) + bytefield[3];
            }
            set {
                // 4097 splits into floor(4097 / 256) = 16 and 4097 % 256 = 1.
                bytefield[2] = (byte)Math.Floor((double)value / 256);
                bytefield[3] = (byte)(value % 256);
            }
        }
        //----------------------------------------------------------------------
    }
    // Ende der Klasse Calsaza_Style8
    //******************************************************************************

    //******************************************************************************
    // Klasse Calsaza_Style9
    //
    // 15.02.2019 erstellt
    //
    public class Calsaza_Style9 {
        /// <summary>
        /// Same layout as Calsaza_Style0, with the number at bytes 2 and 3.
        /// </summary>
        public List<byte> bytefield;
        //----------------------------------------------------------------------
        public Calsaza_Style9() {
            bytefield = new List<byte>();
        }
        //----------------------------------------------------------------------
        public Calsaza_Style9(ref List<byte> data) {
            bytefield = new List<byte>();
            init(ref data);
        }
        //----------------------------------------------------------------------
        public void init(ref List<byte> data) {
            bytefield.Clear();
            bytefield.AddRange(data);
        }
        //----------------------------------------------------------------------
        public int nr {
            get {
                // Values below 256 sit entirely in byte 3 and leave byte 2 at 0.
                return (bytefield[2] * 256) + bytefield[3];
            }
            set {
                // 100 stays in the low byte: high 0, low 100.
                bytefield[2] = (byte)Math.Floor((double)value / 256);
                bytefield[3] = (byte)(value % 256);
            }
        }
        //----------------------------------------------------------------------
    }
    // Ende der Klasse Calsaza_Style9
    //******************************************************************************

    //******************************************************************************
    // Klasse Calsaza_StyleA
    //
    // 15.02.2019 erstellt
    //
    public class Calsaza_Stylea {
        /// <summary>
        /// Same layout as Calsaza_Style0, with the number at bytes 2 and 3.
        /// </summary>
        public List<byte> bytefield;
        //----------------------------------------------------------------------
        public Calsaza_Stylea() {
            bytefield = new List<byte>();
        }
        //----------------------------------------------------------------------
        public Calsaza_Stylea(ref List<byte> data) {
            bytefield = new List<byte>();
            init(ref data);
        }
        //----------------------------------------------------------------------
        public void init(ref List<byte> data) {
            bytefield.Clear();
            bytefield.AddRange(data);
        }
        //----------------------------------------------------------------------
        public int nr {
            get {
                // Bytes 0x00 and 0x01 read as 1, since no offset is added.
                return (bytefield[2] * 256) + bytefield[3];
            }
            set {
                // Setting 0 clears both bytes.
                bytefield[2] = (byte)Math.Floor((double)value / 256);
                bytefield[3] = (byte)(value % 256);
            }
        }
        //----------------------------------------------------------------------
    }
    // Ende der Klasse Calsaza_StyleA
    //******************************************************************************

    //******************************************************************************
    // Klasse Calsaza_StyleB
    //
    // 15.02.2019 erstellt
    //
    public class Calsaza_Styleb {
        /// <summary>
        /// Same layout as Calsaza_Style0, with the number at bytes 2 and 3.
        /// </summary>
        public List<byte> bytefield;
        //----------------------------------------------------------------------
        public Calsaza_Styleb() {
            bytefield = new List<byte>();
        }
        //----------------------------------------------------------------------
        public Calsaza_Styleb(ref List<byte> data) {
            bytefield = new List<byte>();
            init(ref data);
        }
        //----------------------------------------------------------------------
        public void init(ref List<byte> data) {
            bytefield.Clear();
            bytefield.AddRange(data);
        }
        //----------------------------------------------------------------------
        public int nr {
            get {
                // Byte 2 at 0x80 alone gives 128 * 256 = 32768.
                return (bytefield[2] * 256) + bytefield[3];
            }
            set {
                // 32768 stores 128 in byte 2 and 0 in byte 3.
                bytefield[2] = (byte)Math.Floor((double)value / 256);
                bytefield[3] = (byte)(value % 256);
            }
        }
        //----------------------------------------------------------------------
    }
    // Ende der Klasse Calsaza_StyleB
    //******************************************************************************

    //******************************************************************************
    // Klasse Calsaza_StyleC
    //
    // 15.02.2019 erstellt
    //
    public class Calsaza_Stylec {
        /// <summary>
        /// Record bytes; besides the number at bytes 2 and 3, this record has a name at bytes 14 to
        /// 29, so it needs at least 30 bytes before name is used.
        /// </summary>
        public List<byte> bytefield;
        //----------------------------------------------------------------------
        public Calsaza_Stylec() {
            bytefield = new List<byte>();
        }
        //----------------------------------------------------------------------
        public Calsaza_Stylec(ref List<byte> data) {
            bytefield = new List<byte>();
            // The list must exist before init, which only clears and appends.
            init(ref data);
        }
        //----------------------------------------------------------------------
        public void init(ref List<byte> data) {
            bytefield.Clear();
            // Replaces any earlier content with a copy of data.
            bytefield.AddRange(data);
        }
        //----------------------------------------------------------------------
        public int nr {
            get {
                // Same big-endian number as the other style records, without a one-based shift.
                return (bytefield[2] * 256) + bytefield[3];
            }
            set {
                // 770 stores floor(770 / 256) = 3 in byte 2 and 770 % 256 = 2 in byte 3.
                bytefield[2] = (byte)Math.Floor((double)value / 256);
                bytefield[3] = (byte)(value % 256);
            }
        }
        //----------------------------------------------------------------------
        public string name {
            get {
                Encoding encoding = Encoding.GetEncoding("ibm850");
                // Decodes bytes 14 to 29 as IBM850, one byte per character, so the result has 16
                // characters with any padding kept.
                return encoding.GetString(bytefield.GetRange(14, 16).ToArray());
            }

            set {
                // Pads with 16 spaces and cuts to 16: "Pop" becomes "Pop" plus 13 spaces, and a
                // longer name keeps its first 16 characters.
                string name = value + "                ";
                if(name.Length > 16) {
                    name = name.Substring(0, 16);
                }

                Encoding encoding = Encoding.GetEncoding("ibm850");
                // The single-byte code page turns the 16 characters into exactly 16 bytes, which
                // matches the loop count.
                byte[] enc_bytes = encoding.GetBytes(name);

                for (int i = 0; i < name.Length; i++) {
                    // Overwrites bytes 14 to 29 only; the number at bytes 2 and 3 and all other
                    // bytes stay unchanged.
                    bytefield[14 + i] = enc_bytes[i];
                }
            }
        }
        //----------------------------------------------------------------------
    }
    // Ende der Klasse Calsaza_StyleC
    //******************************************************************************

    //******************************************************************************
    // Klasse Calsaza_StyleD
    //
    // 15.02.2019 erstellt
    //
    public class Calsaza_Styled {
        /// <summary>
        /// Same layout as Calsaza_Stylec: the number at bytes 2 and 3, and the name at bytes 14 to
        /// 29.
        /// </summary>
        public List<byte> bytefield;
        //----------------------------------------------------------------------
        public Calsaza_Styled() {
            bytefield = new List<byte>();
        }
        //----------------------------------------------------------------------
        public Calsaza_Styled(ref List<byte> data) {
            bytefield = new List<byte>();
            init(ref data);
        }
        //----------------------------------------------------------------------
        public void init(ref List<byte> data) {
            bytefield.Clear();
            // Clear and copy, so the name and number read afterwards come from data.
            bytefield.AddRange(data);
        }
        //----------------------------------------------------------------------
        public int nr {
            get {
                // Bytes 0x00 and 0x0A give 10.
                return (bytefield[2] * 256) + bytefield[3];
            }
            set {
                bytefield[2] = (byte)Math.Floor((double)value / 256);
                bytefield[3] = (byte)(value % 256);
            }
        }
        //----------------------------------------------------------------------
        public string name {
            get {
                Encoding encoding = Encoding.GetEncoding("ibm850");
                // Returns the stored 16 characters with trailing spaces, so a name set as "Rock"
                // reads back as "Rock" followed by 12 spaces.
                return encoding.GetString(bytefield.GetRange(14, 16).ToArray());
            }

            set {
                // An empty value becomes 16 spaces, which clears the whole name field.
                string name = value + "                ";
                if (name.Length > 16) {
                    name = name.Substring(0, 16);
                }

                Encoding encoding = Encoding.GetEncoding("ibm850");
                byte[] enc_bytes = encoding.GetBytes(name);

                for (int i = 0; i < name.Length; i++) {
                    // Each of the 16 encoded bytes goes to offset 14 plus its index.
                    bytefield[14 + i] = enc_bytes[i];
                }
            }
        }
        //----------------------------------------------------------------------
    }
    // Ende der Klasse Calsaza_StyleD
    //******************************************************************************

    //******************************************************************************
    // Klasse Calsaza_StyleE
    //
    // 15.02.2019 erstellt
    //
    public class Calsaza_Stylee {
        /// <summary>
        /// Same layout as Calsaza_Stylec: the number at bytes 2 and 3, and the name at bytes 14 to
        /// 29.
        /// </summary>
        public List<byte> bytefield;
        //----------------------------------------------------------------------
        public Calsaza_Stylee() {
            bytefield = new List<byte>();
        }
        //----------------------------------------------------------------------
        public Calsaza_Stylee(ref List<byte> data) {
            bytefield = new List<byte>();
            init(ref data);
        }
        //----------------------------------------------------------------------
        public void init(ref List<byte> data) {
            bytefield.Clear();
            bytefield.AddRange(data);
        }
        //----------------------------------------------------------------------
        public int nr {
            get {
                // The number reads as stored, so 0 is a valid result.
                return (bytefield[2] * 256) + bytefield[3];
            }
            set {
                // 511 stores 1 in byte 2 and 255 in byte 3.
                bytefield[2] = (byte)Math.Floor((double)value / 256);
                bytefield[3] = (byte)(value % 256);
            }
        }
        //----------------------------------------------------------------------
        public string name {
            get {
                Encoding encoding = Encoding.GetEncoding("ibm850");
                // The field always spans bytes 14 to 29, wherever the name text itself ends.
                return encoding.GetString(bytefield.GetRange(14, 16).ToArray());
            }

            set {
                // A 20-character value loses its last 4 characters; a short one is filled with
                // spaces up to 16.
                string name = value + "                ";
                if (name.Length > 16) {
                    name = name.Substring(0, 16);
                }

                Encoding encoding = Encoding.GetEncoding("ibm850");
                byte[] enc_bytes = encoding.GetBytes(name);

                for (int i = 0; i < name.Length; i++) {
                    // Writes from offset 14, two bytes later than the name offset of the preset
                    // records.
                    bytefield[14 + i] = enc_bytes[i];
                }
            }
        }
        //----------------------------------------------------------------------
    }
    // Ende der Klasse Calsaza_StyleE
    //******************************************************************************

    //******************************************************************************
    // Klasse Calsaza_StyleF
    //
    // 15.02.2019 erstellt
    //
    public class Calsaza_Stylef {
        /// <summary>
        /// Same layout as Calsaza_Stylec: the number at bytes 2 and 3, and the name at bytes 14 to
        /// 29.
        /// </summary>
        public List<byte> bytefield;
        //----------------------------------------------------------------------
        public Calsaza_Stylef() {
            bytefield = new List<byte>();
        }
        //----------------------------------------------------------------------
        public Calsaza_Stylef(ref List<byte> data) {
            bytefield = new List<byte>();
            init(ref data);
        }
        //----------------------------------------------------------------------
        public void init(ref List<byte> data) {
            bytefield.Clear();
            // The record keeps the order and length of data.
            bytefield.AddRange(data);
        }
        //----------------------------------------------------------------------
        public int nr {
            get {
                // Bytes 0x01 and 0x00 give 256.
                return (bytefield[2] * 256) + bytefield[3];
            }
            set {
                // 256 stores 1 and 0, which the getter reads back as 256.
                bytefield[2] = (byte)Math.Floor((double)value / 256);
                bytefield[3] = (byte)(value % 256);
            }
        }
        //----------------------------------------------------------------------
        public string name {
            get {
                Encoding encoding = Encoding.GetEncoding("ibm850");
                // Decoded as is, so comparing with a shorter name needs the padded 16-character
                // form.
                return encoding.GetString(bytefield.GetRange(14, 16).ToArray());
            }

            set {
                // Fixed width: the field never keeps bytes of an earlier, longer name, since all
                // 16 positions are rewritten.
                string name = value + "                ";
                if (name.Length > 16) {
                    name = name.Substring(0, 16);
                }

                Encoding encoding = Encoding.GetEncoding("ibm850");
                // One byte per character in IBM850, so enc_bytes has 16 entries.
                byte[] enc_bytes = encoding.GetBytes(name);

                for (int i = 0; i < name.Length; i++) {
                    // Fills bytes 14 to 29 in place.
                    bytefield[14 + i] = enc_bytes[i];
                }
            }
        }
        //----------------------------------------------------------------------
    }
    // Ende der Klasse Calsaza_StyleF
    //******************************************************************************
}
