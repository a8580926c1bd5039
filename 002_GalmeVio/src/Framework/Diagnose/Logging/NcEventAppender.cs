/*
 * Ein log4net-Appender, der jedes Ereignis als NiLoggingEintrag über NeuerLoggingEintragEvent
 * weitergibt. Die log4net-Level werden auf NeLoggingLevel abgebildet: DEBUG auf Debug, INFO auf
 * Information, WARN auf Warnung, ERROR auf Fehler, FATAL (und alles darüber) auf
 * SchwerwiegenderFehler.
 */
using System;
using log4net.Appender;
using log4net.Core;

namespace GalmeVio.Framework.Diagnose.Logging
{
    /// <summary>
    /// Appender, der Logeinträge als Ereignis meldet.
    /// </summary>
    public class NcEventAppender : AppenderSkeleton
    {
        #region Ereignisse
        public event NdNeuerLoggingEintrag NeuerLoggingEintragEvent;
        #endregion

        #region Methoden
        protected override void Append(LoggingEvent pLoggingEvent)
        {
            if (NeuerLoggingEintragEvent != null)
                NeuerLoggingEintragEvent(new NcLoggingEintrag(pLoggingEvent.TimeStamp, pLoggingEvent.UserName, LevelAbbilden(pLoggingEvent.Level),
                                                              pLoggingEvent.RenderedMessage, pLoggingEvent.ExceptionObject));
        }

        private static NeLoggingLevel LevelAbbilden(Level pLevel)
        {
            if (pLevel >= Level.Fatal)
                return NeLoggingLevel.SchwerwiegenderFehler;
            if (pLevel >= Level.Error)
                return NeLoggingLevel.Fehler;
            if (pLevel >= Level.Warn)
                return NeLoggingLevel.Warnung;
            if (pLevel >= Level.Info)
                return NeLoggingLevel.Information;
            return NeLoggingLevel.Debug;
        }
        #endregion
    }
}
