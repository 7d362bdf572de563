/*
 * Holds the settings in one static dictionary. It is filled from the config file on the first get
 * or set, and the whole file is rewritten from it on every set. The section argument is accepted
 * but never used, so all keys share one table.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace GlobFileIO
{
    /// <summary>
    /// The settings store: KEY=VALUE lines in OrganizerPro.cfg beside the program. Each value set
    /// is saved at once. The section number of the callers is always 1; there is one section.
    /// </summary>
    public static class sw_environment
    {
        static Dictionary<string, string> env = new Dictionary<string, string>();
        static bool loaded = false;

        static string env_file
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "OrganizerPro.cfg"); }
        }

        public static void sw_env_load()
        {
            List<string> lines = new List<string>();
            env.Clear();
            // The status is ignored, so a missing or unreadable file leaves the table empty and
            // still marks it loaded.
            FileIO.read_file(env_file, ref lines);
            foreach (string line in lines)
            {
                int p = line.IndexOf('=');
                // Splits at the first '=', so "A=b=c" gives key "A" and value "b=c". Lines with no
                // '=' or a leading '=' are skipped, and a later duplicate key overwrites an
                // earlier one.
                if (p > 0)
                    env[line.Substring(0, p)] = line.Substring(p + 1);
            }
            loaded = true;
        }

        public static void reset_load()
        {
            loaded = false;
            sw_env_load();
        }

        public static string get_param(int section, string key)
        {
            return get_param(section, key, string.Empty);
        }

        public static string get_param(int section, string key, string default_value)
        {
            if (!loaded)
                sw_env_load();
            string value;
            return env.TryGetValue(key, out value) ? value : default_value;
        }

        public static void set_param(int section, string key, string value)
        {
            if (!loaded)
                sw_env_load();
            env[key] = value;
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, string> kv in env)
                lines.Add(kv.Key + "=" + kv.Value);
            // Lines follow the dictionary's enumeration order. A failed write is ignored, and the
            // new value stays in memory.
            FileIO.write_file(env_file, lines);
        }
    }
}
