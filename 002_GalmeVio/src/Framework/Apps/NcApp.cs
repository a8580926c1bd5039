/*
 * Base class for apps: it holds the ID from the app manager, a name, the type string and the
 * widget that shows the app, and it defers widget setup to Initialisieren.
 */
using GalmeVio.Framework.Apps.Widgets;
using GalmeVio.Framework.General;

namespace GalmeVio.Framework.Apps
{
    /// <summary>
    /// Basisklasse für alle Apps.
    /// </summary>
    public class NcApp : NiApp
    {
        #region Eigenschaften

        #region NiApp Members

        /// <summary>
        /// ID der App, so wie im Appmanager hinterlegt ist.
        /// </summary>
        public int ID { get; private set; }

        /// <summary>
        /// Technische Bezeichnung der App.
        /// </summary>
        public string Bezeichnung { get; set; }

        /// <summary>
        /// Typ der App.
        /// Wichtig ist, dass die App mit dem gleichen String beim AppManager registriert wurde,
        /// sonst kann kein Tile erstellt werden.
        /// </summary>
        public string Typ { get; protected set; }

        /// <summary>
        /// The ID can only be set here, so it stays fixed for the app's lifetime; subclasses set
        /// Typ and Widget themselves.
        /// </summary>
        protected NcApp(int pID)
        {
            ID = pID;
        }

        /// <summary>
        /// Initialisiert ein NcApp.
        /// Diese Methode wird erst aufgerufen, sobald die App im Seitencontainer platziert wird.
        /// 
        /// Da im Konstruktor alle Informationen der App noch nicht vorhanden sind,
        /// muss die Initialisierung entkoppelt werden.
        /// Denn: Viele Informationen von der App werden im Konstruktor für die Initialisierung benötigt.
        /// </summary>
        public void Initialisieren()
        {
            // The subclass must have set Widget before this call, otherwise it throws
            // NullReferenceException.
            Widget.Initialisieren();
        } 
        #endregion

        public NiWidget Widget { get; protected set; }
        #endregion
    }
}
