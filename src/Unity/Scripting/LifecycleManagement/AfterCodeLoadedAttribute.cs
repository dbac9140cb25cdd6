namespace Unity.Scripting.LifecycleManagement
{
    /// <summary>
    /// Indicates a method which should be invoked after the code is loaded.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Method, AllowMultiple = false)]
    internal sealed class AfterCodeLoadedAttribute : LifecycleAttributeBase
    {
    }
}
