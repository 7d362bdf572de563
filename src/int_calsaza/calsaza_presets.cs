/*
 * Holds preset records of four kinds as byte lists and exposes some of their fields as properties
 * that read and write those bytes in place. Each class copies the caller's bytes into its own
 * bytefield through init, so later changes to the source list don't reach the record. Edited bytes
 * are read back from bytefield. Effect2 keeps a one-byte number at byte 3, while GlobalSettings
 * and var23 keep a two-byte big-endian number at bytes 2 and 3. All three of these show the number
 * one-based and hold a 16-character IBM850 name at bytes 12 to 27. The var29 record exposes no
 * field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace int_calsaza {
    //******************************************************************************
    // Klasse Calsaza_Effect2Preset
    //
    // 13.02.2019 erstellt
    //
    public class Calsaza_Effect2Preset {
        /// <summary>
        /// Record bytes as given; nr reads index 3 and name reads bytes 12 to 27, so the list needs
        /// at least 28 bytes before name is used.
        /// </summary>
        public List<byte> bytefield;
        //----------------------------------------------------------------------
        public Calsaza_Effect2Preset() {
            bytefield = new List<byte>();
        }
        //----------------------------------------------------------------------
        public Calsaza_Effect2Preset(ref List<byte> data) {
            // Allocated before init, because init only clears and appends to the list.
            bytefield = new List<byte>();
            init(ref data);
        }
        //----------------------------------------------------------------------
        public void init(ref List<byte> data) {
            // Clearing first makes a repeated init replace the record instead of growing it;
            // AddRange copies the bytes into this list.
            bytefield.Clear();
            bytefield.AddRange(data);
        }
        //----------------------------------------------------------------------
        public int nr {
            get {
                // Stored zero-based, shown one-based: byte 3 holding 0 reads as 1 and 255 reads as
                // 256, so the result lies between 1 and 256.
                return bytefield[3] + 1; 
            }
            set {
                // Undoes the one-based shift before storing; nr = 5 stores 4, and nr = 257 stores
                // 256 % 256 = 0, which reads back as 1.
                value--;
                bytefield[3] = (byte) (value % 256);
            }
        }
        //----------------------------------------------------------------------
        public string name {
            get {
                Encoding encoding = Encoding.GetEncoding("ibm850");
                // IBM850 maps one byte to one character, so the fixed 16-byte range gives 16
                // characters, trailing padding spaces included.
                return encoding.GetString(bytefield.GetRange(12, 16).ToArray());
            }

            set {
                // Padding with 16 spaces and then cutting to 16 gives a fixed width: "Hall"
                // becomes "Hall" plus 12 spaces, and a 20-character name loses its last 4.
                string name = value + "                ";
                if(name.Length > 16) {
                    name = name.Substring(0, 16);
                }

                Encoding encoding = Encoding.GetEncoding("ibm850");
                // In this single-byte code page, 16 characters give 16 bytes, so enc_bytes lines
                // up with the loop index below.
                byte[] enc_bytes = encoding.GetBytes(name);

                for (int i = 0; i < name.Length; i++) {
                    // Overwrites bytes 12 to 27 in place and leaves every other byte of the record
                    // as it was.
                    bytefield[12 + i] = enc_bytes[i];
                }
            }
        }
        //----------------------------------------------------------------------
    }
    // Ende der Klasse Calsaza_Effect2Preset
    //******************************************************************************

    //******************************************************************************
    // Klasse Calsaza_GlobalSettingsPreset
    //
    // 14.02.2019 erstellt
    //
    public class Calsaza_GlobalSettingsPreset {
        public List<byte> bytefield;
        //----------------------------------------------------------------------
        public Calsaza_GlobalSettingsPreset() {
            bytefield = new List<byte>();
        }
        //----------------------------------------------------------------------
        public Calsaza_GlobalSettingsPreset(ref List<byte> data) {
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
                // Big-endian pair plus one: bytes 0x01 and 0x05 give 256 + 5 + 1 = 262, so the
                // range is 1 to 65536.
                return (bytefield[2] * 256) + bytefield[3] + 1;
            }
            set {
                // Reverses the getter: nr = 262 becomes 261, giving floor(261 / 256) = 1 in byte 2
                // and 261 % 256 = 5 in byte 3.
                value--;
                bytefield[2] = (byte) Math.Floor((double)value / 256);
                bytefield[3] = (byte) (value % 256);
            }
        }
        //----------------------------------------------------------------------
        public string name {
            get {
                Encoding encoding = Encoding.GetEncoding("ibm850");
                return encoding.GetString(bytefield.GetRange(12, 16).ToArray());
            }

            set {
                // An empty value becomes 16 spaces, which clears the whole name field at offset
                // 12.
                string name = value + "                ";
                if(name.Length > 16) {
                    name = name.Substring(0, 16);
                }

                Encoding encoding = Encoding.GetEncoding("ibm850");
                byte[] enc_bytes = encoding.GetBytes(name);

                for (int i = 0; i < name.Length; i++) {
                    bytefield[12 + i] = enc_bytes[i];
                }
            }
        }
        //----------------------------------------------------------------------
    }
    // Ende der Klasse Calsaza_GlobalSettingsPreset
    //******************************************************************************

    //******************************************************************************
    // Klasse Calsaza_var29Preset
    //
    // 15.02.2019 erstellt
    //
    public class Calsaza_var29Preset {
        /// <summary>
        /// No property reads any field of this record, so callers work on bytefield directly.
        /// </summary>
        public List<byte> bytefield;
        //----------------------------------------------------------------------
        public Calsaza_var29Preset() {
            bytefield = new List<byte>();
        }
        //----------------------------------------------------------------------
        public Calsaza_var29Preset(ref List<byte> data) {
            bytefield = new List<byte>();
            init(ref data);
        }
        //----------------------------------------------------------------------
        public void init(ref List<byte> data) {
            // Clear and then copy, so a reused object ends up holding exactly the new data.
            bytefield.Clear();
            bytefield.AddRange(data);
        }
        //----------------------------------------------------------------------
    }
    // Ende der Klasse Calsaza_var29Preset
    //******************************************************************************

    //******************************************************************************
    // Klasse Calsaza_var23Preset
    //
    // 19.02.2019 erstellt
    //
    public class Calsaza_var23Preset {
        public List<byte> bytefield;
        //----------------------------------------------------------------------
        public Calsaza_var23Preset() {
            bytefield = new List<byte>();
        }
        //----------------------------------------------------------------------
        public Calsaza_var23Preset(ref List<byte> data) {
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
                // Bytes 0 and 0 read as 1, and bytes 255 and 255 read as 65536.
                return (bytefield[2] * 256) + bytefield[3] + 1;
            }
            set {
                value--;
                // For nr = 1 the stored value is 0, so both bytes become 0.
                bytefield[2] = (byte)Math.Floor((double)value / 256);
                bytefield[3] = (byte)(value % 256);
            }
        }
        //----------------------------------------------------------------------
        public string name {
            get {
                Encoding encoding = Encoding.GetEncoding("ibm850");
                return encoding.GetString(bytefield.GetRange(12, 16).ToArray());
            }

            set {
                // Names are cut to 16 characters, so two names that share their first 16
                // characters end up as identical bytes.
                string name = value + "                ";
                if (name.Length > 16) {
                    name = name.Substring(0, 16);
                }

                Encoding encoding = Encoding.GetEncoding("ibm850");
                byte[] enc_bytes = encoding.GetBytes(name);

                for (int i = 0; i < name.Length; i++) {
                    // Writes the encoded name from offset 12 and leaves the number at bytes 2 and
                    // 3 untouched.
                    bytefield[12 + i] = enc_bytes[i];
                }
            }
        }
        //----------------------------------------------------------------------
    }
    // Ende der Klasse Calsaza_var23Preset
    //******************************************************************************
}
