/*
 * Revit add-in entry point. On startup it hooks a welcome dialog to the end of Revit's
 * initialization and builds one ribbon panel with three command buttons. Each button is bound to a
 * command class by its full type name and to this assembly's path. Each button icon is converted
 * from an embedded Bitmap into a frozen WPF image.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Events;
using Autodesk.Revit.UI;
using GalleRel.Cmd;
using GalleRel.Logic;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Media.Imaging;
using GalleRel.Forms;

namespace GalleRel
{
    public class oAppGalleRel : IExternalApplication
    {
        /// <summary>
        /// Read once when the type is first used. Revit needs this path together with each class
        /// name to load the command when a button is pressed.
        /// </summary>
        static string ExecutingAssemblyPath = Assembly.GetExecutingAssembly().Location;

        public Result OnStartup(UIControlledApplication application)
        {
            // Subscribing here delays the dialog until Revit has finished initializing, instead of
            // showing it in the middle of OnStartup.
            application.ControlledApplication.ApplicationInitialized += ControlledApplication_ApplicationInitialized;

            AddMenu(application);
           

            return Result.Succeeded;
        }

        private void ControlledApplication_ApplicationInitialized(object sender, ApplicationInitializedEventArgs e)
        {
            frmWelcome mifrmWelcome = new frmWelcome();
            // Shown modally, so this handler does not return until the user closes the form.
            mifrmWelcome.ShowDialog();
        }

        public Result OnShutdown(UIControlledApplication application)
        {
            return Result.Succeeded;
        }

        private void AddMenu(UIControlledApplication app)
        {
            // In the Revit API, creating a tab that already exists throws. The empty catch lets an
            // existing GalleRel tab be reused.
            try { app.CreateRibbonTab("GalleRel"); } catch (Exception) { }


            // If the tab already has any panel, the menu counts as built and nothing is added,
            // which avoids a duplicate panel.
            if (app.GetRibbonPanels("GalleRel").Count != 0) return;


            RibbonPanel mRibbonPanel = app.CreateRibbonPanel("GalleRel", "GalleRel");

            #region Families
            // typeof(...).FullName ties the button to the command class by name, so renaming or
            // moving that class keeps the button pointing at it.
            mRibbonPanel.AddItem(getBtn_LoadFamilies(ExecutingAssemblyPath, typeof(oCmd_LoadMiroToFamilies).FullName, "Load MiroTo Families"));

            mRibbonPanel.AddSeparator();
            #endregion

            #region About & Contact
            mRibbonPanel.AddItem(getBtn_Contact(ExecutingAssemblyPath, typeof(oCmd_Contact).FullName, "Contact MiroTo"));

            mRibbonPanel.AddSeparator();

            mRibbonPanel.AddItem(getBtn_About(ExecutingAssemblyPath, typeof(oCmd_About).FullName, "About MiroTo Tools For REVIT"));

            mRibbonPanel.AddSeparator();

            #endregion

        }

        #region Buttons PANEL 01 

        PushButtonData getBtn_LoadFamilies(string iExecutingAssemblyPath, string iClassName, string iToolTip)
        {
            // The first argument is the internal button name, which must be unique within the
            // panel, and the second is the visible label.
            PushButtonData oPushButtonData = new PushButtonData("Load MiroTo Family", "Load Families", iExecutingAssemblyPath, iClassName);
            oPushButtonData.LargeImage = toBitmapImage(resource_Image.loadLibrary16x16);
            oPushButtonData.ToolTip = iToolTip;

            return oPushButtonData;
        }

        PushButtonData getBtn_Contact(string iExecutingAssemblyPath, string iClassName, string iToolTip)
        {
            PushButtonData oPushButtonData = new PushButtonData("Contact MiroTo", "Contact", iExecutingAssemblyPath, iClassName);
            oPushButtonData.LargeImage = toBitmapImage(resource_Image.contact16x16);
            oPushButtonData.ToolTip = iToolTip;

            return oPushButtonData;
        }

        PushButtonData getBtn_About(string iExecutingAssemblyPath, string iClassName, string iToolTip)
        {
            PushButtonData oPushButtonData = new PushButtonData("About MiroTo", "About", iExecutingAssemblyPath, iClassName);
            oPushButtonData.LargeImage = toBitmapImage(resource_Image.about16x16);
            oPushButtonData.ToolTip = iToolTip;

            return oPushButtonData;
        }

        /// <summary>
        /// Encodes the Bitmap as PNG in memory and decodes it as a WPF BitmapImage, the image type
        /// the ribbon button data takes.
        /// </summary>
        static BitmapImage toBitmapImage(Bitmap bitmap)
        {
            using (MemoryStream memory = new MemoryStream())
            {
                bitmap.Save(memory, ImageFormat.Png);
                // Rewinds the stream after Save, since otherwise the decoder would start reading
                // at the end.
                memory.Position = 0;
                var bitmapImage = new BitmapImage();
                bitmapImage.BeginInit();
                bitmapImage.StreamSource = memory;
                // OnLoad decodes the whole image during EndInit, so the image stays valid after
                // the using block disposes the stream.
                bitmapImage.CacheOption = BitmapCacheOption.OnLoad;
                bitmapImage.EndInit();
                bitmapImage.Freeze(); //Impotante para que no de errores en Revit
                return bitmapImage;
            }
        }

        #endregion Buttons PANEL 01 


    }
}
