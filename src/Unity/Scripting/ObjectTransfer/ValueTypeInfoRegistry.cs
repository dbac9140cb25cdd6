using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Unity.Scripting.ObjectTransfer
{
    /// <summary>
    /// Size and typed writers for every value type, built on first use. Reference types have no
    /// entry, which is how callers tell a value-type slot from an object slot.
    /// </summary>
    internal static class ValueTypeInfoRegistry
    {
        internal delegate void UnboxerDelegate(object value, Span<byte> destination);

        internal delegate TargetValue InitializeNullableDelegate(ref byte nullable);

        internal readonly struct ValueTypeInfo
        {
            readonly InitializeNullableDelegate _initializeNullableToDefault;

            internal ValueTypeInfo(int size, UnboxerDelegate unboxer, InitializeNullableDelegate initializeNullableToDefault)
            {
                Size = size;
                Unboxer = unboxer;
                _initializeNullableToDefault = initializeNullableToDefault;
            }

            public int Size { get; }

            /// <summary>
            /// Writes a boxed value (or null, for a nullable type) into the bytes of a slot of this type.
            /// </summary>
            public UnboxerDelegate Unboxer { get; }

            /// <summary>
            /// For a nullable type only: gives the slot a default underlying value and returns a
            /// target over that underlying value.
            /// </summary>
            public TargetValue InitializeNullableToDefault(ref byte nullable) => _initializeNullableToDefault(ref nullable);
        }

        /// <summary>
        /// Weakly keyed, so types of unloaded assemblies are not kept alive.
        /// </summary>
        static readonly ConditionalWeakTable<Type, object> s_InfosByType = new();

        static readonly MethodInfo s_GetValueTypeInfoGeneric = typeof(ValueTypeInfoRegistry).GetMethod(nameof(GetValueTypeInfo), 1, Type.EmptyTypes);
        static readonly MethodInfo s_InitializeNullableToDefault = typeof(ValueTypeInfoRegistry).GetMethod(nameof(InitializeNullableToDefault), BindingFlags.NonPublic | BindingFlags.Static);

        public static ValueTypeInfo? GetValueTypeInfo<T>() => Entry<T>.Info;

        public static ValueTypeInfo? GetValueTypeInfo(Type type)
        {
            if (!type.IsValueType)
                return null;
            return (ValueTypeInfo?)s_InfosByType.GetValue(type, static t => s_GetValueTypeInfoGeneric.MakeGenericMethod(t).Invoke(null, null));
        }

        public static bool IsNullableValueType(Type type, out Type underlyingType)
        {
            underlyingType = Nullable.GetUnderlyingType(type);
            return underlyingType != null;
        }

        static class Entry<T>
        {
            public static readonly ValueTypeInfo? Info = Create();

            static ValueTypeInfo? Create()
            {
                if (!typeof(T).IsValueType)
                    return null;

                InitializeNullableDelegate initializeNullable = null;
                if (IsNullableValueType(typeof(T), out var underlyingType))
                    initializeNullable = s_InitializeNullableToDefault.MakeGenericMethod(underlyingType).CreateDelegate<InitializeNullableDelegate>();

                return new ValueTypeInfo(Unsafe.SizeOf<T>(), Unbox, initializeNullable);
            }

            static void Unbox(object value, Span<byte> destination)
            {
                Unsafe.As<byte, T>(ref MemoryMarshal.GetReference(destination)) = (T)value;
            }
        }

        static TargetValue InitializeNullableToDefault<T>(ref byte nullable) where T : struct
        {
            ref T? value = ref Unsafe.As<byte, T?>(ref nullable);
            value = default(T);
            return TargetValue.UnsafeFromValueReference(ref Unsafe.AsRef(in Nullable.GetValueRefOrDefaultRef(in value)));
        }
    }
}
