/*
 * Finds a Material in the document that oRevitManager returns, matching its name exactly against
 * every Material element in that document.
 */
using System;
using System.Linq;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Architecture;
using Autodesk.Revit.UI;

namespace GalleRel.Core.Revit
{
    public static class oMaterial
    {
        /// <summary>
        /// The name match is exact and case-sensitive. Single throws InvalidOperationException when
        /// no material has this name, and also when more than one has it.
        /// </summary>
        public static Material getMaterial(string iNombreMaterial) {
            var collector = new FilteredElementCollector(oRevitManager.getInstance.getDocument());
            return collector.OfClass(typeof(Material)).ToElements()
                                                      .Cast<Material>()
                                                      .Single(m => m.Name == iNombreMaterial);
        }
        
    }

    
}
