/*
 * Declares the customer export filter, which adds only a read-only name to NiFilterItem.
 */
using System;

namespace GalmeVio.Filter.Kunden.Export
{
    public interface NiKundenExportFilter : NiFilterItem
    {
        /// <summary>
        /// Der Name des Filters.
        /// </summary>
        String Name { get; }
    }
}
