/*
 * Vertrag einer Zahlungskondition als TO; die vorhandenen TOs führen ihn nur als Feldtyp.
 */
namespace GalmeVio.Common.TOs
{
    /// <summary>
    /// TO einer Zahlungskondition.
    /// </summary>
    public interface NiToZahlungsKondition : NiTo
    {
    }
}
