/*
 * Stands in for LidorSystems IntegralUI: the arguments of an event raised before a change
 * (e.g. TabControl.SelectedPageChanging); setting Cancel stops the change.
 */
using System.ComponentModel;

namespace LidorSystems.IntegralUI
{
    public class ObjectCancelEventArgs : CancelEventArgs
    {
    }
}
