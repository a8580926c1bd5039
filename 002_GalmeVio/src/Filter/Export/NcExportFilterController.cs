/*
 * Abstract export filter bound to one Vorgang, which names the export and the import interface
 * items. Subclasses supply Initialisierung, which ImportFilterSetzen calls after storing the
 * import filter; manual filters are then added to the main menu. Work runs either on a thread
 * (VorgangAlt) or as a queued task (Task), and both can be cancelled from the view or by
 * AutomatisieungBeenden. Tasks go into one of two static task groups, shared by all manual or by
 * all automated filters. Subclasses call VorgangBeendet when a run ends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TOs;
using GalmeVio.Interface;
using GalmeVio.Filter.Import;
using GalmeVio.Framework.Filter.ItemGroup;
using GalmeVio.Framework.Filter.Export.Wizard;
using GalmeVio.Framework.GUI.Design;
using GalmeVio.Framework.GUI.Wizard;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.General.ThreadPool;
using GalmeVio.Framework.General;
using GalmeVio.Framework.Uebersetzungen;
using GalmeVio.Framework.GUI.WizardNeu;
using GalmeVio.Framework.Filter.Export;

namespace GalmeVio.Filter.Export
{
    public abstract class NcExportFilterController : NiExportFilterItem
    {
        #region Definitionen

        /// <summary>
        /// Receives the Vorgang whose run has ended.
        /// </summary>
        internal delegate void NdVorgangBeendet(NiVorgang pVorgang);

        #endregion

        #region Members

        private String mFilterName = String.Empty;
        /// <summary>
        /// Factory delegates keyed by string; the property hands out this same dictionary, and
        /// Dispose sets it to null.
        /// </summary>
        private Dictionary<String, NdItemEinstellungErzeugen> mItemBezogeneEinstellungen = new Dictionary<String, NdItemEinstellungErzeugen>();
        private NcExportFilterView mView;
        private NcExportFilterModel mModel;
        private NcExportFilterWizardController mWizard;
        private NcFilterItemGroup mFilterController;
        private NiImportFilterItem mImportFilterItem;
        private NiVorgang mVorgang;
        /// <summary>
        /// Thread-based run; it is aborted on cancel while it is alive.
        /// </summary>
        private Thread mVorgangAlt;
        /// <summary>
        /// Latest queued task; subclasses overwrite it with each new fetch or transfer.
        /// </summary>
        private NiTask mTask;
        private Boolean mAutomatisiert;
        /// <summary>
        /// Static, so every controller instance shares the same two groups, each created on first
        /// access.
        /// </summary>
        private static NiTaskGroup mManuelleFilterTaskGroup;
        private static NiTaskGroup mAutomatischeFilterTaskGroup;

        #endregion

        #region Ereignisse

        internal event NdVorgangBeendet VorgangBeendetEvent;

        #endregion

        #region Eigenschaften

        /// <summary>
        /// Name des Exportsystems
        /// </summary>
        public abstract String FilterSystem
        {
            get;
        }

        public NcFilterItemGroup FilterController
        {
            get { return mFilterController; }
            set { mFilterController = value; }
        }

        /// <summary>
        /// Reads through Vorgang, as ImportInterfaceItem does.
        /// </summary>
        public NiInterfaceItem ExportInterfaceItem
        {
            get { return Vorgang.ExportInterfaceItem; }
        }

        public NiImportFilterItem ImportFilterItem
        {
            get { return mImportFilterItem; }
        }

        public NiInterfaceItem ImportInterfaceItem
        {
            get { return Vorgang.ImportInterfaceItem; }
        }

        public Dictionary<string, NdItemEinstellungErzeugen> ItemBezogeneEinstellungen
        {
            get { return mItemBezogeneEinstellungen; }
        }

        protected NcExportFilterView View
        {
            get { return mView; }
            // Moves the cancel subscription from the old view to the new one, so only the current
            // view can cancel this filter.
            set
            {
                if (mView != null)
                {
                    this.AnViewDeregistrieren();
                }
                mView = value;
                if (mView != null)
                {
                    this.AnViewRegistrieren();
                }
            }
        }

        protected NcExportFilterModel Model
        {
            get { return mModel; }
            set { mModel = value; }
        }

        /// <summary>
        /// Wizard
        /// </summary>
        public NiWizard Wizard
        {
            // Built from the model that is current on first access; a later Model change does not
            // reach an existing wizard.
            get
            {
                if (mWizard == null)
                {
                    mWizard = new NcExportFilterWizardController(mModel);
                }
                return mWizard;
            }
        }

        public Thread VorgangAlt { get => mVorgangAlt; set => mVorgangAlt = value; }
        public NiTask Task { get => mTask; set => mTask = value; }
        public NiVorgang Vorgang { get => mVorgang; set => mVorgang = value; }
        /// <summary>
        /// Taken from the Vorgang's Bezeichnung.
        /// </summary>
        public virtual string Name { get => mVorgang.Bezeichnung; }
        public Boolean Automatisiert { get => mAutomatisiert; }
        /// <summary>
        /// Legt die Art des  Exports fest
        /// </summary>
        public NeVorgangsArten VorgangsArt { get => mVorgang.VorgangsArt; }

        public static NiTaskGroup ManuelleFilterTaskGroup
        {
            get
            {
                if (mManuelleFilterTaskGroup == null)
                {
                    mManuelleFilterTaskGroup = NcEnvironment.ThreadPool.TaskGroupErzeugen("Manuelle-Filter", 5);
                }

                return mManuelleFilterTaskGroup;
            }
        }

        public static NiTaskGroup AutomatischeFilterTaskGroup
        {
            get
            {
                if (mAutomatischeFilterTaskGroup == null)
                {
                    mAutomatischeFilterTaskGroup = NcEnvironment.ThreadPool.TaskGroupErzeugen("Automatische-Filter", 5);
                }

                return mAutomatischeFilterTaskGroup;
            }
        }

        #endregion

        #region Events

        private void FilterEinstellungenMenueItemOnClickEventHandler(Object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Empties the central design area.
        /// </summary>
        private void FilterEinstellungenMenueItemOnLeavedEventHandler(Object sender, EventArgs e)
        {
            NiDesignBereich lProgrammBereich = NcEnvironment.Design.Mitte;
            lProgrammBereich.ClearAllControls();
        }

        /// <summary>
        /// Handler für OnClick und KeyDown(if Enter = true)-Events auf ToolStripItem
        /// </summary>
        /// <param name="sender">ToolStripItem</param>
        /// <param name="e"></param>
        private void FilterItemOnClickEventHandler(Object sender, EventArgs e)
        {
            // Opens one tab per combination of operation kind, export item and import item. For
            // example, kind X, export "A" and import "B" give the key "XAB" and the title "B". An
            // existing key is not added again.
            if (View != null)
            {
                View.OnShow();
            }

            NiDesignBereich lProgrammBereich = NcEnvironment.Design.Mitte;
            String lTabName = String.Empty;
            String lKey = String.Format("{0}{1}{2}", VorgangsArt.ToString(), Vorgang.ExportInterfaceItem.Name, Vorgang.ImportInterfaceItem.Name);

            lTabName = Vorgang.ImportInterfaceItem.Name;
            if (!lProgrammBereich.Tabs.ContainsTab(lKey))
            {
                NiTab lTab = lProgrammBereich.Tabs.AddTab(lKey, lTabName);

                lTab.Control = View;
            }
        }

        /// <summary>
        /// Handler für OnLeaved und KeyDown(if Enter = false)-Events auf ToolStripItem
        /// </summary>
        /// <param name="sender">ToolStripItem</param>
        /// <param name="e"></param>
        private void FilterItemOnLeavedEventHandler(Object sender, EventArgs e)
        {
            // Hides the view, then clears the central area.
            if (View != null)
            {
                View.OnHide();
            }
            NiDesignBereich lProgrammBereich = NcEnvironment.Design.Mitte;
            lProgrammBereich.ClearAllControls();
        }

        #endregion

        #region Konstruktor

        /// <summary>
        /// Only stores the operation and the mode; subclasses set View and Model.
        /// </summary>
        public NcExportFilterController(NiVorgang pVorgang, Boolean pAutomatisiert)
        {
            mVorgang = pVorgang;
            mAutomatisiert = pAutomatisiert;
        }

        private void RegistriereFilterMenueEintraege()
        {
            // The view is passed along with the Vorgang, so the menu entry can show it.
            NcEnvironment.HauptMenue.AddVorgang(Vorgang, View);
        }

        private void DeRegistriereFilterMenueEintraege()
        {
            NcEnvironment.HauptMenue.RemoveVorgang(Vorgang);
        }

        private void AnViewDeregistrieren()
        {
            if (View != null)
            {
                mView.VorgangAbbrechenEvent -= VorgangAbbrechen;
            }
        }

        private void AnViewRegistrieren()
        {
            mView.VorgangAbbrechenEvent += VorgangAbbrechen;
        }

        /// <summary>
        /// Each running form, a running thread or an unfinished task, is stopped, and the status
        /// display is ended for each one that was stopped.
        /// </summary>
        private void VorgangAbbrechen()
        {
            if (mVorgangAlt != null && mVorgangAlt.IsAlive)
            {
                mVorgangAlt.Abort();
                mView.StatusAnzeigeBeenden();
            }
            if (mTask != null && !mTask.Beendet)
            {
                mTask.TaskAbbrechen();
                mView.StatusAnzeigeBeenden();
            }
        }

        /// <summary>
        /// The import filter is stored first so that Initialisierung can use it. Automated filters
        /// get no menu entry.
        /// </summary>
        internal void ImportFilterSetzen(NiImportFilterItem pImportFilter)
        {
            mImportFilterItem = pImportFilter;

            Initialisierung();

            if (!Automatisiert)
            {
                RegistriereFilterMenueEintraege();
            }
        }

        public void ExportFilterItemLoeschen()
        {
            DeRegistriereFilterMenueEintraege();
        }

        public abstract void Initialisierung();

        public void StatusGeaendert(string pStatusText)
        {
            if (View != null)
            {
                View.StatusTextAnzeigen(pStatusText);
            }
        }

        public void StatusGeaendert(String pStatusText, String pStatusTitel)
        {
            if (View != null)
            {
                View.StatusTextAnzeigen(pStatusText, pStatusTitel);
            }
        }

        /// <summary>
        /// Automated filters have no user to ask, so they throw instead of showing a dialog.
        /// </summary>
        public DialogResult AbfrageAusfuehren(string pText, string pTitel, MessageBoxButtons pButtons, MessageBoxIcon pIcon, MessageBoxDefaultButton pStandardButton)
        {
            if (!Automatisiert)
            {
                return View.AbfrageAusfuehren(pText, pTitel, pButtons, pIcon, pStandardButton);
            }
            else
            {
                throw new NexException(Texte.ID_62);
            }
        }

        public virtual void AutomatisieungStarten()
        {
        }

        /// <summary>
        /// Aborts the thread and waits at most 100 ms for it. The task is cancelled without
        /// checking whether it has already finished.
        /// </summary>
        public virtual void AutomatisieungBeenden()
        {
            if (VorgangAlt != null)
            {
                VorgangAlt.Abort();
                VorgangAlt.Join(100);
            }

            if (Task != null)
            {
                Task.TaskAbbrechen();
            }
        }

        /// <summary>
        /// Destruktor
        /// </summary>
        ~NcExportFilterController()
        {
            Dispose(false);
        }

        /// <see cref="NcExportFilterController.Dispose(System.Boolean)" />
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Drops the cancel subscription and clears the references. Menu entries stay until
        /// ExportFilterItemLoeschen is called.
        /// </summary>
        protected virtual void Dispose(Boolean pDisposing)
        {
            if (pDisposing)
            {
                this.AnViewDeregistrieren();

                mFilterName = String.Empty;
                mView = null;
                mModel = null;
                mItemBezogeneEinstellungen = null;
                mVorgangAlt = null;
                mTask = null;
            }
        }

        /// <summary>
        /// Reports the current Vorgang and does nothing when no one has subscribed.
        /// </summary>
        protected void VorgangBeendet()
        {
            if (this.VorgangBeendetEvent != null)
            {
                this.VorgangBeendetEvent(Vorgang);
            }
        }
        #endregion
    }
}
