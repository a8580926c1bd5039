/*
 * Vertrag einer Buchung (Zahlungseingang); die Auftragszuordnung sucht die Auftrags-Nr. im
 * Verwendungszweck und hält die Nummer des zugeordneten Auftrags; dazu der Tk mit dem Status je Feld.
 */
using System;
using GalmeVio.Common.TKs;

namespace GalmeVio.Common.TOs
{
    /// <summary>
    /// TO einer Buchung.
    /// </summary>
    public interface NiToBuchung : NiTo
    {
        String Verwendungszweck { get; set; }

        /// <summary>
        /// Nummer des zugeordneten Auftrags (null, solange keiner zugeordnet ist).
        /// </summary>
        String AuftragsNr { get; set; }

        NiTkBuchung Tk { get; set; }
    }
}
