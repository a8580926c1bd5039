/*
 * Provides a designer-built view for exporting order updates that adds fetch and transfer buttons
 * to the base's button bar. No click handlers are attached in this class.
 */
using System.Drawing;
using System.Windows.Forms;
using GalmeVio.Filter.Bestellungen;
using GalmeVio.Filter.Artikel;
using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Framework.Uebersetzungen;
using GalmeVio.Filter.Export;
using GalmeVio.Common;
using GalmeVio.Common.TOs;
using System.ComponentModel;
using GalmeVio.Framework.General;

namespace GalmeVio.Framework.Filter.Bestellungen.ExportUpdate
{
    public class NcExportUpdateFilterAuftraegeView : NcExportBaseFilterAuftraegeView
    {
        private System.ComponentModel.IContainer components;
        private GalmeVio.Framework.GUI.Steuerelemente.NcButton btnBestellungenAbrufen;
        private GalmeVio.Framework.GUI.Steuerelemente.NcButton btnBestellungenUebertragen;

        #region Konstruktor

        public NcExportUpdateFilterAuftraegeView(NcExportUpdateFilterAuftraegeModel pModel)
            : base(pModel)
        {
        }

        /// <summary>
        /// Builds the controls directly; the model-taking constructor does not call
        /// InitializeComponent.
        /// </summary>
        public NcExportUpdateFilterAuftraegeView()
        {
            InitializeComponent();
        }

        #endregion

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcExportUpdateFilterAuftraegeView));
            this.btnBestellungenAbrufen = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
            this.btnBestellungenUebertragen = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.scDataGridSplitter)).BeginInit();
            this.scDataGridSplitter.Panel2.SuspendLayout();
            this.scDataGridSplitter.SuspendLayout();
            this.pnlTransferDatenAuswahl.SuspendLayout();
            this.pnlButtonleite.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tcSubDaten)).BeginInit();
            this.tcSubDaten.SuspendLayout();
            this.SuspendLayout();
            // 
            // scDataGridSplitter
            // 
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
            this.pnlButtonleite.Controls.Add(this.btnBestellungenUebertragen);
            this.pnlButtonleite.Controls.Add(this.btnBestellungenAbrufen);
            resources.ApplyResources(this.pnlButtonleite, "pnlButtonleite");
            this.pnlButtonleite.Controls.SetChildIndex(this.btnBestellungenAbrufen, 0);
            this.pnlButtonleite.Controls.SetChildIndex(this.btnBestellungenUebertragen, 0);
            // 
            // pnlTransferDatenAuswahlIconbar
            // 
            resources.ApplyResources(this.pnlTransferDatenAuswahlIconbar, "pnlTransferDatenAuswahlIconbar");
            // 
            // pnlFilterIconbar
            // 
            resources.ApplyResources(this.pnlFilterIconbar, "pnlFilterIconbar");
            // 
            // tcSubDaten
            // 
            resources.ApplyResources(this.tcSubDaten, "tcSubDaten");
            // 
            // tpSubDaten
            // 
            resources.ApplyResources(this.tpSubDaten, "tpSubDaten");
            // 
            // btnBestellungenAbrufen
            // 
            this.btnBestellungenAbrufen.EmbeddedHelpIDs = null;
            this.btnBestellungenAbrufen.HelpID = null;
            resources.ApplyResources(this.btnBestellungenAbrufen, "btnBestellungenAbrufen");
            this.btnBestellungenAbrufen.Name = "btnBestellungenAbrufen";
            this.btnBestellungenAbrufen.UseVisualStyleBackColor = true;
            // 
            // btnBestellungenUebertragen
            // 
            this.btnBestellungenUebertragen.EmbeddedHelpIDs = null;
            this.btnBestellungenUebertragen.HelpID = null;
            resources.ApplyResources(this.btnBestellungenUebertragen, "btnBestellungenUebertragen");
            this.btnBestellungenUebertragen.Name = "btnBestellungenUebertragen";
            this.btnBestellungenUebertragen.UseVisualStyleBackColor = true;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "NcExportUpdateFilterAuftraegeView";
            this.scDataGridSplitter.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scDataGridSplitter)).EndInit();
            this.scDataGridSplitter.ResumeLayout(false);
            this.pnlTransferDatenAuswahl.ResumeLayout(false);
            this.pnlButtonleite.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tcSubDaten)).EndInit();
            this.tcSubDaten.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}
