/*
 * Contract for customer export-update filters, requiring only Initialisierung, which
 * NcExportFilterController already declares abstract.
 */
using GalmeVio.Interface;
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TOs;
using GalmeVio.Framework.Filter.Export;
using GalmeVio.Framework.Filter.ItemGroup;

namespace GalmeVio.Filter.Kunden.ExportUpdate
{
    /// <summary>
    /// Interface für den Export/Update von Kunden.
    /// </summary>
    public partial interface NiKundenExportUpdateFilter
    {
        #region Methoden

        void Initialisierung();

        #endregion
    }
}
