namespace Unity.Scripting.LifecycleManagement
{
    /// <summary>
    /// A named phase of the code's life that the LifecycleController enters and exits. Enter and
    /// Exit run the managed methods through EnterManaged and ExitManaged; a scope that also runs
    /// native handlers overrides them and calls the base.
    /// </summary>
    internal abstract class LifecycleScope
    {
        protected LifecycleScope(string name)
        {
            Name = name;
        }

        public string Name { get; }

        /// <summary>
        /// Whether other scopes may be entered or exited while this one is entering or exiting.
        /// </summary>
        public bool AllowNestedTransitions { get; protected set; }

        internal void InvokeEnter(ScopeTransitionHelper scopeTransitionHelper) => Enter(scopeTransitionHelper);

        internal void InvokeExit(ScopeTransitionHelper scopeTransitionHelper) => Exit(scopeTransitionHelper);

        protected virtual void Enter(ScopeTransitionHelper scopeTransitionHelper) => EnterManaged(scopeTransitionHelper);

        protected virtual void Exit(ScopeTransitionHelper scopeTransitionHelper) => ExitManaged(scopeTransitionHelper);

        protected virtual void EnterManaged(ScopeTransitionHelper scopeTransitionHelper)
        {
        }

        protected virtual void ExitManaged(ScopeTransitionHelper scopeTransitionHelper)
        {
        }
    }

    /// <summary>
    /// A scope that carries data for the handlers that run at its transitions.
    /// </summary>
    internal abstract class LifecycleScopeWithContext<TContext> : LifecycleScope
    {
        protected LifecycleScopeWithContext(string name, TContext context)
            : base(name)
        {
            Context = context;
        }

        public TContext Context { get; }
    }

    internal enum LifecycleScopePresence
    {
        Present,
        Absent,
    }
}
