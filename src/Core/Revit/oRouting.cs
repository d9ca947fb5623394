/*
 * Builds a pipe type's routing preferences from a fixed set of fitting family symbols and a list
 * of pipe segments. oPipeRoutingFamilies stores the chosen symbols. Its setRoutingPreferences
 * clears each rule group of the pipe type and refills it, handing every rule edit to the static
 * helpers of oPipeRoutingManager. Segment rules are written first because the tap size limits are
 * read back from segment rule 0. Nothing here opens a transaction, so callers must already have
 * one open on the document that owns the pipe type.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Plumbing;
using System.Collections.Generic;
using System.Linq;

namespace GalleRel.Core.Revit {
    /// <summary>
    /// Holds one family symbol per fitting role, mostly as a _Red/_Gal pair, plus the junction type
    /// to prefer. The constructor only copies its arguments, so the symbols are not checked until
    /// setRoutingPreferences calls getFamilySymbol on them.
    /// </summary>
    [System.Serializable()]
    public class oPipeRoutingFamilies
    {
        public oFamilySymbol Elbow_Red { get; set; }
        public oFamilySymbol Elbow_Gal { get; set; }
        /// <summary>
        /// Copied onto the pipe type's RoutingPreferenceManager by setJunctionTap. It chooses
        /// whether branches are preferably made with tee fittings or with tap fittings.
        /// </summary>
        public PreferredJunctionType preferenceJunctionType { get; set; }
        /// <summary>
        /// tapSocket and tapGrooved are not a Red/Gal pair. They split the Tap group by pipe size,
        /// as addRoutingTap shows.
        /// </summary>
        public oFamilySymbol tapSocket { get; set; }
        public oFamilySymbol tapGrooved { get; set; }
        public oFamilySymbol cross_Red { get; set; }
        public oFamilySymbol cross_Gal { get; set; }
        public oFamilySymbol transition_Red { get; set; }
        public oFamilySymbol transition_Gal { get; set; }
        public oFamilySymbol union_Red { get; set; }
        public oFamilySymbol union_Gal { get; set; }
        public oFamilySymbol cap_Red { get; set; }
        public oFamilySymbol cap_Gal { get; set; }
        /// <summary>
        /// Argument order matches the property list. Swapping two symbols of the same type compiles
        /// silently and puts a fitting into the wrong rule group.
        /// </summary>
        public oPipeRoutingFamilies (oFamilySymbol iElbow_Red
                                   , oFamilySymbol iElbow_Gal
                                   , PreferredJunctionType iPreferenceJunctionType
                                   , oFamilySymbol iTapSocket
                                   , oFamilySymbol iTapGrooved
                                   , oFamilySymbol iCross_Red
                                   , oFamilySymbol iCross_Gal
                                   , oFamilySymbol iTransition_Red
                                   , oFamilySymbol iTransition_Gal
                                   , oFamilySymbol iUnion_Red
                                   , oFamilySymbol iUnion_Gal
                                   , oFamilySymbol iCap_Red
                                   , oFamilySymbol iCap_Gal) {
            this.Elbow_Red = iElbow_Red;
            this.Elbow_Gal = iElbow_Gal;
            this.preferenceJunctionType = iPreferenceJunctionType;
            this.tapSocket = iTapSocket;
            this.tapGrooved = iTapGrooved;
            this.cross_Red = iCross_Red;
            this.cross_Gal = iCross_Gal;
            this.transition_Red = iTransition_Red;
            this.transition_Gal = iTransition_Gal;
            this.union_Red = iUnion_Red;
            this.union_Gal = iUnion_Gal;
            this.cap_Red = iCap_Red;
            this.cap_Gal = iCap_Gal;
        }
        
        /// <summary>
        /// Rebuilds the groups in a fixed order: segments, elbows, junction type, taps, crosses,
        /// transitions, unions and caps, and finally the flange group is cleared and left empty.
        /// Each group is emptied before it is filled, so running this twice on the same pipe type
        /// does not stack duplicate rules. Tee rules are never cleared or added, so whatever the
        /// type already has stays. Taps must come after segments because addRoutingTap reads
        /// segment rule 0.
        /// </summary>
        public void setRoutingPreferences(PipeType iPipeType
                                             , List<PipeSegment> iLstPipeSegment) {
            //Primero Creamos los PipeSegment
            addRouting_PipeSegment(iPipeType, iLstPipeSegment);
            //Usamos este Complementario y creamos los Codos
            this.deleteRoutingElbow(iPipeType);
            // Rules are appended, so the Red elbow sits above the Gal elbow in the group. In
            // Revit's routing preferences, earlier rules take precedence. The same Red-before-Gal
            // order holds for crosses, transitions, unions and caps.
            this.addRouting_Elbow(iPipeType, this.Elbow_Red);
            this.addRouting_Elbow(iPipeType, this.Elbow_Gal);
            //Tees
            this.setJunctionTap(iPipeType);
            //Manguitos
            this.addRoutingTap(iPipeType);
            //Crosses
            this.deleteRoutingCross(iPipeType);
            this.addRouting_Cross(iPipeType, this.cross_Red);
            this.addRouting_Cross(iPipeType, this.cross_Gal);
            //Transitions
            this.deleteRoutingTransition(iPipeType);
            this.addRouting_Transition(iPipeType, this.transition_Red);
            this.addRouting_Transition(iPipeType, this.transition_Gal);
            //Juntas
            this.deleteRoutingJunta(iPipeType);
            this.addRouting_Union(iPipeType, this.union_Red);
            this.addRouting_Union(iPipeType, this.union_Gal);
            //Tapas
            this.deleteRoutingCap(iPipeType);
            this.addRouting_Cap(iPipeType, this.cap_Red);
            this.addRouting_Cap(iPipeType, this.cap_Gal);
            ////Flanges
            this.deleteRoutingFlange(iPipeType);

        }
        //Funciones Complementarias
        private void addRouting_PipeSegment(PipeType iPipeType
                                                    , List<PipeSegment> iLstPipeSegment) {
            // Clearing first leaves exactly one rule per entry of iLstPipeSegment, in list order.
            // An empty list leaves no segment rules at all, and the later call to
            // getPipeSizeMin(0) in addRoutingTap then has no rule to read.
            this.deleteRoutingPipeSegment(iPipeType);
            foreach (PipeSegment p in iLstPipeSegment) {
                oPipeRoutingManager.addRouting_PipeSegment(iPipeType
                                                , RoutingPreferenceRuleGroupType.PipeSegment
                                                , p);
            }  
        }

        /// <summary>
        /// The elbow is offered for every pipe size, because addRouting_Size_All adds an
        /// unrestricted size criterion.
        /// </summary>
        private void addRouting_Elbow(PipeType iPipeType
                                                , oFamilySymbol iFamilySymbol) {
            oPipeRoutingManager.addRouting_Size_All(iPipeType
                                                , RoutingPreferenceRuleGroupType.Elbow
                                                , iFamilySymbol.getFamilySymbol());
          
        }

        /// <summary>
        /// Splits the Tap group by size. Socket taps run from the smallest size of segment rule 0
        /// up to 25 mm, and grooved taps run from 32 mm up to that segment's largest size. Example:
        /// with a first segment sized 15 to 150 mm, sockets cover 15 to 25 mm and grooved taps
        /// cover 32 to 150 mm. A size above 25 and below 32 mm matches neither rule.
        /// </summary>
        private void addRoutingTap(PipeType iPipeType) {
            this.deleteRoutingManguito(iPipeType);
            // Size permitida Manguitos.
            oLongitud size_Socket_Min = iPipeType.getPipeSizeMin(0);
            oLongitud size_Socket_Max = oLongitud.fromMM(25);
            oLongitud size_Ranurado_Min = oLongitud.fromMM(32);
            oLongitud size_Ranurado_Max = iPipeType.getPipeSizeMax(0);
            // Rules go in socket first, then grooved. Their size ranges do not overlap, so their
            // order does not decide which one a given size uses.
            oPipeRoutingManager.addRouting_Size_MinMax(iPipeType
                                                    , RoutingPreferenceRuleGroupType.Tap
                                                    , this.tapSocket.getFamilySymbol()
                                                    , size_Socket_Min
                                                    , size_Socket_Max);
            oPipeRoutingManager.addRouting_Size_MinMax(iPipeType
                                                    , RoutingPreferenceRuleGroupType.Tap
                                                    , this.tapGrooved.getFamilySymbol()
                                                    , size_Ranurado_Min
                                                    , size_Ranurado_Max);
            
        }

        /// <summary>
        /// Changes only the preferred junction type. No rule group is added or removed here.
        /// </summary>
        private void setJunctionTap(PipeType iPipeType) {
            oPipeRoutingManager.setPreferredJunctionType(iPipeType, this.preferenceJunctionType);
        }

        private void addRouting_Union(PipeType iPipeType
                                                , oFamilySymbol iFamilySymbol) {
            oPipeRoutingManager.addRouting_Size_All(iPipeType
                                                , RoutingPreferenceRuleGroupType.Union
                                                , iFamilySymbol.getFamilySymbol());
        }

        private void addRouting_Cross(PipeType iPipeType
                                                , oFamilySymbol iFamilySymbol) {
            oPipeRoutingManager.addRouting_Size_All(iPipeType
                                                , RoutingPreferenceRuleGroupType.Cross
                                                , iFamilySymbol.getFamilySymbol());
        }

        private void addRouting_Transition(PipeType iPipeType
                                                    , oFamilySymbol iFamilySymbol) {
            oPipeRoutingManager.addRouting_Size_All(iPipeType
                                                    , RoutingPreferenceRuleGroupType.Transition
                                                    , iFamilySymbol.getFamilySymbol());
        }

        private void addRouting_Cap(PipeType iPipeType
                                                    , oFamilySymbol iFamilySymbol) {
            oPipeRoutingManager.addRouting_Size_All(iPipeType
                                                    , RoutingPreferenceRuleGroupType.EndCap
                                                    , iFamilySymbol.getFamilySymbol());
        }

        /// <summary>
        /// The delete helpers below all empty one whole group through deleteRouting. They differ
        /// only in the group type passed.
        /// </summary>
        private void deleteRoutingPipeSegment(PipeType iPipeType) {
            oPipeRoutingManager.deleteRouting(iPipeType
                                            , RoutingPreferenceRuleGroupType.PipeSegment);
        }
        private void deleteRoutingJunta(PipeType iPipeType) {
            oPipeRoutingManager.deleteRouting(iPipeType
                                            , RoutingPreferenceRuleGroupType.Union);
        }
        private void deleteRoutingElbow(PipeType iPipeType) {
            oPipeRoutingManager.deleteRouting(iPipeType
                                            , RoutingPreferenceRuleGroupType.Elbow);
        }
        private void deleteRoutingCross(PipeType iPipeType) {
            oPipeRoutingManager.deleteRouting(iPipeType
                                            , RoutingPreferenceRuleGroupType.Cross);
        }
        private void deleteRoutingTransition(PipeType iPipeType) {
            oPipeRoutingManager.deleteRouting(iPipeType
                                            , RoutingPreferenceRuleGroupType.Transition);
        }
        private void deleteRoutingManguito(PipeType iPipeType) {
            oPipeRoutingManager.deleteRouting(iPipeType
                                            , RoutingPreferenceRuleGroupType.Tap);
        }
        private void deleteRoutingFlange(PipeType iPipeType) {
            oPipeRoutingManager.deleteRouting(iPipeType
                                            , RoutingPreferenceRuleGroupType.Flange);
        }
        private void deleteRoutingCap(PipeType iPipeType) {
            oPipeRoutingManager.deleteRouting(iPipeType
                                            , RoutingPreferenceRuleGroupType.EndCap);
        }
    }
    
    /// <summary>
    /// Static helpers that edit a pipe type's RoutingPreferenceManager directly and keep no state
    /// between calls. Every add appends one rule with a single PrimarySizeCriterion to the end of
    /// the given group. Each helper changes the document, so each needs an open transaction.
    /// </summary>
    public class oPipeRoutingManager
    {
        //03. Funcion que asigna las geometrias de conexion a usar.
        public static void setPreferredJunctionType(PipeType iPipeType
                                                  , PreferredJunctionType iJunctionType) {
            // The manager is reached through the pipe type, so the assignment takes effect on that
            // type at once.
            RoutingPreferenceManager oRPM = iPipeType.RoutingPreferenceManager;
            oRPM.PreferredJunctionType = iJunctionType;
        }

        //01. Funcion que crea los Pipe Segement usados.
        public static void addRouting_PipeSegment(PipeType iPipeType
                                                                 , RoutingPreferenceRuleGroupType iRoutingName
                                                                 , PipeSegment iPipeSegment) {
            // Unlike the fitting helpers, the rule's part is the segment itself and its
            // description is the segment's name.
            RoutingPreferenceManager iRPM = iPipeType.RoutingPreferenceManager;
            var oFittingRule = new RoutingPreferenceRule(iPipeSegment.Id, iPipeSegment.Name);
            // The size range is the segment's own smallest to largest nominal diameter, converted
            // back to feet through oLongitud. Example: a segment sized 15, 20 and 25 mm gets a 15
            // to 25 mm criterion, so a 32 mm pipe skips this rule and falls to a later segment
            // rule.
            PrimarySizeCriterion criterion = new PrimarySizeCriterion(oPipeSegment.getNominalDiameter_Min(iPipeSegment).lon_PIES
                                                                    , oPipeSegment.getNominalDiameter_Max(iPipeSegment).lon_PIES);
            oFittingRule.AddCriterion(criterion);
            iRPM.AddRule(iRoutingName, oFittingRule);
        }

        //04. Funcion que crea las geometrias usadas.
        /// <summary>
        /// Funcion que Creara oPipeRouting para la conexion todos los tamaños.
        /// </summary>
        /// <param name="iPipeType">PipeType.</param>
        /// <param name="iRoutingName">RoutingPreferenceRuleGroupType.</param>
        /// <param name="iFamilySymbol">FamilySymbol.</param>
        public static void addRouting_Size_All(PipeType iPipeType 
                                                    , RoutingPreferenceRuleGroupType iRoutingName 
                                                    , FamilySymbol iFamilySymbol) {
            // PrimarySizeCriterion.All places no size limit on the rule, so the symbol is offered
            // for every pipe size. When both a Red and a Gal symbol are added this way, the group
            // holds two all-size rules, with Red first.
            RoutingPreferenceManager iRoutingPrefManager = iPipeType.RoutingPreferenceManager;
            var oFittingRule = new RoutingPreferenceRule(iFamilySymbol.Id , iFamilySymbol.Name);
            PrimarySizeCriterion criterion = Autodesk.Revit.DB.PrimarySizeCriterion.All();
            oFittingRule.AddCriterion(criterion);
            iRoutingPrefManager.AddRule(iRoutingName, oFittingRule);
        }
        /// <summary>
        /// Funcion que crea el PipeRouting para la conexion del elemento min a max.
        /// </summary>
        /// <param name="iPipeType">PipeType.</param>
        /// <param name="iRoutingName">RoutingPreferenceRuleGroupType.</param>
        /// <param name="iFamilySymbol">FamilySymbol.</param>
        /// <param name="iSizeMin">Tamaño Minimo.</param>
        /// <param name="iSizeMax">Tamaño Maximo.</param>
        public static void addRouting_Size_MinMax(PipeType iPipeType
                                                          , RoutingPreferenceRuleGroupType iRoutingName
                                                          , FamilySymbol iFamilySymbol
                                                          , oLongitud iSizeMin
                                                          , oLongitud iSizeMax) {
            // Used where one fitting family must cover only part of the size range, as with the
            // socket and grooved taps.
            RoutingPreferenceManager iRoutingPrefManager = iPipeType.RoutingPreferenceManager;
            var oFittingRule = new RoutingPreferenceRule(iFamilySymbol.Id, iFamilySymbol.Name);
            // The limits are passed as lon_PIES because the criterion takes Revit's internal
            // length unit, feet.
            PrimarySizeCriterion criterion = new PrimarySizeCriterion(iSizeMin.lon_PIES, iSizeMax.lon_PIES);
            oFittingRule.AddCriterion(criterion);
            iRoutingPrefManager.AddRule(iRoutingName, oFittingRule);
        }


        /// <summary>
        /// Empties the whole group for iRoutingName on this pipe type. Other groups are left as
        /// they are.
        /// </summary>
        public static void deleteRouting(PipeType iPipeType
                                        , RoutingPreferenceRuleGroupType iRoutingName) {
            RoutingPreferenceManager iRPM = iPipeType.RoutingPreferenceManager;
            // The count is read once, before any removal, so the loop runs exactly that many
            // times. A group that is already empty gives 0 and nothing is removed.
            int cnt = iRPM.GetNumberOfRules(iRoutingName); ;
            for (int i = 0; i != cnt; i++) {
                // Each removal shifts the remaining rules down by one, so always removing index 0
                // clears the group. For example, 3 rules are removed at index 0, 0 and 0. Removing
                // at the loop index instead would skip rules and run past the end.
                iRPM.RemoveRule(iRoutingName, 0);
            }
        }
        
    }
}
