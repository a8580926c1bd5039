/*
 * A Windows Forms view for picking products to export. The query button clears the grids and
 * raises ArtikelAbrufenEvent, then shows a status display. The model answers through its
 * ArtikelAbgerufenEvent, which SetGridSource handles: it binds the products to the main grid on
 * the UI thread and closes the display. Selecting a row fills the five sub grids on the tabs from
 * that product's collections. The transfer button raises ArtikelUebertragenEvent with the products
 * bound to the main grid. Initialisierung must run first, because it creates the four extra tabs
 * and registers the handlers.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using GalmeVio.Common.TOs;
using GalmeVio.Filter.Export;
using GalmeVio.Framework.Filter.Export;
using GalmeVio.Framework.General;
using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Framework.Uebersetzungen;

using C = LidorSystems.IntegralUI.Containers;
#endregion

namespace GalmeVio.Filter.Artikel
{
    public class NcExportBaseFilterArtikelView : NcExportFilterDatenAuswahlView
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnArtikelUebertragen;
        private System.Windows.Forms.Button btnArtikelAbfragen;

        /// <summary>
        /// Assigned only by SubDatenGridErstellen's out parameters in Initialisierung, so they stay
        /// null until then, and SubDataGridBefuellen relies on that having run.
        /// </summary>
        private C.TabPage tpKategorien;
        private C.TabPage tpPreise;
        private C.TabPage tpBilder;
        private C.TabPage tpDokumente;
        private NcDataGridView dgvKategorien;
        private NcDataGridView dgvPreise;
        private NcDataGridView dgvBilder;
        private NcDataGridView dgvDokumente;

        /// <summary>
        /// The query result does not come back through this event; it arrives through the model's
        /// ArtikelAbgerufenEvent, which SetGridSource handles.
        /// </summary>
        public delegate void NdArtikelAbrufen(Dictionary<String, String> pFilterwerte);
        public event NdArtikelAbrufen ArtikelAbrufenEvent;

        /// <summary>
        /// Carries the products taken from the main grid's data source, typed as the NiToArtikel
        /// interface.
        /// </summary>
        public delegate void NdArtikelUebertragen(List<NiToArtikel> pArtikel);
        public event NdArtikelUebertragen ArtikelUebertragenEvent;

        /// <summary>
        /// Builds no controls here; Initialisierung calls InitializeComponent and sets up the tabs.
        /// </summary>
        public NcExportBaseFilterArtikelView(NcExportBaseFilterArtikelModel pModel) : base(pModel) { }
        public NcExportBaseFilterArtikelView()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcExportBaseFilterArtikelView));
            this.btnArtikelUebertragen = new System.Windows.Forms.Button();
            this.btnArtikelAbfragen = new System.Windows.Forms.Button();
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
            this.pnlButtonleite.Controls.Add(this.btnArtikelUebertragen);
            this.pnlButtonleite.Controls.Add(this.btnArtikelAbfragen);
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
            // btnArtikelUebertragen
            // 
            resources.ApplyResources(this.btnArtikelUebertragen, "btnArtikelUebertragen");
            this.btnArtikelUebertragen.Name = "btnArtikelUebertragen";
            this.btnArtikelUebertragen.UseVisualStyleBackColor = true;
            this.btnArtikelUebertragen.Click += new System.EventHandler(this.buttonArtikelUebertragen_Click);
            // 
            // btnArtikelAbfragen
            // 
            resources.ApplyResources(this.btnArtikelAbfragen, "btnArtikelAbfragen");
            this.btnArtikelAbfragen.Name = "btnArtikelAbfragen";
            this.btnArtikelAbfragen.UseVisualStyleBackColor = true;
            this.btnArtikelAbfragen.Click += new System.EventHandler(this.buttonArtikelAbfragen_Click);
            // 
            // NcExportBaseFilterArtikelView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.DatenPanelAktiv = false;
            this.HelpID = "t_1722";
            this.Name = "NcExportBaseFilterArtikelView";
            this.SubDatenGridAktiv = true;
            this.scDataGridSplitter.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scDataGridSplitter)).EndInit();
            this.scDataGridSplitter.ResumeLayout(false);
            this.pnlTransferDatenAuswahl.ResumeLayout(false);
            this.pnlButtonleite.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tcSubDaten)).EndInit();
            this.tcSubDaten.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void buttonArtikelAbfragen_Click(object sender, EventArgs e)
        {
            // Clearing both grids first keeps rows from an earlier query out of view while the new
            // one runs.
            this.dgvDaten.DataSource = null;
            this.dgvSubDaten.DataSource = null;

            // The dictionary is always empty here; ArtikelAbrufen is virtual, so a subclass can
            // change what is done with it.
            Dictionary<String, String> tmpFilterwerte = new Dictionary<String, String>();
            ArtikelAbrufen(tmpFilterwerte);
        }

        private void buttonArtikelUebertragen_Click(object sender, EventArgs e)
        {
            // Nothing is raised before a query result has been bound, or after a new query has
            // cleared the grid.
            if (this.dgvDaten.DataSource == null) return;

            List<NcToArtikel> tmpArtikel = dgvDaten.GetTOsFromDataSource<NcToArtikel>();
            // Copies the NcToArtikel items into a list of the interface type, because the event
            // needs List<NiToArtikel>.
            List<NiToArtikel> tmpArtikelTos = new List<NiToArtikel>(tmpArtikel.ToArray());

            ArtikelUebertragenEvent(tmpArtikelTos);
            StatusAnzeigenStarten(Texte.ID_15, Texte.ID_16);
        }

        #region Delegate Functions
        /// <summary>
        /// Invoke runs synchronously, so the binding is finished before the status display started
        /// in ArtikelAbrufen is closed on the next step.
        /// </summary>
        internal void SetGridSource(List<NiToArtikel> pArtikel)
        {
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)delegate()
                {
                    DataGridBefuellen(pArtikel);
                });
            }
            else
            {
                DataGridBefuellen(pArtikel);
            }

            NcEnvironment.Design.StatusAnzeige.Schliessen();
        }

        private void dgvArtikelSelectionChangedEventHandler(object sender, EventArgs e)
        {
            NcToArtikel tmpToArtikel = dgvDaten.GetSelektiertesTO<NcToArtikel>();
            // Returns when no row is selected or the row holds no NcToArtikel, and the tab grids
            // are left unchanged.
            if (tmpToArtikel == null) return;   // Wenn Selektierte DVZeile dem Objekt NcToArtikel entspricht

            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)delegate()
                {
                    SubDataGridBefuellen(tmpToArtikel);
                });
            }
            else
            {
                SubDataGridBefuellen(tmpToArtikel);
            }
        }
        #endregion

        /// <summary>
        /// InitializeComponent must come first, because every later step uses the controls it
        /// creates; the tabs are built before EventsRegistrieren so the selection handler finds
        /// their grids.
        /// </summary>
        protected override void Initialisierung()
        {
            InitializeComponent();
            this.Dock = System.Windows.Forms.DockStyle.Fill;

            #region Einstellungen für das Gesamte DataGrid
            dgvDaten.AllowUserToAddRows = false;
            dgvDaten.AllowUserToDeleteRows = false;
            dgvDaten.AutoSize = false;
            dgvDaten.DatensatzAuswahl = true;
            #endregion

            #region Sub Grids
            // The inherited tab is the one that shows the slave articles, as SubDataGridBefuellen
            // fills dgvSubDaten with them.
            tpSubDaten.Text = Texte.ID_102;   // Stamm Daten

            SubDatenGridErstellen(Texte.ID_103, out tpKategorien, out dgvKategorien);   // Category Data
            SubDatenGridErstellen(Texte.ID_104, out tpPreise, out dgvPreise);           // Preisliste Data
            SubDatenGridErstellen(Texte.ID_105, out tpBilder, out dgvBilder);           // Bild Data
            SubDatenGridErstellen(Texte.ID_106, out tpDokumente, out dgvDokumente);     // Dokumente Data

            // Makes the first tab the selected one again after the four new tabs have been added.
            tcSubDaten.SelectedPage = tpSubDaten;
            #endregion

            EventsRegistrieren();

            // Einstellungen vom TK wieder laden
            TKSelektor.TKPropLaden((Model as NcExportBaseFilterArtikelModel).TkProp);
        }



        /// <summary>
        ///     Registrierung der Events (Delegates) und Funktionsaufrufe
        /// </summary>
        private void EventsRegistrieren()
        {
            (Model as NcExportBaseFilterArtikelModel).ArtikelAbgerufenEvent += new NcExportBaseFilterArtikelModel.NdArtikelAbgerufen(SetGridSource);
            // Every change of the main grid's row selection refills all five tab grids.
            dgvDaten.SelectionChanged += new EventHandler(dgvArtikelSelectionChangedEventHandler);
        }



        /// <summary>
        ///     Übergibt der steuernden Filter Klasse die Filter für die Artikelgewissliste 
        ///     und löst somit eine Artikel abfrage aus.
        /// </summary>
        protected virtual void ArtikelAbrufen(Dictionary<String,String> pFilterwerte)
        {
            ArtikelAbrufenEvent(pFilterwerte);
            // Started after the query has been requested; SetGridSource closes it once the result
            // has been bound.
            StatusAnzeigenStarten(Texte.ID_17, Texte.ID_18);
        }

        /// <summary>
        /// Einbinden der Artikel Datensätze in das DataGridView Artikel Daten
        /// </summary>
        /// <param name="pArtikelTos">Liste mit Artikel Datensätze zum binden in das Grid</param>
        private void DataGridBefuellen(List<NiToArtikel> pArtikelTos)
        {
            // Only the slave grid is cleared, so the other four tab grids keep the previous
            // product's rows until another row is selected.
            dgvSubDaten.DataSource = null;

            try
            {
                // Layout is suspended while the rows are bound, so the grid does not redraw for
                // each one.
                dgvDaten.SuspendLayout();
                dgvDaten.SetTOsAsDataSource(pArtikelTos.ToArray());
            }
            catch (Exception ex)
            {
                // Errors are logged, not rethrown, so SetGridSource still goes on to close the
                // status display.
                NcEnvironment.Log.Error(ex, Model.ExportFilter.Automatisiert, Texte.ID_19,
                                        ex.Message);
            }
            finally
            {
                dgvDaten.ResumeLayout();
            }
        }

        /// <summary>
        /// Einbindne der Sub Datensätze anhand der übergebenen Artikelbezeichnung
        /// </summary>
        private void SubDataGridBefuellen(NcToArtikel pArtikelTo)
        {
            // Selektierte Page von der TabControlle sichern
            C.TabPage tmpSelectedPage = tcSubDaten.SelectedPage;

            // OfType<NiTo> drops null items and items of other types, so a product with three
            // prices gives a list of three; a null collection is passed on as null.
            SubDataGridMitTOsBefuellen((pArtikelTo.SlaveArtikel != null) ? pArtikelTo.SlaveArtikel.OfType<NiTo>().ToList() : null, dgvSubDaten, tpSubDaten);
            SubDataGridMitTOsBefuellen((pArtikelTo.Kategorien != null) ? pArtikelTo.Kategorien.OfType<NiTo>().ToList() : null, dgvKategorien, tpKategorien);
            SubDataGridMitTOsBefuellen((pArtikelTo.Preise != null) ? pArtikelTo.Preise.OfType<NiTo>().ToList() : null, dgvPreise, tpPreise);
            SubDataGridMitTOsBefuellen((pArtikelTo.Bilder != null) ? pArtikelTo.Bilder.OfType<NiTo>().ToList() : null, dgvBilder, tpBilder);
            SubDataGridMitTOsBefuellen((pArtikelTo.Dokumente != null) ? pArtikelTo.Dokumente.OfType<NiTo>().ToList() : null, dgvDokumente, tpDokumente);

            // Restores the tab that was showing before the fills, so the user stays on the same
            // kind of data when switching products.
            tcSubDaten.SelectedPage = tmpSelectedPage;
        }
    }
}
