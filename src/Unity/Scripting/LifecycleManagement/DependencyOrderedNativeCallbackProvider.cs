/*
 * Registrations are kept per scope name in arrival order and sorted only when handlers are
 * requested, by a depth-first walk that places each registration after the ones it names as
 * dependencies. Both getters rebuild that order on every call, so later registrations show up at
 * the next request, and a dependency cycle surfaces only then, as an exception from a getter
 * rather than from registration.
 */
using System;
using System.Collections.Generic;

namespace Unity.Scripting.LifecycleManagement
{
    /// <summary>
    /// Keeps the engine's native handlers per scope and hands them out in dependency order: init
    /// handlers after the handlers they depend on, cleanup handlers in the reverse order. Handlers
    /// with no dependency between them keep their registration order.
    /// </summary>
    internal sealed class DependencyOrderedNativeCallbackProvider : INativeCallbackProvider
    {
        /// <summary>
        /// A null Init or Cleanup only leaves that registration out of the matching getter's list;
        /// it still takes part in ordering.
        /// </summary>
        sealed record Registration(string Identifier,
            DelegateWithContext<INativeCallbackProvider.LifecycleNativeDelegate>? Init,
            DelegateWithContext<INativeCallbackProvider.LifecycleNativeDelegate>? Cleanup,
            string[] Dependencies);

        readonly Dictionary<string, List<Registration>> _registrations = new();

        /// <summary>
        /// Either handler may be null. A dependency on an identifier that is not registered for the
        /// scope is ignored; registering one identifier twice for a scope throws.
        /// </summary>
        public void RegisterNativeLifecycleEventHandlers(string identifier, string scopeName, IntPtr nativeInvocationContext,
            DelegateWithContext<INativeCallbackProvider.LifecycleNativeDelegate>? init,
            DelegateWithContext<INativeCallbackProvider.LifecycleNativeDelegate>? cleanup,
            string[] dependencies)
        {
            if (!_registrations.TryGetValue(scopeName, out var registrations))
                _registrations.Add(scopeName, registrations = new List<Registration>());
            // Identifiers need only be unique within a scope; the same one may be registered in
            // another scope.
            if (registrations.Exists(r => r.Identifier == identifier))
                throw new ArgumentException($"A native lifecycle handler named {identifier} is already registered for the {scopeName} scope.", nameof(identifier));
            registrations.Add(new Registration(identifier, init, cleanup, dependencies));
        }

        public IReadOnlyList<DelegateWithContext<INativeCallbackProvider.LifecycleNativeDelegate>> GetInitLifecycleNativeEventHandlers(string scopeName)
        {
            var handlers = new List<DelegateWithContext<INativeCallbackProvider.LifecycleNativeDelegate>>();
            foreach (var registration in InDependencyOrder(scopeName))
            {
                if (registration.Init != null)
                    handlers.Add(registration.Init);
            }
            return handlers;
        }

        public IReadOnlyList<DelegateWithContext<INativeCallbackProvider.LifecycleNativeDelegate>> GetCleanupLifecycleNativeEventHandlers(string scopeName)
        {
            var handlers = new List<DelegateWithContext<INativeCallbackProvider.LifecycleNativeDelegate>>();
            var ordered = InDependencyOrder(scopeName);
            // Reading the dependency order backwards: if B depends on A, init yields A then B and
            // cleanup yields B then A.
            for (var i = ordered.Count - 1; i >= 0; i--)
            {
                if (ordered[i].Cleanup != null)
                    handlers.Add(ordered[i].Cleanup);
            }
            return handlers;
        }

        List<Registration> InDependencyOrder(string scopeName)
        {
            var ordered = new List<Registration>();
            // An unknown scope gives an empty list, so both getters return no handlers rather than
            // throwing.
            if (!_registrations.TryGetValue(scopeName, out var registrations))
                return ordered;

            // visiting holds identifiers on the current recursion path, while done holds those
            // already placed, so a shared dependency is added only once.
            var visiting = new HashSet<string>();
            var done = new HashSet<string>();
            foreach (var registration in registrations)
                Visit(registration);
            return ordered;

            void Visit(Registration registration)
            {
                if (done.Contains(registration.Identifier))
                    return;
                // Example: with A depending on B and B on A, the walk enters A, then B, then A
                // again, where Add fails and the order cannot be built.
                if (!visiting.Add(registration.Identifier))
                    throw new InvalidOperationException($"The native lifecycle handlers of the {scopeName} scope depend on each other in a cycle through {registration.Identifier}.");
                foreach (var dependency in registration.Dependencies)
                {
                    // Find returns the single match, since identifiers are unique per scope; a
                    // dependency never registered gives null and is skipped.
                    var dependencyRegistration = registrations.Find(r => r.Identifier == dependency);
                    if (dependencyRegistration != null)
                        Visit(dependencyRegistration);
                }
                visiting.Remove(registration.Identifier);
                done.Add(registration.Identifier);
                // Appended only after all its dependencies have been, which is what puts
                // dependencies first.
                ordered.Add(registration);
            }
        }
    }
}
