/*
 * Vertrag eines Lieferanten als TO; die vorhandenen TOs führen ihn nur als Feldtyp.
 */
namespace GalmeVio.Common.TOs
{
    /// <summary>
    /// TO eines Lieferanten.
    /// </summary>
    public interface NiToLieferant : NiTo
    {
    }
}
