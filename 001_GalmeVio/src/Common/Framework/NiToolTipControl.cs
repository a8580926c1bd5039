/*
 * Ein Steuerelement mit einem Tooltip aus Titel und Text.
 */
namespace GalmeVio.Common.Framework
{
    /// <summary>
    /// Steuerelement mit Tooltip.
    /// </summary>
    public interface NiToolTipControl
    {
        string ToolTipTitle { get; set; }

        string ToolTipText { get; set; }
    }
}
