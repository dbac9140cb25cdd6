namespace Unity.Scripting.LifecycleManagement
{
    /// <summary>
    /// Indicates a method which should be invoked before the code is unloaded.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Method, AllowMultiple = false)]
    internal sealed class BeforeCodeUnloadingAttribute : LifecycleAttributeBase
    {
    }
}
