/*
 * Typklasse (Tk) einer Bestellung: je Feld des TOs ein NeToMemberStatus, der sagt, ob das Feld Inhalt
 * hat, verlangt wird oder sichtbar ist.
 */
using GalmeVio.Common.Enumerations;

namespace GalmeVio.Common.TKs
{
    /// <summary>
    /// Tk einer Bestellung.
    /// </summary>
    public interface NiTkBestellung : NiTk
    {
        NeToMemberStatus AuftragsNr { get; set; }
        NeToMemberStatus Kunde { get; set; }
        NeToMemberStatus Lieferadresse { get; set; }
        NeToMemberStatus Rechnungsadresse { get; set; }
        NeToMemberStatus Positionen { get; set; }
        NeToMemberStatus Gutschriften { get; set; }
        NeToMemberStatus Gebuehren { get; set; }
    }
}
