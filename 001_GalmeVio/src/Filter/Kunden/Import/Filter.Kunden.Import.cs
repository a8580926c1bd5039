/*
 * Declares the customer import filter. KundenImportieren takes a list and returns nothing, so
 * whether each customer arrived must be learned another way, for example by calling KundeVorhanden
 * with each transfer object.
 */
using GalmeVio.Common.TOs;
using System;
using System.Collections.Generic;

namespace GalmeVio.Filter.Kunden.Import
{
    public interface NiKundenImportFilter : GalmeVio.Filter.Import.NiImportFilterItem, NiFilterItem
    {
        /// <summary>
        /// Importiert die Kunden in Gardeno.
        /// </summary>
        void KundenImportieren(List<NiToKunde> pKundenTos);

        /// <summary>
        /// Eine Funktion um zu prüfen ob ein Kunde bereits in Gardeno vorhandene ist.
        /// </summary>
        /// <param name="pToKunde">Die Kundennummer des im SAP anzulegenden Kunden.</param>
        /// <returns>True wenn der Kunde im SAP schon vorhanden ist.</returns>
        Boolean KundeVorhanden(NiToKunde pToKunde);

    }
}
