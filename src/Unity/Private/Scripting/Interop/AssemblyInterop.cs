/*
 * Answers native queries about assemblies: their attributes and attribute arguments, the managed
 * Assembly object, the public key token, whether one assembly references another, and the list of
 * loaded assemblies. Assemblies arrive as GC handle pointers that AssemblyFromGCHandleIntPtr
 * resolves, and types arrive as type handle pointers. Results go back as native representations or
 * handles. Each public method has a private UnmanagedCallersOnly Cdecl wrapper that calls it, logs
 * any exception it does not absorb as fatal and rethrows. The wrappers for the three
 * single-attribute queries also turn invalid-assembly exceptions into an empty result.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Unity.Scripting.AssemblyManagement;
using Unity.Scripting.GeneratorApi;

namespace Unity.Private.Scripting.Interop
{
    [NativeCallbacks(GeneratorTypeSystem.ScriptingCoreTypes, "coreclr", "EmbeddingInterop")]
    static unsafe partial class AssemblyInterop
    {
        [ExceptionHandling(ExceptionHandlingOptions.SilenceInvalidAssemblyExceptionsOtherwiseFatalLog)]
        [return: NativeType("ScriptingCoreObject*")]
        public static IntPtr assembly_get_attribute([NativeType("ScriptingCoreAssembly*")] IntPtr assembly, [NativeType("ScriptingCoreClass*")] IntPtr attr_klass)
        {
            // Attribute.GetCustomAttributes returns every attribute assignable to the requested
            // type, so a derived attribute class can also match.
            var custom_attrs = Attribute.GetCustomAttributes(assembly.AssemblyFromGCHandleIntPtr(), attr_klass.TypeFromHandleIntPtr());
            // Only the first match is returned; with none, native code receives a zero pointer
            // rather than an empty array.
            return (custom_attrs.Length > 0 ? custom_attrs[0].ToNativeRepresentation() : IntPtr.Zero);
        }

        /// <summary>
        /// Failures are reported through the out handle rather than by throwing, so native code can
        /// inspect the managed exception.
        /// </summary>
        [return: NativeType("ScriptingCoreArray*")]
        public static IntPtr assembly_get_attributes([NativeType("ScriptingCoreAssembly*")] IntPtr assembly, [NativeType("ScriptingCoreException**")] IntPtr* out_exception_handle)
        {
            // Resolving the handle happens outside the try, so a bad handle is not returned in the
            // out handle; it reaches the wrapper, which logs it as fatal.
            var asm = assembly.AssemblyFromGCHandleIntPtr();
            try
            {
                return Attribute.GetCustomAttributes(asm).ToNativeRepresentation();
            }
            catch (Exception e)
            {
                *out_exception_handle = e.ToNativeRepresentation();
                // A zero return together with a set out handle tells the caller attribute loading
                // failed; on success the out handle is left untouched.
                return IntPtr.Zero;
            }
        }

        /// <summary>
        /// Native code supplies allocateFunc and an opaque context, and AttributeArgs.Write calls
        /// back through them to get the memory that receives the attribute arguments.
        /// </summary>
        [ExceptionHandling(ExceptionHandlingOptions.SilenceInvalidAssemblyExceptionsOtherwiseFatalLog)]
        public static void assembly_get_attribute_args([NativeType("ScriptingCoreAssembly*")] IntPtr assembly, [NativeType("ScriptingCoreClass*")] IntPtr attributeKlass, [NativeType("void*")] IntPtr context, delegate* unmanaged[Cdecl]<IntPtr, int, int, AttributeArgs.Header*> allocateFunc)
        {
            var asm = assembly.AssemblyFromGCHandleIntPtr();

            // When the attribute is absent, CustomAttributeData is never read and allocateFunc is
            // never called, so native code gets no allocation at all.
            if (!AttributeArgs.IsDefined(asm, attributeKlass))
                return;

            AttributeArgs.Write(CustomAttributeData.GetCustomAttributes(asm), attributeKlass, context, allocateFunc);
        }

        [ExceptionHandling(ExceptionHandlingOptions.SilenceInvalidAssemblyExceptionsOtherwiseFatalLog)]
        public static bool assembly_has_attribute([NativeType("ScriptingCoreAssembly*")] IntPtr assembly, [NativeType("ScriptingCoreClass*")] IntPtr attr_klass)
        {
            // Resolving the assembly and the type may throw invalid-assembly exceptions, which the
            // wrapper turns into false.
            return assembly.AssemblyFromGCHandleIntPtr().IsDefined(attr_klass.TypeFromHandleIntPtr());
        }

        [return: NativeType("ScriptingCoreObject*")]
        public static IntPtr assembly_get_object([NativeType("ScriptingCoreAssembly*")] IntPtr assembly)
        {
            return assembly.AssemblyFromGCHandleIntPtr().ToNativeRepresentation();
        }

        [return: NativeType("ScriptingCoreAssembly*")]
        public static IntPtr assembly_from_assembly_object([NativeType("ScriptingCoreObject*")] IntPtr assembly)
        {
            // This is the inverse of assembly_get_object: a managed Assembly object becomes a
            // handle. Any other object fails the cast, and the wrapper logs that as fatal.
            return ((Assembly)assembly.ToManagedRepresentation()).AssemblyHandleIntPtr();
        }

        public static bool assembly_get_pubkeytoken([NativeType("ScriptingCoreAssembly*")] IntPtr assembly, [NativeType("void*")] IntPtr outToken)
        {
            // GetPublicKeyToken gives an empty or null token for an assembly without a strong
            // name.
            byte[] publicKeyToken = assembly.AssemblyFromGCHandleIntPtr().GetName().GetPublicKeyToken();

            // Only an 8-byte token is copied; any other length returns false and leaves outToken
            // unwritten.
            if (publicKeyToken == null || publicKeyToken.Length != 8)
                return false;

            // The caller must provide at least 8 writable bytes at outToken.
            var tokenBytes = (byte*)outToken;
            for (var i = 0; i < publicKeyToken.Length; i++)
                tokenBytes[i] = publicKeyToken[i];

            return true;
        }

        [UnconditionalSuppressMessage("ILLinker", "IL2026", Justification = "This method is called by native code.  It's accepted that we can't track this properly")]
        public static bool assembly_references_assembly([NativeType("ScriptingCoreAssembly*")] IntPtr source, [NativeType("ScriptingCoreAssembly*")] IntPtr reference)
        {
            // Only the reference's simple name is used, so version, culture and key token play no
            // part in the match.
            var targetName = reference.AssemblyFromGCHandleIntPtr().GetName().Name;

            var sourceAssembly = source.AssemblyFromGCHandleIntPtr();

            // Compare just the simple names
            AssemblyName[] referencedAssemblyNames = sourceAssembly.GetReferencedAssemblies();
            foreach (var an in referencedAssemblyNames)
            {
                if (string.Equals(an.Name, targetName, StringComparison.Ordinal))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// The assemblies seen from the current context and its parents, as
        /// ICurrentAssemblyLoadContext lists them.
        /// </summary>
        public static void assembly_get_all_loaded(IntPtr vectorPtr, delegate* unmanaged[Cdecl]<IntPtr, int, IntPtr*> initializeVectorFunc)
        {
            // The list is taken once, so its count sizes the native vector and also bounds the
            // fill loop below.
            var assemblies = ICurrentAssemblyLoadContext.Instance.GetLoadedAssemblies();
            // The callback sizes the native vector and returns its storage, which must hold at
            // least Count pointer slots.
            var items = initializeVectorFunc(vectorPtr, assemblies.Count);
            for (var i = 0; i < assemblies.Count; i++)
                items[i] = assemblies[i].AssemblyHandleIntPtr();
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static IntPtr assembly_from_assembly_object_native(IntPtr assembly)
        {
            try
            {
                return assembly_from_assembly_object(assembly);
            }
            catch (Exception e)
            {
                e.LogExceptionFatal();
                throw;
            }
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static void assembly_get_all_loaded_native(IntPtr vectorPtr, delegate* unmanaged[Cdecl]<IntPtr, int, IntPtr*> initializeVectorFunc)
        {
            try
            {
                assembly_get_all_loaded(vectorPtr, initializeVectorFunc);
            }
            catch (Exception e)
            {
                e.LogExceptionFatal();
                throw;
            }
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static IntPtr assembly_get_attribute_native(IntPtr assembly, IntPtr attr_klass)
        {
            try
            {
                // The first catch filter applies to invalid-assembly errors only; everything else
                // is logged as fatal and rethrown.
                return assembly_get_attribute(assembly, attr_klass);
            }
            catch (Exception e) when (e.IsInvalidAssemblyRelatedException())
            {
                // A broken assembly is reported as having no such attribute rather than ending the
                // process.
                return IntPtr.Zero;
            }
            catch (Exception e)
            {
                e.LogExceptionFatal();
                throw;
            }
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static void assembly_get_attribute_args_native(IntPtr assembly, IntPtr attributeKlass, IntPtr context, delegate* unmanaged[Cdecl]<IntPtr, int, int, AttributeArgs.Header*> allocateFunc)
        {
            try
            {
                assembly_get_attribute_args(assembly, attributeKlass, context, allocateFunc);
            }
            catch (Exception e) when (e.IsInvalidAssemblyRelatedException())
            {
            }
            catch (Exception e)
            {
                e.LogExceptionFatal();
                throw;
            }
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static IntPtr assembly_get_attributes_native(IntPtr assembly, IntPtr* out_exception_handle)
        {
            try
            {
                // Exceptions from reading attributes already go back through the out handle, so
                // this catch only sees failures from resolving the handle or from converting the
                // exception.
                return assembly_get_attributes(assembly, out_exception_handle);
            }
            catch (Exception e)
            {
                e.LogExceptionFatal();
                throw;
            }
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static IntPtr assembly_get_object_native(IntPtr assembly)
        {
            try
            {
                return assembly_get_object(assembly);
            }
            catch (Exception e)
            {
                e.LogExceptionFatal();
                throw;
            }
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static byte assembly_get_pubkeytoken_native(IntPtr assembly, IntPtr outToken)
        {
            try
            {
                // bool is not blittable, so entry points called from unmanaged code return 1 or 0
                // as a byte.
                return (byte)(assembly_get_pubkeytoken(assembly, outToken) ? 1 : 0);
            }
            catch (Exception e)
            {
                e.LogExceptionFatal();
                throw;
            }
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static byte assembly_has_attribute_native(IntPtr assembly, IntPtr attr_klass)
        {
            try
            {
                return (byte)(assembly_has_attribute(assembly, attr_klass) ? 1 : 0);
            }
            catch (Exception e) when (e.IsInvalidAssemblyRelatedException())
            {
                // Invalid-assembly errors count as "attribute not present".
                return 0;
            }
            catch (Exception e)
            {
                e.LogExceptionFatal();
                throw;
            }
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static byte assembly_references_assembly_native(IntPtr source, IntPtr reference)
        {
            try
            {
                return (byte)(assembly_references_assembly(source, reference) ? 1 : 0);
            }
            catch (Exception e)
            {
                e.LogExceptionFatal();
                throw;
            }
        }
    }
}
