using System.Windows.Forms;
using GalmeVio.Filter.Bestellungen;
using GalmeVio.Framework.Filter.Automatisierung;
using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Framework.General;
using GalmeVio.Framework.Uebersetzungen;

namespace GalmeVio.Framework.Filter.Bestellungen.Export
{
  partial class NcExportFilterAuftraegeView
  {
    /// <summary> 
    /// Erforderliche Designervariable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    private GalmeVio.Framework.GUI.Steuerelemente.NcButton btnBestellungenAbrufen;
    private GalmeVio.Framework.GUI.Steuerelemente.NcButton btnBestellungenUebertragen;

    /// <summary> 
    /// Verwendete Ressourcen bereinigen.
    /// </summary>
    /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Vom Komponenten-Designer generierter Code

    /// <summary> 
    /// Erforderliche Methode für die Designeruntersttzung. 
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor bearbeitet werden.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcExportFilterAuftraegeView));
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
      // NcExportFilterAuftraegeView
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Name = "NcExportFilterAuftraegeView";
      this.scDataGridSplitter.Panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.scDataGridSplitter)).EndInit();
      this.scDataGridSplitter.ResumeLayout(false);
      this.pnlTransferDatenAuswahl.ResumeLayout(false);
      this.pnlButtonleite.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.tcSubDaten)).EndInit();
      this.tcSubDaten.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion
  }
}
