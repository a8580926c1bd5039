/*
 * Die Konfigurationsansicht des PHP-Connectors: Adresse des Skripts, HTTP-Zugangsdaten, GZip,
 * UTF-8, Verzögerung und ein Knopf, der die eingegebene Verbindung testet. Jede Eingabe meldet
 * TextChangedEvent, der Knopf VerbindungTestenEvent.
 */
using System;
using GalmeVio.Framework.GUI.Steuerelemente;

namespace GalmeVio.Framework.Interface.PHPConnector
{
    /// <summary>
    /// Ansicht der Verbindungsdaten des PHP-Connectors.
    /// </summary>
    public partial class NcPHPConnectorView : NcUserControl
    {
        #region Ereignisse
        /// <summary>
        /// Raised for every input change, including the checkboxes and the delay field, not only
        /// text fields. The controller relays it as its own TextChanged.
        /// </summary>
        internal event EventHandler TextChangedEvent;

        /// <summary>
        /// Raised by the test button. The controller then tests the values currently entered, not
        /// the saved ones.
        /// </summary>
        internal event EventHandler VerbindungTestenEvent;
        #endregion

        #region Konstruktoren
        public NcPHPConnectorView()
        {
            InitializeComponent();
        }
        #endregion

        #region Methoden
        /// <summary>
        /// Setting a control to a different value runs EingabeGeaendert, so loading can raise
        /// TextChangedEvent. When the delay checkbox changes, that same handler also updates the
        /// enabled state of the delay field.
        /// </summary>
        internal void Anzeigen(NcPHPConnectorModel pModel)
        {
            txtURL.Text = pModel.URL;
            txtBenutzer.Text = pModel.HTTPBenutzer;
            txtPasswort.Text = pModel.HTTPPasswort;
            cbxGZip.Checked = pModel.GZipInstalliert;
            cbxUTF8.Checked = pModel.UTF8DekodierungVerwenden;
            cbxVerzoegerung.Checked = pModel.AufrufVerzoegerungVerwenden;
            // NumericUpDown rejects values outside its range. Stored values above the maximum of
            // 60000 are shown as 60000, for example 90000 → 60000. Only the upper bound is limited
            // here.
            nudVerzoegerung.Value = Math.Min(pModel.AufrufVerzoegerung, (int)nudVerzoegerung.Maximum);
            // Clears the message of an earlier connection test.
            lbVerbindungsStatus.Text = String.Empty;
        }

        /// <summary>
        /// Die eingegebenen Verbindungsdaten.
        /// </summary>
        internal NcPHPConnectorModel Eingaben()
        {
            // Only the URL is trimmed; user name and password are taken exactly as typed. The
            // delay value is read even when its checkbox is off.
            return new NcPHPConnectorModel
            {
                URL = txtURL.Text.Trim(),
                HTTPBenutzer = txtBenutzer.Text,
                HTTPPasswort = txtPasswort.Text,
                GZipInstalliert = cbxGZip.Checked,
                UTF8DekodierungVerwenden = cbxUTF8.Checked,
                AufrufVerzoegerungVerwenden = cbxVerzoegerung.Checked,
                AufrufVerzoegerung = (int)nudVerzoegerung.Value
            };
        }

        /// <summary>
        /// Shows the formatted success or error text from the controller's connection test.
        /// </summary>
        internal void VerbindungsStatusAnzeigen(String pText)
        {
            lbVerbindungsStatus.Text = pText;
        }

        /// <summary>
        /// The shared handler of all inputs. It first syncs the delay field's enabled state with
        /// its checkbox, then forwards the event.
        /// </summary>
        private void EingabeGeaendert(object sender, EventArgs e)
        {
            nudVerzoegerung.Enabled = cbxVerzoegerung.Checked;
            if (TextChangedEvent != null) TextChangedEvent(sender, e);
        }

        private void btnVerbindungTesten_Click(object sender, EventArgs e)
        {
            if (VerbindungTestenEvent != null) VerbindungTestenEvent(sender, e);
        }
        #endregion
    }
}
