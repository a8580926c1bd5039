/*
 * Routes the application's log calls into two log4net loggers, one for ordinary and one for
 * automated operations, chosen per call by the pAutomatisiert flag. The constructor wires both
 * loggers once. Each gets its own NcEventAppender, and all entries land in one shared handler;
 * both also share a single rolling XML file appender in the log directory. That handler
 * republishes every entry through NeuerLoggingEintragEvent and keeps it in LoggingEintraege,
 * holding back debug entries unless the current user has the Service right. The report settings
 * behind LoggingBerichte exist only after Initialisieren has run, and the overloads per level
 * differ only in whether they attach an exception, format a message, or tie the exception to an
 * NiVorgang.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Core;
using log4net.Layout;
using log4net.Repository;
using log4net.Repository.Hierarchy;
using log4net.Util;
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.Framework.Konfiguratoren;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.Konfiguratoren.LoggingKonfigurator;

namespace GalmeVio.Framework.Diagnose.Logging
{
    /// <summary>
    /// Internes Lognging
    /// </summary>
    public class NcLogger : NiLogger
    {
        #region Attribute

        /// <summary>
        /// Handle for the logger that receives every call made with pAutomatisiert false.
        /// LogManager hands out the same logger for the same name, so SetLevel and AddAppender,
        /// which look the name up again, configure exactly this instance.
        /// </summary>
        private ILog mLogger;
        /// <summary>
        /// Receives every call made with pAutomatisiert true. It shares the file appender with
        /// mLogger, so both streams land in the same log file and are told apart by the logger name
        /// in each XML event.
        /// </summary>
        private ILog mLoggerAutomatisiert;

        /// <summary>
        /// Filled only by EventAppender_NeuerLoggingEintragEvent, in arrival order. The
        /// LoggingEintraege property returns this same list, so callers see later entries without
        /// asking again.
        /// </summary>
        private List<NiLoggingEintrag> mLoggingEintraege = new List<NiLoggingEintrag>();
        private NiLoggingBerichte mLoggingBerichte;

        /// <summary>
        /// Stays null until the first entry arrives. The Service right is then checked once, and
        /// the cached result decides debug filtering for the rest of this logger's lifetime, even
        /// if the user's rights change later.
        /// </summary>
        private NeRechteStatus? mServiceMode = null;

        #endregion

        #region Ereignisse

        /// <summary>
        /// Raised for every entry of both loggers, debug entries included, before the list filter
        /// is applied.
        /// </summary>
        public event NdNeuerLoggingEintrag NeuerLoggingEintragEvent;

        #endregion


        #region Eigenschaften

        public List<NiLoggingEintrag> LoggingEintraege
        {
            get { return mLoggingEintraege; }
        }

        /// <summary>
        /// Null until Initialisieren has run, because the constructor does not create the report
        /// controller.
        /// </summary>
        public NiLoggingBerichte LoggingBerichte
        {
            get { return mLoggingBerichte; }
        }

        #endregion

        #region Konstruktor / Destruktoren

        public NcLogger()
        {
            this.LoggerErstellen();

            // A failure while checking or creating the directory is logged and not rethrown, so
            // the constructor still completes.
            try
            {
                if (!Directory.Exists(NcEnvironment.LogVerzeichnis))
                {
                    Directory.CreateDirectory(NcEnvironment.LogVerzeichnis);
                }
            }
            catch (Exception ex)
            {
                NcEnvironment.Log.Error(ex, false, ex.Message);
            }
        }

        /// <summary>
        /// Shared by the event appenders of both loggers. Subscribers of NeuerLoggingEintragEvent
        /// are notified first and always; only afterwards is the entry filtered into
        /// mLoggingEintraege.
        /// </summary>
        private void EventAppender_NeuerLoggingEintragEvent(NiLoggingEintrag pLoggingEintrag)
        {
            if (NeuerLoggingEintragEvent != null)
            {
                NeuerLoggingEintragEvent.Invoke(pLoggingEintrag);
            }

            if (!mServiceMode.HasValue)
            {
                // The rights lookup is deferred from the constructor to the first entry, and its
                // result is cached in mServiceMode.
                mServiceMode = NcEnvironment.Rechteverwaltung.PruefeRecht("Service", this.ToString());
            }

            // Worked case: without the Erlaubt status a Debug entry is left out of the list, while
            // Info, Warn, Error and Fatal entries are kept; with Erlaubt every entry is kept. Manual
            // and automated runs log from different threads, so the adds are serialised.
            if (pLoggingEintrag.Level != NeLoggingLevel.Debug || mServiceMode.Value == NeRechteStatus.Erlaubt)
            {
                lock (mLoggingEintraege) mLoggingEintraege.Add(pLoggingEintrag);
            }
        }

        #endregion

        #region Methoden

        /// <summary>
        /// Startet den Loggingdienst
        /// </summary>
        /// <exception cref="NexLoggerNichtVerfuegbar"></exception>
        /// <exception cref="NexErstellenDerLoggingBerichteEinstellungenFehlgeschlagen"></exception>
        public void Initialisieren()
        {
            // LoggingBerichte stays null until this call; a second call replaces the controller
            // with a fresh instance.
            this.LoggingBerichteEinstellungenErzeugen();
        }

        /// <summary>
        /// Legt neue Konfigurationseinstellungen an
        /// </summary>
        private void LoggingBerichteEinstellungenErzeugen()
        {
            mLoggingBerichte = new NcLoggingKonfiguratorController();
        }

        /// <summary>
        /// Erstellt den Logger
        /// </summary>
        /// <exception cref="NexLoggerNichtVerfuegbar"></exception>
        private void LoggerErstellen()
        {            
            // Puts a console appender on the root logger. Since log4net loggers are additive by
            // default, events from both named loggers reach it as well.
            BasicConfigurator.Configure();

            this.mLogger = LogManager.GetLogger("OscWareHauptLog");
            this.mLoggerAutomatisiert = LogManager.GetLogger("OscWareAutomatisierungsLog");

            // Each logger gets its own event appender, yet both are subscribed to the same
            // handler, so one list collects both streams.
            NcEventAppender tNcEventAppender = CreateEventAppender("OscWareHauptLogEventAppender");
            tNcEventAppender.NeuerLoggingEintragEvent += EventAppender_NeuerLoggingEintragEvent;
            AddAppender("OscWareHauptLog", tNcEventAppender);

            tNcEventAppender = CreateEventAppender("OscWareAutomatisierungsLogEventAppender");
            tNcEventAppender.NeuerLoggingEintragEvent += EventAppender_NeuerLoggingEintragEvent;
            AddAppender("OscWareAutomatisierungsLog", tNcEventAppender);

            SetLevel("OscWareHauptLog", "DEBUG");

            // One appender instance is attached to both loggers, so there is a single Logdatei.txt
            // in NcEnvironment.LogVerzeichnis.
            string tLogDateiname = Path.Combine(NcEnvironment.LogVerzeichnis, "Logdatei.txt");
            IAppender tNcFileAppender = CreateFileAppender("Logdatei", tLogDateiname);
            AddAppender("OscWareHauptLog", tNcFileAppender);
            AddAppender("OscWareAutomatisierungsLog", tNcFileAppender);

            // DEBUG on both loggers lets every level from Debug up to Fatal reach the appenders.
            SetLevel("OscWareHauptLog", "DEBUG");
            SetLevel("OscWareAutomatisierungsLog", "DEBUG");
        }

        #region Hilfsfunktionen

        /// <summary>  
        /// Set the level for a named logger  
        /// </summary>  
        public static void SetLevel(string loggerName,string levelName)
        {
            // The cast to Logger relies on log4net's default Hierarchy repository. levelName is
            // looked up in that hierarchy's LevelMap, so a name such as "DEBUG" yields
            // Level.Debug.
            ILog log = LogManager.GetLogger(loggerName);
            Logger l = (Logger)log.Logger;
            l.Level = l.Hierarchy.LevelMap[levelName];
        }

        /// <summary>  
        /// Add an appender to a logger  
        /// </summary>  
        public static void AddAppender(string loggerName, IAppender appender)
        {
            // Attaches to the logger found by name, so it reaches mLogger or mLoggerAutomatisiert
            // when their names are passed. One appender may be attached to several loggers, as the
            // file appender is.
            ILog log = LogManager.GetLogger(loggerName);
            Logger l = (Logger)log.Logger;
            l.AddAppender(appender);
        }

        /// <summary>  
        /// Get an appender by name  
        /// </summary>  
        public static IAppender FindAppender(string appenderName)
        {
            // Scans the appenders of the default repository and returns the first whose name
            // matches exactly, or null when none matches.
            foreach (IAppender appender in LogManager.GetRepository().GetAppenders())
            {
                if (appender.Name == appenderName)
                {
                    return appender;
                }
            }

            return null;
        }

        /// <summary>
        /// All properties must be set before ActivateOptions, which is when log4net applies them
        /// and opens the file; for the same reason the layout is activated before it is handed to
        /// the appender.
        /// </summary>
        public static IAppender CreateFileAppender(string name,string fileName)
        {
            RollingFileAppender appender = new RollingFileAppender();
            appender.Name = name;
            appender.File = fileName;
            // With AppendToFile false, a new run does not continue writing the existing log file.
            appender.AppendToFile = false;
            // Level.All passes every event on, leaving level filtering to the loggers.
            appender.Threshold = Level.All;

            // The file is rolled once it passes 5,242,880 bytes (5 × 1024 × 1024), and
            // MaxSizeRollBackups limits the size-based backups to 10.
            appender.MaxFileSize = 5242880;
            appender.MaxSizeRollBackups = 10;

            // Writes each event as a log4j-style XML element.
            XmlLayoutSchemaLog4j layout = new XmlLayoutSchemaLog4j();
            // IgnoresException false tells the appender that the layout writes the exception
            // itself, so exception details appear inside the XML event instead of being appended
            // as plain text.
            layout.IgnoresException = false;
            layout.ActivateOptions();

            layout.IgnoresException = false;
            layout.ActivateOptions();

            appender.Layout = layout;
            
            appender.ActivateOptions();

            return appender;
        }

        /// <summary>
        /// Uses the same XML layout settings as the file appender. Callers must subscribe to the
        /// returned appender's NeuerLoggingEintragEvent to receive its entries.
        /// </summary>
        public static NcEventAppender CreateEventAppender(string name)
        {
            NcEventAppender appender = new NcEventAppender();

            appender.Name = name;

            XmlLayoutSchemaLog4j layoutSchemaLog4J = new XmlLayoutSchemaLog4j();
            layoutSchemaLog4J.IgnoresException = false;
            layoutSchemaLog4J.ActivateOptions();

            appender.Layout = layoutSchemaLog4J;
            appender.ActivateOptions();

            return appender;
        }

        #endregion

        /// <summary>
        /// Follows the InnerException chain, so a ThreadAbortException wrapped in other exceptions
        /// is still found, and returns false for null. Example: a TargetInvocationException whose
        /// inner exception is a ThreadAbortException yields true.
        /// </summary>
        private bool IstThreadAbortException(Exception pEx)
        {
            Exception tException = pEx;
            while (tException != null)
            {
                if (tException is ThreadAbortException)
                {
                    return true;
                }
                tException = tException.InnerException;
            }

            return false;
        }

        #region Debug

        /// <summary>
        /// Loggt die übergebene Meldung mit Log Level DEBUG.
        /// </summary>
        /// <param name="pMessage">Meldung</param>
        public void Debug(bool pAutomatisiert, object pMessage)
        {
            // pAutomatisiert only selects the target: false writes to mLogger, true to
            // mLoggerAutomatisiert. Level and message handling are the same on both paths.
            if (!pAutomatisiert)
            {
                mLogger.Debug(pMessage);
                return;
            }
            
            this.mLoggerAutomatisiert.Debug(pMessage);
            return;
        }

        /// <summary>
        /// Loggt die übergebene Meldung mit Log Level DEBUG.
        /// </summary>
        /// <param name="pException">Naxception</param>
        /// <param name="pMessage">Meldung</param>
        public void Debug(Exception pException, bool pAutomatisiert, object pMessage)
        {
            // The Debug overloads do not call IstThreadAbortException, so a thread abort passed
            // here is logged.
            if (!pAutomatisiert)
            {
                mLogger.Debug(pMessage, pException);
                return;
            }
            this.mLoggerAutomatisiert.Debug(pMessage, pException);
            return;
        }

        public void Debug(NiVorgang pVorgang, Exception pException, bool pAutomatisiert, object pMessage)
        {
            Exception tNexException = pException;
            if (!(pException is NexException))
            {
                if (pException != null)
                {
                    tNexException = new NexException(pVorgang, pException.Message, pException);
                }
                else
                {
                    tNexException = new NexException(pVorgang, string.Empty, pException);
                }
            }

            if (!pAutomatisiert)
            {
                mLogger.Debug(pMessage, tNexException);
                return;
            }
            this.mLoggerAutomatisiert.Debug(pMessage, tNexException);
            return;
        }

        /// <summary>
        /// Loggt die übergebene Meldung mit Log Level DEBUG.
        /// </summary>
        /// <param name="pMessage">Meldung</param>
        /// <param name="args">Formattierungs-Parameter</param>
        public void Debug(bool pAutomatisiert, string pMessage, params object[] pArgs)
        {
            // DebugFormat leaves formatting to log4net, which fills the placeholders only when
            // Debug is enabled; "Datei {0} fehlt" with "a.txt" becomes "Datei a.txt fehlt".
            if (!pAutomatisiert)
            {
                mLogger.DebugFormat(pMessage, pArgs);
                return;
            }
            this.mLoggerAutomatisiert.DebugFormat(pMessage, pArgs);
            return;
        }

        /// <summary>
        /// Loggt die übergebene Meldung mit Log Level DEBUG.
        /// </summary>
        /// <param name="pException">Naxception</param>
        /// <param name="pMessage">Meldung</param>
        /// <param name="pArgs">Formattierungs-Parameter</param>
        public void Debug(Exception pException, bool pAutomatisiert, string pMessage, params object[] pArgs)
        {
            // string.Format runs before log4net checks the level. It throws FormatException when
            // pMessage refers to a placeholder index that pArgs does not supply.
            if (!pAutomatisiert)
            {
                mLogger.Debug(NexException.Formatieren(pMessage, pArgs), pException);
                return;
            }

            this.mLoggerAutomatisiert.Debug(NexException.Formatieren(pMessage, pArgs), pException);
            return;
        }

        /// <summary>
        /// Loggt die übergebene Meldung mit Log Level DEBUG.
        /// </summary>
        /// <param name="pException">Naxception</param>
        /// <param name="pMessage">Meldung</param>
        /// <param name="pArgs">Formattierungs-Parameter</param>
        public void Debug(NiVorgang pVorgang, Exception pException, bool pAutomatisiert, string pMessage, params object[] pArgs)
        {
            // An exception that is not already an NexException, null included, is replaced by a
            // new NexException carrying pVorgang, the original message and the original as inner
            // exception. An NexException passes unchanged. For null the wrapper has an empty
            // message, so an exception is always attached.
            Exception tNexException = pException;
            if (!(pException is NexException))
            {
                if (pException != null)
                {
                    tNexException = new NexException(pVorgang, pException.Message, pException);
                }
                else
                {
                    tNexException = new NexException(pVorgang, string.Empty, pException);
                }
            }

            if (!pAutomatisiert)
            {
                mLogger.Debug(NexException.Formatieren(pMessage, pArgs), tNexException);
                return;
            }
            this.mLoggerAutomatisiert.Debug(NexException.Formatieren(pMessage, pArgs), tNexException);
            return;
        }

        #endregion

        #region Info

        /// <summary>
        /// Loggt die übergebene Meldung mit Log Level INFO.
        /// </summary>
        /// <param name="pMessage">Meldung</param>
        public void Info(bool pAutomatisiert, object pMessage)
        {
            if (!pAutomatisiert)
            {
                mLogger.Info(pMessage);
                return;
            }
            this.mLoggerAutomatisiert.Info(pMessage);
            return;
        }

        /// <summary>
        /// Loggt die übergebene Meldung mit Log Level INFO.
        /// </summary>
        /// <param name="pException">Naxception</param>
        /// <param name="pMessage">Meldung</param>
        public void Info(Exception pException, bool pAutomatisiert, object pMessage)
        {
            // A thread abort anywhere in the chain suppresses the entry completely: nothing
            // reaches the file, the event appenders or LoggingEintraege.
            if (IstThreadAbortException(pException))
            {
                return;
            }
            if (!pAutomatisiert)
            {
                mLogger.Info(pMessage, pException);
                return;
            }
            this.mLoggerAutomatisiert.Info(pMessage, pException);
            return;
        }

        public void Info(NiVorgang pVorgang, Exception pException, bool pAutomatisiert, object pMessage)
        {
            // The abort check runs before the wrapping, so no NexException is built for an aborted
            // thread.
            if (IstThreadAbortException(pException))
            {
                return;
            }
            Exception tNexException = pException;
            if (!(pException is NexException))
            {
                if (pException != null)
                {
                    tNexException = new NexException(pVorgang, pException.Message, pException);
                }
                else
                {
                    tNexException = new NexException(pVorgang, string.Empty, pException);
                }
            }

            if (!pAutomatisiert)
            {
                mLogger.Info(pMessage, tNexException);
                return;
            }
            this.mLoggerAutomatisiert.Info(pMessage, tNexException);
            return;
        }

        /// <summary>
        /// Loggt die übergebene Meldung mit Log Level INFO.
        /// </summary>
        /// <param name="pMessage">Meldung</param>
        /// <param name="args">Formattierungs-Parameter</param>
        public void Info(bool pAutomatisiert, string pMessage, params object[] pArgs)
        {
            if (!pAutomatisiert)
            {
                // Unlike the overloads that call string.Format, this one hands pMessage and pArgs
                // to log4net unformatted.
                mLogger.InfoFormat(pMessage, pArgs);
                return;
            }
            this.mLoggerAutomatisiert.InfoFormat(pMessage, pArgs);
        }

        /// <summary>
        /// Loggt die übergebene Meldung mit Log Level INFO.
        /// </summary>
        /// <param name="pException">Naxception</param>
        /// <param name="pMessage">Meldung</param>
        /// <param name="args">Formattierungs-Parameter</param>
        public void Info(Exception pException, bool pAutomatisiert, string pMessage, params object[] pArgs)
        {
            // Aborts are filtered before the message is formatted, so a format string that does
            // not match pArgs raises nothing when pException is a thread abort.
            if (IstThreadAbortException(pException))
            {
                return;
            }
            if (!pAutomatisiert)
            {
                mLogger.Info(NexException.Formatieren(pMessage, pArgs), pException);
                return;
            }
            this.mLoggerAutomatisiert.Info(NexException.Formatieren(pMessage, pArgs), pException);
            return;
        }

        /// <summary>
        /// Loggt die übergebene Meldung mit Log Level INFO.
        /// </summary>
        /// <param name="pException">Naxception</param>
        /// <param name="pMessage">Meldung</param>
        /// <param name="args">Formattierungs-Parameter</param>
        public void Info(NiVorgang pVorgang, Exception pException, bool pAutomatisiert, string pMessage, params object[] pArgs)
        {
            if (IstThreadAbortException(pException))
            {
                return;
            }
            // Same wrapping rule as in the Debug overload with NiVorgang; only exceptions that
            // passed the abort check get here.
            Exception tNexException = pException;
            if (!(pException is NexException))
            {
                if (pException != null)
                {
                    tNexException = new NexException(pVorgang, pException.Message, pException);
                }
                else
                {
                    tNexException = new NexException(pVorgang, string.Empty, pException);
                }
            }

            if (!pAutomatisiert)
            {
                mLogger.Info(NexException.Formatieren(pMessage, pArgs), tNexException);
                return;
            }
            this.mLoggerAutomatisiert.Info(NexException.Formatieren(pMessage, pArgs), tNexException);
            return;
        }

        #endregion

        #region Warn

        /// <summary>
        /// Loggt die übergebene Meldung mit Log Level WARN.
        /// </summary>
        /// <param name="pMessage">Meldung</param>
        public void Warn(bool pAutomatisiert, object pMessage)
        {
            // Without an exception there is nothing to test for a thread abort, so the message
            // always goes to the chosen logger.
            if (!pAutomatisiert)
            {
                mLogger.Warn(pMessage);
                return;
            }
            this.mLoggerAutomatisiert.Warn(pMessage);
            return;
        }

        /// <summary>
        /// Loggt die übergebene Meldung mit Log Level WARN.
        /// </summary>
        /// <param name="pException">Naxception</param>
        /// <param name="pMessage">Meldung</param>
        public void Warn(Exception pException, bool pAutomatisiert, object pMessage)
        {
            // A Warn whose exception chain contains a thread abort leaves no trace in the file or
            // in LoggingEintraege.
            if (IstThreadAbortException(pException))
            {
                return;
            }
            if (!pAutomatisiert)
            {
                mLogger.Warn(pMessage, pException);
                return;
            }
            this.mLoggerAutomatisiert.Warn(pMessage, pException);
            return;
        }

        public void Warn(NiVorgang pVorgang, Exception pException, bool pAutomatisiert, object pMessage)
        {
            if (IstThreadAbortException(pException))
            {
                return;
            }
            Exception tNexException = pException;
            if (!(pException is NexException))
            {
                if (pException != null)
                {
                    // A foreign exception keeps its message on the wrapper: an IOException with
                    // message M is logged as an NexException with message M and the IOException as
                    // inner exception.
                    tNexException = new NexException(pVorgang, pException.Message, pException);
                }
                else
                {
                    tNexException = new NexException(pVorgang, string.Empty, pException);
                }
            }

            if (!pAutomatisiert)
            {
                // The logged exception is the wrapper, so the XML layout writes the NexException
                // together with its inner exception.
                mLogger.Warn(pMessage, tNexException);
                return;
            }
            this.mLoggerAutomatisiert.Warn(pMessage, tNexException);
            return;
        }

        /// <summary>
        /// Loggt die übergebene Meldung mit Log Level WARN.
        /// </summary>
        /// <param name="pMessage">Meldung</param>
        /// <param name="args">Formattierungs-Parameter</param>
        public void Warn(bool pAutomatisiert, string pMessage, params object[] pArgs)
        {
            if (!pAutomatisiert)
            {
                // WarnFormat skips formatting entirely when Warn is disabled for the chosen
                // logger.
                mLogger.WarnFormat(pMessage, pArgs);
                return;
            }
            this.mLoggerAutomatisiert.WarnFormat(pMessage, pArgs);
            return;
        }

        /// <summary>
        /// Loggt die übergebene Meldung mit Log Level WARN.
        /// </summary>
        /// <param name="pException">Naxception</param>
        /// <param name="pMessage">Meldung</param>
        /// <param name="args">Formattierungs-Parameter</param>
        public void Warn(Exception pException, bool pAutomatisiert, string pMessage, params object[] pArgs)
        {
            if (IstThreadAbortException(pException))
            {
                return;
            }
            if (!pAutomatisiert)
            {
                // The message is formatted before logging. With pArgs empty, pMessage must contain
                // no format items, or string.Format throws.
                mLogger.Warn(NexException.Formatieren(pMessage, pArgs), pException);
                return;
            }
            this.mLoggerAutomatisiert.Warn(NexException.Formatieren(pMessage, pArgs), pException);
            return;
        }

        /// <summary>
        /// Loggt die übergebene Meldung mit Log Level WARN.
        /// </summary>
        /// <param name="pException">Exception</param>
        /// <param name="pMessage">Meldung</param>
        /// <param name="args">Formattierungs-Parameter</param>
        public void Warn(NiVorgang pVorgang, Exception pException, bool pAutomatisiert, string pMessage, params object[] pArgs)
        {
            if (IstThreadAbortException(pException))
            {
                return;
            }
            Exception tNexException = pException;
            if (!(pException is NexException))
            {
                if (pException != null)
                {
                    tNexException = new NexException(pVorgang, pException.Message, pException);
                }
                else
                {
                    tNexException = new NexException(pVorgang, string.Empty, pException);
                }
            }

            if (!pAutomatisiert)
            {
                mLogger.Warn(NexException.Formatieren(pMessage, pArgs), tNexException);
                return;
            }
            this.mLoggerAutomatisiert.Warn(NexException.Formatieren(pMessage, pArgs), tNexException);
            return;
        }

        #endregion

        #region Error

        /// <summary>
        /// Loggt die übergebene Meldung mit Log Level ERROR.
        /// </summary>
        /// <param name="pMessage">Meldung</param>
        public void Error(bool pAutomatisiert, object pMessage)
        {
            if (!pAutomatisiert)
            {
                mLogger.Error(pMessage);
                return;
            }
            this.mLoggerAutomatisiert.Error(pMessage);
            return;
        }

        /// <summary>
        /// Loggt die übergebene Meldung mit Log Level ERROR.
        /// </summary>
        /// <param name="pException">Naxception</param>
        /// <param name="pMessage">Meldung</param>
        public void Error(Exception pException, bool pAutomatisiert, object pMessage)
        {
            // Even at level Error, an entry tied to a thread abort is dropped.
            if (IstThreadAbortException(pException))
            {
                return;
            }
            if (!pAutomatisiert)
            {
                mLogger.Error(pMessage, pException);
                return;
            }
            this.mLoggerAutomatisiert.Error(pMessage, pException);
            return;
        }

        public void Error(NiVorgang pVorgang, Exception pException, bool pAutomatisiert, object pMessage)
        {
            if (IstThreadAbortException(pException))
            {
                return;
            }
            Exception tNexException = pException;
            if (!(pException is NexException))
            {
                if (pException != null)
                {
                    tNexException = new NexException(pVorgang, pException.Message, pException);
                }
                else
                {
                    tNexException = new NexException(pVorgang, string.Empty, pException);
                }
            }

            if (!pAutomatisiert)
            {
                mLogger.Error(pMessage, tNexException);
                return;
            }
            this.mLoggerAutomatisiert.Error(pMessage, tNexException);
            return;
        }

        /// <summary>
        /// Loggt die übergebene Meldung mit Log Level ERROR.
        /// </summary>
        /// <param name="pMessage">Meldung</param>
        /// <param name="args">Formattierungs-Parameter</param>
        public void Error(bool pAutomatisiert, string pMessage, params object[] pArgs)
        {
            if (!pAutomatisiert)
            {
                // ErrorFormat takes the same path as the other *Format calls, formatting inside
                // log4net.
                mLogger.ErrorFormat(pMessage, pArgs);
                return;
            }
            this.mLoggerAutomatisiert.ErrorFormat(pMessage, pArgs);
            return;
        }

        /// <summary>
        /// Loggt die übergebene Meldung mit Log Level ERROR.
        /// </summary>
        /// <param name="pMessage">Meldung</param>
        /// <param name="args">Formattierungs-Parameter</param>
        public void Error(Exception pException, bool pAutomatisiert, string pMessage, params object[] pArgs)
        {
            if (IstThreadAbortException(pException))
            {
                return;
            }
            if (!pAutomatisiert)
            {
                mLogger.Error(NexException.Formatieren(pMessage, pArgs), pException);
                return;
            }
            this.mLoggerAutomatisiert.Error(NexException.Formatieren(pMessage, pArgs), pException);
            return;
        }

        /// <summary>
        /// Loggt die übergebene Meldung mit Log Level ERROR.
        /// </summary>
        /// <param name="pMessage">Meldung</param>
        /// <param name="args">Formattierungs-Parameter</param>
        public void Error(NiVorgang pVorgang, Exception pException, bool pAutomatisiert, string pMessage, params object[] pArgs)
        {
            if (IstThreadAbortException(pException))
            {
                return;
            }
            // tNexException starts as pException, so an NexException argument is logged as is, and
            // only other exceptions, or null, get a wrapper.
            Exception tNexException = pException;
            if (!(pException is NexException))
            {
                if (pException != null)
                {
                    tNexException = new NexException(pVorgang, pException.Message, pException);
                }
                else
                {
                    tNexException = new NexException(pVorgang, string.Empty, pException);
                }
            }

            if (!pAutomatisiert)
            {
                mLogger.Error(NexException.Formatieren(pMessage, pArgs), tNexException);
                return;
            }
            this.mLoggerAutomatisiert.Error(NexException.Formatieren(pMessage, pArgs), tNexException);
            return;
        }

        #endregion

        #region Fatal

        /// <summary>
        /// Loggt die übergebene Meldung mit Log Level FATAL.
        /// </summary>
        /// <param name="pMessage">Meldung</param>
        public void Fatal(bool pAutomatisiert, object pMessage)
        {
            // Fatal entries pass through the same event appender handler, so they are always kept
            // in LoggingEintraege regardless of the Service right.
            if (!pAutomatisiert)
            {
                mLogger.Fatal(pMessage);
                return;
            }
            this.mLoggerAutomatisiert.Fatal(pMessage);
            return;
        }

        /// <summary>
        /// Loggt die übergebene Meldung mit Log Level FATAL.
        /// </summary>
        /// <param name="pException">Naxception</param>
        /// <param name="pMessage">Meldung</param>
        public void Fatal(Exception pException, bool pAutomatisiert, object pMessage)
        {
            // Like the Debug overloads, the Fatal ones do not filter thread aborts, so such an
            // exception is logged at Fatal.
            if (!pAutomatisiert)
            {
                mLogger.Fatal(pMessage, pException);
                return;
            }
            this.mLoggerAutomatisiert.Fatal(pMessage, pException);
            return;
        }

        public void Fatal(NiVorgang pVorgang, Exception pException, bool pAutomatisiert, object pMessage)
        {
            Exception tNexException = pException;
            if (!(pException is NexException))
            {
                if (pException != null)
                {
                    tNexException = new NexException(pVorgang, pException.Message, pException);
                }
                else
                {
                    tNexException = new NexException(pVorgang, string.Empty, pException);
                }
            }

            if (!pAutomatisiert)
            {
                mLogger.Fatal(pMessage, tNexException);
                return;
            }
            this.mLoggerAutomatisiert.Fatal(pMessage, tNexException);
            return;
        }

        /// <summary>
        /// Loggt die übergebene Meldung mit Log Level FATAL.
        /// </summary>
        /// <param name="pMessage">Meldung</param>
        /// <param name="args">Formattierungs-Parameter</param>
        public void Fatal(bool pAutomatisiert, string pMessage, params object[] pArgs)
        {
            if (!pAutomatisiert)
            {
                mLogger.FatalFormat(pMessage, pArgs);
                return;
            }
            this.mLoggerAutomatisiert.FatalFormat(pMessage, pArgs);
            return;
        }

        /// <summary>
        /// Loggt die übergebene Meldung mit Log Level FATAL.
        /// </summary>
        /// <param name="pException">Naxception</param>
        /// <param name="pMessage">Meldung</param>
        /// <param name="args">Formattierungs-Parameter</param>
        public void Fatal(Exception pException, bool pAutomatisiert, string pMessage, params object[] pArgs)
        {
            if (!pAutomatisiert)
            {
                // As in the other formatted overloads with an exception, pArgs must cover every
                // placeholder in pMessage.
                mLogger.Fatal(NexException.Formatieren(pMessage, pArgs), pException);
                return;
            }
            this.mLoggerAutomatisiert.Fatal(NexException.Formatieren(pMessage, pArgs), pException);
            return;
        }

        /// <summary>
        /// Loggt die übergebene Meldung mit Log Level FATAL.
        /// </summary>
        /// <param name="pMessage">Meldung</param>
        /// <param name="args">Formattierungs-Parameter</param>
        public void Fatal(NiVorgang pVorgang, Exception pException, bool pAutomatisiert, string pMessage, params object[] pArgs)
        {
            Exception tNexException = pException;
            if (!(pException is NexException))
            {
                if (pException != null)
                {
                    tNexException = new NexException(pVorgang, pException.Message, pException);
                }
                else
                {
                    tNexException = new NexException(pVorgang, string.Empty, pException);
                }
            }

            if (!pAutomatisiert)
            {
                mLogger.Fatal(NexException.Formatieren(pMessage, pArgs), tNexException);
                return;
            }
            this.mLoggerAutomatisiert.Fatal(NexException.Formatieren(pMessage, pArgs), tNexException);
            return;
        }

        #endregion

        #endregion

    }
}
