namespace Unity.Scripting.LifecycleManagement
{
    /// <summary>
    /// Marks a static field or property whose value is cleaned up when code reloads.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Field | System.AttributeTargets.Property, AllowMultiple = false)]
    internal sealed class AutoStaticsCleanupOnCodeReloadAttribute : System.Attribute
    {
    }
}
