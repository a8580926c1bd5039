/*
 * Der Webserver hat die Zugangsdaten abgelehnt (HTTP 401).
 */
using System.Net;

namespace GalmeVio.Framework.General.Exceptions
{
    /// <summary>
    /// Ungültige Zugangsdaten für einen Webzugriff.
    /// </summary>
    public class NexUngueltigeWebZugangsdaten : NexWebException
    {
        public NexUngueltigeWebZugangsdaten(WebException pInnerException)
            : base(pInnerException.Message, pInnerException)
        {
        }
    }
}
