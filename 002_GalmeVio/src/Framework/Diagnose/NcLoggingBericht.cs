/*
 * Ein Loggingbericht: hört ab seiner Erstellung auf die neuen Logeinträge des Programms und
 * versendet jeden Eintrag eines seiner aktiven Level per E-Mail vom Absender an den Empfänger.
 * Das Senden läuft im Hintergrund, damit der Logaufruf nicht auf den Mailserver wartet; ein
 * Fehler beim Senden geht nur ins interne log4net-Protokoll, weil ein Logeintrag darüber wieder
 * einen Bericht auslösen würde. LoggingBerichtDeregistrieren beendet das Zuhören.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using GalmeVio.Framework.Diagnose.Logging;
using GalmeVio.Framework.General;
using log4net.Util;

namespace GalmeVio.Framework.Diagnose
{
    /// <summary>
    /// E-Mail-Bericht über Logeinträge.
    /// </summary>
    public class NcLoggingBericht : NiLoggingBericht
    {
        #region Konstruktor
        public NcLoggingBericht()
        {
            AktiveLogLevel = new List<NeLoggingLevel>();
            NcEnvironment.Log.NeuerLoggingEintragEvent += NeuerLoggingEintrag;
        }
        #endregion

        #region Eigenschaften
        public String Name { get; set; }
        public String AbsenderEmailKonto { get; set; }
        public String EmpfaengerEmailAdresse { get; set; }
        public List<NeLoggingLevel> AktiveLogLevel { get; set; }
        #endregion

        #region Methoden
        public void LoggingBerichtDeregistrieren()
        {
            NcEnvironment.Log.NeuerLoggingEintragEvent -= NeuerLoggingEintrag;
        }

        private void NeuerLoggingEintrag(NiLoggingEintrag pLoggingEintrag)
        {
            if (!AktiveLogLevel.Contains(pLoggingEintrag.Level))
                return;

            NcEmail lEmail = new NcEmail(new NcEmailKonto(AbsenderEmailKonto));
            lEmail.Empfaenger.Add(EmpfaengerEmailAdresse);
            lEmail.Betreff = String.Format("Loggingbericht {0}: {1}", Name, pLoggingEintrag.Level);
            lEmail.Text = String.Format("{0:dd.MM.yyyy HH:mm:ss} ({1})\r\n\r\n{2}\r\n\r\n{3}", pLoggingEintrag.TimeStamp, pLoggingEintrag.Benutzer,
                                        pLoggingEintrag.Nachricht, pLoggingEintrag.ExceptionObjekt);
            ThreadPool.QueueUserWorkItem(delegate
            {
                try
                {
                    lEmail.Senden();
                }
                catch (Exception ex)
                {
                    LogLog.Error(typeof(NcLoggingBericht), "Loggingbericht " + Name + " konnte nicht gesendet werden.", ex);
                }
            });
        }
        #endregion
    }
}
