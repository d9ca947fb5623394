using System;
using Autodesk.Revit.UI;

namespace GalleRel.Logic.App
{
    /// <summary>
    /// Tells the user through Revit's task dialog, titled with the application's name and version.
    /// </summary>
    public class oUserManager
    {
        private string mTitulo;

        public oUserManager(string iAppVersion)
        {
            mTitulo = oAppManager.appNombre + " " + iAppVersion;
        }

        public void showError(Exception iException)
        {
            showError(iException.Message);
        }

        public void showError(string iMensaje)
        {
            TaskDialog.Show(mTitulo, iMensaje);
        }

        public void showProcesoTerminado()
        {
            TaskDialog.Show(mTitulo, "Process finished");
        }
    }
}
