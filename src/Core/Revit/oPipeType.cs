/*
 * Handles pipe types in the document from oRevitManager: creating one by duplication, reading the
 * sizes their segment routing rules allow, and listing them by name. A new type is copied from
 * whichever pipe type the collector returns first, so it inherits that type's settings and routing
 * preferences. The size helpers go from a rule index in the PipeSegment group to that rule's
 * segment element, then to its nominal diameters. They wrap each diameter with fromPies, and min
 * and max compare the values in millimetres.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Plumbing;

namespace GalleRel.Core.Revit
{
    public static class oPipeType
    {
        /// <summary>
        /// Any exception inside the transaction, for example a name that is already in use or a
        /// document with no pipe type to copy, is caught. The transaction is then rolled back and
        /// the method returns null, so callers must check for null instead of catching. The
        /// failure-handling options are attached before Start so they apply to the whole
        /// transaction.
        /// </summary>
        public static PipeType add(string nombreTipoTuberia)
        {
            var doc = oRevitManager.getInstance.getDocument();
            using (Transaction t = new Transaction(doc, "Crear Nuevo Tipo de Tubería"))
            {
                // Acceder a las opciones de manejo de fallos.
                FailureHandlingOptions failureHandlingOptions = t.GetFailureHandlingOptions();

                // Establecer un IFailuresPreprocessor.
                FailureHandler failureHandler = new FailureHandler();
                failureHandlingOptions.SetFailuresPreprocessor(failureHandler);

                // Opcionalmente, Establecer la hacción de rollback después de mandar llamar los preprocesadores.                 
                failureHandlingOptions.SetClearAfterRollback(true);
                t.SetFailureHandlingOptions(failureHandlingOptions);
                t.Start();
                try
                {
                    // Obtiene el primer tipo de tubería en el documento.
                    FilteredElementCollector collector = new FilteredElementCollector(doc);
                    // FirstElementId takes whichever PipeType the collector yields first. No name
                    // or other property is checked.
                    ElementId pipeTypeId = collector.OfClass(typeof(PipeType)).FirstElementId();
                    Autodesk.Revit.DB.Plumbing.PipeType oPipeTypeOriginal = oElement.castTo_Generic<PipeType>(pipeTypeId);

                    // Duplica el tipo de tubería seleccionado. A type can't be copied as an
                    // element is, so the type duplicates itself under the new name.
                    PipeType pipeType = oPipeTypeOriginal.Duplicate(nombreTipoTuberia) as PipeType;

                    
                    t.Commit();
                    return pipeType;
                }
                catch (Exception)
                {
                    // Rolling back discards a duplicate that may have been created before the
                    // failure.
                    t.RollBack();
                    return null;
                }
            }

        }
        #region PipeType
        /// <summary>
        /// Reads only the segment of rule iIndex. Other segment rules on the same pipe type are not
        /// considered. Example: if that segment's sizes are 15, 20 and 150 mm, the result is
        /// oLongitud.fromMM(15). An empty size list makes Min throw.
        /// </summary>
        public static oLongitud getPipeSizeMin(this PipeType iPipeType, int iIndex) {
            var lstPipeSizes = getLstPipeSize(iPipeType, iIndex);
            double min = lstPipeSizes.Min(p => p.lon_MM);
            return oLongitud.fromMM(min);
        }
        public static oLongitud getPipeSizeMax(this PipeType iPipeType, int iIndex) {
            var lstPipeSizes = getLstPipeSize(iPipeType, iIndex);
            double max = lstPipeSizes.Max(p => p.lon_MM);
            return oLongitud.fromMM(max);
        }
        /// <summary>
        /// iIndex is a position in the pipe type's PipeSegment rule group, so it must be below that
        /// group's rule count or GetRule fails. The rule's MEPPartId must refer to a Segment.
        /// Otherwise the as-cast gives null and the loop throws. One oLongitud is produced per
        /// size, in the segment's own order.
        /// </summary>
        public static List<oLongitud> getLstPipeSize(this PipeType iPipeType, int iIndex) {
            RoutingPreferenceRule iRPR = iPipeType.RoutingPreferenceManager.GetRule(RoutingPreferenceRuleGroupType.PipeSegment, iIndex);
            Segment oSegmentoTuberia = oRevitManager.getInstance.getDocument().GetElement(iRPR.MEPPartId) as Segment;
            var lstMEPSizes = new List<oLongitud>();
            foreach (var iSize in oSegmentoTuberia.GetSizes()) {
                lstMEPSizes.Add(oLongitud.fromPies(iSize.NominalDiameter));
            }
            return lstMEPSizes;
        }
        #endregion

        /// <summary>
        /// An empty filter keeps every pipe type. Otherwise the match is a case-sensitive substring
        /// test. Each collected element is cast directly to PipeType, which holds because the
        /// collector is restricted to that class.
        /// </summary>
        public static List<PipeType> getLstPipeType_Proyecto(string iFilerPipeNameContains) {
            Document doc = oRevitManager.getInstance.getDocument();
            var lstPipes = new FilteredElementCollector(doc).OfClass(typeof(PipeType)).ToElements().ToList();
            List<PipeType> lstPipesFinal = new List<PipeType>();
            foreach (var oPipe in lstPipes) {
                PipeType iPipe = (PipeType)oPipe;
                if(iFilerPipeNameContains.Length==0) { 
                    lstPipesFinal.Add(iPipe);
                }else { 
                    if(iPipe.Name.Contains(iFilerPipeNameContains)) { 
                        lstPipesFinal.Add(iPipe);
                    }
                }
            }

            return lstPipesFinal;
        }

      
    }

}
