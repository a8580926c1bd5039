/*
 * Eine Ausnahme beim Lesen, Schreiben oder Auflisten von Dateien.
 */
using System;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.Framework.General.Exceptions
{
    /// <summary>
    /// Ausnahme bei Dateizugriffen.
    /// </summary>
    public class NexDateiException : NexException
    {
        public NexDateiException(NiVorgang pVorgang, String pMeldung)
            : base(pVorgang, pMeldung)
        {
        }

        public NexDateiException(NiVorgang pVorgang, String pMeldung, Exception pInnerException)
            : base(pVorgang, pMeldung, pInnerException)
        {
        }
    }
}
