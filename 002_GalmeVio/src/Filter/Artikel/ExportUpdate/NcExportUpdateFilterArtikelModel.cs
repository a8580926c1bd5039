using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.Filter;
using GalmeVio.Common.TOs;
using GalmeVio.Framework.General.Attribute;

namespace GalmeVio.Filter.Artikel.ExportUpdate
{
    /// <summary>
    /// Model für FilterProzess Artikelupdate
    /// </summary>
    public abstract class NcExportUpdateFilterArtikelModel : NcExportBaseFilterArtikelModel
    {
        #region Methoden

        #region public NcExportUpdateFilterArtikelModel(NiVorgang pVorgang, GalmeVio.Filter.NiFilterItem pExportFilter, GalmeVio.Filter.NiFilterItem pImportFilter, bool pAutomatisiert)

        /// <summary>
        /// Initialisiert eine neue Instanz des <see cref="NcExportUpdateFilterArtikelModel"/>-Objekts.
        /// </summary>
        /// <param name="pVorgang"><inheritdoc/></param>
        /// <param name="pExportFilter"><inheritdoc/></param>
        /// <param name="pImportFilter"><inheritdoc/></param>
        /// <param name="pAutomatisiert"><inheritdoc/></param>
        public NcExportUpdateFilterArtikelModel(NiVorgang pVorgang, GalmeVio.Filter.NiFilterItem pExportFilter, GalmeVio.Filter.NiFilterItem pImportFilter, bool pAutomatisiert)
            : base(pVorgang, pExportFilter, pImportFilter, pAutomatisiert)
        {

        }
        #endregion
        #endregion
    }
}
