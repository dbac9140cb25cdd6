using System;
using System.Runtime.InteropServices;

namespace UnityEngine.Bindings
{
    using NativeMemory = System.Runtime.InteropServices.NativeMemory;
    /// <summary>
    /// Strings of the proxy entry points travel as UTF-16 spans. A null begin stands for a null
    /// string.
    /// </summary>
    public unsafe struct ProxyStringMarshaller
    {
        public string GetString(ManagedSpanWrapper* span)
        {
            if (span == null || span->begin == null)
                return null;
            return new string((char*)span->begin, 0, span->length);
        }

        /// <summary>
        /// Hands a string back to native code in a UTF-16 copy that native code owns and releases
        /// with the native allocator (NativeMemory.Free).
        /// </summary>
        public void Unmarshal(ManagedSpanWrapper* span, string value)
        {
            if (value == null)
            {
                *span = default;
                return;
            }

            var copy = (char*)NativeMemory.Alloc((nuint)(value.Length + 1), sizeof(char));
            value.AsSpan().CopyTo(new Span<char>(copy, value.Length));
            copy[value.Length] = '\0';
            *span = new ManagedSpanWrapper(copy, value.Length);
        }
    }
}
