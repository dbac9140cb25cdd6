namespace Unity.Scripting.LifecycleManagement
{
    /// <summary>
    /// Marks a static field or property whose value is kept across code loads rather than reset.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Field | System.AttributeTargets.Property, AllowMultiple = false)]
    internal sealed class NoAutoStaticsCleanupAttribute : System.Attribute
    {
    }
}
