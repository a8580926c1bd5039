/*
 * Declares the order import filter. BestellungenImportieren takes a list of order transfer objects
 * together with the flag pNurKomplettImportieren and returns a list. BestellungenVervollstaendigen
 * receives its list by ref, so after the call the caller's variable may refer to a different list
 * object than before. BestellungVorhanden checks one order at a time.
 */
using GalmeVio.Common.TOs;
using System;
using System.Collections.Generic;

namespace GalmeVio.Filter.Bestellungen.Import
{
    /// <summary>
    /// The two flags of BestellungenVervollstaendigen are set independently, for example with
    /// customers optional while articles stay required.
    /// </summary>
    public interface NiBestellungenImportFilter : GalmeVio.Filter.Import.NiImportFilterItem, NiFilterItem
    {
        /// <summary>
        /// Vervollständigt die Bestellung um die Daten über Kunden und Artikel welche in der Datenbank vorliegen.
        /// </summary>
        List<NiToBestellung> BestellungenImportieren(List<NiToBestellung> pTosBestellungen, Boolean pNurKomplettImportieren);

        /// <summary>
        /// Vervollständigt die Bestellung um die Daten über Kunden und Artikel welche in der Datenbank vorliegen.
        /// </summary>
        /// <param name="pTosBestellungen">Die Bestellung.</param>
        /// <param name="pKundenMuessenVorhandenSein">Kommt eine Anfrage von einer WebSeite und ist der Status auf 10 (New) dann dürfen die Kunden noch nicht vorhanden sein.</param>
        /// <param name="pArtikelMuessenVorhandenSein">Gibt an ob die Artikel zwingend in der Datenbank vorhanden sein müssen.</param>
        void BestellungenVervollstaendigen(ref List<NiToBestellung> pTosBestellungen, Boolean pKundenMuessenVorhandenSein, Boolean pArtikelMuessenVorhandenSein);

        /// <summary>
        /// Gibt an ob die Bestellung vorhanden ist.
        /// </summary>
        Boolean BestellungVorhanden(NiToBestellung pToBestellung);
    }
}
