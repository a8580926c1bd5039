/*
 * Stands in for LidorSystems IntegralUI: the colours of a tab in one state (normal, hover,
 * selected). The TabControl stand-in paints its tab buttons in the end colour of the fade
 * (BackFadeColor, else BackColor) with BorderColor and TabImage; FillStyle is kept only.
 */
using System.Drawing;
using LidorSystems.IntegralUI.Style;

namespace LidorSystems.IntegralUI.Containers.Style
{
    public class TabPageColorStyle
    {
        public Color BackColor { get; set; }
        public Color BackFadeColor { get; set; }
        public Color BorderColor { get; set; }
        public FillStyle FillStyle { get; set; }
        public Image TabImage { get; set; }
    }
}
