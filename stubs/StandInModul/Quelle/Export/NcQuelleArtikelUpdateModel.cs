/*
 * Stand-in: das Model für das Artikelupdate des Quellsystems;
 * es liest die Datensätze aus dessen Dateien.
 */
using System;
using System.Collections.Generic;
using GalmeVio.Filter;
using GalmeVio.Filter.Artikel.ExportUpdate;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.StandInModul.Quelle.Export
{
    /// <summary>
    /// Model für das Artikelupdate des Quellsystems.
    /// </summary>
    public class NcQuelleArtikelUpdateModel : NcExportUpdateFilterArtikelModel
    {
        public NcQuelleArtikelUpdateModel(NiVorgang pVorgang, NiFilterItem pExportFilter, NiFilterItem pImportFilter, Boolean pAutomatisiert)
            : base(pVorgang, pExportFilter, pImportFilter, pAutomatisiert)
        {
        }

        public override void ArtikelAbrufen(IDictionary<String, String> pFilterwerte)
        {
            ArtikelAbgerufen(NcQuellDaten.Artikel(Vorgang));
        }
    }
}
