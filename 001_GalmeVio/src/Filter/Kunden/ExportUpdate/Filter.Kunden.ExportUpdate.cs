/*
 * Declares the customer update export filter; like the full customer export, it adds a name, and
 * Initialisierung, which NcExportFilterController already declares abstract.
 */
using System;

namespace GalmeVio.Filter.Kunden.ExportUpdate
{
    public interface NiKundenExportUpdateFilter : NiFilterItem
    {
        /// <summary>
        /// Der Name des Filters.
        /// </summary>
        String Name { get; }

        #region Methoden

        void Initialisierung();

        #endregion
    }
}
