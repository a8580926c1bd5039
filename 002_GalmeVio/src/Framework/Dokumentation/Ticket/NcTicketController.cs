/*
 * Steuert das Ticket-Fenster: legt beim ersten Zugriff auf Handle das Model und die View an und
 * verbindet den Versand der View mit dem Model. ZeigeTicket holt die System-Informationen neu und
 * zeigt das Fenster modal.
 */
using System.Windows.Forms;

namespace GalmeVio.Framework.Dokumentation.Ticket
{
    /// <summary>
    /// Überwacht das Ticket-Fenster.
    /// </summary>
    public class NcTicketController
    {
        #region Felder
        private static NcTicketController mHandle;
        internal readonly NcTicketModel mModel = new NcTicketModel();
        internal readonly NcTicketView mView;
        #endregion

        #region Konstruktor
        private NcTicketController()
        {
            mView = new NcTicketView(mModel);
            mView.LogEmailSendenEvent += mModel.LogEmailversenden;
        }

        /// <summary>
        /// Handle für den NcTicketController.
        /// </summary>
        public static NcTicketController Handle
        {
            get
            {
                if (mHandle == null)
                    mHandle = new NcTicketController();
                return mHandle;
            }
        }
        #endregion

        #region Methoden
        /// <summary>
        /// Zeigt das Ticket-Fenster über dem aufrufenden Fenster an.
        /// </summary>
        public void ZeigeTicket(IWin32Window pParentWindow)
        {
            mModel.SystemInfoAbrufen();
            mView.ShowDialog(pParentWindow);
        }
        #endregion
    }
}
