/*
 * Type class for an article price that keeps one NeToMemberStatus each for price group, minimum
 * quantity, net price and gross price, telling whether the matching transfer-object member holds
 * content.
 */
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TKs;

namespace GalmeVio.Framework.Filter.TKs
{
    /// <summary>
    /// Typklasse fuer ArtikelPreis
    /// </summary>
    public class NcTkArtikelPreis : NcTk, NiTkArtikelPreis
    {
        /// <summary>
        /// PreisGruppe des ArtikelPreises
        /// </summary>
        public NeToMemberStatus PreisGruppe { get; set; }

        /// <summary>
        /// AbMenge des ArtikelPreises
        /// </summary>
        public NeToMemberStatus AbMenge { get; set; }

        /// <summary>
        /// Nettopreis des ArtikelPreises
        /// </summary>
        public NeToMemberStatus Nettopreis { get; set; }

        /// <summary>
        /// Bruttopreis des ArtikelPreises
        /// </summary>
        public NeToMemberStatus Bruttopreis { get; set; }

        #region Methoden
        /// <summary>
        /// Konstruktor
        /// </summary>
        public NcTkArtikelPreis()
            : base()
        {

        }

        /// <summary>
        /// Erstellt den <see cref="Typklasse"/> in seine Grundform zurueck.
        /// </summary>
        /// <returns>Den abgeleiteten <see cref="Typklasse"/>.</returns>
        public override NiTk New()
        {
            // Returns a fresh instance of this concrete type with all four statuses at their enum
            // default, so code holding only an NiTk can get a clean copy of the same type.
            return new NcTkArtikelPreis();
        }
        #endregion
    }
}
