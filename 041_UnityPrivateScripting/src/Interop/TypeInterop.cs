using System;
using System.Runtime.InteropServices;
using Unity.Scripting;
using Unity.Scripting.GeneratorApi;

namespace Unity.Private.Scripting.Interop;

[NativeCallbacks(GeneratorTypeSystem.ScriptingCoreTypes, "coreclr", "EmbeddingInterop")]
internal static partial class TypeInterop
{
    /// <summary>
    /// Every query first resolves the native type handle to a Type. Each _native wrapper converts
    /// bool results to 1 or 0 because UnmanagedCallersOnly signatures must be blittable.
    /// </summary>
    public static bool type_is_byref(
        [NativeType("ScriptingCoreType*")] IntPtr type)
    {
        var t = type.TypeFromHandleIntPtr();
        return t.IsByRef;
    }

    public static bool type_is_pointer_type(
        [NativeType("ScriptingCoreType*")] nint type)
    {
        var t = type.TypeFromHandleIntPtr();
        return t.IsPointer;
    }

    public static bool type_is_static(
        [NativeType("ScriptingCoreType*")] IntPtr type)
    {
        var t = type.TypeFromHandleIntPtr();
        // Static classes are emitted as abstract sealed types. Any abstract sealed type from
        // another language also reports true.
        return t is { IsAbstract: true, IsSealed: true };
    }

    public static bool type_equal(
        [NativeType("ScriptingCoreType*")] IntPtr type1,
        [NativeType("ScriptingCoreType*")] IntPtr type2)
    {
        var t1 = type1.TypeFromHandleIntPtr();
        var t2 = type2.TypeFromHandleIntPtr();
        // For ordinary types this is plain equality. It also reports true for distinct types that
        // the runtime treats as type-equivalent.
        return t1.IsEquivalentTo(t2);
    }

    [return: NativeType("ScriptingCoreObject*")]
    public static IntPtr type_get_object(
        [NativeType("ScriptingCoreType*")] IntPtr type)
    {
        var t = type.TypeFromHandleIntPtr();
        // Returns the native representation of the Type object itself, not the handle that was
        // passed in.
        return t.ToNativeRepresentation();
    }

    public static int type_get_type(
        [NativeType("ScriptingCoreType*")] IntPtr type)
    {
        var t = type.TypeFromHandleIntPtr();
        return type_get_type_internal(t);
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
    private static byte type_equal_native(IntPtr type1, IntPtr type2)
    {
        try
        {
            return type_equal(type1, type2) ? (byte)1 : (byte)0;
        }
        catch (Exception e)
        {
            NativeSupport.Logging.LogExceptionFatal(e);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
    private static IntPtr type_get_object_native(IntPtr type)
    {
        try
        {
            return type_get_object(type);
        }
        catch (Exception e)
        {
            NativeSupport.Logging.LogExceptionFatal(e);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
    private static int type_get_type_native(IntPtr type)
    {
        try
        {
            return type_get_type(type);
        }
        catch (Exception e)
        {
            NativeSupport.Logging.LogExceptionFatal(e);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
    private static byte type_is_byref_native(IntPtr type)
    {
        try
        {
            return type_is_byref(type) ? (byte)1 : (byte)0;
        }
        catch (Exception e)
        {
            NativeSupport.Logging.LogExceptionFatal(e);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
    private static byte type_is_pointer_type_native(IntPtr type)
    {
        try
        {
            return type_is_pointer_type(type) ? (byte)1 : (byte)0;
        }
        catch (Exception e)
        {
            NativeSupport.Logging.LogExceptionFatal(e);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
    private static byte type_is_static_native(IntPtr type)
    {
        try
        {
            return type_is_static(type) ? (byte)1 : (byte)0;
        }
        catch (Exception e)
        {
            NativeSupport.Logging.LogExceptionFatal(e);
            throw;
        }
    }
}
