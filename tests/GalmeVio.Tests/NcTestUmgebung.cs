/*
 * Gemeinsame Umgebung der Tests: eigene Einstellungsdatei je Test und der Programmstart, wie ihn
 * NcProgramm ausführt. Die Tests laufen nacheinander, weil NcEnvironment statisch ist.
 */
using System;
using System.IO;
using GalmeVio.Framework.General;
using GalmeVio.Framework.GUI;
using GalmeVio.Framework.Programmsteuerung;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GalmeVio.Tests
{
    internal static class NcTestUmgebung
    {
        /// <summary>
        /// Leert die Einstellungen (neue Datei im Temp-Ordner) und gibt deren Pfad zurück.
        /// </summary>
        internal static String NeueEinstellungen()
        {
            String lDatei = Path.Combine(Path.GetTempPath(), "GalmeVioTest-" + Guid.NewGuid().ToString("N"), "Einstellungen.xml");
            NcEinstellungen.Datei = lDatei;
            return lDatei;
        }

        /// <summary>
        /// Startet das Programm wie NcProgramm.Main, ohne die Nachrichtenschleife.
        /// </summary>
        internal static NcHauptfenster Starten()
        {
            // Die Logdatei liegt je Start neben den Einstellungen (Mono liest den Anwendungsdatenordner
            // aus XDG_CONFIG_HOME); log4net verliert die Appender früherer Starts.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.GetDirectoryName(NeueEinstellungen()));
            log4net.LogManager.ResetConfiguration();
            return NcProgramm.Initialisieren();
        }
    }
}
