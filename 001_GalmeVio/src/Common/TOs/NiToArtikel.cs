/*
 * Vertrag eines Artikels: Stammdaten, Preise, Maße, Freifelder und die verknüpften
 * Objekte (Einheit, Hersteller, Bilder, Kategorien ...), dazu der Tk mit dem Status je Feld.
 */
using System;
using System.Collections.Generic;
using GalmeVio.Common.TKs;

namespace GalmeVio.Common.TOs
{
    /// <summary>
    /// TO eines Artikels.
    /// </summary>
    public interface NiToArtikel : NiTo
    {
        /// <summary>
        /// Every member except Tk has a status of the same name in NiTkArtikel, which tells an
        /// unset member apart from one that was set to its default value.
        /// </summary>
        String ArtikelNr { get; set; }
        String Bezeichnung { get; set; }
        /// <summary>
        /// Double members cannot be null, so an unset one reads 0, the same as a set zero; for
        /// example, Menge 0 alone does not show which case applies.
        /// </summary>
        Double Menge { get; set; }
        NiToEinheit Einheit { get; set; }
        String ExterneArtikelID { get; set; }
        Double Steuersatz { get; set; }
        Double Gewicht { get; set; }
        Double Hoehe { get; set; }
        Double Breite { get; set; }
        Double Nettopreis { get; set; }
        Double Bruttopreis { get; set; }
        String EAN { get; set; }
        NiToVerpackungsEinheit VerpackungsEinheit { get; set; }
        String Beschreibung { get; set; }
        String KurzBeschreibung { get; set; }
        NiToHersteller Hersteller { get; set; }
        /// <summary>
        /// The default value of NeArtikelStatus is its first member, Aktiv (0), so an unset Status
        /// also reads Aktiv.
        /// </summary>
        NeArtikelStatus Status { get; set; }
        /// <summary>
        /// Freifeld1 to Freifeld15 are plain strings, and this contract fixes no meaning for any of
        /// them.
        /// </summary>
        String Freifeld1 { get; set; }
        String Freifeld2 { get; set; }
        String Freifeld3 { get; set; }
        String Freifeld4 { get; set; }
        String Freifeld5 { get; set; }
        String Freifeld6 { get; set; }
        String Freifeld7 { get; set; }
        String Freifeld8 { get; set; }
        String Freifeld9 { get; set; }
        String Freifeld10 { get; set; }
        String Freifeld11 { get; set; }
        String Freifeld12 { get; set; }
        String Freifeld13 { get; set; }
        String Freifeld14 { get; set; }
        String Freifeld15 { get; set; }
        List<NiToArtikelKategorie> Kategorien { get; set; }
        List<NiToArtikelPreis> Preise { get; set; }
        NiToBild Bild { get; set; }
        List<NiToBild> Bilder { get; set; }
        List<NiToLagerort> Lagerorte { get; set; }
        /// <summary>
        /// SlaveArtikel and MasterArtikel are of this same type, so a linked article carries its
        /// own members and its own Tk.
        /// </summary>
        List<NiToArtikel> SlaveArtikel { get; set; }
        NiToArtikel MasterArtikel { get; set; }
        List<NiToArtikelAttribut> Attribute { get; set; }
        List<String> Schlagworte { get; set; }
        List<NiToURL> URLs { get; set; }
        List<NiToDokument> Dokumente { get; set; }
        List<NiToLieferant> Lieferanten { get; set; }
        /// <summary>
        /// Holds the field status for all the members above, matched by name.
        /// </summary>
        NiTkArtikel Tk { get; set; }
    }
}
