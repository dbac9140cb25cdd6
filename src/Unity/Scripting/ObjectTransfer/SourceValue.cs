using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Unity.Scripting.ObjectTransfer
{
    /// <summary>
    /// How a source value is held. Object and ValueReference are the names the transfer uses;
    /// the type map service names the same kinds InterfaceBoxedValueOrReferenceType and Reference.
    /// </summary>
    internal enum SourceValueKind
    {
        /// <summary>No value at all; the kind of a default SourceValue.</summary>
        Void,
        Null,
        /// <summary>A reference-type instance held as an object.</summary>
        InterfaceBoxedValueOrReferenceType,
        /// <summary>A boxed value-type instance held as an object.</summary>
        InterfaceBoxedValueType,
        /// <summary>A value held by reference to its storage (a field, an array slot or a local).</summary>
        Reference,
        /// <summary>A value copied into the source value; no factory produces it.</summary>
        Value,

        Object = InterfaceBoxedValueOrReferenceType,
        ValueReference = Reference,
    }

    /// <summary>
    /// Readable origin of a transferred value: an object, a boxed value, or the bytes of a value
    /// type read in place. As a ref struct it must never outlive the storage it points into.
    /// </summary>
    internal ref struct SourceValue
    {
        readonly SourceValueKind _kind;
        readonly object _object;
        readonly Span<byte> _valueReference;
        readonly Type _valueType;

        public readonly SourceValueKind Kind => _kind;

        /// <summary>
        /// The runtime type of the held value; object for null, and null for a void value.
        /// </summary>
        public readonly Type ValueType => _valueType;

        public bool IsExplicitSerializeReference { readonly get; set; }

        SourceValue(object value)
        {
            _valueReference = default;
            IsExplicitSerializeReference = false;
            _object = value;
            if (value == null)
            {
                _kind = SourceValueKind.Null;
                _valueType = typeof(object);
            }
            else
            {
                _valueType = value.GetType();
                _kind = _valueType.IsValueType ? SourceValueKind.InterfaceBoxedValueType : SourceValueKind.InterfaceBoxedValueOrReferenceType;
            }
        }

        SourceValue(Span<byte> valueReference, Type valueType)
        {
            _object = null;
            IsExplicitSerializeReference = false;
            _valueReference = valueReference;
            _valueType = valueType;
            _kind = SourceValueKind.Reference;
        }

        public static SourceValue FromTransferRoot(ITransferRoot transferRoot)
        {
            return new SourceValue(transferRoot.GetOriginalObject());
        }

        public static SourceValue FromReferenceTypeOrBoxedValue(object value)
        {
            return new SourceValue(value);
        }

        public static SourceValue FromValueReference<T>(ref T valueReference) where T : struct
        {
            return new SourceValue(MemoryMarshal.CreateSpan(ref Unsafe.As<T, byte>(ref valueReference), Unsafe.SizeOf<T>()), typeof(T));
        }

        /// <summary>
        /// With no struct constraint the check moves to run time, as in TargetValue.
        /// </summary>
        public static SourceValue UnsafeFromValueReference<T>(ref T valueReference)
        {
            if (!typeof(T).IsValueType)
                throw new InvalidOperationException("Cannot create a SourceValue from a reference to a non value type: " + typeof(T).Name);

            return new SourceValue(MemoryMarshal.CreateSpan(ref Unsafe.As<T, byte>(ref valueReference), Unsafe.SizeOf<T>()), typeof(T));
        }

        /// <summary>
        /// Reads a value-type field in place. The instance is a reference-type object, a boxed
        /// struct, or a struct held by reference; the offset is relative to the start of its data.
        /// </summary>
        internal static SourceValue FromFieldOffset(SourceValue instance, uint offset, Type fieldType, ValueTypeInfoRegistry.ValueTypeInfo? fieldTypeInfo)
        {
            ref byte valueRef = ref instance.Kind == SourceValueKind.Reference
                ? ref UnsafeUtility.GetFieldValueByOffsetAsRef<byte>(ref MemoryMarshal.GetReference(instance._valueReference), offset)
                : ref UnsafeUtility.GetFieldValueByOffsetAsRef<byte>(instance._object, offset);

            if (fieldTypeInfo is null)
                return new SourceValue(UnsafeUtility.GetFieldValueByOffsetAsRef<object>(ref valueRef, 0));

            return new SourceValue(MemoryMarshal.CreateSpan(ref valueRef, fieldTypeInfo.Value.Size), fieldType);
        }

        /// <summary>
        /// A value held by reference is boxed, so each call returns a new box.
        /// </summary>
        public readonly object GetObject()
        {
            if (_kind == SourceValueKind.Reference)
                return RuntimeHelpers.Box(ref MemoryMarshal.GetReference(_valueReference), _valueType.TypeHandle);
            return _object;
        }

        public readonly void CopyTo(TargetValue target)
        {
            target.Set(GetObject());
        }

        /// <summary>
        /// Widens an enum or integer value of the given type to 64 bits, sign-extending signed
        /// types, so -1 as int gives 0xFFFFFFFFFFFFFFFF.
        /// </summary>
        public readonly ulong GetEnumValue(Type type)
        {
            var value = GetObject();
            return Type.GetTypeCode(type) switch
            {
                TypeCode.Boolean => (bool)value ? 1UL : 0UL,
                TypeCode.Char => (char)value,
                TypeCode.SByte => unchecked((ulong)(sbyte)value),
                TypeCode.Byte => (byte)value,
                TypeCode.Int16 => unchecked((ulong)(short)value),
                TypeCode.UInt16 => (ushort)value,
                TypeCode.Int32 => unchecked((ulong)(int)value),
                TypeCode.UInt32 => (uint)value,
                TypeCode.Int64 => unchecked((ulong)(long)value),
                TypeCode.UInt64 => (ulong)value,
                _ => throw new InvalidCastException($"{type} is not an enum or integer type"),
            };
        }

        /// <summary>
        /// A boxed value is referenced inside its box, so writes through the result change the box.
        /// </summary>
        public readonly ref T GetValueReference<T>() where T : struct
        {
            if (typeof(T) != _valueType)
                throw new InvalidOperationException($"Cannot read a {_valueType} value as {typeof(T)}");
            if (_kind == SourceValueKind.Reference)
                return ref Unsafe.As<byte, T>(ref MemoryMarshal.GetReference(_valueReference));
            return ref Unsafe.Unbox<T>(_object);
        }

        public readonly ref T? GetNullableValueReference<T>() where T : struct
        {
            if (_kind != SourceValueKind.Reference || typeof(T?) != _valueType)
                throw new InvalidOperationException($"Cannot read a {_valueType} value as {typeof(T?)}");
            return ref Unsafe.As<byte, T?>(ref MemoryMarshal.GetReference(_valueReference));
        }
    }
}
