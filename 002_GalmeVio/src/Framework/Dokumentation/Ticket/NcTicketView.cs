/*
 * Shows the customer's system and licence data in a fixed window and lets the user send a problem
 * description with log data by email. The model pushes its data through
 * mNeueInfoDatenVorhandenEvent into ZeigeDaten, which fills the read-only info box. The send
 * button checks the description and hands it to whoever subscribed to LogEmailSendenEvent; that
 * subscriber does the sending. Closing only hides the window, so the same instance can be shown
 * again and keeps its subscriptions; only exiting the application or the system closes it for good.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GalmeVio.Framework.General;
using GalmeVio.Framework.GUI.Steuerelemente;

namespace GalmeVio.Framework.Dokumentation.Ticket
{
    public partial class NcTicketView : NcForm
    {
        #region Events

        /// <summary>
        /// Receives the text the user typed; subscribers do the sending and report a failure by
        /// throwing, which the send handler turns into a message box.
        /// </summary>
        internal delegate void NdLogEmailSenden(String pFehlerBeschreibung);
        internal event NdLogEmailSenden LogEmailSendenEvent;

        #endregion

        #region Konstruktoren
        public NcTicketView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Konstruktor mit Model
        /// </summary>
        /// <param name="pModel">Das NcTicketModel</param>
        public NcTicketView(NcTicketModel pModel)
        {
            // Removing before adding keeps this view's handler in the model's list at most once.
            pModel.mNeueInfoDatenVorhandenEvent -= pModelmNeueInfoDatenVorhandenEventHandler;
            pModel.mNeueInfoDatenVorhandenEvent += pModelmNeueInfoDatenVorhandenEventHandler;
            InitializeComponent();
        }

        #endregion

        #region Methoden, Ereignishandler

        /// <summary>
        /// Ereignishandler Neue InfoDaten vorhanden
        /// </summary>
        /// <param name="pInfoDatenDic">Ein Dictionary mit den InfoDaten</param>
        /// <param name="pModulInfos">Ein Dictionary mit den Modulinfos</param>
        private void pModelmNeueInfoDatenVorhandenEventHandler(Dictionary<String, String> pInfoDatenDic, Dictionary<String, Dictionary<String, String>> pModulInfos)
        {
            ZeigeDaten(pInfoDatenDic, pModulInfos);
        }

        /// <summary>
        /// An empty description shows a warning and stops; a text of only spaces passes this check.
        /// </summary>
        private void btnLogdatenSenden_Click(object sender, EventArgs e)
        {
            //Prüfung, ob eine Fehlerbescheibung eingegeben wurde!
            if (String.IsNullOrEmpty(txtFehlerBeschreibung.Text))
            {
                MessageBox.Show("Bitte geben Sie eine Fehlerbeschreibung ein!", "Fehlerbeschreibung fehlt", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            try
            {
                //Event aufrufen, Email mit Logdaten versenden!
                if (LogEmailSendenEvent != null)
                {
                    // The success box appears only after all subscribers return without throwing;
                    // with no subscriber, nothing is sent and no message is shown.
                    LogEmailSendenEvent.Invoke(txtFehlerBeschreibung.Text);
                    MessageBox.Show("Email erfolgreich versendet!", "Email versendet", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                // The inner exception's message is preferred over the outer one when an inner
                // exception exists.
                if (ex.InnerException != null)
                    MessageBox.Show(ex.InnerException.Message, "Fehler beim versenden der Email", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                else
                    MessageBox.Show(ex.Message, "Fehler beim versenden der Email", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        #region Helper

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            FormSchliesen();
        }

        private void NcTicketView_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Modal gezeigt schließt das Fenster normal: es wird dabei nur verborgen, nicht
            // freigegeben, und gibt sein Hauptfenster wieder frei (unter Mono nicht nach Hide()).
            // Sonst hält Abbrechen und Verbergen die Form für das nächste Zeigen am Leben, außer
            // beim Beenden des Programms oder des Systems, das dann normal schließt.
            if (Modal || e.CloseReason != CloseReason.UserClosing && e.CloseReason != CloseReason.None) return;
            e.Cancel = true;
            FormSchliesen();
        }

        /// <summary>
        /// Schliest das Info-Formluar
        /// </summary>
        private void FormSchliesen()
        {
            if (Modal) Close(); else Hide();
        }

        /// <summary>
        /// Anzeige der Informationen inkl. der Installierten Module
        /// </summary>
        /// <param name="pInfoKundenSystemDaten">Ein Dictionary mit den Kunden-System-Daten</param>
        /// <param name="pModulInfos">Ein Dictionary mit den installierten Modulen</param>
        public void ZeigeDaten(Dictionary<String, String> pInfoKundenSystemDaten, Dictionary<String, Dictionary<String, String>> pModulInfos)
        {
            // All eight keys must be in the dictionary, or the indexer throws
            // KeyNotFoundException; for example, a dictionary without "Lizenzserver" fails here
            // and the box keeps its old text.
            String text =
                String.Format(
                    "System-Info:  \r\n\r\nFirma: {0} \r\nName: {1} \r\nVorname: {2} \r\nRegistrierungsschlüssel: {3} \r\n \r\nBetriebssystem: {4} \r\nLizenzserver: {5} \r\nInstallierte .Net-Versionen: {6} \r\nInstallationsverzeichnis: {7}",
                    pInfoKundenSystemDaten["Firma"],
                    pInfoKundenSystemDaten["Name"],
                    pInfoKundenSystemDaten["Vorname"],
                    pInfoKundenSystemDaten["Registrierungsschluessel"],
                    pInfoKundenSystemDaten["SystemOS"],
                    pInfoKundenSystemDaten["Lizenzserver"],
                    pInfoKundenSystemDaten["SystemNetFrameworkVersionen"],
                    pInfoKundenSystemDaten["InstallationsVerzeichnis"]);

            txtInfo.Text = text;
        }
        #endregion
        #endregion
    }
}
