/*
 * Another sealed, empty subclass that relies entirely on the inherited TypeInstanceFactory
 * members.
 */
namespace UnityEngine.Internal.Types
{
    public sealed class EmptyInstanceFactory : UnityEngine.Internal.TypeInstanceFactory
    {
    }
}
