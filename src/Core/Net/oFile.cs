/*
 * File path helpers. One checks that an existing file can be opened exclusively for read-write,
 * and the text writer calls it before overwriting. The other builds a new path by putting a prefix
 * in front of the file name.
 */
using System;

namespace GalleRel.Core.Net
{
    public class oFile
    {
        /// <summary>
        /// A missing file passes silently. An existing file that cannot be opened with
        /// FileShare.None, for example because another program holds it, turns the IOException into
        /// a plain Exception with a Spanish message asking the user to close it. Other errors, such
        /// as access denied, propagate unchanged.
        /// </summary>
        public static void checkFileClean(string iFilePath)
        {
            System.IO.FileInfo file = new System.IO.FileInfo(iFilePath);
            System.IO.FileStream stream = null;

            if (!file.Exists)
            {
            }
            else
            {
                try
                {
                    stream = file.Open(System.IO.FileMode.Open, System.IO.FileAccess.ReadWrite, System.IO.FileShare.None);
                }
                catch (System.IO.IOException)
                {
                    throw new Exception(string.Format("El Fichero {0}\n" + " se encuentra abierto\n" + " Cierrelo", iFilePath));
                }
                finally
                {
                    if (stream != null)
                        stream.Close();
                }
            }
        }

        /// <summary>
        /// The parts are joined with a backslash: C:\a\b.txt with prefix x_ gives C:\a\x_b.txt.
        /// </summary>
        public static string renameFullFile(string iFilePath, string iPrefijoFileName)
        {
            var folder = System.IO.Path.GetDirectoryName(iFilePath);
            var shortFileName = System.IO.Path.GetFileNameWithoutExtension(iFilePath);
            var ext = System.IO.Path.GetExtension(iFilePath);
            var newFileName = folder + "\\" + iPrefijoFileName + shortFileName + ext;

            return newFileName;
        }
    }
}
