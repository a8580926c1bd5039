/*
 * Vertrag eines Lagerorts als TO; die vorhandenen TOs führen ihn nur als Feldtyp.
 */
namespace GalmeVio.Common.TOs
{
    /// <summary>
    /// TO eines Lagerorts.
    /// </summary>
    public interface NiToLagerort : NiTo
    {
    }
}
