/*
 * Das Model des Feedbacks der Startseite: derselbe Versand wie im Ticket-Fenster (der Text mit den
 * System-Informationen und der Logdatei an die Support-Adresse), die E-Mail trägt den Betreff
 * "Feedback".
 */
using GalmeVio.Framework.Dokumentation.Info;

namespace GalmeVio.Framework.GUI
{
    /// <summary>
    /// Model des Feedbacks.
    /// </summary>
    public class NcFeedbackModel : NcInfoModel
    {
        public NcFeedbackModel()
            : base("Feedback")
        {
        }
    }
}
