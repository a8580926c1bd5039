/*
 * Shows an info window with customer, licence and system data, support links and a box for sending
 * an error description. With the model constructor, data come from the model's
 * mNeueInfoDatenVorhandenEvent, which is forwarded to ZeigeDaten to fill the read-only text box.
 * Sending is delegated: the send button calls whatever handlers are attached to
 * LogEmailSendenEvent, passing the typed description. It then reports either success or the
 * failure message. Closing the window only hides it, so the same instance and its contents can be
 * shown again; only exiting the application or the system closes it for good.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.Uebersetzungen;
using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Framework.Dokumentation.Hilfe;
using GalmeVio.Framework.General;
using GalmeVio.Common;
using PostSharp.Laos;
using System.Diagnostics;

namespace GalmeVio.Framework.Dokumentation.Info
{
    public partial class NcInfoView: NcForm
    {
        internal delegate void NdLogEmailSenden(string pFehlerBeschreibung);
        
        public NcInfoView()
        {
            InitializeComponent();
        }

        public NcInfoView(NcInfoModel pModel)
        {
            // Removing the handler before adding it keeps this view subscribed to the model's
            // event at most once.
            pModel.mNeueInfoDatenVorhandenEvent -= pModelmNeueInfoDatenVorhandenEventHandler;
            pModel.mNeueInfoDatenVorhandenEvent += pModelmNeueInfoDatenVorhandenEventHandler;            
            InitializeComponent();
        }

        private void pModelmNeueInfoDatenVorhandenEventHandler(Dictionary<string, string> pInfoDatenDic, Dictionary<string, Dictionary<string, string>> pModulInfos)
        {
            ZeigeDaten(pInfoDatenDic, pModulInfos);
        }

        private void llSupportCenter_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the web address in the default browser; llLink_LinkClicked works the same way.
            NcHilfe.URLAufrufen("http://support.vendor.example");
        }

        private void llLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            NcHilfe.URLAufrufen("http://www.vendor.example");
        }

        public void ZeigeDaten(Dictionary<string, string> pInfoKundenSystemDaten, Dictionary<string, Dictionary<string, string>> pModulInfos)
        {
            // Every key read here must be present in pInfoKundenSystemDaten, otherwise the
            // dictionary indexer throws KeyNotFoundException.
            string lInfo = string.Format("System-Info:  \r\n\r\n" +
                    "Firma: {0} \r\nName: {1} \r\nVorname: {2} \r\nRegistrierungsschlüssel: {3} \r\n \r\nBetriebssystem: {4} \r\nLizenzserver: {5} \r\n" +
                    "Installierte .Net-Versionen: {6} \r\nInstallationsverzeichnis: {7}",
                    pInfoKundenSystemDaten["Firma"].ToString(), pInfoKundenSystemDaten["Name"].ToString(), pInfoKundenSystemDaten["Vorname"].ToString(), pInfoKundenSystemDaten["Registrierungsschluessel"].ToString(), pInfoKundenSystemDaten["SystemOS"].ToString(), pInfoKundenSystemDaten["Lizenzserver"].ToString(), pInfoKundenSystemDaten["SystemNetFrameworkVersionen"].ToString(), pInfoKundenSystemDaten["InstallationsVerzeichnis"].ToString());
            txtInfo.Text = lInfo;
        }
        
        private void NcInfoView_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Modal gezeigt schließt das Fenster normal: es wird dabei nur verborgen, nicht
            // freigegeben, und gibt sein Hauptfenster wieder frei (unter Mono nicht nach Hide()).
            // Sonst hält Abbrechen und Verbergen die Form für das nächste Zeigen am Leben, außer
            // beim Beenden des Programms oder des Systems, das dann normal schließt.
            if (Modal || e.CloseReason != CloseReason.UserClosing && e.CloseReason != CloseReason.None) return;
            e.Cancel = true;
            Hide();
        }

        private void btnLogdatenSenden_Click(object sender, EventArgs e)
        {
            // An empty description stops here before any handler runs.
            if (string.IsNullOrEmpty(txtFehlerBeschreibung.Text))
            {
                MessageBox.Show("Bitte geben Sie eine Fehlerbeschreibung ein!", "Fehlerbeschreibung fehlt", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                // With no handler attached, nothing is sent and no message appears.
                if (mLogEmailSenden != null)
                {
                    // Handlers run synchronously on the UI thread, so any exception they throw
                    // lands in the catch below.
                    mLogEmailSenden(txtFehlerBeschreibung.Text);
                    MessageBox.Show("Email erfolgreich versendet!", "Email versendet", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                // When the exception wraps another one, the wrapped cause's message is shown
                // instead of the outer one.
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message, "Fehler beim versenden der Email", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show(ex.Message, "Fehler beim versenden der Email", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private NdLogEmailSenden mLogEmailSenden;
        /// <summary>
        /// The custom accessors update the delegate field without taking a lock.
        /// </summary>
        internal event NdLogEmailSenden LogEmailSendenEvent
        {
            add
            {
                NdLogEmailSenden lHandler;
                NdLogEmailSenden lAktuellerHandler = mLogEmailSenden;
                // Reads the current delegate, builds the combined one and stores it only if the
                // field still holds the value that was read. If another thread changed the field
                // meanwhile, CompareExchange returns the newer value and the loop retries with it.
                do
                {
                    lHandler = lAktuellerHandler;
                    NdLogEmailSenden lManipulierterHandler = (NdLogEmailSenden)Delegate.Combine(lHandler, value);
                    lAktuellerHandler = System.Threading.Interlocked.CompareExchange(ref mLogEmailSenden, lManipulierterHandler, lHandler);
                }
                while (lAktuellerHandler != lHandler);
            }

            remove
            {
                NdLogEmailSenden lHandler;
                NdLogEmailSenden lAktuellerHandler = mLogEmailSenden;
                // Uses the same retry loop as add, with Delegate.Remove. Removing a handler that
                // is not attached leaves the delegate unchanged.
                do
                {
                    lHandler = lAktuellerHandler;
                    NdLogEmailSenden lManipulierterHandler = (NdLogEmailSenden)Delegate.Remove(lHandler, value);
                    lAktuellerHandler = System.Threading.Interlocked.CompareExchange(ref mLogEmailSenden, lManipulierterHandler, lHandler);
                }
                while (lAktuellerHandler != lHandler);
            }
        }        
    }
}
