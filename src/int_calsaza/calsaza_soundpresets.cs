/*
 * Builds a table shared across the whole process that maps sound bank and program numbers to
 * 16-character display names, and looks entries up in both directions. The table is filled once,
 * on the first constructor call or lookup, from the *.map binary files and then the *.maptxt text
 * files that dir_file_list finds in the system directory. When two sources give the same bank and
 * number, the entry read first stays and later ones are dropped. As a result, .map entries win
 * over .maptxt entries. get_name falls back to a "(bank/nr)" label, while get_nr and get_bank
 * return 0 for an unknown name.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace int_calsaza {
    //******************************************************************************
    // Klasse Calsaza_SoundPresets
    //
    // 13.02.2019 geändert - Ab Version 1.01 können auch Sonderfontnamen, Texte
    //            mit bis zu 16 Zeichen, in Dateien *.maptxt hinterlegt werden.
    //
    internal class Calsaza_SoundPresets {
        private static string _version = "Class: Calsaza_SoundPresets - 1.01";
        public static string version { get { return _version; } }

        public struct sp_data {
            public string spres_name;
            public int spres_bank;
            public int spres_nr;
        }

        /// <summary>
        /// Shared by all instances and static callers; this class clears it only inside the first
        /// Init run.
        /// </summary>
        public static List<sp_data> soundpresets = new List<sp_data>();

        /// <summary>
        /// Set at the end of the first Init run whatever was found, so an empty or missing
        /// directory is not searched again.
        /// </summary>
        private static bool is_loaded = false;

        //----------------------------------------------------------------------
        public Calsaza_SoundPresets() {
            Calsaza_SoundPresets_Init();
        }
        //----------------------------------------------------------------------
        public static void Calsaza_SoundPresets_Init() {
            int res = 0;
            Calsaza_BinaryFile bfile;

            if (!is_loaded) {
                soundpresets.Clear();

                string[] mapfilenames = null;
                string search_path = GlobFileIO.sw_environment.get_param(1, "OP_SYSTEM_DIR", @"c:\OrganizerPro\orgpro_system");
                string search_mask = "*.map";
                res = GlobFileIO.FileIO.dir_file_list(search_path,search_mask, ref mapfilenames);
                // A non-zero result skips the binary files but still lets the text files below be
                // read.
                if (res == 0) {
                    foreach (string filename in mapfilenames) {
                        bfile = new Calsaza_BinaryFile();
                        // The read result isn't checked; whether the file yielded any map entries
                        // decides if it is used.
                        res = bfile.read(filename);
                        if (bfile.map.Count > 0) {
                            foreach (Calsaza_MapPreset mp in bfile.map) {
                                sp_data sp;
                                // Map entries count from 1; subtracting 1 gives the numbering that
                                // get_name receives, so sound_bank 1 with sound_nr 5 becomes bank
                                // 0, nr 4.
                                sp.spres_bank = mp.sound_bank - 1;
                                sp.spres_nr = mp.sound_nr - 1;
                                sp.spres_name = mp.sp_name;

                                // Linear scan for a row with the same bank and number; the first
                                // row stored keeps the pair, so later duplicates are ignored.
                                bool sp_new = true;
                                foreach (sp_data fsp in soundpresets) {
                                    if (fsp.spres_bank == sp.spres_bank && fsp.spres_nr == sp.spres_nr) {
                                        sp_new = false;
                                        break;
                                    }
                                }
                                if (sp_new) {
                                    soundpresets.Add(sp);
                                }
                            }
                        }
                    }
                }

                // Text files are read after the binary ones, so their entries only fill pairs that
                // are still free.
                search_mask = "*.maptxt";
                res = GlobFileIO.FileIO.dir_file_list(search_path, search_mask, ref mapfilenames);
                if (res == 0) {
                    foreach (string filename in mapfilenames) {
                        List<string> mapfile = new List<string>();
                        mapfile.Clear();
                        res = GlobFileIO.FileIO.read_file(filename, ref mapfile);
                        if (mapfile.Count > 0) {
                            foreach (string line in mapfile) {
                                if (line != String.Empty) {
                                    // Expected line form is bank;nr;name, so "0;4;Grand Piano"
                                    // stores bank 0, nr 4; lines with fewer than three fields or
                                    // an empty name are skipped.
                                    string[] splitline = line.Split(';');
                                    if (splitline.Length > 2 && splitline[2] != String.Empty) {
                                        bool sp_new = true;
                                        try {
                                            sp_data sp;

                                            // Unlike the .map entries, no 1 is subtracted here. A
                                            // non-numeric field throws, and the empty catch below
                                            // drops only that line.
                                            sp.spres_bank = Convert.ToInt32(splitline[0]);
                                            sp.spres_nr = Convert.ToInt32(splitline[1]);
                                            // Padding and then cutting gives a name of exactly 16
                                            // characters.
                                            sp.spres_name = splitline[2] + "                ";
                                            sp.spres_name = sp.spres_name.Substring(0, 16);

                                            foreach (sp_data fsp in soundpresets) {
                                                if (fsp.spres_bank == sp.spres_bank && fsp.spres_nr == sp.spres_nr) {
                                                    sp_new = false;
                                                    break;
                                                }
                                            }
                                            if (sp_new) {
                                                soundpresets.Add(sp);
                                            }
                                        }
                                        catch (Exception) {
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                is_loaded = true;
            }
        }
        //----------------------------------------------------------------------
        public static string get_name(int bank, int nr) {
            string spname = string.Empty;
            // The fallback label uses one-based numbers: bank 0, nr 4 gives "(1/5)".
            int bank_dsp = bank + 1;
            int nr_dsp = nr + 1;

            spname = "(" + bank_dsp.ToString() + "/" + nr_dsp.ToString() + ")";

            // Lazy load on first lookup; Init sets is_loaded on every path that returns normally.
            if (!is_loaded) {
                Calsaza_SoundPresets_Init();
            }
            if (is_loaded) {
                foreach (sp_data sp in soundpresets) {
                    if (sp.spres_nr == nr && sp.spres_bank == bank) {
                        spname = sp.spres_name;
                        break;
                    }
                }
            }

            // Pads and cuts to exactly 16 characters, so found names and the fallback label come
            // back at the same width.
            spname = (spname + "                ").Substring(0, 16);

            return spname;
        }
        //----------------------------------------------------------------------
        public static int get_nr(string sp_name) {
            int nr = 0;

            if (!is_loaded) {
                Calsaza_SoundPresets_Init();
            }
            if (is_loaded) {
                foreach (sp_data sp in soundpresets) {
                    // Exact ordinal comparison with the stored name. Names from .maptxt files are
                    // stored padded to 16, so they only match padded input such as a get_name
                    // result. No match gives 0, the same as a real number 0.
                    if (sp.spres_name == sp_name) {
                        nr = sp.spres_nr;
                        break;
                    }
                }
            }

            return nr;
        }
        //----------------------------------------------------------------------
        public static int get_bank(string sp_name) {
            int bank = 0;

            if (!is_loaded) {
                Calsaza_SoundPresets_Init();
            }
            if (is_loaded) {
                foreach (sp_data sp in soundpresets) {
                    // Same search as get_nr; an unknown name gives bank 0.
                    if (sp.spres_name == sp_name) {
                        bank = sp.spres_bank;
                        break;
                    }
                }
            }

            return bank;
        }
        //----------------------------------------------------------------------
    }
    // Ende der Klasse Calsaza_SoundPresets
    //******************************************************************************
}
