/*
 * Builds a complete Revit pipe type from one size table, one or more materials, routing families
 * and descriptive info, and can export the size table to CSV. create makes a schedule type named
 * after the table, then one pipe segment per material, each sharing that schedule and the table's
 * size list. It then adds a pipe type of the same name, applies routing preferences over those
 * segments and writes the info parameters. The table's getName drives every name it produces.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Plumbing;
using GalleRel.Core.Net;
using GalleRel.Core.Revit;
using System.Collections.Generic;

namespace GalleRel.Logic
{
    public class oPipeTypeMiroTo
    {
        public oCollectionPipeSeccionNormaDesign collectionPipeNormaDesing { get; set; }
        public List<oMaterialMiroTo> lstMaterial { get; set; }
        public oPipeRoutingFamilies pipeRoutingFamilies { get; set; }
        public oPipeTypeInfo pipeTypeInfo { get; set; }

        /// <summary>
        /// Wraps the single material in a new list so that create handles both constructors the
        /// same way.
        /// </summary>
        public oPipeTypeMiroTo(oCollectionPipeSeccionNormaDesign iCollectionPipeNormaDesign,
            oMaterialMiroTo iMaterial,
            oPipeRoutingFamilies iPipeRoutingFamilies,
            oPipeTypeInfo iPipeTypeInfo)
        {
            collectionPipeNormaDesing = iCollectionPipeNormaDesign;
            lstMaterial = new List<oMaterialMiroTo>() { iMaterial };
            pipeRoutingFamilies = iPipeRoutingFamilies;
            pipeTypeInfo = iPipeTypeInfo;
        }

        /// <summary>
        /// Keeps the caller's list by reference, so later changes to that list are seen by create.
        /// </summary>
        public oPipeTypeMiroTo(oCollectionPipeSeccionNormaDesign iCollectionPipeNormaDesign,
            List<oMaterialMiroTo> iLstMaterial,
            oPipeRoutingFamilies iPipeRoutingFamilies,
            oPipeTypeInfo iPipeTypeInfo)
        {
            collectionPipeNormaDesing = iCollectionPipeNormaDesign;
            lstMaterial = iLstMaterial;
            pipeRoutingFamilies = iPipeRoutingFamilies;
            pipeTypeInfo = iPipeTypeInfo;
        }


        /// <summary>
        /// The segments are created inside one transaction and committed before the pipe type is
        /// added, so the routing preferences in the second transaction receive segments already in
        /// the document, in material order.
        /// </summary>
        public void create()
        {
            PipeScheduleType pipeScheduleType = oPipeScheduleType.create(collectionPipeNormaDesing.getName());
            List<PipeSegment> pipeSegments = new List<PipeSegment>();
            PipeSegment pipeSegment = null;

            using (Transaction t = new Transaction(oRevitManager.getInstance.getDocument(), "Create Pipe Segment"))
            {
                t.Start();
                foreach (oMaterialMiroTo material in lstMaterial)
                {
                    pipeSegment = createByMaterial(pipeScheduleType, material);
                    pipeSegments.Add(pipeSegment);
                }
                t.Commit();
            }

            PipeType pipeType = oPipeType.add(collectionPipeNormaDesing.getName());

            using (Transaction t = new Transaction(oRevitManager.getInstance.getDocument(), "Create"))
            {
                t.Start();
                pipeRoutingFamilies.setRoutingPreferences(pipeType, pipeSegments);
                pipeTypeInfo.saveData(pipeType);
                t.Commit();
            }
        }

        /// <summary>
        /// Writes the table name, a blank line and the column header, then the rows from getRows,
        /// with no footer lines.
        /// </summary>
        public void writeFile(string iFolderFullPath)
        {
            List<string> headerRows = new List<string>() { collectionPipeNormaDesing.getName(), string.Empty, "ND (mm) ; OD (mm) ; TH (mm) ; ID (mm)" };
            // Path is joined with a backslash, e.g. folder\MiroTo-ASTM-A106-S-10S.csv.
            string rutaCompleta = iFolderFullPath + @"\" + collectionPipeNormaDesing.getName() + ".csv";
            oWriterSimple.write(headerRows, collectionPipeNormaDesing.getRows(), new List<string>(), rutaCompleta);
        }

        private PipeSegment createByMaterial(PipeScheduleType iPipeScheduleType, oMaterialMiroTo iMaterial)
        {
            string pipeSegmentName = getNamePipeSegment(iMaterial);
            PipeSegment pipeSegment = oPipeSegment.createPipeSegment(
                pipeSegmentName
                , iMaterial.getMaterial()
                , iPipeScheduleType
                , collectionPipeNormaDesing.getLstMepSize());

            return pipeSegment;
        }

        /// <summary>
        /// Joins the table name and the material color with a hyphen, so two materials of the same
        /// color get the same segment name.
        /// </summary>
        private string getNamePipeSegment(oMaterialMiroTo iMaterial)
        {
            string pipeSegmentName = collectionPipeNormaDesing.getName() + "-" + iMaterial.color;
            return pipeSegmentName;
        }
    }
}
