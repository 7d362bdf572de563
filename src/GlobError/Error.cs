using System;
using System.Collections.Generic; // for Dictionary

namespace GlobError
{
    /// <summary>
    /// A class for a custom Exception handler that can 
    /// replace repeated try/catches in other functions/methods.
    /// 
    /// In the calling function, use error.EHRethrow;
    /// In the called function, you can use error.EHNoop;
    ///  or write you own delegate to handle the exception
    /// 
    /// It also maps error names to numeric error codes.
    /// </summary>
    public static class Error
    {
        /// <summary>
        /// Matches EHNoop and EHRethrow, so callers can pass either one, or their own handler.
        /// </summary>
        public delegate void EHandler(Exception e);

        private static string _version;
        public static string version { get { return _version; } }


        static Error()
        {
            _version = "Class: Error - 1.01";
            // The map has to exist before load_errors runs, because load_errors only assigns
            // entries into it.
            error_map = new Dictionary<string, int>();
            errors_loaded = false;

            load_errors();
        }

        #region attributes

        static Dictionary<string, int> error_map;

        static bool errors_loaded;

        #endregion
        #region methods

        /// <summary>
        /// Calling this again just reassigns the same values through the indexer, so repeated calls
        /// leave the map unchanged.
        /// </summary>
        public static void load_errors()
        {
            // file errors
            error_map["file_txtread_error"] = 300;
            error_map["file_binread_error"] = 301;
            error_map["file_txtwrite_error"] = 302;
            error_map["file_binwrite_error"] = 303;

            // dir file names
            error_map["dirlist_with_error"] = 310;
            error_map["dirlist_empty"] = 311;

            // copy file
            error_map["copy_target_exists"] = 320;
            error_map["copy_targetold_exists"] = 321;

            // del file
            error_map["delete_file_error"] = 330;


            // map error
            error_map["UnknownPresetID"] = 400;

            // The 9xx codes cover general failures that are not tied to one operation group.
            error_map["file_not_present"] = 900;
            error_map["blank_param"] = 901;
            error_map["illegal_name"] = 902;
            error_map["obj_in_use"] = 903;
            error_map["permissions"] = 904;

            error_map["unknown"] = 99999;

            errors_loaded = true;
        }

        /// <summary>
        /// get the best integer value for the given
        /// string error_string
        /// </summary>
        /// <param name="error"></param>
        /// <returns></returns>
        public static int get_err_num(string error)
        {
            // Any key not in the map falls back to the "unknown" code, 99999, so callers always
            // get a number back. A null key makes ContainsKey throw ArgumentNullException.
            if (error_map.ContainsKey(error))
            {
                return error_map[error];
            }
            else
            {
                // This relies on load_errors having stored the "unknown" entry.
                return error_map["unknown"];
            }
        }

        /// <summary>
        /// Swallows the exception so the caller carries on.
        /// </summary>
        public static void EHNoop(Exception e)
        {
        }

        public static void EHRethrow(Exception e)
        {
            throw e;
        }

        #endregion
    }
}
