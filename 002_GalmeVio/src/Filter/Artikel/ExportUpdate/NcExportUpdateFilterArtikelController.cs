/*
 * Basis der Controller für das Artikelupdate: übergibt die Artikel dem Importfilter
 * (NiArtikelImportUpdateFilter.ArtikelUpdaten).
 */
using System;
using System.Collections.Generic;
using GalmeVio.Common.TOs;
using GalmeVio.Filter.Artikel.ImportUpdate;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.Filter.Artikel.ExportUpdate
{
    /// <summary>
    /// Controller für das Artikelupdate.
    /// </summary>
    public abstract class NcExportUpdateFilterArtikelController : NcExportBaseFilterArtikelController
    {
        #region Methoden

        public NcExportUpdateFilterArtikelController(NiVorgang pVorgang, Boolean pAutomatisiert)
            : base(pVorgang, pAutomatisiert)
        {
        }

        protected override int Importieren(List<NiToArtikel> pArtikel)
        {
            return ((NiArtikelImportUpdateFilter)ImportFilterItem).ArtikelUpdaten(pArtikel).Count;
        }

        #endregion
    }
}
