/*
 * Typklasse (Tk) eines Herstellers: je Feld des TOs ein NeToMemberStatus, der sagt, ob das Feld Inhalt
 * hat, verlangt wird oder sichtbar ist.
 */
using GalmeVio.Common.Enumerations;

namespace GalmeVio.Common.TKs
{
    /// <summary>
    /// Tk eines Herstellers.
    /// </summary>
    public interface NiTkHersteller : NiTk
    {
        NeToMemberStatus Name { get; set; }
        NeToMemberStatus Bezeichnung { get; set; }
        NeToMemberStatus Beschreibung { get; set; }
        NeToMemberStatus ArtikelNr { get; set; }
        NeToMemberStatus EAN { get; set; }
    }
}
