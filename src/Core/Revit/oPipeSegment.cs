/*
 * Lists, filters, measures and creates PipeSegment elements in the document from oRevitManager.
 * The diameter helpers scan the segment's own size table and wrap the nominal diameter, in Revit's
 * internal feet, in oLongitud.fromPies. Creation comes in two forms. createPipeSegment only edits
 * the document and needs a transaction already open. createPipeSegment_StartCommint opens and
 * commits a transaction around that same call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.UI;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Plumbing;

namespace GalleRel.Core.Revit
{
    public static  class oPipeSegment
    {
        public static List<PipeSegment> getLstPipeSegment() { 
            Document oDoc = oRevitManager.getInstance.getDocument();
            var iPs = new FilteredElementCollector(oDoc).OfClass(typeof(PipeSegment)).ToElements();
            var lst_PS_Rev = iPs.Cast<PipeSegment>().ToList();
            return lst_PS_Rev;
        }
        /// <summary>
        /// The filter is a case-sensitive substring test, so an empty string returns every segment.
        /// </summary>
        public static List<PipeSegment> getLstPipeSegment_NameContains(string iNameContains) { 
            var ListaPipeSegments = getLstPipeSegment();
            var oFinded = ListaPipeSegments.FindAll(p=> p.Name.Contains(iNameContains));
            return oFinded;
        }

        /// <summary>
        /// Min runs over all entries from GetSizes and throws InvalidOperationException when the
        /// segment has no sizes. For example, sizes of 15, 20 and 25 mm give the 15 mm entry, still
        /// in feet until fromPies wraps it.
        /// </summary>
        public static oLongitud getNominalDiameter_Min(this PipeSegment iPipeSegment) {
            double min = iPipeSegment.GetSizes().ToList().Min(p => p.NominalDiameter);
            return oLongitud.fromPies(min);
        }
        /// <summary>
        /// Mirrors getNominalDiameter_Min, with the same throw on an empty size table. The two are
        /// read together to build a segment's routing size range.
        /// </summary>
        public static oLongitud getNominalDiameter_Max(this PipeSegment iPipeSegment) { 
            double max = iPipeSegment.GetSizes().ToList().Max(p => p.NominalDiameter);
            return oLongitud.fromPies(max);
        }

        /// <summary>
        /// Use this overload when no transaction is open. If createPipeSegment throws, the using
        /// block disposes the uncommitted transaction, which rolls it back, so no half-created
        /// segment stays in the document.
        /// </summary>
        public static PipeSegment createPipeSegment_StartCommint(string iName 
                                                               , Material iMaterial 
                                                               , PipeScheduleType iPipeSchudele 
                                                               , List<MEPSize> iLstMepSize) {
            using (Transaction t = new Transaction(oRevitManager.getInstance.getDocument(), "Create Pipe Segment")) {
                t.Start();
                var oPS = createPipeSegment(iName, iMaterial, iPipeSchudele, iLstMepSize);
                t.Commit();
                return oPS;
            }
        }

        /// <summary>
        /// The caller must have a transaction open. PipeSegment.Create takes only the element ids
        /// of the material and schedule type, so both must already exist in this same document. The
        /// name is assigned after creation.
        /// </summary>
        public static PipeSegment createPipeSegment(string iName
                                                   , Material iMaterial
                                                   , PipeScheduleType iPipeSchudele
                                                   , List<MEPSize> iLstMepSize) {
            Document oDoc = oRevitManager.getInstance.getDocument();
            var oPS = PipeSegment.Create(oDoc, iMaterial.Id, iPipeSchudele.Id, iLstMepSize);
            oPS.Name = iName;
            return oPS;
        }

    }
}
