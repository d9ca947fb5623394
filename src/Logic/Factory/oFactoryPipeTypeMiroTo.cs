/*
 * Builds the full catalogue of pipe-type descriptions, each made from one pipe-section collection
 * class, a material list, and the routing families and pipe-type info shared by all.
 * getLstPipeTypeMiroToALL obtains the routing families and info once, passes the same two values
 * to every group builder, then concatenates the groups in a fixed order. Each group builder makes
 * one entry per section collection it names, choosing either the colour material list or the
 * stainless one. Adding a section means a new block in a builder; adding a group also needs its
 * AddRange call here, or it never reaches the result.
 */
using GalleRel.Core.Revit;
using System.Collections.Generic;

namespace GalleRel.Logic.Factory
{
    public class oFactoryPipeTypeMiroTo
    {
        /// <summary>
        /// Returns 24 entries in this order: indices 0-3 from 10217_1, 4 from 10217_7, 5 from
        /// 10216_1, 6-8 from the three 10255 builders, 9-11 and 12-14 from the two A312 builders,
        /// 15-17 from A106_S, 18-20 from A53_W and 21-23 from A53_S. Seventeen of them use the
        /// colour materials and seven use the stainless ones.
        /// </summary>
        public static List<oPipeTypeMiroTo> getLstPipeTypeMiroToALL()
        {
            // Fetched once here; this reaches the app manager singleton and its library, so the
            // first call also builds them.
            oPipeRoutingFamilies lPipeRoutingFamilies = oFactoryRoutingPreferencesMiroTo.getRoutingPreferences();
            // Also fetched once; every entry receives this same info value alongside its own
            // section collection and materials.
            oPipeTypeInfo lPipeTypeInfoMiroTo = oPipeTypeInfo.getPipeTypeInfo_MiroTo();
            // Filled only by AddRange, so the order of the calls below is the order of the result.
            List<oPipeTypeMiroTo> llst = new List<oPipeTypeMiroTo>();


            //00-UL/FM

            llst.AddRange(getLstPipeTypeMiroTo_10217_1(lPipeRoutingFamilies, lPipeTypeInfoMiroTo));

            //NFPA13
            llst.AddRange(getLstPipeTypeMiroTo_10217_7(lPipeRoutingFamilies, lPipeTypeInfoMiroTo));

            //VDMA
            llst.AddRange(getLstPipeTypeMiroTo_10216_1(lPipeRoutingFamilies, lPipeTypeInfoMiroTo));
            // Each of the three 10255 builders adds exactly one entry, all with the colour
            // material list.
            llst.AddRange(getLstPipeTypeMiroTo_10255_L2(lPipeRoutingFamilies, lPipeTypeInfoMiroTo));
            llst.AddRange(getLstPipeTypeMiroTo_10255_MS(lPipeRoutingFamilies, lPipeTypeInfoMiroTo));
            llst.AddRange(getLstPipeTypeMiroTo_10255_MW(lPipeRoutingFamilies, lPipeTypeInfoMiroTo));


            //ASTM
            llst.AddRange(getLstPipeTypeMiroTo_ASTM_A312_304L_INOX(lPipeRoutingFamilies, lPipeTypeInfoMiroTo));
            // The A312 builders each add three entries, 10S, 40S and 80S, all with the stainless
            // material list.
            llst.AddRange(getLstPipeTypeMiroTo_ASTM_A312_316L_INOX(lPipeRoutingFamilies, lPipeTypeInfoMiroTo));

            // From here on the three builders add 10S, 40S and 80S entries with the colour
            // material list, so the material choice differs from the A312 groups above even though
            // the schedules match.
            llst.AddRange(getLstPipeTypeMiroTo_A106_S(lPipeRoutingFamilies, lPipeTypeInfoMiroTo));
            llst.AddRange(getLstPipeTypeMiroTo_A53_W(lPipeRoutingFamilies, lPipeTypeInfoMiroTo));
            llst.AddRange(getLstPipeTypeMiroTo_A53_S(lPipeRoutingFamilies, lPipeTypeInfoMiroTo));

            // Nothing is filtered or de-duplicated; a group added twice would appear twice.
            return llst;
        }



        #region 00-UL/FM

        /// <summary>
        /// Makes four entries, one each from the FM, APSAD, VDS and NFPA13 section collections, in
        /// that order. All of them use the colour material list and the shared routing families and
        /// info passed in.
        /// </summary>
        public static List<oPipeTypeMiroTo> getLstPipeTypeMiroTo_10217_1(oPipeRoutingFamilies iPipeRoutingFamilies, oPipeTypeInfo iPipeTypeInfoMiroTo)
        {
            // Collects this group's entries; a new section in the group is another brace block
            // below.
            List<oPipeTypeMiroTo> llst = new List<oPipeTypeMiroTo>();

            {
                // Each brace block scopes its own locals so the same names can repeat, and the
                // material list is requested again for every entry rather than once per method.
                oCollectionPipeSeccion_10217_1_FM lCollectionPipeSeccion = new oCollectionPipeSeccion_10217_1_FM();
                List<oMaterialMiroTo> llstMaterials = oMaterialMiroTo.getMaterialMiroTo_Colors();
                // The constructor takes the section collection, materials, routing families and
                // info in that order; within one material list, the collection is what tells one
                // entry from another.
                oPipeTypeMiroTo lPipeTypeMiroTo = new oPipeTypeMiroTo(lCollectionPipeSeccion, llstMaterials, iPipeRoutingFamilies, iPipeTypeInfoMiroTo);
                // Appending in block order puts FM at index 0 and NFPA13 at index 3 of this
                // method's list.
                llst.Add(lPipeTypeMiroTo);
            }

            {
                oCollectionPipeSeccion_10217_1_APSAD lCollectionPipeSeccion = new oCollectionPipeSeccion_10217_1_APSAD();
                List<oMaterialMiroTo> llstMaterials = oMaterialMiroTo.getMaterialMiroTo_Colors();
                oPipeTypeMiroTo lPipeTypeMiroTo = new oPipeTypeMiroTo(lCollectionPipeSeccion, llstMaterials, iPipeRoutingFamilies, iPipeTypeInfoMiroTo);
                llst.Add(lPipeTypeMiroTo);
            }

            {
                oCollectionPipeSeccion_10217_1_VDS lCollectionPipeSeccion = new oCollectionPipeSeccion_10217_1_VDS();
                List<oMaterialMiroTo> llstMaterials = oMaterialMiroTo.getMaterialMiroTo_Colors();
                oPipeTypeMiroTo lPipeTypeMiroTo = new oPipeTypeMiroTo(lCollectionPipeSeccion, llstMaterials, iPipeRoutingFamilies, iPipeTypeInfoMiroTo);
                llst.Add(lPipeTypeMiroTo);
            }

            {
                oCollectionPipeSeccion_10217_1_NFPA13 lCollectionPipeSeccion = new oCollectionPipeSeccion_10217_1_NFPA13();
                List<oMaterialMiroTo> llstMaterials = oMaterialMiroTo.getMaterialMiroTo_Colors();
                oPipeTypeMiroTo lPipeTypeMiroTo = new oPipeTypeMiroTo(lCollectionPipeSeccion, llstMaterials, iPipeRoutingFamilies, iPipeTypeInfoMiroTo);
                llst.Add(lPipeTypeMiroTo);
            }

            // Always four entries; no section collection is checked or skipped.
            return llst;
        }

        #endregion

        #region NFPA13

        /// <summary>
        /// Single entry, and the only 10217 group that takes the stainless material list.
        /// </summary>
        public static List<oPipeTypeMiroTo> getLstPipeTypeMiroTo_10217_7(oPipeRoutingFamilies iPipeRoutingFamilies, oPipeTypeInfo iPipeTypeInfoMiroTo)
        {
            List<oPipeTypeMiroTo> llst = new List<oPipeTypeMiroTo>();

            {
                oCollectionPipeSeccion_10217_7 lCollectionPipeSeccion = new oCollectionPipeSeccion_10217_7();
                List<oMaterialMiroTo> llstMaterials = oMaterialMiroTo.getMaterialMiroTo_StainLess();
                oPipeTypeMiroTo lPipeTypeMiroTo = new oPipeTypeMiroTo(lCollectionPipeSeccion, llstMaterials, iPipeRoutingFamilies, iPipeTypeInfoMiroTo);
                llst.Add(lPipeTypeMiroTo);
            }

            // Returns a one-element list, so the caller's AddRange adds one entry.
            return llst;
        }

        #endregion

        #region VDMA

        /// <summary>
        /// Single entry from the 10216_1 section collection with the colour material list.
        /// </summary>
        public static List<oPipeTypeMiroTo> getLstPipeTypeMiroTo_10216_1(oPipeRoutingFamilies iPipeRoutingFamilies, oPipeTypeInfo iPipeTypeInfoMiroTo)
        {
            List<oPipeTypeMiroTo> llst = new List<oPipeTypeMiroTo>();

            {
                oCollectionPipeSeccion_10216_1 lCollectionPipeSeccion = new oCollectionPipeSeccion_10216_1();
                // Colour list, like every builder except 10217_7 and the two A312 ones.
                List<oMaterialMiroTo> llstMaterials = oMaterialMiroTo.getMaterialMiroTo_Colors();
                oPipeTypeMiroTo lPipeTypeMiroTo = new oPipeTypeMiroTo(lCollectionPipeSeccion, llstMaterials, iPipeRoutingFamilies, iPipeTypeInfoMiroTo);
                llst.Add(lPipeTypeMiroTo);
            }

            return llst;
        }

        /// <summary>
        /// Single entry from the L2 collection; it and the MS and MW builders below differ only in
        /// the collection class.
        /// </summary>
        public static List<oPipeTypeMiroTo> getLstPipeTypeMiroTo_10255_L2(oPipeRoutingFamilies iPipeRoutingFamilies, oPipeTypeInfo iPipeTypeInfoMiroTo)
        {
            List<oPipeTypeMiroTo> llst = new List<oPipeTypeMiroTo>();
            {
                oCollectionPipeSeccion_10255_L2 lCollectionPipeSeccion = new oCollectionPipeSeccion_10255_L2();
                List<oMaterialMiroTo> llstMaterials = oMaterialMiroTo.getMaterialMiroTo_Colors();
                oPipeTypeMiroTo lPipeTypeMiroTo = new oPipeTypeMiroTo(lCollectionPipeSeccion, llstMaterials, iPipeRoutingFamilies, iPipeTypeInfoMiroTo);
                llst.Add(lPipeTypeMiroTo);
            }

            return llst;
        }
        /// <summary>
        /// Single entry from the MS collection with the colour material list.
        /// </summary>
        public static List<oPipeTypeMiroTo> getLstPipeTypeMiroTo_10255_MS(oPipeRoutingFamilies iPipeRoutingFamilies, oPipeTypeInfo iPipeTypeInfoMiroTo)
        {
            List<oPipeTypeMiroTo> llst = new List<oPipeTypeMiroTo>();
            {
                oCollectionPipeSeccion_10255_MS lCollectionPipeSeccion = new oCollectionPipeSeccion_10255_MS();
                List<oMaterialMiroTo> llstMaterials = oMaterialMiroTo.getMaterialMiroTo_Colors();
                oPipeTypeMiroTo lPipeTypeMiroTo = new oPipeTypeMiroTo(lCollectionPipeSeccion, llstMaterials, iPipeRoutingFamilies, iPipeTypeInfoMiroTo);
                llst.Add(lPipeTypeMiroTo);
            }

            return llst;
        }
        /// <summary>
        /// Single entry from the MW collection with the colour material list.
        /// </summary>
        public static List<oPipeTypeMiroTo> getLstPipeTypeMiroTo_10255_MW(oPipeRoutingFamilies iPipeRoutingFamilies, oPipeTypeInfo iPipeTypeInfoMiroTo)
        {
            List<oPipeTypeMiroTo> llst = new List<oPipeTypeMiroTo>();

            {
                oCollectionPipeSeccion_10255_MW lCollectionPipeSeccion = new oCollectionPipeSeccion_10255_MW();
                List<oMaterialMiroTo> llstMaterials = oMaterialMiroTo.getMaterialMiroTo_Colors();
                oPipeTypeMiroTo lPipeTypeMiroTo = new oPipeTypeMiroTo(lCollectionPipeSeccion, llstMaterials, iPipeRoutingFamilies, iPipeTypeInfoMiroTo);
                llst.Add(lPipeTypeMiroTo);
            }
            return llst;
        }

        #endregion

        #region ASTM

        /// <summary>
        /// Three entries for the 10S, 40S and 80S collections of 304L, in that order, each with the
        /// stainless material list; in the full list they sit at indices 9, 10 and 11.
        /// </summary>
        public static List<oPipeTypeMiroTo> getLstPipeTypeMiroTo_ASTM_A312_304L_INOX(oPipeRoutingFamilies iPipeRoutingFamilies, oPipeTypeInfo iPipeTypeInfoMiroTo)
        {
            List<oPipeTypeMiroTo> llst = new List<oPipeTypeMiroTo>();

            {
                oCollectionPipeSeccion_ASTM_A312_304L_10S lCollectionPipeSeccion = new oCollectionPipeSeccion_ASTM_A312_304L_10S();
                // Stainless list in every A312 block, matching 10217_7.
                List<oMaterialMiroTo> llstMaterials = oMaterialMiroTo.getMaterialMiroTo_StainLess();
                oPipeTypeMiroTo lPipeTypeMiroTo = new oPipeTypeMiroTo(lCollectionPipeSeccion, llstMaterials, iPipeRoutingFamilies, iPipeTypeInfoMiroTo);
                llst.Add(lPipeTypeMiroTo);
            }

            {
                // Second block: the 40S collection, index 10 of the full list.
                oCollectionPipeSeccion_ASTM_A312_304L_40S lCollectionPipeSeccion = new oCollectionPipeSeccion_ASTM_A312_304L_40S();
                List<oMaterialMiroTo> llstMaterials = oMaterialMiroTo.getMaterialMiroTo_StainLess();
                oPipeTypeMiroTo lPipeTypeMiroTo = new oPipeTypeMiroTo(lCollectionPipeSeccion, llstMaterials, iPipeRoutingFamilies, iPipeTypeInfoMiroTo);
                llst.Add(lPipeTypeMiroTo);

            }

            {
                // Third block: the 80S collection, index 11 of the full list.
                oCollectionPipeSeccion_ASTM_A312_304L_80S lCollectionPipeSeccion = new oCollectionPipeSeccion_ASTM_A312_304L_80S();
                List<oMaterialMiroTo> llstMaterials = oMaterialMiroTo.getMaterialMiroTo_StainLess();
                oPipeTypeMiroTo lPipeTypeMiroTo = new oPipeTypeMiroTo(lCollectionPipeSeccion, llstMaterials, iPipeRoutingFamilies, iPipeTypeInfoMiroTo);
                llst.Add(lPipeTypeMiroTo);
            }

            return llst;
        }
        /// <summary>
        /// Same shape as the 304L builder but with 316L collections, giving indices 12, 13 and 14
        /// of the full list.
        /// </summary>
        public static List<oPipeTypeMiroTo> getLstPipeTypeMiroTo_ASTM_A312_316L_INOX(oPipeRoutingFamilies iPipeRoutingFamilies, oPipeTypeInfo iPipeTypeInfoMiroTo)
        {
            List<oPipeTypeMiroTo> llst = new List<oPipeTypeMiroTo>();

            {
                oCollectionPipeSeccion_ASTM_A312_316L_10S lCollectionPipeSeccion = new oCollectionPipeSeccion_ASTM_A312_316L_10S();
                List<oMaterialMiroTo> llstMaterials = oMaterialMiroTo.getMaterialMiroTo_StainLess();
                oPipeTypeMiroTo lPipeTypeMiroTo = new oPipeTypeMiroTo(lCollectionPipeSeccion, llstMaterials, iPipeRoutingFamilies, iPipeTypeInfoMiroTo);
                llst.Add(lPipeTypeMiroTo);
            }

            {
                // 40S block, index 13 of the full list.
                oCollectionPipeSeccion_ASTM_A312_316L_40S lCollectionPipeSeccion = new oCollectionPipeSeccion_ASTM_A312_316L_40S();
                List<oMaterialMiroTo> llstMaterials = oMaterialMiroTo.getMaterialMiroTo_StainLess();
                oPipeTypeMiroTo lPipeTypeMiroTo = new oPipeTypeMiroTo(lCollectionPipeSeccion, llstMaterials, iPipeRoutingFamilies, iPipeTypeInfoMiroTo);
                llst.Add(lPipeTypeMiroTo);
            }

            {
                // 80S block, index 14 of the full list.
                oCollectionPipeSeccion_ASTM_A312_316L_80S lCollectionPipeSeccion = new oCollectionPipeSeccion_ASTM_A312_316L_80S();
                List<oMaterialMiroTo> llstMaterials = oMaterialMiroTo.getMaterialMiroTo_StainLess();
                oPipeTypeMiroTo lPipeTypeMiroTo = new oPipeTypeMiroTo(lCollectionPipeSeccion, llstMaterials, iPipeRoutingFamilies, iPipeTypeInfoMiroTo);
                llst.Add(lPipeTypeMiroTo);
            }
            return llst;
        }
        /// <summary>
        /// Three entries, 10S, 40S and 80S, with the colour material list, at indices 15 to 17 of
        /// the full list.
        /// </summary>
        public static List<oPipeTypeMiroTo> getLstPipeTypeMiroTo_A106_S(oPipeRoutingFamilies iPipeRoutingFamilies, oPipeTypeInfo iPipeTypeInfoMiroTo)
        {
            List<oPipeTypeMiroTo> llst = new List<oPipeTypeMiroTo>();

            {
                oCollectionPipeSeccion_ASTM_A106_S_10S lCollectionPipeSeccion = new oCollectionPipeSeccion_ASTM_A106_S_10S();
                List<oMaterialMiroTo> llstMaterials = oMaterialMiroTo.getMaterialMiroTo_Colors();
                oPipeTypeMiroTo lPipeTypeMiroTo = new oPipeTypeMiroTo(lCollectionPipeSeccion, llstMaterials, iPipeRoutingFamilies, iPipeTypeInfoMiroTo);
                llst.Add(lPipeTypeMiroTo);
            }
            {
                oCollectionPipeSeccion_ASTM_A106_S_40S lCollectionPipeSeccion = new oCollectionPipeSeccion_ASTM_A106_S_40S();
                List<oMaterialMiroTo> llstMaterials = oMaterialMiroTo.getMaterialMiroTo_Colors();
                oPipeTypeMiroTo lPipeTypeMiroTo = new oPipeTypeMiroTo(lCollectionPipeSeccion, llstMaterials, iPipeRoutingFamilies, iPipeTypeInfoMiroTo);
                llst.Add(lPipeTypeMiroTo);
            }
            {
                oCollectionPipeSeccion_ASTM_A106_S_80S lCollectionPipeSeccion = new oCollectionPipeSeccion_ASTM_A106_S_80S();
                List<oMaterialMiroTo> llstMaterials = oMaterialMiroTo.getMaterialMiroTo_Colors();
                oPipeTypeMiroTo lPipeTypeMiroTo = new oPipeTypeMiroTo(lCollectionPipeSeccion, llstMaterials, iPipeRoutingFamilies, iPipeTypeInfoMiroTo);
                llst.Add(lPipeTypeMiroTo);
            }

            return llst;
        }
        /// <summary>
        /// Three entries from the A53_W collections, 10S, 40S and 80S, with the colour material
        /// list, at indices 18 to 20 of the full list.
        /// </summary>
        public static List<oPipeTypeMiroTo> getLstPipeTypeMiroTo_A53_W(oPipeRoutingFamilies iPipeRoutingFamilies, oPipeTypeInfo iPipeTypeInfoMiroTo)
        {
            List<oPipeTypeMiroTo> llst = new List<oPipeTypeMiroTo>();

            {
                oCollectionPipeSeccion_ASTM_A53_W_10S lCollectionPipeSeccion = new oCollectionPipeSeccion_ASTM_A53_W_10S();
                List<oMaterialMiroTo> llstMaterials = oMaterialMiroTo.getMaterialMiroTo_Colors();
                oPipeTypeMiroTo lPipeTypeMiroTo = new oPipeTypeMiroTo(lCollectionPipeSeccion, llstMaterials, iPipeRoutingFamilies, iPipeTypeInfoMiroTo);
                llst.Add(lPipeTypeMiroTo);
            }
            {
                oCollectionPipeSeccion_ASTM_A53_W_40S lCollectionPipeSeccion = new oCollectionPipeSeccion_ASTM_A53_W_40S();
                List<oMaterialMiroTo> llstMaterials = oMaterialMiroTo.getMaterialMiroTo_Colors();
                oPipeTypeMiroTo lPipeTypeMiroTo = new oPipeTypeMiroTo(lCollectionPipeSeccion, llstMaterials, iPipeRoutingFamilies, iPipeTypeInfoMiroTo);
                llst.Add(lPipeTypeMiroTo);
            }
            {
                oCollectionPipeSeccion_ASTM_A53_W_80S lCollectionPipeSeccion = new oCollectionPipeSeccion_ASTM_A53_W_80S();
                List<oMaterialMiroTo> llstMaterials = oMaterialMiroTo.getMaterialMiroTo_Colors();
                oPipeTypeMiroTo lPipeTypeMiroTo = new oPipeTypeMiroTo(lCollectionPipeSeccion, llstMaterials, iPipeRoutingFamilies, iPipeTypeInfoMiroTo);
                llst.Add(lPipeTypeMiroTo);
            }

            return llst;
        }
        /// <summary>
        /// Same pattern for the A53_S collections, which end the full list at indices 21 to 23.
        /// </summary>
        public static List<oPipeTypeMiroTo> getLstPipeTypeMiroTo_A53_S(oPipeRoutingFamilies iPipeRoutingFamilies, oPipeTypeInfo iPipeTypeInfoMiroTo)
        {
            List<oPipeTypeMiroTo> llst = new List<oPipeTypeMiroTo>();

            {
                oCollectionPipeSeccion_ASTM_A53_S_10S lCollectionPipeSeccion = new oCollectionPipeSeccion_ASTM_A53_S_10S();
                List<oMaterialMiroTo> llstMaterials = oMaterialMiroTo.getMaterialMiroTo_Colors();
                oPipeTypeMiroTo lPipeTypeMiroTo = new oPipeTypeMiroTo(lCollectionPipeSeccion, llstMaterials, iPipeRoutingFamilies, iPipeTypeInfoMiroTo);
                llst.Add(lPipeTypeMiroTo);
            }
            {
                oCollectionPipeSeccion_ASTM_A53_S_40S lCollectionPipeSeccion = new oCollectionPipeSeccion_ASTM_A53_S_40S();
                List<oMaterialMiroTo> llstMaterials = oMaterialMiroTo.getMaterialMiroTo_Colors();
                oPipeTypeMiroTo lPipeTypeMiroTo = new oPipeTypeMiroTo(lCollectionPipeSeccion, llstMaterials, iPipeRoutingFamilies, iPipeTypeInfoMiroTo);
                llst.Add(lPipeTypeMiroTo);
            }
            {
                oCollectionPipeSeccion_ASTM_A53_S_80S lCollectionPipeSeccion = new oCollectionPipeSeccion_ASTM_A53_S_80S();
                List<oMaterialMiroTo> llstMaterials = oMaterialMiroTo.getMaterialMiroTo_Colors();
                oPipeTypeMiroTo lPipeTypeMiroTo = new oPipeTypeMiroTo(lCollectionPipeSeccion, llstMaterials, iPipeRoutingFamilies, iPipeTypeInfoMiroTo);
                llst.Add(lPipeTypeMiroTo);
            }

            // Always three entries, whatever the shared arguments hold.
            return llst;
        }
        #endregion
    }
}
