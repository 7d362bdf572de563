// Stand-in for the licence module sw_lic_module (outside code that cannot be had here).
// It always refuses: swlic_enabled() is false whatever is stored, so the program runs as Trial.
using System;
using System.Security.Cryptography;
using System.Text;

namespace sw_lic_module
{
    public class sw_lic
    {
        string key;

        /// <summary>key: the settings key under which a typed licence key is stored.</summary>
        public sw_lic(string key)
        {
            this.key = key;
        }

        public bool swlic_enabled()
        {
            return false;
        }

        public string get_lic()
        {
            return string.Empty;
        }

        public string get_name()
        {
            return string.Empty;
        }

        /// <summary>The licence-request token, computed from this machine.</summary>
        public string get_rfl()
        {
            string m = Environment.MachineName + "|" + Environment.UserName + "|" + Environment.OSVersion + "|" + key;
            byte[] h = SHA1.Create().ComputeHash(Encoding.UTF8.GetBytes(m));
            return BitConverter.ToString(h, 0, 10).Replace("-", "");
        }
    }
}
