/*
 * Shop filter that is only a container of filter item groups.
 */
using System.Collections.Generic;
using GalmeVio.Common.TOs;
using GalmeVio.Common.TKs;
using GalmeVio.Common.Enumerations;
using GalmeVio.Filter;

namespace GalmeVio.Framework.Filter
{
    /// <summary>
    /// Eigene Implementierung eines Shopfilters
    /// </summary>
    public class NcFilter : NiFilter
    {
        /// <summary>
        /// Liste mit allen FilterItemGruppen
        /// </summary>
        public List<NiFilterItemGroup> FilterItemGroups
        {
            get
            {
                // The same list instance is returned every time; it is created empty with the
                // object and never replaced, so callers add or remove groups directly on it and
                // never see null.
                return mFilterItemGroups;
            }
        }

        /// <summary>
        /// Liste mit allen FilterItemGruppen
        /// </summary>
        private List<NiFilterItemGroup> mFilterItemGroups = new List<NiFilterItemGroup>();

        #region Methoden
        /// <summary>
        /// Standardkonstruktor
        /// </summary>
        public NcFilter()
        {

        }
        #endregion Methoden
    }
}
