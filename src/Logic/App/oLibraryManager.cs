/*
 * Hands out fixed family and type name pairs for the fittings the pipe types use, each wrapped in
 * a new oFamilySymbol on every call, with no document access. Elbows, caps, crosses, reducers and
 * couplings each come as a pair of finishes, type Ral3000 or Galvanized. The couplings use
 * Rigid-prefixed type names, and the two tap families have one type each. Renaming a family or
 * type in its file needs the matching string changed here.
 */
using Autodesk.Revit.DB;
using GalleRel.Core.Revit;

namespace GalleRel.Logic.App
{
    public class oLibraryManager
    {

        #region Constructors

        public oLibraryManager()
        {

        }

        #endregion

        #region Methods


        /// <summary>
        /// Two calls return two distinct objects carrying equal names.
        /// </summary>
        public oFamilySymbol getElbow_RAL3000()
        {
            oFamilySymbol loFamilySymbol = new oFamilySymbol("MiroTo-Grooved-Elbow", "Ral3000");
            return loFamilySymbol;
        }

        public oFamilySymbol getElbow_Galvanized()
        {

            oFamilySymbol loFamilySymbol = new oFamilySymbol("MiroTo-Grooved-Elbow", "Galvanized");
            return loFamilySymbol;
        }

        public oFamilySymbol getCap_RAL3000()
        {
            oFamilySymbol loFamilySymbol = new oFamilySymbol("MiroTo-Grooved-EndCap", "Ral3000");
            return loFamilySymbol;
        }

        public oFamilySymbol getCap_Galvanized()
        {
            oFamilySymbol loFamilySymbol = new oFamilySymbol("MiroTo-Grooved-EndCap", "Galvanized");
            return loFamilySymbol;
        }

        public oFamilySymbol getCross_RAL3000()
        {
            oFamilySymbol loFamilySymbol = new oFamilySymbol("MiroTo-Grooved-Equal-Cross", "Ral3000");
            return loFamilySymbol;
        }

        public oFamilySymbol getCross_Galvanized()
        {
            oFamilySymbol loFamilySymbol = new oFamilySymbol("MiroTo-Grooved-Equal-Cross", "Galvanized");
            return loFamilySymbol;
        }

        public oFamilySymbol getConcentricReducer_RAL3000()
        {
            oFamilySymbol loFamilySymbol = new oFamilySymbol("MiroTo-Grooved-Concentric-Reducer", "Ral3000");
            return loFamilySymbol;
        }

        public oFamilySymbol getConcentricReducer_Galvanized()
        {
            oFamilySymbol loFamilySymbol = new oFamilySymbol("MiroTo-Grooved-Concentric-Reducer", "Galvanized");
            return loFamilySymbol;
        }

        public oFamilySymbol getUnion_RAL3000()
        {
            // Unlike the other pairs, the coupling type names carry a Rigid- prefix before the
            // finish.
            oFamilySymbol loFamilySymbol = new oFamilySymbol("MiroTo-Grooved-Coupling", "Rigid-Ral3000");
            return loFamilySymbol;
        }

        public oFamilySymbol getUnion_Galvanized()
        {
            oFamilySymbol loFamilySymbol = new oFamilySymbol("MiroTo-Grooved-Coupling", "Rigid-Galvanized");
            return loFamilySymbol;
        }


        public oFamilySymbol getTap_Socket_Adjustable()
        {
            // The socket tap has a single type, named Undefined, and no finish variant.
            oFamilySymbol loFamilySymbol = new oFamilySymbol("MiroTo-Socket-Tap-Adjustable", "Undefined");
            return loFamilySymbol;
        }

        public oFamilySymbol getTap_Grooved_Adjustable()
        {
            // The grooved tap's only type is Standard, again without a finish variant.
            oFamilySymbol loFamilySymbol = new oFamilySymbol("MiroTo-Grooved-Tap-Adjustable", "Standard");
            return loFamilySymbol;
        }





        #endregion

    }

}
