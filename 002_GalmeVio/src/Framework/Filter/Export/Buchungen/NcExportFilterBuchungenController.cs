/*
 * Serves as the base controller for booking exports. In manual mode it wires the view's fetch,
 * transfer, assign and unassign events to this controller and its model; in automated mode it
 * transfers what the model fetched, and AutomatisieungStarten starts such a run. Each run ends
 * with VorgangBeendet. Fetching runs the model on a new thread kept in VorgangAlt and forwards the
 * import filter's progress messages. Transferring queues a task on the automated or manual task
 * group, imports the bookings through the import filter and passes the result to the
 * ImportierteBuchungenWeiterverarbeiten hook. Import errors are logged rather than rethrown, and
 * manual runs log how many bookings were imported.
 */
using System.Collections.Generic;
using GalmeVio.Common.TOs;
using GalmeVio.Filter.Import;
using GalmeVio.Filter.Export;
using GalmeVio.Filter.Buchungen.Export;
using System.Threading;
using GalmeVio.Framework.GUI.WizardNeu;
using GalmeVio.Framework.Uebersetzungen;
using GalmeVio.Filter.Buchungen.Import;

using GalmeVio.Common.Enumerations;
using GalmeVio.Filter.Artikel;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.Framework.Filter.Export.Buchungen
{
    public abstract class NcExportFilterBuchungenController : NcExportFilterController, NiBuchungenExportFilter
    {
        /// <summary>
        /// Ob während des letzten Abrufs eine Übertragung gestartet wurde, die dann das Ende meldet.
        /// </summary>
        private volatile bool mUebertragungGestartet;

        #region Konstruktor

        public NcExportFilterBuchungenController(NiVorgang pVorgang, bool pAutomatisiert)
            : base(pVorgang, pAutomatisiert)
        {
        }

        #endregion

        #region Implementierungen

        public override void Initialisierung()
        {
            EventsRegistrieren();
        }

        #endregion

        private void EventsRegistrieren()
        {
            // Only manual controllers listen to the view; the view must be an
            // NcExportFilterBuchungsZuordnungView.
            if (!Automatisiert)
            {
                (View as NcExportFilterBuchungsZuordnungView).BuchungenAbrufenEvent += new NcExportFilterBuchungsZuordnungView.NdBuchungenAbrufen(BuchungenAbrufen);
                (View as NcExportFilterBuchungsZuordnungView).BuchungenUebertragenEvent += new NcExportFilterBuchungsZuordnungView.NdBuchungenUebertragen(BuchungenUebertragen);
                (View as NcExportFilterBuchungsZuordnungView).BuchungenZuordnenEvent += new NcExportFilterBuchungsZuordnungView.NdBuchungenZuordnen((Model as NcExportFilterBuchungenModel).BuchungenZuordnen);
                (View as NcExportFilterBuchungsZuordnungView).BuchungenZuordnungAufhebenEvent += new NcExportFilterBuchungsZuordnungView.NdBuchungenZuordnungAufheben((Model as NcExportFilterBuchungenModel).BuchungenZuordnungAufheben);
            }
            else
            {
                (Model as NcExportFilterBuchungenModel).BuchungenAbgerufenEvent += BuchungenUebertragen;
            }
        }


        protected virtual void BuchungenAbrufen(IDictionary<string,string> pFilterwerte)
        {
            // The progress handler is attached only while the model fetches; detaching with a new
            // delegate works because delegates with the same target and method compare equal.
            mUebertragungGestartet = false;
            VorgangAlt = new Thread(
                delegate() 
                {
                    ImportFilterItem.FortschrittsMeldung += new NdFortschrittsMeldung(StatusGeaendert);
                    try
                    {
                    (Model as NcExportFilterBuchungenModel).BuchungenAbrufen(pFilterwerte);
                    }
                    catch (System.Exception lException) when (!(lException is ThreadAbortException))
                    {
                        NcEnvironment.Log.Error(lException, Automatisiert, lException.Message);
                    }
                    finally
                    {
                    ImportFilterItem.FortschrittsMeldung -= new NdFortschrittsMeldung(StatusGeaendert);
                    if (!mUebertragungGestartet)
                        VorgangBeendet();
                    // View can be null here, so the status display is ended only when one exists.
                    if( View != null )
                        View.StatusAnzeigeBeenden();
                    }
                });
            VorgangAlt.Start();
        }

        protected void BuchungenUebertragen(List<NiToBuchung> pBuchungenTos)
        {
            General.ThreadPool.NiTaskGroup taskGroup = null;
            mUebertragungGestartet = true;
            // The task group follows the controller's mode.
            if (Automatisiert)
                taskGroup = AutomatischeFilterTaskGroup;
            else
                taskGroup = ManuelleFilterTaskGroup;

            // Names the task from the transaction kind and both ends, in the form
            // Interface*Group*Item->Interface*Group*Item; the task returns null and runs at normal
            // priority.
            Task = taskGroup.QueTask(
                   string.Format("{0}Übertragen:{1}*{2}*{3}->{4}*{5}*{6}", VorgangsArt, ExportInterfaceItem.InterfaceItemGroup.Interface.InterfaceName, ExportInterfaceItem.InterfaceItemGroup.InterfaceItemGroupName, ExportInterfaceItem.Name, ImportInterfaceItem.InterfaceItemGroup.Interface.InterfaceName, ImportInterfaceItem.InterfaceItemGroup.InterfaceItemGroupName, ImportInterfaceItem.Name),
                delegate(object pParameter)
                {
                    if (View != null)
                        View.StatusTextAnzeigen(Texte.ID_11);

                    ImportFilterItem.FortschrittsMeldung += new NdFortschrittsMeldung(StatusGeaendert);
                    // The finally block detaches the progress handler and ends the status display
                    // even when the import throws.
                    try
                    {
                        BuchungenImportieren(pBuchungenTos);
                    }
                    finally
                    {
                        ImportFilterItem.FortschrittsMeldung -= new NdFortschrittsMeldung(StatusGeaendert);
                        VorgangBeendet();
                        if (View != null)
                            View.StatusAnzeigeBeenden();
                    }
                    return null;
                },
                null,
                NeTaskPrioritaet.Normal);
        }

        protected virtual void BuchungenImportieren(List<NiToBuchung> pBuchungen)
        {

            // When the import filter item is not a booking import filter, Import is null, and the
            // call below throws an exception that is caught and logged.
            NiBuchungenImportFilter Import = ( ImportFilterItem as NiBuchungenImportFilter );
            IList<NiToBuchung> lImportierteBuchungen = new List<NiToBuchung>();
            // An empty list skips the import and logs 0 of 0.
            if (pBuchungen.Count > 0)
            {
                try
                {
                    // The returned list replaces the empty default and is passed on to the hook.
                    lImportierteBuchungen = Import.BuchungenImportieren(pBuchungen,false);
                    ImportierteBuchungenWeiterverarbeiten(lImportierteBuchungen);
                }
                catch (NexWarnException lNexWarn)
                {
                    NcEnvironment.Log.Warn(lNexWarn, Automatisiert, lNexWarn.Message);
                }
                catch (System.Exception lException)
                {
                    NcEnvironment.Log.Error(lException, Automatisiert, lException.Message);
                }
            }
            // Logs the imported count against the requested count, for example 8 of 10; after a
            // failed import the imported count stays 0.
            if (!this.Automatisiert)
                NcEnvironment.Log.Info(Automatisiert, Texte.ID_58, lImportierteBuchungen.Count,pBuchungen.Count );
        }

        /// <summary>
        /// Wird nach Import von überschrieben
        /// </summary>
        /// <param name="pImportierteBuchungen"></param>
        protected virtual void ImportierteBuchungenWeiterverarbeiten(IList<NiToBuchung> pImportierteBuchungen)
        {
        }

        /// <summary>
        /// Ein automatisierter Lauf ruft die Buchungen mit leeren Filterwerten ab; das Model gibt
        /// sie dann an BuchungenUebertragen.
        /// </summary>
        public override void AutomatisieungStarten()
        {
            BuchungenAbrufen(new Dictionary<string, string>());
        }
    }
}
