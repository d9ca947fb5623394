/*
 * Revit external command that opens a modal about dialog filled with the add-in's name-and-version
 * string, version number and date from the app manager singleton. Any exception is shown to the
 * user, and the command still reports success to Revit.
 */
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using GalleRel.Logic.App;

namespace GalleRel.Cmd
{
    [Autodesk.Revit.Attributes.TransactionAttribute(Autodesk.Revit.Attributes.TransactionMode.Manual)]
    public class oCmd_About : IExternalCommand
    {
        #region IExternalCommand Members Implementation

        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            try
            {
                Forms.frmAbout frm = new Forms.frmAbout(oAppManager.getInstance.appNombreAndVersion, oAppManager.appVersion, oAppManager.appDate);
                frm.ShowDialog();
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
