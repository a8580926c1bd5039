/*
 * Keeps templates as a string-to-string dictionary beside a long holding the highest template ID
 * given out, and lets callers clear the property cache.
 */
using System;
using System.Collections.Generic;

namespace GalmeVio.Filter.Vorlagen
{
    public interface NiPropVorlagen
    {
        /// <summary>
        /// Die höchste vergebene Vorlagen-ID.
        /// </summary>
        long MaximaleVorlagenID { get; set; }

        /// <summary>
        /// Die Vorlagen.
        /// </summary>
        Dictionary<String, String> Vorlagen { get; set; }

        /// <summary>
        /// Leert den Cache der Properties.
        /// </summary>
        void PropertyCacheLeeren();
    }
}
