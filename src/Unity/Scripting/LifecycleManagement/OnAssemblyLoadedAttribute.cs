namespace Unity.Scripting.LifecycleManagement
{
    /// <summary>
    /// Indicates a method which should be invoked when its assembly is loaded.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Method, AllowMultiple = false)]
    internal sealed class OnAssemblyLoadedAttribute : LifecycleAttributeBase
    {
    }
}
