/*
 * Vertrag einer Gutschrift einer Bestellung: Gutschrift brutto/netto und Steuersatz, dazu der
 * Tk (NcTkGutschrift) mit dem Status je Feld.
 */
using System;
using GalmeVio.Common.TKs;

namespace GalmeVio.Common.TOs
{
    /// <summary>
    /// TO einer Gutschrift.
    /// </summary>
    public interface NiToGutschrift : NiTo
    {
        String Name { get; set; }
        String Bezeichnung { get; set; }
        String Beschreibung { get; set; }
        Double Steuersatz { get; set; }
        Double GutschriftBrutto { get; set; }
        Double GutschriftNetto { get; set; }
        NiTkGutschrift Tk { get; set; }
    }
}
