/*
 * Typklasse (Tk) der Zahlungsinformation: je Feld des TOs ein NeToMemberStatus, der sagt, ob das Feld Inhalt
 * hat, verlangt wird oder sichtbar ist.
 */
using GalmeVio.Common.Enumerations;

namespace GalmeVio.Common.TKs
{
    /// <summary>
    /// Tk der Zahlungsinformation.
    /// </summary>
    public interface NiTkZahlungsInformation : NiTk
    {
        NeToMemberStatus Name { get; set; }
        NeToMemberStatus Bezeichnung { get; set; }
        NeToMemberStatus Beschreibung { get; set; }
        NeToMemberStatus ZahlungsgebuehrenBrutto { get; set; }
        NeToMemberStatus ZahlungsgebuehrenNetto { get; set; }
        NeToMemberStatus Steuersatz { get; set; }
        NeToMemberStatus ZahlungsKondition { get; set; }
        NeToMemberStatus BezahlDatum { get; set; }
    }
}
