/*
 * Eine Ausnahme bei der Verbindung zu einem FTP-Server oder bei einem FTP-Befehl.
 */
using System;

namespace GalmeVio.Framework.General.Exceptions
{
    /// <summary>
    /// Ausnahme bei FTP-Zugriffen.
    /// </summary>
    public class NexFTPException : NexException
    {
        public NexFTPException(Exception pInnerException, String pFormat, params Object[] pArgumente)
            : base(pInnerException, pFormat, pArgumente)
        {
        }
    }
}
