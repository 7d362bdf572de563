using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using int_calsaza;

namespace OrganizerPro.Tests
{
    /// <summary>
    /// Test helper: the files, records and windows the tests start from, made with the program's
    /// own classes.
    /// </summary>
    static class data
    {
        /// <summary>A new empty folder under the temp folder.</summary>
        public static string temp_dir()
        {
            string d = Path.Combine(Path.GetTempPath(), "op_test_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(d);
            return d;
        }

        /// <summary>Raw bytes of a record of the given type byte; bytes 4-7 hold its size less 8, as the reader expects.</summary>
        public static List<byte> rec(int type, int len)
        {
            List<byte> b = new List<byte>(new byte[len]);
            b[1] = (byte)type;
            b[6] = (byte)((len - 8) / 256);
            b[7] = (byte)((len - 8) % 256);
            return b;
        }

        /// <summary>A global preset (type 17) with parts part_nr 0..parts-1, built from raw bytes as the reader does.</summary>
        public static Calsaza_GlobalPreset gp(int nr, string name, int parts = 0)
        {
            List<byte> d = rec(17, 196 + 30 * parts);
            for (int i = 0; i < parts; i++)
                d[196 + i * 30 + 23] = (byte)i;
            Calsaza_GlobalPreset g = new Calsaza_GlobalPreset(ref d);
            g.nr = nr;
            g.name = name;
            return g;
        }

        public static Calsaza_BinaryFile read(string path)
        {
            Calsaza_BinaryFile f = new Calsaza_BinaryFile();
            Xunit.Assert.Equal(0, f.read(path));
            return f;
        }

        /// <summary>The first four bytes of a written file, its format (e.g. TP21).</summary>
        public static string header(string file)
        {
            return System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(file), 0, 4);
        }

        /// <summary>"title|text" that ui.modal records for the program's hint box with the named message.</summary>
        public static string msg(string name)
        {
            return Properties.Resources.m_hint + "|" + Properties.Resources.ResourceManager.GetString(name);
        }

        /// <summary>Answers a file dialog as a user would: types the path and presses its open button.</summary>
        public static Action<Form> pick(string path)
        {
            return f =>
            {
                BindingFlags bf = BindingFlags.NonPublic | BindingFlags.Instance;
                FieldInfo owner = f.GetType().GetField("owner", bf);
                if (owner == null)
                    return;
                FileDialog d = (FileDialog)owner.GetValue(f);
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", bf).GetValue(d)).Text = path;
                ((Button)typeof(FileDialog).GetField("openSaveButton", bf).GetValue(d)).PerformClick();
            };
        }

        /// <summary>Selects exactly the rows whose cell col reads as one of the given numbers.</summary>
        public static void select(DataGridView g, string col, params int[] nrs)
        {
            g.ClearSelection();
            foreach (DataGridViewRow r in g.Rows)
                if (!r.IsNewRow)
                    r.Selected = nrs.Contains(Convert.ToInt32(r.Cells[col].Value.ToString()));
        }

        /// <summary>The rows of a grid, the given cells of each joined by '|'.</summary>
        public static List<string> rows(DataGridView g, params string[] cols)
        {
            return g.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => string.Join("|", cols.Select(c => Convert.ToString(r.Cells[c].Value).Trim()))).ToList();
        }

        /// <summary>The main window, shown; hints it gives at its start are answered.</summary>
        public static orgpro main_window()
        {
            orgpro f = null;
            ui.modal(() => { f = new orgpro(); f.Show(); });
            return f;
        }

        /// <summary>The main window, shown, with its autosave set as given.</summary>
        public static orgpro main_window(bool autosave)
        {
            orgpro f = main_window();
            ui.set(f, "autosave", autosave);
            return f;
        }
    }
}
