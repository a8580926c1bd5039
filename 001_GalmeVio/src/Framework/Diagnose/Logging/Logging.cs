/*
 * Defines the logging contract. NiLogger offers Debug, Error, Fatal, Info and Warn, each in six
 * overloads: a format string with params arguments, or a plain object message. Each of these comes
 * alone, after an exception, or after a Vorgang and an exception. Every overload also takes
 * pAutomatisiert to mark calls from automated runs. Logged entries are kept as NiLoggingEintrag
 * objects in LoggingEintraege and announced through NeuerLoggingEintragEvent, and LoggingBerichte
 * gives access to the e-mail reports.
 */
using GalmeVio.Common.Framework.Konfiguratoren;
using GalmeVio.Framework.Diagnose;
using GalmeVio.Framework.General.Vorgaenge;
using System;
using System.Collections.Generic;

namespace GalmeVio.Framework.Diagnose.Logging {
    /// <summary>
    /// Handlers receive the finished entry rather than the raw call arguments, so level, time
    /// stamp, user, message and exception arrive together.
    /// </summary>
    public delegate void NdNeuerLoggingEintrag(NiLoggingEintrag pLoggingEintrag);

    /// <summary>
    /// The numbers do not follow severity: Information is 40 and Warnung is 50, both above
    /// SchwerwiegenderFehler at 30. A test such as level &gt;= Fehler would therefore also let
    /// Information and Warnung through. Picking levels by explicit membership, as the
    /// AktiveLogLevel list of a report allows, avoids that.
    /// </summary>
    public enum NeLoggingLevel {
        Debug                   = 10,
        Fehler                  = 20,
        SchwerwiegenderFehler   = 30,
        Information             = 40,
        Warnung                 = 50
    }

    /// <summary>
    /// A call with only a string message, for example Error(true, "Start"), binds to the String
    /// overload with an empty pArgs array, because String is a better match than Object. The Object
    /// overloads are reached with non-string messages or with a string typed as Object. The same
    /// rule holds after an exception, or after a Vorgang and an exception.
    /// </summary>
    public interface NiLogger {
        /// <summary>
        /// Schreibt eine Debug-Message in die Logg-Datei.
        /// </summary>
        /// <param name="pAutomatisiert">Gibt an ob der Fehler in einem automatisiert Vorgang verwendet wird.</param>
        /// <param name="pMessage"></param>
        /// <param name="pArgs"></param>
        /// <returns></returns>
        void Debug(Boolean pAutomatisiert, String pMessage, params object[] pArgs);

        /// <summary>
        /// Schreibt eine Debug-Message in die Logg-Datei.
        /// </summary>
        /// <param name="pException">Die Fehlermeldung.</param>
        /// <param name="pAutomatisiert">Gibt an ob der Fehler in einem automatisiert Vorgang verwendet wird.</param>
        /// <param name="pMessage">Der Zusatztext.</param>
        /// <param name="pArgs">Die Argumente des Zusatztextes.</param>
        /// <returns></returns>
        void Debug(Exception pException, Boolean pAutomatisiert, String pMessage, params object[] pArgs);

        /// <summary>
        /// Schreibt eine Debug-Message in die Logg-Datei.
        /// </summary>
        /// <param name="pVorgang">Der aktuelle Vorgang in welchem der Fehler aufgetreten ist.</param>
        /// <param name="pException">Die Fehlermeldung.</param>
        /// <param name="pAutomatisiert">Gibt an ob der Fehler in einem automatisiert Vorgang verwendet wird.</param>
        /// <param name="pMessage">Der Zusatztext.</param>
        /// <param name="pArgs">Die Argumente des Zusatztextes.</param>
        /// <returns></returns>
        void Debug(NiVorgang pVorgang, Exception pException, Boolean pAutomatisiert, String pMessage, params object[] pArgs);

        /// <summary>
        /// Debug with a prebuilt message of any type; no format arguments are passed, so the
        /// message is handed over as it stands.
        /// </summary>
        void Debug(Boolean pAutomatisiert, Object pMessage);

        /// <summary>
        /// Debug with an exception and an object message; the type allows null for pException, so
        /// the exception is optional at compile time.
        /// </summary>
        void Debug(Exception pException, Boolean pAutomatisiert, Object pMessage);

        /// <summary>
        /// Schreibt eine Debug-Message in die Logg-Datei.
        /// </summary>
        /// <param name="pVorgang">Der aktuelle Vorgang in welchem der Fehler aufgetreten ist.</param>
        /// <param name="pException">Die Fehlermeldung.</param>
        /// <param name="pAutomatisiert">Gibt an ob der Fehler in einem automatisiert Vorgang verwendet wird.</param>
        /// <param name="pMessage">Der Zusatztext.</param>
        /// <returns></returns>
        void Debug(NiVorgang pVorgang, Exception pException, Boolean pAutomatisiert, Object pMessage);

        /// <summary>
        /// Schreibt eine Fehlermeldung in die Logg-Datei.
        /// </summary>
        /// <param name="pAutomatisiert">Gibt an ob der Fehler in einem automatisiert Vorgang verwendet wird.</param>
        /// <param name="pMessage"></param>
        /// <param name="pArgs"></param>
        /// <returns></returns>
        void Error(Boolean pAutomatisiert, String pMessage, params object[] pArgs);

        /// <summary>
        /// Schreibt eine Fehlermeldung in die Logg-Datei.
        /// </summary>
        /// <param name="pException">Die Fehlermeldung.</param>
        /// <param name="pAutomatisiert">Gibt an ob der Fehler in einem automatisiert Vorgang verwendet wird.</param>
        /// <param name="pMessage">Der Zusatztext.</param>
        /// <param name="pArgs">Die Argumente des Zusatztextes.</param>
        /// <returns></returns>
        void Error(Exception pException, Boolean pAutomatisiert, String pMessage, params object[] pArgs);

        /// <summary>
        /// Schreibt eine Fehlermeldung in das Logg.
        /// </summary>
        /// <param name="pVorgang">Der aktuelle Vorgang in welchem der Fehler aufgetreten ist.</param>
        /// <param name="pException">Die Fehlermeldung.</param>
        /// <param name="pAutomatisiert">Gibt an ob der Fehler in einem automatisiert Vorgang verwendet wird.</param>
        /// <param name="pMessage">Der Zusatztext.</param>
        /// <param name="pArgs">Die Argumente des Zusatztextes.</param>
        /// <returns></returns>
        void Error(NiVorgang pVorgang, Exception pException, Boolean pAutomatisiert, String pMessage, params object[] pArgs);

        /// <summary>
        /// Error without exception or arguments. Error(true, (Object)"Import abgebrochen") binds
        /// here, while the same text typed as String binds to the params overload above.
        /// </summary>
        void Error(Boolean pAutomatisiert, Object pMessage);

        /// <summary>
        /// Error with an exception and an object message, for a message that is already built,
        /// since there is no argument array.
        /// </summary>
        void Error(Exception pException, Boolean pAutomatisiert, Object pMessage);

        /// <summary>
        /// Schreibt eine Fehlermeldung in das Logg.
        /// </summary>
        /// <param name="pVorgang">Der aktuelle Vorgang in welchem der Fehler aufgetreten ist.</param>
        /// <param name="pException">Die Fehlermeldung.</param>
        /// <param name="pAutomatisiert">Gibt an ob der Fehler in einem automatisiert Vorgang verwendet wird.</param>
        /// <param name="pMessage">Der Zusatztext.</param>
        /// <returns></returns>
        void Error(NiVorgang pVorgang, Exception pException, Boolean pAutomatisiert, Object pMessage);

        /// <summary>
        /// Schreibt eine schwerwiegende Fehlermeldung in die Logg-Datei.
        /// </summary>
        /// <param name="pAutomatisiert">Gibt an ob der Fehler in einem automatisiert Vorgang verwendet wird.</param>
        /// <param name="pMessage"></param>
        /// <param name="pArgs"></param>
        /// <returns></returns>
        void Fatal(Boolean pAutomatisiert, String pMessage, params object[] pArgs);

        /// <summary>
        /// Schreibt eine schwerwiegende Fehlermeldung in die Logg-Datei.
        /// </summary>
        /// <param name="pException">Die Fehlermeldung.</param>
        /// <param name="pAutomatisiert">Gibt an ob der Fehler in einem automatisiert Vorgang verwendet wird.</param>
        /// <param name="pMessage">Der Zusatztext.</param>
        /// <param name="pArgs">Die Argumente des Zusatztextes.</param>
        /// <returns></returns>
        void Fatal(Exception pException, Boolean pAutomatisiert, String pMessage, params object[] pArgs);

        /// <summary>
        /// Schreibt eine schwerwiegende Fehlermeldung in das Logg.
        /// </summary>
        /// <param name="pVorgang">Der aktuelle Vorgang in welchem der Fehler aufgetreten ist.</param>
        /// <param name="pException">Die Fehlermeldung.</param>
        /// <param name="pAutomatisiert">Gibt an ob der Fehler in einem automatisiert Vorgang verwendet wird.</param>
        /// <param name="pMessage">Der Zusatztext.</param>
        /// <param name="pArgs">Die Argumente des Zusatztextes.</param>
        /// <returns></returns>
        void Fatal(NiVorgang pVorgang, Exception pException, Boolean pAutomatisiert, String pMessage, params object[] pArgs);

        /// <summary>
        /// Fatal without exception and with an object message. Like every overload it still
        /// requires pAutomatisiert, so each caller states whether it runs inside an automated
        /// process.
        /// </summary>
        void Fatal(Boolean pAutomatisiert, Object pMessage);

        /// <summary>
        /// Fatal with an exception and an object message. All overloads keep one parameter order:
        /// Vorgang, exception, flag, message. Adding a leading argument therefore moves a call to
        /// the next richer overload.
        /// </summary>
        void Fatal(Exception pException, Boolean pAutomatisiert, Object pMessage);

        /// <summary>
        /// Schreibt eine schwerwiegende Fehlermeldung in das Logg.
        /// </summary>
        /// <param name="pVorgang">Der aktuelle Vorgang in welchem der Fehler aufgetreten ist.</param>
        /// <param name="pException">Die Fehlermeldung.</param>
        /// <param name="pAutomatisiert">Gibt an ob der Fehler in einem automatisiert Vorgang verwendet wird.</param>
        /// <param name="pMessage">Der Zusatztext.</param>
        /// <returns></returns>
        void Fatal(NiVorgang pVorgang, Exception pException, Boolean pAutomatisiert, Object pMessage);

        /// <summary>
        /// Schreibt eine Info-Message in die Logg-Datei.
        /// </summary>
        /// <param name="pAutomatisiert">Gibt an ob der Fehler in einem automatisiert Vorgang verwendet wird.</param>
        /// <param name="pMessage"></param>
        /// <param name="pArgs"></param>
        /// <returns></returns>
        void Info(Boolean pAutomatisiert, String pMessage, params object[] pArgs);

        /// <summary>
        /// Schreibt eine Info-Message in die Logg-Datei.
        /// </summary>
        /// <param name="pException">Die Fehlermeldung.</param>
        /// <param name="pAutomatisiert">Gibt an ob der Fehler in einem automatisiert Vorgang verwendet wird.</param>
        /// <param name="pMessage">Der Zusatztext.</param>
        /// <param name="pArgs">Die Argumente des Zusatztextes.</param>
        /// <returns></returns>
        void Info(Exception pException, Boolean pAutomatisiert, String pMessage, params object[] pArgs);

        /// <summary>
        /// Schreibt eine Info-Message in das Logg.
        /// </summary>
        /// <param name="pVorgang">Der aktuelle Vorgang in welchem der Fehler aufgetreten ist.</param>
        /// <param name="pException">Die Fehlermeldung.</param>
        /// <param name="pAutomatisiert">Gibt an ob der Fehler in einem automatisiert Vorgang verwendet wird.</param>
        /// <param name="pMessage">Der Zusatztext.</param>
        /// <param name="pArgs">Die Argumente des Zusatztextes.</param>
        /// <returns></returns>
        void Info(NiVorgang pVorgang, Exception pException, Boolean pAutomatisiert, String pMessage, params object[] pArgs);

        /// <summary>
        /// Info with an object message only. Info carries the same overload set as the error
        /// levels, so moving a call between levels needs no change of arguments.
        /// </summary>
        void Info(Boolean pAutomatisiert, Object pMessage);

        /// <summary>
        /// Info also accepts an exception, so an informational entry can carry one for context
        /// without being raised to an error level.
        /// </summary>
        void Info(Exception pException, Boolean pAutomatisiert, Object pMessage);

        /// <summary>
        /// Schreibt eine Info-Message in das Logg.
        /// </summary>
        /// <param name="pVorgang">Der aktuelle Vorgang in welchem der Fehler aufgetreten ist.</param>
        /// <param name="pException">Die Fehlermeldung.</param>
        /// <param name="pAutomatisiert">Gibt an ob der Fehler in einem automatisiert Vorgang verwendet wird.</param>
        /// <param name="pMessage">Der Zusatztext.</param>
        /// <returns></returns>
        void Info(NiVorgang pVorgang, Exception pException, Boolean pAutomatisiert, Object pMessage);

        /// <summary>
        /// Schreibt eine Warnung in die Logg-Datei.
        /// </summary>
        /// <param name="pAutomatisiert">Gibt an ob der Fehler in einem automatisiert Vorgang verwendet wird.</param>
        /// <param name="pMessage"></param>
        /// <param name="pArgs"></param>
        /// <returns></returns>
        void Warn(Boolean pAutomatisiert, String pMessage, params object[] pArgs);

        /// <summary>
        /// Schreibt eine Warnung in die Logg-Datei.
        /// </summary>
        /// <param name="pException">Die Fehlermeldung.</param>
        /// <param name="pAutomatisiert">Gibt an ob der Fehler in einem automatisiert Vorgang verwendet wird.</param>
        /// <param name="pMessage">Der Zusatztext.</param>
        /// <param name="pArgs">Die Argumente des Zusatztextes.</param>
        /// <returns></returns>
        void Warn(Exception pException, Boolean pAutomatisiert, String pMessage, params object[] pArgs);

        /// <summary>
        /// Schreibt eine Warnung in das Logg.
        /// </summary>
        /// <param name="pVorgang">Der aktuelle Vorgang in welchem der Fehler aufgetreten ist.</param>
        /// <param name="pException">Die Fehlermeldung.</param>
        /// <param name="pAutomatisiert">Gibt an ob der Fehler in einem automatisiert Vorgang verwendet wird.</param>
        /// <param name="pMessage">Der Zusatztext.</param>
        /// <param name="pArgs">Die Argumente des Zusatztextes.</param>
        /// <returns></returns>
        void Warn(NiVorgang pVorgang, Exception pException, Boolean pAutomatisiert, String pMessage, params object[] pArgs);

        /// <summary>
        /// Warn with an object message only; the flag precedes the message here, as in every
        /// overload.
        /// </summary>
        void Warn(Boolean pAutomatisiert, Object pMessage);

        /// <summary>
        /// Warn with an exception and an object message; a format string with arguments goes to the
        /// String overload above, which takes the same leading parameters.
        /// </summary>
        void Warn(Exception pException, Boolean pAutomatisiert, Object pMessage);

        /// <summary>
        /// Schreibt eine Warnung in das Logg.
        /// </summary>
        /// <param name="pVorgang">Der aktuelle Vorgang in welchem der Fehler aufgetreten ist.</param>
        /// <param name="pException">Die Fehlermeldung.</param>
        /// <param name="pAutomatisiert">Gibt an ob der Fehler in einem automatisiert Vorgang verwendet wird.</param>
        /// <param name="pMessage">Der Zusatztext.</param>
        /// <returns></returns>
        void Warn(NiVorgang pVorgang, Exception pException, Boolean pAutomatisiert, Object pMessage);

        /// <summary>
        /// The entries collected so far, in the same NiLoggingEintrag type that
        /// NeuerLoggingEintragEvent hands to its handlers.
        /// </summary>
        List<NiLoggingEintrag> LoggingEintraege { get; }
        /// <summary>
        /// Each handler receives the new entry, so it can filter by Level, for example against the
        /// AktiveLogLevel list of a report.
        /// </summary>
        event NdNeuerLoggingEintrag NeuerLoggingEintragEvent;

        /// <summary>
        /// Arbeitet über den DI auf den potentiell möglichen Logging-Berichten. (Immer aktuallisierte Werte).
        /// </summary>
        NiLoggingBerichte LoggingBerichte { get; }
    }

    /// <summary>
    /// Every property has only a getter, so an entry cannot be changed through this interface once
    /// it exists.
    /// </summary>
    public interface NiLoggingEintrag {
        Exception ExceptionObjekt { get; }
        /// <summary>
        /// DateTime does not fix a time zone in the type; its Kind tells whether a value is local
        /// or UTC.
        /// </summary>
        DateTime TimeStamp { get; }
        String Nachricht { get; }
        String Benutzer { get; }
        /// <summary>
        /// Holds one NeLoggingLevel value; see the enum for why comparing the numbers does not
        /// express severity.
        /// </summary>
        NeLoggingLevel Level { get; }
    }
}
