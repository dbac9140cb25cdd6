// Stand-in for the native engine, continued: what the engine hands the interop calls that give
// results back in host memory (vectors of handles, field names, attribute arguments).
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Unity.Private.Scripting;

namespace Host;

public static unsafe partial class NativeHost
{
    /// <summary>A host vector: the runtime asks for room for count items, two pointers each at most.</summary>
    public struct Vector { public IntPtr* Items; public int Count; }

    public static delegate* unmanaged[Cdecl]<IntPtr, int, IntPtr*> AllocateVector => &AllocateVectorItems;
    public static delegate* unmanaged[Cdecl]<IntPtr, int, void> ResizeVector => &ResizeVectorItems;
    public static delegate* unmanaged[Cdecl]<IntPtr, int, IntPtr> VectorElement => &VectorElementAt;
    internal static delegate* unmanaged[Cdecl]<IntPtr, int, int, AttributeArgs.Header*> AllocateArgs => &AllocateAttributeArgs;

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
    static IntPtr* AllocateVectorItems(IntPtr vector, int count)
    {
        ((Vector*)vector)->Count = count;
        return ((Vector*)vector)->Items = (IntPtr*)NativeMemory.AllocZeroed((nuint)(2 * IntPtr.Size * Math.Max(count, 1)));
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
    static void ResizeVectorItems(IntPtr vector, int count)
    {
        ((Vector*)vector)->Count = count;
        ((Vector*)vector)->Items = (IntPtr*)NativeMemory.AllocZeroed((nuint)(IntPtr.Size * Math.Max(count, 1)));
    }

    /// <summary>The address of an item, where the runtime writes a core string.</summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
    static IntPtr VectorElementAt(IntPtr vector, int index) => (IntPtr)(((Vector*)vector)->Items + index);

    /// <summary>The context is the host's array of headers, one per attribute.</summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
    static AttributeArgs.Header* AllocateAttributeArgs(IntPtr context, int index, int count)
    {
        var header = (AttributeArgs.Header*)NativeMemory.AllocZeroed((nuint)sizeof(AttributeArgs.Header));
        header->Args = (AttributeArgs.Arg*)NativeMemory.AllocZeroed((nuint)(sizeof(AttributeArgs.Arg) * Math.Max(count, 1)));
        ((AttributeArgs.Header**)context)[index] = header;
        return header;
    }
}
