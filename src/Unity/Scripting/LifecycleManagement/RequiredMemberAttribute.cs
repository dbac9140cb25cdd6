namespace Unity.Scripting.LifecycleManagement
{
    /// <summary>
    /// Base for attributes whose member the runtime calls by itself, so the member must be kept
    /// even though no code calls it.
    /// </summary>
    internal abstract class RequiredMemberAttribute : System.Attribute
    {
    }
}
