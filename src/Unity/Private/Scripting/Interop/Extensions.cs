// The runtime's files outside this namespace use these extensions too.
global using static Unity.Private.Scripting.Interop.Extensions;
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Unity.Private.Scripting.Interop;

/// <summary>
/// How the interop areas read and write the native side's handles: classes, methods and fields
/// travel as the runtime's raw handle values, assemblies and objects as GCHandles.
/// </summary>
internal static class Extensions
{
    public static Type TypeFromHandleIntPtr(this IntPtr klass)
        => klass == IntPtr.Zero ? null : Type.GetTypeFromHandle(RuntimeTypeHandle.FromIntPtr(klass));

    public static IntPtr TypeHandleIntPtr(this Type type) => type == null ? IntPtr.Zero : type.TypeHandle.Value;

    /// <summary>
    /// The handle of the object's runtime type; a Type passed as an object gives the handle of its
    /// own runtime type, not of the type it describes.
    /// </summary>
    public static IntPtr TypeHandleIntPtr(this object obj) => obj.GetType().TypeHandle.Value;

    public static IntPtr MethodHandleIntPtr(this RuntimeMethodHandle method) => method.Value;

    public static IntPtr FieldHandleIntPtr(this RuntimeFieldHandle field) => field.Value;

    /// <summary>
    /// The declaring class is needed for methods of generic instantiations, which share one method
    /// handle; zero looks the method up on its own.
    /// </summary>
    public static MethodBase MethodInfoFromHandleIntPtr(this IntPtr method, IntPtr klass)
    {
        var handle = RuntimeMethodHandle.FromIntPtr(method);
        return klass == IntPtr.Zero
            ? MethodBase.GetMethodFromHandle(handle)
            : MethodBase.GetMethodFromHandle(handle, klass.TypeFromHandleIntPtr().TypeHandle);
    }

    public static FieldInfo FieldInfoFromHandleIntPtr(this IntPtr field, IntPtr klass)
    {
        var handle = RuntimeFieldHandle.FromIntPtr(field);
        return klass == IntPtr.Zero
            ? FieldInfo.GetFieldFromHandle(handle)
            : FieldInfo.GetFieldFromHandle(handle, klass.TypeFromHandleIntPtr().TypeHandle);
    }

    public static Assembly AssemblyFromGCHandleIntPtr(this IntPtr assembly) => (Assembly)GCHandle.FromIntPtr(assembly).Target;

    public static IntPtr AssemblyHandleIntPtr(this Assembly assembly)
        => AssemblyLoadContextInterop.AssemblyInteropCache.CacheAssemblyAndGetAssemblyHandle(assembly);

    public static GCHandle ToGCHandle(this IntPtr handle) => GCHandle.FromIntPtr(handle);

    public static object TargetFromGCHandleIntPtr(IntPtr handle) => GCHandle.FromIntPtr(handle).Target;

    public static void LogExceptionFatal(this Exception exception) => NativeSupport.Logging.LogExceptionFatal(exception);

    /// <summary>
    /// The path an assembly was loaded from: a stream-loaded one has no Location of its own, so
    /// the path recorded in the interop cache wins.
    /// </summary>
    public static string GetAssemblyLocation(this Assembly assembly)
        => AssemblyLoadContextInterop.AssemblyInteropCache.TryGetCacheEntry(assembly)?.AssemblyPath ?? assembly.Location;
}
