/*
 * Vertrag einer Artikelkategorie als TO; die vorhandenen TOs führen ihn nur als Feldtyp.
 */
namespace GalmeVio.Common.TOs
{
    /// <summary>
    /// TO einer Artikelkategorie.
    /// </summary>
    public interface NiToArtikelKategorie : NiTo
    {
    }
}
