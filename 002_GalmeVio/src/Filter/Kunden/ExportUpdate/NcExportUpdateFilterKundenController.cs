/*
 * Export-update filter for customers that fetches records through its model and passes them to the
 * import filter for updating. In manual mode the view raises the fetch and transfer events; in
 * automated mode the model's KundenAbgerufenEvent hands fetched customers directly to
 * KundenUebertragen. Both steps run as queued tasks in the manual or automated group and forward
 * the import filter's progress messages to the status display. The flag mUebertragungGestartet
 * decides whether the fetch task or the transfer task raises VorgangBeendet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

using GalmeVio.Filter.Export;
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TOs;
using GalmeVio.Filter.Kunden.ImportUpdate;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.General;
using GalmeVio.Framework.Uebersetzungen;
using GalmeVio.Framework.General.ThreadPool;

namespace GalmeVio.Filter.Kunden.ExportUpdate
{
    public abstract class NcExportUpdateFilterKundenController : NcExportFilterController, NiKundenExportUpdateFilter
    {
        #region Members

        /// <summary>
        /// Set when a transfer is queued; the fetch task raises VorgangBeendet itself only while
        /// this is false.
        /// </summary>
        private Boolean mUebertragungGestartet;

        #endregion

        #region Konstruktor

        public NcExportUpdateFilterKundenController(NiVorgang pVorgang, Boolean pAutomatisiert) : base(pVorgang, pAutomatisiert)
        {
        }

        #endregion

        #region Events

        /// <summary>
        /// Model-Event der Kunden abgerufen hat
        /// </summary>
        /// <param name="pKundenTos">Die abgerufene Kunden</param>
        private void ModelKundenAbgerufenEventHandler(List<NiToKunde> pKundenTos)
        {
            KundenUebertragen(pKundenTos);
        }

        #endregion

        #region Methoden

        /// <summary>
        /// Called from ImportFilterSetzen, so View or Model must already be set by then.
        /// </summary>
        public override void Initialisierung()
        {
            this.EventsRegistrieren();
        }

        /// <summary>
        /// Manual mode subscribes to the view, which must be an NcExportUpdateFilterKundenView for
        /// the casts to work. Automated mode subscribes to the model's fetch result instead.
        /// </summary>
        private void EventsRegistrieren()
        {
            if (!this.Automatisiert)
            {
                ((NcExportUpdateFilterKundenView)this.View).KundenAbrufenEvent += KundenAbrufen;
                (this.View as NcExportUpdateFilterKundenView).KundenUebertragenEvent += KundenUebertragen;
            }
            else
            {
                (this.Model as NcExportUpdateFilterKundenModel).KundenAbgerufenEvent += ModelKundenAbgerufenEventHandler;
            }
        }

        /// <summary>
        /// Ruft die Kunden aus der Datenbank ab
        /// </summary>
        /// <param name="pFilterwerte">Filterwerte für den Abruf</param>
        protected virtual void KundenAbrufen(Dictionary<String, String> pFilterwerte)
        {
            NiTaskGroup lTaskGroup = null;

            // Reset so the fetch run counts as the end of the operation unless a transfer is
            // queued while it runs.
            mUebertragungGestartet = false;
            if (this.Automatisiert)
            {
                lTaskGroup = NcExportFilterController.AutomatischeFilterTaskGroup;
            }
            else
            {
                lTaskGroup = NcExportFilterController.ManuelleFilterTaskGroup;
            }

            // The task name joins operation kind, step and both interface paths. For example, kind
            // X with export I1/G1/E1 and import I2/G2/E2 gives "XAbrufen:I1*G1*E1->I2*G2*E2".
            Task = lTaskGroup.QueTask(String.Format("{0}Abrufen:{1}*{2}*{3}->{4}*{5}*{6}", VorgangsArt, ExportInterfaceItem.InterfaceItemGroup.Interface.InterfaceName, ExportInterfaceItem.InterfaceItemGroup.InterfaceItemGroupName, ExportInterfaceItem.Name, ImportInterfaceItem.InterfaceItemGroup.Interface.InterfaceName, ImportInterfaceItem.InterfaceItemGroup.InterfaceItemGroupName, ImportInterfaceItem.Name), pParameter =>
            {
                // Progress is subscribed inside the task and removed in finally, so messages reach
                // the status display only during this run.
                this.ImportFilterItem.FortschrittsMeldung += StatusGeaendert;

                try
                {
                    // The import filter's action is started before the fetch and ended after it.
                    // An abort from cancellation is not passed on here, while other exceptions
                    // are.
                    try
                    {
                        (ImportFilterItem as NiKundenImportUpdateFilter).AktionStarten();
                        (Model as NcExportUpdateFilterKundenModel).KundenAbrufen(pFilterwerte);
                        (ImportFilterItem as NiKundenImportUpdateFilter).AktionBeenden();
                    }
                    catch (Exception ex)
                    {
                        if (!(ex is ThreadAbortException))
                        {
                            throw ex;
                        }
                    }
                }
                finally
                {
                    // In automated mode the model's event calls KundenUebertragen during the
                    // fetch, which sets the flag, so the transfer task reports the end instead.
                    if (!mUebertragungGestartet)
                    {
                        this.VorgangBeendet();
                    }
                    ImportFilterItem.FortschrittsMeldung -= StatusGeaendert;

                    if (View != null)
                    {
                        View.StatusAnzeigeBeenden();
                    }
                }

                // The task produces no result.
                return null;
            }, null, NeTaskPrioritaet.Normal);
        }

        /// <summary>
        /// Überträgt Kunden in die Datenbank
        /// </summary>
        /// <param name="pKundeTos">Liste im Import zu überführenden Kunden</param>
        protected void KundenUebertragen(List<NiToKunde> pKundeTos)
        {
            NiTaskGroup lTaskGroup = null;

            // Set before queuing, so a fetch task still running sees that a transfer has taken
            // over.
            this.mUebertragungGestartet = true;
            if (this.Automatisiert)
            {
                lTaskGroup = NcExportFilterController.AutomatischeFilterTaskGroup;
            }
            else
            {
                lTaskGroup = NcExportFilterController.ManuelleFilterTaskGroup;
            }

            Task = lTaskGroup.QueTask(String.Format("{0}Übertragen:{1}*{2}*{3}->{4}*{5}*{6}", VorgangsArt, ExportInterfaceItem.InterfaceItemGroup.Interface.InterfaceName, ExportInterfaceItem.InterfaceItemGroup.InterfaceItemGroupName, ExportInterfaceItem.Name, ImportInterfaceItem.InterfaceItemGroup.Interface.InterfaceName, ImportInterfaceItem.InterfaceItemGroup.InterfaceItemGroupName, ImportInterfaceItem.Name), pParameter =>
            {
                if (View != null)
                {
                    View.StatusTextAnzeigen("Übertragung gestartet...");
                }
                ImportFilterItem.FortschrittsMeldung += StatusGeaendert;
                try
                {
                    // A null or empty list skips the update, but the finally block still reports
                    // the end.
                    if (pKundeTos != null && pKundeTos.Count > 0)
                    {
                        KundenAktuallisieren(pKundeTos);
                    }
                }
                finally
                {
                    // Reset so the next fetch starts fresh; VorgangBeendet is always raised here.
                    this.mUebertragungGestartet = false;
                    this.VorgangBeendet();
                    ImportFilterItem.FortschrittsMeldung -= StatusGeaendert;
                    if (View != null)
                    {
                        View.StatusAnzeigeBeenden();
                    }
                }
                return null;
            }, null, NeTaskPrioritaet.Normal);

        }

        /// <summary>
        /// Update failures are logged as a warning or an error and not rethrown. In manual mode the
        /// count of customers passed in is logged even after a failure; for example, three
        /// customers give "Es wurden 3 Kunden aktualisiert.". A null list throws at Count.
        /// </summary>
        protected virtual void KundenAktuallisieren(List<NiToKunde> pKunden)
        {
            NiKundenImportUpdateFilter lImportFilter = this.ImportFilterItem as NiKundenImportUpdateFilter;

            if (pKunden.Count > 0)
            {
                try
                {
                    lImportFilter.KundenAktuallisieren(pKunden);
                }
                catch (NexWarnException ex)
                {
                    NcEnvironment.Log.Warn(ex, this.Automatisiert, ex.Message);
                }
                catch (Exception ex)
                {
                    NcEnvironment.Log.Error(ex, this.Automatisiert, ex.Message);
                }
            }
            if (!this.Automatisiert)
            {
                NcEnvironment.Log.Info(Vorgang, null, this.Automatisiert, "Es wurden {0} Kunden aktualisiert.", pKunden.Count);
            }
        }

        public override void AutomatisieungStarten()
        {
            // An automated start fetches with an empty filter dictionary.
            KundenAbrufen(new Dictionary<String, String>()); 
        }

        #endregion
    }
}
