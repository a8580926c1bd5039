/*
 * Declares the customer update export filter; like the full customer export, it adds just a name.
 */
using System;

namespace GalmeVio.Filter.Kunden.ExportUpdate
{
    public partial interface NiKundenExportUpdateFilter : NiFilterItem
    {
        /// <summary>
        /// Der Name des Filters.
        /// </summary>
        String Name { get; }
    }
}
