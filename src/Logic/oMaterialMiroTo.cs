/*
 * Describes named paint and finish materials and fetches the matching Revit Material by name. Each
 * concrete class only returns three constant strings. The base getMaterial passes materialName to
 * oMaterial.getMaterial, and two static factories return new instances grouped into colours and
 * stainless.
 */
using Autodesk.Revit.DB;
using GalleRel.Core.Revit;
using System.Collections.Generic;

namespace GalleRel.Logic
{
    /// <summary>
    /// Base for a material entry whose subclasses supply the strings. In every shown subclass,
    /// materialName is MiroTo- followed by the color value, e.g. MiroTo-RAL3000 for RAL3000.
    /// </summary>
    public abstract class oMaterialMiroTo
    {
        public abstract string materialName { get; }
        public abstract string color { get; }
        public abstract string color_Descripcion { get; }

        public oMaterialMiroTo()
        {
        }

        /// <summary>
        /// The lookup uses only materialName, and color and color_Descripcion play no part, so two
        /// entries with the same materialName resolve through the same call.
        /// </summary>
        public Material getMaterial()
        {
            Material oMaterial = GalleRel.Core.Revit.oMaterial.getMaterial(this.materialName);

            return oMaterial;
        }

        /// <summary>
        /// Builds a new list of five new instances on each call, in the order red, white, RAL7012,
        /// black, galvanized. Any caller that indexes or displays this list depends on that order.
        /// </summary>
        public static List<oMaterialMiroTo> getMaterialMiroTo_Colors()
        {
            List<oMaterialMiroTo> lstMaterial = new List<oMaterialMiroTo>();

            lstMaterial.Add(new oMaterialMiroTo_RAL3000_Red());
            lstMaterial.Add(new oMaterialMiroTo_RAL9010_White());
            lstMaterial.Add(new oMaterialMiroTo_RAL7012_Grease());
            lstMaterial.Add(new oMaterialMiroTo_RAL9005_Black());
            lstMaterial.Add(new oMaterialMiroTo_GALVANIZED());

            return lstMaterial;
        }

        /// <summary>
        /// Same pattern with a single stainless entry, kept separate from the colour list.
        /// </summary>
        public static List<oMaterialMiroTo> getMaterialMiroTo_StainLess()
        {
            List<oMaterialMiroTo> lstMaterial = new List<oMaterialMiroTo>();
            lstMaterial.Add(new oMaterialMiroTo_INOX());

            return lstMaterial;
        }
    }

    #region MISCLANEOUS

    public class oMaterialMiroTo_RAL3000_Red : oMaterialMiroTo
    {
        public oMaterialMiroTo_RAL3000_Red()
        {

        }
        public override string materialName
        {
            get { return "MiroTo-RAL3000"; }
        }

        public override string color
        {
            get { return "RAL3000"; }
        }

        public override string color_Descripcion
        {
            get { return "Red"; }
        }
    }

    public class oMaterialMiroTo_RAL9010_White : oMaterialMiroTo
    {
        public oMaterialMiroTo_RAL9010_White()
        {

        }
        public override string materialName
        {
            get { return "MiroTo-RAL9010"; }
        }

        public override string color
        {
            get { return "RAL9010"; }
        }

        public override string color_Descripcion
        {
            get { return "White"; }
        }
    }

    public class oMaterialMiroTo_RAL7012_Grease : oMaterialMiroTo
    {

        public oMaterialMiroTo_RAL7012_Grease()
        {

        }

        public override string materialName
        {
            get { return "MiroTo-RAL7012"; }
        }

        public override string color
        {
            get { return "RAL7012"; }
        }

        public override string color_Descripcion
        {
            get { return "Grease"; }
        }
    }

    public class oMaterialMiroTo_RAL9005_Black : oMaterialMiroTo
    {
        public oMaterialMiroTo_RAL9005_Black()
        {

        }

        public override string materialName
        {
            get { return "MiroTo-RAL9005"; }
        }

        public override string color
        {
            get { return "RAL9005"; }
        }

        public override string color_Descripcion
        {
            get { return "Black"; }
        }
    }

    /// <summary>
    /// For this entry and the stainless one, color and color_Descripcion return the same text.
    /// </summary>
    public class oMaterialMiroTo_GALVANIZED : oMaterialMiroTo
    {
        public oMaterialMiroTo_GALVANIZED()
        {

        }

        public override string materialName
        {
            get { return "MiroTo-GALVANIZED"; }
        }

        public override string color
        {
            get { return "GALVANIZED"; }
        }

        public override string color_Descripcion
        {
            get { return "GALVANIZED"; }
        }
    }

    #endregion MISCLANEOUS


    #region STAINLESS

    public class oMaterialMiroTo_INOX : oMaterialMiroTo
    {
        public oMaterialMiroTo_INOX()
        {

        }

        public override string materialName
        {
            get { return "MiroTo-STAINLESS"; }
        }

        public override string color
        {
            get { return "STAINLESS"; }
        }

        public override string color_Descripcion
        {
            get { return "STAINLESS"; }
        }
    }

    #endregion STAINLESS
}
