/*
 * Reuses the size rows from the inherited 304L 80S populate unchanged; only getName differs, which
 * puts the 316L label on the schedule, pipe type and CSV.
 */
using Autodesk.Revit.DB;
using GalleRel.Core.Revit;

namespace GalleRel.Logic
{
    public class oCollectionPipeSeccion_ASTM_A312_316L_80S : oCollectionPipeSeccion_ASTM_A312_304L_80S
    {
        public oCollectionPipeSeccion_ASTM_A312_316L_80S()
        {
            items = populate();
        }

        public override string getName()
        {
            return "MiroTo-ASTM-A312-316L-80S";
        }
    }
}
