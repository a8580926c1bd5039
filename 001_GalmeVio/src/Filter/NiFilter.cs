/*
 * Ein Filter eines angebundenen Systems: ein Behälter seiner FilterItemGroups.
 */
using System.Collections.Generic;

namespace GalmeVio.Filter
{
    /// <summary>
    /// Filter eines angebundenen Systems.
    /// </summary>
    public interface NiFilter
    {
        /// <summary>
        /// Die FilterItemGroups des Filters.
        /// </summary>
        List<NiFilterItemGroup> FilterItemGroups { get; }
    }
}
