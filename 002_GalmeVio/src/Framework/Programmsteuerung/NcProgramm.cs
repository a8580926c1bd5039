/*
 * Der Start des Programms: setzt die Umgebung (Einstellungen, Rechteverwaltung, Hauptfenster,
 * Hauptmenü) und zeigt das Hauptfenster.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using GalmeVio.Framework.Apps;
using GalmeVio.Framework.Apps.AppManager;
using GalmeVio.Framework.Einstellungen;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.RechteVerwaltung;
using GalmeVio.Framework.GUI;

namespace GalmeVio.Framework.Programmsteuerung
{
    /// <summary>
    /// Einstiegspunkt des Programms.
    /// </summary>
    public static class NcProgramm
    {
        #region Methoden
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(Initialisieren());
        }

        /// <summary>
        /// Setzt die Umgebung des Programms und gibt das Hauptfenster zurück.
        /// </summary>
        internal static NcHauptfenster Initialisieren()
        {
            NcEnvironment.ProgrammEinstellungen = new NcPropEinstellungen();
            NcEnvironment.Rechteverwaltung = new NcRechteverwaltung();

            NcHauptfenster lHauptfenster = new NcHauptfenster();
            NcEnvironment.Design = lHauptfenster;
            NcEnvironment.HauptMenue = lHauptfenster.TabMenue;

            NcEnvironment.AppManager = new NcAppManager();
            NcAppManagerApp.RegisterApp();
            // Die Startseite braucht WPF im ElementHost (unter Mono nicht vorhanden).
            if (Type.GetType("System.Windows.Forms.Integration.ElementHost, WindowsFormsIntegration, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35") != null)
                StartseiteAnzeigen();

            return lHauptfenster;
        }

        /// <summary>
        /// Legt die Startseite auf die Seite Apps des Hauptmenüs und zeigt ihre Apps.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void StartseiteAnzeigen()
        {
            NcStartseite lStartseite = new NcStartseite();
            NcEnvironment.HauptMenue.SetAppSeite(lStartseite);
            lStartseite.Anzeigen();
        }
        #endregion
    }
}
