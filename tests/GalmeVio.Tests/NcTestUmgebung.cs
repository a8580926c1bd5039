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
            NeueEinstellungen();
            return NcProgramm.Initialisieren();
        }
    }
}
