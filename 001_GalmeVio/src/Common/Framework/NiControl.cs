/*
 * Kennzeichnet ein Steuerelement des Programms.
 */
namespace GalmeVio.Common.Framework
{
    /// <summary>
    /// Steuerelement des Programms.
    /// </summary>
    public interface NiControl
    {
    }
}
