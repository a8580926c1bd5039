/*
 * Typklasse (Tk) eines Artikels: je Feld des TOs ein NeToMemberStatus, der sagt, ob das Feld Inhalt
 * hat, verlangt wird oder sichtbar ist.
 */
using GalmeVio.Common.Enumerations;

namespace GalmeVio.Common.TKs
{
    /// <summary>
    /// Tk eines Artikels.
    /// </summary>
    public interface NiTkArtikel : NiTk
    {
        /// <summary>
        /// Each property holds the NeToMemberStatus of the NiToArtikel member with the same name,
        /// listed in the same order; a new Tk starts with every one of them at Leer (0).
        /// </summary>
        NeToMemberStatus ArtikelNr { get; set; }
        NeToMemberStatus Bezeichnung { get; set; }
        /// <summary>
        /// Menge and the other numeric members are Double in the TO, so a value of 0 there does not
        /// show whether it was set; this status, Leer or Inhalt, does.
        /// </summary>
        NeToMemberStatus Menge { get; set; }
        NeToMemberStatus Einheit { get; set; }
        NeToMemberStatus ExterneArtikelID { get; set; }
        NeToMemberStatus Steuersatz { get; set; }
        NeToMemberStatus Gewicht { get; set; }
        NeToMemberStatus Hoehe { get; set; }
        NeToMemberStatus Breite { get; set; }
        NeToMemberStatus Nettopreis { get; set; }
        NeToMemberStatus Bruttopreis { get; set; }
        NeToMemberStatus EAN { get; set; }
        NeToMemberStatus VerpackungsEinheit { get; set; }
        NeToMemberStatus Beschreibung { get; set; }
        NeToMemberStatus KurzBeschreibung { get; set; }
        NeToMemberStatus Hersteller { get; set; }
        /// <summary>
        /// This is the status of the TO's Status member, not the article status itself, which is a
        /// NeArtikelStatus held in the TO.
        /// </summary>
        NeToMemberStatus Status { get; set; }
        NeToMemberStatus Freifeld1 { get; set; }
        NeToMemberStatus Freifeld2 { get; set; }
        NeToMemberStatus Freifeld3 { get; set; }
        NeToMemberStatus Freifeld4 { get; set; }
        NeToMemberStatus Freifeld5 { get; set; }
        NeToMemberStatus Freifeld6 { get; set; }
        NeToMemberStatus Freifeld7 { get; set; }
        NeToMemberStatus Freifeld8 { get; set; }
        NeToMemberStatus Freifeld9 { get; set; }
        NeToMemberStatus Freifeld10 { get; set; }
        NeToMemberStatus Freifeld11 { get; set; }
        NeToMemberStatus Freifeld12 { get; set; }
        NeToMemberStatus Freifeld13 { get; set; }
        NeToMemberStatus Freifeld14 { get; set; }
        NeToMemberStatus Freifeld15 { get; set; }
        /// <summary>
        /// For list members one value covers the whole list; each field holds exactly one status,
        /// so a field cannot be Required and Sichtbar at the same time.
        /// </summary>
        NeToMemberStatus Kategorien { get; set; }
        NeToMemberStatus Preise { get; set; }
        NeToMemberStatus Bild { get; set; }
        NeToMemberStatus Bilder { get; set; }
        NeToMemberStatus Lagerorte { get; set; }
        /// <summary>
        /// SlaveArtikel and MasterArtikel hold NiToArtikel objects that carry their own Tk; these
        /// two values only describe the links.
        /// </summary>
        NeToMemberStatus SlaveArtikel { get; set; }
        NeToMemberStatus MasterArtikel { get; set; }
        NeToMemberStatus Attribute { get; set; }
        NeToMemberStatus Schlagworte { get; set; }
        NeToMemberStatus URLs { get; set; }
        NeToMemberStatus Dokumente { get; set; }
        NeToMemberStatus Lieferanten { get; set; }
    }
}
