/*
 * Connects a file connector's configuration view to its model and exposes both to callers as one
 * object. View and Model are created lazily on first access. Every new view goes through
 * ViewInitialisieren, which hooks its save event to the model and forwards its text changes
 * through this class's TextChanged event. The public methods only delegate: display and saving go
 * to the view, while loading, reading, writing, acknowledging and error handling of documents go
 * to the model.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.Framework.Interface.DateiConnector
{
    public class NcDateiConnectorController
    {
        #region Private Felder

        /// <summary>
        /// Both start as null and are filled by the View and Model getters; ViewInitialisieren
        /// reads mModel directly, so a model must exist before a view is wired.
        /// </summary>
        private NcDateiConnectorView mView;
        private NcDateiConnectorModel mModel;
        private NiVorgang mVorgang;
        private NcDateiConnectorKonfiguration mDateiControllerKonfiguration;

        #endregion Private Felder

        #region Ereignisse

        /// <summary>
        /// Raised with the view's own sender and arguments whenever the current view reports a text
        /// change.
        /// </summary>
        public event EventHandler TextChanged;

        #endregion Ereignisse

        #region Properties

        /// <summary>
        /// Property für das View
        /// </summary>
        protected NcDateiConnectorView View
        {
            get
            {
                // With no view yet, reading Model here also creates the model if needed, before
                // the new view is built and wired.
                if (mView == null) ViewInitialisieren(new NcDateiConnectorView(Model));
                return mView;
            }

            set { ViewInitialisieren(value); }
        }

        /// <summary>
        /// Property für das ModelReference
        /// </summary>
        protected NcDateiConnectorModel Model
        {
            get
            {
                if (mModel == null)
                {
                    // The model is built from the Vorgang and configuration given to the
                    // constructor, and then a view is wired to it.
                    mModel = new NcDateiConnectorModel(mVorgang, mDateiControllerKonfiguration, true);
                    ViewInitialisieren(View);
                }
                return mModel;
            }

            set
            {
                // The view's save event is taken from the old model before it is replaced; then the
                // current view is rewired through ViewInitialisieren.
                if (mView != null) mView.EinstellungenSpeichernEvent -= mModel.EinstellungenSpeichern;
                mModel = value;
                ViewInitialisieren(View);
            }
        }

        /// <summary>
        /// Schnittstelle für das Dia zum Aufmachen des Popups
        /// </summary>
        public UserControl KonfigurationsView
        {
            // Returns the view as a UserControl, creating the view and model on first access.
            get { return View; }
        }

        ///<summary>
        /// Property für die DateiControllerKonfiguration
        ///</summary> 
        protected NcDateiConnectorKonfiguration DateiControllerKonfiguration
        {
            get { return mDateiControllerKonfiguration; }
        }

        /// <summary>
        /// Property für den Vorgang
        /// </summary>
        protected NiVorgang Vorgang
        {
            get { return mVorgang; }
        }

        #endregion Properties

        #region Konstruktoren

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="pVorgang">Der Vorgang</param>
        /// <param name="pKonfiguration">Die Konfiguration</param>
        public NcDateiConnectorController(NiVorgang pVorgang, NcDateiConnectorKonfiguration pKonfiguration)
        {
            // Only stores the arguments; no view or model exists until View, Model or one of the
            // delegating methods is first used.
            mVorgang = pVorgang;
            mDateiControllerKonfiguration = pKonfiguration;
        }

        #endregion Konstruktoren

        #region Methoden

        /// <summary>
        /// EventHandler für das TextChanged-Ereignis des Views
        /// </summary>
        /// <param name="sender">Objekt, welches das Ereignis aufgerufen hat</param>
        /// <param name="e">Wird nicht verwendet</param>
        private void ViewTextChangedEventHandler(object sender, EventArgs e) { if (TextChanged != null) TextChanged(sender, e); }

        /// <summary>
        /// Intialisiert das View
        /// </summary>
        /// <param name="pView">Das neue View</param>
        protected void ViewInitialisieren(NcDateiConnectorView pView)
        {
            // Unhooking the old view first means a replaced view no longer saves into the model or
            // raises TextChanged here; pView must not be null.
            if (mView != null)
            {
                mView.EinstellungenSpeichernEvent -= mModel.EinstellungenSpeichern;
                mView.TextChangedEvent -= ViewTextChangedEventHandler;
            }
            mView = pView;
            mView.EinstellungenSpeichernEvent += mModel.EinstellungenSpeichern;
            mView.TextChangedEvent += ViewTextChangedEventHandler;
            // Makes the newly wired view refresh its display from the model's connection data
            // right away.
            mView.ModelVerbindungsdatenGeandertEventHandler();
        }

        /// <summary>
        /// Aktualisiert die Anzeige des Views
        /// </summary>
        public void RefreshView() { View.ModelVerbindungsdatenGeandertEventHandler(); }

        #region Schnittstelle mit dem Dia

        /// <summary>
        /// Schnittstelle zum Aufmachen des Konfigurationspopups
        /// </summary>
        /// <returns>Den DialogResult des ShowDialog des Konfigurationspopups</returns>
        public DialogResult ShowDialog() { return View.ShowDialog(); }

        /// <summary>
        /// Schnittstelle zum Speichern der Einstellungen
        /// </summary>
        public void EinstellungenSpeichern() { View.EinstellungenSpeichern(); }

        /// <summary>
        /// Schnittstelle zum laden der Einstellungen
        /// </summary>
        public void EinstellungenLaden() { Model.EinstellungenLaden(); }

        /// <summary>
        /// Schnittstelle um die Dokumente einzulesen
        /// </summary>
        /// <returns>Die Dokumente als List von NiDokument</returns>
        public List<NiDokument> DokumenteEinlesen() { return Model.DokumenteEinlesen(); }

        /// <summary>
        /// Schnittstelle um die Dokumente zu schreiben
        /// </summary>
        /// <param name="pDokument">Das zu schreibende Dokument</param>
        public void DokumenteSchreiben(string pDokument) { Model.DokumenteSchreiben(pDokument); }

        /// <summary>
        /// Methode um ein Dokument zu quittieren
        /// </summary>
        /// <param name="pDokument">Das Dokument</param>
        public void DateiQuittieren(NiDokument pDokument) { Model.DokumentQuittieren(pDokument); }

        /// <summary>
        /// Methode um ein fehlerhaftes Dokument zu behandeln
        /// </summary>
        /// <param name="pDokument">Das Dokument</param>
        /// <param name="pFehlerMeldung">Die Fehlermeldung</param>
        public void FehlerhafteDateiBehandeln(NiDokument pDokument, String pFehlerMeldung) { Model.FehlerhaftesDokumentBehandeln(pDokument, pFehlerMeldung); }

        #endregion Schnittstelle mit dem Dia

        /// <summary>
        /// Schnittstelle zum Kopieren
        /// </summary>
        /// <returns>null, da der Connector das Kopieren nicht unterstützt</returns>
        public virtual object Kopieren() { return null; }

        #endregion Methoden
    }
}
