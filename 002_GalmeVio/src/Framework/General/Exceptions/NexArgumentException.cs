/*
 * Eine Ausnahme für ein fehlendes oder ungültiges Argument.
 */
using System;

namespace GalmeVio.Framework.General.Exceptions
{
    /// <summary>
    /// Ausnahme für ungültige Argumente.
    /// </summary>
    public class NexArgumentException : NexException
    {
        public NexArgumentException(Exception pInnerException, String pMeldung)
            : base(pMeldung, pInnerException)
        {
        }
    }
}
