/*
 * Stand-in: das Model für den Artikelexport des Quellsystems;
 * es liest die Datensätze aus dessen Dateien.
 */
using System;
using System.Collections.Generic;
using GalmeVio.Filter;
using GalmeVio.Filter.Artikel.Export;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.StandInModul.Quelle.Export
{
    /// <summary>
    /// Model für den Artikelexport des Quellsystems.
    /// </summary>
    public class NcQuelleArtikelModel : NcExportFilterArtikelModel
    {
        public NcQuelleArtikelModel(NiVorgang pVorgang, NiFilterItem pExportFilter, NiFilterItem pImportFilter, Boolean pAutomatisiert)
            : base(pVorgang, pExportFilter, pImportFilter, pAutomatisiert)
        {
        }

        public override void ArtikelAbrufen(IDictionary<String, String> pFilterwerte)
        {
            ArtikelAbgerufen(NcQuellDaten.Artikel(Vorgang));
        }
    }
}
