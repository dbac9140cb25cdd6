namespace Unity.Scripting.LifecycleManagement
{
    /// <summary>
    /// Indicates a method that clears cached data between code loads
    /// to prevent stale data from persisting across loads.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Method, AllowMultiple = false)]
    internal sealed class ClearCacheBetweenCodeLoadsAttribute : LifecycleAttributeBase
    {
    }
}
