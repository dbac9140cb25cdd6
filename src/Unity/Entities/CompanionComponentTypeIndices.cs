/*
 * Reports whether a type index resolves to a closed, constructed `CompanionComponent<T>`, and
 * gives false for unknown or unrelated types.
 */
using Unity.Entities;

#pragma warning disable 1591 // disable warnings on missing comments

namespace Unity.Entities
{
    internal static class CompanionComponentTypeIndices
    {
        public static bool Contains(TypeIndex typeIndex)
        {
            var type = TypeManager.GetType(typeIndex);

            if (type == null)
                return false;

            // Non-generic types and open definitions are rejected first, because
            // `GetGenericTypeDefinition` throws on non-generic types.
            if (!type.IsGenericType || type.IsGenericTypeDefinition)
                return false;

            return type.GetGenericTypeDefinition() == typeof(CompanionComponent<>);
        }
    }
}
