/*
 * Vertrag einer URL als TO; die vorhandenen TOs führen ihn nur als Feldtyp.
 */
namespace GalmeVio.Common.TOs
{
    /// <summary>
    /// TO einer URL.
    /// </summary>
    public interface NiToURL : NiTo
    {
    }
}
