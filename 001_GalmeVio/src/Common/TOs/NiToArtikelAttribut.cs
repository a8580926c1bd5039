/*
 * Vertrag eines Artikelattributs als TO; die vorhandenen TOs führen ihn nur als Feldtyp.
 */
namespace GalmeVio.Common.TOs
{
    /// <summary>
    /// TO eines Artikelattributs.
    /// </summary>
    public interface NiToArtikelAttribut : NiTo
    {
    }
}
