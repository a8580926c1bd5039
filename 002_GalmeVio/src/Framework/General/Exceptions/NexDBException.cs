/*
 * Eine Ausnahme beim Lesen oder Schreiben gespeicherter Daten (Datenbank, Einstellungen).
 */
using System;

namespace GalmeVio.Framework.General.Exceptions
{
    /// <summary>
    /// Ausnahme beim Datenzugriff.
    /// </summary>
    public class NexDBException : NexException
    {
        public NexDBException(String pMeldung)
            : base(pMeldung)
        {
        }

        public NexDBException(String pMeldung, Exception pInnerException)
            : base(pMeldung, pInnerException)
        {
        }
    }
}
