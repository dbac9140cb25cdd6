namespace Unity.Scripting.LifecycleManagement
{
    /// <summary>
    /// Base class for the custom lifecycle attributes used internally by the Unity Scripting Lifecycle package.
    /// </summary>
    internal abstract class LifecycleAttributeBase : RequiredMemberAttribute
    {
        /// <summary>
        /// Protected so that only the derived lifecycle attributes can be instantiated.
        /// </summary>
        protected LifecycleAttributeBase()
        {
        }
    }
}
