/*
 * Eine Ausnahme beim Einlesen oder Verschieben eines XML-Dokuments.
 */
using System;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.Framework.General.Exceptions
{
    /// <summary>
    /// Ausnahme bei XML-Dokumenten.
    /// </summary>
    public class NexXMLException : NexException
    {
        public NexXMLException(NiVorgang pVorgang, String pMeldung, Exception pInnerException)
            : base(pVorgang, pMeldung, pInnerException)
        {
        }
    }
}
