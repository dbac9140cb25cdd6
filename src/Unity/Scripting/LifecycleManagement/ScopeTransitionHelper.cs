using System;
using System.Collections.Generic;
using System.Reflection;

namespace Unity.Scripting.LifecycleManagement
{
    /// <summary>
    /// What a scope needs during its transitions: the native handlers, and the lifecycle methods
    /// that each assembly registered (through CodeGen.LifecycleMethodRegistration) for an attribute.
    /// </summary>
    internal sealed class ScopeTransitionHelper
    {
        readonly record struct RegisteredMethod(Type AttributeType, string Name, Action Method);

        readonly LifecycleController _controller;
        readonly Dictionary<Assembly, List<RegisteredMethod>> _methods = new();
        readonly object _lock = new();

        internal ScopeTransitionHelper(LifecycleController controller)
        {
            _controller = controller;
        }

        public INativeCallbackProvider NativeCallbackProvider { get; internal set; }

        /// <summary>
        /// A second registration of the same attribute and method name for an assembly replaces
        /// the first, so running an assembly's registration twice does not run its methods twice.
        /// </summary>
        internal void Register(Type attributeType, Assembly assembly, string methodName, Action method)
        {
            lock (_lock)
            {
                if (!_methods.TryGetValue(assembly, out var methods))
                    _methods.Add(assembly, methods = new List<RegisteredMethod>());
                var index = methods.FindIndex(m => m.AttributeType == attributeType && m.Name == methodName);
                if (index >= 0)
                    methods[index] = new RegisteredMethod(attributeType, methodName, method);
                else
                    methods.Add(new RegisteredMethod(attributeType, methodName, method));
            }
        }

        internal void Unregister(ReadOnlyAssemblyList assemblies)
        {
            lock (_lock)
            {
                for (var i = 0; i < assemblies.Count; i++)
                    _methods.Remove(assemblies[i]);
            }
        }

        /// <summary>
        /// Runs the methods registered for TAttribute, assembly by assembly and, within one, in
        /// registration order. The assemblies are the scope's own when the context is an
        /// assembly-loaded scope, and every assembly of the present scopes otherwise. A method that
        /// throws is logged and the rest still run.
        /// </summary>
        public void ExecuteMethodsInOrder<TAttribute>(object context) where TAttribute : Attribute
        {
            var assemblies = context is AssemblyLoadedScopeBase scope ? scope.OrderedAssemblies : _controller.GetAllAssembliesOrdered();
            var toRun = new List<RegisteredMethod>();
            lock (_lock)
            {
                foreach (var assembly in assemblies)
                {
                    if (_methods.TryGetValue(assembly, out var methods))
                        toRun.AddRange(methods.FindAll(m => m.AttributeType == typeof(TAttribute)));
                }
            }

            foreach (var registered in toRun)
            {
                try
                {
                    registered.Method();
                }
                catch (Exception exception)
                {
                    Debug.LogException(exception);
                }
            }
        }
    }
}
