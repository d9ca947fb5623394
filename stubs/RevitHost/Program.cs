// Stand-in host for Revit, not Revit itself: it starts an add-in from its manifest as Revit does,
// opens a project as the active document, runs commands as Revit runs ribbon buttons, and prints
// the document's elements.
// Usage: RevitHost <manifest.addin> <project file> [command class name ...]
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Plumbing;
using Autodesk.Revit.UI;

static class Program
{
    static int Main(string[] args)
    {
        if (args.Length < 2)
        {
            Console.Error.WriteLine("Usage: RevitHost <manifest.addin> <project file> [command class name ...]");
            return 2;
        }
        // Only the first AddIn entry of type Application is started, and Command entries are
        // passed over, whereas Revit loads every AddIn entry in the manifest; here commands come
        // from the command line instead.
        XElement addIn = XDocument.Load(args[0]).Root.Elements("AddIn").First(a => (string)a.Attribute("Type") == "Application");
        string assemblyPath = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(args[0])), addIn.Element("Assembly").Value.Replace('\\', Path.DirectorySeparatorChar));
        Assembly addInAssembly = Assembly.LoadFrom(assemblyPath);
        IExternalApplication externalApplication = (IExternalApplication)addInAssembly.CreateInstance(addIn.Element("FullClassName").Value);

        Application application = new Application();
        ControlledApplication controlledApplication = new ControlledApplication();
        UIControlledApplication uiControlledApplication = new UIControlledApplication(controlledApplication);
        try
        {
            Console.WriteLine("OnStartup: " + externalApplication.OnStartup(uiControlledApplication));
        }
        catch (Exception ex)
        {
            Console.WriteLine("OnStartup failed: " + ex.GetBaseException().Message);
        }
        controlledApplication.RaiseApplicationInitialized(application);

        UIApplication uiApplication = new UIApplication(application);
        uiApplication.OpenAndActivateDocument(args[1]);
        foreach (string className in args.Skip(2))
        {
            IExternalCommand command = (IExternalCommand)addInAssembly.CreateInstance(className);
            string message = "";
            // The message a command fills in is dropped, whereas Revit shows it to the user when a
            // command returns Failed.
            Console.WriteLine(className + ": " + command.Execute(new ExternalCommandData(uiApplication), ref message, new ElementSet()));
        }

        foreach (Element element in new FilteredElementCollector(uiApplication.ActiveUIDocument.Document))
        {
            Console.WriteLine(element.Id + " " + element.GetType().Name + " " + element.Name);
            printPipeType(element as PipeType);
        }
        Console.WriteLine("OnShutdown: " + externalApplication.OnShutdown(uiControlledApplication));
        return 0;
    }

    static void printPipeType(PipeType iPipeType)
    {
        if (iPipeType == null)
        {
            return;
        }
        RoutingPreferenceManager manager = iPipeType.RoutingPreferenceManager;
        Console.WriteLine("    junction: " + manager.PreferredJunctionType);
        foreach (RoutingPreferenceRuleGroupType group in Enum.GetValues(typeof(RoutingPreferenceRuleGroupType)))
        {
            for (int i = 0; i < manager.GetNumberOfRules(group); i++)
            {
                RoutingPreferenceRule rule = manager.GetRule(group, i);
                string sizes = string.Join(", ", Enumerable.Range(0, rule.NumberCriteria).Select(c => rule.GetCriterion(c))
                                                           .Select(c => (c.MinimumSize * 304.8).ToString("0.##") + " to " + (c.MaximumSize * 304.8).ToString("0.##") + " mm"));
                FamilySymbol fitting = iPipeType.Document.GetElement(rule.MEPPartId) as FamilySymbol;
                Console.WriteLine("    " + group + ": " + (fitting == null ? "" : fitting.FamilyName + " ") + rule.Description + " (" + sizes + ")");
            }
        }
        foreach (BuiltInParameter parameter in Enum.GetValues(typeof(BuiltInParameter)))
        {
            Console.WriteLine("    " + parameter + " = " + iPipeType.get_Parameter(parameter).AsString());
        }
    }
}
