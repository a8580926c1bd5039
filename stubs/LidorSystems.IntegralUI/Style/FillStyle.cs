/*
 * Stands in for LidorSystems IntegralUI: how a tab background is filled.
 */
namespace LidorSystems.IntegralUI.Style
{
    public enum FillStyle
    {
        Solid
    }
}
