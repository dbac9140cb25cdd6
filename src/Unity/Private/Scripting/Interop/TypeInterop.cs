/*
 * Answers questions about runtime types for native code that holds only a type handle pointer.
 * Each public method resolves the handle to a System.Type and reads one property of it, and
 * type_get_type also classifies the type into a ScriptingTypeEnum code through
 * type_get_type_internal. The private UnmanagedCallersOnly methods are the cdecl entry points that
 * native code calls; they forward to the public methods and log any exception as fatal. No state
 * is kept between calls, so the queries can run in any order.
 */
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
        // A by-ref type is what the runtime reports as the parameter type of a ref, in or out
        // parameter, for example int& for ref int.
        return t.IsByRef;
    }

    public static bool type_is_pointer_type(
        [NativeType("ScriptingCoreType*")] nint type)
    {
        var t = type.TypeFromHandleIntPtr();
        // True for unmanaged pointer types such as int* or void**; a by-ref type like int& reports
        // false, so this and type_is_byref never both hold for one type.
        return t.IsPointer;
    }

    public static bool type_is_static(
        [NativeType("ScriptingCoreType*")] IntPtr type)
    {
        // Both flags must be set: an interface or a plain abstract class is not sealed, and an
        // ordinary sealed class is not abstract, so all of these report false.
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
        // The int returned is the numeric value of the ScriptingTypeEnum member, so native code
        // must number that enum the same way.
        return type_get_type_internal(t);
    }

    /// <summary>
    /// The ECMA-335 element type of t. An enum is a value type here, not its underlying integer.
    /// </summary>
    static int type_get_type_internal(Type t)
    {
        ScriptingTypeEnum result;
        // The order of tests matters. Shapes such as by-ref, pointer, array or constructed generic
        // report TypeCode.Object, so they must be caught before the switch. IsEnum must also come
        // first, because GetTypeCode of an enum returns its underlying code and an int-backed enum
        // would otherwise map to I4. void, IntPtr, UIntPtr and TypedReference are value types with
        // TypeCode.Object, so without their own tests they would all become VALUETYPE.
        if (t.IsByRef)
            result = ScriptingTypeEnum.SCRIPTING_TYPE_BYREF;
        else if (t.IsPointer)
            result = ScriptingTypeEnum.SCRIPTING_TYPE_PTR;
        else if (t.IsFunctionPointer)
            result = ScriptingTypeEnum.SCRIPTING_TYPE_FNPTR;
        else if (t.IsGenericParameter)
            result = t.IsGenericMethodParameter ? ScriptingTypeEnum.SCRIPTING_TYPE_MVAR : ScriptingTypeEnum.SCRIPTING_TYPE_VAR;
        else if (t.IsArray)
            result = t.IsSZArray ? ScriptingTypeEnum.SCRIPTING_TYPE_SZARRAY : ScriptingTypeEnum.SCRIPTING_TYPE_ARRAY;
        else if (t.IsConstructedGenericType)
            result = ScriptingTypeEnum.SCRIPTING_TYPE_GENERICINST;
        else if (t.IsEnum)
            result = ScriptingTypeEnum.SCRIPTING_TYPE_VALUETYPE;
        else if (t == typeof(void))
            result = ScriptingTypeEnum.SCRIPTING_TYPE_VOID;
        else if (t == typeof(IntPtr))
            result = ScriptingTypeEnum.SCRIPTING_TYPE_I;
        else if (t == typeof(UIntPtr))
            result = ScriptingTypeEnum.SCRIPTING_TYPE_U;
        else if (t == typeof(TypedReference))
            result = ScriptingTypeEnum.SCRIPTING_TYPE_TYPEDBYREF;
        else
            result = Type.GetTypeCode(t) switch
            {
                TypeCode.Boolean => ScriptingTypeEnum.SCRIPTING_TYPE_BOOLEAN,
                TypeCode.Char => ScriptingTypeEnum.SCRIPTING_TYPE_CHAR,
                TypeCode.SByte => ScriptingTypeEnum.SCRIPTING_TYPE_I1,
                TypeCode.Byte => ScriptingTypeEnum.SCRIPTING_TYPE_U1,
                TypeCode.Int16 => ScriptingTypeEnum.SCRIPTING_TYPE_I2,
                TypeCode.UInt16 => ScriptingTypeEnum.SCRIPTING_TYPE_U2,
                TypeCode.Int32 => ScriptingTypeEnum.SCRIPTING_TYPE_I4,
                TypeCode.UInt32 => ScriptingTypeEnum.SCRIPTING_TYPE_U4,
                TypeCode.Int64 => ScriptingTypeEnum.SCRIPTING_TYPE_I8,
                TypeCode.UInt64 => ScriptingTypeEnum.SCRIPTING_TYPE_U8,
                TypeCode.Single => ScriptingTypeEnum.SCRIPTING_TYPE_R4,
                TypeCode.Double => ScriptingTypeEnum.SCRIPTING_TYPE_R8,
                TypeCode.String => ScriptingTypeEnum.SCRIPTING_TYPE_STRING,
                _ when t == typeof(object) => ScriptingTypeEnum.SCRIPTING_TYPE_OBJECT,
                _ => t.IsValueType ? ScriptingTypeEnum.SCRIPTING_TYPE_VALUETYPE : ScriptingTypeEnum.SCRIPTING_TYPE_CLASS,
            };
        // Traced examples: int[] gives SZARRAY and int[,] gives ARRAY. List<int> gives
        // GENERICINST, while the open List<> is not a constructed type and falls through to CLASS.
        // decimal and DateTime have TypeCodes that the switch does not list, so they reach the
        // default arm and give VALUETYPE.
        return (int)result;
    }

    /// <summary>
    /// All six wrappers have the same shape: pass the raw handle to the public query, return its
    /// result, and catch exceptions only to log them.
    /// </summary>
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
            // An exception cannot cross back into native code from an UnmanagedCallersOnly method;
            // the runtime ends the process instead, so the native caller never resumes after the
            // fatal log.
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
            // The int result is already blittable and is returned unchanged.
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
            // The native caller only ever sees 1 or 0 here.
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
