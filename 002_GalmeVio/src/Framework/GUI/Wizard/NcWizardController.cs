/*
 * Abstract wizard base that links a model, which owns the steps, with a view, which raises the
 * button events. A subclass creates mModel and mView and then calls Initialisieren to route the
 * view's buttons to model methods. ShowDialog builds the steps and their views, selects the first
 * step and shows the dialog. GesamtStatusErmitteln builds the same structure without showing it
 * and asks the model for the overall status, with StatusWirdErmittelt true while it runs.
 */
using System;
using System.Threading;
using System.Windows.Forms;

using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.General;
using GalmeVio.Framework.GUI.WizardNeu;
using GalmeVio.Common.Enumerations;
using GalmeVio.Filter;

namespace GalmeVio.Framework.GUI.Wizard
{
    public abstract class NcWizardController : NiWizard
    {
        #region Members

        /// <summary>
        /// Must be assigned by the subclass before Initialisieren, ShowDialog or
        /// GesamtStatusErmitteln is used.
        /// </summary>
        protected NcWizardModel mModel;
        protected NcWizardView mView;
        /// <summary>
        /// True only while GesamtStatusErmitteln runs; it is reset in its finally block.
        /// </summary>
        private Boolean mStatusWirdErmittelt;

        #endregion

        #region Properties

        public Int32 AnzahlWizardZustaende { get { return mModel.WizardZustaende.Count; } }
        public Boolean StatusWirdErmittelt { get { return mStatusWirdErmittelt; } private set { mStatusWirdErmittelt = value; } }

        #endregion

        #region Methoden

        /// <summary>
        /// Does nothing without a view. Each call adds another subscription, so calling it twice
        /// would make a button run its model handler twice.
        /// </summary>
        public void Initialisieren()
        {
            if (mView != null)
            {
                mView.WeiterButtonClickEvent += new NcWizardView.NdWizardButtonClick(mModel.ZuNaechstemWizardZustandWechseln);
                mView.ZurueckButtonClickEvent += new NcWizardView.NdWizardButtonClick(mModel.ZuLetztemWizardZustandWechseln);
                mView.AbbrechenButtonClickEvent += new NcWizardView.NdWizardButtonClick(mModel.WizardAbbrechen);
                mView.WizardZustandWechselnEvent += new NcWizardView.NdWizardZustandWechselnClick(mModel.WizardZustandWechseln);
                mView.FertigstellenButtonClickEvent += new NcWizardView.NdWizardButtonClick(mModel.WizardSpeichernUndBeenden);
            }
        }

        public NeWizardErgebnis ShowDialog()
        {
            try
            {
                //View-Viewmodels-Controlls strukturieren
                mModel.WizardZustaendeUndViewsErstellen();
                mView.Initialisieren();

                //Initialer Wizardzustand

                if (mModel != null && mModel.WizardZustaende.Count > 0)
                {
                    // The first step is selected explicitly before the dialog opens.
                    mModel.WizardZustandWechseln(mModel.WizardZustaende[0]);
                }

                //Dialog anzeigen
                return mView.ShowLockedDialog();
            }
            catch
            {
                // Any exception while building or showing the wizard is reported as BeendetFehler
                // instead of being thrown.
                return NeWizardErgebnis.BeendetFehler;
            }
        }

        /// <summary>
        /// Ermittelt den Gesamtstatus des Wizards.
        /// </summary>
        /// <returns>Der Gesamtstatus wird als NeEinstellungenStatus übergeben</returns>
        public NeEinstellungenStatus GesamtStatusErmitteln()
        {
            try
            {
                // Without a model the status is MussNochZurueckGesetztWerden.
                if (mModel == null)
                {
                    return NeEinstellungenStatus.MussNochZurueckGesetztWerden;                    
                }
                StatusWirdErmittelt = true;

                //View-Viewmodels-Controlls strukturieren
                mModel.WizardZustaendeUndViewsErstellen();
                // Steps and views are built fresh, so the status reflects the current
                // configuration.
                mView.Initialisieren();

                return mModel.GesamtStatusErmitteln();
            }
            catch (ThreadAbortException)
            {//keine Fehler melden
            }
            catch (InvalidOperationException)
            {//keine Fehler melden
            }
            catch (System.Exception ex)
            {
                NcEnvironment.Log.Error(ex, false, ex.Message);
                return NeEinstellungenStatus.MussNochZurueckGesetztWerden;
            }
            finally
            {
                // Clears the flag on every path, including the early return.
                StatusWirdErmittelt = false;
            }


            // Reached after a swallowed InvalidOperationException; a caught ThreadAbortException
            // is raised again by the runtime at the end of its catch block.
            return NeEinstellungenStatus.MussNochZurueckGesetztWerden;
        }
        #endregion
    }    
}
