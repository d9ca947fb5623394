/*
 * Builds the paths the add-in reads its template, fitting families and tables from by appending
 * fixed subfolder names to an install folder. That folder is derived from where the running
 * assembly sits, found once and then cached. Every path property goes through it, so any of them
 * can throw when the folder is missing. The current document's path is asked of the Revit manager
 * on every read.
 */
using Autodesk.Revit.DB;
using GalleRel.Core.Revit;
using System.IO;
using System.Reflection;

namespace GalleRel.Logic.App
{

    public class oFilesManager
    {

        #region Constantes

        private const string KFolderApp = @"\app";
        private const string KFolderRfa_PipeFitting = @"\rfa\01-PipeFitting\";

        private const string KFolderTemplate = @"\rte\";
        private const string KFolderPipeTables = @"\tab\";

        private const string KFileName_TemplatePipes = @"MiroTo-PipesFamilies.rte";

        #endregion

        #region Atributos

        private string mFolderUserInstall = string.Empty;

        #endregion

        #region Constructors

        public oFilesManager()
        {
        }


        #endregion

        #region Properties

        public string folderFileRvtProject_CurrentDocument
        {
            get
            {

                // Not cached, so the result follows whichever document is current at the time of
                // the read.
                return oRevitManager.getInstance.getFilePath_CurrentDocument();
            }

        }
        public string folderUserInstallApp
        {
            get
            {

                // Empty means not yet resolved; a failed lookup leaves it empty, so the next read
                // tries again.
                if (string.IsNullOrEmpty(mFolderUserInstall))
                {
                    string lFolderThisAssembly = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

                    // The install folder is two levels up from the assembly folder: for an
                    // assembly in X\Y\app the result is X.
                    string lFolderAppYear = Directory.GetParent(lFolderThisAssembly).FullName;
                    string lFolderAddInsFolder = Directory.GetParent(lFolderAppYear).FullName;
                    string lAppYear = lFolderThisAssembly.Remove(lFolderThisAssembly.Length - KFolderApp.Length);

                    if (Directory.Exists(lFolderAddInsFolder))
                    {
                        mFolderUserInstall = lFolderAddInsFolder;
                    }
                    else
                    {
                        throw new DirectoryNotFoundException(lFolderAddInsFolder);
                    }
                }

                return mFolderUserInstall;
            }
        }

        public string folderTemplate
        {
            get
            {
                // Plain concatenation relies on the leading backslash in each constant, since
                // DirectoryInfo.FullName of a non-root folder has no trailing separator.
                return folderUserInstallApp + KFolderTemplate;
            }
        }

        public string folderRfa_PipeFiting
        {
            get
            {
                return folderUserInstallApp + KFolderRfa_PipeFitting;

            }
        }

        public string folderPipeTables
        {
            get
            {
                return folderUserInstallApp + KFolderPipeTables;
            }
        }

        public string miroToTemplate
        {
            get
            {

                // Example: the install folder + "\rte\" + "MiroTo-PipesFamilies.rte".
                return folderTemplate + KFileName_TemplatePipes;

            }
        }

        #endregion


    }

}
