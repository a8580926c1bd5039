/*
 * Ein Steuerelement, das seinen Wert selbst hält.
 */
namespace GalmeVio.Common.Framework
{
    /// <summary>
    /// Selbsthaltendes Steuerelement.
    /// </summary>
    public interface NiSelbsthaltendControl
    {
        bool Selbsthaltend { get; set; }
    }
}
