/*
 * A sealed factory with no members of its own, so it inherits all TypeInstanceFactory behavior.
 */
namespace UnityEngine.Internal.Types
{
    public sealed class BasicInstanceFactory : UnityEngine.Internal.TypeInstanceFactory
    {
    }
}
