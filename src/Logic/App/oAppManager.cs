/*
 * Keeps one shared application object that exposes the add-in name and version and hands out a
 * user manager, a files manager and a library manager. Each manager is built by its Lazy wrapper
 * on the first read of its property and then reused by that instance. reset drops the instance, so
 * the next getInstance read yields a new object whose managers are built again from scratch.
 */
using System;
using System.Globalization;
using GalleRel.Core.Revit;

namespace GalleRel.Logic.App
{

    public class oAppManager
    {


        #region Constantes

        public const string appNombre = "MiroTo Tools For Revit";
        public const string appVersion = "[001-A01]";
        public const string appDate = "2024-02-07";


        #endregion

        #region Atributos
        private static oAppManager instance = null;
        /// <summary>
        /// Built with appVersion, so the user manager receives the version when it is constructed
        /// rather than reading it later.
        /// </summary>
        private Lazy<oUserManager> mUserInfo = new Lazy<oUserManager>(() => new oUserManager(appVersion));
        private Lazy<oFilesManager> mAppFiles = new Lazy<oFilesManager>(() => new oFilesManager());
        private Lazy<oLibraryManager> mLibrary = new Lazy<oLibraryManager>(() => new oLibraryManager());

        #endregion

        #region Constructors
        protected oAppManager()
        {
        }

        #endregion


        #region Static

        public static oAppManager getInstance
        {
            get
            {
                if (instance == null)
                {
                    instance = new oAppManager();
                }

                return instance;
            }
        }

        /// <summary>
        /// Managers fetched before this call stay with the discarded instance, and later reads get
        /// new ones.
        /// </summary>
        public static void reset()
        {
            instance = null;
        }

        #endregion

        #region Properties
        public string appNombreAndVersion
        {
            get
            {
                return appNombre + " " + appVersion;
            }
        }
        public oUserManager userInfo
        {
            get
            {
                return mUserInfo.Value;
            }
        }
        public oFilesManager files
        {
            get
            {
                return mAppFiles.Value;
            }
        }
        public oLibraryManager library
        {
            get
            {
                return mLibrary.Value;
            }
        }




        public bool isCustomerSpanish()
        {
            CultureInfo ci = CultureInfo.CurrentCulture;
            string twoLetterName = ci.TwoLetterISOLanguageName;
            // Only the language part is compared, so any Spanish regional culture such as es-ES or
            // es-MX counts as Spanish.
            bool isSpanish = twoLetterName.Equals("es", StringComparison.OrdinalIgnoreCase);
            return isSpanish;

        }

        #endregion

    }

}
