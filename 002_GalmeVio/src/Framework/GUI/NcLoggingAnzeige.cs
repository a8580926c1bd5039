/*
 * Die Liste im Logging-Bereich des Hauptfensters: zeigt die Logeinträge des Programms, den
 * neuesten oben, sobald sie entstehen. Einträge aus anderen Threads werden an den Thread der
 * Oberfläche übergeben. Debug-Einträge erscheinen nur mit dem Recht "Service", wie in der
 * Eintragsliste des Loggers.
 */
using System;
using System.Windows.Forms;
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.Diagnose.Logging;
using GalmeVio.Framework.General;

namespace GalmeVio.Framework.GUI
{
    /// <summary>
    /// Anzeige der Logeinträge.
    /// </summary>
    public class NcLoggingAnzeige : ListView
    {
        #region Felder
        private readonly NiLogger mLog = NcEnvironment.Log;
        #endregion

        #region Konstruktor
        public NcLoggingAnzeige()
        {
            View = View.Details;
            FullRowSelect = true;
            Columns.Add("Zeit", 130);
            Columns.Add("Level", 140);
            Columns.Add("Benutzer", 100);
            Columns.Add("Meldung", 800);
            foreach (NiLoggingEintrag lEintrag in mLog.LoggingEintraege.ToArray())
                EintragAnzeigen(lEintrag);
            mLog.NeuerLoggingEintragEvent += NeuerLoggingEintrag;
            Disposed += (s, e) => mLog.NeuerLoggingEintragEvent -= NeuerLoggingEintrag;
        }
        #endregion

        #region Methoden
        private void NeuerLoggingEintrag(NiLoggingEintrag pLoggingEintrag)
        {
            if (pLoggingEintrag.Level == NeLoggingLevel.Debug && NcEnvironment.Rechteverwaltung.PruefeRecht("Service", ToString()) != NeRechteStatus.Erlaubt)
                return;
            if (InvokeRequired)
                BeginInvoke(new Action<NiLoggingEintrag>(EintragAnzeigen), pLoggingEintrag);
            else
                EintragAnzeigen(pLoggingEintrag);
        }

        private void EintragAnzeigen(NiLoggingEintrag pLoggingEintrag)
        {
            Items.Insert(0, new ListViewItem(new[] { pLoggingEintrag.TimeStamp.ToString("dd.MM.yyyy HH:mm:ss"), pLoggingEintrag.Level.ToString(),
                                                     pLoggingEintrag.Benutzer, pLoggingEintrag.Nachricht }));
        }
        #endregion
    }
}
