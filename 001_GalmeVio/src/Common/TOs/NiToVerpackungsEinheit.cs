/*
 * Vertrag einer Verpackungseinheit als TO; die vorhandenen TOs führen ihn nur als Feldtyp.
 */
namespace GalmeVio.Common.TOs
{
    /// <summary>
    /// TO einer Verpackungseinheit.
    /// </summary>
    public interface NiToVerpackungsEinheit : NiTo
    {
    }
}
