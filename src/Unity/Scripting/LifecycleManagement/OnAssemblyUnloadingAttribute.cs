namespace Unity.Scripting.LifecycleManagement
{
    /// <summary>
    /// Indicates a method which should be invoked before its assembly is unloaded.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Method, AllowMultiple = false)]
    internal sealed class OnAssemblyUnloadingAttribute : LifecycleAttributeBase
    {
    }
}
