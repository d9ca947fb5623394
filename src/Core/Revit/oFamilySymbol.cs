using System;
using System.Linq;
using Autodesk.Revit.DB;

namespace GalleRel.Core.Revit
{
    /// <summary>
    /// A fitting type named by its family and type names, resolved in the active document when it
    /// is needed.
    /// </summary>
    [Serializable]
    public class oFamilySymbol
    {
        private string mFamilyName;
        private string mTypeName;

        public oFamilySymbol(string iFamilyName, string iTypeName)
        {
            mFamilyName = iFamilyName;
            mTypeName = iTypeName;
        }

        /// <summary>
        /// Throws when the active document has no such type of that family.
        /// </summary>
        public FamilySymbol getFamilySymbol()
        {
            FamilySymbol oFamilySymbol = new FilteredElementCollector(oRevitManager.getInstance.getDocument()).OfClass(typeof(FamilySymbol))
                                                                                                             .Cast<FamilySymbol>()
                                                                                                             .FirstOrDefault(s => s.FamilyName == mFamilyName && s.Name == mTypeName);
            if (oFamilySymbol == null)
            {
                throw new Exception($"No existe el tipo {mTypeName} de la familia {mFamilyName}");
            }
            return oFamilySymbol;
        }
    }
}
