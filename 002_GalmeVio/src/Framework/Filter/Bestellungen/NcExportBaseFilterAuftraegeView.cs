/*
 * Drives the order grid and its sub grids. The fetch button clears both grids, raises
 * AuftraegeAbrufenEvent and then shows a status display. Orders come back through
 * SetBestellungenGridSource, which is wired to the model's AuftraegeAbgerufenEvent; it moves to
 * the UI thread if needed, fills the main grid and closes the status display. Choosing a row fills
 * the positions, credits and fees tabs from that order. The transfer button reads the orders back
 * out of the grid and raises AuftraegeUebertragenEvent. Initialisierung has to run before any row
 * is selected, because it creates the credit and fee grids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GalmeVio.Common.TOs;
using GalmeVio.Framework.Filter.Bestellungen;
using GalmeVio.Framework.Filter.Export;
using GalmeVio.Filter.Bestellungen;
using GalmeVio.Framework.Filter.TKs;
using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Framework.General;
using GalmeVio.Framework.Uebersetzungen;

namespace GalmeVio.Framework.Filter.Bestellungen
{
  /// <summary>
  /// Basisklasse für die Umsetzung von Auftragsabfragen
  /// </summary>
  public partial class NcExportBaseFilterAuftraegeView : NcExportFilterDatenAuswahlView
  {
    #region Felder

    /// <summary>
    /// Created only in Initialisierung through out parameters, not in the designer, so they are
    /// null until it has run.
    /// </summary>
    private LidorSystems.IntegralUI.Containers.TabPage tpGutschriften;
    private LidorSystems.IntegralUI.Containers.TabPage tpGebuehren;
    private GalmeVio.Framework.GUI.Steuerelemente.NcDataGridView dgvGutschriften;
    private GalmeVio.Framework.GUI.Steuerelemente.NcDataGridView dgvGebuehren;

    #endregion Felder

    #region EventHandler

    /// <summary>
    /// Handler für das Abrufen von Aufträgen
    /// </summary>
    /// <param name="pFilterwerte">Das Collection Object enthält alle gesetzten Filterwerte</param>
    public delegate void NdAuftraegeAbrufen(Dictionary<string, string> pFilterwerte);

    /// <summary>
    /// Handler für das Übertragen von Aufträgen
    /// </summary>
    /// <param name="pAuftraege">Das Collection Object enthält alle nach der Auswahl übertragenen Aufträge</param>
    public delegate void NdAuftraegeUebertragen(List<NiToBestellung> pAuftraege);

    /// <summary>
    /// Wird ausgelöst, wenn Aufträge abgerufen werden sollen.
    /// </summary>
    public event NdAuftraegeAbrufen AuftraegeAbrufenEvent;

    /// <summary>
    /// Wird ausgelöst, wenn Aufträge übertragen werden sollen.
    /// </summary>
    public event NdAuftraegeUebertragen AuftraegeUebertragenEvent;
    #endregion EventHandler

    #region Methoden

    #region Konstruktoren
    /// <summary>
    /// Der Konstruktor mit dem Typ des Anbieters
    /// </summary>
    /// <param name="pModel">Das Modell des spezifischen Ex- bzw. Importes.</param>
    public NcExportBaseFilterAuftraegeView(NcExportBaseFilterAuftraegeModel pModel)
      : base(pModel)
    {
    }

    /// <summary>
    /// Der parameterlose Konstruktor
    /// </summary>
    public NcExportBaseFilterAuftraegeView()
    {
      InitializeComponent();
    }
    #endregion /Konstruktoren


    #region EventHandling
    /// <summary>
    /// EventHandler zum Abrufen von Ex- bzw. ImportBestellungen
    /// wenn ein Filteranbieter gewählt wurde.
    /// </summary>
    /// <param name="sender">Sender - hier der Button zum Abrufen.</param>
    /// <param name="e">EventArgs zur Bestellung.</param>
    private void buttonBestellungenAbfragen_Click(object sender, EventArgs e)
    {
      // Clearing the grids first means orders, positions, credits and fees from the last fetch do
      // not stay on screen while the new fetch runs.
      dgvDaten.DataSource = null;
      dgvSubDaten.DataSource = null;
      dgvGutschriften.DataSource = null;
      dgvGebuehren.DataSource = null;
      
      // This dictionary is always empty here, so subscribers get no filter values from this
      // button. Subclasses can override AuftraegeAbfrufen to handle the values.
      var tmpFilterbedingungen = new Dictionary<string, string>();

      AuftraegeAbfrufen(tmpFilterbedingungen);
    }

    /// <summary>
    /// EventHandler zum Übertragen von Ex- bzw. ImportBestellungen.
    /// </summary>
    /// <param name="sender">Sender - hier der Button zum Übertragen.</param>
    /// <param name="e">EventArgs zur Übertragung.</param>
    private void buttonBestellungenUebertragen_Click(object sender, EventArgs e)
    {
      // Before the first fetch, or just after a fetch has cleared the grid, there is nothing to
      // transfer and the click does nothing.
      if (dgvDaten.DataSource == null)
      {
        return;
      }
      var ToBestellungen = dgvDaten.GetTOsFromDataSource<NcToBestellung>();

      // List<T> is invariant, so a new List<NiToBestellung> is built from the array, which
      // converts to the interface type. Handlers therefore get their own list, not the grid's
      // collection.
      var lBestellungTos = new List<NiToBestellung>(ToBestellungen.ToArray());


      AuftraegeUebertragenEvent(lBestellungTos);

      // Raising an event is synchronous, so this status display starts only after every subscriber
      // has returned.
      StatusAnzeigenStarten(Texte.ID_50, Texte.ID_51);
    }

    /// <summary>
    /// Setzt die Bestellungen als Datasource ein.
    /// </summary>
    /// <param name="pAuftrageTos"></param>
    internal void SetBestellungenGridSource(List<NiToBestellung> pAuftrageTos)
    {
      // The model's event may arrive on another thread. Invoke runs the fill on the UI thread and
      // blocks until it is done.
      if (InvokeRequired)
      {
        MethodInvoker tmpMethodenInvoker = () => AuftraegeDataGridBefuellen(pAuftrageTos);
        Invoke(tmpMethodenInvoker);
      }
      else
      {
        AuftraegeDataGridBefuellen(pAuftrageTos);
      }

      // Because Invoke waits, the grid is already filled when the status display started by
      // AuftraegeAbfrufen is closed here.
      NcEnvironment.Design.StatusAnzeige.Schliessen();
    }

    /// <summary>
    /// EventHandler beim Auswählen einer Bestellung im Grid.
    /// Hier werden die zugehörigen SubDaten geladen.
    /// </summary>
    /// <param name="sender">Sender - hier das DataGrid mit den Bestellungen.</param>
    /// <param name="e">EventArgs zum DataGrid mit den Bestellungen.</param>
    private void dgvBestellungenSelectionChangedEventHandler(object sender, EventArgs e)
    {
      // When no row is selected, the result is null and the sub grids keep their current content.
      var tmpToBestellung = dgvDaten.GetSelektiertesTO<NcToBestellung>();
      if (tmpToBestellung == null)
      {
        return;
      }

      // Marshals to the UI thread the same way as SetBestellungenGridSource, and returns so the
      // fill does not run twice.
      if (InvokeRequired)
      {
        MethodInvoker tmpMethodenInvoker = () => SubDataGridsBefuellen(tmpToBestellung);
        Invoke(tmpMethodenInvoker);

        return;
      }

      SubDataGridsBefuellen(tmpToBestellung);
    }

    #endregion EventHandling

    #region Initialisierung

    /// <summary>
    /// <see cref="NcExportBaseFilterView.Initialisierung" />
    /// </summary>
    protected override void Initialisierung()
    {
      // Sets up the designer controls, including the fetch and transfer buttons and their Click
      // handlers.
      InitializeComponent();
      this.Dock = DockStyle.Fill;

      // The order grid only shows fetched orders; the user cannot add or delete rows.
      dgvDaten.AllowUserToAddRows = false;
      dgvDaten.AllowUserToDeleteRows = false;

      dgvDaten.AutoSize = false;
      dgvDaten.DatensatzAuswahl = true;

      // Texte anpassen
      tpSubDaten.Text = Texte.ID_108;

      // SubDaten-DataGrid setzen
      SubDatenGridErstellen(Texte.ID_107, out tpGutschriften, out dgvGutschriften);
      // Creates a tab page and grid for credits and for fees and stores them in the fields, which
      // SubDataGridsBefuellen needs later.
      SubDatenGridErstellen(Texte.ID_109, out tpGebuehren, out dgvGebuehren);

      // The positions tab is the one shown when the view opens.
      tcSubDaten.SelectedPage = tpSubDaten;

      // Eventhandler registrieren
      EventsRegistrieren();
    }

    /// <summary>
    /// Registrieren der nötigen Events.
    /// </summary>
    private void EventsRegistrieren()
    {
      (Model as NcExportBaseFilterAuftraegeModel).AuftraegeAbgerufenEvent += SetBestellungenGridSource;
      // Every selection change reloads all three sub grids from the newly selected order.
      dgvDaten.SelectionChanged += dgvBestellungenSelectionChangedEventHandler;
    }
    #endregion /Initialisierung

    /// <summary>
    /// Löst das Abrufen der Aufträge mit den übergebenen Filterwerten aus.
    /// </summary>
    /// <param name="pFilterwerte"></param>
    protected virtual void AuftraegeAbfrufen(Dictionary<string, string> pFilterwerte)
    {
      // Results come back later through SetBestellungenGridSource, which also closes the status
      // display started below.
      AuftraegeAbrufenEvent(pFilterwerte);

      StatusAnzeigenStarten(Texte.ID_52, Texte.ID_53);
    }

    /// <summary>
    /// Befüllt die Übergebenen als TOs (NiTo) übergebenen
    /// Aufträge in das Datengrid mit den Aufträgen.
    /// </summary>
    /// <param name="pAuftraegeTos">Die zu verwendenden Aufträge (NiTo)</param>
    private void AuftraegeDataGridBefuellen(List<NiToBestellung> pAuftraegeTos)
    {
      // Positions of an order from the old list must not stay visible next to the new orders.
      dgvSubDaten.DataSource = null; 

      try
      {
        // Layout is suspended while the data source is swapped, so the grid does not lay itself
        // out again row by row.
        dgvDaten.SuspendLayout();
        // A null list throws here and goes to the catch, which only logs it; the grid keeps its
        // earlier state.
        dgvDaten.SetTOsAsDataSource(pAuftraegeTos.ToArray());
      }
      catch (Exception e)
      {
        // Errors are logged, not thrown, so a failed fill does not end the UI handler.
        NcEnvironment.Log.Error(e, Model.ExportFilter.Automatisiert, Texte.ID_54, e.Message);
      }
      finally
      {
        dgvDaten.ResumeLayout();
      }
    }

    /// <summary>
    /// Füllt das Sub-Daten DataGrid mit den spezifischen Daten.
    /// </summary>
    /// <param name="pAuftragsTo">Das als benötigte Daten enthaltene TO in Form eines Bestellung-TOs</param>
    private void SubDataGridsBefuellen(NcToBestellung pAuftragsTo)
    {
      // The selected tab is saved and restored below, so the user stays on the same tab when the
      // selection changes, even if filling switches pages.
      var currentTabPage = tcSubDaten.SelectedPage;

      // A missing collection is passed as null, not as an empty list. OfType<NiTo> drops null
      // entries, so three positions with one null show as two rows.
      SubDataGridMitTOsBefuellen(pAuftragsTo.Positionen != null? pAuftragsTo.Positionen.OfType<NiTo>().ToList():null, dgvSubDaten, tpSubDaten);
      SubDataGridMitTOsBefuellen(pAuftragsTo.Gutschriften != null ? pAuftragsTo.Gutschriften.OfType<NiTo>().ToList() : null, dgvGutschriften, tpGutschriften);
      SubDataGridMitTOsBefuellen(pAuftragsTo.Gebuehren != null ? pAuftragsTo.Gebuehren.OfType<NiTo>().ToList() : null, dgvGebuehren, tpGebuehren);

      // Restores the tab that was selected before the three fills.
      tcSubDaten.SelectedPage = currentTabPage;
    }
    #endregion Methoden
  }
}
