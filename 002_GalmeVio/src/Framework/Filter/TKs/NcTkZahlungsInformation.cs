/*
 * Holds one NeToMemberStatus per payment field: name, designation, description, gross and net
 * payment fees, tax rate, payment condition and payment date. No constructor sets them, so each
 * one starts at the enum default.
 */
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TKs;
using GalmeVio.Framework.Filter.TKs;

namespace GalmeVio.Framework.Filter.TKs
{
  /// <summary>
  /// Zahlungsinformationsklasse
  /// </summary>
  public class NcTkZahlungsInformation : NcTk, NiTkZahlungsInformation
  {
    #region Felder

    #region Basisfeldinformationen
    
    /// <summary>
    /// Name
    /// </summary>
    public NeToMemberStatus Name { get; set; }
    
    /// <summary>
    /// Bezeichnung
    /// </summary>
    public NeToMemberStatus Bezeichnung { get; set; }
 
    /// <summary>
    /// Beschreibung
    /// </summary>
    public NeToMemberStatus Beschreibung { get; set; }
   
    /// <summary>
    /// Zahlungsgebuehren Brutto
    /// </summary>
    public NeToMemberStatus ZahlungsgebuehrenBrutto { get; set; }

    /// <summary>
    /// Zahlungsgebuehren Netto
    /// </summary>
    public NeToMemberStatus ZahlungsgebuehrenNetto { get; set; }

    /// <summary>
    /// Steuersatz
    /// </summary>
    public NeToMemberStatus Steuersatz { get; set; }

    /// <summary>
    /// Zahlungskondition
    /// </summary>
    public NeToMemberStatus ZahlungsKondition { get; set; }

    /// <summary>
    /// Bezahldatum
    /// </summary>
    public NeToMemberStatus BezahlDatum { get; set; }

    #endregion

    #endregion

    #region Methoden

    /// <summary>
    /// <see cref="NiTk.New"/>
    /// </summary>
    public override NiTk New()
    {
      // Returns a new, independent set of the same type. None of this instance's statuses carry
      // over.
      return new NcTkZahlungsInformation();
    }

    #endregion
  }
}
