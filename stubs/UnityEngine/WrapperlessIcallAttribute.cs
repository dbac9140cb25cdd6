// Stand-in for the old engine's marker on members that call the engine directly.
namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method)]
    internal sealed class WrapperlessIcallAttribute : Attribute
    {
    }
}
