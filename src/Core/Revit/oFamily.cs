using System.Collections.Generic;
using System.IO;
using System.Linq;
using Autodesk.Revit.DB;

namespace GalleRel.Core.Revit
{
    public static class oFamily
    {
        /// <summary>
        /// Full paths of the folder's .rfa files, and of its sub-folders' too when iSubFolders is
        /// true.
        /// </summary>
        public static List<string> getLstFamiliesByFolder(string iFolder, bool iSubFolders)
        {
            SearchOption lSearchOption = iSubFolders ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly;
            return Directory.GetFiles(iFolder, "*.rfa", lSearchOption).ToList();
        }

        /// <summary>
        /// Loads every file into the active document in one transaction. A family that is already
        /// loaded is left as it is.
        /// </summary>
        public static void loadLstFamily(List<string> iLstFamilyFiles)
        {
            Document oDoc = oRevitManager.getInstance.getDocument();
            using (Transaction t = new Transaction(oDoc, "Load Families"))
            {
                t.Start();
                foreach (string familyFile in iLstFamilyFiles)
                {
                    oDoc.LoadFamily(familyFile);
                }
                t.Commit();
            }
        }
    }
}
