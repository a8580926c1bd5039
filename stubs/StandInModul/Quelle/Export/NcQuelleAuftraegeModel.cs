/*
 * Stand-in: das Model für den Auftragsexport des Quellsystems;
 * es liest die Datensätze aus dessen Dateien.
 */
using System;
using System.Collections.Generic;
using GalmeVio.Filter;
using GalmeVio.Framework.Filter.Bestellungen.Export;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.StandInModul.Quelle.Export
{
    /// <summary>
    /// Model für den Auftragsexport des Quellsystems.
    /// </summary>
    public class NcQuelleAuftraegeModel : NcExportFilterAuftraegeModel
    {
        public NcQuelleAuftraegeModel(NiVorgang pVorgang, NiFilterItem pExportFilter, NiFilterItem pImportFilter, Boolean pAutomatisiert)
            : base(pVorgang, pExportFilter, pImportFilter, pAutomatisiert)
        {
        }

        public override void AuftraegeAbrufen(Dictionary<String, String> pFilterwerte)
        {
            AuftraegeAbgerufen(NcQuellDaten.Auftraege(Vorgang));
        }
    }
}
