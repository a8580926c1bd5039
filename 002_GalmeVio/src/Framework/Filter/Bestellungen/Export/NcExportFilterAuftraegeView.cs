/*
 * Derives from the base order view without adding any behavior. The model constructor passes the
 * model straight to the base. The parameterless constructor lays out this class's own designer
 * resources on top of the base layout.
 */
using System.Windows.Forms;
using GalmeVio.Filter.Bestellungen;
using GalmeVio.Framework.Filter.Export;

namespace GalmeVio.Framework.Filter.Bestellungen.Export
{
  /// <summary>
  /// Basisklasse für die Umsetzung von Auftragsabfragen
  /// </summary>
  public partial class NcExportFilterAuftraegeView : NcExportBaseFilterAuftraegeView
  {
    #region Methoden

    #region Konstruktoren


    /// <summary>
    /// Der Konstruktor mit dem Typ des Anbieters
    /// </summary>
    /// <param name="pModel">Das Modell des spezifischen Ex- bzw. Importes.</param>
    public NcExportFilterAuftraegeView(NcExportFilterAuftraegeModel pModel)
      : base(pModel)
    {
    }

    /// <summary>
    /// Der parameterlose Konstruktor
    /// </summary>
    public NcExportFilterAuftraegeView()
    {
      // The implicit base() call runs first, so the base designer setup has already run when this
      // one starts.
      InitializeComponent();
    }
    #endregion /Konstruktoren
    #endregion Methoden

  }
}
