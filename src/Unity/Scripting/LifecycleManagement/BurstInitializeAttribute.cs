namespace Unity.Scripting.LifecycleManagement
{
    /// <summary>
    /// Indicates a method which should be invoked when Burst initializes, before Burst-compiled code runs.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Method, AllowMultiple = false)]
    internal sealed class BurstInitializeAttribute : LifecycleAttributeBase
    {
    }
}
