/*
 * Checks what the user sees from start-up and two commands: the welcome splash picked by culture
 * when ApplicationInitialized is raised, the About dialog's labels, and the Contact message
 * without a connection. Dialogs are read and closed by RevitSession.closeWhenShown, armed before
 * the call that shows them.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using Application = Autodesk.Revit.ApplicationServices.Application;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.UI;
using GalleRel.Cmd;
using GalleRel.Forms;
using Xunit;

namespace GalleRel.Tests
{
    public class StartTests
    {
        [Fact]
        public void ApplicationInitialized_ShowsWelcomeSplashForTheCulture()
        {
            // Sizes are compared, so the Spanish and English splash images must differ in size for
            // the test to tell them apart.
            ResourceManager images = new ResourceManager("GalleRel.resource_Image", typeof(oAppGalleRel).Assembly);
            CultureInfo culture = CultureInfo.CurrentCulture;
            try
            {
                Assert.Equal(((Bitmap)images.GetObject("Splash_ESP")).Size, splashShownFor("es-MX"));
                Assert.Equal(((Bitmap)images.GetObject("Splash_EN")).Size, splashShownFor("en-US"));
            }
            finally
            {
                // splashShownFor changes the thread's current culture, so it is put back even when
                // an assertion fails.
                CultureInfo.CurrentCulture = culture;
            }
        }

        static Size splashShownFor(string iCulture)
        {
            CultureInfo.CurrentCulture = new CultureInfo(iCulture);
            ControlledApplication controlledApplication = new ControlledApplication();
            // Under Mono the ribbon's WPF icons can't be made, so OnStartup may throw once it has
            // tied the welcome screen to the event; the host carries on the same way.
            Record.Exception(() => new oAppGalleRel().OnStartup(new UIControlledApplication(controlledApplication)));

            Size shown = Size.Empty;
            RevitSession.closeWhenShown(f =>
            {
                Assert.IsType<frmWelcome>(f);
                shown = f.Controls.OfType<PictureBox>().Single().Image.Size;
            });
            // Raising the event is what shows the splash; if no form appears, shown stays
            // Size.Empty and the comparison fails.
            controlledApplication.RaiseApplicationInitialized(new Application());
            return shown;
        }

        [Fact]
        public void About_ShowsNameVersionAndDate()
        {
            List<string> texts = new List<string>();
            RevitSession.closeWhenShown(f =>
            {
                Assert.IsType<frmAbout>(f);
                // Labels are taken from the form's first child control, in control order.
                texts.AddRange(f.Controls[0].Controls.OfType<Label>().Select(l => l.Text));
            });

            Assert.Equal(Result.Succeeded, new RevitSession().run(new oCmd_About()));
            Assert.Equal(new[] { "MiroTo Tools For Revit [001-A01]", "[001-A01]", "2024-02-07" }, texts);
        }

        [Fact]
        public void Contact_WithNoConnection_TellsTheUser()
        {
            RevitSession session = new RevitSession();

            Assert.Equal(Result.Succeeded, session.run(new oCmd_Contact()));
            // Only the prefix is checked, not the text after it.
            Assert.StartsWith("MiroTo Tools For Revit [001-A01]: ", session.told);
        }
    }
}
