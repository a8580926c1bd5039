/*
 * Holds one NeToMemberStatus per article field instead of the field's value, so other code can
 * look up a status for each field separately. The base group covers number, designation, quantity,
 * unit, external ID, packaging unit, tax rate, weight, height, width, net and gross price, EAN and
 * fifteen free fields. The extra group covers attributes, descriptions, manufacturer, status,
 * categories, prices, images, stock locations, master and slave articles, keywords, URLs,
 * documents and suppliers. Every property is independent and starts at the enum's default, since
 * no constructor sets any of them.
 */
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TKs;
using GalmeVio.Common.TOs;
using GalmeVio.Framework.General.Attribute;
using GalmeVio.Framework.General.Enumerations;
using GalmeVio.Framework.Uebersetzungen;
using GalmeVio.Framework.Filter.TKs;

namespace GalmeVio.Framework.Filter.TKs
{
  /// <summary>
  /// Artikelklasse
  /// </summary>
  public class NcTkArtikel : NcTk, NiTkArtikel
  {
    #region Felder

    #region Basisfeldinformationen Artikel

    /// <summary>
    /// Artikelnummer
    /// </summary>
    public NeToMemberStatus ArtikelNr { get; set; }

    /// <summary>
    /// Artikelbezeichnung
    /// </summary>
    public NeToMemberStatus Bezeichnung { get; set; }

    /// <summary>
    /// Menge
    /// </summary>
    public NeToMemberStatus Menge { get; set; }

    /// <summary>
    /// Einheit
    /// </summary>
    public NeToMemberStatus Einheit { get; set; }

    /// <summary>
    /// ExterneArtikelID
    /// </summary>
    public NeToMemberStatus ExterneArtikelID { get; set; }

    /// <summary>
    /// Verpackungseinheit
    /// </summary>
    public NeToMemberStatus VerpackungsEinheit { get; set; }
    
    /// <summary>
    /// Steuersatz
    /// </summary>
    public NeToMemberStatus Steuersatz { get; set; }
    
    /// <summary>
    /// Gewicht
    /// </summary>
    public NeToMemberStatus Gewicht { get; set; }

    /// <summary>
    /// Höhe
    /// </summary>
    public NeToMemberStatus Hoehe { get; set; }

    /// <summary>
    /// Breite
    /// </summary>
    public NeToMemberStatus Breite { get; set; }

    /// <summary>
    /// Nettopreis
    /// </summary>
    public NeToMemberStatus Nettopreis { get; set; }

    /// <summary>
    /// Bruttopreis
    /// </summary>
    public NeToMemberStatus Bruttopreis { get; set; }

    /// <summary>
    /// EAN Code
    /// </summary>
    public NeToMemberStatus EAN { get; set; }

    /// <summary>
    /// Freifeld 1
    /// </summary>
    public NeToMemberStatus Freifeld1 { get; set; }

    /// <summary>
    /// Freifeld 2
    /// </summary>
    public NeToMemberStatus Freifeld2 { get; set; }

    /// <summary>
    /// Freifeld 3
    /// </summary>
    public NeToMemberStatus Freifeld3 { get; set; }

    /// <summary>
    /// Freifeld 4
    /// </summary>
    public NeToMemberStatus Freifeld4 { get; set; }

    /// <summary>
    /// Freifeld 5
    /// </summary>
    public NeToMemberStatus Freifeld5 { get; set; }

    /// <summary>
    /// Freifeld 6
    /// </summary>
    public NeToMemberStatus Freifeld6 { get; set; }
    
    /// <summary>
    /// Freifeld 7
    /// </summary>
    public NeToMemberStatus Freifeld7 { get; set; }
    
    /// <summary>
    /// Freifeld 8
    /// </summary>
    public NeToMemberStatus Freifeld8 { get; set; }
    
    /// <summary>
    /// Freifeld 9
    /// </summary>
    public NeToMemberStatus Freifeld9 { get; set; }
    
    /// <summary>
    /// Freifeld 10
    /// </summary>
    public NeToMemberStatus Freifeld10 { get; set; }

    /// <summary>
    /// Freifeld 11
    /// </summary>
    public NeToMemberStatus Freifeld11 { get; set; }

    /// <summary>
    /// Freifeld 12
    /// </summary>
    public NeToMemberStatus Freifeld12 { get; set; }

    /// <summary>
    /// Freifeld 13
    /// </summary>
    public NeToMemberStatus Freifeld13 { get; set; }

    /// <summary>
    /// Freifeld 14
    /// </summary>
    public NeToMemberStatus Freifeld14 { get; set; }

    /// <summary>
    /// Freifeld 15
    /// </summary>
    public NeToMemberStatus Freifeld15 { get; set; }

    #endregion

    #region Zusatzfeldinformationen Artikel

    /// <summary>
    /// Attribute
    /// </summary>
    public NeToMemberStatus Attribute { get; set; }

    /// <summary>
    /// Artikelbeschreibung
    /// </summary>
    public NeToMemberStatus Beschreibung { get; set; }

    /// <summary>
    /// Artikelkurzbeschreibung
    /// </summary>
    public NeToMemberStatus KurzBeschreibung { get; set; }

    /// <summary>
    /// Hersteller
    /// </summary>
    public NeToMemberStatus Hersteller { get; set; }

    /// <summary>
    /// Status
    /// </summary>
    public NeToMemberStatus Status { get; set; }

    /// <summary>
    /// Artikelkategorie
    /// </summary>
    public NeToMemberStatus Kategorien { get; set; }

    /// <summary>
    /// Preise
    /// </summary>
    public NeToMemberStatus Preise { get; set; }

    /// <summary>
    /// Artikelbild
    /// </summary>
    public NeToMemberStatus Bild { get; set; }

    /// <summary>
    /// Artikelbilder
    /// </summary>
    public NeToMemberStatus Bilder { get; set; }

    /// <summary>
    /// Lagerorte
    /// </summary>
    public NeToMemberStatus Lagerorte { get; set; }

    /// <summary>
    /// Slave Artikel
    /// </summary>
    public NeToMemberStatus SlaveArtikel { get; set; }

    /// <summary>
    /// MasterArtike
    /// </summary>
    public NeToMemberStatus MasterArtikel { get; set; }

    /// <summary>
    /// Schlagworte
    /// </summary>
    public NeToMemberStatus Schlagworte { get; set; }

    /// <summary>
    /// URLs
    /// </summary>
    public NeToMemberStatus URLs { get; set; }

    /// <summary>
    /// Dokumente
    /// </summary>
    public NeToMemberStatus Dokumente { get; set; }

    /// <summary>
    /// Lieferanten
    /// </summary>
    public NeToMemberStatus Lieferanten { get; set; }
    #endregion

    #endregion

    #region Methoden


    /// <summary>
    /// <see cref="NiTk.New"/>
    /// </summary>
    public override NiTk New()
    {
      // Returns a fresh set of the same concrete type, so code that only holds an NiTk can get a
      // matching empty set. Nothing is copied from this instance, and every field of the new one
      // holds the enum default.
      return new NcTkArtikel();
    }

    #endregion

  }
}
