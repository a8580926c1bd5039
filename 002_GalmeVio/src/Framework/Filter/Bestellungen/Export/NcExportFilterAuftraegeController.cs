/*
 * Basis der Controller für den Auftragsexport: übergibt die Aufträge dem Importfilter
 * (NiBestellungenImportFilter.BestellungenImportieren, auch unvollständige).
 */
using System;
using System.Collections.Generic;
using GalmeVio.Common.TOs;
using GalmeVio.Filter.Bestellungen.Import;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.Framework.Filter.Bestellungen.Export
{
    /// <summary>
    /// Controller für den Auftragsexport.
    /// </summary>
    public abstract class NcExportFilterAuftraegeController : NcExportBaseFilterAuftraegeController
    {
        public NcExportFilterAuftraegeController(NiVorgang pVorgang, Boolean pAutomatisiert)
            : base(pVorgang, pAutomatisiert)
        {
        }

        protected override int Importieren(List<NiToBestellung> pAuftraege)
        {
            return ((NiBestellungenImportFilter)ImportFilterItem).BestellungenImportieren(pAuftraege, false).Count;
        }
    }
}
