/*
 * Stand-in: das Model für den Buchungsexport des Quellsystems;
 * es liest die Datensätze aus dessen Dateien.
 */
using System;
using System.Collections.Generic;
using GalmeVio.Filter;
using GalmeVio.Framework.Filter.Export.Buchungen;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.StandInModul.Quelle.Export
{
    /// <summary>
    /// Model für den Buchungsexport des Quellsystems.
    /// </summary>
    public class NcQuelleBuchungenModel : NcExportFilterBuchungenModel
    {
        public NcQuelleBuchungenModel(NiVorgang pVorgang, NiFilterItem pExportFilter, NiFilterItem pImportFilter, Boolean pAutomatisiert)
            : base(pVorgang, pExportFilter, pImportFilter, pAutomatisiert)
        {
        }

        public override void BuchungenAbrufen(IDictionary<String, String> pFilterwerte)
        {
            BuchungenAbgerufen(NcQuellDaten.Buchungen(Vorgang));
        }
    }
}
