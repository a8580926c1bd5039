/*
 * App whose tile opens the marketplace for adding apps. RegisterApp announces its type to the app
 * manager with AppErstellen as the factory, and the manager calls that factory to build instances.
 */
using GalmeVio.Framework.Apps.Widgets;
using GalmeVio.Framework.General;
using GalmeVio.Framework.Properties;

namespace GalmeVio.Framework.Apps
{
    /// <summary>
    /// Appmanagerapp, zum Hinzufügen von Apps.
    /// </summary>
    internal class NcAppManagerApp : NcApp
    {
        #region Konstruktoren

        /// <summary>
        /// Konstruktor.
        /// Setzt ID, Typ, Widget.
        /// </summary>
        private NcAppManagerApp(int pID, NiWidgetContainerSeite pWidgetContainerSeite)
            : base(pID)
        {
            // Must equal the first argument of the NcAppTyp in RegisterApp, because the type
            // string links an instance to its registration.
            this.Typ = "AppManager";
            this.Widget = new NcAppManagerWidget(this, pWidgetContainerSeite);
        }

        /// <summary>
        /// Registriert AppTyp beim AppManager, NIE aus dem Konstruktor aufrufen!
        /// </summary>
        internal static void RegisterApp()
        {
            // The visibility flags are combined, so the type counts for both the marketplace and
            // the app system.
            var appTyp = new NcAppTyp(
                "AppManager",
                "Appmanager",
                "Appmanager",
                Resources.Start_W_72x72,
                NeAppSichtbarkeit.Marktplatz | NeAppSichtbarkeit.Appsystem,
                AppErstellen);

            NcEnvironment.AppManager.AppTypRegistrieren(appTyp);
        }

        /// <summary>
        /// Instanziert eine neue NcAppMangaerApp.
        /// </summary>
        /// <returns>Neue NcApp</returns>
        public static NiApp AppErstellen(int pID, NiWidgetContainerSeite pWidgetContainerSeite)
        {
            return new NcAppManagerApp(pID, pWidgetContainerSeite);
        } 
        #endregion
    }
}
