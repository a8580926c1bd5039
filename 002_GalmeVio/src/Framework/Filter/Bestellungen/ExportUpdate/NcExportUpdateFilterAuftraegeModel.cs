/*
 * Basis der Models für das Auftragsupdate; Abruf und Meldung der Aufträge kommen aus
 * NcExportBaseFilterAuftraegeModel.
 */
using System;
using GalmeVio.Filter;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.Framework.Filter.Bestellungen.ExportUpdate
{
    /// <summary>
    /// Model für das Auftragsupdate.
    /// </summary>
    public abstract class NcExportUpdateFilterAuftraegeModel : NcExportBaseFilterAuftraegeModel
    {
        public NcExportUpdateFilterAuftraegeModel(NiVorgang pVorgang, NiFilterItem pExportFilter, NiFilterItem pImportFilter, Boolean pAutomatisiert)
            : base(pVorgang, pExportFilter, pImportFilter, pAutomatisiert)
        {
        }
    }
}
