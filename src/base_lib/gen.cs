using System;
using System.IO;

namespace base_lib
{
    /// <summary>
    /// Name helpers for file paths and the tree's node paths (separator '\').
    /// </summary>
    public static class gen
    {
        public static string select_filename(string fullpath)
        {
            return Path.GetFileName(fullpath.Replace('\\', Path.DirectorySeparatorChar));
        }

        public static string sel_tcat(string tree_path)
        {
            int p = tree_path.IndexOf('\\');
            return p < 0 ? "" : tree_path.Substring(0, p);
        }

        public static string sel_tnode(string tree_path)
        {
            return tree_path.Substring(tree_path.LastIndexOf('\\') + 1);
        }
    }
}
