/*
 * Stands in for LidorSystems IntegralUI: the side of a TabControl its tab strip sits on.
 */
namespace LidorSystems.IntegralUI.Containers
{
    public enum TabStripPlacement
    {
        Top,
        Left,
        Right
    }
}
