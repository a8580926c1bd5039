/*
 * Declares the stock export filter, which adds only a read-only name to NiFilterItem.
 */
using System;

namespace GalmeVio.Filter.Bestaende.Export
{
    public interface NiBestaendeExportFilter : NiFilterItem
    {
        /// <summary>
        /// Der Name des Filters.
        /// </summary>
        String Name { get; }
    }
}
