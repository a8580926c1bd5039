/*
 * Vertrag der Versandangaben einer Bestellung: Versandgebühr brutto/netto, Steuersatz,
 * Tracking-Nr. und Versanddatum, dazu der Tk mit dem Status je Feld.
 */
using System;
using GalmeVio.Common.TKs;

namespace GalmeVio.Common.TOs
{
    /// <summary>
    /// TO der Versandinformation.
    /// </summary>
    public interface NiToVersandInformation : NiTo
    {
        String Name { get; set; }
        String Bezeichnung { get; set; }
        String Beschreibung { get; set; }
        Double VersandgebuehrenBrutto { get; set; }
        Double VersandgebuehrenNetto { get; set; }
        Double Steuersatz { get; set; }
        String TrackingNr { get; set; }
        DateTime VersandDatum { get; set; }
        NiTkVersandInformation Tk { get; set; }
    }
}
