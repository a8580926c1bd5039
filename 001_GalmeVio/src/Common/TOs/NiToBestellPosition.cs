/*
 * Vertrag einer Bestellposition: Artikeldaten, Menge, Preise und Rabatte brutto/netto,
 * Steuersatz, Gruppe, Preise und Unterartikel, dazu der Tk mit dem Status je Feld.
 */
using System;
using System.Collections.Generic;
using GalmeVio.Common.TKs;

namespace GalmeVio.Common.TOs
{
    /// <summary>
    /// TO einer Bestellposition.
    /// </summary>
    public interface NiToBestellPosition : NiTo
    {
        String ArtikelNr { get; set; }
        String Bezeichnung { get; set; }
        Double Menge { get; set; }
        NiToEinheit Einheit { get; set; }
        Double Steuersatz { get; set; }
        Double Gewicht { get; set; }
        Double Hoehe { get; set; }
        Double Breite { get; set; }
        Double Nettopreis { get; set; }
        Double Bruttopreis { get; set; }
        Double Nettorabatt { get; set; }
        Double Bruttorabatt { get; set; }
        String EAN { get; set; }
        String KurzBeschreibung { get; set; }
        String Beschreibung { get; set; }
        NiToArtikelKategorie Gruppe { get; set; }
        String AuftragsPositionNrExtern { get; set; }
        List<NiToArtikelPreis> Preise { get; set; }
        List<NiToArtikel> SlaveArtikel { get; set; }
        NiTkBestellPosition Tk { get; set; }
    }
}
