/*
 * Provides an export screen with a filter panel, a main record grid with select-all and
 * deselect-all buttons, detail tabs and a tree for choosing transfer data. The model constructor
 * runs the designer setup, then the subclass's Initialisierung, then sets the button icons. It
 * then brings the record count and selection buttons in line with the grid and hooks the tree so
 * the selection panel hides when no TK property exists. The four visibility properties switch
 * whole areas on or off. Subclasses add detail tabs with SubDatenGridErstellen and later fill them
 * with SubDataGridMitTOsBefuellen.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using GalmeVio.Common.TOs;
using GalmeVio.Framework;
using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Filter.Export;
using GalmeVio.Filter;

namespace GalmeVio.Framework.Filter.Export
{
    public partial class NcExportFilterDatenAuswahlView : NcExportFilterView
    {
        #region Felder

        /// <summary>
        /// Fixed height in pixels for pnlButtonleite, cast to int on every resize.
        /// </summary>
        private const decimal WARENKORBHOEHE = 34;

        /// <summary>
        /// Called by the model constructor right after InitializeComponent, so all designer
        /// controls already exist. Because the base throws NexException, every subclass built
        /// through that constructor must override it. The parameterless constructor never calls it.
        /// </summary>
        protected virtual void Initialisierung()
        {
            throw new NexException("Die Initialisierung-Methode der View muss überschrieben werden!");
        }

        #endregion // Felder

        #region Properties

        private bool mFilterPanelAktiv = true;
        /// <summary>
        /// Legt fest ob das Filterpanel sichtbar sein soll oder nicht.
        /// </summary>
        [Browsable(true), Description("Legt fest ob das Filterpanel sichtbar sein soll oder nicht."), Category("GalmeVio")]
        public bool FilterPanelAktiv
        {
            get
            {
                return mFilterPanelAktiv;
            }
            set
            {
                mFilterPanelAktiv = value;
                // Both the panel and its toggle button are hidden, so once this is false the user
                // cannot reopen the filter.
                this.pnlFilter.Visible = this.mFilterPanelAktiv;
                this.btnFilter.Visible = this.mFilterPanelAktiv;
            }
        }


        private bool mSubDatenGrid = true;
        /// <summary>
        /// Legt fest ob das SubDatenGrid sichtbar sein soll oder nicht.
        /// </summary>
        [Browsable(true), Description("Legt fest ob das SubDatenGrid sichtbar sein soll oder nicht."), Category("GalmeVio")]
        public bool SubDatenGridAktiv
        {
            get
            {
                return mSubDatenGrid;
            }
            set
            {
                mSubDatenGrid = value;
                this.dgvSubDaten.Visible = this.mSubDatenGrid;
                // Collapsing Panel2 gives the whole splitter to dgvDaten, which also hides any
                // tabs added later by SubDatenGridErstellen. The getter returns the value just
                // assigned.
                this.scDataGridSplitter.Panel2Collapsed = !this.SubDatenGridAktiv;
            }
        }


        private bool mDatenPanelAktiv = true;
        /// <summary>
        /// Legt fest ob das Datenpanel sichtbar sein soll oder nicht.
        /// </summary>
        [Browsable(true), Description("Legt fest ob das Datenpanel sichtbar sein soll oder nicht."), Category("GalmeVio")]
        public bool DatenPanelAktiv
        {
            get
            {
                return mDatenPanelAktiv;
            }
            set
            {
                mDatenPanelAktiv = value;
                this.pnlDaten.Visible = this.mDatenPanelAktiv;
            }
        }


        private bool mDatenAuswahlPanelAktiv =  true;
        /// <summary>
        /// Legt fest ob das Datenauswahlpanel sichtbar sein soll oder nicht.
        /// </summary>
        [Browsable(true), Description("Legt fest ob das Datenauswahlpanel sichtbar sein soll oder nicht."), Category("GalmeVio")]
        public bool DatenAuswahlPanelAktiv
        {
            get
            {
                return mDatenAuswahlPanelAktiv;
            }
            set
            {
                mDatenAuswahlPanelAktiv = value;
                // Hides the icon bar together with the panel, so the toggle button goes away as
                // well.
                this.pnlTransferDatenAuswahl.Visible = this.mDatenAuswahlPanelAktiv;
                this.pnlTransferDatenAuswahlIconbar.Visible = this.mDatenAuswahlPanelAktiv;
            }
        }

        #endregion //Properties

        #region Konstruktoren

        public NcExportFilterDatenAuswahlView()
        {
            // Used by the designer; it sets no icons, calls no Initialisierung and does not hook
            // TKSelektor.
            InitializeComponent();
        }

        public NcExportFilterDatenAuswahlView(NcExportFilterModel pModel) : base(pModel)
        {
            InitializeComponent();
            Initialisierung();

            //Definiert die Icons des Datenauswahl -/Filterbuttons
            this.btnTransferDatenAuswahl.BackgroundImageLayout = ImageLayout.Stretch;
            // The selection button shows F_ein while its panel is visible, but the filter button
            // shows F_aus while its panel is visible. The click handlers keep the same pairings,
            // and these starting icons assume both panels begin visible.
            this.btnTransferDatenAuswahl.BackgroundImage = Properties.Resources.F_ein_24x24;

            this.btnFilter.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnFilter.BackgroundImage = Properties.Resources.F_aus_24x24;
            this.btnDatensaetzeDeSelektieren.BackgroundImage = Properties.Resources.Keine_Balken_22x22;
            this.btnDatensaetzeDeSelektieren.BackgroundImageLayout = ImageLayout.Stretch;

            this.btnDatensaetzeSelektieren.BackgroundImage = Properties.Resources.Alle_Balken_22x22;
            this.btnDatensaetzeSelektieren.BackgroundImageLayout = ImageLayout.Stretch;

            // Called directly because no DataSourceChanged fires during construction. The handler
            // ignores sender and e, so nulls are fine.
            dgvDaten_DataSourceChanged(null, null);
            TKSelektor.TKPropGeandertEvent += new NcTKSelektor.NdTKPropGeandert(TKSelektorTKPropGeandertEventHandler);
            // Applies the tree's current state at once, since the event only reports later
            // changes.
            TKSelektorTKPropGeandertEventHandler(TKSelektor.TKPropVorhanden);
        }

        #endregion //Konstruktoren

        #region GUI Aktionen

        /// <summary>
        /// Toggles only pnlTransferDatenAuswahl and leaves mDatenAuswahlPanelAktiv unchanged, so
        /// after a click the getter may differ from the actual visibility.
        /// </summary>
        private void btnTransferdatenAuswahlAusblenden_Click(object sender, EventArgs e)
        {
            if (pnlTransferDatenAuswahl.Visible)
            {
                pnlTransferDatenAuswahl.Visible = false;
                btnTransferDatenAuswahl.BackgroundImage = Properties.Resources.F_aus_24x24;
            }
            else
            {
                pnlTransferDatenAuswahl.Visible = true;
                btnTransferDatenAuswahl.BackgroundImage = Properties.Resources.F_ein_24x24;
            }
        }

        /// <summary>
        /// Same pattern for the filter panel. FilterPanelAktiv is not updated here.
        /// </summary>
        private void btnFilterlAusblenden_Click(object sender, EventArgs e)
        {
            if (this.pnlFilter.Visible)
            {
                pnlFilter.Visible = false;
                btnFilter.BackgroundImage = Properties.Resources.F_ein_24x24;
            }
            else
            {
                pnlFilter.Visible = true;
                btnFilter.BackgroundImage = Properties.Resources.F_aus_24x24;
            }
        }

        private void dgvDaten_DataSourceChanged(object sender, EventArgs e)
        {
            // Shows the current row count, for example 0 before any data source is set.
            this.lbDatensatzAnzahl.Text = this.dgvDaten.RowCount.ToString();

            // The buttons are visible according to the grid's DatensatzAuswahl flag. They are
            // enabled only when a source with at least one row exists. An empty list therefore
            // leaves them visible but disabled.
            this.btnDatensaetzeDeSelektieren.Visible = this.dgvDaten.DatensatzAuswahl;
            this.btnDatensaetzeSelektieren.Visible = this.dgvDaten.DatensatzAuswahl;
         
            if (this.dgvDaten.DataSource != null && this.dgvDaten.RowCount > 0)
            {
                this.btnDatensaetzeDeSelektieren.Enabled = true;
                this.btnDatensaetzeSelektieren.Enabled = true;
            }
            else
            {
                this.btnDatensaetzeDeSelektieren.Enabled = false;
                this.btnDatensaetzeSelektieren.Enabled = false;
            }
        }

        private void btnDatensaetzeDeSelektieren_Click(object sender, EventArgs e)
        {
           this.dgvDaten.AlleReihenDeSelektieren();
        }

        private void btnDatensaetzeSelektieren_Click(object sender, EventArgs e)
        {
            this.dgvDaten.AlleReihenSelektieren();
        }

        private void pnlButtonleiste_Resize(object sender, EventArgs e)
        {
            // Forces the height back to 34 after every resize, whatever the docking or layout
            // tried. The nested Resize this raises sets the same value, so it stops there.
            pnlButtonleite.Height = (int)WARENKORBHOEHE;
        }

        private void TKSelektorTKPropGeandertEventHandler(bool pTKPropVorhanden)
        {
            // Only hides the panel. A true value never shows it again, so after a false the panel
            // stays hidden until DatenAuswahlPanelAktiv is set to true.
            if (pTKPropVorhanden == false)
            {
                this.DatenAuswahlPanelAktiv = false;
            }
        }

        #endregion // GUI Aktionen

        #region SubDaten

        /// <summary>
        /// Builds a grid with the same settings as the designer's dgvSubDaten, wraps it in a tab
        /// named and titled pBezeichnung, and appends the tab to tcSubDaten. Both objects are
        /// returned through out parameters for the later fill call. Each call adds another tab,
        /// even for a name already used.
        /// </summary>
        protected void SubDatenGridErstellen(string pBezeichnung, out LidorSystems.IntegralUI.Containers.TabPage pTabPage, out NcDataGridView pDataGridView)
        {
            pDataGridView = new NcDataGridView();
            pDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            pDataGridView.AllowUserToAddRows = false;
            pDataGridView.AllowUserToDeleteRows = false;
            pDataGridView.AllowUserToOrderColumns = true;
            pDataGridView.AllowUserToResizeRows = false;
            pDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            pDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            pDataGridView.DatensatzAuswahl = false;
            pDataGridView.DatensatzAuswahlStandardwert = true;
            pDataGridView.Name = pBezeichnung;
            pDataGridView.Nummerierung = true;
            pDataGridView.RowHeadersVisible = false;
            pDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;

            pTabPage = new LidorSystems.IntegralUI.Containers.TabPage();
            pTabPage.Controls.Add(pDataGridView);
            pTabPage.Name = pBezeichnung;
            pTabPage.Text = pBezeichnung;
            pTabPage.TabIndex = 1;

            this.tcSubDaten.Pages.Add(pTabPage);
        }

        /// <summary>
        /// With a non-empty list, the tab is brought to the front and the transfer objects are
        /// bound while layout is suspended. When several tabs are filled in turn, the last
        /// non-empty one stays selected. A null or empty list only clears the grid's DataSource,
        /// and the tab stays in place.
        /// </summary>
        protected void SubDataGridMitTOsBefuellen(List<NiTo> pTOs, NcDataGridView pDataGridView, LidorSystems.IntegralUI.Containers.TabPage pTabPage)
        {
            if (pTOs != null && pTOs.Count > 0)
            {
                this.tcSubDaten.SelectedPage = pTabPage;
                pDataGridView.SuspendLayout();
                pDataGridView.SetTOsAsDataSource(pTOs.ToArray());
                pDataGridView.ResumeLayout();
            }
            else
            {
                pDataGridView.DataSource = null;
            }
        }
        #endregion // SubDaten
    }
}
