using System;
using System.Reflection;

namespace Unity.Scripting.LifecycleManagement.CodeGen
{
    /// <summary>
    /// Called by the generated *_RegisterLifecycleMethod code for each lifecycle-attributed method;
    /// the LifecycleController then runs the method when a scope runs that attribute's methods.
    /// </summary>
    internal static class LifecycleMethodRegistration
    {
        public static void Register(Type attributeType, Assembly assembly, string methodName, Action method)
            => LifecycleController.Instance.ScopeTransitionHelper.Register(attributeType, assembly, methodName, method);
    }
}
