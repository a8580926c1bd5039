/*
 * Stands in for LidorSystems IntegralUI: which sides of a control border are drawn.
 */
namespace LidorSystems.IntegralUI.Style
{
    public enum BorderVisibility
    {
        None
    }
}
