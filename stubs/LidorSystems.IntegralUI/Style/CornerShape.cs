/*
 * Stands in for LidorSystems IntegralUI: the shape of a border corner.
 */
namespace LidorSystems.IntegralUI.Style
{
    public enum CornerShape
    {
        Square,
        Round
    }
}
