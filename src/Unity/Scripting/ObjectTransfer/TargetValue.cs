/*
 * Describes where a transferred value gets written, as one of three kinds: a transfer root, a
 * single object-reference slot, or the raw bytes of a value-type location. The factory methods
 * alias the caller's own storage through spans, so writes go straight into that variable or field.
 * Set writes a boxed value, using an assignability check for object slots and the registry's
 * unboxer for value types. GetTargetReference hands out a typed ref to the same storage.
 * FromFieldOffset builds a new target for a field inside an existing instance or struct. Being a
 * ref struct, it cannot be stored on the heap, so it never outlives the storage it points to.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Unity.Scripting.ObjectTransfer
{
    internal ref struct TargetValue
    {
        /// <summary>
        /// Set once by the constructor; decides which of the following fields is meaningful, while
        /// the others keep their defaults.
        /// </summary>
        readonly TargetValueKind _kind;
        ITransferRoot _transferRoot;
        /// <summary>
        /// One-element span aliasing a reference slot, so writing element 0 writes the caller's
        /// variable or field.
        /// </summary>
        Span<object> _destinationObject;
        /// <summary>
        /// Bytes of the value-type storage, exactly as long as the type's size.
        /// </summary>
        Span<byte> _valueReference;
        Type _valueType;
        /// <summary>
        /// Copies a boxed value into _valueReference; it is null for the transfer-root and
        /// object-reference kinds.
        /// </summary>
        ValueTypeInfoRegistry.UnboxerDelegate _unboxer;

        public readonly TargetValueKind Kind => _kind;

        /// <summary>
        /// FromFieldOffset needs real storage to add an offset to: the struct's bytes, or a
        /// non-null object in the slot. A transfer root or a null slot has neither.
        /// </summary>
        public bool CanBeUsedAsFieldOffsetOrigin => Kind == TargetValueKind.ValueTypeReference ||
            (Kind == TargetValueKind.ObjectReference && _destinationObject[0] != null);

        /// <summary>
        /// Falls back to object when no type was recorded, as with transfer-root targets.
        /// </summary>
        public Type ValueType => _valueType ?? typeof(object);

        TargetValue(ITransferRoot transferRoot)
        {
            _destinationObject = default(Span<object>);
            _valueReference = default(Span<byte>);
            _valueType = default(Type);
            _unboxer = null;
            _transferRoot = transferRoot;
            _kind = TargetValueKind.TransferRoot;
        }

        TargetValue(Span<object> destinationObject, Type valueReferenceType)
        {
            _transferRoot = default(ITransferRoot);
            _valueReference = default(Span<byte>);
            _unboxer = null;
            _destinationObject = destinationObject;
            _valueType = valueReferenceType;
            _kind = TargetValueKind.ObjectReference;
        }

        TargetValue(Span<byte> valueReference, Type valueReferenceType, ValueTypeInfoRegistry.UnboxerDelegate unboxer)
        {
            _transferRoot = default(ITransferRoot);
            _destinationObject = default(Span<object>);
            _valueReference = valueReference;
            _kind = TargetValueKind.ValueTypeReference;
            _valueType = valueReferenceType;
            _unboxer = unboxer;
        }

        public static TargetValue FromValueReference<T>(ref T valueReference) where T : struct
        {
            // Reinterprets the caller's variable as Unsafe.SizeOf<T>() bytes, so the unboxer
            // writes into the caller's storage. The `!` assumes the registry has info for T.
            Span<byte> targetValueReference = MemoryMarshal.CreateSpan(ref Unsafe.As<T, byte>(ref valueReference), Unsafe.SizeOf<T>());
            return new TargetValue(targetValueReference, typeof(T), ValueTypeInfoRegistry.GetValueTypeInfo<T>()!.Value.Unboxer);
        }

        public static TargetValue FromNullableValueReference<T>(ref Nullable<T> valueReference) where T : struct
        {
            Span<byte> targetValueReference = MemoryMarshal.CreateSpan(ref Unsafe.As<Nullable<T>, byte>(ref valueReference), Unsafe.SizeOf<Nullable<T>>());
            // The span covers the whole Nullable<T>, and the registry's unboxer for Nullable<T> is
            // used rather than the one for T.
            return new TargetValue(targetValueReference, typeof(Nullable<T>), ValueTypeInfoRegistry.GetValueTypeInfo<Nullable<T>>()!.Value.Unboxer);
        }

        /// <summary>
        /// Has no struct constraint, for callers with an unconstrained T; the value-type
        /// requirement is checked at runtime instead.
        /// </summary>
        public static TargetValue UnsafeFromValueReference<T>(ref T valueReference)
        {
            if (!typeof(T).IsValueType)
                throw new InvalidOperationException("Cannot create a TargetValue from a reference to a non value type: " + typeof(T).Name);

            return new TargetValue(MemoryMarshal.CreateSpan(ref Unsafe.As<T, byte>(ref valueReference), Unsafe.SizeOf<T>()), typeof(T), ValueTypeInfoRegistry.GetValueTypeInfo<T>()!.Value.Unboxer);
        }

        public static TargetValue FromObjectReference<T>(ref T objectReference) where T : class
        {
            // A reference-type variable is one reference wide, so it can be viewed as a single
            // object? slot. typeof(T) is kept for the assignability check in Set.
            Span<object?> targetValueReference = MemoryMarshal.CreateSpan(ref Unsafe.As<T, object?>(ref objectReference), 1);
            return new TargetValue(targetValueReference, typeof(T));
        }

        public static TargetValue UnsafeFromObjectReference<T>(ref T objectReference)
        {
            Span<object?> targetValueReference = MemoryMarshal.CreateSpan(ref Unsafe.As<T, object?>(ref objectReference), 1);
            return new TargetValue(targetValueReference, typeof(T));
        }

        public static TargetValue FromTransferRoot(ITransferRoot transferRoot)
        {
            return new TargetValue(transferRoot);
        }

        /// <summary>
        /// For an object slot, null is always accepted. Otherwise the runtime type must be
        /// assignable: a string goes into a slot typed object, but assigning it to a slot typed Uri
        /// throws. For a value type, the unboxer copies the value into the bytes.
        /// </summary>
        public void Set(object? value)
        {
            switch (Kind)
            {
                case TargetValueKind.TransferRoot:
                    _transferRoot.SetUpdatedObject(value);
                    return;
                case TargetValueKind.ObjectReference:
                    if (value != null && !_valueType.IsAssignableFrom(value.GetType()))
                        throw new InvalidOperationException("Can't assign " + value.GetType().Name + " to " + _valueType.Name + ".");
                    _destinationObject[0] = value;
                    break;
                case TargetValueKind.ValueTypeReference:
                    // ReSharper disable once PossibleNullReferenceException
                    _unboxer(value, _valueReference);
                    break;
            }
        }

        /// <summary>
        /// A value-type target requires T to equal the stored type exactly. An object slot only
        /// requires that T be assignable to the slot type, so a slot typed object can be read as
        /// ref string. Transfer roots always throw.
        /// </summary>
        public ref T GetTargetReference<T>() // non nullable return type due to the "nullable" interface annotation being false, and the Unsafe.As usage
        {
            if (Kind == TargetValueKind.ValueTypeReference)
            {
                if (typeof(T) != _valueType)
                    throw new InvalidOperationException("Cannot set value reference with a different type");
                return ref Unsafe.As<byte, T>(ref MemoryMarshal.GetReference(_valueReference));
            }

            if (Kind == TargetValueKind.ObjectReference)
            {
                if (!_valueType.IsAssignableFrom(typeof(T)))
                    throw new InvalidOperationException("Can't assign " + typeof(T).Name + " to " + _valueType.Name + ".");
                return ref Unsafe.As<object?, T>(ref _destinationObject[0]);
            }

            throw new InvalidOperationException($"Can't obtain reference from a target of kind {Kind}");
        }

        internal static TargetValue FromFieldOffset(object targetInstance, uint offset, Type fieldType, ValueTypeInfoRegistry.ValueTypeInfo? fieldTypeInfo)
        {
            // Address of the field, found from the instance plus the byte offset.
            ref byte valueRef = ref UnsafeUtility.GetFieldValueByOffsetAsRef<byte>(targetInstance, offset);

            // Field type info that is null marks a reference-type field, which becomes a
            // one-reference slot. Otherwise the target gets Size bytes and the matching unboxer.
            if (fieldTypeInfo is null)
                // assume ref type
                return new TargetValue(MemoryMarshal.CreateSpan(ref Unsafe.As<byte, object?>(ref valueRef), 1), fieldType);

            return new TargetValue(MemoryMarshal.CreateSpan(ref valueRef, fieldTypeInfo.Value.Size), fieldType, fieldTypeInfo.Value.Unboxer);
        }

        /// <summary>
        /// A field of the struct this target holds in place, or of the object in its slot.
        /// </summary>
        internal static TargetValue FromFieldOffset(TargetValue target, uint offset, Type fieldType, ValueTypeInfoRegistry.ValueTypeInfo? fieldTypeInfo)
        {
            // For an object slot, the object stored in it is the base instance. For anything else,
            // the offset is applied to the start of the value bytes.
            if (target.Kind == TargetValueKind.ObjectReference)
                return FromFieldOffset(target._destinationObject[0], offset, fieldType, fieldTypeInfo);

            ref byte valueRef = ref UnsafeUtility.GetFieldValueByOffsetAsRef<byte>(ref MemoryMarshal.GetReference(target._valueReference), offset);
            if (fieldTypeInfo is null)
                return new TargetValue(MemoryMarshal.CreateSpan(ref Unsafe.As<byte, object?>(ref valueRef), 1), fieldType);
            return new TargetValue(MemoryMarshal.CreateSpan(ref valueRef, fieldTypeInfo.Value.Size), fieldType, fieldTypeInfo.Value.Unboxer);
        }

        /// <summary>
        /// Returns the value-type bytes; this is an empty default span for the other two kinds.
        /// </summary>
        internal Span<byte> UnsafeGetUnderlyingValueSpan()
        {
            return _valueReference;
        }

        public bool CanGetTargetReference => Kind == TargetValueKind.ValueTypeReference ||
            Kind == TargetValueKind.ObjectReference;

        /// <summary>
        /// Value-type targets return null here rather than a boxed copy.
        /// </summary>
        internal readonly object? GetObject()
        {
            switch (Kind)
            {
                case TargetValueKind.TransferRoot:
                    return _transferRoot?.GetUpdatedObject();
                case TargetValueKind.ObjectReference:
                    return _destinationObject[0];
                default:
                    return null;
            }
        }
    }
}
