/*
 * Marshals a List of StructWithStringIntAndFloat across the native boundary. On the way in it
 * allocates a block of BLITTABLE elements and converts each one, turning its string through
 * StringArrayMarshaller. On the way out it resizes the managed target to the native length and
 * converts each element back. Free must follow a native conversion. It releases every element's
 * string and then the block, and it tolerates the null block a null list produces.
 */
using System.Runtime.InteropServices;
using UnityEngine;
using UnityEngine.Bindings;
using NativeMemory = System.Runtime.InteropServices.NativeMemory;

namespace Unity.Bindings.Generated
{
    /// <summary>
    /// Native form of StructWithStringIntAndFloat: the string as a UTF-16 block, the numbers by value.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct UnityEngine_MarshallingModule_UnityEngine_StructWithStringIntAndFloat_BLITTABLE
    {
        /// <summary>
        /// Holds memory from StringArrayMarshaller, which only Cleanup releases.
        /// </summary>
        public MarshalledArray s;
        public int i;
        public float f;

        /// <summary>
        /// This allocates for s, so every converted element must later go through Cleanup.
        /// </summary>
        public static void ConvertToNative(in StructWithStringIntAndFloat managedType, ref UnityEngine_MarshallingModule_UnityEngine_StructWithStringIntAndFloat_BLITTABLE instanceToMarshal)
        {
            instanceToMarshal.s = StringArrayMarshaller.ConvertToUnmanaged(managedType.s);
            instanceToMarshal.i = managedType.i;
            instanceToMarshal.f = managedType.f;
        }

        public static void ConvertToManaged(ref StructWithStringIntAndFloat managedType, ref UnityEngine_MarshallingModule_UnityEngine_StructWithStringIntAndFloat_BLITTABLE instanceToMarshal)
        {
            // A managed string is built from the native block; the block itself is not released
            // here.
            managedType.s = StringArrayMarshaller.ConvertToManaged(instanceToMarshal.s);
            managedType.i = instanceToMarshal.i;
            managedType.f = instanceToMarshal.f;
        }

        public static void Cleanup(ref UnityEngine_MarshallingModule_UnityEngine_StructWithStringIntAndFloat_BLITTABLE instanceToMarshal)
        {
            // Only the string needs releasing; i and f are plain values.
            instanceToMarshal.s.Free();
        }
    }

    /// <summary>
    /// Native form of StructWithNonBlittableListField: the list as a native block of elements.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct UnityEngine_MarshallingModule_UnityEngine_StructWithNonBlittableListField_BLITTABLE
    {
        public MarshalledArray list;
    }

    /// <summary>
    /// Converts a List of StructWithStringIntAndFloat to a native block of BLITTABLE elements (a null
    /// list to a null block) and back into the list behind the accessor; Free releases each
    /// element's string, then the block. The In, InOut and Out directions share the conversion.
    /// </summary>
    internal static unsafe class UnityEngine_MarshallingModule_UnityEngine_StructWithStringIntAndFloat_COLLECTION_MARSHALLER
    {
        public static void ConvertToNative_ManagedToNativeIn(ref ListMarshallingAccessor<StructWithStringIntAndFloat, StructWithStringIntAndFloat> accessor, ref MarshalledArray nativeArray)
        {
            if (accessor.GetList() == null)
            {
                // A default array has null data. The managed-side conversion reads it as length 0,
                // and the element loop in Free skips it.
                nativeArray = default;
                return;
            }

            var source = accessor.AsSpan();
            // There is one element slot per list item, each sizeof of the native struct.
            var elements = (UnityEngine_MarshallingModule_UnityEngine_StructWithStringIntAndFloat_BLITTABLE*)NativeMemory.Alloc((nuint)source.Length, (nuint)sizeof(UnityEngine_MarshallingModule_UnityEngine_StructWithStringIntAndFloat_BLITTABLE));
            for (int i = 0; i < source.Length; i++)
                UnityEngine_MarshallingModule_UnityEngine_StructWithStringIntAndFloat_BLITTABLE.ConvertToNative(in source[i], ref elements[i]);
            // The length is stored so that conversion back and Free know how many elements to
            // visit.
            nativeArray = new MarshalledArray { data = elements, length = source.Length };
        }

        public static void ConvertToNative_ManagedToNativeInOut(ref ListMarshallingAccessor<StructWithStringIntAndFloat, StructWithStringIntAndFloat> accessor, ref MarshalledArray nativeArray)
            => ConvertToNative_ManagedToNativeIn(ref accessor, ref nativeArray);

        public static void ConvertToManaged_ManagedToNativeOut<TAccessor>(ref MarshalledArray nativeArray, ref TAccessor accessor)
            where TAccessor : struct, IMarshallingAccessor<StructWithStringIntAndFloat>
        {
            // Null data resizes the target to 0, so the list comes back empty. A native length of
            // 3 gives three elements, each overwritten from the block.
            var target = accessor.Resize(nativeArray.data == null ? 0 : nativeArray.length);
            var elements = (UnityEngine_MarshallingModule_UnityEngine_StructWithStringIntAndFloat_BLITTABLE*)nativeArray.data;
            for (int i = 0; i < target.Length; i++)
                UnityEngine_MarshallingModule_UnityEngine_StructWithStringIntAndFloat_BLITTABLE.ConvertToManaged(ref target[i], ref elements[i]);
        }

        public static void ConvertToManaged_ManagedToNativeInOut<TAccessor>(ref MarshalledArray nativeArray, ref TAccessor accessor)
            where TAccessor : struct, IMarshallingAccessor<StructWithStringIntAndFloat>
            => ConvertToManaged_ManagedToNativeOut(ref nativeArray, ref accessor);

        public static void Free_ManagedToNativeOut(ref MarshalledArray nativeArray)
        {
            var elements = (UnityEngine_MarshallingModule_UnityEngine_StructWithStringIntAndFloat_BLITTABLE*)nativeArray.data;
            // The element strings are released before the block, since their pointers live inside
            // it.
            for (int i = 0; elements != null && i < nativeArray.length; i++)
                UnityEngine_MarshallingModule_UnityEngine_StructWithStringIntAndFloat_BLITTABLE.Cleanup(ref elements[i]);
            nativeArray.Free();
        }

        /// <summary>
        /// The In direction frees exactly as the Out direction does, element strings included.
        /// </summary>
        public static void Free_ManagedToNativeIn(ref MarshalledArray nativeArray) => Free_ManagedToNativeOut(ref nativeArray);

        public static void Free_ManagedToNativeInOut(ref MarshalledArray nativeArray) => Free_ManagedToNativeOut(ref nativeArray);
    }
}
