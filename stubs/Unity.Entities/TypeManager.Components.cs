// Stand-in for the engine's entities package, continued: TypeManager.Initialize (indexes the component
// types the modules registered with TypeManagerV2), a type's kind and size, and TypeIndex equality.
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Unity.Entities
{
    public partial struct TypeIndex : IEquatable<TypeIndex>
    {
        public int Index => Value;

        public bool Equals(TypeIndex other) => Value == other.Value;
        public override bool Equals(object obj) => obj is TypeIndex other && Equals(other);
        public override int GetHashCode() => Value;
        public static bool operator ==(TypeIndex a, TypeIndex b) => a.Value == b.Value;
        public static bool operator !=(TypeIndex a, TypeIndex b) => a.Value != b.Value;
    }

    public static partial class TypeManager
    {
        public static void Initialize()
        {
            foreach (var handle in UnityEngine.Internal.TypeManagerV2.GetComponentTypes().Concat(UnityEngine.Internal.TypeManagerV2.GetBufferComponentTypes()))
                GetTypeIndex(Type.GetTypeFromHandle(RuntimeTypeHandle.FromIntPtr(handle)));
        }

        public static TypeIndex GetTypeIndex<T>() => GetTypeIndex(typeof(T));

        internal static bool IsBuffer(TypeIndex typeIndex) => typeof(IBufferElementData).IsAssignableFrom(GetType(typeIndex));

        /// <summary>The size of one value (of one element, for a buffer); 0 for a type without fields.</summary>
        internal static int GetSize(TypeIndex typeIndex)
        {
            var type = GetType(typeIndex);
            if (type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Length == 0)
                return 0;
            return (int)typeof(Unsafe).GetMethod(nameof(Unsafe.SizeOf)).MakeGenericMethod(type).Invoke(null, null);
        }
    }
}
