namespace Unity.Scripting.LifecycleManagement
{
    /// <summary>
    /// Indicates a method which should be invoked when the loaded code is initialized.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Method, AllowMultiple = false)]
    internal sealed class OnCodeInitializingAttribute : LifecycleAttributeBase
    {
    }
}
