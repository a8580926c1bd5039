/*
 * Die Menüleiste des Hauptfensters: das Menü "Hilfe" öffnet das Info-Fenster und das
 * Ticket-Fenster über dem Hauptfenster.
 */
using System.Windows.Forms;
using GalmeVio.Framework.Dokumentation.Info;
using GalmeVio.Framework.Dokumentation.Ticket;

namespace GalmeVio.Framework.GUI
{
    /// <summary>
    /// Menüleiste des Hauptfensters.
    /// </summary>
    public class NcMenueleiste : MenuStrip
    {
        #region Konstruktor
        public NcMenueleiste()
        {
            ToolStripMenuItem lHilfe = new ToolStripMenuItem("Hilfe");
            lHilfe.DropDownItems.Add("Info ...", null, (s, e) => NcInfoController.Handle.ZeigeSystemInfo(FindForm()));
            lHilfe.DropDownItems.Add("Mein Ticket ...", null, (s, e) => NcTicketController.Handle.ZeigeTicket(FindForm()));
            Items.Add(lHilfe);
        }
        #endregion
    }
}
