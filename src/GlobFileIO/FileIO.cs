/*
 * Wraps System.IO calls for whole-file reads and writes and a directory listing, turning each
 * outcome into an integer status looked up by name through Error.get_err_num. Reads append to the
 * caller's list instead of replacing it. A missing file is reported before any read is tried. Only
 * the binary calls hand the caught exception to a handler; the text calls and the listing drop it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using GlobError;

namespace GlobFileIO
{
    /// <summary>
    /// File access of the program. Every method returns 0 on success, else the error code of
    /// GlobError.Error; a given handler is called with the exception before the code is returned.
    /// </summary>
    public static class FileIO
    {
        public static int read_binary_file(string file, ref List<byte> data)
        {
            // Same as the three-argument form, with Error.EHNoop passed as the handler.
            return read_binary_file(file, ref data, new Error.EHandler(Error.EHNoop));
        }

        public static int read_binary_file(string file, ref List<byte> data, Error.EHandler on_err)
        {
            // A missing file returns file_not_present without calling on_err.
            if (!File.Exists(file))
                return Error.get_err_num("file_not_present");
            try
            {
                // Appends to data, so a list already holding 3 bytes ends with 13 after a 10-byte
                // file. If the read fails, data is left unchanged, because ReadAllBytes throws
                // before AddRange runs.
                data.AddRange(File.ReadAllBytes(file));
            }
            catch (Exception e)
            {
                on_err(e);
                return Error.get_err_num("file_binread_error");
            }
            return 0;
        }

        public static int write_binary_file(string file, ref List<byte> data, Error.EHandler on_err)
        {
            try
            {
                File.WriteAllBytes(file, data.ToArray());
            }
            catch (Exception e)
            {
                on_err(e);
                return Error.get_err_num("file_binwrite_error");
            }
            return 0;
        }

        public static int dir_file_list(string path, string mask, ref string[] files)
        {
            try
            {
                files = Directory.GetFiles(path, mask);
            }
            catch (Exception)
            {
                // On a failed listing the caller gets an empty array rather than whatever files
                // held before.
                files = new string[0];
                return Error.get_err_num("dirlist_with_error");
            }
            // An empty match gets its own code, distinct from a failed listing, although files is
            // an empty array in both cases.
            if (files.Length == 0)
                return Error.get_err_num("dirlist_empty");
            return 0;
        }

        public static int read_file(string file, ref List<string> lines)
        {
            if (!File.Exists(file))
                return Error.get_err_num("file_not_present");
            try
            {
                // Appends like the binary read; lines already in the list are kept.
                lines.AddRange(File.ReadAllLines(file));
            }
            catch (Exception)
            {
                return Error.get_err_num("file_txtread_error");
            }
            return 0;
        }

        public static int write_file(string file, List<string> lines)
        {
            try
            {
                File.WriteAllLines(file, lines);
            }
            catch (Exception)
            {
                return Error.get_err_num("file_txtwrite_error");
            }
            return 0;
        }
    }
}
