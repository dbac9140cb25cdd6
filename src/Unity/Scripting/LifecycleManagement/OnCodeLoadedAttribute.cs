namespace Unity.Scripting.LifecycleManagement
{
    /// <summary>
    /// Indicates a method which should be invoked when the code is loaded, before the AfterCodeLoaded methods.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Method, AllowMultiple = false)]
    internal sealed class OnCodeLoadedAttribute : LifecycleAttributeBase
    {
    }
}
