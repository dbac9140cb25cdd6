/*
 * Lets native code work with Unity's assembly load contexts: it finds the default, current or
 * owning context of an assembly or type, reports whether a context is unloading, and loads or
 * looks up assemblies by path or name. Contexts cross the boundary as GC handle pointers to
 * UnityAssemblyLoadContextWrapper instances, which GetAssemblyLoadContextFromIntPtr resolves and
 * checks. Assemblies that are loaded or found are passed through the shared AssemblyInteropCache,
 * which hands back their native handles. Strings arrive as UTF-8 bytes with an explicit length.
 * Each public entry point has an UnmanagedCallersOnly Cdecl wrapper that logs any exception as
 * fatal and rethrows it.
 */
using System;
using System.Collections.Concurrent;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Loader;
using Unity.Private.Scripting.AssemblyLoader;
using Unity.Scripting;
using Unity.Scripting.GeneratorApi;

namespace Unity.Private.Scripting.Interop
{
    [NativeCallbacks(GeneratorTypeSystem.ScriptingCoreTypes, "assemblyloader", "EmbeddingInterop")]
    internal static unsafe partial class AssemblyLoadContextInterop
    {
        /// <summary>
        /// One cache is created with the class and shared by every load and lookup here, so the
        /// same assembly handles are reused across calls.
        /// </summary>
        internal static AssemblyInteropCache AssemblyInteropCache { get; } = new();
        [return: ManagedWrapperOptions(ManagedWrapperOptions.AsIs)]
        [return: NativeType("ScriptingCoreDomain*")]
        public static IntPtr get_default_context()
        {
            // The default wrapper must already exist when native code asks; otherwise
            // dereferencing it throws and the wrapper logs that as fatal.
            return UnityAssemblyLoadContextWrapper.Default!.Handle;
        }

        [return: ManagedWrapperOptions(ManagedWrapperOptions.AsIs)]
        [return: NativeType("ScriptingCoreDomain*")]
        public static IntPtr get_current_context()
        {
            // Only a contextual reflection context backed by a Unity wrapper yields a handle. Any
            // other context logs an error and returns zero.
            if (CurrentAssemblyLoadContext.TryGetCurrentUnityAssemblyLoadContextWrapper(out var currentAlc))
                return currentAlc!.Handle;
            Debug.LogError(
                "AssemblyLoadContext.CurrentContextualReflectionContext is not pointing to a UnityAssemblyLoadContextWrapper. Changing the CurrentContextualReflectionContext to other ALCs is not supported and will lead to instabilities and/or crashes");
            return IntPtr.Zero;
        }

        [return: ManagedWrapperOptions(ManagedWrapperOptions.AsIs)]
        [return: NativeType("ScriptingCoreDomain*")]
        public static IntPtr get_load_context_for_assembly([ManagedWrapperOptions(ManagedWrapperOptions.AsIs)][NativeType("ScriptingCoreAssembly*")] IntPtr assemblyGcHandle)
        {
            // GCHandle.FromIntPtr throws on a zero pointer, so zero is answered directly with
            // zero.
            if (assemblyGcHandle == IntPtr.Zero)
                return IntPtr.Zero;

            // A handle whose target is not an Assembly also returns zero instead of throwing.
            if (GCHandle.FromIntPtr(assemblyGcHandle).Target is not Assembly assembly)
                return IntPtr.Zero;

            return GetLoadContextHandle(assembly);
        }

        [return: ManagedWrapperOptions(ManagedWrapperOptions.AsIs)]
        [return: NativeType("ScriptingCoreDomain*")]
        public static IntPtr get_load_context_for_class([NativeType("ScriptingCoreClass*")] IntPtr typePtr)
        {
            if (typePtr == IntPtr.Zero)
                return IntPtr.Zero;

            var type = typePtr.TypeFromHandleIntPtr();

            // A non-collectible type has a single defining assembly, and that assembly's context
            // is the answer.
            if (!type.IsCollectible)
            {
                return GetLoadContextHandle(type.Assembly);
            }

            // A collectible type, such as a generic instantiation whose arguments come from
            // unloadable contexts, may span several contexts, so its parts are walked to choose
            // one.
            UnityAssemblyLoadContextWrapper owningContext = null;
            if (!TryFindOwningContext(type, ref owningContext))
                return IntPtr.Zero;

            // Zero is returned when no part chose an owner or when the walk failed.
            return owningContext?.Handle ?? IntPtr.Zero;
        }

        // This uses the logic from AssemblyBuilder.calculate_priority (https://github.com/dotnet/runtime/blob/9db6e45ad998044c6af709242db24c35857f6ad4/src/coreclr/vm/object.cpp#L3289)
        // which is only used in dynamic emitted code
        private static bool TryFindOwningContext(Type type, ref UnityAssemblyLoadContextWrapper owner)
        {
            // Non-collectible parts never affect the choice and always succeed.
            if (!type.IsCollectible)
            {
                return true;
            }

            if (type.HasElementType)
            {
                // Arrays, pointers and by-ref types are owned wherever their element type is.
                return TryFindOwningContext(type.GetElementType(), ref owner);
            }

            if (type.IsConstructedGenericType)
            {
                // The generic definition and every type argument each go through the same rule,
                // and any failure fails the whole type.
                if (!TryFindOwningContext(type.GetGenericTypeDefinition(), ref owner))
                    return false;

                foreach (var typeArg in type.GetGenericArguments())
                {
                    if (!TryFindOwningContext(typeArg, ref owner))
                    {
                        return false;
                    }
                }
                return true;
            }

            // A collectible part whose context is not a Unity context cannot be mapped to a
            // handle, so the whole search fails.
            if ((AssemblyLoadContext.GetLoadContext(type.Assembly) as UnityAssemblyLoadContextWrapper.UnityAssemblyLoadContext)
                is not { } assemblyLoadContext)
            {
                return false;
            }
            var typeOwner = assemblyLoadContext.UnityAssemblyLoadContextWrapper;
            // The context with the higher TargetAlc wins. For example, with Dictionary<A,B>, A in
            // a context at 1 and B in one at 2, the owner becomes B's context whichever argument
            // is seen first.
            if (owner == null || typeOwner.TargetAlc > owner.TargetAlc)
            {
                // Update to use the new owning context
                owner = typeOwner;
                return true;
            }

            // A lower TargetAlc keeps the current owner. Two different wrappers with equal
            // TargetAlc are ambiguous and fail.
            return ReferenceEquals(typeOwner, owner) || typeOwner.TargetAlc < owner.TargetAlc;
        }

        private static IntPtr GetLoadContextHandle(Assembly assembly)
        {
            var loadContext = AssemblyLoadContext.GetLoadContext(assembly);

            // A Unity context maps to its wrapper handle and the runtime default context maps to
            // Unity's default wrapper. Any other context, or a null context, gives zero.
            return loadContext switch
            {
                UnityAssemblyLoadContextWrapper.UnityAssemblyLoadContext unityAlc => unityAlc.UnityAssemblyLoadContextWrapper.Handle,
                { } when loadContext == AssemblyLoadContext.Default => UnityAssemblyLoadContextWrapper.Default.Handle,
                _ => IntPtr.Zero
            };
        }

        public static bool is_class_in_unloading_context([NativeType("ScriptingCoreClass*")] IntPtr typePtr)
        {
            // A zero type answers false here, unlike the null assembly case below, which answers
            // true.
            if (typePtr == IntPtr.Zero)
                return false;

            return IsAssemblyInUnloadingContext(typePtr.TypeFromHandleIntPtr().Assembly);
        }

        internal static bool IsAssemblyInUnloadingContext(Assembly? assembly)
        {
            //IsAssemblyInUnloadingContext is called from the ObjectTransfer code which does not play nice
            //with the other context interop. It needs access to the same methods but all provided context
            //interop methods requires a non-null type to get the correct context and does not allow
            //passing a null value without changing the generated interop methods, which ObjectTransfer
            //doesn't want. Therefore we need a method that allows passing null but still trying to get the
            //correct context

            //If the passed in assembly is null, we cannot extract any context. Too be safe we return true
            //since we don't know if the assembly is from an unloading context and if it is we should play it
            //safe and return early instead of getting into a situation where we deserialize an object into an
            //unloading context
            if (assembly == null)
                return true;

            // An assembly in any context that is not a Unity context, including the runtime
            // default, is reported as not unloading.
            var assemblyLoadContext = AssemblyLoadContext.GetLoadContext(assembly) as UnityAssemblyLoadContextWrapper.UnityAssemblyLoadContext;
            return assemblyLoadContext is { UnityAssemblyLoadContextWrapper.IsUnloading: true };
        }

        [return: NativeType("ScriptingCoreAssembly*")]
        public static IntPtr load_assembly_from_path([ManagedWrapperOptions(ManagedWrapperOptions.AsIs)][NativeType("ScriptingCoreDomain*")] IntPtr alcGcHandle,
            [NativeType("const char*")] sbyte* assemblyPath, int length)
        {
            var alc = GetAssemblyLoadContextFromIntPtr(alcGcHandle);
            // Only length bytes are decoded, so the path needs no terminating null.
            var path = new string(assemblyPath, 0, length, System.Text.Encoding.UTF8);
            var assembly = alc.LoadFromPath(path);
            // The path is passed to the cache together with the assembly, unlike the lookup by
            // name.
            return AssemblyInteropCache.CacheAssemblyAndGetAssemblyHandle(assembly, path);
        }

        /// <summary>
        /// A weak reference is used so the caller does not keep the context alive. A context that
        /// has already been collected, is not collectible, or is already unloading is left alone.
        /// </summary>
        internal static void UnloadAssemblyLoadContext(WeakReference<UnityAssemblyLoadContextWrapper> alcWeakRef)
        {
            if (!alcWeakRef.TryGetTarget(out var alc))
                return;

            if (!alc.IsCollectible)
                return;

            if (!alc.IsUnloading)
                alc.Unload();
        }

        [return: NativeType("ScriptingCoreAssembly*")]
        public static IntPtr get_assembly_from_assembly_name([ManagedWrapperOptions(ManagedWrapperOptions.AsIs)][NativeType("ScriptingCoreDomain*")] IntPtr alcGcHandle,
            [NativeType("const char*")] sbyte* assemblyName, int length)
        {
            var alc = GetAssemblyLoadContextFromIntPtr(alcGcHandle);
            var name = new string(assemblyName, 0, length, System.Text.Encoding.UTF8);
            // The name is parsed as an AssemblyName, so a malformed name throws. An assembly not
            // loaded in this context gives zero.
            if (alc.TryGetLoadedAssembly(new AssemblyName(name), out var assembly) && assembly != null)
            {
                return AssemblyInteropCache.CacheAssemblyAndGetAssemblyHandle(assembly);
            }
            return IntPtr.Zero;
        }

        public static bool contains_assembly([ManagedWrapperOptions(ManagedWrapperOptions.AsIs)][NativeType("ScriptingCoreDomain*")] IntPtr alcGcHandle,
            [NativeType("const char*")] sbyte* assemblyName, int length)
        {
            var alc = GetAssemblyLoadContextFromIntPtr(alcGcHandle);
            var name = new string(assemblyName, 0, length, System.Text.Encoding.UTF8);
            // This passes the raw decoded name, whereas get_assembly_from_assembly_name parses it
            // first.
            return alc.ContainsAssembly(name);
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate IntPtr UnmanagedPathResolverDelegate(IntPtr unmanagedDllNamePtr);

        /// <summary>
        /// Copies the name into CoTaskMem as UTF-8 for the native resolver. It turns a zero result
        /// into null and otherwise copies the returned UTF-8 string. The returned pointer is only
        /// read, not freed.
        /// </summary>
        private static string InvokeUnmanagedPathResolver(string nativeAssemblyName, UnmanagedPathResolverDelegate nativeCallback)
        {
            var ntvAssemblyNamePtr = Marshal.StringToCoTaskMemUTF8(nativeAssemblyName);
            try
            {
                var result = nativeCallback(ntvAssemblyNamePtr);
                return result == IntPtr.Zero ? null : Marshal.PtrToStringUTF8(result);
            }
            finally
            {
                // The copied name is freed even when the callback throws.
                Marshal.FreeCoTaskMem(ntvAssemblyNamePtr);
            }
        }

        /// <summary>
        /// A zero handle throws ArgumentNullException. A handle to anything other than a wrapper
        /// throws ArgumentException naming the actual type. In either case the calling entry point
        /// logs the exception as fatal.
        /// </summary>
        internal static UnityAssemblyLoadContextWrapper GetAssemblyLoadContextFromIntPtr(IntPtr alcGcHandle)
        {
            if (alcGcHandle == IntPtr.Zero)
                throw new ArgumentNullException(nameof(alcGcHandle), $"GcHandle IntPtr is zero, expected a valid GcHandle to a {nameof(UnityAssemblyLoadContextWrapper)}");

            var handle = GCHandle.FromIntPtr(alcGcHandle);
            if (handle.Target is UnityAssemblyLoadContextWrapper alc)
            {
                return alc;
            }
            throw new ArgumentException(
                $"GcHandle IntPtr was not a valid GcHandle to an {nameof(UnityAssemblyLoadContextWrapper)} instead was {handle.Target?.GetType().FullName}",
                nameof(alcGcHandle));
        }


        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static byte contains_assembly_native(IntPtr alcGcHandle, sbyte* assemblyName, int length)
        {
            try
            {
                // The result is returned to native code as a byte of 1 or 0.
                return (byte)(contains_assembly(alcGcHandle, assemblyName, length) ? 1 : 0);
            }
            catch (Exception e)
            {
                e.LogExceptionFatal();
                throw;
            }
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static IntPtr get_assembly_from_assembly_name_native(IntPtr alcGcHandle, sbyte* assemblyName, int length)
        {
            try
            {
                return get_assembly_from_assembly_name(alcGcHandle, assemblyName, length);
            }
            catch (Exception e)
            {
                e.LogExceptionFatal();
                throw;
            }
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static IntPtr get_current_context_native()
        {
            try
            {
                return get_current_context();
            }
            catch (Exception e)
            {
                e.LogExceptionFatal();
                throw;
            }
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static IntPtr get_default_context_native()
        {
            try
            {
                return get_default_context();
            }
            catch (Exception e)
            {
                e.LogExceptionFatal();
                throw;
            }
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static IntPtr get_load_context_for_assembly_native(IntPtr assemblyGcHandle)
        {
            try
            {
                return get_load_context_for_assembly(assemblyGcHandle);
            }
            catch (Exception e)
            {
                e.LogExceptionFatal();
                throw;
            }
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static IntPtr get_load_context_for_class_native(IntPtr typePtr)
        {
            try
            {
                return get_load_context_for_class(typePtr);
            }
            catch (Exception e)
            {
                e.LogExceptionFatal();
                throw;
            }
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static byte is_class_in_unloading_context_native(IntPtr typePtr)
        {
            try
            {
                // A type in an unloading context is reported as 1.
                return (byte)(is_class_in_unloading_context(typePtr) ? 1 : 0);
            }
            catch (Exception e)
            {
                e.LogExceptionFatal();
                throw;
            }
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static IntPtr load_assembly_from_path_native(IntPtr alcGcHandle, sbyte* assemblyPath, int length)
        {
            try
            {
                return load_assembly_from_path(alcGcHandle, assemblyPath, length);
            }
            catch (Exception e)
            {
                e.LogExceptionFatal();
                throw;
            }
        }
    }
}
