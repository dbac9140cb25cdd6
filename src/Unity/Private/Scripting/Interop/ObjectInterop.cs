using System;
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using Unity.Scripting.GeneratorApi;
using Unity.Scripting.LifecycleManagement;

namespace Unity.Private.Scripting.Interop;

[NativeCallbacks(GeneratorTypeSystem.ScriptingCoreTypes, "coreclr", groupIncludeName: "EmbeddingInterop")]
static partial class ObjectInterop
{
    /// <summary>
    /// Cache for GetVirtualMethod
    /// </summary>
    [NoAutoStaticsCleanup]
    static ConcurrentDictionary<VirtualMethodKey, VirtualMethodResult> s_VirtualMethodCache = new();

    /// <summary>
    /// Key for one resolution: the object's runtime type handle, the method handle, and the class
    /// the method handle is read against. The class is part of the key because the method handle is
    /// turned into a MethodInfo through it.
    /// </summary>
    readonly struct VirtualMethodKey : IEquatable<VirtualMethodKey>
    {
        readonly nint m_Type;
        readonly nint m_Method;
        readonly nint m_Klass;

        public VirtualMethodKey(nint type, nint method, nint klass)
        {
            m_Type = type;
            m_Method = method;
            m_Klass = klass;
        }

        public bool Equals(VirtualMethodKey other)
        {
            return m_Type == other.m_Type && m_Method == other.m_Method && m_Klass == other.m_Klass;
        }

        public override bool Equals(object obj)
        {
            if (obj is VirtualMethodKey other)
            {
                return Equals(other);
            }

            return false;
        }

        public override int GetHashCode()
        {
            return HashCode.Combine(m_Type, m_Method, m_Klass);
        }
    }

    /// <summary>
    /// Cached outcome of ResolveVirtualMethod. A zero Method with a zero DeclaringType records that
    /// no target was found, so later hits return zero without searching again.
    /// </summary>
    readonly struct VirtualMethodResult
    {
        public readonly nint Method;
        public readonly nint DeclaringType;

        public VirtualMethodResult(nint method, nint declaringType)
        {
            Method = method;
            DeclaringType = declaringType;
        }
    }

    [UnconditionalSuppressMessage("ILLinker", "IL2072", Justification = "We accept we can't track this")]
    [return: NativeType("ScriptingCoreObject*")]
    public static IntPtr object_new(
        [NativeType("ScriptingCoreClass*")] IntPtr klass)
    {
        try
        {
            var type = klass.TypeFromHandleIntPtr();
            var rv = AllocateUninitialized(type);
            if (rv == null)
                return IntPtr.Zero;

            // We're about to pass the rv to native. Native will have to gchandle it, so lets just do that upfront.
            return rv.ToNativeRepresentation();
        }
        catch (Exception e) when (IsUninstantiableType(e))
        {
            NativeSupport.Logging.LogException(e);
        }

        return IntPtr.Zero;
    }

    /// <summary>
    /// Returns a strong GCHandle rather than the native representation. The caller owns it, and the
    /// object stays alive until the handle is freed.
    /// </summary>
    [UnconditionalSuppressMessage("ILLinker", "IL2072", Justification = "We accept we can't track this")]
    public static nint object_new_handle(
        [NativeType("ScriptingCoreClass*")] nint klass)
    {
        try
        {
            var type = klass.TypeFromHandleIntPtr();
            var rv = AllocateUninitialized(type);
            if (rv == null)
                return IntPtr.Zero;

            return (nint)GCHandle.Alloc(rv);
        }
        catch (Exception e) when (IsUninstantiableType(e))
        {
            NativeSupport.Logging.LogException(e);
        }

        return IntPtr.Zero;
    }

    /// <summary>
    /// These exceptions mean the class cannot be instantiated; they are logged and become
    /// IntPtr.Zero. Any other exception reaches the _native wrapper and is logged as fatal.
    /// </summary>
    static bool IsUninstantiableType(Exception e) => e is TypeInitializationException or TypeLoadException or ArgumentException or MemberAccessException
        or NotSupportedException;

    [UnconditionalSuppressMessage("ILLinker", "IL2067", Justification = "We accept we can't track this")]
    [UnconditionalSuppressMessage("ILLinker", "IL2072", Justification = "We accept we can't track this")]
    static object AllocateUninitialized(Type type)
    {
        // An abstract type cannot be instantiated; both callers turn the null into IntPtr.Zero
        // rather than an exception.
        if (type.IsAbstract)
            return null;
        // GetUninitializedObject does not accept string, so the empty string is returned in its
        // place.
        if (type == typeof(string))
            return string.Empty;
        // No constructor runs, so every instance field holds its default value.
        return RuntimeHelpers.GetUninitializedObject(type);
    }

    [return: NativeType("ScriptingCoreObject*")]
    public static IntPtr object_isinst(
        [NativeType("ScriptingCoreObject*")] IntPtr obj,
        [NativeType("ScriptingCoreClass*")] IntPtr klass)
    {
        var managedObject = obj.ToManagedRepresentation();
        // On success the same obj pointer is returned, so no new handle is made. IntPtr.Zero means
        // the object is not an instance of klass.
        if (!managedObject.GetType().IsAssignableTo(klass.TypeFromHandleIntPtr()))
            return IntPtr.Zero;

        return obj;
    }

    [return: NativeType("ScriptingCoreClass*")]
    public static IntPtr object_get_class(
        [NativeType("ScriptingCoreObject*")] IntPtr obj)
    {
        var managedObject = obj.ToManagedRepresentation();
        return managedObject.TypeHandleIntPtr();
    }

    [UnconditionalSuppressMessage("ILLinker", "IL2072", Justification = "This method is called by native code.  It's accepted that we can't track this properly")]
    [UnconditionalSuppressMessage("ILLinker", "IL2075", Justification = "This method is called by native code.  It's accepted that we can't track this properly")]
    [return: NativeType("ScriptingCoreMethod*")]
    public static unsafe IntPtr object_get_virtual_method(
        [NativeType("ScriptingCoreObject*")] IntPtr obj,
        [NativeType("ScriptingCoreMethod*")] IntPtr method,
        [NativeType("ScriptingCoreClass*")] IntPtr klass,
        [NativeType("ScriptingCoreClass**")] IntPtr outDeclaringType)
    {
        // This API is a bit clunky as it's returning multiple values and one of them is the return value.
        // The caller doesn't always need the declaring type, so we sometimes need to skip setting it.

        var managedObject = obj.ToManagedRepresentation();
        var runtimeType = managedObject.GetType();

        var key = new VirtualMethodKey(runtimeType.TypeHandleIntPtr(), method, klass);

        // Synchronize with ClearVirtualMethodCache via Volatile.Read; ref to s_VirtualMethodCache is static so it
        // is exempt from the ref/out rule and the analyzer can't prove it will not be captured after return.
        var virtualMethodCache = Volatile.Read(in s_VirtualMethodCache);
        // On a hit the declaring type is always written, and it is zero for a cached miss. On a
        // miss it is written only when ResolveVirtualMethod set writesDeclaringType.
        if (virtualMethodCache.TryGetValue(key, out var cachedResult))
        {
            *(nint*)outDeclaringType = cachedResult.DeclaringType;
            return cachedResult.Method;
        }

        var baseMethodInfo = method.MethodInfoFromHandleIntPtr(klass);
        if (baseMethodInfo == null)
            throw new ArgumentException("Invalid method handle");

        nint actualMethodInfo = ResolveVirtualMethod(runtimeType, (MethodInfo)baseMethodInfo, method,
            out nint declaringTypeHandle, out var writesDeclaringType);

        // Only results that set writesDeclaringType are cached. Same-type lookups, non-virtual
        // lookups and a failed interface map leave outDeclaringType untouched and repeat the
        // reflection lookup on every call.
        if (writesDeclaringType)
        {
            // Update the cache for future calls.
            virtualMethodCache[key] = new VirtualMethodResult(actualMethodInfo, declaringTypeHandle);
            *(nint*)outDeclaringType = declaringTypeHandle;
        }

        return actualMethodInfo;
    }

    /// <summary>
    /// A new dictionary replaces the old one instead of clearing it. A lookup that already read the
    /// old reference may still add to it, and that entry goes away with the old dictionary.
    /// </summary>
    internal static void ClearVirtualMethodCache()
    {
        // Volatile.Write pairs with the Volatile.Read above so concurrent readers in the cache
        // hit path see the new dictionary instead of the captured stale one.
        Volatile.Write(ref s_VirtualMethodCache, new ConcurrentDictionary<VirtualMethodKey, VirtualMethodResult>());
    }

    [UnconditionalSuppressMessage("ILLinker", "IL2070", Justification = "This method is called by native code.  It's accepted that we can't track this properly")]
    [UnconditionalSuppressMessage("ILLinker", "IL2072", Justification = "This method is called by native code.  It's accepted that we can't track this properly")]
    [UnconditionalSuppressMessage("ILLinker", "IL2075", Justification = "This method is called by native code.  It's accepted that we can't track this properly")]
    static IntPtr ResolveVirtualMethod(Type type, MethodInfo baseMethodInfo, IntPtr method, out IntPtr declaringTypeOut, out bool writesDeclaringType) // writesDeclaringType is whether it wrote declaringTypeOut, which may be null even on success
    {
        declaringTypeOut = 0;
        writesDeclaringType = false;

        if (type == baseMethodInfo.DeclaringType)
        {
            // no virtual method was defined in derived, so return original method
            return method;
        }

        // Not virtual.
        if (baseMethodInfo.IsFinal || !baseMethodInfo.IsVirtual)
        {
            return method;
        }

        if (!baseMethodInfo.DeclaringType.IsInterface)
        {
            var bindingFlags = BindingFlags.Instance;
            if (baseMethodInfo.IsPublic)
                bindingFlags |= BindingFlags.Public;
            else
                bindingFlags |= BindingFlags.NonPublic;

            foreach (var methodInfo in type.GetMethods(bindingFlags))
            {
                var baseDefinition = methodInfo.GetBaseDefinition();
                // Comparing base definitions too covers a baseMethodInfo that is itself an
                // override. Example: Base.M is virtual, Mid.M and Derived.M override it, and
                // native passes Mid.M. Derived.M.GetBaseDefinition() is Base.M, which equals
                // Mid.M.GetBaseDefinition(), so Derived.M is returned. The first match in
                // GetMethods wins.
                if (baseDefinition == baseMethodInfo || baseDefinition == baseMethodInfo.GetBaseDefinition())
                {
                    // in scriptingcore.cpp, it is the responsibility of each runtime to ensure the correct managed function is invoked
                    // coreclr always invokes the raw function pointer so we need to update to the most derived method info.
                    declaringTypeOut = methodInfo.DeclaringType.TypeHandleIntPtr();
                    writesDeclaringType = true;
                    return methodInfo.MethodHandle.MethodHandleIntPtr();
                }
            }
        }
        else
        {
            InterfaceMapping map;
            // GetInterfaceMap throws ArgumentException when the type does not implement the
            // interface. That zero result keeps writesDeclaringType false, so it is not cached and
            // the caller's declaring type is left unwritten.
            try
            {
                // For arrays like `Array<int>[]`, attempt to resolve the correct interface to use
                map = type.GetInterfaceMap(baseMethodInfo.DeclaringType);
            }
            catch (ArgumentException)
            {
                // We can never get the correct method info, so return invalid
                return IntPtr.Zero;
            }

            // InterfaceMethods and TargetMethods are parallel arrays. Entry i of TargetMethods
            // implements entry i of InterfaceMethods, possibly as an explicit implementation.
            for (int i = 0; i < map.InterfaceMethods.Length; ++i)
            {
                if (map.InterfaceMethods[i] == baseMethodInfo)
                {
                    var methodInfo = map.TargetMethods[i];
                    declaringTypeOut = methodInfo.DeclaringType.TypeHandleIntPtr();
                    writesDeclaringType = true;
                    return methodInfo.MethodHandle.MethodHandleIntPtr();
                }
            }
        }

        // needed in the interface case. due to the way the native code is written, for interfaces it'll retrieve the interface mapped function pointer
        // which will be for an explicit implementation. this causes the function pointer to be invoked on the base type instead of the most derived.
        writesDeclaringType = true;

        // Reached when no override or map entry matched. The caller then caches zero for both the
        // method and its declaring type.
        return IntPtr.Zero;
    }

    /// <summary>
    /// An exception leaving an UnmanagedCallersOnly method ends the process, so each wrapper here
    /// logs it as fatal before rethrowing.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
    static nint object_get_class_native(nint obj)
    {
        try
        {
            return object_get_class(obj);
        }
        catch (Exception e)
        {
            NativeSupport.Logging.LogExceptionFatal(e);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
    static nint object_get_virtual_method_native(nint obj, nint method, nint klass, nint outDeclaringType)
    {
        try
        {
            return object_get_virtual_method(obj, method, klass, outDeclaringType);
        }
        catch (Exception e)
        {
            NativeSupport.Logging.LogExceptionFatal(e);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
    static nint object_isinst_native(nint obj, nint klass)
    {
        try
        {
            return object_isinst(obj, klass);
        }
        catch (Exception e)
        {
            NativeSupport.Logging.LogExceptionFatal(e);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
    static nint object_new_native(nint klass)
    {
        try
        {
            return object_new(klass);
        }
        catch (Exception e)
        {
            NativeSupport.Logging.LogExceptionFatal(e);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
    static nint object_new_handle_native(nint klass)
    {
        try
        {
            return object_new_handle(klass);
        }
        catch (Exception e)
        {
            NativeSupport.Logging.LogExceptionFatal(e);
            throw;
        }
    }
}
