/*
 * Answers native runtime queries about methods, where each method is identified by a native method
 * handle paired with its owning class handle. Every query first resolves that pair to a reflection
 * MethodBase through MethodInfoFromHandleIntPtr, then returns type handles, flags, strings or
 * native object representations. Parameter type handles are computed once per MethodBase and kept
 * in a weak cache that method_get_params, method_get_param_count and method_get_nth_argument_type
 * share. Each public query has a Cdecl UnmanagedCallersOnly entry point that turns bool results
 * into a 1 or 0 byte, logs any escaping exception as fatal and rethrows it.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Unity.Scripting.GeneratorApi;
using Unity.Scripting.LifecycleManagement;
using ManagedWrapperOptions = Unity.Scripting.GeneratorApi.ManagedWrapperOptions;
using ManagedWrapperOptionsAttribute = Unity.Scripting.GeneratorApi.ManagedWrapperOptionsAttribute;
using NoAutoStaticsCleanupAttribute = Unity.Scripting.LifecycleManagement.NoAutoStaticsCleanupAttribute;

namespace Unity.Private.Scripting.Interop;

[NativeCallbacks(GeneratorTypeSystem.ScriptingCoreTypes, "coreclr", groupIncludeName: "EmbeddingInterop")]
static partial class MethodInterop
{
    // Cache for MethodBase.GetParameters
    [NoAutoStaticsCleanup]
    static readonly ConditionalWeakTable<MethodBase, nint[]> s_ParameterTypeHandles = new ConditionalWeakTable<MethodBase, nint[]>();

    /// <summary>
    /// The same array instance goes to every caller for a given method, so callers must only read
    /// it; writing to it would corrupt the cache for all later lookups.
    /// </summary>
    static nint[] GetParameterTypeHandles(IntPtr method, IntPtr klass)
    {
        var methodBase = method.MethodInfoFromHandleIntPtr(klass);
        // The table is keyed by MethodBase identity and holds entries only while that MethodBase
        // stays reachable, so this cache does not keep reflection objects alive.
        if (s_ParameterTypeHandles.TryGetValue(methodBase, out var handles))
            return handles;
        // On a miss the handles are computed and stored; both paths return the array held in the
        // table.
        return CacheParameterTypeHandles(methodBase);
    }

    static nint[] CacheParameterTypeHandles(MethodBase methodBase)
    {
        var parameters = methodBase.GetParameters();
        // A method with no parameters gets an empty array, so the count queries return 0 and the
        // nth lookup returns zero.
        var handles = new nint[parameters.Length];
        for (int i = 0; i < parameters.Length; i++)
        {
            // Each slot holds the native class handle of the declared parameter type, in
            // declaration order.
            handles[i] = parameters[i].ParameterType.TypeHandleIntPtr();
        }
        // If another thread stored an array for this method first, GetValue returns that stored
        // array and this one is discarded, so only one array per method is ever handed out.
        return s_ParameterTypeHandles.GetValue(methodBase, _ => handles);
    }

    public static bool method_has_attribute(
        [NativeType("ScriptingCoreMethod*")] IntPtr method,
        [NativeType("ScriptingCoreClass*")] IntPtr klass,
        [NativeType("ScriptingCoreClass*")] IntPtr attr_class)
    {
        // The attribute class handle is turned into a Type, and the result reports whether an
        // attribute of that type is applied to the resolved method.
        return method.MethodInfoFromHandleIntPtr(klass).IsDefined(attr_class.TypeFromHandleIntPtr());
    }

    [return: NativeType("ScriptingCoreObject*")]
    public static IntPtr method_get_attribute(
        [NativeType("ScriptingCoreMethod*")] IntPtr method,
        [NativeType("ScriptingCoreClass*")] IntPtr klass,
        [NativeType("ScriptingCoreClass*")] IntPtr attr_class)
    {
        // This collects every matching attribute, but only one of them is handed back to native
        // code.
        var attributes = Attribute.GetCustomAttributes(method.MethodInfoFromHandleIntPtr(klass), attr_class.TypeFromHandleIntPtr());

        // The first match is returned as a native object; when nothing matches the result is zero.
        return attributes.Length > 0 ? attributes[0].ToNativeRepresentation() : IntPtr.Zero;
    }

    [return: NativeType("ScriptingCoreArray*")]
    public static unsafe nint method_get_attributes(
        [NativeType("ScriptingCoreMethod*")] IntPtr method,
        [NativeType("ScriptingCoreClass*")] nint klass,
        [NativeType("ScriptingCoreException**")] nint* out_exception_handle)
    {
        // Resolution runs outside the try, so a bad handle is not reported through
        // out_exception_handle; it propagates to the entry point, which logs it as fatal.
        var methodBase = method.MethodInfoFromHandleIntPtr(klass);
        try
        {
            // An exception thrown while reading or constructing the attributes is caught below and
            // returned to the caller instead of escaping.
            var attributes = Attribute.GetCustomAttributes(methodBase);

            return attributes.ToNativeRepresentation();
        }
        catch (Exception e)
        {
            *out_exception_handle = e.ToNativeRepresentation();
            // Zero signals failure here, and the exception itself is passed back through
            // out_exception_handle.
            return IntPtr.Zero;
        }
    }

    public static bool method_is_generic_specific(
        [NativeType("ScriptingCoreMethod*")] IntPtr method,
        [NativeType("ScriptingCoreClass*")] IntPtr klass)
    {
        // True only for an open generic method definition such as M<T> itself; a constructed
        // method such as M<int> or a non-generic method gives false.
        return method.MethodInfoFromHandleIntPtr(klass).IsGenericMethodDefinition;
    }

    public static bool method_is_inflated_specific(
        [NativeType("ScriptingCoreMethod*")] IntPtr method,
        [NativeType("ScriptingCoreClass*")] IntPtr klass)
    {
        var ownerType = klass.TypeFromHandleIntPtr();
        var methodBase = method.MethodInfoFromHandleIntPtr(klass);
        // A generic type counts as inflated only when it is constructed, for example List<int>; a
        // definition such as List<T> is excluded.
        var isInflatedType = !ownerType.IsGenericTypeDefinition && ownerType.IsGenericType;
        // A non-generic method on List<int> is inflated because of its owner; a non-generic method
        // on a non-generic class is not.
        return methodBase.IsConstructedGenericMethod || isInflatedType;
    }

    [return: NativeType("ScriptingCoreObject*")]
    public static nint method_get_object(
        [NativeType("ScriptingCoreMethod*")] nint method,
        [NativeType("ScriptingCoreClass*")] nint klass)
    {
        // A zero method handle yields a zero object instead of reaching handle resolution.
        if (method == IntPtr.Zero)
            return IntPtr.Zero;
        return method.MethodInfoFromHandleIntPtr(klass).ToNativeRepresentation();
    }

    [return: NativeType("ScriptingCoreMethod*")]
    public static unsafe nint method_get_from_reflection(
        [ManagedWrapperOptions(ManagedWrapperOptions.Custom, "System.Reflection.MethodInfo")]
        [NativeType("ScriptingCoreObject*")] nint methodInfo,
        [NativeType("ScriptingCoreClass**")] nint klass)
    {
        // The cast requires the native object to wrap a MethodInfo; any other reflection object
        // fails the cast.
        var methodInfoReflectionObject = (System.Reflection.MethodInfo)methodInfo.ToManagedRepresentation();
        *(nint*)klass = methodInfoReflectionObject.DeclaringType.TypeHandleIntPtr();
        // The declaring type handle has already been written through the klass out pointer, so the
        // returned method handle and that class handle form a pair the other queries accept.
        return methodInfoReflectionObject.MethodHandle.MethodHandleIntPtr();
    }

    [return: NativeType("ScriptingCoreClass*")]
    public static nint method_get_return_type(
        [NativeType("ScriptingCoreMethod*")] nint method,
        [NativeType("ScriptingCoreClass*")] nint klass)
    {
        // The cast needs a MethodInfo because only it has ReturnType, so passing a constructor
        // handle here throws.
        return ((MethodInfo)method.MethodInfoFromHandleIntPtr(klass)).ReturnType.TypeHandleIntPtr();
    }

    [UnconditionalSuppressMessage("ILLinker", "IL2075", Justification = "This method is called by native code.  It's accepted that we can't track this properly")]
    public static unsafe void method_get_params(
        [NativeType("ScriptingCoreMethod*")] nint method,
        [NativeType("ScriptingCoreClass*")] nint klass,
        nint vectorPtr,
        delegate* unmanaged[Cdecl]<nint, int, nint*> initializeVectorFunc)
    {
        // The handles come from the shared cache, so repeated calls for the same method skip
        // GetParameters.
        var handles = GetParameterTypeHandles(method, klass);
        // The native callback sizes the vector for the given count and returns its storage; it
        // must provide at least that many writable slots.
        nint* items = initializeVectorFunc(vectorPtr, handles.Length);
        for (int i = 0; i < handles.Length; i++)
        {
            // Slots are filled in parameter order, matching method_get_nth_argument_type indexing.
            items[i] = handles[i];
        }
    }

    public static int method_get_param_count(
        [NativeType("ScriptingCoreMethod*")] nint method,
        [NativeType("ScriptingCoreClass*")] nint klass)
    {
        // The count comes from the cached handle array, so it agrees with what method_get_params
        // writes.
        return GetParameterTypeHandles(method, klass).Length;
    }

    [return: NativeType("ScriptingCoreClass*")]
    public static nint method_get_nth_argument_type(
        [NativeType("ScriptingCoreMethod*")] nint method,
        [NativeType("ScriptingCoreClass*")] nint klass,
        int n)
    {
        var handles = GetParameterTypeHandles(method, klass);
        // An out-of-range index returns zero rather than throwing; for example, with two
        // parameters, n = 2 or n = -1 both give zero.
        if (n < 0 || n >= handles.Length)
            return IntPtr.Zero;
        return handles[n];
    }

    [return: NativeType("gboolean")]
    public static bool method_is_instance(
        [NativeType("ScriptingCoreMethod*")] nint method,
        [NativeType("ScriptingCoreClass*")] nint declaringType)
    {
        // A method counts as an instance method when it is not static; the result is exposed
        // natively as a gboolean.
        return !method.MethodInfoFromHandleIntPtr(declaringType).IsStatic;
    }

    public static void method_full_name(
        [NativeType("ScriptingCoreMethod*")] nint method,
        [NativeType("ScriptingCoreClass*")] nint declaringType,
        [NativeType("CoreStringPtr")] nint dstAsCoreStringPtr)
    {
        var methodInfo = method.MethodInfoFromHandleIntPtr(declaringType);

        // The text is built by the shared reflection formatter, not read from a single reflection
        // property.
        var fullName = Unity.Scripting.ReflectionFormatting.FormatMethod(methodInfo);

        // The string is written into the native core string that the destination pointer refers
        // to, rather than returned.
        NativeSupport.AssignStringToCoreStringAsPtr(fullName, dstAsCoreStringPtr);
    }

    public static void method_get_name(
        [NativeType("ScriptingCoreMethod*")] nint method,
        [NativeType("ScriptingCoreClass*")] nint klass,
        [NativeType("CoreStringPtr")] nint dstAsCoreStringPtr)
    {
        var methodInfo = method.MethodInfoFromHandleIntPtr(klass);
        // Only the simple name is written, so it carries no declaring type and no parameter list.
        NativeSupport.AssignStringToCoreStringAsPtr(methodInfo.Name, dstAsCoreStringPtr);
    }

    public static bool method_signature_is_equal(
        [NativeType("ScriptingCoreMethod*")] nint method1,
        [NativeType("ScriptingCoreClass*")] nint klass1,
        [NativeType("ScriptingCoreMethod*")] nint method2,
        [NativeType("ScriptingCoreClass*")] nint klass2)
    {
        // Both sides are cast to MethodInfo, so comparing a constructor handle throws instead of
        // returning false.
        var methodInfo1 = (MethodInfo)method1.MethodInfoFromHandleIntPtr(klass1);
        var methodInfo2 = (MethodInfo)method2.MethodInfoFromHandleIntPtr(klass2);

        // Compare return types
        if (methodInfo1.ReturnType != methodInfo2.ReturnType)
            return false;

        // Compare static/instance
        if (methodInfo1.IsStatic != methodInfo2.IsStatic)
            return false;

        // Compare generic method definition
        if (methodInfo1.IsGenericMethod != methodInfo2.IsGenericMethod)
            return false;

        // For generic methods only the number of type parameters is compared; for example, M<T>
        // and N<A, B> differ, but the type arguments themselves are not checked here.
        if (methodInfo1.IsGenericMethod)
        {
            var args1 = methodInfo1.GetGenericArguments();
            var args2 = methodInfo2.GetGenericArguments();

            if (args1.Length != args2.Length)
                return false;
        }

        // Compare parameters
        var params1 = methodInfo1.GetParameters();
        // Names and declaring types are never compared, so void A(int) on one class and void
        // B(int) on another class compare as equal.
        var params2 = methodInfo2.GetParameters();

        if (params1.Length != params2.Length)
            return false;

        // Parameter types are compared position by position, so (int, string) and (string, int)
        // are not equal.
        for (int i = 0; i < params1.Length; i++)
        {
            if (params1[i].ParameterType != params2[i].ParameterType)
                return false;
        }

        // Reaching this point means the return type, staticness, generic arity and every parameter
        // type all matched.
        return true;
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
    static nint method_get_from_reflection_native(nint methodInfo, nint klass)
    {
        try
        {
            // Native code calls this Cdecl entry point, which forwards to the managed query with
            // the same handles.
            return method_get_from_reflection(methodInfo, klass);
        }
        catch (Exception e)
        {
            // The exception is logged as fatal before the rethrow, because it is about to leave an
            // unmanaged entry point.
            NativeSupport.Logging.LogExceptionFatal(e);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
    static byte method_is_instance_native(nint method, nint declaringType)
    {
        try
        {
            // bool is not blittable, so the result crosses the unmanaged boundary as a 1 or 0
            // byte.
            return method_is_instance(method, declaringType) ? (byte)1 : (byte)0;
        }
        catch (Exception e)
        {
            NativeSupport.Logging.LogExceptionFatal(e);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
    static void method_full_name_native(nint method, nint declaringType, nint dstAsCoreStringPtr)
    {
        try
        {
            // Any failure while resolving or formatting is treated as fatal, because the
            // destination string is then left unwritten.
            method_full_name(method, declaringType, dstAsCoreStringPtr);
        }
        catch (Exception e)
        {
            NativeSupport.Logging.LogExceptionFatal(e);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
    static void method_get_name_native(nint method, nint klass, nint dstAsCoreStringPtr)
    {
        try
        {
            method_get_name(method, klass, dstAsCoreStringPtr);
        }
        catch (Exception e)
        {
            NativeSupport.Logging.LogExceptionFatal(e);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
    static byte method_signature_is_equal_native(nint method1, nint klass1, nint method2, nint klass2)
    {
        try
        {
            // Thrown casts from the comparison end up here, so a constructor handle is treated as
            // a fatal error rather than a mismatch.
            return method_signature_is_equal(method1, klass1, method2, klass2) ? (byte)1 : (byte)0;
        }
        catch (Exception e)
        {
            NativeSupport.Logging.LogExceptionFatal(e);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
    static byte method_has_attribute_native(nint method, nint klass, nint attr_class)
    {
        try
        {
            return method_has_attribute(method, klass, attr_class) ? (byte)1 : (byte)0;
        }
        catch (Exception e)
        {
            NativeSupport.Logging.LogExceptionFatal(e);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
    static nint method_get_attribute_native(nint method, nint klass, nint attr_class)
    {
        try
        {
            return method_get_attribute(method, klass, attr_class);
        }
        catch (Exception e)
        {
            NativeSupport.Logging.LogExceptionFatal(e);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
    static unsafe nint method_get_attributes_native(nint method, nint klass, nint* out_exception_handle)
    {
        try
        {
            // Exceptions from attribute construction are returned through out_exception_handle by
            // the callee, so only handle resolution failures reach this catch.
            return method_get_attributes(method, klass, out_exception_handle);
        }
        catch (Exception e)
        {
            NativeSupport.Logging.LogExceptionFatal(e);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
    static byte method_is_generic_specific_native(nint method, nint klass)
    {
        try
        {
            return method_is_generic_specific(method, klass) ? (byte)1 : (byte)0;
        }
        catch (Exception e)
        {
            NativeSupport.Logging.LogExceptionFatal(e);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
    static nint method_get_nth_argument_type_native(nint method, nint klass, int n)
    {
        try
        {
            // Out-of-range indices never reach the catch, because the callee returns zero for
            // them.
            return method_get_nth_argument_type(method, klass, n);
        }
        catch (Exception e)
        {
            NativeSupport.Logging.LogExceptionFatal(e);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
    static unsafe void method_get_params_native(nint method, nint klass, nint vectorPtr, delegate* unmanaged[Cdecl]<nint, int, nint*> initializeVectorFunc)
    {
        try
        {
            // The native vector is filled in place; if the callback or the lookup throws, the
            // vector may already be sized but still unfilled.
            method_get_params(method, klass, vectorPtr, initializeVectorFunc);
        }
        catch (Exception e)
        {
            NativeSupport.Logging.LogExceptionFatal(e);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
    static int method_get_param_count_native(nint method, nint klass)
    {
        try
        {
            // A lookup failure here is fatal instead of producing a count.
            return method_get_param_count(method, klass);
        }
        catch (Exception e)
        {
            NativeSupport.Logging.LogExceptionFatal(e);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
    static nint method_get_object_native(nint method, nint klass)
    {
        try
        {
            // A zero method handle returns zero without logging anything.
            return method_get_object(method, klass);
        }
        catch (Exception e)
        {
            NativeSupport.Logging.LogExceptionFatal(e);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
    static nint method_get_return_type_native(nint method, nint klass)
    {
        try
        {
            return method_get_return_type(method, klass);
        }
        catch (Exception e)
        {
            NativeSupport.Logging.LogExceptionFatal(e);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
    static byte method_is_inflated_specific_native(nint method, nint klass)
    {
        try
        {
            // The byte is 1 when either the method or its owning class is a constructed generic.
            return method_is_inflated_specific(method, klass) ? (byte)1 : (byte)0;
        }
        catch (Exception e)
        {
            NativeSupport.Logging.LogExceptionFatal(e);
            throw;
        }
    }
}
