/*
 * Revit external command that sets up piping content in the active project. It loads materials
 * from a template file, loads pipe fitting families from a folder, creates each pipe type the
 * factory returns, deletes pipe segments whose names contain an opening parenthesis, and then
 * writes one table file per pipe type. The steps run in order inside a single try block. A failure
 * stops all later steps and is reported to the user in place of the finish message.
 */
using System;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using GalleRel.Core.Revit;
using GalleRel.Logic.App;

namespace GalleRel.Cmd
{
    [Autodesk.Revit.Attributes.TransactionAttribute(Autodesk.Revit.Attributes.TransactionMode.Manual)]
    public class oCmd_LoadMiroToFamilies : IExternalCommand
    {
        #region IExternalCommand Members Implementation
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            try
            {
                // Must run before anything calls oRevitManager.getInstance, which throws until
                // create has been called.
                oRevitManager.create(commandData);


                Logic.Cmd.oCmdMiroTo oCmdMiroTo = new Logic.Cmd.oCmdMiroTo();

                string miroToTemplateFile = oAppManager.getInstance.files.miroToTemplate;
                oCmdMiroTo.load_Materials(miroToTemplateFile);

                string folderfamirepiping = oAppManager.getInstance.files.folderRfa_PipeFiting;
                var lstmirotofamilyfiles = oFamily.getLstFamiliesByFolder(folderfamirepiping, true);
                oCmdMiroTo.load_Families_PipeFittings(lstmirotofamilyfiles);


                var lstPipeTypeMiroTo = Logic.Factory.oFactoryPipeTypeMiroTo.getLstPipeTypeMiroToALL();
                lstPipeTypeMiroTo.ForEach(p => p.create());

                // Cast to Element so the list can be passed to oElement.delete.
                var lstPipeSegment = oPipeSegment.getLstPipeSegment_NameContains("(").Cast<Element>().ToList();
                oElement.delete(lstPipeSegment);
        


                var miFolder = oAppManager.getInstance.files.folderPipeTables;
                lstPipeTypeMiroTo.ForEach(p => p.writeFile(miFolder));




                oAppManager.getInstance.userInfo.showProcesoTerminado();
            }
            catch (Exception ex)
            {
                oAppManager.getInstance.userInfo.showError(ex);
            }

            return Result.Succeeded;
        }

      
        #endregion
    }
}
