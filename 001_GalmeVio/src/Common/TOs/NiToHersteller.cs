/*
 * Vertrag eines Herstellers: Name, Bezeichnung, Beschreibung, Artikel-Nr. und EAN, dazu der
 * Tk mit dem Status je Feld.
 */
using System;
using GalmeVio.Common.TKs;

namespace GalmeVio.Common.TOs
{
    /// <summary>
    /// TO eines Herstellers.
    /// </summary>
    public interface NiToHersteller : NiTo
    {
        String Name { get; set; }
        String Bezeichnung { get; set; }
        String Beschreibung { get; set; }
        String ArtikelNr { get; set; }
        String EAN { get; set; }
        NiTkHersteller Tk { get; set; }
    }
}
