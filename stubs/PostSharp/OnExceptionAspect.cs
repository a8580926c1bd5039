/*
 * Stands in for PostSharp Laos: the base class of an aspect whose OnException runs when a method
 * carrying it throws. Without a weaver nothing calls OnException by itself; the caller (or a test)
 * calls it with the method and the exception.
 */
using System;

namespace PostSharp.Laos
{
    [Serializable]
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method | AttributeTargets.Constructor, AllowMultiple = true)]
    public abstract class OnExceptionAspect : Attribute
    {
        public virtual void OnException(MethodExecutionEventArgs eventArgs)
        {
        }
    }
}
