/*
 * Answers native queries about fields: their attributes, reflection objects, types and flags, plus
 * the reverse mapping from a reflection field to native handles. A field arrives as a handle
 * paired with its class handle. Each query first resolves that pair to a reflection field with
 * FieldInfoFromHandleIntPtr, then reads the requested data and converts the result to a native
 * representation or type handle. Each public method has a private unmanaged cdecl entry point that
 * forwards to it and logs other exceptions as fatal before rethrowing. The attribute-arguments
 * entry first returns quietly on exceptions that ExceptionPolicy classes as invalid-assembly
 * related.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using Unity.Private.Scripting;
using Unity.Scripting.ObjectTransfer;

namespace Unity.Private.Scripting.Interop
{
[global::Unity.Scripting.GeneratorApi.NativeCallbacks(global::Unity.Scripting.GeneratorApi.GeneratorTypeSystem.ScriptingCoreTypes, "coreclr", "EmbeddingInterop")]
internal static partial class FieldInterop
{
    [return: global::Unity.Scripting.GeneratorApi.NativeType("ScriptingCoreObject*")]
    public static IntPtr field_get_attribute([global::Unity.Scripting.GeneratorApi.NativeType("ScriptingCoreClassField*")]IntPtr field,[global::Unity.Scripting.GeneratorApi.NativeType("ScriptingCoreClass*")]IntPtr klass,[global::Unity.Scripting.GeneratorApi.NativeType("ScriptingCoreClass*")]IntPtr attr_class)
    {
        // GetCustomAttributes with a type also matches attributes derived from attr_class, and it
        // instantiates every match. Only the first is returned, and an empty result gives a zero
        // pointer meaning none was found.
        var attrs = System.Attribute.GetCustomAttributes((global::System.Reflection.FieldInfo)field.FieldInfoFromHandleIntPtr(klass), attr_class.TypeFromHandleIntPtr());
        if (attrs.Length != 0)
            return attrs[0].ToNativeRepresentation();
        return global::System.IntPtr.Zero;
    }
    [return: global::Unity.Scripting.GeneratorApi.NativeType("ScriptingCoreArray*")]
    public static unsafe IntPtr field_get_attributes([global::Unity.Scripting.GeneratorApi.NativeType("ScriptingCoreClassField*")]IntPtr field,[global::Unity.Scripting.GeneratorApi.NativeType("ScriptingCoreClass*")]IntPtr declaringType,[global::Unity.Scripting.GeneratorApi.NativeType("ScriptingCoreException**")]IntPtr* out_exception_handle)
    {
        // Resolution happens outside the try, so a bad field handle is not reported through
        // out_exception_handle but reaches the entry point's fatal log instead.
        var fieldInfo = field.FieldInfoFromHandleIntPtr(declaringType);
        try
        {
            // Building the attributes runs their constructors, which can throw; the whole
            // attribute array is converted into a single native array.
            return global::System.Attribute.GetCustomAttributes((global::System.Reflection.FieldInfo)fieldInfo).ToNativeRepresentation();
        }
        catch (Exception exception)
        {
            *out_exception_handle = exception.ToNativeRepresentation();
            // The out handle is written only on failure and left as the caller set it on success,
            // so a zero result together with a set handle means an attribute threw.
            return IntPtr.Zero;
        }
    }

    [global::Unity.Scripting.GeneratorApi.ExceptionHandling(global::Unity.Scripting.GeneratorApi.ExceptionHandlingOptions.SilenceInvalidAssemblyExceptionsOtherwiseFatalLog)]
    public static unsafe void field_get_attribute_args([global::Unity.Scripting.GeneratorApi.NativeType("ScriptingCoreClassField*")]IntPtr field,[global::Unity.Scripting.GeneratorApi.NativeType("ScriptingCoreClass*")]IntPtr klass,[global::Unity.Scripting.GeneratorApi.NativeType("ScriptingCoreClass*")]IntPtr attributeKlass,[global::Unity.Scripting.GeneratorApi.NativeType("void*")]IntPtr context,delegate*unmanaged[Cdecl]<IntPtr,int,int,AttributeArgs.Header*> allocateFunc)
    {
        var fieldInfo = field.FieldInfoFromHandleIntPtr(klass);
        // Returning early here means allocateFunc is never called and nothing is written for a
        // field that lacks the attribute.
        if (!AttributeArgs.IsDefined(fieldInfo, attributeKlass))
            return;

        // GetCustomAttributesData reads constructor and named arguments from metadata without
        // running attribute constructors. AttributeArgs.Write receives that data for all of the
        // field's attributes, together with attributeKlass, the caller's context and the allocator
        // callback.
        AttributeArgs.Write(fieldInfo.GetCustomAttributesData(), attributeKlass, context, allocateFunc);
    }

    public static bool field_has_attribute([global::Unity.Scripting.GeneratorApi.NativeType("ScriptingCoreClassField*")]IntPtr field,[global::Unity.Scripting.GeneratorApi.NativeType("ScriptingCoreClass*")]IntPtr klass,[global::Unity.Scripting.GeneratorApi.NativeType("ScriptingCoreClass*")]IntPtr attr_class)
    {
        // Unlike field_get_attribute, this only checks for presence, so no attribute instances are
        // constructed.
        return field.FieldInfoFromHandleIntPtr(klass).IsDefined(attr_class.TypeFromHandleIntPtr());
    }
    [return: global::Unity.Scripting.GeneratorApi.NativeType("ScriptingCoreReflectionField*")]
    public static IntPtr field_get_object([global::Unity.Scripting.GeneratorApi.NativeType("ScriptingCoreClassField*")]IntPtr field,[global::Unity.Scripting.GeneratorApi.NativeType("ScriptingCoreClass*")]IntPtr klass)
    {
        // Returns the reflection field object itself, the reverse of
        // field_from_reflectionfieldinstance.
        return field.FieldInfoFromHandleIntPtr(klass).ToNativeRepresentation();
    }
    [return: global::Unity.Scripting.GeneratorApi.NativeType("ScriptingCoreClass*")]
    public static IntPtr field_get_type([global::Unity.Scripting.GeneratorApi.NativeType("ScriptingCoreClassField*")]IntPtr field,[global::Unity.Scripting.GeneratorApi.NativeType("ScriptingCoreClass*")]IntPtr klass)
    {
        // The field's declared type is returned as a class handle; e.g. an int field yields the
        // handle of System.Int32.
        return field.FieldInfoFromHandleIntPtr(klass).FieldType.TypeHandleIntPtr();
    }
    public static int field_get_flags([global::Unity.Scripting.GeneratorApi.NativeType("ScriptingCoreClassField*")]IntPtr field,[global::Unity.Scripting.GeneratorApi.NativeType("ScriptingCoreClass*")]IntPtr klass)
    {
        // FieldAttributes is passed as its raw metadata bits; e.g. a public static field gives
        // Public (0x6) | Static (0x10) = 0x16, which is 22.
        return (int)field.FieldInfoFromHandleIntPtr(klass).Attributes;
    }
    [return: global::Unity.Scripting.GeneratorApi.NativeType("ScriptingCoreClassField*")]
    public static unsafe IntPtr field_from_reflectionfieldinstance([global::Unity.Scripting.GeneratorApi.NativeType("ScriptingCoreObject*")]IntPtr field,[global::Unity.Scripting.GeneratorApi.NativeType("ScriptingCoreClass**")]IntPtr klass)
    {
        // The object must be a FieldInfo; any other type fails the cast with InvalidCastException,
        // which the entry point logs as fatal.
        var fieldInfo = ((FieldInfo)field.ToManagedRepresentation());
        *(IntPtr*)klass = fieldInfo.DeclaringType.TypeHandleIntPtr();
        // The declaring class is written through klass, a pointer to a class pointer, before the
        // field handle is returned. The native caller thus gets the same handle-plus-class pair
        // that the other queries take.
        return fieldInfo.FieldHandle.FieldHandleIntPtr();
    }

    /// <summary>
    /// Native code calls this cdecl entry point, which forwards to the public method and logs any
    /// exception as fatal before rethrowing it.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
    private static IntPtr field_from_reflectionfieldinstance_native(IntPtr field,IntPtr klass)
    {
        try
        {
            return field_from_reflectionfieldinstance(field, klass);
        }
        catch (Exception exception)
        {
            NativeSupport.Logging.LogExceptionFatal(exception);
            throw;
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
    private static IntPtr field_get_attribute_native(IntPtr field,IntPtr klass,IntPtr attr_class)
    {
        try
        {
            return field_get_attribute(field, klass, attr_class);
        }
        catch (Exception exception)
        {
            NativeSupport.Logging.LogExceptionFatal(exception);
            throw;
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
    private static unsafe void field_get_attribute_args_native(IntPtr field,IntPtr klass,IntPtr attributeKlass,IntPtr context,delegate*unmanaged[Cdecl]<IntPtr,int,int,AttributeArgs.Header*> allocateFunc)
    {
        try
        {
            field_get_attribute_args(field, klass, attributeKlass, context, allocateFunc);
        }
        catch (Exception exception) when (ExceptionPolicy.IsInvalidAssemblyRelatedException(exception))
        {
            // Exceptions that ExceptionPolicy judges to be invalid-assembly related are swallowed,
            // so native code sees the call return normally with no log. Other exceptions fall
            // through to the fatal path below.
            return;
        }
        catch (Exception exception)
        {
            NativeSupport.Logging.LogExceptionFatal(exception);
            throw;
        }
    }

    /// <summary>
    /// out_exception_handle only covers failures while building attributes; anything else escaping
    /// field_get_attributes still takes the fatal path.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
    private static unsafe IntPtr field_get_attributes_native(IntPtr field,IntPtr declaringType,IntPtr* out_exception_handle)
    {
        try
        {
            return field_get_attributes(field, declaringType, out_exception_handle);
        }
        catch (Exception exception)
        {
            NativeSupport.Logging.LogExceptionFatal(exception);
            throw;
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
    private static int field_get_flags_native(IntPtr field,IntPtr klass)
    {
        try
        {
            return field_get_flags(field, klass);
        }
        catch (Exception exception)
        {
            NativeSupport.Logging.LogExceptionFatal(exception);
            throw;
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
    private static IntPtr field_get_object_native(IntPtr field,IntPtr klass)
    {
        try
        {
            return field_get_object(field, klass);
        }
        catch (Exception exception)
        {
            NativeSupport.Logging.LogExceptionFatal(exception);
            throw;
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
    private static IntPtr field_get_type_native(IntPtr field,IntPtr klass)
    {
        try
        {
            return field_get_type(field, klass);
        }
        catch (Exception exception)
        {
            NativeSupport.Logging.LogExceptionFatal(exception);
            throw;
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
    private static byte field_has_attribute_native(IntPtr field,IntPtr klass,IntPtr attr_class)
    {
        try
        {
            // bool is not blittable, so unmanaged entry points return a byte instead: 1 for true,
            // 0 for false.
            return (byte)(field_has_attribute(field, klass, attr_class) ? 1 : 0);
        }
        catch (Exception exception)
        {
            NativeSupport.Logging.LogExceptionFatal(exception);
            throw;
        }
    }
}
}
