/*
 * Typklasse (Tk) eines Bildes: je Feld des TOs ein NeToMemberStatus, der sagt, ob das Feld Inhalt
 * hat, verlangt wird oder sichtbar ist.
 */
using GalmeVio.Common.Enumerations;

namespace GalmeVio.Common.TKs
{
    /// <summary>
    /// Tk eines Bildes.
    /// </summary>
    public interface NiTkBild : NiTk
    {
        NeToMemberStatus Name { get; set; }
        NeToMemberStatus Pfad { get; set; }
        NeToMemberStatus Zugriffsart { get; set; }
        NeToMemberStatus MD5Hash { get; set; }
        NeToMemberStatus Bild { get; set; }
    }
}
