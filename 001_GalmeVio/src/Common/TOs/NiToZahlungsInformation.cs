/*
 * Vertrag der Zahlungsangaben einer Bestellung: Zahlungsgebühr brutto/netto, Steuersatz,
 * Zahlungskondition und Bezahldatum, dazu der Tk mit dem Status je Feld.
 */
using System;
using GalmeVio.Common.TKs;

namespace GalmeVio.Common.TOs
{
    /// <summary>
    /// TO der Zahlungsinformation.
    /// </summary>
    public interface NiToZahlungsInformation : NiTo
    {
        String Name { get; set; }
        String Bezeichnung { get; set; }
        String Beschreibung { get; set; }
        Double ZahlungsgebuehrenBrutto { get; set; }
        Double ZahlungsgebuehrenNetto { get; set; }
        Double Steuersatz { get; set; }
        NiToZahlungsKondition ZahlungsKondition { get; set; }
        DateTime BezahlDatum { get; set; }
        NiTkZahlungsInformation Tk { get; set; }
    }
}
