/*
 * Stand-in: das Model für das Auftragsupdate des Quellsystems;
 * es liest die Datensätze aus dessen Dateien.
 */
using System;
using System.Collections.Generic;
using GalmeVio.Filter;
using GalmeVio.Framework.Filter.Bestellungen.ExportUpdate;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.StandInModul.Quelle.Export
{
    /// <summary>
    /// Model für das Auftragsupdate des Quellsystems.
    /// </summary>
    public class NcQuelleAuftraegeUpdateModel : NcExportUpdateFilterAuftraegeModel
    {
        public NcQuelleAuftraegeUpdateModel(NiVorgang pVorgang, NiFilterItem pExportFilter, NiFilterItem pImportFilter, Boolean pAutomatisiert)
            : base(pVorgang, pExportFilter, pImportFilter, pAutomatisiert)
        {
        }

        public override void AuftraegeAbrufen(Dictionary<String, String> pFilterwerte)
        {
            AuftraegeAbgerufen(NcQuellDaten.Auftraege(Vorgang));
        }
    }
}
