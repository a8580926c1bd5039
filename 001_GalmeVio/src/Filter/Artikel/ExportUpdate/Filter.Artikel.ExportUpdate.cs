/*
 * Declares the article update export filter. It has the same name, manufacturer and supplier lists
 * as the full article export, without categories or image handling.
 */
using System;
using System.Collections.Generic;

namespace GalmeVio.Filter.Artikel.ExportUpdate
{
    public interface NiArtikelExportUpdateFilter : NiFilterItem
    {
        /// <summary>
        /// Der Name des Filters.
        /// </summary>
        String Name { get; }

        /// <summary>
        /// Liste aller angebotenen Hersteller.
        /// </summary>
        List<NiHersteller> Hersteller { get; }

        /// <summary>
        /// Liste aller möglichen Lieferanten.
        /// </summary>
        List<NiLieferant> Lieferanten { get; }
    }
}
