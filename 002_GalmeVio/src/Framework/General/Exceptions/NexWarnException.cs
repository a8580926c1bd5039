/*
 * Eine Ausnahme, die dem Benutzer als Warnung gemeldet wird (z. B. eine fehlende Eingabe).
 */
using System;

namespace GalmeVio.Framework.General.Exceptions
{
    /// <summary>
    /// Ausnahme mit Warnungscharakter.
    /// </summary>
    public class NexWarnException : NexException
    {
        public NexWarnException(String pMeldung, Exception pInnerException)
            : base(pMeldung, pInnerException)
        {
        }
    }
}
