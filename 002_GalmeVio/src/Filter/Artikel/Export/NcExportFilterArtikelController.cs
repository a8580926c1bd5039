/*
 * Basis der Controller für den Artikelexport: übergibt die Artikel dem Importfilter
 * (NiArtikelImportFilter.ArtikelImportieren).
 */
using System;
using System.Collections.Generic;
using GalmeVio.Common.TOs;
using GalmeVio.Filter.Artikel.Import;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.Filter.Artikel.Export
{
    /// <summary>
    /// Controller für den Artikelexport.
    /// </summary>
    public abstract class NcExportFilterArtikelController : NcExportBaseFilterArtikelController
    {
        #region Methoden

        public NcExportFilterArtikelController(NiVorgang pVorgang, Boolean pAutomatisiert)
            : base(pVorgang, pAutomatisiert)
        {
        }

        protected override int Importieren(List<NiToArtikel> pArtikel)
        {
            return ((NiArtikelImportFilter)ImportFilterItem).ArtikelImportieren(pArtikel).Count;
        }

        #endregion
    }
}
