/*
 * Copies strings and string lists into native blocks and back. A string becomes a block of UTF-16
 * chars with no terminator. A list becomes a block of per-string records, each filled by the
 * single-string overload, and Free releases both levels. A null string or null list maps to null
 * data, which converts back to a null string or an empty list.
 */
using System;
using System.Runtime.InteropServices;

namespace UnityEngine.Bindings
{
    using NativeMemory = System.Runtime.InteropServices.NativeMemory;
    /// <summary>
    /// Strings in native blocks: each string is a UTF-16 MarshalledArray (null data for a null
    /// string), and a list of strings is a block of those.
    /// </summary>
    public static unsafe class StringArrayMarshaller
    {
        public static MarshalledArray ConvertToUnmanaged(string value)
        {
            if (value == null)
                return default;
            // An empty string still allocates a zero-length block, so its data is non-null and it
            // comes back as "" rather than null.
            var copy = (char*)NativeMemory.Alloc((nuint)value.Length, sizeof(char));
            value.AsSpan().CopyTo(new Span<char>(copy, value.Length));
            return new MarshalledArray { data = copy, length = value.Length };
        }

        public static string ConvertToManaged(MarshalledArray value)
            => value.data == null ? null : new string((char*)value.data, 0, value.length);

        /// <summary>
        /// A null list gives a null block; any other list a block of its strings.
        /// </summary>
        public static void ConvertToUnmanaged(ref ListMarshallingAccessor<string, string> accessor, ref MarshalledArray nativeArray)
        {
            if (accessor.GetList() == null)
            {
                nativeArray = default;
                return;
            }

            var strings = accessor.AsSpan();
            var elements = (MarshalledArray*)NativeMemory.Alloc((nuint)strings.Length, (nuint)sizeof(MarshalledArray));
            for (int i = 0; i < strings.Length; i++)
                elements[i] = ConvertToUnmanaged(strings[i]);
            nativeArray = new MarshalledArray { data = elements, length = strings.Length };
        }

        public static void ConvertToManaged<TAccessor>(ref MarshalledArray nativeArray, ref TAccessor accessor)
            where TAccessor : struct, IMarshallingAccessor<string>
        {
            // Null data resizes the target to zero, so the loop never reads elements. Non-null
            // data must hold at least length records.
            var target = accessor.Resize(nativeArray.data == null ? 0 : nativeArray.length);
            var elements = (MarshalledArray*)nativeArray.data;
            for (int i = 0; i < target.Length; i++)
                target[i] = ConvertToManaged(elements[i]);
        }

        public static void Free(ref MarshalledArray nativeArray)
        {
            var elements = (MarshalledArray*)nativeArray.data;
            // Each element is freed before the outer block because the element records live inside
            // that block. The null check lets a null block skip straight to the outer Free.
            for (int i = 0; elements != null && i < nativeArray.length; i++)
                elements[i].Free();
            nativeArray.Free();
        }
    }
}
