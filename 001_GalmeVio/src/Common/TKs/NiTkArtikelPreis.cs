/*
 * Typklasse (Tk) eines Artikelpreises: je Feld des TOs ein NeToMemberStatus, der sagt, ob das Feld Inhalt
 * hat, verlangt wird oder sichtbar ist.
 */
using GalmeVio.Common.Enumerations;

namespace GalmeVio.Common.TKs
{
    /// <summary>
    /// Tk eines Artikelpreises.
    /// </summary>
    public interface NiTkArtikelPreis : NiTk
    {
        NeToMemberStatus PreisGruppe { get; set; }
        NeToMemberStatus AbMenge { get; set; }
        NeToMemberStatus Nettopreis { get; set; }
        NeToMemberStatus Bruttopreis { get; set; }
    }
}
