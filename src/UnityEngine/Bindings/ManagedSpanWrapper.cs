using System;

namespace UnityEngine.Bindings
{
    /// <summary>
    /// A span as native code passes it: the address of the first element and the element count.
    /// </summary>
    public unsafe struct ManagedSpanWrapper
    {
        public void* begin;
        public int length;

        public ManagedSpanWrapper(void* begin, int length)
        {
            this.begin = begin;
            this.length = length;
        }

        public static Span<T> ToSpan<T>(ManagedSpanWrapper spanWrapper) => new Span<T>(spanWrapper.begin, spanWrapper.length);

        public static ReadOnlySpan<T> ToReadOnlySpan<T>(ManagedSpanWrapper spanWrapper) => new ReadOnlySpan<T>(spanWrapper.begin, spanWrapper.length);
    }
}
