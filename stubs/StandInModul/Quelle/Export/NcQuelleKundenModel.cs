/*
 * Stand-in: das Model für Kundenexport und -update des Quellsystems;
 * es liest die Datensätze aus dessen Dateien.
 */
using System;
using System.Collections.Generic;
using GalmeVio.Filter;
using GalmeVio.Filter.Kunden.ExportUpdate;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.StandInModul.Quelle.Export
{
    /// <summary>
    /// Model für Kundenexport und -update des Quellsystems.
    /// </summary>
    public class NcQuelleKundenModel : NcExportUpdateFilterKundenModel
    {
        public NcQuelleKundenModel(NiVorgang pVorgang, NiFilterItem pExportFilter, NiFilterItem pImportFilter, Boolean pAutomatisiert)
            : base(pVorgang, pExportFilter, pImportFilter, pAutomatisiert)
        {
        }

        public override void KundenAbrufen(Dictionary<String, String> pFilterwerte)
        {
            KundenAbgerufen(NcQuellDaten.Kunden(Vorgang));
        }
    }
}
