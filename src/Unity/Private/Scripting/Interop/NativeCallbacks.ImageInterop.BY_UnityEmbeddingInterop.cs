/*
 * Handles assembly-level lookups for native code: metadata tokens to method, field and class
 * handles, the core library's handle, and an assembly's file name, name and type-definition count.
 * An image arrives as a GC handle to an Assembly, which AssemblyFromGCHandleIntPtr resolves. The
 * assembly is then looked up or added in AssemblyLoadContextInterop.AssemblyInteropCache, whose
 * entry supplies the module for token lookups. Method and field handles become reflection objects
 * through two internal runtime functions that the static constructor binds once. Every entry point
 * logs exceptions as fatal and rethrows, except that the three token lookups return zero for
 * exceptions ExceptionPolicy treats as invalid-assembly related.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.InteropServices;
using Unity.Scripting.ObjectTransfer;

namespace Unity.Private.Scripting.Interop
{
[global::Unity.Scripting.GeneratorApi.NativeCallbacks(global::Unity.Scripting.GeneratorApi.GeneratorTypeSystem.ScriptingCoreTypes, "coreclr", "EmbeddingInterop")]
internal static partial class ImageInterop
{
    /// <summary>
    /// Both pointers are set once by the static constructor and are called with a raw handle value
    /// to get the owning type.
    /// </summary>
    private static readonly unsafe delegate*<IntPtr, Type> s_fieldGetApproxDeclaringType;
    private static readonly unsafe delegate*<IntPtr, Type> s_methodGetDeclaringType;

    static unsafe ImageInterop()
    {
        // These method types are available in all runtimes we support.  We access them with
        // reflection and a delegate based function pointers to avoid needing a direct dependency on a particular implementation.
        s_fieldGetApproxDeclaringType = GetFunctionPointerToHandleBclMethod<RuntimeFieldHandle>("System.RuntimeFieldHandleInternal", "GetApproxDeclaringType");
        // If either lookup fails, the ArgumentException escapes the static constructor. The first
        // use of this class then fails with TypeInitializationException, and the class stays
        // unusable afterwards.
        s_methodGetDeclaringType = GetFunctionPointerToHandleBclMethod<RuntimeMethodHandle>("System.RuntimeMethodHandleInternal", "GetDeclaringType");
    }
    [UnconditionalSuppressMessage("ILLinker", "IL2026", Justification = "These are core types that are certainly marked somewhere")]
    static unsafe delegate*<IntPtr, Type> GetFunctionPointerToHandleBclMethod<[DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.NonPublicMethods)] T>(string typeName, string methodName)
    {
        // The internal type is searched for in the assembly that defines T, which is the one
        // holding RuntimeFieldHandle or RuntimeMethodHandle.
        var assembly = typeof(T).Assembly;
        var type = assembly.GetType(typeName);
        if (type == null)
            throw new ArgumentException($"Unable to locate type {typeName} in {assembly}.  The runtime has changed and this method needs to be updated.");
        // The method must be a non-public static member of T taking exactly one argument of the
        // internal type; same-named overloads with other parameters are not matched.
        var method = typeof(T).GetMethod(methodName, BindingFlags.NonPublic | BindingFlags.Static, new[] { type });
        if (method == null)
            throw new ArgumentException($"Unable to locate method {methodName} on {type}.  The runtime has changed and this method needs to be updated.");

        // The pointer is later called with an IntPtr where the internal handle struct is expected,
        // so that struct has to be passed exactly like a single pointer.
        return (delegate*<IntPtr, Type>)method.MethodHandle.GetFunctionPointer();
    }

    /// <summary>
    /// A handle from a token does not name its declaring type, which a method or field of a
    /// generic type needs to be resolved; the runtime's own lookups supply it.
    /// </summary>
    static unsafe MethodBase GetMethodFromHandle(RuntimeMethodHandle handle)
    {
        return MethodBase.GetMethodFromHandle(handle, s_methodGetDeclaringType(handle.Value).TypeHandle);
    }

    static unsafe FieldInfo GetFieldFromHandle(RuntimeFieldHandle handle)
    {
        // Same approach as GetMethodFromHandle, with the field's owning type taken from
        // s_fieldGetApproxDeclaringType.
        return FieldInfo.GetFieldFromHandle(handle, s_fieldGetApproxDeclaringType(handle.Value).TypeHandle);
    }

    [UnconditionalSuppressMessage("ILLinker","IL2026",Justification="This method is called by native code.  It's accepted that we can't track this properly")]
    [global::Unity.Scripting.GeneratorApi.ExceptionHandling(global::Unity.Scripting.GeneratorApi.ExceptionHandlingOptions.SilenceInvalidAssemblyExceptionsOtherwiseFatalLog)]
    [return: global::Unity.Scripting.GeneratorApi.NativeType("ScriptingCoreMethod*")]
    public static unsafe IntPtr image_get_method_from_token_checked([global::Unity.Scripting.GeneratorApi.NativeType("ScriptingCoreImage*")]IntPtr image,uint token,[global::Unity.Scripting.GeneratorApi.NativeType("ScriptingCoreClass**")]IntPtr outDeclaringType)
    {
        // image is a GC handle to an Assembly, not a pointer to native image data.
        var assembly = image.AssemblyFromGCHandleIntPtr();
        // The token is reinterpreted as an int; a method token such as 0x06000001 (table 0x06, row
        // 1) stays positive. The cache entry's module resolves the token to a runtime method
        // handle, which GetMethodFromHandle turns into a MethodBase.
        var method = GetMethodFromHandle(AssemblyLoadContextInterop.AssemblyInteropCache.GetOrAddCacheEntry(assembly, "").Module.ModuleHandle.GetRuntimeMethodHandleFromMetadataToken((int)token));
        // A null result becomes an ArgumentException, which goes through the same ExceptionPolicy
        // check in the entry point as any other failure.
        if (method == null)
            throw new ArgumentException("Invalid method handle");
        *(IntPtr*)outDeclaringType = method.DeclaringType.TypeHandleIntPtr();
        // The owning class is written through outDeclaringType before the method handle is
        // returned. If anything throws earlier, that out pointer is not written.
        return method.MethodHandle.MethodHandleIntPtr();
    }

    [UnconditionalSuppressMessage("ILLinker","IL2026",Justification="This method is called by native code.  It's accepted that we can't track this properly")]
    [global::Unity.Scripting.GeneratorApi.ExceptionHandling(global::Unity.Scripting.GeneratorApi.ExceptionHandlingOptions.SilenceInvalidAssemblyExceptionsOtherwiseFatalLog)]
    [return: global::Unity.Scripting.GeneratorApi.NativeType("ScriptingCoreClassField*")]
    public static unsafe IntPtr image_get_field_from_token_checked([global::Unity.Scripting.GeneratorApi.NativeType("ScriptingCoreImage*")]IntPtr image,uint token,[global::Unity.Scripting.GeneratorApi.NativeType("ScriptingCoreClass**")]IntPtr declaringKlass,[global::Unity.Scripting.GeneratorApi.NativeType("ScriptingCoreClass**")]IntPtr retklass)
    {
        var assembly = image.AssemblyFromGCHandleIntPtr();
        // The handle resolved from the token is kept because it is also the value returned at the
        // end.
        var fieldHandle = AssemblyLoadContextInterop.AssemblyInteropCache.GetOrAddCacheEntry(assembly, "").Module.ModuleHandle.GetRuntimeFieldHandleFromMetadataToken((int)token);
        // Both out pointers are written only after the field resolves: declaringKlass gets the
        // owning class and retklass gets the field's own type, e.g. System.String for a string
        // field.
        var field = GetFieldFromHandle(fieldHandle);
        *(IntPtr*)declaringKlass = field.DeclaringType.TypeHandleIntPtr();
        *(IntPtr*)retklass = field.FieldType.TypeHandleIntPtr();
        // The returned handle is the one resolved from the token, not one read back from the
        // FieldInfo.
        return fieldHandle.FieldHandleIntPtr();
    }
    [return: global::Unity.Scripting.GeneratorApi.NativeType("ScriptingCoreImage*")]
    public static IntPtr get_corlib()
    {
        // typeof(object).Assembly is the core library, so there is always an assembly to cache and
        // no null check is needed.
        var assembly = typeof(object).Assembly;
        var assemblyHandle = AssemblyLoadContextInterop.AssemblyInteropCache.CacheAssemblyAndGetAssemblyHandle(assembly);
        return assemblyHandle;
    }
    [UnconditionalSuppressMessage("ILLinker","IL2026",Justification="This method is called by native code.  It's accepted that we can't track this properly")]
    [global::Unity.Scripting.GeneratorApi.ExceptionHandling(global::Unity.Scripting.GeneratorApi.ExceptionHandlingOptions.SilenceInvalidAssemblyExceptionsOtherwiseFatalLog)]
    [return: global::Unity.Scripting.GeneratorApi.NativeType("ScriptingCoreClass*")]
    public static IntPtr image_get_class_from_token_checked([global::Unity.Scripting.GeneratorApi.NativeType("ScriptingCoreImage*")]IntPtr image,uint token)
    {
        var assembly = image.AssemblyFromGCHandleIntPtr();
        var cachedInfo = AssemblyLoadContextInterop.AssemblyInteropCache.GetOrAddCacheEntry(assembly, "");
        // Unlike the method and field lookups, a null cache entry is checked here and reported as
        // an ArgumentException naming the assembly.
        if (cachedInfo == null)
            throw new ArgumentException($"Unknown assembly : {assembly}");

        // A type token such as 0x02000002 (TypeDef table, row 2) resolves to a RuntimeTypeHandle,
        // then to a Type, and then to a class handle.
        return global::System.Type.GetTypeFromHandle(cachedInfo.Module.ModuleHandle.GetRuntimeTypeHandleFromMetadataToken((int)token)).TypeHandleIntPtr();
    }

    [return: global::Unity.Scripting.GeneratorApi.ManagedWrapperOptionsAttribute(global::Unity.Scripting.GeneratorApi.ManagedWrapperOptions.MarshalToString)]
    [return: global::Unity.Scripting.GeneratorApi.NativeType("const char*")]
    public static IntPtr image_get_filename_from_assembly([global::Unity.Scripting.GeneratorApi.NativeType("ScriptingCoreImage*")]IntPtr assemblyGcHandle)
    {
        // A zero assembly handle gives a zero string pointer instead of failing.
        if (assemblyGcHandle == IntPtr.Zero)
            return IntPtr.Zero;
        return AssemblyLoadContextInterop.AssemblyInteropCache.CacheAssemblyAndGetAssemblyFilenameHandle(assemblyGcHandle.AssemblyFromGCHandleIntPtr());
    }
    [return: global::Unity.Scripting.GeneratorApi.ManagedWrapperOptionsAttribute(global::Unity.Scripting.GeneratorApi.ManagedWrapperOptions.MarshalToString)]
    [return: global::Unity.Scripting.GeneratorApi.NativeType("const char*")]
    public static IntPtr image_get_assembly_name_from_assembly([global::Unity.Scripting.GeneratorApi.NativeType("ScriptingCoreImage*")]IntPtr assemblyGcHandle)
    {
        // Same zero-in, zero-out rule as the file name lookup.
        if (assemblyGcHandle == IntPtr.Zero)
            return IntPtr.Zero;
        return AssemblyLoadContextInterop.AssemblyInteropCache.CacheAssemblyAndGetAssemblyNameHandle(assemblyGcHandle.AssemblyFromGCHandleIntPtr());
    }

    public static int image_get_assembly_typedef_count([global::Unity.Scripting.GeneratorApi.NativeType("ScriptingCoreImage*")]IntPtr assemblyGcHandle)
    {
        // A zero handle counts as having no type definitions.
        if (assemblyGcHandle == IntPtr.Zero)
            return 0;
        // The count comes from the cache and is named after the rows of the assembly's TypeDef
        // table.
        return AssemblyLoadContextInterop.AssemblyInteropCache.CacheAssemblyAndGetTypeDefTableRowCount(assemblyGcHandle.AssemblyFromGCHandleIntPtr());
    }

    /// <summary>
    /// Cdecl entry points for native callers; each forwards to its public method and logs
    /// exceptions as fatal before rethrowing them.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
    private static IntPtr get_corlib_native()
    {
        try
        {
            return get_corlib();
        }
        catch (Exception exception)
        {
            NativeSupport.Logging.LogExceptionFatal(exception);
            throw;
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
    private static IntPtr image_get_assembly_name_from_assembly_native(IntPtr assemblyGcHandle)
    {
        try
        {
            return image_get_assembly_name_from_assembly(assemblyGcHandle);
        }
        catch (Exception exception)
        {
            NativeSupport.Logging.LogExceptionFatal(exception);
            throw;
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
    private static int image_get_assembly_typedef_count_native(IntPtr assemblyGcHandle)
    {
        try
        {
            return image_get_assembly_typedef_count(assemblyGcHandle);
        }
        catch (Exception exception)
        {
            NativeSupport.Logging.LogExceptionFatal(exception);
            throw;
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
    private static IntPtr image_get_class_from_token_checked_native(IntPtr image,uint token)
    {
        try
        {
            return image_get_class_from_token_checked(image, token);
        }
        catch (Exception exception) when (ExceptionPolicy.IsInvalidAssemblyRelatedException(exception))
        {
            // A zero class handle tells native code the lookup failed for an invalid-assembly
            // reason; nothing is logged.
            return 0;
        }
        catch (Exception exception)
        {
            NativeSupport.Logging.LogExceptionFatal(exception);
            throw;
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
    private static IntPtr image_get_field_from_token_checked_native(IntPtr image,uint token,IntPtr declaringKlass,IntPtr retklass)
    {
        try
        {
            return image_get_field_from_token_checked(image, token, declaringKlass, retklass);
        }
        catch (Exception exception) when (ExceptionPolicy.IsInvalidAssemblyRelatedException(exception))
        {
            // Returns zero without logging; declaringKlass and retklass are set only if the lookup
            // got that far, so they cannot be relied on after a zero result.
            return 0;
        }
        catch (Exception exception)
        {
            NativeSupport.Logging.LogExceptionFatal(exception);
            throw;
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
    private static IntPtr image_get_filename_from_assembly_native(IntPtr assemblyGcHandle)
    {
        try
        {
            return image_get_filename_from_assembly(assemblyGcHandle);
        }
        catch (Exception exception)
        {
            NativeSupport.Logging.LogExceptionFatal(exception);
            throw;
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
    private static IntPtr image_get_method_from_token_checked_native(IntPtr image,uint token,IntPtr outDeclaringType)
    {
        try
        {
            return image_get_method_from_token_checked(image, token, outDeclaringType);
        }
        catch (Exception exception) when (ExceptionPolicy.IsInvalidAssemblyRelatedException(exception))
        {
            // As with the other token lookups, zero signals failure, and outDeclaringType is
            // written only when the method resolved.
            return 0;
        }
        catch (Exception exception)
        {
            NativeSupport.Logging.LogExceptionFatal(exception);
            throw;
        }
    }
}
}
