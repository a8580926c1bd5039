/*
 * Die aufgerufene Adresse gibt es auf dem Webserver nicht (HTTP 404).
 */
using System.Net;

namespace GalmeVio.Framework.General.Exceptions
{
    /// <summary>
    /// Adresse nicht gefunden.
    /// </summary>
    public class NexUrlNichtGefunden : NexWebException
    {
        public NexUrlNichtGefunden(WebException pInnerException)
            : base(pInnerException.Message, pInnerException)
        {
        }
    }
}
