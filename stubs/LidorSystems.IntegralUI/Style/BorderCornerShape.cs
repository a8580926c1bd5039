/*
 * Stands in for LidorSystems IntegralUI: the shapes of the four corners of a control border.
 * The stand-in keeps them; its Windows Forms controls draw square corners.
 */
namespace LidorSystems.IntegralUI.Style
{
    public class BorderCornerShape
    {
        public CornerShape BottomLeft { get; set; }
        public CornerShape BottomRight { get; set; }
        public CornerShape TopLeft { get; set; }
        public CornerShape TopRight { get; set; }
    }
}
