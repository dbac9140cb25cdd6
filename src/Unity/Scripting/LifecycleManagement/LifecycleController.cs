using System;
using System.Collections.Generic;
using System.Reflection;

namespace Unity.Scripting.LifecycleManagement
{
    /// <summary>
    /// Keeps the set of present scopes and carries each scope through its transitions. Scopes need
    /// not exit in the order they entered (a code reload starts while the old assemblies are loaded
    /// and ends while the new ones are), but no scope may be entered twice or exited when absent,
    /// and a transition may start inside another only if that one allows nested transitions.
    /// </summary>
    internal sealed class LifecycleController
    {
        public static LifecycleController Instance { get; } = new();

        readonly List<LifecycleScope> _presentScopes = new();
        LifecycleScope _transitioningScope;

        LifecycleController()
        {
            ScopeTransitionHelper = new ScopeTransitionHelper(this);
        }

        public ScopeTransitionHelper ScopeTransitionHelper { get; }

        /// <summary>
        /// Returns the provider that was installed before.
        /// </summary>
        public INativeCallbackProvider SetDependency_NativeCallbackProvider(INativeCallbackProvider nativeCallbackProvider)
        {
            var previous = ScopeTransitionHelper.NativeCallbackProvider;
            ScopeTransitionHelper.NativeCallbackProvider = nativeCallbackProvider;
            return previous;
        }

        /// <summary>
        /// The scope counts as present from the start of its Enter, so that what runs there sees it.
        /// </summary>
        public void EnterScope(LifecycleScope scope)
        {
            if (_presentScopes.Contains(scope))
                throw new InvalidOperationException($"Cannot enter the {scope.Name} scope: it is already present.");
            CheckNoTransitionInProgress(scope, "enter");

            _presentScopes.Add(scope);
            Transition(scope, () => scope.InvokeEnter(ScopeTransitionHelper));
        }

        /// <summary>
        /// The scope counts as present until its Exit has returned.
        /// </summary>
        public void ExitScope(LifecycleScope scope)
        {
            if (!_presentScopes.Contains(scope))
                throw new InvalidOperationException($"Cannot exit the {scope.Name} scope: it is not present.");
            CheckNoTransitionInProgress(scope, "exit");

            Transition(scope, () => scope.InvokeExit(ScopeTransitionHelper));
            _presentScopes.Remove(scope);
        }

        public void ExpectPresentScope(string scopeName, LifecycleScopePresence expectation)
        {
            var present = _presentScopes.Exists(s => s.Name == scopeName);
            if (present != (expectation == LifecycleScopePresence.Present))
                throw new InvalidOperationException($"Expected the {scopeName} scope to be {(present ? "absent" : "present")}, but it is {(present ? "present" : "absent")}.");
        }

        /// <summary>
        /// The assemblies of every present assembly-loaded scope, in the order the scopes were
        /// entered and, within one, in the scope's order.
        /// </summary>
        public IReadOnlyList<Assembly> GetAllAssembliesOrdered()
        {
            var assemblies = new List<Assembly>();
            foreach (var scope in _presentScopes)
            {
                if (scope is AssemblyLoadedScopeBase assemblyLoadedScope)
                    assemblies.AddRange(assemblyLoadedScope.OrderedAssemblies);
            }
            return assemblies;
        }

        void CheckNoTransitionInProgress(LifecycleScope scope, string transition)
        {
            if (_transitioningScope != null && !_transitioningScope.AllowNestedTransitions)
                throw new InvalidOperationException($"Cannot {transition} the {scope.Name} scope while the {_transitioningScope.Name} scope is in transition.");
        }

        void Transition(LifecycleScope scope, Action transition)
        {
            var outer = _transitioningScope;
            _transitioningScope = scope;
            try
            {
                transition();
            }
            finally
            {
                _transitioningScope = outer;
            }
        }
    }
}
