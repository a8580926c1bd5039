/*
 * Vertrag eines Dokuments als TO; die vorhandenen TOs führen ihn nur als Feldtyp.
 */
namespace GalmeVio.Common.TOs
{
    /// <summary>
    /// TO eines Dokuments.
    /// </summary>
    public interface NiToDokument : NiTo
    {
    }
}
