/*
 * Checks the MiroTo load command on the sample project opened by RevitSession: the six materials
 * it brings in, the 24 pipe types with their routing rules and parameters, and one CSV table per
 * pipe type. What the user is told is read from RevitSession.told, since the command returns
 * Succeeded even when it refuses a second run or lacks the template. The other tests call the same
 * pieces directly, after oRevitManager.create has been given the session's application.
 */
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Plumbing;
using Autodesk.Revit.UI;
using GalleRel.Cmd;
using GalleRel.Core.Revit;
using GalleRel.Logic;
using GalleRel.Logic.App;
using GalleRel.Logic.Cmd;
using GalleRel.Logic.Factory;
using Xunit;

namespace GalleRel.Tests
{
    public class LoadMiroToFamiliesTests
    {
        const string KTitle = "MiroTo Tools For Revit [001-A01]: ";

        /// <summary>
        /// Only pipe types named with the MiroTo prefix are returned, so other pipe types in the
        /// sample project leave the counts untouched.
        /// </summary>
        static List<PipeType> miroToPipeTypes(Document iDocument)
        {
            return new FilteredElementCollector(iDocument).OfClass(typeof(PipeType)).Cast<PipeType>().Where(p => p.Name.StartsWith("MiroTo")).ToList();
        }

        /// <summary>
        /// Each rule of the group as the name of the part it points at, and its sizes in mm.
        /// </summary>
        static List<string> rules(PipeType iPipeType, RoutingPreferenceRuleGroupType iGroup)
        {
            RoutingPreferenceManager manager = iPipeType.RoutingPreferenceManager;
            return Enumerable.Range(0, manager.GetNumberOfRules(iGroup)).Select(i => manager.GetRule(iGroup, i)).Select(r =>
            {
                Element part = iPipeType.Document.GetElement(r.MEPPartId);
                // Only the first size criterion is read; sizes are held in feet and 304.8 turns
                // them into millimetres, so 15/304.8 ft prints as 15.
                PrimarySizeCriterion sizes = r.GetCriterion(0);
                // A part that is not a FamilySymbol, such as a pipe segment, shows only its own
                // name; a range open at the top prints as Infinity, as in the fitting rules'
                // 0-Infinity.
                return (part is FamilySymbol ? ((FamilySymbol)part).FamilyName + " " : "") + part.Name
                       + string.Format(CultureInfo.InvariantCulture, " {0:0.##}-{1:0.##}", sizes.MinimumSize * 304.8, sizes.MaximumSize * 304.8);
            }).ToList();
        }

        [Fact]
        public void LoadFamilies_CreatesThePipeTypes_AndWritesTheirTables()
        {
            // Fixes the culture so numbers formatted with it, such as 21.3 in the table, don't
            // depend on the machine's settings.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            RevitSession session = new RevitSession();

            Assert.Equal(Result.Succeeded, session.run(new oCmd_LoadMiroToFamilies()));

            Assert.Equal(KTitle + "Process finished", session.told.Trim());
            // After the run the document must hold exactly these six materials, in this order.
            Assert.Equal(new[] { "MiroTo-RAL3000", "MiroTo-RAL9010", "MiroTo-RAL7012", "MiroTo-RAL9005", "MiroTo-GALVANIZED", "MiroTo-STAINLESS" },
                         new FilteredElementCollector(session.document).OfClass(typeof(Material)).Select(m => m.Name));
            Assert.DoesNotContain(new FilteredElementCollector(session.document).OfClass(typeof(PipeSegment)), s => s.Name.Contains("("));

            List<PipeType> pipeTypes = miroToPipeTypes(session.document);
            Assert.Equal(24, pipeTypes.Count);
            PipeType fm = pipeTypes.Single(p => p.Name == "MiroTo-UNE-EN-10217-1-FM");
            // The FM type gets one segment per colour, five of the six materials and not
            // STAINLESS, each over 15 to 250 mm, while the 80S type below gets only the stainless
            // one.
            Assert.Equal(new[] { "RAL3000", "RAL9010", "RAL7012", "RAL9005", "GALVANIZED" }.Select(c => "MiroTo-UNE-EN-10217-1-FM-" + c + " 15-250"),
                         rules(fm, RoutingPreferenceRuleGroupType.PipeSegment));
            Assert.Equal(new[] { "MiroTo-ASTM-A312-316L-80S-STAINLESS 15-250" },
                         rules(pipeTypes.Single(p => p.Name == "MiroTo-ASTM-A312-316L-80S"), RoutingPreferenceRuleGroupType.PipeSegment));
            Assert.Equal(PreferredJunctionType.Tap, fm.RoutingPreferenceManager.PreferredJunctionType);
            // Each fitting group of the FM type holds two rules, the Ral3000 and then the
            // Galvanized fitting, with all sizes allowed.
            Assert.Equal(new[] { "MiroTo-Grooved-Elbow Ral3000 0-Infinity", "MiroTo-Grooved-Elbow Galvanized 0-Infinity" }, rules(fm, RoutingPreferenceRuleGroupType.Elbow));
            Assert.Equal(new[] { "MiroTo-Grooved-Equal-Cross Ral3000 0-Infinity", "MiroTo-Grooved-Equal-Cross Galvanized 0-Infinity" }, rules(fm, RoutingPreferenceRuleGroupType.Cross));
            Assert.Equal(new[] { "MiroTo-Grooved-Concentric-Reducer Ral3000 0-Infinity", "MiroTo-Grooved-Concentric-Reducer Galvanized 0-Infinity" }, rules(fm, RoutingPreferenceRuleGroupType.Transition));
            Assert.Equal(new[] { "MiroTo-Grooved-Coupling Rigid-Ral3000 0-Infinity", "MiroTo-Grooved-Coupling Rigid-Galvanized 0-Infinity" }, rules(fm, RoutingPreferenceRuleGroupType.Union));
            Assert.Equal(new[] { "MiroTo-Grooved-EndCap Ral3000 0-Infinity", "MiroTo-Grooved-EndCap Galvanized 0-Infinity" }, rules(fm, RoutingPreferenceRuleGroupType.EndCap));
            // The two tap rules are only counted, and no flange rule may be written.
            Assert.Equal(2, rules(fm, RoutingPreferenceRuleGroupType.Tap).Count);
            Assert.Empty(rules(fm, RoutingPreferenceRuleGroupType.Flange));
            Assert.Equal("Example Manufacturer", fm.get_Parameter(BuiltInParameter.ALL_MODEL_MANUFACTURER).AsString());
            Assert.Equal("Prefabrication of Pipes for Protection Installations Against Fires", fm.get_Parameter(BuiltInParameter.ALL_MODEL_TYPE_COMMENTS).AsString());
            Assert.Equal("https://manufacturer.example", fm.get_Parameter(BuiltInParameter.ALL_MODEL_URL).AsString());

            // The tables go to the tab folder two levels above the test assembly: exactly one CSV
            // per MiroTo pipe type and no other CSV, compared sorted so creation order doesn't
            // matter.
            string tables = Path.Combine(RevitSession.InstallFolder, "tab");
            Assert.Equal(pipeTypes.Select(p => p.Name + ".csv").OrderBy(n => n), Directory.GetFiles(tables, "*.csv").Select(Path.GetFileName).OrderBy(n => n));
            string[] lines = File.ReadAllLines(Path.Combine(tables, "MiroTo-UNE-EN-10217-1-FM.csv"));
            // The table opens with the type name, a blank line and the header; the first row is 15
            // mm nominal, where 21.3 OD minus 2 × 2 wall gives 17.3 ID.
            Assert.Equal(new[] { "MiroTo-UNE-EN-10217-1-FM", "", "ND (mm) ; OD (mm) ; TH (mm) ; ID (mm)", "15;21.3;2;17.3" }, lines.Take(4));
            Assert.Equal(16, lines.Length);
            // The template was opened to be read, and is closed again.
            File.Open(oAppManager.getInstance.files.miroToTemplate, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();
        }

        [Fact]
        public void TransferElement_TakesEachFragmentOfTheFilter()
        {
            RevitSession session = new RevitSession();
            // With no command run, oRevitManager.create is given the session's application first,
            // and the pieces below are called only after it.
            oRevitManager.create(new ExternalCommandData(session.uiApplication));

            // The filter holds name fragments split by ';', and only the two matching materials
            // are brought in, in filter order.
            oTransferProjectData.transferElement<Material>(oAppManager.getInstance.files.miroToTemplate, "RAL3000;GALVANIZED");

            Assert.Equal(new[] { "MiroTo-RAL3000", "MiroTo-GALVANIZED" }, new FilteredElementCollector(session.document).OfClass(typeof(Material)).Select(m => m.Name));
        }

        [Fact]
        public void PipeType_SplitsTapsAt25And32mm()
        {
            RevitSession session = new RevitSession();
            oRevitManager.create(new ExternalCommandData(session.uiApplication));
            // Materials and fitting families are loaded first so the new pipe type's rules have
            // parts to point at.
            new oCmdMiroTo().load_Materials(oAppManager.getInstance.files.miroToTemplate);
            oFamily.loadLstFamily(oFamily.getLstFamiliesByFolder(oAppManager.getInstance.files.folderRfa_PipeFiting, true));

            new oPipeTypeMiroTo(new oCollectionPipeSeccion_10255_L2(), oMaterialMiroTo.getMaterialMiroTo_StainLess(),
                                oFactoryRoutingPreferencesMiroTo.getRoutingPreferences(), oPipeTypeInfo.getPipeTypeInfo_MiroTo()).create();

            // The stainless 10255_L2 type gets a socket tap up to 25 mm and a grooved tap from 32
            // to 100 mm.
            Assert.Equal(new[] { "MiroTo-Socket-Tap-Adjustable Undefined 15-25", "MiroTo-Grooved-Tap-Adjustable Standard 32-100" },
                         rules(miroToPipeTypes(session.document).Single(), RoutingPreferenceRuleGroupType.Tap));
        }

        [Fact]
        public void SecondRun_IsRefusedBecauseTheScheduleTypeExists()
        {
            RevitSession session = new RevitSession();
            session.run(new oCmd_LoadMiroToFamilies());
            session.told = "";

            Assert.Equal(Result.Succeeded, session.run(new oCmd_LoadMiroToFamilies()));

            // The second run still returns Succeeded but only reports the existing FM type and
            // adds nothing: 24 pipe types and 6 materials remain.
            Assert.Equal(KTitle + "Existe el PipeSchudeleType MiroTo-UNE-EN-10217-1-FM", session.told.Trim());
            Assert.Equal(24, miroToPipeTypes(session.document).Count);
            Assert.Equal(6, new FilteredElementCollector(session.document).OfClass(typeof(Material)).Count());
        }

        [Fact]
        public void MissingTemplate_IsToldToTheUser()
        {
            string template = oAppManager.getInstance.files.miroToTemplate;
            string moved = Path.Combine(RevitSession.InstallFolder, "rte", "moved.rte");
            // The template is moved aside and moved back in finally, so later tests that read it
            // still find it even when an assertion fails.
            File.Move(template, moved);
            try
            {
                RevitSession session = new RevitSession();

                Assert.Equal(Result.Succeeded, session.run(new oCmd_LoadMiroToFamilies()));

                // The message is the prefix followed by the full path of the missing template.
                Assert.Equal(KTitle + template, session.told.Trim());
                Assert.Empty(miroToPipeTypes(session.document));
            }
            finally
            {
                File.Move(moved, template);
            }
        }
    }
}
