/*
 * Der zentrale Zugang zu den Diensten des Programms: Hauptfenster (Design), Hauptmenü,
 * Rechteverwaltung, Programmeinstellungen und die Ordner für temporäre Dateien und Logdateien. Die
 * Dienste werden beim Start des Programms gesetzt.
 */
using System;
using System.IO;
using GalmeVio.Framework.Apps.AppManager;
using GalmeVio.Framework.Diagnose.Logging;
using GalmeVio.Framework.Dokumentation.Hilfe;
using GalmeVio.Framework.Einstellungen;
using GalmeVio.Framework.Filter.Automatisierung;
using GalmeVio.Framework.General.RechteVerwaltung;
using GalmeVio.Framework.General.ThreadPool;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.GUI.Design;
using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Interface;
using Framework.General;

namespace GalmeVio.Framework.General
{
    /// <summary>
    /// Die Umgebung des Programms.
    /// </summary>
    public static class NcEnvironment
    {
        #region Eigenschaften
        /// <summary>
        /// Das Hauptfenster mit seinen Bereichen.
        /// </summary>
        public static NiGUIDesgin Design { get; internal set; }

        /// <summary>
        /// Das Hauptmenü.
        /// </summary>
        public static NiMenue HauptMenue { get; internal set; }

        /// <summary>
        /// Die Hilfe (F1 und eingebettete Hilfetexte).
        /// </summary>
        public static NiHilfe Hilfe { get; internal set; }

        /// <summary>
        /// Das Logging des Programms.
        /// </summary>
        public static NiLogger Log { get; internal set; }

        /// <summary>
        /// Die Rechteverwaltung.
        /// </summary>
        public static NcRechteverwaltung Rechteverwaltung { get; internal set; }

        /// <summary>
        /// Die programmweiten Einstellungen.
        /// </summary>
        public static NcPropEinstellungen ProgrammEinstellungen { get; internal set; }

        /// <summary>
        /// Der ThreadPool, in dem die Filter ihre Aufgaben einreihen.
        /// </summary>
        public static NcThreadPool ThreadPool { get; internal set; }

        /// <summary>
        /// Die gespeicherten Vorgänge.
        /// </summary>
        public static NcVorgaenge Vorgaenge { get; internal set; }

        /// <summary>
        /// Die InterfaceItems der geladenen Interface-Module.
        /// </summary>
        public static NcEventList<NiInterfaceItem> InterfaceItems { get; internal set; }

        /// <summary>
        /// Die Automatisierung der Vorgänge (zugleich die Seite Automatisierung des Hauptmenüs).
        /// </summary>
        public static NiAutomatisierung Automatisierung { get; internal set; }

        /// <summary>
        /// Die Seite Konfiguration des Hauptmenüs; EinstellungHinzufuegen nimmt weitere Einstellungsseiten auf.
        /// </summary>
        public static NcKonfiguration Konfiguration { get; internal set; }

        /// <summary>
        /// Die Proxy-Einstellungen für HTTP-Verbindungen.
        /// </summary>
        public static NcPropProxy Proxy { get; internal set; }

        /// <summary>
        /// Der AppManager (AppTypen und Apps der Startseite).
        /// </summary>
        public static NiAppManager AppManager { get; internal set; }

        /// <summary>
        /// Ordner für temporäre Dateien.
        /// </summary>
        public static String TempVerzeichnis
        {
            get { return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "GalmeVio")).FullName; }
        }

        /// <summary>
        /// Ordner der Logdateien.
        /// </summary>
        public static String LogVerzeichnis
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "GalmeVio", "Log"); }
        }
        #endregion
    }
}
