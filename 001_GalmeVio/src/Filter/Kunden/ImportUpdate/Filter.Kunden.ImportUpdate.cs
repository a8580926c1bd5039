/*
 * Declares the customer update import filter. KundeVorhanden is overloaded for a customer number
 * string and for a whole customer transfer object. Both are reference types, so
 * KundeVorhanden(null) is ambiguous and needs a cast. KundenAktuallisieren updates a list of
 * customers without returning a result.
 */
using GalmeVio.Common.TOs;
using System;
using System.Collections.Generic;

namespace GalmeVio.Filter.Kunden.ImportUpdate
{
    public interface NiKundenImportUpdateFilter : GalmeVio.Filter.Import.NiImportFilterItem, NiFilterItem
    {
        /// <summary>
        /// Gibt wieder ob der Kunde im SAP vorhanden ist.
        /// </summary>
        /// <param name="KundenNr"></param>
        /// <returns></returns>
        Boolean KundeVorhanden(String KundenNr);

        /// <summary>
        /// Aktuallisiert die Kundendaten in Gardeno.
        /// </summary>
        void KundenAktuallisieren(List<NiToKunde> pKundenTos);

        /// <summary>
        /// Eine Funktion um zu prüfen ob ein Kunde bereits im SAP vorhanden ist.
        /// </summary>
        /// <param name="pToKunde">Die Kundennummer des im SAP anzulegenden Kunden.</param>
        /// <returns>True wenn der Kunde im SAP schon vorhanden ist.</returns>
        Boolean KundeVorhanden(NiToKunde pToKunde);
    }
}
