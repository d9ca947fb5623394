/*
 * Reads and creates pipe schedule types in the document held by oRevitManager. Every lookup starts
 * from a full collection of PipeScheduleType elements and then filters it by name. Creation first
 * checks that full list for a name clash and only then opens its own transaction. An extension
 * method goes the other way, from a PipeSegment to the schedule type it references, through
 * oElement.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Plumbing;

namespace GalleRel.Core.Revit
{
    public static class oPipeScheduleType
    {
        /// <summary>
        /// The duplicate-name check runs before any transaction is started, so a clash throws
        /// without touching the document. Because this method starts its own transaction, it cannot
        /// be called while another transaction is open on the same document.
        /// </summary>
        public static PipeScheduleType create(string iName) { 
            var lstPST = getLstPipeScheduleType();
            //Analizamos si existe un pip schedule con el mismo nombre.
            if(lstPST.Exists(p=> p.Name == iName)) {
                throw new Exception($"Existe el PipeSchudeleType {iName} ");
            }
            var oDoc = oRevitManager.getInstance.getDocument();
            using (Transaction t = new Transaction(oRevitManager.getInstance.getDocument(), "Create Pipe Segment")) {
                t.Start();
                var oPST = PipeScheduleType.Create(oDoc, iName);
                t.Commit();

                return oPST;
            }
        
        }

        public static List<PipeScheduleType> getLstPipeScheduleType() { 
            Document oDoc = oRevitManager.getInstance.getDocument();
            var iPSTs = new FilteredElementCollector(oDoc).OfClass(typeof(PipeScheduleType)).ToElements();
            var lst_Pipe_ST_Rev = iPSTs.Cast<PipeScheduleType>().ToList();
            return lst_Pipe_ST_Rev;
        }

        /// <summary>
        /// The match is a case-sensitive substring test. An empty iString matches every schedule
        /// type, and no match gives an empty list rather than null.
        /// </summary>
        public static List<PipeScheduleType> getLstPipeScheduleType_Contains(string iString)
        {
            var ListaPipeSchedule = getLstPipeScheduleType();
            var oFinded = ListaPipeSchedule.FindAll(p=> p.Name.Contains(iString));
            return oFinded;
        }



        /// <summary>
        /// Resolves the segment's ScheduleTypeId through oElement.castTo_Generic. No transaction is
        /// needed because nothing is modified.
        /// </summary>
        public static PipeScheduleType getPipeSchedule(this PipeSegment iPipeSegment) { 
            ElementId oID = iPipeSegment.ScheduleTypeId;
            PipeScheduleType oPST = oElement.castTo_Generic<PipeScheduleType>(oID);
            return oPST;
        }

    }
}
