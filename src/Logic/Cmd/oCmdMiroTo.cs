/*
 * Gathers the add-in's command actions. Two static ones open a vendor web page after a
 * connectivity probe, and the instance ones copy materials and pipe types out of a template
 * project and load fitting family files. The web actions report every problem through the app
 * manager's user manager and never throw. The loading actions let a missing template escape as
 * FileNotFoundException.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Plumbing;
using Autodesk.Revit.UI;
using GalleRel.Core.Net;
using GalleRel.Core.Revit;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace GalleRel.Logic.Cmd
{
    public class oCmdMiroTo
    {

        #region Methods

        public static void goToUrlEmail(eRevitLanguaje iRevitLanguaje)
        {
            try
            {

                // When the probe host cannot be reached, a localized message is shown and no
                // browser process is started.
                if (oNet.hasInternetConnection("www.google.com"))
                {
                    // The language argument only picks between the Spanish contact page and the
                    // other one.
                    if (iRevitLanguaje == eRevitLanguaje.spanish)
                    {
                        Process.Start("https://vendor.example/contacto/");
                    }
                    else
                    {
                        Process.Start("https://vendor.example/contact/");
                    }

                }
                else
                {
                    GalleRel.Logic.App.oAppManager.getInstance.userInfo.showError(resource_Languaje.strConexionInternetError);
                }

            }
            catch (System.Exception ex)
            {
                // Any failure, including one from Process.Start, ends here and is shown to the
                // user instead of being rethrown.
                GalleRel.Logic.App.oAppManager.getInstance.userInfo.showError(ex);
            }
        }
        public static void goToUrlDownLoad()
        {
            try
            {
                if (oNet.hasInternetConnection("www.google.com"))
                {
                    Process.Start("https://vendor.example/apps/");
                }
                else
                {
                    GalleRel.Logic.App.oAppManager.getInstance.userInfo.showError(resource_Languaje.strConexionInternetError);
                }

            }
            catch (System.Exception ex)
            {
                GalleRel.Logic.App.oAppManager.getInstance.userInfo.showError(ex);
            }
        }

        public void load_Materials(string iRevitTemplate_FullPath)
        {
            // Checked up front, so a bad path fails with the path in the exception before any
            // transfer begins.
            if (File.Exists(iRevitTemplate_FullPath))
            {
                oTransferProjectData.transferElement<Material>(iRevitTemplate_FullPath, "MiroTo");
            }
            else
            {
                throw new FileNotFoundException(iRevitTemplate_FullPath);
            }
        }
        public void load_Families_Pipes(string iRevitTemplate_FullPath)
        {
            if (File.Exists(iRevitTemplate_FullPath))
            {
                // Same template check as the material loader, but the elements copied are pipe
                // types.
                oTransferProjectData.transferElement<PipeType>(iRevitTemplate_FullPath, "MiroTo");
            }
            else
            {
                throw new FileNotFoundException(iRevitTemplate_FullPath);
            }
        }

        public void load_Families_PipeFittings(List<string> iLstPipeFittingFiles)
        {
            // The list is passed on without the existence check the template loaders make.
            GalleRel.Core.Revit.oFamily.loadLstFamily(iLstPipeFittingFiles);
        }

        public void setRoutingPreferences(List<PipeType> iLstPipeType)
        {

        }



        #endregion

    }
}
