/*
 * Shows customers in a grid and hands them on through two events, leaving the actual fetching and
 * sending to whoever subscribes. The query button clears both grids and raises KundenAbrufenEvent
 * with an empty filter dictionary, then opens a status display. The model later raises
 * KundenAbgerufenEvent, which Initialisierung wires to SetGridSource, and that method fills the
 * grid on the UI thread and closes the status display. The send button reads the customer objects
 * back out of the grid and raises KundenUebertragenEvent with them. Both raise calls need a
 * subscriber, and the model must be an NcExportFilterKundenModel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using GalmeVio.Filter.Export;
using GalmeVio.Framework.Filter.Export;
using GalmeVio.Framework.Filter.TOs;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Common.TOs;
using GalmeVio.Common.TKs;
using System.Collections.Concurrent;
using System.Drawing;
using GalmeVio.Framework.Filter.Import;
using GalmeVio.Common.Enumerations;

namespace GalmeVio.Filter.Kunden.Export
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using GalmeVio.Framework;
    using GalmeVio.Framework.Filter.Export;
    using GalmeVio.Framework.General;
    using Common.TOs;

    /// <summary>
    /// Panels, grids, TKSelektor and Model come from NcExportFilterDatenAuswahlView;
    /// InitializeComponent here only adds the two buttons and applies layout resources to those
    /// inherited controls.
    /// </summary>
    public class NcExportFilterKundenView : NcExportFilterDatenAuswahlView
    {
        #region Felder

        #region private System.ComponentModel.IContainer components;

        /// <summary>
        /// Felder
        /// </summary>
        private System.ComponentModel.IContainer components;
        #endregion

        #region private Button btnKundenUebertragen;

        /// <summary>
        /// <see cref="System.Windows.Forms.Button"/>
        /// </summary>
        private Button btnKundenUebertragen;

        #endregion

        #region private Button btnKundenAbfragen;

        /// <summary>
        /// <see cref="System.Windows.Forms.Button"/>
        /// </summary>
        private Button btnKundenAbfragen;

        #endregion

        #region private KundenAbrufenDelegate kundenAbrufenHandler

        /// <summary>
        /// Delegate für <see cref="KundenAbrufenDelegate"/>
        /// </summary>
        private KundenAbrufenDelegate kundenAbrufenHandler;

        #endregion

        #region private KundenUebertragenDelegate kundenUebertragenHandler

        /// <summary>
        /// Delegate für <see cref="KundenUebertragenDelegate"/>
        /// </summary>
        private KundenUebertragenDelegate kundenUebertragenHandler;

        #endregion
        #endregion

        #region Methoden

        #region protected override void Dispose(bool disposing)

        /// <summary>
        /// Conditionally cleans up resources used by the current instance.
        /// </summary>
        /// <param name="disposing">
        /// Whether to clean up managed resources. false to allow <see cref="System.GC.Collect()"/> to clean up managed resources.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so as written this condition is false
            // and only the base disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region private void InitializeComponent()

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcExportFilterKundenView));
            this.btnKundenUebertragen = new System.Windows.Forms.Button();
            this.btnKundenAbfragen = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.scDataGridSplitter)).BeginInit();
            scDataGridSplitter.Panel2.SuspendLayout();
            this.scDataGridSplitter.SuspendLayout();
            this.pnlTransferDatenAuswahl.SuspendLayout();
            this.pnlButtonleite.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tcSubDaten)).BeginInit();
            this.tcSubDaten.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFilter
            // 
            resources.ApplyResources(this.pnlFilter, "pnlFilter");
            // 
            // scDataGridSplitter
            // 
            this.scDataGridSplitter.Panel2Collapsed = true;
            resources.ApplyResources(this.scDataGridSplitter, "scDataGridSplitter");
            // 
            // pnlDaten
            // 
            resources.ApplyResources(this.pnlDaten, "pnlDaten");
            // 
            // pnlTransferDatenAuswahl
            // 
            resources.ApplyResources(this.pnlTransferDatenAuswahl, "pnlTransferDatenAuswahl");
            // 
            // pnlButtonleite
            // 
            this.pnlButtonleite.Controls.Add(this.btnKundenUebertragen);
            this.pnlButtonleite.Controls.Add(this.btnKundenAbfragen);
            resources.ApplyResources(this.pnlButtonleite, "pnlButtonleite");
            // 
            // pnlTransferDatenAuswahlIconbar
            // 
            resources.ApplyResources(this.pnlTransferDatenAuswahlIconbar, "pnlTransferDatenAuswahlIconbar");
            // 
            // pnlFilterIconbar
            // 
            resources.ApplyResources(this.pnlFilterIconbar, "pnlFilterIconbar");
            // 
            // TKSelektor
            // 
            this.TKSelektor.LineColor = System.Drawing.Color.Black;
            // 
            // btnKundenUebertragen
            // 
            resources.ApplyResources(this.btnKundenUebertragen, "btnKundenUebertragen");
            this.btnKundenUebertragen.Name = "btnKundenUebertragen";
            this.btnKundenUebertragen.UseVisualStyleBackColor = true;
            this.btnKundenUebertragen.Click += new System.EventHandler(this.buttonKundenUebertragen_Click);
            // 
            // btnKundenAbfragen
            // 
            resources.ApplyResources(this.btnKundenAbfragen, "btnKundenAbfragen");
            this.btnKundenAbfragen.Name = "btnKundenAbfragen";
            this.btnKundenAbfragen.UseVisualStyleBackColor = true;
            this.btnKundenAbfragen.Click += new System.EventHandler(this.buttonKundenAbfragen_Click);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.DatenPanelAktiv = false;
            this.HelpID = "t_1136";
            this.Name = "NcExportFilterKundenView";
            this.SubDatenGridAktiv = false;
            scDataGridSplitter.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scDataGridSplitter)).EndInit();
            this.scDataGridSplitter.ResumeLayout(false);
            this.pnlTransferDatenAuswahl.ResumeLayout(false);
            this.pnlButtonleite.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tcSubDaten)).EndInit();
            this.tcSubDaten.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region public NcExportFilterKundenView(NcExportFilterKundenModel pModel) : base(pModel)

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="NcExportFilterKundenView"/>-Klasse.
        /// </summary>
        /// <param name="pModel"><inheritdoc/></param>
        public NcExportFilterKundenView(NcExportFilterKundenModel pModel)
            : base(pModel)
        {
        }
        #endregion

        #region public NcExportFilterKundenView()

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="NcExportFilterKundenView"/>-Klasse.
        /// </summary>
        public NcExportFilterKundenView()
        {
            // The parameterless constructor builds the buttons at once; with the model constructor
            // they are only built when Initialisierung runs, which also calls InitializeComponent.
            InitializeComponent();
        }
        #endregion
        #endregion

        #region Events
        #region public event KundenAbrufenDelegate KundenAbrufenEvent

        /// <summary>
        /// Ereignis das aufgerufen wird, wenn die Kunden abgerufen werden sollen.
        /// </summary>
        public event KundenAbrufenDelegate KundenAbrufenEvent
        {
            // Adds a handler without a lock: it reads the current delegate list, builds a combined
            // copy, and stores it with Interlocked.CompareExchange only if the field still holds
            // the list it read.
            add
            {
                KundenAbrufenDelegate lAktuellerHandler = this.kundenAbrufenHandler;
                KundenAbrufenDelegate lHandler;
                do
                {
                    lHandler = lAktuellerHandler;
                    KundenAbrufenDelegate lManipulierterHandler = (KundenAbrufenDelegate)Delegate.Combine(lHandler, value);
                    // Example: if this thread read list A but another thread has already stored B,
                    // CompareExchange leaves B in place and returns B, so lAktuellerHandler != lHandler
                    // and the next pass combines onto B instead of losing the other thread's handler.
                    lAktuellerHandler = Interlocked.CompareExchange<KundenAbrufenDelegate>(ref this.kundenAbrufenHandler, lManipulierterHandler, lHandler);
                }
                while (lAktuellerHandler != lHandler);
            }
            // Same retry loop with Delegate.Remove; removing a handler that was never added leaves
            // the list unchanged, and removing the last one sets the field back to null.
            remove
            {
                KundenAbrufenDelegate lAktuellerHandler = this.kundenAbrufenHandler;
                KundenAbrufenDelegate lHandler;
                do
                {
                    lHandler = lAktuellerHandler;
                    KundenAbrufenDelegate lManipulierterHandler = (KundenAbrufenDelegate)Delegate.Remove(lHandler, value);
                    lAktuellerHandler = Interlocked.CompareExchange<KundenAbrufenDelegate>(ref this.kundenAbrufenHandler, lManipulierterHandler, lHandler);
                }
                while (lAktuellerHandler != lHandler);
            }
        }

        #endregion

        #region public event KundenUebertragenDelegate KundenUebertragenEvent

        /// <summary>
        ///  Ereignis das aufgerufen wird, wenn die Filterdaten übertragen werden sollen
        /// </summary>
        public event KundenUebertragenDelegate KundenUebertragenEvent
        {
            // Same lock-free pattern as KundenAbrufenEvent, applied to the send handlers.
            add
            {
                KundenUebertragenDelegate lAktuellerHandler = this.kundenUebertragenHandler;
                KundenUebertragenDelegate lHandler;
                do
                {
                    lHandler = lAktuellerHandler;
                    KundenUebertragenDelegate lManipulierterHandler = (KundenUebertragenDelegate)Delegate.Combine(lHandler, value);
                    lAktuellerHandler = Interlocked.CompareExchange<KundenUebertragenDelegate>(ref this.kundenUebertragenHandler, lManipulierterHandler, lHandler);
                }
                while (lAktuellerHandler != lHandler);
            }
            remove
            {
                KundenUebertragenDelegate lAktuellerHandler = this.kundenUebertragenHandler;
                KundenUebertragenDelegate lHandler;
                do
                {
                    lHandler = lAktuellerHandler;
                    KundenUebertragenDelegate lManipulierterHandler = (KundenUebertragenDelegate)Delegate.Remove(lHandler, value);
                    lAktuellerHandler = Interlocked.CompareExchange<KundenUebertragenDelegate>(ref this.kundenUebertragenHandler, lManipulierterHandler, lHandler);
                }
                while (lAktuellerHandler != lHandler);
            }
        }

        #endregion
        #endregion

        #region Methoden

        #region private void buttonKundenAbfragen_Click(object sender, EventArgs e)

        /// <summary>
        /// Button-Ereignisprozedur für den Button btnKundenAbrufen.
        /// </summary>
        /// <param name="sender"><inheritdoc/></param>
        /// <param name="e"><inheritdoc/></param>
        private void buttonKundenAbfragen_Click(object sender, EventArgs e)
        {
            //Grid leeren
            dgvDaten.DataSource = null;
            // Both grids are emptied before the query, so no rows from an earlier result remain
            // while the new one is fetched.
            dgvSubDaten.DataSource = null;
            // No filter values are collected on this screen, so subscribers always receive an
            // empty dictionary from this button.
            Dictionary<string, string> filterwerte = new Dictionary<string, string>();
            this.KundenAbrufen(filterwerte);

        }

        #endregion

        #region private void buttonKundenUebertragen_Click(object sender, EventArgs e)

        /// <summary>
        /// Button-Ereignisprozedur für den Button btnKundenUebertragen.
        /// </summary>
        /// <param name="sender"><inheritdoc/></param>
        /// <param name="e"><inheritdoc/></param>
        private void buttonKundenUebertragen_Click(object sender, EventArgs e)
        {
            // Without a data source, before the first result or after the query button cleared it,
            // nothing is sent and no status display opens.
            if (dgvDaten.DataSource == null)
                return;

            // The grid rows are read as NcToKunde and then copied into a list of the interface
            // type, because the send delegate takes List<NiToKunde> and List<T> is not covariant.
            List<NcToKunde> lKunden = dgvDaten.GetTOsFromDataSource<NcToKunde>();
            List<NiToKunde> lKundeTos = new List<NiToKunde>(lKunden.ToArray());

            // Needs at least one subscriber to KundenUebertragenEvent, as the field is invoked
            // without a null check; handlers run synchronously on the UI thread.
            this.kundenUebertragenHandler(lKundeTos);
            // The status display opens only after the send handlers have returned.
            this.StatusAnzeigenStarten("Kunden übertragen", "Kunden werden übertragen...");
            
        }
        #endregion

        #region internal void SetGridSource(List<NiToKunde> pKunde)
        /// <summary>
        /// Subscribed to the model's KundenAbgerufenEvent, so it may be called from another thread;
        /// it moves the grid update to the UI thread and then closes the status display opened by
        /// KundenAbrufen.
        /// </summary>
        internal void SetGridSource(List<NiToKunde> pKunde)
        {
            if (InvokeRequired)
            {
                // Invoke runs the delegate on the thread that owns the control and waits for it,
                // so the grid is filled before the status display is closed below.
                Invoke((MethodInvoker)delegate() { this.DataGridBefuellen(pKunde); });
            }
            else
            {
                this.DataGridBefuellen(pKunde);
            }

            // Runs on the calling thread in both branches, after the grid was filled or the fill
            // error was logged.
            NcEnvironment.Design.StatusAnzeige.Schliessen();
        }

        #endregion

        #region protected override void Initialisierung()

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        protected override void Initialisierung()
        {
            // When the view was built with the model constructor, this is where the buttons and
            // their Click handlers are created.
            InitializeComponent();
            
            // Dock-Control auf Fill Sockeln
            this.Dock = DockStyle.Fill;

            // Users cannot add or delete rows, so the data source read back by the send button
            // holds only the fetched customers.
            dgvDaten.AllowUserToAddRows = false;
            dgvDaten.AllowUserToDeleteRows = false;
            dgvDaten.AutoSize = false;
            dgvDaten.DatensatzAuswahl = true;

            // Subscribes to the model before TKSelektor is loaded; this needs Model to be an
            // NcExportFilterKundenModel.
            this.EventsRegistrieren();

            // The as-cast yields null for any other model type, and reading TkProp on it then
            // throws NullReferenceException.
            this.TKSelektor.TKPropLaden((this.Model as NcExportFilterKundenModel).TkProp);
        }
        #endregion

        #region private void EventsRegistrieren()
        /// <summary>
        /// Events registrieren.
        /// </summary>
        private void EventsRegistrieren()
        {
            NcExportFilterKundenModel lModel;
            lModel = this.Model as NcExportFilterKundenModel;

            // SetGridSource stays subscribed for the model's lifetime, as no code here removes it.
            lModel.KundenAbgerufenEvent += new NcExportFilterKundenModel.KundenAbgerufenDelegate(this.SetGridSource);
        }
        #endregion

        #region protected virtual void KundenAbrufen(Dictionary<string, string> pFilterwerte)
        /// <summary>
        /// Kunden abfragen.
        /// </summary>
        /// <param name="pFilterwerte">
        /// Die Filterwerte, nach denen die Posten abgefragt werden.
        /// </param>
        protected virtual void KundenAbrufen(Dictionary<string, string> pFilterwerte)
        {
            // Needs a subscriber to KundenAbrufenEvent, as the field is invoked without a null
            // check; the handlers run before the status display opens, and the display is closed
            // later by SetGridSource.
            this.kundenAbrufenHandler(pFilterwerte);

            this.StatusAnzeigenStarten("Kunden abrufen", "Kunden werden abgerufen...");
        }
        #endregion

        /// <summary>
        /// <see cref="DataGridBefuellen"/>
        /// </summary>
        /// <param name="pKundeTos">
        /// <see cref="NcToKunde"/>
        /// </param>
        private void DataGridBefuellen(List<NiToKunde> pKundeTos)
        {
            // The sub grid is cleared on every fill, including fills from fetches not started by
            // the query button.
            dgvSubDaten.DataSource = null;
            try
            {
                dgvDaten.SuspendLayout();
                // A null list makes ToArray throw inside the try, so it is logged like any other
                // display error instead of reaching the caller.
                dgvDaten.SetTOsAsDataSource(pKundeTos.ToArray());
                dgvDaten.ResumeLayout();
            }
            catch (Exception e)
            {
                // Errors are logged, not rethrown, so SetGridSource still closes the status
                // display; the export filter's Automatisiert flag is passed along with the
                // message.
                NcEnvironment.Log.Error(e, this.Model.ExportFilter.Automatisiert, "Fehler beim Anzeigen der Kunden: {0}", e.Message);
            }
        }

        #region Delegates
        #region public delegate void KundenAbrufenDelegate(Dictionary<string,string> pFilterwerte);

        /// <summary>
        /// AufbereitenDelegate wird benutzt um das Ereignis das aufgerufen wird, wenn die Kunden abgerufen werden sollen auszulösen.
        /// </summary>
        /// <param name="pFilterwerte"><see cref="Dictionary{TKey, TValue}"/>TValue als <see cref="string"/></param>
        public delegate void KundenAbrufenDelegate(Dictionary<string,string> pFilterwerte);
        #endregion

        #region public delegate void KundenUebertragenDelegate(List<NiToKunde> pKunde);

        /// <summary>
        /// UebertragenDelegate wird benutzt um das Ereignis, das die Kunden übertragen werden sollen
        /// </summary>
        /// <param name="pKunde">Die Daten, die übertragen werden sollen</param>
        public delegate void KundenUebertragenDelegate(List<NiToKunde> pKunde);
        #endregion
        #endregion
        #endregion
    }
}
