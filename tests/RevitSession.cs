using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Application = Autodesk.Revit.ApplicationServices.Application;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace GalleRel.Tests
{
    /// <summary>
    /// Runs commands as the stand-in host does: on the sample project as the active document,
    /// with what the user is told read off standard output.
    /// </summary>
    class RevitSession
    {
        public static readonly string AppFolder = Path.GetDirectoryName(typeof(oAppGalleRel).Assembly.Location);
        public static readonly string InstallFolder = Path.GetFullPath(Path.Combine(AppFolder, "..", ".."));

        public readonly UIApplication uiApplication = new UIApplication(new Application());
        public string told = "";

        public RevitSession()
        {
            uiApplication.OpenAndActivateDocument(Path.Combine(AppFolder, "Project.rvt"));
        }

        public Document document
        {
            get { return uiApplication.ActiveUIDocument.Document; }
        }

        public Result run(IExternalCommand iCommand)
        {
            TextWriter consoleOut = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                string message = "";
                return iCommand.Execute(new ExternalCommandData(uiApplication), ref message, new ElementSet());
            }
            finally
            {
                Console.SetOut(consoleOut);
                told += output.ToString();
            }
        }

        /// <summary>
        /// Closes the next dialog once it is shown, as the user would, after reading it.
        /// </summary>
        public static void closeWhenShown(Action<Form> iRead)
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form form = System.Windows.Forms.Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible);
                if (form != null)
                {
                    timer.Stop();
                    iRead(form);
                    form.Close();
                }
            };
            timer.Start();
        }
    }
}
