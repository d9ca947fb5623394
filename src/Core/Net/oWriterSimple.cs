/*
 * Writes header, data and footer lines, in that order, to a UTF-8 text file and replaces its
 * previous contents.
 */
using System.Collections.Generic;

namespace GalleRel.Core.Net
{
    public class oWriterSimple
    {
        public static void write(List<string> iLstHeader, List<string> iLstData, List<string> iLstFooter, string iFileFull)
        {
            // Throws before anything is written if the file is open elsewhere, so the existing
            // contents stay intact.
            oFile.checkFileClean(iFileFull);
            // The false argument truncates an existing file instead of appending to it, and
            // Encoding.UTF8 writes a byte order mark at the start.
            System.IO.TextWriter tw = new System.IO.StreamWriter(iFileFull, false, System.Text.Encoding.UTF8);

            foreach (string lineHead in iLstHeader)
            {
                tw.WriteLine(lineHead);
            }

            foreach (string lineRow in iLstData)
            {
                tw.WriteLine(lineRow);
            }

            foreach (string lineFooter in iLstFooter)
            {
                tw.WriteLine(lineFooter);
            }

            tw.Flush();
            tw.Close();
        }
    }
}
