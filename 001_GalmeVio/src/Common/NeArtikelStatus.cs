/*
 * Der Status eines Artikels, wie ihn das Artikel-TO führt.
 */
namespace GalmeVio.Common
{
    /// <summary>
    /// Status eines Artikels.
    /// </summary>
    public enum NeArtikelStatus
    {
        /// <summary>
        /// Der Artikel ist aktiv.
        /// </summary>
        Aktiv,
        /// <summary>
        /// Der Artikel ist inaktiv.
        /// </summary>
        Inaktiv
    }
}
