/*
 * Stands in for LidorSystems IntegralUI: the border shape, line style and visibility of a
 * control. The stand-in keeps them; its Windows Forms controls draw their own frames.
 */
namespace LidorSystems.IntegralUI.Style
{
    public class ControlFormatStyle
    {
        public BorderCornerShape BorderCornerShape { get; set; }
        public LineStyle BorderLineStyle { get; set; }
        public BorderVisibility BorderVisibility { get; set; }
    }
}
