/*
 * Ein Logeintrag, wie ihn NcEventAppender aus einem log4net-Ereignis erzeugt: Zeitpunkt,
 * Benutzer, Level, Meldung und die mitgegebene Ausnahme.
 */
using System;

namespace GalmeVio.Framework.Diagnose.Logging
{
    /// <summary>
    /// Ein Logeintrag.
    /// </summary>
    public class NcLoggingEintrag : NiLoggingEintrag
    {
        #region Konstruktor
        public NcLoggingEintrag(DateTime pTimeStamp, String pBenutzer, NeLoggingLevel pLevel, String pNachricht, Exception pExceptionObjekt)
        {
            TimeStamp = pTimeStamp;
            Benutzer = pBenutzer;
            Level = pLevel;
            Nachricht = pNachricht;
            ExceptionObjekt = pExceptionObjekt;
        }
        #endregion

        #region Eigenschaften
        public Exception ExceptionObjekt { get; private set; }
        public DateTime TimeStamp { get; private set; }
        public String Nachricht { get; private set; }
        public String Benutzer { get; private set; }
        public NeLoggingLevel Level { get; private set; }
        #endregion
    }
}
