/*
 * Das Model des Ticket-Fensters: dieselben System-Informationen und derselbe Versand wie im
 * Info-Fenster, die E-Mail trägt den Betreff "Ticket".
 */
using GalmeVio.Framework.Dokumentation.Info;

namespace GalmeVio.Framework.Dokumentation.Ticket
{
    /// <summary>
    /// Model des Ticket-Fensters.
    /// </summary>
    public class NcTicketModel : NcInfoModel
    {
        public NcTicketModel()
            : base("Ticket")
        {
        }
    }
}
