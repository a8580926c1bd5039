/*
 * Vertrag einer Bestellung: Auftrags-Nr., Kunde, Liefer- und Rechnungsadresse, Positionen,
 * Gutschriften und Gebühren, dazu der Tk mit dem Status je Feld.
 */
using System;
using System.Collections.Generic;
using GalmeVio.Common.TKs;

namespace GalmeVio.Common.TOs
{
    /// <summary>
    /// TO einer Bestellung.
    /// </summary>
    public interface NiToBestellung : NiTo
    {
        String AuftragsNr { get; set; }
        NiToKunde Kunde { get; set; }
        NiToAdresse Lieferadresse { get; set; }
        NiToAdresse Rechnungsadresse { get; set; }
        List<NiToBestellPosition> Positionen { get; set; }
        List<NiToGutschrift> Gutschriften { get; set; }
        List<NiToGebuehr> Gebuehren { get; set; }
        NiTkBestellung Tk { get; set; }
    }
}
