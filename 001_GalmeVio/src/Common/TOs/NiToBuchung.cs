/*
 * Vertrag einer Buchung (Zahlungseingang); die Auftragszuordnung sucht die Auftrags-Nr. im
 * Verwendungszweck.
 */
using System;

namespace GalmeVio.Common.TOs
{
    /// <summary>
    /// TO einer Buchung.
    /// </summary>
    public interface NiToBuchung : NiTo
    {
        String Verwendungszweck { get; set; }
    }
}
