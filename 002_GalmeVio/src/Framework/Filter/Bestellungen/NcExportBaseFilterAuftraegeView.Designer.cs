using System;
using System.Windows.Forms;
using GalmeVio.Framework.GUI.Steuerelemente;

namespace GalmeVio.Framework.Filter.Bestellungen
{
  partial class NcExportBaseFilterAuftraegeView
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
    /// Erforderliche Methode für die Designerunterstützung. 
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor bearbeitet werden.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcExportBaseFilterAuftraegeView));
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
      // pnlFilter
      // 
      resources.ApplyResources(this.pnlFilter, "pnlFilter");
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
      this.btnBestellungenAbrufen.Click += new System.EventHandler(this.buttonBestellungenAbfragen_Click);
      // 
      // btnBestellungenUebertragen
      // 
      this.btnBestellungenUebertragen.EmbeddedHelpIDs = null;
      this.btnBestellungenUebertragen.HelpID = null;
      resources.ApplyResources(this.btnBestellungenUebertragen, "btnBestellungenUebertragen");
      this.btnBestellungenUebertragen.Name = "btnBestellungenUebertragen";
      this.btnBestellungenUebertragen.UseVisualStyleBackColor = true;
      this.btnBestellungenUebertragen.Click += new System.EventHandler(this.buttonBestellungenUebertragen_Click);
      // 
      // NcExportBaseFilterAuftraegeView
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.DatenAuswahlPanelAktiv = false;
      this.DatenPanelAktiv = false;
      this.Name = "NcExportBaseFilterAuftraegeView";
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
