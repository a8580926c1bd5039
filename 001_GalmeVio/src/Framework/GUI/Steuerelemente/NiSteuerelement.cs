/*
 * Ein Steuerelement des Programms (Menü- und Toolbareinträge bauen darauf auf).
 */
namespace GalmeVio.Framework.GUI.Steuerelemente
{
    /// <summary>
    /// Steuerelement des Programms.
    /// </summary>
    public interface NiSteuerelement
    {
    }
}
