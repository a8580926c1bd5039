/*
 * Declares the order update import filter: it takes already imported orders, returns a list after
 * updating, and checks single orders for existence.
 */
using GalmeVio.Common.TOs;
using System;
using System.Collections.Generic;

namespace GalmeVio.Filter.Bestellungen.ImportUpdate
{
    public interface NiBestellungenImportUpdateFilter : GalmeVio.Filter.Import.NiImportFilterItem, NiFilterItem
    {
        List<NiToBestellung> BestellungenAktuallisieren(List<NiToBestellung> pImportierteBestellungen);
        Boolean BestellungVorhanden(NiToBestellung pBestellung);
    }
}
