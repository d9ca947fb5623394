/*
 * Revit external command that opens the contact web page in the default browser when a ping test
 * finds an internet connection, and otherwise shows a localized connection error. Exceptions are
 * reported through the app manager's user info and never fail the command.
 */
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using GalleRel.Logic.App;

namespace GalleRel.Cmd
{
    [Autodesk.Revit.Attributes.TransactionAttribute(Autodesk.Revit.Attributes.TransactionMode.Manual)]
    public class oCmd_Contact : IExternalCommand
    {
        #region IExternalCommand Members Implementation

        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            try
            {
                // With no argument this pings its default host with a 3 second timeout, so the
                // command can pause that long before anything appears.
                if (GalleRel.Core.Net.oNet.hasInternetConnection())
                {
                    System.Diagnostics.Process.Start("https://vendor.example/contact/");
                }
                else
                {
                    oAppManager.getInstance.userInfo.showError(resource_Languaje.strConexionInternetError);
                }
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
