/*
 * Stands in for LidorSystems IntegralUI: the colours of the tab strip of a TabControl. The
 * TabControl stand-in paints its strip with BackColor; BackFadeColor is kept only.
 */
using System.Drawing;

namespace LidorSystems.IntegralUI.Containers.Style
{
    public class TabStripStyle
    {
        public Color BackColor { get; set; }
        public Color BackFadeColor { get; set; }
    }
}
