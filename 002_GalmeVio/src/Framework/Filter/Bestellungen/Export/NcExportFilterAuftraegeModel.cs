/*
 * Basis der Models für den Auftragsexport; Abruf und Meldung der Aufträge kommen aus
 * NcExportBaseFilterAuftraegeModel.
 */
using System;
using GalmeVio.Filter;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.Framework.Filter.Bestellungen.Export
{
    /// <summary>
    /// Model für den Auftragsexport.
    /// </summary>
    public abstract class NcExportFilterAuftraegeModel : NcExportBaseFilterAuftraegeModel
    {
        public NcExportFilterAuftraegeModel(NiVorgang pVorgang, NiFilterItem pExportFilter, NiFilterItem pImportFilter, Boolean pAutomatisiert)
            : base(pVorgang, pExportFilter, pImportFilter, pAutomatisiert)
        {
        }
    }
}
