/*
 * Stands in for PostSharp Laos: how the flow goes on after an aspect's handler.
 */
namespace PostSharp.Laos
{
    public enum FlowBehavior
    {
        Default,
        Continue,
        RethrowException,
        Return
    }
}
