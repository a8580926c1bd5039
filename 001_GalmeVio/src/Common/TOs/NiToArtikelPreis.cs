/*
 * Vertrag eines Artikelpreises als TO; die vorhandenen TOs führen ihn nur als Feldtyp.
 */
namespace GalmeVio.Common.TOs
{
    /// <summary>
    /// TO eines Artikelpreises.
    /// </summary>
    public interface NiToArtikelPreis : NiTo
    {
    }
}
