/*
 * Basis der Controller für das Auftragsupdate: übergibt die Aufträge dem Importfilter
 * (NiBestellungenImportUpdateFilter.BestellungenAktuallisieren).
 */
using System;
using System.Collections.Generic;
using GalmeVio.Common.TOs;
using GalmeVio.Filter.Bestellungen.ImportUpdate;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.Framework.Filter.Bestellungen.ExportUpdate
{
    /// <summary>
    /// Controller für das Auftragsupdate.
    /// </summary>
    public abstract class NcExportUpdateFilterAuftraegeController : NcExportBaseFilterAuftraegeController
    {
        public NcExportUpdateFilterAuftraegeController(NiVorgang pVorgang, Boolean pAutomatisiert)
            : base(pVorgang, pAutomatisiert)
        {
        }

        protected override int Importieren(List<NiToBestellung> pAuftraege)
        {
            return ((NiBestellungenImportUpdateFilter)ImportFilterItem).BestellungenAktuallisieren(pAuftraege).Count;
        }
    }
}
