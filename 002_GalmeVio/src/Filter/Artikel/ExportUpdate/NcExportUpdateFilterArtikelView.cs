/*
 * The view for the export-update run. It keeps the base product view's query, selection and
 * transfer behaviour unchanged. Its layout code re-applies this class's resources to the inherited
 * panels and adds two buttons of its own, moving them to the front of the button panel.
 */
#region Using Directives
using System.ComponentModel;
using System.Windows.Forms;

using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Framework.General;
using GalmeVio.Framework.Uebersetzungen;

#region Neu
using GalmeVio.Filter.Artikel;
using GalmeVio.Common.TOs;
#endregion

#endregion

namespace GalmeVio.Filter.Artikel.ExportUpdate
{
    public class NcExportUpdateFilterArtikelView : NcExportBaseFilterArtikelView
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// These are separate from the base class's private buttons of the same names.
        /// </summary>
        private System.Windows.Forms.Button btnArtikelUebertragen;
        private System.Windows.Forms.Button btnArtikelAbfragen;

        public NcExportUpdateFilterArtikelView(NcExportUpdateFilterArtikelModel pModel) : base(pModel) { }
        public NcExportUpdateFilterArtikelView()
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

        /// <summary>
        /// The second SetChildIndex call runs last, so btnArtikelUebertragen ends at index 0, ahead
        /// of btnArtikelAbfragen.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcExportUpdateFilterArtikelView));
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
            this.pnlButtonleite.Controls.Add(this.btnArtikelUebertragen);
            this.pnlButtonleite.Controls.Add(this.btnArtikelAbfragen);
            resources.ApplyResources(this.pnlButtonleite, "pnlButtonleite");
            this.pnlButtonleite.Controls.SetChildIndex(this.btnArtikelAbfragen, 0);
            this.pnlButtonleite.Controls.SetChildIndex(this.btnArtikelUebertragen, 0);
            // 
            // pnlTransferDatenAuswahlIconbar
            // 
            resources.ApplyResources(this.pnlTransferDatenAuswahlIconbar, "pnlTransferDatenAuswahlIconbar");
            // 
            // pnlFilterIconbar
            // 
            resources.ApplyResources(this.pnlFilterIconbar, "pnlFilterIconbar");
            // 
            // btnArtikelUebertragen
            // 
            resources.ApplyResources(this.btnArtikelUebertragen, "btnArtikelUebertragen");
            this.btnArtikelUebertragen.Name = "btnArtikelUebertragen";
            this.btnArtikelUebertragen.UseVisualStyleBackColor = true;
            // 
            // btnArtikelAbfragen
            // 
            resources.ApplyResources(this.btnArtikelAbfragen, "btnArtikelAbfragen");
            this.btnArtikelAbfragen.Name = "btnArtikelAbfragen";
            this.btnArtikelAbfragen.UseVisualStyleBackColor = true;
            // 
            // NcExportUpdateFilterArtikelView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "NcExportUpdateFilterArtikelView";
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
