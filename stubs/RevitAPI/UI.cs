// Stand-in for Revit's application and UI API, not Revit itself: only the members GalleRel calls,
// plus what the stand-in host (stubs/RevitHost) needs to start an add-in and run its commands.
using System;
using System.Collections.Generic;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Events;

namespace Autodesk.Revit.Attributes
{
    public enum TransactionMode
    {
        Manual
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class TransactionAttribute : Attribute
    {
        public TransactionAttribute(TransactionMode iMode)
        {
            Mode = iMode;
        }

        public TransactionMode Mode { get; }
    }
}

namespace Autodesk.Revit.ApplicationServices
{
    public enum LanguageType
    {
        English_USA,
        Spanish,
        English_GB
    }

    public class Application
    {
        public LanguageType Language { get; } = LanguageType.English_USA;

        public string Username { get; } = Environment.UserName;

        /// <summary>
        /// The session keeps each document it opens until it is closed.
        /// </summary>
        internal readonly List<Document> mDocuments = new List<Document>();

        public Document OpenDocumentFile(string iFileName)
        {
            Document oDocument = new Document(this, iFileName);
            mDocuments.Add(oDocument);
            return oDocument;
        }
    }

    public class ControlledApplication
    {
        public event EventHandler<ApplicationInitializedEventArgs> ApplicationInitialized;

        /// <summary>
        /// For the stand-in host: Revit raises the event once it has finished initializing.
        /// </summary>
        public void RaiseApplicationInitialized(Application iApplication)
        {
            ApplicationInitialized?.Invoke(iApplication, new ApplicationInitializedEventArgs());
        }
    }
}

namespace Autodesk.Revit.UI
{
    public enum Result
    {
        Succeeded
    }

    public interface IExternalApplication
    {
        Result OnStartup(UIControlledApplication application);
        Result OnShutdown(UIControlledApplication application);
    }

    public interface IExternalCommand
    {
        Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements);
    }

    public class ExternalCommandData
    {
        public ExternalCommandData(UIApplication iApplication)
        {
            Application = iApplication;
        }

        public UIApplication Application { get; }
    }

    public class UIApplication
    {
        public UIApplication(Application iApplication)
        {
            Application = iApplication;
        }

        public Application Application { get; }

        public UIDocument ActiveUIDocument { get; private set; }

        public UIDocument OpenAndActivateDocument(string iFileName)
        {
            ActiveUIDocument = new UIDocument(Application.OpenDocumentFile(iFileName));
            return ActiveUIDocument;
        }
    }

    public class UIDocument
    {
        internal UIDocument(Document iDocument)
        {
            Document = iDocument;
        }

        public Document Document { get; }

        /// <summary>
        /// The stand-in draws no view.
        /// </summary>
        public void RefreshActiveView()
        {
        }
    }

    public class UIControlledApplication
    {
        readonly Dictionary<string, List<RibbonPanel>> mTabs = new Dictionary<string, List<RibbonPanel>>();

        public UIControlledApplication(ControlledApplication iControlledApplication)
        {
            ControlledApplication = iControlledApplication;
        }

        public ControlledApplication ControlledApplication { get; }

        public void CreateRibbonTab(string iTabName)
        {
            if (mTabs.ContainsKey(iTabName))
            {
                throw new ArgumentException("A ribbon tab named " + iTabName + " already exists.");
            }
            mTabs[iTabName] = new List<RibbonPanel>();
        }

        public List<RibbonPanel> GetRibbonPanels(string iTabName)
        {
            return mTabs[iTabName];
        }

        public RibbonPanel CreateRibbonPanel(string iTabName, string iPanelName)
        {
            RibbonPanel oPanel = new RibbonPanel();
            mTabs[iTabName].Add(oPanel);
            return oPanel;
        }
    }

    public class RibbonPanel
    {
        readonly List<PushButtonData> mItems = new List<PushButtonData>();

        internal RibbonPanel()
        {
        }

        public void AddItem(PushButtonData iItem)
        {
            mItems.Add(iItem);
        }

        /// <summary>
        /// A separator only spaces the buttons on the panel.
        /// </summary>
        public void AddSeparator()
        {
        }
    }

    public class PushButtonData
    {
        public PushButtonData(string iName, string iText, string iAssemblyName, string iClassName)
        {
            Name = iName;
            Text = iText;
            AssemblyName = iAssemblyName;
            ClassName = iClassName;
        }

        public string Name { get; }
        public string Text { get; }
        public string AssemblyName { get; }
        public string ClassName { get; }

        public System.Windows.Media.ImageSource LargeImage { get; set; }

        public string ToolTip { get; set; }
    }

    /// <summary>
    /// Prints "title: text" on standard output instead of showing a dialog.
    /// </summary>
    public class TaskDialog
    {
        public static void Show(string iTitle, string iMainInstruction)
        {
            Console.WriteLine(iTitle + ": " + iMainInstruction);
        }
    }
}

namespace Autodesk.Revit.UI.Events
{
    /// <summary>
    /// GalleRel only names this namespace in a using line.
    /// </summary>
    public class IdlingEventArgs : EventArgs
    {
    }
}
