/*
 * Loads style names, numbers and tempos from the styles.sys file in the system directory into a
 * shared table on first use, and looks styles up by number or by name. The file is read as fixed
 * 24-byte records. If the file is missing, a notice is shown once, and loading is tried again on
 * each later lookup. Until a load succeeds, lookups return an empty name or 0.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Windows.Forms;

namespace int_calsaza {
    //******************************************************************************
    // Klasse Calsaza_Styles
    //
    // 13.02.2019 geändert
    //
    internal class Calsaza_Styles
    {
        private static string _version = "Class: Calsaza_Styles - 1.01";
        public static string version { get { return _version; } }
        /// <summary>
        /// Record size in styles.sys: name at offsets 0 to 15, number at 18 and 19, tempo at 21;
        /// the remaining bytes are skipped.
        /// </summary>
        private static int style_set_len = 24;

        public struct style_data {
            public string name;
            public int nr;
            public int tempo;
        }
        /// <summary>
        /// Null until a load succeeds; lookups only touch it once is_loaded is true.
        /// </summary>
        public static List<style_data> styles;

        private static bool is_loaded = false;
        /// <summary>
        /// Becomes true together with is_loaded, so get_styles_present reports whether the file was
        /// read.
        /// </summary>
        private static bool stynames_present = false;
        /// <summary>
        /// Limits the missing-file notice to one showing per run, even though Init is retried.
        /// </summary>
        private static bool sn_mess = false;

        //----------------------------------------------------------------------
        public Calsaza_Styles() {
            Calsaza_Styles_Init();
        }
        //----------------------------------------------------------------------
        public static bool get_styles_present () {
            return stynames_present;
        }
        //----------------------------------------------------------------------
        public static void Calsaza_Styles_Init() {
            int res = 0;

            if (!is_loaded) {
                if (File.Exists(GlobFileIO.sw_environment.get_param(1, "OP_SYSTEM_DIR", @"c:\OrganizerPro\orgpro_system") + @"\styles.sys")) {
                    List<Byte> styles_bytes = new List<Byte>();
                    res = GlobFileIO.FileIO.read_binary_file(GlobFileIO.sw_environment.get_param(1, "OP_SYSTEM_DIR", @"c:\OrganizerPro\orgpro_system") + @"\styles.sys", ref styles_bytes);

                    if (res == 0) {
                        // Set only after a successful read; a failed read leaves both flags false
                        // without a message, so the next lookup tries again.
                        is_loaded = true;
                        stynames_present = true;

                        styles = new List<style_data>();
                        styles.Clear();

                        int p = 0;
                        // Steps by whole records; each pass reads offsets up to p + 21, so the
                        // file is expected to hold complete 24-byte records.
                        while (p < styles_bytes.Count - 1) {
                            style_data styn = new style_data();
                            Encoding encoding = Encoding.GetEncoding("ibm850");
                            // Names keep their trailing padding, because all 16 bytes are decoded
                            // as stored.
                            styn.name = encoding.GetString(styles_bytes.GetRange(p, 16).ToArray());
                            // Big-endian: bytes 0x00 and 0x2A at offsets 18 and 19 give number 42.
                            styn.nr = (styles_bytes[p + 18] * 256) + styles_bytes[p + 19];
                            styn.tempo = styles_bytes[p + 21];
                            styles.Add(styn);
                            p += style_set_len;
                        }
                    }
                }
                else {
                    if (!sn_mess) {
                        MessageBox.Show("Die Datei styles.sys (Stylenamen) ist nicht vorhanden.", "Hinweis", MessageBoxButtons.OK);
                        sn_mess = true;
                    }
                }
            }
        }
        //----------------------------------------------------------------------
        public static string get_name(int style_nr) {
            string name = string.Empty;

            if (!is_loaded) {
                Calsaza_Styles_Init();
            }

            if (is_loaded) {
                foreach (style_data st in styles) {
                    if (st.nr == style_nr) {
                        name = st.name;
                        break;
                    }
                }
            }

            // Empty string when no record has this number or the file couldn't be loaded.
            return name;
        }
        //----------------------------------------------------------------------
        public static int get_nr(string style_name) {
            int nr = 0;

            if (!is_loaded) {
                Calsaza_Styles_Init();
            }

            if (is_loaded) {
                foreach (style_data st in styles) {
                    // Must match the full 16-character stored name, padding included; no match
                    // gives 0.
                    if (st.name == style_name) {
                        nr = st.nr;
                        break;
                    }
                }
            }

            return nr;
        }
    }
    // Ende der Klasse Calsaza_Styles
    //******************************************************************************
}
