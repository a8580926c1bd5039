/*
 * Stands in for LidorSystems IntegralUI: the arguments of an event that reports a change that
 * has happened (e.g. TabControl.SelectedPageChanged).
 */
using System;

namespace LidorSystems.IntegralUI
{
    public class ObjectEventArgs : EventArgs
    {
    }
}
