/*
 * Provides a Windows Forms view for exporting customer updates. The fetch button clears both
 * grids, raises KundenAbrufenEvent with no filter values and opens a status display. When the
 * model raises KundenAbgerufenEvent, SetGridSource fills the main grid on the UI thread and closes
 * the status display. The transfer button reads the customer objects back out of the grid and
 * raises KundenUebertragenEvent. Initialisierung builds the controls and subscribes to the model.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GalmeVio.Filter.Kunden;
using GalmeVio.Framework.Uebersetzungen;
using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Filter.Export;
using GalmeVio.Framework.Filter.Export;
using GalmeVio.Framework.General;
using GalmeVio.Common.TOs;

namespace GalmeVio.Filter.Kunden.ExportUpdate
{
    public class NcExportUpdateFilterKundenView : NcExportFilterDatenAuswahlView
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnKundenUebertragen;
        private System.Windows.Forms.Button btnKundenAbfragen;

        public delegate void KundenAbrufenDelegate(Dictionary<string, string> pFilterwerte);
        public event KundenAbrufenDelegate KundenAbrufenEvent;

        public delegate void KundenUebertragenDelegate(List<NiToKunde> pKunde);
        public event KundenUebertragenDelegate KundenUebertragenEvent;

        /// <summary>
        /// Does not call InitializeComponent itself; the controls are built in Initialisierung.
        /// </summary>
        public NcExportUpdateFilterKundenView(NcExportUpdateFilterKundenModel pModel ) : base( pModel )
        {
        }

        /// <summary>
        /// Builds the controls directly; without a model, no model events are subscribed.
        /// </summary>
        public NcExportUpdateFilterKundenView()
        {
            InitializeComponent();
        }

        #region IDispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcExportUpdateFilterKundenView));
            this.btnKundenUebertragen = new System.Windows.Forms.Button();
            this.btnKundenAbfragen = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.scDataGridSplitter)).BeginInit();
            this.scDataGridSplitter.Panel2.SuspendLayout();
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
            this.Name = "NcExportUpdateFilterKundenView";
            this.SubDatenGridAktiv = false;
            this.scDataGridSplitter.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scDataGridSplitter)).EndInit();
            this.scDataGridSplitter.ResumeLayout(false);
            this.pnlTransferDatenAuswahl.ResumeLayout(false);
            this.pnlButtonleite.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tcSubDaten)).EndInit();
            this.tcSubDaten.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private void buttonKundenAbfragen_Click(object sender, EventArgs e)
        {
            dgvDaten.DataSource = null;
            dgvSubDaten.DataSource = null;

            // Left empty, so the fetch runs without any filter values.
            Dictionary<string, string> lFilterwerte = new Dictionary<string, string>();

            KundenAbrufen(lFilterwerte);
        }

        private void buttonKundenUebertragen_Click(object sender, EventArgs e)
        {
            // Does nothing while no data has been loaded.
            if (dgvDaten.DataSource != null)
            {
                List<NcToKunde> lKunden = dgvDaten.GetTOsFromDataSource<NcToKunde>();
                // Copies the list into the interface type that the event expects.
                List<NiToKunde> lKundeTos = new List<NiToKunde>(lKunden.ToArray());

                // A subscriber must be attached, because the event is raised without a null check.
                KundenUebertragenEvent(lKundeTos);
                StatusAnzeigenStarten("Kunden aktuallisieren", "Kunden werden aktualisiert...");
            }
        }

        internal void SetGridSource(List<NiToKunde> pKunde)
        {
            // The model event may arrive on a worker thread; Invoke runs the fill on the UI thread
            // and waits for it.
            if (this.InvokeRequired)
                this.Invoke((MethodInvoker)delegate
                {
                    this.DataGridBefuellen(pKunde);
                });
            else
                this.DataGridBefuellen(pKunde);

            // Runs on the calling thread once the grid has been filled.
            NcEnvironment.Design.StatusAnzeige.Schliessen();
        }

        #region Implementierung von NcImportFilterMitDatenAnsicht

        protected override void Initialisierung()
        {
            InitializeComponent();

            this.Dock = DockStyle.Fill;
            
            this.dgvDaten.AllowUserToAddRows = false;
            this.dgvDaten.AllowUserToDeleteRows = false;
            this.dgvDaten.AutoSize = false;
            this.dgvDaten.DatensatzAuswahl = true;



            EventsRegistrieren();
            TKSelektor.TKPropLaden((Model as NcExportUpdateFilterKundenModel).TkProp);
            
        }

        /// <summary>
        /// Requires Model to be an NcExportUpdateFilterKundenModel; otherwise the cast yields null
        /// and the subscription throws.
        /// </summary>
        private void EventsRegistrieren()
        {
            (Model as NcExportUpdateFilterKundenModel).KundenAbgerufenEvent += new NcExportUpdateFilterKundenModel.KundenAbgerufenDelegate(SetGridSource);
        }


        /// <summary>
        /// The event is raised before the status display opens.
        /// </summary>
        protected virtual void KundenAbrufen(Dictionary<string, string> pFilterwerte)
        {
            KundenAbrufenEvent(pFilterwerte);
            StatusAnzeigenStarten("Kunden abrufen", "Kunden werden abgerufen...");
        }

        private void DataGridBefuellen(List<NiToKunde> pKundeTos)
        {
            // Clears the detail grid so it shows no rows from an earlier selection.
            dgvSubDaten.DataSource = null;

            try
            {
                dgvDaten.SuspendLayout();

                dgvDaten.SetTOsAsDataSource(pKundeTos.ToArray());

                dgvDaten.ResumeLayout();

            }
            catch (Exception lException)
            {
                // Display errors are logged with the filter's automated flag and are not rethrown.
                NcEnvironment.Log.Error(lException, Model.ExportFilter.Automatisiert, "Fehler beim Anzeigen der Kunden: {0}", lException.Message);
            }
        }

        #endregion
    }
}
