/*
 * Basis der Models für den Artikelexport; Abruf und Meldung der Artikel kommen aus
 * NcExportBaseFilterArtikelModel.
 */
using System;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.Filter.Artikel.Export
{
    /// <summary>
    /// Model für den Artikelexport.
    /// </summary>
    public abstract class NcExportFilterArtikelModel : NcExportBaseFilterArtikelModel
    {
        public NcExportFilterArtikelModel(NiVorgang pVorgang, NiFilterItem pExportFilter, NiFilterItem pImportFilter, Boolean pAutomatisiert)
            : base(pVorgang, pExportFilter, pImportFilter, pAutomatisiert)
        {
        }
    }
}
