/*
 * Exposes array operations to native code: each cdecl entry point forwards its raw handles to a
 * public managed method, which turns a class handle into a Type or an array handle into its
 * managed Array, does the work with reflection, and returns a native handle or a number.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Unity.Scripting.GeneratorApi;
using static Unity.Private.Scripting.Interop.Extensions;

namespace Unity.Private.Scripting.Interop;

[NativeCallbacks(GeneratorTypeSystem.ScriptingCoreTypes, "coreclr", "EmbeddingInterop")]
internal static partial class ArrayInterop
{
    [UnmanagedCallersOnly(CallConvs=new[]{typeof(CallConvCdecl)})]
    static IntPtr array_class_get_native(IntPtr klass, uint rank)
    {
        // Each entry point wraps its call the same way, so every failure is logged as fatal before
        // it is rethrown.
        try
        {
            return array_class_get(klass, rank);
        }
        catch (Exception e)
        {
            NativeSupport.Logging.LogExceptionFatal(e);
            throw;
        }
    }

    [return: NativeType("ScriptingCoreClass*")]
    public static IntPtr array_class_get([NativeType("ScriptingCoreClass*")] IntPtr klass, [NativeType("guint32")] uint rank)
    {
        var type = klass.TypeFromHandleIntPtr();
        // Rank 1 needs the parameterless MakeArrayType, which gives the zero-based
        // single-dimension T[]; MakeArrayType(1) would give the distinct multi-dimensional T[*].
        // Rank 2 gives T[,].
        if (rank == 1)
            return type.MakeArrayType().TypeHandleIntPtr();

        return type.MakeArrayType((int)rank).TypeHandleIntPtr();
    }

    [UnmanagedCallersOnly(CallConvs=new[]{typeof(CallConvCdecl)})]
    static int array_element_size_native(IntPtr array)
    {
        try
        {
            return array_element_size(array);
        }
        catch (Exception e)
        {
            NativeSupport.Logging.LogExceptionFatal(e);
            throw;
        }
    }

    public static int array_element_size([NativeType("ScriptingCoreClass*")] IntPtr array)
    {
        var type = array.TypeFromHandleIntPtr();
        // GetElementType is null for non-array types, so the handle must describe an array class;
        // the size reported is that of one element.
        return NativeSupport.SizeOfType(type.GetElementType()!);
    }

    [UnmanagedCallersOnly(CallConvs=new[]{typeof(CallConvCdecl)})]
    static int array_length_native(IntPtr array)
    {
        try
        {
            return array_length(array);
        }
        catch (Exception e)
        {
            NativeSupport.Logging.LogExceptionFatal(e);
            throw;
        }
    }

    [return: NativeType("int")]
    public static int array_length([NativeType("ScriptingCoreArray*")] IntPtr array)
    {
        var obj = (Array)array.ToManagedRepresentation();
        return obj.Length;
    }

    [UnmanagedCallersOnly(CallConvs=new[]{typeof(CallConvCdecl)})]
    static IntPtr array_new_native(IntPtr klass, int n)
    {
        try
        {
            return array_new(klass, n);
        }
        catch (Exception e)
        {
            NativeSupport.Logging.LogExceptionFatal(e);
            throw;
        }
    }

    [return: NativeType("ScriptingCoreArray*")]
    public static IntPtr array_new([NativeType("ScriptingCoreClass*")] IntPtr klass, [NativeType("guint32")] int n)
    {
        var type = klass.TypeFromHandleIntPtr();
        // Array.CreateInstance takes the element type, so klass is the element class; a negative n
        // throws, and the native wrapper logs it as fatal.
        var array = Array.CreateInstance(type, n);

        return array.ToNativeRepresentation();
    }
}
