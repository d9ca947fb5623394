/*
 * Process-wide holder for the current Revit UI application. A command or the application startup
 * calls create, which replaces any previous instance, and other code reaches the active document,
 * UI document and application through getInstance. It also wraps element deletion and regeneration
 * in their own short transactions and maps the Revit language to eRevitLanguaje. Because the state
 * lives in one static field, the last create call wins and every consumer sees the same UI
 * application.
 */
using System;
using System.Collections.Generic;

namespace GalleRel.Core.Revit
{
    public class oRevitManager
    {
        // señor de si mismo
        private static oRevitManager mInstance;

       /// <summary>
       /// Throws instead of creating an instance lazily, because building one needs Revit objects
       /// that only a command or startup can supply.
       /// </summary>
       static public oRevitManager getInstance
        {
            get
            {
                if (mInstance == null)
                {
                    throw new Exception("Object not created");
                }
                else
                    return mInstance;
            }
        }

        /// <summary>
        /// Wraps an Application in a new UIApplication, for callers that have no command data.
        /// </summary>
        public  static void create(Autodesk.Revit.ApplicationServices.Application iApp)
        {
            mInstance = new oRevitManager(iApp);
        }

        public  static void create(Autodesk.Revit.UI.ExternalCommandData iCommandData)
        {
            mInstance = new oRevitManager(iCommandData);
        }

        /// <summary>
        /// Reads the language through the singleton rather than this instance. Spanish and both
        /// English variants map to their own groups, and every other language maps to other.
        /// </summary>
        public eRevitLanguaje getRevitLanguaje()
        {
            var lenguaje = getInstance.getApplication().Language;

            if (lenguaje == Autodesk.Revit.ApplicationServices.LanguageType.Spanish)
                return eRevitLanguaje.spanish;
            else if (lenguaje == Autodesk.Revit.ApplicationServices.LanguageType.English_GB || lenguaje == Autodesk.Revit.ApplicationServices.LanguageType.English_USA)
                return eRevitLanguaje.english;
            else
                return eRevitLanguaje.other;
        }
        #region "Variables"
        /// <summary>
        /// Source for every document and application getter; it is set once per instance by a
        /// constructor.
        /// </summary>
        Autodesk.Revit.UI.UIApplication mUIApplication = null;
        #endregion

        #region"Constructor"
        oRevitManager(Autodesk.Revit.ApplicationServices.Application iApplication)
        {
            this.mUIApplication = new Autodesk.Revit.UI.UIApplication(iApplication);
        }

        /// <summary>
        /// For each warning, it adds an entry with the current time and user name, then the
        /// description with newlines removed, then the unique ids of the failing elements. Each
        /// field ends with a comma, and separate newline entries divide the groups. The list is
        /// local to this method.
        /// </summary>
        private void Application_FailuresProcessing(object sender, Autodesk.Revit.DB.Events.FailuresProcessingEventArgs e)
        {
            Autodesk.Revit.DB.FailuresAccessor fa = e.GetFailuresAccessor();
            var messagelist = new List<string>();



            var doc = fa.GetDocument();
            foreach (var fmsg in fa.GetFailureMessages(Autodesk.Revit.DB.FailureSeverity.Warning))
            {
                messagelist.Add(DateTime.Now.ToString() + "," + fa.GetDocument().Application.Username + ",");


                messagelist.Add(Environment.NewLine);

                messagelist.Add(fmsg.GetDescriptionText().Replace(Environment.NewLine, "") + ",");
                messagelist.Add(Environment.NewLine);

                foreach (var id in fmsg.GetFailingElementIds())
                {
                    messagelist.Add(doc.GetElement(id).UniqueId + ",");
                }
                messagelist.Add(Environment.NewLine);
            }
           
        }

        /// <summary>
        /// Uses the command's existing UIApplication directly.
        /// </summary>
        oRevitManager(Autodesk.Revit.UI.ExternalCommandData iCommandData)
        {
            this.mUIApplication = iCommandData.Application;
        }
        #endregion

        #region"Revit"
        /// <summary>
        /// ActiveUIDocument is null when no document is open, so this getter and the other
        /// active-document getters throw in that case.
        /// </summary>
        public Autodesk.Revit.DB.Document getDocument()
        {
            return mUIApplication.ActiveUIDocument.Document;
        }

        public Autodesk.Revit.UI.UIDocument getUiDocument()
        {
            return mUIApplication.ActiveUIDocument;
        }

        public Autodesk.Revit.UI.UIApplication GetUIApplication()
        {
            return mUIApplication;
        }

        /// <summary>
        /// Despite its name, this returns the containing folder of the document's path: for
        /// C:\p\m.rvt it gives C:\p.
        /// </summary>
        public string getFilePath_CurrentDocument()
        {
            string file = getFile_CurrentDocument();
            string folder = System.IO.Path.GetDirectoryName(file);

            return folder;
        }

        public string getFile_CurrentDocument()
        {
            return GetUIApplication().ActiveUIDocument.Document.PathName;
        }

        public Autodesk.Revit.ApplicationServices.Application getApplication()
        {
            return mUIApplication.Application;
        }

        /// <summary>
        /// Opens, commits and disposes its own transaction on each call. Revit does not allow
        /// nested transactions, so this fails if the caller already has one open on the document.
        /// </summary>
        public void deleteElement(Autodesk.Revit.DB.ElementId iIdElement)
        {
            using (Autodesk.Revit.DB.Transaction t = new Autodesk.Revit.DB.Transaction(oRevitManager.getInstance.getDocument(), "InicioTransicion"))
            {
                t.Start();
                getDocument().Delete(iIdElement);
                t.Commit();
            }
        }

        /// <summary>
        /// Regenerate and RefreshActiveView run only when their flags are set. With both flags
        /// false, an empty transaction is committed.
        /// </summary>
        public void regenerate(Boolean iRegenerate, Boolean iRefreshActiveView)
        {
            using (Autodesk.Revit.DB.Transaction t = new Autodesk.Revit.DB.Transaction(oRevitManager.getInstance.getDocument(), "InicioTransicion"))
            {
                t.Start();
                if (iRegenerate)
                    getDocument().Regenerate();
                if (iRefreshActiveView)
                    
                    getUiDocument().RefreshActiveView();
                t.Commit();
            }
        }

        #endregion
    }
}
