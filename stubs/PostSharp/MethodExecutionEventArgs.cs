/*
 * Stands in for PostSharp Laos: what an aspect learns about the method that threw (the method,
 * the exception) and how the aspect wants the flow to go on (FlowBehavior).
 */
using System;
using System.Reflection;

namespace PostSharp.Laos
{
    public class MethodExecutionEventArgs : EventArgs
    {
        public MethodBase Method { get; set; }

        public Exception Exception { get; set; }

        public FlowBehavior FlowBehavior { get; set; }
    }
}
