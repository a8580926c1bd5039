/*
 * Vertrag einer Einheit als TO; die vorhandenen TOs führen ihn nur als Feldtyp.
 */
namespace GalmeVio.Common.TOs
{
    /// <summary>
    /// TO einer Einheit.
    /// </summary>
    public interface NiToEinheit : NiTo
    {
    }
}
