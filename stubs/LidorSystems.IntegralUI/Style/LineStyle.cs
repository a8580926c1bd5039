/*
 * Stands in for LidorSystems IntegralUI: the line style of a control border.
 */
namespace LidorSystems.IntegralUI.Style
{
    public enum LineStyle
    {
        Single,
        Solid
    }
}
