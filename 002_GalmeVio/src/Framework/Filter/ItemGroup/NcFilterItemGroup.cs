/*
 * Builds, for one export interface item, a catalog of export filters (one per transaction kind)
 * and creates export filter items for every transfer job that links this item to another interface
 * item. Initialisieren subscribes to the environment's interface item list and then replays every
 * item already in it through the added handler, so present and later items are treated alike. For
 * each job found, ExportFilterItemErstellen picks the registered filters whose transaction kind
 * matches, whose target type the import side offers and whose permission is active. It builds a
 * manual item and, except for customer deletion, an automated one registered with the automation.
 * ExportFilterItemEntfernen drops both by job ID. Subclasses must call AddExportFilter before
 * Initialisieren, since the replay only sees filters that are already registered.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalmeVio.Filter;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.General;
using GalmeVio.Common.Enumerations;
using GalmeVio.Filter.Import;
using GalmeVio.Filter.Export;
using GalmeVio.Framework.Uebersetzungen;
using GalmeVio.Filter.Kunden;
using GalmeVio.Filter.Artikel;
using GalmeVio.Framework.Filter.Export;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.Filter.ItemGroup.Wizard;
using GalmeVio.Framework.GUI.WizardNeu;
using GalmeVio.Interface;
using Framework.General;

namespace GalmeVio.Framework.Filter.ItemGroup
{
    public abstract class NcFilterItemGroup : NiFilterItemGroup
    {
        private NiInterfaceItem mExportInterfaceItem;
        /// <summary>
        /// Created lazily in AllgemeineEinstellungen, so it stays null until that property is first
        /// read.
        /// </summary>
        private Dictionary<string, NdItemEinstellungErzeugen> mAllgemeineEinstellungen;

        /// <summary>
        /// Manual export filter items keyed by job ID; Dictionary.Add throws ArgumentException when
        /// the same ID is added twice, so each job holds at most one manual item.
        /// </summary>
        private Dictionary<Int64, NiExportFilterItem> mAktiveVorgaenge = new Dictionary<long, NiExportFilterItem>();
        /// <summary>
        /// Automated counterparts of the manual items, keyed by the same job ID.
        /// </summary>
        private Dictionary<Int64, NiExportFilterItem> mAktiveAutomatisierteVorgaenge = new Dictionary<long, NiExportFilterItem>();
        /// <summary>
        /// Keyed by filter name; AddExportFilter throws when a name is registered twice.
        /// </summary>
        private Dictionary<string, NiExportFilter> mVerfuegbareExportFilter = new Dictionary<string, NiExportFilter>();

        private NcFilterItemGroupWizardController mWizard;

        private string mFilterName = string.Empty;

        #region Property

        public NiInterfaceItem ExportInterfaceItem
        {
            get { return mExportInterfaceItem; }
        }

        public Dictionary<string, NdItemEinstellungErzeugen> AllgemeineEinstellungen
        {
            get
            {
                // Created on first access, so callers never get null.
                if (mAllgemeineEinstellungen == null)
                    mAllgemeineEinstellungen = new Dictionary<string, NdItemEinstellungErzeugen>();
                return mAllgemeineEinstellungen;
            }
        }


        public NiWizard Wizard
        {
            get
            {
                // The wizard controller is created on first access and bound to this group.
                if (mWizard == null)
                    mWizard = new NcFilterItemGroupWizardController(this);
                return mWizard;
            }
        }

        public Dictionary<string, NiExportFilter> VerfuegbareExportFilter
        {
            get { return mVerfuegbareExportFilter; }
        }

        public Dictionary<Int64, NiExportFilterItem> AktiveVorgaenge
        {
            get { return mAktiveVorgaenge; }
        }

        #endregion Property

        #region Konstruktor

        public NcFilterItemGroup(NiInterfaceItem pExportInterfaceItem, string pFilterName)
        {
            mExportInterfaceItem = pExportInterfaceItem;
            mFilterName = pFilterName;
        }

        /// <summary>
        /// Must run after the subclass has registered its filters, because the replay below matches
        /// jobs only against registered filters.
        /// </summary>
        protected void Initialisieren()
        {
            RegistriereAnInterfaceItemListen();
        }

        private void RegistriereAnInterfaceItemListen()
        {
            try
            {
                // Subscribing covers items added later, and the loop below covers items already
                // present; failures are logged and not rethrown.
                NcEnvironment.InterfaceItems.ItemAddedEvent += new NdEventListItemDelegate<NiInterfaceItem>(InterfaceItems_ItemAddedEvent);
                NcEnvironment.InterfaceItems.ItemRemovedEvent += new NdEventListItemDelegate<NiInterfaceItem>(InterfaceItems_ItemRemovedEvent);

                foreach (NiInterfaceItem interfaceItem in NcEnvironment.InterfaceItems)
                {
                    InterfaceItems_ItemAddedEvent(interfaceItem);
                }
            }
            catch (Exception lException)
            {
                NcEnvironment.Log.Error(lException, false, lException.Message);
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Searches for jobs whose export side is this group's item and whose import side is pItem,
        /// leaving the last criterion open. A missing app setting is swallowed, so an item that
        /// cannot be matched simply yields no filter items; any other exception is logged.
        /// </summary>
        private void InterfaceItems_ItemAddedEvent(NiInterfaceItem pItem)
        {
            try
            {
                List<NiVorgang> gefundeneVorgaenge = NcEnvironment.Vorgaenge.VorgaengeSuchen(
                    ExportInterfaceItem.InterfaceItemGroup.Interface,
                    ExportInterfaceItem.InterfaceItemGroup,
                    ExportInterfaceItem,
                    pItem.InterfaceItemGroup.Interface,
                    pItem.InterfaceItemGroup,
                    pItem,
                    null);

                foreach (var vorgang in gefundeneVorgaenge)
                {
                    ExportFilterItemErstellen(vorgang);
                }
            }
            catch (NexAppSettingNichtGefunden)
            {
            }
            catch (Exception lException)
            {
                NcEnvironment.Log.Error(lException, false, lException.Message);
            }
        }

        /// <summary>
        /// Removes the filter items whose job has the removed item on either side.
        /// </summary>
        private void InterfaceItems_ItemRemovedEvent(NiInterfaceItem pItem)
        {
            foreach (NiExportFilterItem lExportFilterItem in mAktiveVorgaenge.Values.Where(i => i.ExportInterfaceItem == pItem || i.ImportInterfaceItem == pItem).ToList())
                ExportFilterItemEntfernen(lExportFilterItem);
        }


        #endregion

        /// <summary>
        /// Stores only a description; the delegate is called later with the job and an automated
        /// flag to build the actual items.
        /// </summary>
        protected void AddExportFilter(
            NeVorgangsArten pVorgangsArt,
            string pFiltername,
            Type pZielFilterTyp,
            string pRechteKey,
            NdNeuenExportFilterErstellen pExportFilterErstellenDelegate,
            Dictionary<string, System.Windows.Forms.UserControl> pAllgemeineIEinstellungen)
        {
            NcExportFilter exportFilter = new NcExportFilter();
            exportFilter.VorgangsArt = pVorgangsArt;
            exportFilter.Filtername = pFiltername;
            exportFilter.ZielFilterTyp = pZielFilterTyp;
            exportFilter.RechteKey = pRechteKey;
            exportFilter.ExportFilterErstellenDelegate = pExportFilterErstellenDelegate;
            mVerfuegbareExportFilter.Add(pFiltername, exportFilter);
        }

        private NeRechteStatus PruefenObExportFilterAktiv(NcExportFilter pExportFilter)
        {
            // Checks the permission key with this object's ToString as context; only the status
            // Aktiv enables the filter.
            return NcEnvironment.Rechteverwaltung.PruefeRecht(pExportFilter.RechteKey, ToString());
        }



        /// <summary>
        /// True as soon as one registered filter's target type is offered by the given interface
        /// item's import filters.
        /// </summary>
        private bool PassendeImportFilterVorhanden(NiInterfaceItem pInterfaceItem)
        {
            foreach (NcExportFilter exportFilter in mVerfuegbareExportFilter.Values)
            {
                if (pInterfaceItem.VerfuegbareImportFilter.ContainsKey(exportFilter.ZielFilterTyp))
                    return true;
            }
            return false;
        }


        public void ExportFilterItemErstellen(NiVorgang pVorgang)
        {
            foreach (NcExportFilter exportFilter in mVerfuegbareExportFilter.Values)
            {
                // A filter applies only when the transaction kind matches, the import side offers
                // the target type, and the permission is active.
                if (exportFilter.VorgangsArt == pVorgang.VorgangsArt &&
                    pVorgang.ImportInterfaceItem.VerfuegbareImportFilter.ContainsKey(exportFilter.ZielFilterTyp) &&
                    PruefenObExportFilterAktiv(exportFilter) == NeRechteStatus.Aktiv)
                {
                    // The delegate called with false builds the manual item; a null result skips
                    // this filter entirely, including the automated item.
                    var newExportFilterItem = (NcExportFilterController)exportFilter.ExportFilterErstellenDelegate(pVorgang, false);
                    if (newExportFilterItem != null)
                    {
                        newExportFilterItem.FilterController = this;
                        mAktiveVorgaenge.Add(pVorgang.VorgangsID, newExportFilterItem);
                        // The import side's factory for this target type builds the matching
                        // import filter item from the job and the export item, pairing the two.
                        NiImportFilterItem newImportFilterItem = pVorgang.ImportInterfaceItem.VerfuegbareImportFilter[exportFilter.ZielFilterTyp](pVorgang, newExportFilterItem);
                        newExportFilterItem.ImportFilterSetzen(newImportFilterItem);

                        // Customer deletion jobs get a manual item only and are never automated.
                        if (pVorgang.VorgangsArt != NeVorgangsArten.KundeDelete)
                        {
                            var automatischeExportFilterItem = (NcExportFilterController)exportFilter.ExportFilterErstellenDelegate(pVorgang, true);
                            if (automatischeExportFilterItem != null)
                            {
                                automatischeExportFilterItem.FilterController = this;
                                mAktiveAutomatisierteVorgaenge.Add(pVorgang.VorgangsID, automatischeExportFilterItem);
                                NiImportFilterItem automatischerImportFilterItem = pVorgang.ImportInterfaceItem.VerfuegbareImportFilter[exportFilter.ZielFilterTyp](pVorgang, automatischeExportFilterItem);
                                automatischeExportFilterItem.ImportFilterSetzen(automatischerImportFilterItem);
                                // The automation receives the job together with its automated
                                // item.
                                NcEnvironment.Automatisierung.AutomatischenVorgangHinzufuegen(pVorgang, automatischeExportFilterItem);
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Removes both the manual and the automated entry for the item's job ID, whichever kind
        /// was passed in, takes the manual item's entry out of the main menu and deregisters the job
        /// from the automation; missing keys are skipped.
        /// </summary>
        public void ExportFilterItemEntfernen(NiExportFilterItem pExportFilterItem)
        {
            if (mAktiveVorgaenge.ContainsKey(pExportFilterItem.Vorgang.VorgangsID))
            {
                ((NcExportFilterController)mAktiveVorgaenge[pExportFilterItem.Vorgang.VorgangsID]).ExportFilterItemLoeschen();
                mAktiveVorgaenge.Remove(pExportFilterItem.Vorgang.VorgangsID);
            }

            if (mAktiveAutomatisierteVorgaenge.ContainsKey(pExportFilterItem.Vorgang.VorgangsID))
            {
                mAktiveAutomatisierteVorgaenge.Remove(pExportFilterItem.Vorgang.VorgangsID);
            }

            NcEnvironment.Automatisierung.AutomatischenVorgangEntfernen(pExportFilterItem.Vorgang);
        }
    }
}
