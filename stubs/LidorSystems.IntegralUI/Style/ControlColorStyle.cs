/*
 * Stands in for LidorSystems IntegralUI: the border and focus frame colours of a control.
 * The stand-in keeps them; its Windows Forms controls draw their own frames.
 */
using System.Drawing;

namespace LidorSystems.IntegralUI.Style
{
    public class ControlColorStyle
    {
        public Color BorderColor { get; set; }
        public Color FocusFrameColor { get; set; }
    }
}
