/*
 * Typklasse (Tk) einer Buchung: je Feld des TOs ein NeToMemberStatus, der sagt, ob das Feld Inhalt
 * hat, verlangt wird oder sichtbar ist.
 */
using GalmeVio.Common.Enumerations;

namespace GalmeVio.Common.TKs
{
    /// <summary>
    /// Tk einer Buchung.
    /// </summary>
    public interface NiTkBuchung : NiTk
    {
        NeToMemberStatus Verwendungszweck { get; set; }
        NeToMemberStatus AuftragsNr { get; set; }
    }
}
