/*
 * Typklasse (Tk) eines Artikelattributs: je Feld des TOs ein NeToMemberStatus, der sagt, ob das Feld Inhalt
 * hat, verlangt wird oder sichtbar ist.
 */
using GalmeVio.Common.Enumerations;

namespace GalmeVio.Common.TKs
{
    /// <summary>
    /// Tk eines Artikelattributs.
    /// </summary>
    public interface NiTkArtikelAttribut : NiTk
    {
        NeToMemberStatus Name { get; set; }
        NeToMemberStatus Bezeichnung { get; set; }
        NeToMemberStatus UebergeordnetesAttribut { get; set; }
    }
}
