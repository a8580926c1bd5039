/*
 * Vertrag einer Gebühr einer Bestellung: Gebühr brutto/netto und Steuersatz, dazu der Tk mit
 * dem Status je Feld.
 */
using System;
using GalmeVio.Common.TKs;

namespace GalmeVio.Common.TOs
{
    /// <summary>
    /// TO einer Gebühr.
    /// </summary>
    public interface NiToGebuehr : NiTo
    {
        String Name { get; set; }
        String Bezeichnung { get; set; }
        String Beschreibung { get; set; }
        Double GebuehrBrutto { get; set; }
        Double GebuehrNetto { get; set; }
        Double Steuersatz { get; set; }
        NiTkGebuehr Tk { get; set; }
    }
}
