using System;

namespace UnityEngine.Bindings
{
    /// <summary>
    /// Marks a binding whose native side may raise an exception for the managed caller.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property)]
    public class NativeThrowsAttribute : Attribute
    {
    }
}
