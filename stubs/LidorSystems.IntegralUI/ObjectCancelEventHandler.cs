/*
 * Stands in for LidorSystems IntegralUI: handler of a cancellable event with ObjectCancelEventArgs.
 */
namespace LidorSystems.IntegralUI
{
    public delegate void ObjectCancelEventHandler(object sender, ObjectCancelEventArgs e);
}
