/*
 * Load context choices; OverrideResolver compares them by their declared numeric order.
 */
namespace Unity.Private.Scripting.AssemblyLoader.AssemblyResolver
{
    internal enum TargetAlc
    {
        Default,
        Unity,
        User,
        Count
    }
}
