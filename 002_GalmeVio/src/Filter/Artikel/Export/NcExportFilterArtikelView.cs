/*
 * The view for the export run. All behaviour is inherited from the base product view. It only
 * re-applies its own layout resources to the inherited panels and adds two buttons of its own,
 * bringing them to the front of the button panel.
 */
#region Using Directives
using GalmeVio.Common.TOs;
using System.Windows.Forms;
using GalmeVio.Filter.Artikel;
using GalmeVio.Framework.GUI.Steuerelemente;
#endregion

namespace GalmeVio.Filter.Artikel.Export
{
    public class NcExportFilterArtikelView : NcExportBaseFilterArtikelView
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// These are separate from the base class's private buttons of the same names.
        /// </summary>
        private System.Windows.Forms.Button btnArtikelUebertragen;
        private System.Windows.Forms.Button btnArtikelAbfragen;

        public NcExportFilterArtikelView(NcExportFilterArtikelModel pModel) : base(pModel) { }
        public NcExportFilterArtikelView()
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
        /// SetChildIndex(…, 0) moves each button to the front of the z-order, which for docked
        /// controls also changes the docking order.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcExportFilterArtikelView));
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
            // NcExportFilterArtikelView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "NcExportFilterArtikelView";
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
