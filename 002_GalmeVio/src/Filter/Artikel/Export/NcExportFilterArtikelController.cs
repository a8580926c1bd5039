/*
 * Basis der Controller für den Artikelexport: übergibt die Artikel dem Importfilter
 * (NiArtikelImportFilter.ArtikelImportieren). Ein Modul gibt dazu die Artikelkategorien und die
 * Zugriffsart seiner Bilder an.
 */
using System;
using System.Collections.Generic;
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TOs;
using GalmeVio.Filter.Artikel.Import;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.Filter.Artikel.Export
{
    /// <summary>
    /// Controller für den Artikelexport.
    /// </summary>
    public abstract class NcExportFilterArtikelController : NcExportBaseFilterArtikelController, NiArtikelExportFilter
    {
        #region Eigenschaften

        /// <summary>
        /// Artikelkategorien des Exportsystems.
        /// </summary>
        public abstract List<NiArtikelKategorie> ArtikelKategorien { get; }

        /// <summary>
        /// Wie auf die Bilder des Exportsystems zugegriffen wird.
        /// </summary>
        public abstract NeBildZugriffsArt BilderZugriffsArt { get; }

        #endregion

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
