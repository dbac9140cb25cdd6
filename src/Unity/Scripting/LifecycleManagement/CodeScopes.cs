namespace Unity.Scripting.LifecycleManagement
{
    /// <summary>
    /// Present while the loaded code may run. Entering runs [OnCodeLoaded] then [AfterCodeLoaded];
    /// exiting runs [BeforeCodeUnloading].
    /// </summary>
    internal sealed class CodeLoadedScope : LifecycleScope
    {
        public CodeLoadedScope()
            : base("CodeLoaded")
        {
        }

        protected override void EnterManaged(ScopeTransitionHelper scopeTransitionHelper)
        {
            scopeTransitionHelper.ExecuteMethodsInOrder<OnCodeLoadedAttribute>(this);
            scopeTransitionHelper.ExecuteMethodsInOrder<AfterCodeLoadedAttribute>(this);
        }

        protected override void ExitManaged(ScopeTransitionHelper scopeTransitionHelper)
        {
            scopeTransitionHelper.ExecuteMethodsInOrder<BeforeCodeUnloadingAttribute>(this);
        }
    }

    /// <summary>
    /// Present once the loaded code is initialized. Entering runs [OnCodeInitializing].
    /// </summary>
    internal sealed class CodeInitializedScope : LifecycleScope
    {
        public CodeInitializedScope()
            : base("CodeInitialized")
        {
        }

        protected override void EnterManaged(ScopeTransitionHelper scopeTransitionHelper)
        {
            scopeTransitionHelper.ExecuteMethodsInOrder<OnCodeInitializingAttribute>(this);
        }
    }

    /// <summary>
    /// Present while the entities world exists. Entering runs [EntitiesInitialize].
    /// </summary>
    internal sealed class EntitiesWorldScope : LifecycleScope
    {
        public EntitiesWorldScope()
            : base("EntitiesWorld")
        {
        }

        protected override void EnterManaged(ScopeTransitionHelper scopeTransitionHelper)
        {
            scopeTransitionHelper.ExecuteMethodsInOrder<EntitiesInitializeAttribute>(this);
        }
    }

    /// <summary>
    /// Present while the entities systems exist.
    /// </summary>
    internal sealed class EntitiesSystemsScope : LifecycleScope
    {
        public EntitiesSystemsScope()
            : base("EntitiesSystems")
        {
        }
    }
}
