/*
 * Lets native code read, write, pin and invoke managed objects, arrays, strings and boxed
 * primitives that it holds as opaque handles. Each operation has a managed method that turns
 * handles into objects with ToManagedRepresentation, GCHandle.FromIntPtr or
 * Extensions.TargetFromGCHandleIntPtr, and turns results back with ToNativeRepresentation. A
 * matching `_native` method is the Cdecl entry point that native code calls; it wraps the managed
 * method in a try/catch. Raw field access goes through RefToByteAtOffset, which turns offsets that
 * include the object header into interior refs. The ref-struct pinners let a `fixed` statement
 * hand a raw pointer to a native callback. The class holds no mutable state; boolean results cross
 * as the bytes 1 and 0.
 */
using Unity.Scripting.GeneratorApi;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System;
using System.Reflection;
using static Unity.Private.Scripting.NativeSupport;

using static Unity.Scripting.Marshalling.ReflectionMarshalling;

namespace Unity.Private.Scripting.Interop
{
    [NativeCallbacks(GeneratorTypeSystem.ScriptingCoreTypes, "scripting_utility")]
    static unsafe partial class ScriptingUtilityInterop
    {
        /// <summary>
        /// Native callers receive booleans as these byte values (or widened to int in the equality
        /// helpers), never as a managed bool.
        /// </summary>
        private const byte kTrue = 1;
        private const byte kFalse = 0;

        /// <summary>
        /// Exists only to be the target of Unsafe.As. Viewing any object as an ObjectWrapper makes
        /// Data alias the first byte after that object's header, whatever its real type is.
        /// </summary>
        private class ObjectWrapper
        {
            /// <summary>
            /// Being the only field, this sits at field offset zero, directly after the
            /// pointer-sized object header.
            /// </summary>
            public byte Data;
            /// <summary>
            /// Lets an ObjectWrapper appear in a `fixed` statement directly.
            /// </summary>
            public ref byte GetPinnableReference() { return ref Data; }
        }

        /// <summary>
        /// A ref struct whose GetPinnableReference returns the array's first data byte, so `fixed
        /// (byte* p = new ArrayPinner(a))` pins the array for the scope of the statement.
        /// </summary>
        private ref struct ArrayPinner
        {
            private Array array;

            public ArrayPinner(Array array)
            {
                this.array = array;
            }

            public ref byte GetPinnableReference()
            {
                // For an empty array this ref still points where element 0 would begin, so callers
                // must not read through it; the array callback receives length 0 in that case.
                return ref MemoryMarshal.GetArrayDataReference(array);
            }
        }

        /// <summary>
        /// Pins an arbitrary object in a `fixed` statement by exposing a ref to one byte inside it.
        /// Because that interior ref points into the object, the object itself stays pinned.
        /// </summary>
        private ref struct ObjectPinner
        {
            private object o;
            /// <summary>
            /// The offset counts the pointer-sized header, matching the offsets that native callers
            /// pass for fields.
            /// </summary>
            private int offsetIncludingObjectHeader;

            public ObjectPinner(object o, int offsetIncludingObjectHeader)
            {
                this.o = o;
                this.offsetIncludingObjectHeader = offsetIncludingObjectHeader;
            }

            public ref byte GetPinnableReference()
            {
                return ref RefToByteAtOffset(o, offsetIncludingObjectHeader);
            }
        }

        /// <summary>
        /// Returns a ref to the first instance-field byte of o. It relies on Unsafe.As performing
        /// no type check, so o may be of any class.
        /// </summary>
        private static ref byte RefToFirstField(object o)
        {
            return ref Unsafe.As<ObjectWrapper>(o).Data;
        }
        /// <summary>
        /// Converts a header-inclusive offset into a ref relative to the first field. For example,
        /// on a 64-bit process headerSize is 8, so an offset of 24 lands 16 bytes past the first
        /// field. An offset of exactly IntPtr.Size is the first field itself.
        /// </summary>
        private static ref byte RefToByteAtOffset(object o, int fieldOffsetIncludingHeader)
        {
            int headerSize = IntPtr.Size;
            return ref Unsafe.Add(ref RefToFirstField(o), fieldOffsetIncludingHeader - headerSize);
        }

        #region string
        /// <summary>
        /// Native-facing overload. It reinterprets the raw void* as an unmanaged Cdecl function
        /// pointer taking (chars, length, arg), so the native function must have exactly that
        /// signature.
        /// </summary>
        public static void PinAndCallbackString(
            [NativeType("ScriptingCoreObject*")] IntPtr p,
            [NativeType("void*")] IntPtr callback,
            [NativeType("void*")] IntPtr arg)
        {
            PinAndCallbackString(p, (delegate* unmanaged[Cdecl]<ushort*, int, IntPtr, void>)callback, arg);
        }

        /// <summary>
        /// Native-facing overload. The callback receives a pointer to the byte at the
        /// header-inclusive offset, plus arg unchanged.
        /// </summary>
        public static void PinAndCallbackObject(
            [NativeType("ScriptingCoreObject*")] IntPtr p,
            int offset,
            [NativeType("void*")] IntPtr callback,
            [NativeType("void*")] IntPtr arg)
        {
            PinAndCallbackObject(p, offset, (delegate* unmanaged[Cdecl]<byte*, IntPtr, void>)callback, arg);
        }

        /// <summary>
        /// Native-facing overload. The callback receives the data pointer, the element count and
        /// arg.
        /// </summary>
        public static void PinAndCallbackArray(
            [NativeType("ScriptingCoreObject*")] IntPtr p,
            [NativeType("void*")] IntPtr callback,
            [NativeType("void*")] IntPtr arg)
        {
            PinAndCallbackArray(p, (delegate* unmanaged[Cdecl]<byte*, int, IntPtr, void>)callback, arg);
        }

        /// <summary>
        /// Each overload pins the object for the length of the callback only; the pointer must not
        /// be kept after it returns.
        /// </summary>
        public static void PinAndCallbackString(IntPtr p, delegate* unmanaged[Cdecl]<ushort*, int, IntPtr, void> callback, IntPtr arg)
        {
            // Throws if the handle does not refer to a string.
            var s = p.ToManagedRepresentation<string>();
            // `fixed` on a string yields a pointer to its first UTF-16 code unit. The length
            // passed is the count of code units and does not include any terminator.
            fixed (char* chars = s)
                callback((ushort*)chars, s.Length, arg);
        }

        public static void PinAndCallbackObject(IntPtr p, int offset, delegate* unmanaged[Cdecl]<byte*, IntPtr, void> callback, IntPtr arg)
        {
            // The object stays pinned only while the callback runs. After it returns, the GC may
            // move the object and the pointer no longer refers to it.
            fixed (byte* data = new ObjectPinner(p.ToManagedRepresentation(), offset))
                callback(data, arg);
        }

        public static void PinAndCallbackArray(IntPtr p, delegate* unmanaged[Cdecl]<byte*, int, IntPtr, void> callback, IntPtr arg)
        {
            // The cast throws InvalidCastException when the handle refers to something other than
            // an array.
            var array = (Array)p.ToManagedRepresentation();
            // The length is array.Length, an element count, not a byte count. For example, an
            // int[3] yields length 3 while its data spans 12 bytes.
            fixed (byte* data = new ArrayPinner(array))
                callback(data, array.Length, arg);
        }
        #endregion

        #region array
        /// <summary>
        /// Returns element `index` of a reference-type array as a native handle.
        /// </summary>
        [return: NativeType("ScriptingCoreObject*")]
        public static IntPtr GetReferenceTypeFromArray(
            [NativeType("ScriptingCoreObject*")] IntPtr pArray,
            int index)
        {
            object array = pArray.ToManagedRepresentation<object>();

            // Unsafe.As skips the type check, so arrays such as string[] can be read through an
            // object[] view. The indexer is still bounds-checked and throws
            // IndexOutOfRangeException when the index is out of range.
            return Unsafe.As<object, object[]>(ref array)[index].ToNativeRepresentation();
        }

        /// <summary>
        /// Stores an object into element `index` of a reference-type array.
        /// </summary>
        public static void SetReferenceTypeFromArray(
            [NativeType("ScriptingCoreObject*")] IntPtr pArray,
            int index,
            [NativeType("ScriptingCoreObject*")] IntPtr pObjectValue)
        {
            object array = pArray.ToManagedRepresentation<object>();
            // The array keeps its real runtime type, so the runtime's covariant store check still
            // applies. Storing an incompatible object throws ArrayTypeMismatchException, and the
            // native wrapper then logs it as fatal.
            Unsafe.As<object, object[]>(ref array)[index] =
                pObjectValue.ToManagedRepresentation<object>();
        }

        // NOTE: only to be used for edits of managed arrays from C++, which can't use type checked access
        public static void CheckElementTypeAndSetReferenceTypeFromArray(
            [NativeType("ScriptingCoreObject*")] IntPtr pArray,
            int index,
            [NativeType("ScriptingCoreObject*")] IntPtr pObjectValue)
        {
            object array = pArray.ToManagedRepresentation<object>();
            object[] arrayObj = Unsafe.As<object, object[]>(ref array);
            object element = pObjectValue.ToManagedRepresentation<object>();
            try
            {
                // The same store as SetReferenceTypeFromArray, but a type mismatch is absorbed
                // here instead of propagating.
                arrayObj[index] = element;
            }
            catch (ArrayTypeMismatchException)
            {
                // On mismatch the slot is cleared instead. For example, writing a boxed int into a
                // string[] leaves null at that index.
                arrayObj[index] = null;
            }
        }

        /// <summary>
        /// Copies elementSize bytes of element `index` out of a value-type array into the native
        /// buffer at buff.
        /// </summary>
        public static void GetValueTypeFromArray(
           [NativeType("ScriptingCoreObject*")] IntPtr pArray,
           int index,
           [NativeType("void*")] IntPtr buff,
           uint elementSize)
        {
            object array = pArray.ToManagedRepresentation<object>();

            // The byte[] view only satisfies ArrayPinner's typing; the data reference is the same
            // for any element type. The pinner is not used in `fixed` here, and the interior ref
            // stays GC-tracked, so copying through it stays valid.
            var pinnedArray = new ArrayPinner(Unsafe.As<object, byte[]>(ref array));

            // The byte offset is elementSize * index; for example, elementSize 12 and index 3
            // start the copy at byte 36. The caller must pass an index within the array and the
            // true element size.
            ref byte element = ref Unsafe.Add(ref pinnedArray.GetPinnableReference(), (int)elementSize * index);
            // The copy runs from the array element to buff, unaligned, so buff needs no particular
            // alignment.
            Unsafe.CopyBlockUnaligned(ref Unsafe.AsRef<byte>((void*)buff), ref element, elementSize);
        }


        /// <summary>
        /// Mirror of GetValueTypeFromArray that copies elementSize bytes from buff into element
        /// `index`. It has the same index and size preconditions.
        /// </summary>
        public static void SetValueTypeFromArray(
           [NativeType("ScriptingCoreObject*")] IntPtr pArray,
           int index,
           [NativeType("const void*")] IntPtr buff,
           uint elementSize)
        {
            object array = pArray.ToManagedRepresentation<object>();

            var pinnedArray = new ArrayPinner(Unsafe.As<object, byte[]>(ref array));

            ref byte element = ref Unsafe.Add(ref pinnedArray.GetPinnableReference(), (int)elementSize * index);
            ref byte v = ref Unsafe.AsRef<byte>((void *)buff);
            // The copy runs from buff to the array element.
            Unsafe.CopyBlockUnaligned(ref element, ref v, elementSize);
        }

        /// <summary>
        /// Resets `length` elements starting at `index` to their default value (zero bytes or
        /// null).
        /// </summary>
        public static void ClearArrayItems(
           [NativeType("ScriptingCoreObject*")] IntPtr pArray,
           int index,
           int length)
        {
            object array = pArray.ToManagedRepresentation<object>();

            // Array.Clear throws when the range falls outside the array, and the native wrapper
            // then logs it as fatal.
            Array.Clear(Unsafe.As<Array>(array), index, length);
        }

        #endregion array

        #region object

        /// <summary>
        /// Copies elementSize bytes from the field at a header-inclusive offset into buff, using
        /// the same offset rules as RefToByteAtOffset.
        /// </summary>
        public static void GetBlittableValueAtOffset(
            [NativeType("ScriptingCoreObject*")] IntPtr pObject,
            [NativeType("void*")] IntPtr buff,
            int offsetIncludingObjectHeader, // from field
            uint elementSize)
        {
            object obj = pObject.ToManagedRepresentation();
            var pinned = new ObjectPinner(obj, offsetIncludingObjectHeader);

            ref byte element = ref pinned.GetPinnableReference();
            ref byte v = ref Unsafe.AsRef<byte>((void*)buff);
            // The copy runs from the object field to buff, so the field is only read here.
            Unsafe.CopyBlockUnaligned(ref v, ref element, elementSize);
        }

        /// <summary>
        /// Returns the value inside a boxed primitive or enum as T, first by exact type and
        /// otherwise by reinterpreting bytes of the same size.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static T UnboxPrimitive<T>(IntPtr pObject) where T : unmanaged
        {
            object obj = pObject.ToManagedRepresentation();
            // Fast path: the boxed type is exactly T.
            if (obj is T value)
            {
                return value;
            }
            return UnboxPrimitiveReinterpret<T>(obj);
        }

        /// <summary>
        /// Reads the boxed payload as T when only the byte sizes agree. For example, a boxed uint
        /// 4294967295 read as int yields -1, while a boxed long read as int throws because 8
        /// differs from 4.
        /// </summary>
        private static T UnboxPrimitiveReinterpret<T>(object obj) where T : unmanaged
        {
            Type type = obj.GetType();
            // Enums are measured by their underlying integral type.
            Type primitiveType = type.IsEnum ? Enum.GetUnderlyingType(type) : type;
            if (Unsafe.SizeOf<T>() != GetManagedPrimitiveSize(primitiveType))
            {
                throw new InvalidCastException($"Cannot unbox '{type}' as '{typeof(T)}': size mismatch.");
            }
            // A box holds its value as the first field, so reading T there yields the raw payload.
            return Unsafe.ReadUnaligned<T>(ref RefToFirstField(obj));
        }

        /// <summary>
        /// Returns the byte size of a primitive type from its TypeCode. Types with any other code
        /// throw InvalidCastException, which rejects decimal, DateTime and all non-primitive
        /// structs.
        /// </summary>
        private static int GetManagedPrimitiveSize(Type type)
        {
            switch (Type.GetTypeCode(type))
            {
                case TypeCode.Boolean:
                case TypeCode.SByte:
                case TypeCode.Byte:
                    return 1;
                case TypeCode.Char:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                    return 2;
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Single:
                    return 4;
                case TypeCode.Int64:
                case TypeCode.UInt64:
                case TypeCode.Double:
                    return 8;
                default:
                    // IntPtr and UIntPtr report TypeCode.Object, so they are handled here with the
                    // pointer size of the process.
                    if (type == typeof(IntPtr) || type == typeof(UIntPtr))
                    {
                        return IntPtr.Size;
                    }
                    throw new InvalidCastException($"Cannot unbox '{type}' as a primitive: unsupported type code.");
            }
        }

        /// <summary>
        /// This and the following UnboxPrimitive* methods fix T for each native return type; all of
        /// them share UnboxPrimitive's exact-match and same-size rules.
        /// </summary>
        public static float UnboxPrimitiveFloat(
            [NativeType("ScriptingCoreObject*")] IntPtr pObject)
        {
            return UnboxPrimitive<float>(pObject);
        }

        public static double UnboxPrimitiveDouble(
            [NativeType("ScriptingCoreObject*")] IntPtr pObject)
        {
            return UnboxPrimitive<double>(pObject);
        }

        public static int UnboxPrimitiveInt(
            [NativeType("ScriptingCoreObject*")] IntPtr pObject)
        {
            return UnboxPrimitive<int>(pObject);
        }

        public static uint UnboxPrimitiveUInt(
            [NativeType("ScriptingCoreObject*")] IntPtr pObject)
        {
            return UnboxPrimitive<uint>(pObject);
        }

        public static long UnboxPrimitiveLong(
            [NativeType("ScriptingCoreObject*")] IntPtr pObject)
        {
            return UnboxPrimitive<long>(pObject);
        }

        public static ulong UnboxPrimitiveULong(
            [NativeType("ScriptingCoreObject*")] IntPtr pObject)
        {
            return UnboxPrimitive<ulong>(pObject);
        }

        [return: NativeType("void*")]
        public static IntPtr UnboxPrimitiveIntPtr(
            [NativeType("ScriptingCoreObject*")] IntPtr pObject)
        {
            return UnboxPrimitive<IntPtr>(pObject);
        }

        public static byte UnboxPrimitiveBool(
            [NativeType("ScriptingCoreObject*")] IntPtr pObject)
        {
            // The managed bool is converted to the byte 1 or 0 so native code always receives a
            // normalized value.
            return UnboxPrimitive<bool>(pObject) ? kTrue : kFalse;
        }

        /// <summary>
        /// Returns a single UTF-16 code unit; a boxed short or ushort also qualifies through the
        /// same-size path.
        /// </summary>
        public static char UnboxPrimitiveChar16(
            [NativeType("ScriptingCoreObject*")] IntPtr pObject)
        {
            return UnboxPrimitive<char>(pObject);
        }

        public static byte UnboxPrimitiveByte(
            [NativeType("ScriptingCoreObject*")] IntPtr pObject)
        {
            return UnboxPrimitive<byte>(pObject);
        }

        public static sbyte UnboxPrimitiveSByte(
            [NativeType("ScriptingCoreObject*")] IntPtr pObject)
        {
            return UnboxPrimitive<sbyte>(pObject);
        }

        public static short UnboxPrimitiveShort(
            [NativeType("ScriptingCoreObject*")] IntPtr pObject)
        {
            return UnboxPrimitive<short>(pObject);
        }

        public static ushort UnboxPrimitiveUShort(
            [NativeType("ScriptingCoreObject*")] IntPtr pObject)
        {
            return UnboxPrimitive<ushort>(pObject);
        }

        /// <summary>
        /// Copies elementSize bytes from buff into the field at a header-inclusive offset; it is
        /// the write counterpart of GetBlittableValueAtOffset.
        /// </summary>
        public static void SetBlittableValueAtOffset(
            [NativeType("ScriptingCoreObject*")] IntPtr pObject,
            [NativeType("const void*")] IntPtr buff,
            int offsetIncludingObjectHeader, // from field
            uint elementSize)
        {
            object obj = pObject.ToManagedRepresentation();

            var pinned = new ObjectPinner(obj, offsetIncludingObjectHeader);

            ref byte element = ref pinned.GetPinnableReference();
            ref byte v = ref Unsafe.AsRef<byte>((void*)buff);
            // The copy runs from buff to the object field.
            Unsafe.CopyBlockUnaligned(ref element, ref v, elementSize);
        }

        /// <summary>
        /// Reads the object reference stored in the field at a header-inclusive offset and returns
        /// it as a native handle. The offset must point at a reference-typed field.
        /// </summary>
        [return: NativeType("ScriptingCoreObject*")]
        public static IntPtr GetReferenceTypeAtOffset(
            [NativeType("ScriptingCoreObject*")] IntPtr pObject,
            int offsetIncludingObjectHeader) // from field
        {
            object obj = pObject.ToManagedRepresentation();
            var pinned = new ObjectPinner(obj, offsetIncludingObjectHeader);

            ref byte element = ref pinned.GetPinnableReference();

            // The bytes at the offset are reinterpreted as an object reference; the extra (object)
            // cast has no effect at run time.
            IntPtr nativeObj = ((object)Unsafe.As<byte, object>(ref element)).ToNativeRepresentation();

            return nativeObj;
        }

        /// <summary>
        /// Stores an object reference into the field at a header-inclusive offset. The offset must
        /// point at a reference-typed field.
        /// </summary>
        public static void SetReferenceTypeAtOffset(
            [NativeType("ScriptingCoreObject*")] IntPtr pObject,
            [NativeType("ScriptingCoreObject*")] IntPtr pObjectValue,
            int offsetIncludingObjectHeader) // from field
        {
            object obj = pObject.ToManagedRepresentation();
            var pinned = new ObjectPinner(obj, offsetIncludingObjectHeader);

            object v = pObjectValue.ToManagedRepresentation();
            ref byte element = ref pinned.GetPinnableReference();
            // Assigning through a typed object ref lets the runtime apply its GC write barrier for
            // reference stores, which a raw byte copy would bypass.
            ref object o = ref Unsafe.As<byte, object>(ref element);
            o = v;
        }

        /// <summary>
        /// Resolves the GCHandle value passed from native code to its target, then delegates to the
        /// object overload.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static T SetValueAtOffset<T>(IntPtr handle, int offset, T value)
        {
            return SetValueAtOffset(Extensions.TargetFromGCHandleIntPtr(handle), offset, value);
        }

        /// <summary>
        /// Writes value at a header-inclusive offset and returns the value it replaced, so callers
        /// can tell whether anything changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static T SetValueAtOffset<T>(object o, int offset, T value)
        {
            // No type check: T must match the field type at that offset.
            ref T dest = ref Unsafe.As<byte, T>(ref RefToByteAtOffset(o, offset));
            var orig = dest;
            dest = value;
            return orig;
        }

        public static byte SetValueAtOffsetInt(IntPtr handle, int offset, int value)
        {
            // Returns 1 when the field changed. For example, if the field holds 5, writing 5
            // returns 0 and writing 7 returns 1.
            return SetValueAtOffset(handle, offset, value) != value ? kTrue : kFalse;
        }
        public static byte SetValueAtOffsetFloat(IntPtr handle, int offset, float value)
        {
            // Uses float !=, so writing NaN over NaN reports 1, and writing 0.0 over -0.0 reports
            // 0.
            return SetValueAtOffset(handle, offset, value) != value ? kTrue : kFalse;
        }
        public static byte SetValueAtOffsetBool(IntPtr handle, int offset, byte value)
        {
            // Compares raw bytes, so 2 written over 1 reports 1 even though both count as true.
            return SetValueAtOffset(handle, offset, value) != value ? kTrue : kFalse;
        }
        public static byte SetValueAtOffsetObject(IntPtr handle, int offset, [NativeType("ScriptingCoreObject*")] IntPtr valuePtr)
        {
            object value = valuePtr.ToManagedRepresentation();
            // With T as object, != compares references, so only storing a different instance (or
            // null against non-null) reports 1.
            return SetValueAtOffset(handle, offset, value) != value ? kTrue : kFalse;
        }

        /// <summary>
        /// Handle form of the reader: resolves the GCHandle target, then reads at the offset.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static T GetValueAtOffset<T>(IntPtr handle, int offset)
        {
            return GetValueAtOffset<T>(Extensions.TargetFromGCHandleIntPtr(handle), offset);
        }
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static T GetValueAtOffset<T>(object o, int offset)
        {
            // Reinterprets the bytes at the header-inclusive offset as T without any type check.
            return Unsafe.As<byte, T>(ref RefToByteAtOffset(o, offset));
        }

        public static int GetValueAtOffsetInt(IntPtr handle, int offset)
        {
            return GetValueAtOffset<int>(handle, offset);
        }
        public static float GetValueAtOffsetFloat(IntPtr handle, int offset)
        {
            return GetValueAtOffset<float>(handle, offset);
        }
        public static byte GetValueAtOffsetBool(IntPtr handle, int offset)
        {
            // Returns the raw field byte without normalizing it to 0 or 1.
            return GetValueAtOffset<byte>(handle, offset);
        }
        #region object array
        /// <summary>
        /// Follows two reference fields and then indexes an array. It reads the object at
        /// objectOffset in the handle's target, then the array at arrayOffset inside that object,
        /// then returns a ref to element `index`.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static ref T ArrayElementAtOffset<T>(IntPtr handle, int objectOffset, int arrayOffset, int index)
        {
            // Any failure along the path returns Unsafe.NullRef instead of throwing.
            object obj = GetValueAtOffset<object>(handle, objectOffset);
            // `as T[]` yields null when the field holds an array of another element type, so a
            // float[] requested as int[] follows the failure path.
            T[] array = obj != null ? GetValueAtOffset<object>(obj, arrayOffset) as T[] : null;
            // Casting to uint makes negative indexes fail the same test. For example, -1 becomes
            // 4294967295, which is never below a valid length.
            if (array == null || (uint)index >= (uint)array.Length)
                return ref Unsafe.NullRef<T>();

            return ref array[index];
        }
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static T GetArrayElementAtOffset<T>(IntPtr handle, int objectOffset, int arrayOffset, int index)
        {
            ref T retV = ref ArrayElementAtOffset<T>(handle, objectOffset, arrayOffset, index);
            // On any failure the result is default(T), so 0 or 0f cannot be told apart from a
            // stored zero.
            return Unsafe.IsNullRef<T>(ref retV) ? default : retV;
        }
        public static int GetArrayElementAtOffsetInt(IntPtr handle, int objectOffset, int arrayOffset, int index)
        {
            return GetArrayElementAtOffset<int>(handle, objectOffset, arrayOffset, index);
        }
        public static float GetArrayElementAtOffsetFloat(IntPtr handle, int objectOffset, int arrayOffset, int index)
        {
            return GetArrayElementAtOffset<float>(handle, objectOffset, arrayOffset, index);
        }
        /// <summary>
        /// Returns 1 only when the element existed and its value changed. A missing object, a
        /// missing or mistyped array, or a bad index returns 0 without writing.
        /// </summary>
        public static byte SetArrayElementAtOffsetInt(IntPtr handle, int objectOffset, int arrayOffset, int index, int value)
        {
            ref int dst = ref ArrayElementAtOffset<int>(handle, objectOffset, arrayOffset, index);
            if (Unsafe.IsNullRef(ref dst))
                return kFalse;

            var orig = dst;
            dst = value;
            return orig != value ? kTrue : kFalse;
        }
        /// <summary>
        /// Float version of the same rule; the comparison treats NaN and signed zero as float !=
        /// does.
        /// </summary>
        public static byte SetArrayElementAtOffsetFloat(IntPtr handle, int objectOffset, int arrayOffset, int index, float value)
        {
            ref float dst = ref ArrayElementAtOffset<float>(handle, objectOffset, arrayOffset, index);
            if (Unsafe.IsNullRef(ref dst))
                return kFalse;

            var orig = dst;
            dst = value;
            return orig != value ? kTrue : kFalse;
        }
        #endregion
        /// <summary>
        /// Reads a reference field at a header-inclusive offset of the handle's target and returns
        /// it as a native handle.
        /// </summary>
        [return: NativeType("ScriptingCoreObject*")]
        public static IntPtr GetValueAtOffsetObject(IntPtr handle, int offset)
        {
            return GetValueAtOffset<object>(handle, offset).ToNativeRepresentation();
        }
        /// <summary>
        /// Compares object identity, not Equals, and returns 1 or 0 as an int.
        /// </summary>
        public static int ObjectReferenceEquals(
            [NativeType("ScriptingCoreObject*")] IntPtr left,
            [NativeType("ScriptingCoreObject*")] IntPtr right)
        {
            object objLeft = left.ToManagedRepresentation();
            object objRight = right.ToManagedRepresentation();

            return ReferenceEquals(objLeft, objRight) ? (int)kTrue : (int)kFalse;
        }

        [ExceptionHandling(ExceptionHandlingOptions.LogAndContinue)]
        public static int ObjectGetHashCode(
            [NativeType("ScriptingCoreObject*")] IntPtr obj)
        {
            // RuntimeHelpers.GetHashCode ignores any GetHashCode override, so the hash matches the
            // identity comparison in ObjectReferenceEquals.
            return RuntimeHelpers.GetHashCode(obj.ToManagedRepresentation());
        }


        /// <summary>
        /// Identity comparison on GCHandle values. A zero value counts as null, so two zero values
        /// compare equal, and so do a zero value and a handle whose target is null.
        /// </summary>
        public static int GCHandleValueReferenceEquals(
            IntPtr left,
            IntPtr right)
        {
            object? objLeft = left == IntPtr.Zero ? null : GCHandle.FromIntPtr(left).Target;
            object? objRight = right == IntPtr.Zero ? null : GCHandle.FromIntPtr(right).Target;

            return ReferenceEquals(objLeft, objRight) ? (int)kTrue : (int)kFalse;
        }

        [ExceptionHandling(ExceptionHandlingOptions.LogAndContinue)]
        public static int GCHandleValueGetHashCode(
            IntPtr obj)
        {
            // Zero maps to 0, the same hash RuntimeHelpers gives null, which keeps hashing
            // consistent with GCHandleValueReferenceEquals.
            if (obj == IntPtr.Zero)
                return 0;

            object? v = GCHandle.FromIntPtr(obj).Target;

            return RuntimeHelpers.GetHashCode(v);
        }

        /// <summary>
        /// Runs the type's parameterless instance constructor on an object that already exists.
        /// </summary>
        [UnconditionalSuppressMessage("ILLinker", "IL2075", Justification = "This method is called by native code.  It's accepted that we can't track this properly")]
        [ExceptionHandling(ExceptionHandlingOptions.LogAndContinue)]
        public static void InvokeDefaultConstructor(
            [NativeType("ScriptingCoreObject*")] IntPtr objPtr,
            [NativeType("ScriptingCoreException**")] IntPtr* out_exception_handle)
        {
            object obj = objPtr.ToManagedRepresentation();
            // Both public and non-public parameterless instance constructors are accepted.
            ConstructorInfo c = obj.GetType().GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, Array.Empty<ParameterModifier>());

            // Without such a constructor the object is left as is and out_exception_handle is not
            // written, so the caller must initialize it beforehand.
            if (c == null)
            {
                return;
            }

            try
            {
                // Invoking a ConstructorInfo with a target runs the constructor body on that
                // instance instead of allocating a new one.
                c.Invoke(obj, null);
            }
            catch (TargetInvocationException t) when (t.InnerException != null)
            {
                *out_exception_handle = t.InnerException.ToNativeRepresentation();
            }
            catch (TargetInvocationException t)
            {
                *out_exception_handle = t.ToNativeRepresentation();
            }
        }

        /// <summary>
        /// Invokes a method resolved from the method and type handles and returns the result as a
        /// native handle. Every exception is reported through outExceptionHandle rather than
        /// thrown.
        /// </summary>
        [return: NativeType("ScriptingCoreObject*")]
        public static IntPtr Invoke(
            [NativeType("ScriptingCoreMethod*")] IntPtr methodHandle,
            [NativeType("ScriptingCoreType*")] IntPtr typeHandle,
            [NativeType("ScriptingCoreObject*")] IntPtr objHandle,
            [NativeType("ScriptingCoreObject*")] IntPtr argsArrayHandle,
            [NativeType("ScriptingCoreException**")] IntPtr* outExceptionHandle
        )
        {
            try
            {
                // ResolveMethod's result must be a MethodBase; anything else is reported as an
                // ArgumentException.
                if (ResolveMethod(methodHandle, typeHandle) is not MethodBase method)
                {
                    throw new ArgumentException("Could not get method from handle.");
                }

                object? obj = objHandle.ToManagedRepresentation();
                object?[]? args = argsArrayHandle.ToManagedRepresentation<object[]>();
                // Exceptions thrown by the target method arrive wrapped in
                // TargetInvocationException and are reported wrapped, unlike in
                // InvokeDefaultConstructor. Value-type results come back boxed.
                object? retVal = method.Invoke(obj, args);
                // Void methods and null results both return zero, so only outExceptionHandle
                // distinguishes success from failure.
                return retVal is null ? IntPtr.Zero : retVal.ToNativeRepresentation();
            }
            catch (Exception e)
            {
                *outExceptionHandle = e.ToNativeRepresentation();
                // On failure the return value is zero and the exception handle has been written.
                return IntPtr.Zero;
            }
        }

        #endregion object

        /// <summary>
        /// Cdecl entry point for native code. An exception cannot cross an UnmanagedCallersOnly
        /// boundary into native frames and terminates the process, so rethrowing after the fatal
        /// log ends the process. Most wrappers below follow this pattern.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static IntPtr GetReferenceTypeAtOffset_native(
            IntPtr pObject,
            int offsetIncludingObjectHeader)
        {
            try
            {
                return GetReferenceTypeAtOffset(pObject, offsetIncludingObjectHeader);
            }
            catch (Exception e)
            {
                Logging.LogExceptionFatal(e);
                throw;
            }
        }

        /// <summary>
        /// Entry point for GetReferenceTypeFromArray; an out-of-range index reaches the fatal path.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static IntPtr GetReferenceTypeFromArray_native(
            IntPtr pArray,
            int index)
        {
            try
            {
                return GetReferenceTypeFromArray(pArray, index);
            }
            catch (Exception e)
            {
                Logging.LogExceptionFatal(e);
                throw;
            }
        }

        /// <summary>
        /// Entry point for GetBlittableValueAtOffset.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static void GetBlittableValueAtOffset_native(
            IntPtr pObject,
            IntPtr buff,
            int offsetIncludingObjectHeader, // from field
            uint elementSize)
        {
            try
            {
                GetBlittableValueAtOffset(pObject, buff, offsetIncludingObjectHeader, elementSize);
            }
            catch (Exception e)
            {
                Logging.LogExceptionFatal(e);
                throw;
            }
        }

        /// <summary>
        /// Entry point for SetBlittableValueAtOffset.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static void SetBlittableValueAtOffset_native(
            IntPtr pObject,
            IntPtr buff,
            int offsetIncludingObjectHeader, // from field
            uint elementSize)
        {
            try
            {
                SetBlittableValueAtOffset(pObject, buff, offsetIncludingObjectHeader, elementSize);
            }
            catch (Exception e)
            {
                Logging.LogExceptionFatal(e);
                throw;
            }
        }

        /// <summary>
        /// Entry point for SetReferenceTypeAtOffset.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static void SetReferenceTypeAtOffset_native(
            IntPtr pObject,
            IntPtr pObjectValue,
            int offsetIncludingObjectHeader) // from field
        {
            try
            {
                SetReferenceTypeAtOffset(pObject, pObjectValue, offsetIncludingObjectHeader);
            }
            catch (Exception e)
            {
                Logging.LogExceptionFatal(e);
                throw;
            }
        }

        /// <summary>
        /// Entry point returning the changed flag from SetValueAtOffsetInt.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static byte SetValueAtOffsetInt_native(IntPtr handle, int offset, int value)
        {
            try
            {
                return SetValueAtOffsetInt(handle, offset, value);
            }
            catch (Exception e)
            {
                Logging.LogExceptionFatal(e);
                throw;
            }
        }
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static byte SetValueAtOffsetFloat_native(IntPtr handle, int offset, float value)
        {
            try
            {
                return SetValueAtOffsetFloat(handle, offset, value);
            }
            catch (Exception e)
            {

                Logging.LogExceptionFatal(e);
                throw;
            }
        }
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static byte SetValueAtOffsetBool_native(IntPtr handle, int offset, byte value)
        {
            try
            {
                return SetValueAtOffsetBool(handle, offset, value);
            }
            catch (Exception e)
            {
                Logging.LogExceptionFatal(e);
                throw;
            }
        }
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static byte SetValueAtOffsetObject_native(IntPtr handle, int offset, IntPtr valuePtr)
        {
            try
            {
                return SetValueAtOffsetObject(handle, offset, valuePtr);
            }
            catch (Exception e)
            {
                Logging.LogExceptionFatal(e);
                throw;
            }
        }
        /// <summary>
        /// Entry point for GetValueAtOffsetInt.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static int GetValueAtOffsetInt_native(IntPtr handle, int offset)
        {
            try
            {
                return GetValueAtOffsetInt(handle, offset);
            }
            catch (Exception e)
            {
                Logging.LogExceptionFatal(e);
                throw;
            }
        }
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static float GetValueAtOffsetFloat_native(IntPtr handle, int offset)
        {
            try
            {
                return GetValueAtOffsetFloat(handle, offset);
            }
            catch (Exception e)
            {
                Logging.LogExceptionFatal(e);
                throw;
            }
        }
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static byte GetValueAtOffsetBool_native(IntPtr handle, int offset)
        {
            try
            {
                return GetValueAtOffsetBool(handle, offset);
            }
            catch (Exception e)
            {
                Logging.LogExceptionFatal(e);
                throw;
            }
        }

        /// <summary>
        /// Entry point that returns 0 for missing paths, as GetArrayElementAtOffset does, instead
        /// of taking the fatal path.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static int GetArrayElementAtOffsetInt_native(IntPtr handle, int objectOffset, int arrayOffset, int index)
        {
            try
            {
                return GetArrayElementAtOffsetInt(handle, objectOffset, arrayOffset, index);
            }
            catch (Exception e)
            {
                Logging.LogExceptionFatal(e);
                throw;
            }
        }
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static float GetArrayElementAtOffsetFloat_native(IntPtr handle, int objectOffset, int arrayOffset, int index)
        {
            try
            {
                return GetArrayElementAtOffsetFloat(handle, objectOffset, arrayOffset, index);
            }
            catch (Exception e)
            {
                Logging.LogExceptionFatal(e);
                throw;
            }
        }
        /// <summary>
        /// Entry point returning 0 for a missing element or an unchanged value.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static byte SetArrayElementAtOffsetInt_native(IntPtr handle, int objectOffset, int arrayOffset, int index, int value)
        {
            try
            {
                return SetArrayElementAtOffsetInt(handle, objectOffset, arrayOffset, index, value);
            }
            catch (Exception e)
            {
                Logging.LogExceptionFatal(e);
                throw;
            }
        }
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static byte SetArrayElementAtOffsetFloat_native(IntPtr handle, int objectOffset, int arrayOffset, int index, float value)
        {
            try
            {
                return SetArrayElementAtOffsetFloat(handle, objectOffset, arrayOffset, index, value);
            }
            catch (Exception e)
            {
                Logging.LogExceptionFatal(e);
                throw;
            }
        }
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static IntPtr GetValueAtOffsetObject_native(IntPtr handle, int offset)
        {
            try
            {
                return GetValueAtOffsetObject(handle, offset);
            }
            catch (Exception e)
            {
                Logging.LogExceptionFatal(e);
                throw;
            }
        }

        /// <summary>
        /// Entry point for the identity comparison of handles.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static int ObjectReferenceEquals_native(
            IntPtr left,
            IntPtr right)
        {
            try
            {
                return ObjectReferenceEquals(left, right);
            }
            catch (Exception e)
            {
                Logging.LogExceptionFatal(e);
                throw;
            }
        }

        /// <summary>
        /// Unlike most wrappers, this one logs without the fatal path and returns 0, so a failed
        /// hash does not end the process.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static int ObjectGetHashCode_native(
            IntPtr obj)
        {
            try
            {
                return ObjectGetHashCode(obj);
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }

            // Reached only after an exception was logged.
            return 0;
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static int GCHandleValueReferenceEquals_native(
            IntPtr left,
            IntPtr right)
        {
            try
            {
                return GCHandleValueReferenceEquals(left, right);
            }
            catch (Exception e)
            {
                Logging.LogExceptionFatal(e);
                throw;
            }
        }

        /// <summary>
        /// Same non-fatal pattern: the error is logged and the method returns 0.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static int GCHandleValueGetHashCode_native(
            IntPtr obj)
        {
            try
            {
                return GCHandleValueGetHashCode(obj);
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }

            return 0;
        }

        /// <summary>
        /// Non-fatal: exceptions other than TargetInvocationException escape
        /// InvokeDefaultConstructor, get logged here and are not reported through
        /// out_exception_handle.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static void InvokeDefaultConstructor_native(
            IntPtr objPtr,
            IntPtr* out_exception_handle)
        {
            try
            {
                InvokeDefaultConstructor(objPtr, out_exception_handle);
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }
        }

        /// <summary>
        /// Invoke already turns exceptions into outExceptionHandle, so only exceptions raised while
        /// writing that result reach this catch.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static IntPtr Invoke_native(
            IntPtr methodHandle,
            IntPtr typeHandle,
            IntPtr objHandle,
            IntPtr argsArrayHandle,
            IntPtr* outExceptionHandle
        )
        {
            try
            {
                return Invoke(methodHandle, typeHandle, objHandle, argsArrayHandle, outExceptionHandle);
            }
            catch (Exception e)
            {
                Logging.LogExceptionFatal(e);
                throw;
            }
        }

        /// <summary>
        /// Entry point for SetReferenceTypeFromArray; an element-type mismatch reaches the fatal
        /// path here.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static void SetReferenceTypeFromArray_native(
            IntPtr pArray,
            int index,
            IntPtr pObjectValue)
        {
            try
            {
                SetReferenceTypeFromArray(pArray, index, pObjectValue);
            }
            catch (Exception e)
            {
                Logging.LogExceptionFatal(e);
                throw;
            }
        }

        /// <summary>
        /// Entry point for the tolerant store, which clears the slot on a type mismatch instead of
        /// failing.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static void CheckElementTypeAndSetReferenceTypeFromArray_native(
            IntPtr pArray,
            int index,
            IntPtr pObjectValue)
        {
            try
            {
                CheckElementTypeAndSetReferenceTypeFromArray(pArray, index, pObjectValue);
            }
            catch (Exception e)
            {
                Logging.LogExceptionFatal(e);
                throw;
            }
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static void SetValueTypeFromArray_native(
           IntPtr pArray,
           int index,
           IntPtr buff,
           uint elementSize)
        {
            try
            {
                SetValueTypeFromArray(pArray, index, buff, elementSize);
            }
            catch (Exception e)
            {
                Logging.LogExceptionFatal(e);
                throw;
            }
        }

        /// <summary>
        /// Entry point for ClearArrayItems; an invalid range reaches the fatal path.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static void ClearArrayItems_native(
           IntPtr pArray,
           int index,
           int length)
        {
            try
            {
                ClearArrayItems(pArray, index, length);
            }
            catch (Exception e)
            {
                Logging.LogExceptionFatal(e);
                throw;
            }
        }

        /// <summary>
        /// Entry point for UnboxPrimitiveFloat; a size mismatch or unsupported type reaches the
        /// fatal path.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static float UnboxPrimitiveFloat_native(
            IntPtr pObject)
        {
            try
            {
                return UnboxPrimitiveFloat(pObject);
            }
            catch (Exception e)
            {
                Logging.LogExceptionFatal(e);
                throw;
            }
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static double UnboxPrimitiveDouble_native(
            IntPtr pObject)
        {
            try
            {
                return UnboxPrimitiveDouble(pObject);
            }
            catch (Exception e)
            {
                Logging.LogExceptionFatal(e);
                throw;
            }
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static int UnboxPrimitiveInt_native(
            IntPtr pObject)
        {
            try
            {
                return UnboxPrimitiveInt(pObject);
            }
            catch (Exception e)
            {
                Logging.LogExceptionFatal(e);
                throw;
            }
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static uint UnboxPrimitiveUInt_native(
            IntPtr pObject)
        {
            try
            {
                return UnboxPrimitiveUInt(pObject);
            }
            catch (Exception e)
            {
                Logging.LogExceptionFatal(e);
                throw;
            }
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static long UnboxPrimitiveLong_native(
            IntPtr pObject)
        {
            try
            {
                return UnboxPrimitiveLong(pObject);
            }
            catch (Exception e)
            {
                Logging.LogExceptionFatal(e);
                throw;
            }
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static ulong UnboxPrimitiveULong_native(
            IntPtr pObject)
        {
            try
            {
                return UnboxPrimitiveULong(pObject);
            }
            catch (Exception e)
            {
                Logging.LogExceptionFatal(e);
                throw;
            }
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static IntPtr UnboxPrimitiveIntPtr_native(
            IntPtr pObject)
        {
            try
            {
                return UnboxPrimitiveIntPtr(pObject);
            }
            catch (Exception e)
            {
                Logging.LogExceptionFatal(e);
                throw;
            }
        }

        /// <summary>
        /// Entry point returning the normalized 1 or 0 byte.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static byte UnboxPrimitiveBool_native(
            IntPtr pObject)
        {
            try
            {
                return UnboxPrimitiveBool(pObject);
            }
            catch (Exception e)
            {
                Logging.LogExceptionFatal(e);
                throw;
            }
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static char UnboxPrimitiveChar16_native(
            IntPtr pObject)
        {
            try
            {
                return UnboxPrimitiveChar16(pObject);
            }
            catch (Exception e)
            {
                Logging.LogExceptionFatal(e);
                throw;
            }
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static byte UnboxPrimitiveByte_native(
            IntPtr pObject)
        {
            try
            {
                return UnboxPrimitiveByte(pObject);
            }
            catch (Exception e)
            {
                Logging.LogExceptionFatal(e);
                throw;
            }
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static sbyte UnboxPrimitiveSByte_native(
            IntPtr pObject)
        {
            try
            {
                return UnboxPrimitiveSByte(pObject);
            }
            catch (Exception e)
            {
                Logging.LogExceptionFatal(e);
                throw;
            }
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static short UnboxPrimitiveShort_native(
            IntPtr pObject)
        {
            try
            {
                return UnboxPrimitiveShort(pObject);
            }
            catch (Exception e)
            {
                Logging.LogExceptionFatal(e);
                throw;
            }
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static ushort UnboxPrimitiveUShort_native(
            IntPtr pObject)
        {
            try
            {
                return UnboxPrimitiveUShort(pObject);
            }
            catch (Exception e)
            {
                Logging.LogExceptionFatal(e);
                throw;
            }
        }

        /// <summary>
        /// Entry point for GetValueTypeFromArray.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static void GetValueTypeFromArray_native(
            IntPtr pArray,
            int index,
            IntPtr buff,
            uint elementSize)
        {
            try
            {
                GetValueTypeFromArray(pArray, index, buff, elementSize);
            }
            catch (Exception e)
            {
                Logging.LogExceptionFatal(e);
                throw;
            }
        }

        /// <summary>
        /// Entry point for PinAndCallbackString; an exception thrown inside the managed side of the
        /// callback reaches the fatal path.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static void PinAndCallbackString_native(
            IntPtr p,
            IntPtr callback,
            IntPtr arg)
        {
            try
            {
                PinAndCallbackString(p, callback, arg);
            }
            catch (Exception e)
            {
                Logging.LogExceptionFatal(e);
                throw;
            }
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static void PinAndCallbackObject_native(
            IntPtr p,
            int offset,
            IntPtr callback,
            IntPtr arg)
        {
            try
            {
                PinAndCallbackObject(p, offset, callback, arg);
            }
            catch (Exception e)
            {
                Logging.LogExceptionFatal(e);
                throw;
            }
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static void PinAndCallbackArray_native(
            IntPtr p,
            IntPtr callback,
            IntPtr arg)
        {
            try
            {
                PinAndCallbackArray(p, callback, arg);
            }
            catch (Exception e)
            {
                Logging.LogExceptionFatal(e);
                throw;
            }
        }

        /// <summary>
        /// Non-fatal entry point: failures in the invoked method are logged and the call returns
        /// normally.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static void InvokeStaticVoidWithIntPtrArg_native(
            IntPtr methodHandle,
            IntPtr typeHandle,
            IntPtr intPtrArg)
        {
            try
            {
                InvokeStaticVoidWithIntPtrArg(methodHandle, typeHandle, intPtrArg);
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }
        }

        /// <summary>
        /// Calls a static method that takes a single IntPtr argument and returns nothing.
        /// </summary>
        [ExceptionHandling(ExceptionHandlingOptions.LogAndContinue)]
        public static void InvokeStaticVoidWithIntPtrArg(
            [NativeType("ScriptingCoreMethod*")] IntPtr methodHandle,
            [NativeType("ScriptingCoreType*")] IntPtr typeHandle,
            [NativeType("void*")] IntPtr intPtrArg)
        {
            if (ResolveMethod(methodHandle, typeHandle) is not MethodBase method)
            {
                // Thrown before any invocation; the native wrapper logs it and continues.
                throw new ArgumentException("Invalid method handle");
            }

            try
            {
                // A null target marks the call as static, and intPtrArg is boxed into the
                // single-element argument array.
                method.Invoke(null, new object[] { intPtrArg });
            }
            catch (TargetInvocationException t) when (t.InnerException != null)
            {
                // Rethrows the method's own exception with its original stack trace instead of the
                // reflection wrapper.
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Throw(t.InnerException);
            }
        }
    }
}
