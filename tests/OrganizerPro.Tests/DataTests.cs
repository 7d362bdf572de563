/*
 * Checks the binary file layer apart from the windows. One record of each kind is built, written
 * with one writer, read into an empty file object and compared as a text signature of names and
 * bytes, so a writer that drops, adds or changes records fails. Two more tests check name lookups
 * from the system folder and the codes returned for missing files and folders.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using GlobError;
using GlobFileIO;
using int_calsaza;
using Xunit;

namespace OrganizerPro.Tests
{
    public class DataTests
    {
        /// <summary>
        /// Field names of Calsaza_BinaryFile, read by reflection in sig; this order fixes the order
        /// of the signature.
        /// </summary>
        const string all_kinds = "gp var23 sp var29 map mp e2p ep gsp dki sty0 styc";

        /// <summary>A record of the given type byte; bytes 4-7 hold its size less 8, as find_ffff reads it.</summary>
        static List<byte> rec(int type, int len, int nr)
        {
            List<byte> b = data.rec(type, len);
            b[3] = (byte)nr;
            return b;
        }

        static Calsaza_BinaryFile source()
        {
            Calsaza_BinaryFile bf = new Calsaza_BinaryFile();
            // The global preset gets 196 + 2 * 30 = 256 bytes instead of 40, and since parts[1] is
            // written next, its constructor must build at least two parts.
            List<byte> d = rec(17, 196 + 2 * 30, 5);
            Calsaza_GlobalPreset gp = new Calsaza_GlobalPreset(ref d);
            gp.name = "Walzer";
            gp.parts[1].volume = 100;
            bf.gp.Add(gp);
            d = rec(23, 40, 1); bf.var23.Add(new Calsaza_var23Preset(ref d)); bf.var23[0].name = "Taster";
            d = rec(28, 40, 2); bf.sp.Add(new Calsaza_SinusPreset(ref d));
            d = rec(29, 40, 3); bf.var29.Add(new Calsaza_var29Preset(ref d));
            d = rec(16, 40, 2); bf.map.Add(new Calsaza_MapPreset(ref d)); bf.map[0].sp_name = "Piano";
            d = rec(19, 40, 3); bf.mp.Add(new Calsaza_MixerPreset(ref d)); bf.mp[0].name = "Mix";
            d = rec(18, 40, 4); bf.e2p.Add(new Calsaza_Effect2Preset(ref d)); bf.e2p[0].name = "Hall 2";
            d = rec(27, 40, 5); bf.ep.Add(new Calsaza_EffectPreset(ref d)); bf.ep[0].name = "Hall 1";
            d = rec(22, 40, 6); bf.gsp.Add(new Calsaza_GlobalSettingsPreset(ref d)); bf.gsp[0].name = "Global";
            d = rec(24, 40, 7); bf.dki.Add(new Calsaza_DrumKit(ref d)); bf.dki[0].name = "Kit";
            d = rec(0x00, 30, 8); bf.sty0.Add(new Calsaza_Style0(ref d));
            d = rec(0x0c, 40, 9); bf.styc.Add(new Calsaza_Stylec(ref d)); bf.styc[0].name = "Beat";
            return bf;
        }

        /// <summary>Name and bytes (parts included) of every record in the given lists, in all_kinds order.</summary>
        static string sig(Calsaza_BinaryFile bf, string kinds)
        {
            StringBuilder s = new StringBuilder();
            // Kinds are taken in all_kinds order whatever order the kinds argument lists them in,
            // so two signatures of the same records match.
            foreach (string k in all_kinds.Split(' ').Where(k => kinds.Split(' ').Contains(k)))
                foreach (object r in (IEnumerable)typeof(Calsaza_BinaryFile).GetField(k).GetValue(bf))
                {
                    List<byte> b = new List<byte>((List<byte>)r.GetType().GetField("bytefield").GetValue(r));
                    // Part bytes go onto a copy of bytefield, so the record stays unchanged and a
                    // change inside a part, such as parts[1].volume, reaches the comparison.
                    if (r is Calsaza_GlobalPreset)
                        foreach (Calsaza_Part p in ((Calsaza_GlobalPreset)r).parts)
                            b.AddRange(p.bytefield);
                    // Records with neither a name nor an sp_name property give an empty name.
                    PropertyInfo n = r.GetType().GetProperty("name") ?? r.GetType().GetProperty("sp_name");
                    s.Append(k + ":" + (n == null ? "" : n.GetValue(r)) + ":" + BitConverter.ToString(b.ToArray()) + ";");
                }
            return s.ToString();
        }

        [Theory]
        [InlineData("write_pre", "gp var23")]
        [InlineData("write_mix", "mp")]
        [InlineData("write_eff", "e2p ep")]
        [InlineData("write_map", "map dki")]
        [InlineData("write_dki", "map dki")]
        [InlineData("write_gsp", "gsp")]
        [InlineData("write_sty", "sty0 styc")]
        [InlineData("write_all", all_kinds)]
        public void each_writer_gives_back_its_records(string writer, string kinds)
        {
            Calsaza_BinaryFile src = source();
            string fn = Path.Combine(data.temp_dir(), "test.all");
            // The one-string overload is asked for by type, as write_pre also has one with an
            // error callback; 0 means success.
            Assert.Equal(0, (int)typeof(Calsaza_BinaryFile).GetMethod(writer, new[] { typeof(string) }).Invoke(src, new object[] { fn }));

            Calsaza_BinaryFile back = new Calsaza_BinaryFile();
            Assert.Equal(0, back.read(fn));
            Assert.Contains("Walzer", sig(src, all_kinds));
            // back starts empty, so its full signature may hold only the kinds this writer is
            // meant to write; write_map and write_dki both write maps and drum kits.
            Assert.Equal(sig(src, kinds), sig(back, all_kinds));
        }

        [Fact]
        public void style_and_sound_names_come_from_the_system_folder()
        {
            // A missing styles.sys opens a message box; it must not come up.
            Assert.Empty(ui.modal(() =>
            {
                // Expected names are padded with spaces to 16 characters; an unknown style number
                // gives an empty string.
                Assert.Equal("Walzer          ", Calsaza_Styles.get_name(3));
                Assert.Equal(2, Calsaza_Styles.get_nr("Swing           "));
                Assert.Equal("", Calsaza_Styles.get_name(999));
                Assert.Equal("Jazz Organ      ", Calsaza_SoundPresets.get_name(1, 0));
                Assert.Equal("(6/5)           ", Calsaza_SoundPresets.get_name(5, 4));
            }));
        }

        [Fact]
        public void missing_file_or_folder_gives_its_code()
        {
            string dir = data.temp_dir();
            string missing = Path.Combine(dir, "none.pre");
            // 900 is the code for a missing file, both from the binary reader and from
            // FileIO.read_file.
            Assert.Equal(900, new Calsaza_BinaryFile().read(missing));
            List<string> lines = new List<string>();
            Assert.Equal(900, FileIO.read_file(missing, ref lines));
            string[] files = null;
            Assert.Equal(310, FileIO.dir_file_list(Path.Combine(dir, "nodir"), "*.map", ref files));
            // 310 is a missing folder, 311 a folder with no file matching the pattern, here the
            // temp folder, which holds no .map file.
            Assert.Equal(311, FileIO.dir_file_list(dir, "*.map", ref files));

            Exception seen = null;
            // Writing into a missing folder returns 303 and hands the caught exception to the
            // callback.
            Assert.Equal(303, new Calsaza_BinaryFile().write_pre(Path.Combine(dir, "nodir", "x.pre"), e => seen = e));
            Assert.NotNull(seen);
        }
    }
}
