/*
 * Stands in for LidorSystems IntegralUI: the font of the tabs of a TabControl.
 */
using System.Drawing;

namespace LidorSystems.IntegralUI.Containers.Style
{
    public class TabPageFormatStyle
    {
        public Font Font { get; set; }
    }
}
