/*
 * Typklasse (Tk) einer Gutschrift: je Feld des TOs ein NeToMemberStatus, der sagt, ob das Feld Inhalt
 * hat, verlangt wird oder sichtbar ist.
 */
using GalmeVio.Common.Enumerations;

namespace GalmeVio.Common.TKs
{
    /// <summary>
    /// Tk einer Gutschrift.
    /// </summary>
    public interface NiTkGutschrift : NiTk
    {
        NeToMemberStatus Name { get; set; }
        NeToMemberStatus Bezeichnung { get; set; }
        NeToMemberStatus Beschreibung { get; set; }
        NeToMemberStatus Steuersatz { get; set; }
        NeToMemberStatus GutschriftBrutto { get; set; }
        NeToMemberStatus GutschriftNetto { get; set; }
    }
}
