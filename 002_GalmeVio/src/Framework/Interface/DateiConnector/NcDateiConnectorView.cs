/*
 * Shows a file connector's settings in a form, keeps the visible fields in line with the chosen
 * connection types, and hands the entered values to a subscriber for saving. The constructor binds
 * the four enum combo boxes, subscribes to the model's change event and fills the controls from
 * the model's DateiControllerKonfiguration. The connection-type and checkbox handlers call one
 * another to show, hide, enable or clear the dependent panels and text boxes. Every change is
 * relayed as TextChangedEvent. EinstellungenSpeichern reads the controls back and raises
 * EinstellungenSpeichernEvent with one resolved directory per backup and error setting.
 */
using System;
using System.Windows.Forms;
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Framework.Uebersetzungen;

namespace GalmeVio.Framework.Interface.DateiConnector
{
    public partial class NcDateiConnectorView : NcUserControl
    {
        #region Delegates

        /// <summary>
        /// Signature of the save notification. The backup and error directories each arrive as one
        /// string, taken from the local or the FTP text box that matches the chosen connection
        /// type, or empty when that option is unchecked.
        /// </summary>
        internal delegate void NdEinstellungenSpeichern(NeDateiVerbindungsArten pDateiVerbindungsart,
            string pDateiNamenMuster, string pLokalesVerzeichnis,
            string pFTPServer, string pFTPVerzeichnis, string pFTPBenurter, string pFTPPasswort,
            NeDateiEncodings pDateiEncoding,
            NeDateiVerbindungsArten pSicherungsVerzeichnisVerbindungsArt, string pSicherungsVerzeichnis,
            NeDateiVerbindungsArten pFehlerVerzeichnisVerbindungsArt, string pFehlerVerzeichnis,
            bool pTriggerDateienVerwenden, string pTriggerDateiNamenEndung, bool pTriggerDateienSichern);

        #endregion


        #region private Felder

        /// <summary>
        /// Holds the container that shows this view as a dialog; it is created on first access to
        /// ViewContainer.
        /// </summary>
        private NcDateiConnectorViewContainer mViewContainer;

        #endregion


        #region Properties

        /// <summary>
        /// Lazily creates the container and passes this view to it, so ShowDialog always reuses one
        /// container per view.
        /// </summary>
        private NcDateiConnectorViewContainer ViewContainer
        {
            get
            {
                if (mViewContainer == null)
                {
                    mViewContainer = new NcDateiConnectorViewContainer(this);
                }
                return mViewContainer;
            }
        }

        #endregion


        #region private Felder

        /// <summary>
        /// Source of both the values shown and the flags that decide which groups and panels are
        /// visible. It is assigned before InitializeComponent, so every handler that reads it can
        /// rely on it being set.
        /// </summary>
        private NcDateiConnectorModel mModel;

        #endregion


        #region Ereignisse

        /// <summary>
        /// Raised only by EinstellungenSpeichern, and only when a subscriber exists; nothing is
        /// raised without one.
        /// </summary>
        internal event NdEinstellungenSpeichern EinstellungenSpeichernEvent;
        /// <summary>
        /// Relays any edit, checkbox toggle or selection change from the child controls.
        /// </summary>
        internal event EventHandler TextChangedEvent;

        #endregion


        #region public Methoden

        public NcDateiConnectorView(NcDateiConnectorModel pModel)
        {
            mModel = pModel;
            InitializeComponent();

            // The designer leaves EnumTyp null. The enum types must be set here, before
            // ModelVerbindungsdatenGeandertEventHandler selects entries by enum value.
            cbxVerbindungsart.EnumTyp = typeof (NeDateiVerbindungsArten);
            cbxSicherungVerbindungsart.EnumTyp = typeof (NeDateiVerbindungsArten);
            cbxFehlerVerbindungsart.EnumTyp = typeof (NeDateiVerbindungsArten);
            cbxEncoding.EnumTyp = typeof (NeDateiEncodings);

            // Model changes refill the controls through the same method used for the initial fill.
            mModel.VerbindungsdatenGeandertEvent +=
                new NcDateiConnectorModel.NdVerbindungsdatenGeandert(ModelVerbindungsdatenGeandertEventHandler);

            // These subscriptions come in addition to the designer's own handlers. Those handlers
            // also raise TextChangedEvent, so a single toggle or selection here can notify
            // listeners more than once.
            cbxSicherungVerwenden.CheckedChanged += new EventHandler(TextChangedEventHandler);
            cbxFehlerVerwenden.CheckedChanged += new EventHandler(TextChangedEventHandler);
            cbxTriggerdateienVerwenden.CheckedChanged += new EventHandler(TextChangedEventHandler);
            cbxVerbindungsart.SelectedIndexChanged += new EventHandler(TextChangedEventHandler);
            cbxSicherungVerbindungsart.SelectedIndexChanged += new EventHandler(TextChangedEventHandler);
            cbxFehlerVerbindungsart.SelectedIndexChanged += new EventHandler(TextChangedEventHandler);


            // Initial fill from the model. It runs after all handlers are wired, so the visibility
            // and enabled states are derived as part of the fill.
            ModelVerbindungsdatenGeandertEventHandler();

            SichtbarkeitDerControlsSteuern();
        }

        #endregion


        #region private Methoden

        /// <summary>
        /// Main connection-type handler. The sub-handlers below are called directly with null
        /// arguments, so it also serves to refresh all dependent panels.
        /// </summary>
        private void cbxVerbindungsart_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 while nothing is selected, for example before the combo box has
            // an entry. Casting GetSelectedEnumEintrag would then have nothing to act on.
            if (cbxVerbindungsart.SelectedIndex < 0)
            {
                return;
            }
            switch ((NeDateiVerbindungsArten) cbxVerbindungsart.GetSelectedEnumEintrag())
            {
                case NeDateiVerbindungsArten.FTPPassiv:
                    pnlLokalerPfad.Visible = false;
                    pnlFTP.Visible = true;
                    pnlSicherungVerbindungsart.Visible = true;
                    pnlFehlerVerbindungsart.Visible = true;
                    break;
                // A local main connection forces the backup and error connections to Lokal as well
                // and hides their type selectors. Any FTP or SFTP value loaded for them is
                // overwritten here.
                case NeDateiVerbindungsArten.Lokal:
                    pnlFTP.Visible = false;
                    pnlLokalerPfad.Visible = true;
                    pnlSicherungVerbindungsart.Visible = false;
                    pnlFehlerVerbindungsart.Visible = false;
                    cbxFehlerVerbindungsart.SetSelectedEnumEintrag(NeDateiVerbindungsArten.Lokal);
                    cbxSicherungVerbindungsart.SetSelectedEnumEintrag(NeDateiVerbindungsArten.Lokal);
                    break;
                case NeDateiVerbindungsArten.SFTP:
                    pnlLokalerPfad.Visible = false;
                    pnlFTP.Visible = true;
                    pnlSicherungVerbindungsart.Visible = true;
                    pnlFehlerVerbindungsart.Visible = true;
                    break;
                // Any enum value without a case here throws, so adding a connection type requires
                // a new case in all three switch statements.
                default:
                    throw new NexException(Texte.ID_180);
            }

            // Re-applies the sub-panel visibility and the checkbox states after the main type
            // changed. Called with null, they forward null sender and args to TextChangedEvent.
            cbxSicherungVerbindungsart_SelectedIndexChanged(null, null);
            cbxFehlerVerbindungsart_SelectedIndexChanged(null, null);

            cbxFehlerVerwenden_CheckedChanged(null, null);
            cbxSicherungVerwenden_CheckedChanged(null, null);

            if (TextChangedEvent != null)
            {
                TextChangedEvent(sender, e);
            }
        }

        /// <summary>
        /// Unchecking clears both backup directory boxes, so checking the box again starts with
        /// empty paths rather than restoring the old ones.
        /// </summary>
        private void cbxSicherungVerwenden_CheckedChanged(object sender, EventArgs e)
        {
            // Disabling the flow panel disables every backup control inside it.
            flSicherung.Enabled = cbxSicherungVerwenden.Checked;
            if (!cbxSicherungVerwenden.Checked)
            {
                txtSicherungLokalesVerzeichnis.Text = string.Empty;
                txtSicherungFTPVerzeichnis.Text = string.Empty;
            }
            if (TextChangedEvent != null)
            {
                TextChangedEvent(sender, e);
            }
        }

        /// <summary>
        /// Same rule as the backup checkbox: unchecking empties both the local and the FTP error
        /// directory.
        /// </summary>
        private void cbxFehlerVerwenden_CheckedChanged(object sender, EventArgs e)
        {
            flFehler.Enabled = cbxFehlerVerwenden.Checked;
            if (!cbxFehlerVerwenden.Checked)
            {
                txtFehlerLokalesVerzeichnis.Text = string.Empty;
                txtFehlerFTPVerzeichnis.Text = string.Empty;
            }
            if (TextChangedEvent != null)
            {
                TextChangedEvent(sender, e);
            }
        }

        /// <summary>
        /// Only enables or disables the trigger panel. The trigger settings keep their values and
        /// are still saved when unchecked.
        /// </summary>
        private void cbxTriggerdateienVerwenden_CheckedChanged(object sender, EventArgs e)
        {
            pnlTriggerDateien.Enabled = cbxTriggerdateienVerwenden.Checked;

            if (TextChangedEvent != null)
            {
                TextChangedEvent(sender, e);
            }
        }

        /// <summary>
        /// Shows exactly one of the two backup directory panels. FTPPassiv and SFTP both use the
        /// FTP directory box.
        /// </summary>
        private void cbxSicherungVerbindungsart_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The main selection is checked too, because this runs during the initial fill while
            // the main combo box may still be empty.
            if (cbxSicherungVerbindungsart.SelectedIndex < 0 || cbxVerbindungsart.SelectedIndex < 0)
            {
                return;
            }
            switch ((NeDateiVerbindungsArten) cbxSicherungVerbindungsart.GetSelectedEnumEintrag())
            {
                case NeDateiVerbindungsArten.FTPPassiv:
                    pnlSicherungFTPVerzeichnis.Visible = true;
                    pnlSicherungLokalesVerzeichnis.Visible = false;
                    break;
                case NeDateiVerbindungsArten.Lokal:
                    pnlSicherungFTPVerzeichnis.Visible = false;
                    pnlSicherungLokalesVerzeichnis.Visible = true;
                    break;
                case NeDateiVerbindungsArten.SFTP:
                    pnlSicherungFTPVerzeichnis.Visible = true;
                    pnlSicherungLokalesVerzeichnis.Visible = false;
                    break;
                default:
                    throw new NexException(Texte.ID_180);
            }
            if (TextChangedEvent != null)
            {
                TextChangedEvent(sender, e);
            }
        }

        /// <summary>
        /// Mirrors the backup logic for the error directory panels.
        /// </summary>
        private void cbxFehlerVerbindungsart_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbxFehlerVerbindungsart.SelectedIndex < 0 || cbxVerbindungsart.SelectedIndex < 0)
            {
                return;
            }
            switch ((NeDateiVerbindungsArten) cbxFehlerVerbindungsart.GetSelectedEnumEintrag())
            {
                case NeDateiVerbindungsArten.FTPPassiv:
                    pnlFehlerFTPVerzeichnis.Visible = true;
                    pnlFehlerLokalesVerzeichnis.Visible = false;
                    break;
                case NeDateiVerbindungsArten.Lokal:
                    pnlFehlerFTPVerzeichnis.Visible = false;
                    pnlFehlerLokalesVerzeichnis.Visible = true;
                    break;
                case NeDateiVerbindungsArten.SFTP:
                    pnlFehlerFTPVerzeichnis.Visible = true;
                    pnlFehlerLokalesVerzeichnis.Visible = false;
                    break;
                default:
                    throw new NexException(Texte.ID_180);
            }
            if (TextChangedEvent != null)
            {
                TextChangedEvent(sender, e);
            }
        }

        /// <summary>
        /// Copies the model configuration into the controls. The order matters: the main type is
        /// set first, then the error type, the texts and the checkboxes, and the backup type last.
        /// The final call to cbxVerbindungsart_SelectedIndexChanged then recomputes every dependent
        /// state. For a Lokal main type, that call leaves the backup and error types on Lokal
        /// whatever the model holds.
        /// </summary>
        internal void ModelVerbindungsdatenGeandertEventHandler()
        {
            cbxVerbindungsart.SetSelectedEnumEintrag(mModel.DateiControllerKonfiguration.DateiVerbindungsArt);

            // Invoke runs the delegate on the thread that owns the control when the model event
            // arrives on another thread.
            if (cbxFehlerVerbindungsart.InvokeRequired)
            {
                cbxFehlerVerbindungsart.Invoke(new EventHandler(delegate
                                                                    {
                                                                        cbxFehlerVerbindungsart.
                                                                            SetSelectedEnumEintrag
                                                                            (
                                                                                mModel.
                                                                                    DateiControllerKonfiguration.
                                                                                    FehlerVerzeichnisVerbindungsArt);
                                                                        cbxFehlerVerbindungsart_SelectedIndexChanged(
                                                                            null, null);
                                                                    }));
            }
            else
            {
                cbxFehlerVerbindungsart.SetSelectedEnumEintrag(mModel.DateiControllerKonfiguration.
                                                                   FehlerVerzeichnisVerbindungsArt);
                cbxFehlerVerbindungsart_SelectedIndexChanged(null, null);
            }
            if (cbxEncoding.InvokeRequired)
            {
                cbxEncoding.Invoke(new EventHandler(delegate
                                                        {
                                                            cbxEncoding.SetSelectedEnumEintrag(mModel.
                                                                                                   DateiControllerKonfiguration.
                                                                                                   DateiEncoding);
                                                        }));
            }
            else
            {
                cbxEncoding.SetSelectedEnumEintrag(mModel.DateiControllerKonfiguration.DateiEncoding);
            }

            txtDateiName.Text = mModel.DateiControllerKonfiguration.DateiNamenMuster;

            txtLokalesVerzeichnis.Text = mModel.DateiControllerKonfiguration.LokalesVerzeichnis;


            txtFTPServer.Text = mModel.DateiControllerKonfiguration.FTPServer;
            txtFTPVerzeichnis.Text = mModel.DateiControllerKonfiguration.FTPVerzeichnis;
            txtFTPBenutzer.Text = mModel.DateiControllerKonfiguration.FTPBenutzer;
            txtFTPPasswort.Text = mModel.DateiControllerKonfiguration.FTPPasswort;

            // Only one backup directory is stored, so it goes into both boxes.
            // EinstellungenSpeichern later picks the box that matches the selected connection
            // type.
            txtSicherungFTPVerzeichnis.Text = mModel.DateiControllerKonfiguration.SicherungsVerzeichnis;
            txtSicherungLokalesVerzeichnis.Text = mModel.DateiControllerKonfiguration.SicherungsVerzeichnis;
            // A null or empty directory means the backup is off. For example, "" leaves the box
            // unchecked, while a non-empty path checks it.
            if (string.IsNullOrEmpty(mModel.DateiControllerKonfiguration.SicherungsVerzeichnis))
            {
                cbxSicherungVerwenden.Checked = false;
            }
            else
            {
                cbxSicherungVerwenden.Checked = true;
            }


            txtFehlerFTPVerzeichnis.Text = mModel.DateiControllerKonfiguration.FehlerVerzeichnis;
            txtFehlerLokalesVerzeichnis.Text = mModel.DateiControllerKonfiguration.FehlerVerzeichnis;
            if (string.IsNullOrEmpty(mModel.DateiControllerKonfiguration.FehlerVerzeichnis))
            {
                cbxFehlerVerwenden.Checked = false;
            }
            else
            {
                cbxFehlerVerwenden.Checked = true;
            }

            cbxTriggerdateienVerwenden.Checked = mModel.DateiControllerKonfiguration.TriggerDateienVerwenden;
            cbxTriggerdateienSichern.Checked = mModel.DateiControllerKonfiguration.TriggerDateienSichern;
            txtTriggerDateinamenEndung.Text = mModel.DateiControllerKonfiguration.TriggerDateiNamenEndung;
            // Setting Checked to the value it already has raises no CheckedChanged. This explicit
            // call keeps the trigger panel's enabled state in sync anyway.
            cbxTriggerdateienVerwenden_CheckedChanged(null, null);

            if (cbxSicherungVerbindungsart.InvokeRequired)
            {
                cbxSicherungVerbindungsart.Invoke(new EventHandler(delegate
                                                                       {
                                                                           cbxSicherungVerbindungsart.
                                                                               SetSelectedEnumEintrag(
                                                                                   mModel.
                                                                                       DateiControllerKonfiguration.
                                                                                       SicherungsVerzeichnisVerbindungsArt);
                                                                           cbxSicherungVerwenden_CheckedChanged
                                                                               (null, null);
                                                                           cbxVerbindungsart_SelectedIndexChanged(null,
                                                                                                                  null);
                                                                       }));
            }
            else
            {
                cbxSicherungVerbindungsart.SetSelectedEnumEintrag(mModel.DateiControllerKonfiguration.
                                                                      SicherungsVerzeichnisVerbindungsArt);
                // Same reason as above for the backup checkbox. The error checkbox is synced
                // inside the next call.
                cbxSicherungVerwenden_CheckedChanged(null, null);
                cbxVerbindungsart_SelectedIndexChanged(null, null);
            }


            // Re-applied last, because the handlers above only switch the inner panels, not the
            // groups controlled by configuration flags.
            SichtbarkeitDerControlsSteuern();
        }

        /// <summary>
        /// Common relay for all the simple control events wired in the designer and the
        /// constructor.
        /// </summary>
        private void TextChangedEventHandler(object pSender, EventArgs pEa)
        {
            if (TextChangedEvent != null)
            {
                TextChangedEvent.Invoke(pSender, pEa);
            }
        }

        /// <summary>
        /// Shared by the three folder buttons wired in the designer; the sender decides which text
        /// box is read and written.
        /// </summary>
        private void btnLokalesVerzeichnisAuswahl_Click(object sender, EventArgs e)
        {
            var ofd = new FolderBrowserDialog();
            ofd.ShowNewFolderButton = true;

            NcTextBox pathTextBox = null;
            if (sender == btnLokalesVerzeichnisAuswahl)
            {
                pathTextBox = txtLokalesVerzeichnis;
            }
            else if (sender == btnSicherungLokalesVerzeichnisAuswahl)
            {
                pathTextBox = txtSicherungLokalesVerzeichnis;
            }
            else if (sender == btnFehlerLokalesVerzeichnisAuswahl)
            {
                pathTextBox = txtFehlerLokalesVerzeichnis;
            }

            // The dialog opens at the current path. The text box changes only on OK, so Cancel
            // keeps the existing entry.
            ofd.SelectedPath = pathTextBox.Text;
            DialogResult result = ofd.ShowDialog();
            if (result == DialogResult.OK)
            {
                pathTextBox.Text = ofd.SelectedPath;
            }
            ofd.Dispose();
        }

        /// <summary>
        /// Re-applies the configured visibility on every resize, marshalled to the UI thread when
        /// needed.
        /// </summary>
        private void NcDateiConnectorView_Resize(object sender, EventArgs e)
        {
            if (pnlFTP.InvokeRequired)
            {
                pnlFTP.Invoke(new EventHandler(delegate { SichtbarkeitDerControlsSteuern(); }));
            }
            else
            {
                SichtbarkeitDerControlsSteuern();
            }
        }

        /// <summary>
        /// Group visibility and the caption come only from configuration flags. The connection-type
        /// handlers handle the panels inside these groups.
        /// </summary>
        private void SichtbarkeitDerControlsSteuern()
        {
            gbxFehler.Visible = mModel.DateiControllerKonfiguration.FehlerVerzeichnisAnzeigen;
            gbxSicherungsverzeichnis.Visible = mModel.DateiControllerKonfiguration.SicherungsVerzeichnisAnzeigen;
            gbxTriggerDateien.Visible = mModel.DateiControllerKonfiguration.TriggerDateiAnzeigen;
            pnlEncoding.Visible = mModel.DateiControllerKonfiguration.DateiEncodingAnzeigen;
            pnlDateiName.Visible = mModel.DateiControllerKonfiguration.DateiNameAnzeigen;
            pnlVerbindungsArt.Visible = mModel.DateiControllerKonfiguration.VerbindungsArtAnzeigen;

            if (gbxVerbindungsdaten.InvokeRequired)
            {
                gbxVerbindungsdaten.Invoke(new EventHandler(delegate
                                                                {
                                                                    gbxVerbindungsdaten.Text =
                                                                        mModel.DateiControllerKonfiguration.
                                                                            BeschriftungVerbindungsdaten;
                                                                }));
            }
            else
            {
                gbxVerbindungsdaten.Text = mModel.DateiControllerKonfiguration.BeschriftungVerbindungsdaten;
            }
        }

        /// <summary>
        /// Shows this view through its lazily created container and returns that container's
        /// result.
        /// </summary>
        public DialogResult ShowDialog()
        {
            return ViewContainer.ShowDialog();
        }

        /// <summary>
        /// Collects the current control values and raises EinstellungenSpeichernEvent. It does
        /// nothing when no subscriber exists.
        /// </summary>
        internal void EinstellungenSpeichern()
        {
            if (EinstellungenSpeichernEvent != null)
            {
                string sicherungsVerzeichnis = string.Empty;

                // When unchecked, the directory is empty whatever the text boxes hold, while the
                // backup connection type is still passed on.
                if (!cbxSicherungVerwenden.Checked)
                {
                    sicherungsVerzeichnis = string.Empty;
                }
                else
                {
                    // Picks the text box that matches the selected type. For example, with the
                    // option checked, SFTP selected and txtSicherungFTPVerzeichnis holding
                    // "/out/bak", the value is "/out/bak" and the local box is ignored. A value
                    // without a case leaves it empty.
                    switch ((NeDateiVerbindungsArten) cbxSicherungVerbindungsart.GetSelectedEnumEintrag())
                    {
                        case NeDateiVerbindungsArten.Lokal:
                            sicherungsVerzeichnis = txtSicherungLokalesVerzeichnis.Text;
                            break;
                        case NeDateiVerbindungsArten.FTPPassiv:
                            sicherungsVerzeichnis = txtSicherungFTPVerzeichnis.Text;
                            break;
                        case NeDateiVerbindungsArten.SFTP:
                            sicherungsVerzeichnis = txtSicherungFTPVerzeichnis.Text;
                            break;
                    }
                }

                string fehlerverzeichnis = string.Empty;
                // Same selection rule as for the backup directory, using the error controls.
                if (!cbxFehlerVerwenden.Checked)
                {
                    fehlerverzeichnis = string.Empty;
                }
                else
                {
                    switch ((NeDateiVerbindungsArten) cbxFehlerVerbindungsart.GetSelectedEnumEintrag())
                    {
                        case NeDateiVerbindungsArten.Lokal:
                            fehlerverzeichnis = txtFehlerLokalesVerzeichnis.Text;
                            break;
                        case NeDateiVerbindungsArten.FTPPassiv:
                            fehlerverzeichnis = txtFehlerFTPVerzeichnis.Text;
                            break;
                        case NeDateiVerbindungsArten.SFTP:
                            fehlerverzeichnis = txtFehlerFTPVerzeichnis.Text;
                            break;
                    }
                }

                // The argument order must match NdEinstellungenSpeichern exactly. The trigger
                // values are passed even when the trigger checkbox is off.
                EinstellungenSpeichernEvent.Invoke(
                    (NeDateiVerbindungsArten) cbxVerbindungsart.GetSelectedEnumEintrag(),
                    txtDateiName.Text, txtLokalesVerzeichnis.Text,
                    txtFTPServer.Text, txtFTPVerzeichnis.Text, txtFTPBenutzer.Text, txtFTPPasswort.Text,
                    (NeDateiEncodings) cbxEncoding.GetSelectedEnumEintrag(),
                    (NeDateiVerbindungsArten) cbxSicherungVerbindungsart.GetSelectedEnumEintrag(), sicherungsVerzeichnis,
                    (NeDateiVerbindungsArten) cbxFehlerVerbindungsart.GetSelectedEnumEintrag(), fehlerverzeichnis,
                    cbxTriggerdateienVerwenden.Checked, txtTriggerDateinamenEndung.Text, cbxTriggerdateienSichern.Checked);
            }
        }

        #endregion
    }
}
