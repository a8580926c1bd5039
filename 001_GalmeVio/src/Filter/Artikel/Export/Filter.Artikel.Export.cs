/*
 * Declares what an article export filter offers its caller: a name, the manufacturer, supplier and
 * category lists that articles can be mapped against, and the NeBildZugriffsArt value that decides
 * how images are accessed.
 */
using System;
using System.Collections.Generic;
using GalmeVio.Common.Enumerations;

namespace GalmeVio.Filter.Artikel.Export
{
    /// <summary>
    /// Inherits FilterSystem, Automatisiert and ItemBezogeneEinstellungen from NiFilterItem.
    /// </summary>
    public interface NiArtikelExportFilter : NiFilterItem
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

        /// <summary>
        /// Liste aller möglichen ArtikelKategorien.
        /// </summary>
        List<NiArtikelKategorie> ArtikelKategorien { get; }

        /// <summary>
        /// Gibt an wie im Exportfilter die Bilder behandelt werden sollen.
        /// </summary>
        NeBildZugriffsArt BilderZugriffsArt { get; }
    }
}
