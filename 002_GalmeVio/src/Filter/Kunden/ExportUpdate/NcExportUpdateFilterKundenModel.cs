/*
 * Basis der Models für das Kundenupdate: ruft wie der Kundenexport die Kunden ab und meldet sie mit
 * KundenAbgerufenEvent.
 */
using System;
using GalmeVio.Filter.Kunden.Export;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.Filter.Kunden.ExportUpdate
{
    /// <summary>
    /// Model für das Kundenupdate.
    /// </summary>
    public abstract class NcExportUpdateFilterKundenModel : NcExportFilterKundenModel
    {
        public NcExportUpdateFilterKundenModel(NiVorgang pVorgang, NiFilterItem pExportFilter, NiFilterItem pImportFilter, Boolean pAutomatisiert)
            : base(pVorgang, pExportFilter, pImportFilter, pAutomatisiert)
        {
        }
    }
}
