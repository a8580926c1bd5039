/*
 * Der Webserver hat auf eine andere Adresse weitergeleitet, obwohl Weiterleitungen nicht erlaubt
 * sind. Die Meldung ist die Adresse.
 */
using System;

namespace GalmeVio.Framework.General.Exceptions
{
    /// <summary>
    /// Nicht erlaubte Weiterleitung.
    /// </summary>
    public class NexWebRedirectException : NexException
    {
        public NexWebRedirectException(String pUrl)
            : base(pUrl)
        {
        }
    }
}
