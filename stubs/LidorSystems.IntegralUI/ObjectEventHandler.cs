/*
 * Stands in for LidorSystems IntegralUI: handler of an event with ObjectEventArgs.
 */
namespace LidorSystems.IntegralUI
{
    public delegate void ObjectEventHandler(object sender, ObjectEventArgs e);
}
