/*
 * Assembles the fitting set the pipe types route with: twelve family symbols from the app
 * manager's library. There is a Ral3000 and a Galvanized symbol for each of the elbow, cross,
 * concentric reducer, coupling and cap, plus the socket and grooved taps. These are combined, with
 * taps as the preferred junction type, into one oPipeRoutingFamilies. Each call asks the library
 * again, so the symbols are new objects every time.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Plumbing;
using GalleRel.Core.Revit;

namespace GalleRel.Logic.Factory
{
    public class oFactoryRoutingPreferencesMiroTo
    {

        public static oPipeRoutingFamilies getRoutingPreferences()
        {
            // The first read of getInstance creates the app manager, and the first read of library
            // builds the library manager.
            oFamilySymbol elbow_RAL3000 = GalleRel.Logic.App.oAppManager.getInstance.library.getElbow_RAL3000();
            oFamilySymbol elbow_Galvanized = GalleRel.Logic.App.oAppManager.getInstance.library.getElbow_Galvanized();
            oFamilySymbol tap_Socket_Adjustable = GalleRel.Logic.App.oAppManager.getInstance.library.getTap_Socket_Adjustable();
            oFamilySymbol tap_Grooved_Adjustable = GalleRel.Logic.App.oAppManager.getInstance.library.getTap_Grooved_Adjustable();
            oFamilySymbol cross_RAL3000 = GalleRel.Logic.App.oAppManager.getInstance.library.getCross_RAL3000();
            oFamilySymbol cross_Galvanized = GalleRel.Logic.App.oAppManager.getInstance.library.getCross_Galvanized();
            oFamilySymbol concentricReducer_RAL3000 = GalleRel.Logic.App.oAppManager.getInstance.library.getConcentricReducer_RAL3000();
            oFamilySymbol concentricReducer_Galvanized = GalleRel.Logic.App.oAppManager.getInstance.library.getConcentricReducer_Galvanized();
            oFamilySymbol union_RAL3000 = GalleRel.Logic.App.oAppManager.getInstance.library.getUnion_RAL3000();
            oFamilySymbol union_Galvanized = GalleRel.Logic.App.oAppManager.getInstance.library.getUnion_Galvanized();
            oFamilySymbol cap_RAL3000 = GalleRel.Logic.App.oAppManager.getInstance.library.getCap_RAL3000();
            oFamilySymbol cap_Galvanized = GalleRel.Logic.App.oAppManager.getInstance.library.getCap_Galvanized();

            //preferences

            oPipeRoutingFamilies lPipeRoutingFamilies = new oPipeRoutingFamilies(elbow_RAL3000, elbow_Galvanized, PreferredJunctionType.Tap,
                                                                                                tap_Socket_Adjustable, tap_Grooved_Adjustable,
                                                                                                    cross_RAL3000, cross_Galvanized,
                                                                                                        concentricReducer_RAL3000, concentricReducer_Galvanized,
                                                                                                            union_RAL3000, union_Galvanized,
                                                                                                                cap_RAL3000, cap_Galvanized);


            return lPipeRoutingFamilies;

        }

    }
}
