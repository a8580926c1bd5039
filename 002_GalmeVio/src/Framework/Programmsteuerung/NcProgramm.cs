/*
 * Der Start des Programms: setzt die Umgebung (Einstellungen, Rechteverwaltung, Hauptfenster,
 * Hauptmenü) und zeigt das Hauptfenster.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using GalmeVio.Framework.Apps;
using GalmeVio.Framework.Apps.AppManager;
using GalmeVio.Framework.Diagnose.Logging;
using GalmeVio.Framework.Dokumentation.Hilfe;
using GalmeVio.Framework.Einstellungen;
using GalmeVio.Framework.Filter.Automatisierung;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.RechteVerwaltung;
using GalmeVio.Framework.General.ThreadPool;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.GUI;
using GalmeVio.Interface;
using Framework.General;

namespace GalmeVio.Framework.Programmsteuerung
{
    /// <summary>
    /// Einstiegspunkt des Programms.
    /// </summary>
    public static class NcProgramm
    {
        #region Methoden
        /// <summary>
        /// WinForms dialogs and the WPF content hosted in ElementHost need a single-threaded
        /// apartment on the main thread.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            // Both settings must be made before the first window exists. Initialisieren runs only
            // as the argument of Run, so it comes after them.
            Application.SetCompatibleTextRenderingDefault(false);
            // Run shows the returned main window and blocks until it closes.
            Application.Run(Initialisieren());
        }

        /// <summary>
        /// Setzt die Umgebung des Programms und gibt das Hauptfenster zurück.
        /// </summary>
        internal static NcHauptfenster Initialisieren()
        {
            NcEnvironment.ProgrammEinstellungen = new NcPropEinstellungen();
            NcEnvironment.Rechteverwaltung = new NcRechteverwaltung();
            NcLogger lLog = new NcLogger();
            // Assigned before lLog.Initialisieren is called, so code reached from there can
            // already write to NcEnvironment.Log.
            NcEnvironment.Log = lLog;
            lLog.Initialisieren();
            NcEnvironment.ThreadPool = new NcThreadPool();
            NcEnvironment.Vorgaenge = new NcVorgaenge();
            // Starts empty. The module constructors run by Laden at the end add their
            // InterfaceItems here.
            NcEnvironment.InterfaceItems = new NcEventList<NiInterfaceItem>();
            NcEnvironment.Hilfe = new NcHilfe();

            NcHauptfenster lHauptfenster = new NcHauptfenster();
            // The main window serves as Design as well, and its TabMenue becomes the main menu
            // used further down.
            NcEnvironment.Design = lHauptfenster;
            NcEnvironment.HauptMenue = lHauptfenster.TabMenue;
            lHauptfenster.Menueleiste.Control = new NcMenueleiste();
            lHauptfenster.Logging.Control = new NcLoggingAnzeige();

            NcEnvironment.Proxy = new NcPropProxy();
            NcEnvironment.Konfiguration = new NcKonfiguration();
            // The menu receives the configuration before the three pages are added to it.
            NcEnvironment.HauptMenue.SetKonfiguration(NcEnvironment.Konfiguration);
            NcEnvironment.Konfiguration.EinstellungHinzufuegen(new NcVerbindungsEinstellungen { FilterKategorie = "Programm", Name = "Verbindung" });
            NcEnvironment.Konfiguration.EinstellungHinzufuegen(new NcWaehrungsEinstellungen { FilterKategorie = "Programm", Name = "Währungen" });
            // The logging page is taken from the logger created above rather than built here, with
            // the category and name it already carries.
            NcEnvironment.Konfiguration.EinstellungHinzufuegen(lLog.LoggingBerichte.Einstellung);

            NcEnvironment.AppManager = new NcAppManager();
            NcAppManagerApp.RegisterApp();
            // Die Startseite braucht WPF im ElementHost (unter Mono nicht vorhanden).
            if (Type.GetType("System.Windows.Forms.Integration.ElementHost, WindowsFormsIntegration, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35") != null)
                StartseiteAnzeigen();

            NcAutomatisierung lAutomatisierung = new NcAutomatisierung();
            NcEnvironment.Automatisierung = lAutomatisierung;
            // Automation and the log are both set before Laden runs. Module constructors and the
            // error logging inside Laden therefore find them in NcEnvironment.
            NcEnvironment.HauptMenue.SetAutomatisierung(lAutomatisierung);
            new NcInterfaceModule().Laden();
            // The window is not shown yet; Main hands it to Application.Run.
            return lHauptfenster;
        }

        /// <summary>
        /// Legt die Startseite auf die Seite Apps des Hauptmenüs und zeigt ihre Apps.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void StartseiteAnzeigen()
        {
            // NoInlining keeps this method a separate JIT unit, so NcStartseite and the WPF types
            // it needs are loaded only when the ElementHost check succeeded.
            NcStartseite lStartseite = new NcStartseite();
            NcEnvironment.HauptMenue.SetAppSeite(lStartseite);
            // The page is attached to the menu before Anzeigen fills it with the apps.
            lStartseite.Anzeigen();
        }
        #endregion
    }
}
