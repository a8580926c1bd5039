/*
 * Describes one e-mail report on log entries: a name, a sender account, a recipient address and
 * the log levels it listens to. AktiveLogLevel is a list, so levels are picked one by one rather
 * than by a threshold. LoggingBerichtDeregistrieren removes the report from the recipients of new
 * entries.
 */
using GalmeVio.Framework.Diagnose.Logging;
using System;
using System.Collections.Generic;

namespace GalmeVio.Framework.Diagnose
{
    public interface NiLoggingBericht
    {
        /// <summary>
        /// Der frei definierbare Name für den erstellten Bericht.
        /// </summary>
        String Name { get; set; }

        /// <summary>
        /// Die Mailadresse von welchem die Information verschickt werden soll.
        /// </summary>
        String AbsenderEmailKonto { get; set; }

        /// <summary>
        /// Die EmailAdresse des Empfängers.
        /// </summary>
        String EmpfaengerEmailAdresse { get; set; }

        /// <summary>
        /// Gibt die Log-Level an auf welchen gehört werden soll.
        /// </summary>
        List<NeLoggingLevel> AktiveLogLevel { get; set; }

        /// <summary>
        /// LoggingBericht-Objekt aus der Liste der Empfänger des Logging-Ereignisses entfernen.
        /// </summary>
        void LoggingBerichtDeregistrieren();
    }
}
