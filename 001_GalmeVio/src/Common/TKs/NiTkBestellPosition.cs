/*
 * Typklasse (Tk) einer Bestellposition: je Feld des TOs ein NeToMemberStatus, der sagt, ob das Feld Inhalt
 * hat, verlangt wird oder sichtbar ist.
 */
using GalmeVio.Common.Enumerations;

namespace GalmeVio.Common.TKs
{
    /// <summary>
    /// Tk einer Bestellposition.
    /// </summary>
    public interface NiTkBestellPosition : NiTk
    {
        NeToMemberStatus ArtikelNr { get; set; }
        NeToMemberStatus Bezeichnung { get; set; }
        NeToMemberStatus Menge { get; set; }
        NeToMemberStatus Einheit { get; set; }
        NeToMemberStatus Steuersatz { get; set; }
        NeToMemberStatus Gewicht { get; set; }
        NeToMemberStatus Hoehe { get; set; }
        NeToMemberStatus Breite { get; set; }
        NeToMemberStatus Nettorabatt { get; set; }
        NeToMemberStatus Bruttorabatt { get; set; }
        NeToMemberStatus Nettopreis { get; set; }
        NeToMemberStatus Bruttopreis { get; set; }
        NeToMemberStatus EAN { get; set; }
        NeToMemberStatus KurzBeschreibung { get; set; }
        NeToMemberStatus Beschreibung { get; set; }
        NeToMemberStatus Gruppe { get; set; }
        NeToMemberStatus Preise { get; set; }
        NeToMemberStatus Bilder { get; set; }
        NeToMemberStatus SlaveArtikel { get; set; }
        NeToMemberStatus AuftragsPositionNrExtern { get; set; }
    }
}
