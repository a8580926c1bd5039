/*
 * Eine Ausnahme bei einem Aufruf über HTTP (z. B. des PHP-Connector-Skripts).
 */
using System;
using System.Net;

namespace GalmeVio.Framework.General.Exceptions
{
    /// <summary>
    /// Ausnahme bei Webzugriffen.
    /// </summary>
    public class NexWebException : NexException
    {
        public NexWebException(String pMeldung, WebException pInnerException)
            : base(pMeldung, pInnerException)
        {
        }
    }
}
