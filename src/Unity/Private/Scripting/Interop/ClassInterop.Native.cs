/*
 * Entry points that native code calls to query managed type metadata. Each cdecl
 * UnmanagedCallersOnly method forwards to the managed method of the same name without the _native
 * suffix. On the way in it turns byte flags into bool, and on the way out it turns bool results
 * into 1 or 0. Every wrapper logs any exception as fatal and rethrows it, and since an exception
 * may not leave an UnmanagedCallersOnly method, the process ends there. A few lookups first catch
 * exceptions that ExceptionPolicy.IsInvalidAssemblyRelatedException accepts and return zero or
 * nothing instead.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Unity.Private.Scripting.Interop
{
    internal static partial class ClassInterop
    {
        /// <summary>
        /// Forwards klass unchanged and returns the element size as an int; this wrapper has no
        /// recovery path, so any exception is fatal.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static int class_array_element_size_native(IntPtr klass)
        {
            try
            {
                return class_array_element_size(klass);
            }
            catch (Exception e)
            {
                // Logging comes before the rethrow because no managed handler receives the
                // rethrown exception.
                NativeSupport.Logging.LogExceptionFatal(e);
                // A bare throw rethrows the same exception object, so what was logged above is
                // exactly what ends the process.
                throw;
            }
        }

        /// <summary>
        /// The name arrives as a pointer plus a length rather than a managed string, and any
        /// nonzero ignoreCase byte means true.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static unsafe IntPtr class_find_first_from_name_native(IntPtr image, sbyte* name, int nameLength, byte ignoreCase)
        {
            try
            {
                return class_find_first_from_name(image, name, nameLength, ignoreCase != 0);
            }
            catch (Exception e) when (ExceptionPolicy.IsInvalidAssemblyRelatedException(e))
            {
                // An accepted assembly-related failure reports no class with IntPtr.Zero instead
                // of ending the process; every other exception still reaches the fatal handler
                // below.
                return IntPtr.Zero;
            }
            catch (Exception e)
            {
                NativeSupport.Logging.LogExceptionFatal(e);
                throw;
            }
        }

        /// <summary>
        /// Converts the pointer, length and byte flag as class_find_first_from_name_native does,
        /// but has no tolerance for assembly-related failures.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static unsafe IntPtr class_from_assembly_qualified_name_native(sbyte* raw_name, int nameLength, byte ignoreCase)
        {
            try
            {
                return class_from_assembly_qualified_name(raw_name, nameLength, ignoreCase != 0);
            }
            catch (Exception e)
            {
                NativeSupport.Logging.LogExceptionFatal(e);
                throw;
            }
        }

        /// <summary>
        /// Takes the namespace and the name as two separate pointer-and-length pairs, and forwards
        /// both unread.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static unsafe IntPtr class_from_name_native(IntPtr image, sbyte* name_space, int namespaceLength, sbyte* name, int nameLength, byte ignoreCase)
        {
            try
            {
                return class_from_name(image, name_space, namespaceLength, name, nameLength, ignoreCase != 0);
            }
            catch (Exception e) when (ExceptionPolicy.IsInvalidAssemblyRelatedException(e))
            {
                // As in class_find_first_from_name_native, an accepted assembly-related failure
                // becomes IntPtr.Zero.
                return IntPtr.Zero;
            }
            catch (Exception e)
            {
                NativeSupport.Logging.LogExceptionFatal(e);
                throw;
            }
        }

        /// <summary>
        /// Forwards the raw handle as it is; the wrapper adds only the fatal exception path.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static IntPtr class_from_systemtypeinstance_native(IntPtr systemTypeInstance)
        {
            try
            {
                return class_from_systemtypeinstance(systemTypeInstance);
            }
            catch (Exception e)
            {
                NativeSupport.Logging.LogExceptionFatal(e);
                throw;
            }
        }

        /// <summary>
        /// Returns nothing; the managed method writes the result through dstAsCoreStringPtr, which
        /// native code must supply.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static void class_get_assembly_full_name_native(IntPtr klass, IntPtr dstAsCoreStringPtr)
        {
            try
            {
                class_get_assembly_full_name(klass, dstAsCoreStringPtr);
            }
            catch (Exception e)
            {
                NativeSupport.Logging.LogExceptionFatal(e);
                throw;
            }
        }

        /// <summary>
        /// Writes its output through a pointer, as class_get_assembly_full_name_native does.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static void class_get_assembly_qualified_name_native(IntPtr klass, IntPtr dstAsCoreStringPtr)
        {
            try
            {
                class_get_assembly_qualified_name(klass, dstAsCoreStringPtr);
            }
            catch (Exception e)
            {
                NativeSupport.Logging.LogExceptionFatal(e);
                throw;
            }
        }

        /// <summary>
        /// Returns the handle that class_get_attribute yields; unlike
        /// class_get_attribute_args_native, it has no path for tolerated failures.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static IntPtr class_get_attribute_native(IntPtr klass, IntPtr attr_klass)
        {
            try
            {
                return class_get_attribute(klass, attr_klass);
            }
            catch (Exception e)
            {
                NativeSupport.Logging.LogExceptionFatal(e);
                throw;
            }
        }

        /// <summary>
        /// The native allocateFunc callback and its context are forwarded unchanged, and
        /// class_get_attribute_args decides what is requested through them.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static unsafe void class_get_attribute_args_native(IntPtr klass, IntPtr attributeKlass, IntPtr context, delegate* unmanaged[Cdecl]<IntPtr, int, int, AttributeArgs.Header*> allocateFunc)
        {
            try
            {
                // The empty catch below swallows an accepted assembly-related failure, so this
                // call returns normally and native code gets no error signal.
                class_get_attribute_args(klass, attributeKlass, context, allocateFunc);
            }
            catch (Exception e) when (ExceptionPolicy.IsInvalidAssemblyRelatedException(e))
            {
            }
            catch (Exception e)
            {
                NativeSupport.Logging.LogExceptionFatal(e);
                throw;
            }
        }

        /// <summary>
        /// Returns the usage as an int, or 0 when an accepted assembly-related failure occurs.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static int class_get_attribute_usage_native(IntPtr attributeKlass)
        {
            try
            {
                return class_get_attribute_usage(attributeKlass);
            }
            catch (Exception e) when (ExceptionPolicy.IsInvalidAssemblyRelatedException(e))
            {
                return 0;
            }
            catch (Exception e)
            {
                NativeSupport.Logging.LogExceptionFatal(e);
                throw;
            }
        }

        /// <summary>
        /// out_exception_handle is a native pointer forwarded unread; any exception that still
        /// escapes class_get_attributes is fatal.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static unsafe IntPtr class_get_attributes_native(IntPtr klass, IntPtr* out_exception_handle)
        {
            try
            {
                return class_get_attributes(klass, out_exception_handle);
            }
            catch (Exception e)
            {
                NativeSupport.Logging.LogExceptionFatal(e);
                throw;
            }
        }

        /// <summary>
        /// Forwards klass and returns the resulting handle; unlike the name lookups, it does not
        /// map failures to zero.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static IntPtr class_get_declaring_type_native(IntPtr klass)
        {
            try
            {
                return class_get_declaring_type(klass);
            }
            catch (Exception e)
            {
                NativeSupport.Logging.LogExceptionFatal(e);
                throw;
            }
        }

        /// <summary>
        /// Forwards a single handle the same way class_get_declaring_type_native does.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static IntPtr class_get_element_class_native(IntPtr klass)
        {
            try
            {
                return class_get_element_class(klass);
            }
            catch (Exception e)
            {
                NativeSupport.Logging.LogExceptionFatal(e);
                throw;
            }
        }

        /// <summary>
        /// Takes no arguments and returns the handle from class_get_enum.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static IntPtr class_get_enum_native()
        {
            try
            {
                return class_get_enum();
            }
            catch (Exception e)
            {
                NativeSupport.Logging.LogExceptionFatal(e);
                throw;
            }
        }

        /// <summary>
        /// The field name arrives as a pointer and a length, and outDeclaringType is a native
        /// pointer forwarded for the managed method to use.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static unsafe IntPtr class_get_field_from_name_native(IntPtr klass, sbyte* name, int nameLength, IntPtr outDeclaringType)
        {
            try
            {
                return class_get_field_from_name(klass, name, nameLength, outDeclaringType);
            }
            catch (Exception e)
            {
                NativeSupport.Logging.LogExceptionFatal(e);
                throw;
            }
        }

        /// <summary>
        /// Two cdecl native callbacks travel with vectorPtr, one to resize the vector and one to
        /// get an element, and both are forwarded unchanged.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static unsafe void class_get_field_names_native(IntPtr klass, IntPtr vectorPtr, delegate* unmanaged[Cdecl]<IntPtr, int, void> resizeVectorFunc, delegate* unmanaged[Cdecl]<IntPtr, int, IntPtr> getElementFunc)
        {
            try
            {
                class_get_field_names(klass, vectorPtr, resizeVectorFunc, getElementFunc);
            }
            catch (Exception e)
            {
                NativeSupport.Logging.LogExceptionFatal(e);
                throw;
            }
        }

        /// <summary>
        /// includeBaseTypes is converted with != 0, so any nonzero byte counts as true;
        /// initializeVectorFunc returns a ScriptingFieldPtr pointer.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static unsafe void class_get_fields_native(IntPtr klass, IntPtr vectorPtr, byte includeBaseTypes, delegate* unmanaged[Cdecl]<IntPtr, int, ScriptingFieldPtr*> initializeVectorFunc)
        {
            try
            {
                class_get_fields(klass, vectorPtr, includeBaseTypes != 0, initializeVectorFunc);
            }
            catch (Exception e)
            {
                NativeSupport.Logging.LogExceptionFatal(e);
                throw;
            }
        }

        /// <summary>
        /// Returns the flags as a plain int with no conversion.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static int class_get_flags_native(IntPtr klass)
        {
            try
            {
                return class_get_flags(klass);
            }
            catch (Exception e)
            {
                NativeSupport.Logging.LogExceptionFatal(e);
                throw;
            }
        }

        /// <summary>
        /// Writes its output through dstAsCoreStringPtr, as class_get_assembly_full_name_native
        /// does.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static void class_get_full_name_native(IntPtr klass, IntPtr dstAsCoreStringPtr)
        {
            try
            {
                class_get_full_name(klass, dstAsCoreStringPtr);
            }
            catch (Exception e)
            {
                NativeSupport.Logging.LogExceptionFatal(e);
                throw;
            }
        }

        /// <summary>
        /// vectorPtr and the cdecl initializeVectorFunc, which returns an IntPtr pointer, are
        /// forwarded unchanged to class_get_generic_arguments.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static unsafe void class_get_generic_arguments_native(IntPtr klass, IntPtr vectorPtr, delegate* unmanaged[Cdecl]<IntPtr, int, IntPtr*> initializeVectorFunc)
        {
            try
            {
                class_get_generic_arguments(klass, vectorPtr, initializeVectorFunc);
            }
            catch (Exception e)
            {
                NativeSupport.Logging.LogExceptionFatal(e);
                throw;
            }
        }

        /// <summary>
        /// Forwards a single handle and has only the fatal exception path.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static IntPtr class_get_generic_type_definition_native(IntPtr klass)
        {
            try
            {
                return class_get_generic_type_definition(klass);
            }
            catch (Exception e)
            {
                NativeSupport.Logging.LogExceptionFatal(e);
                throw;
            }
        }

        /// <summary>
        /// Takes typePtr rather than klass but forwards it the same way.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static IntPtr class_get_image_native(IntPtr typePtr)
        {
            try
            {
                return class_get_image(typePtr);
            }
            catch (Exception e)
            {
                NativeSupport.Logging.LogExceptionFatal(e);
                throw;
            }
        }

        /// <summary>
        /// Has the same parameters and byte-to-bool conversion as class_get_fields_native, and
        /// forwards to class_get_instance_fields.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static unsafe void class_get_instance_fields_native(IntPtr klass, IntPtr vectorPtr, byte includeBaseTypes, delegate* unmanaged[Cdecl]<IntPtr, int, ScriptingFieldPtr*> initializeVectorFunc)
        {
            try
            {
                class_get_instance_fields(klass, vectorPtr, includeBaseTypes != 0, initializeVectorFunc);
            }
            catch (Exception e)
            {
                NativeSupport.Logging.LogExceptionFatal(e);
                throw;
            }
        }

        /// <summary>
        /// Uses the same vector and callback arguments as class_get_generic_arguments_native.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static unsafe void class_get_interfaces_native(IntPtr klass, IntPtr vectorPtr, delegate* unmanaged[Cdecl]<IntPtr, int, IntPtr*> initializeVectorFunc)
        {
            try
            {
                class_get_interfaces(klass, vectorPtr, initializeVectorFunc);
            }
            catch (Exception e)
            {
                NativeSupport.Logging.LogExceptionFatal(e);
                throw;
            }
        }

        /// <summary>
        /// argsCount and searchFilter pass straight through with the name pointer and length, and
        /// outDeclaringType is forwarded as in class_get_field_from_name_native.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static unsafe IntPtr class_get_method_from_name_filter_native(IntPtr klass, sbyte* name, int nameLength, int argsCount, MethodSearchFilter searchFilter, IntPtr outDeclaringType)
        {
            try
            {
                return class_get_method_from_name_filter(klass, name, nameLength, argsCount, searchFilter, outDeclaringType);
            }
            catch (Exception e)
            {
                NativeSupport.Logging.LogExceptionFatal(e);
                throw;
            }
        }

        /// <summary>
        /// Works like class_get_fields_native, but its callback returns a ScriptingMethodPtr
        /// pointer.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static unsafe void class_get_methods_native(IntPtr klass, IntPtr vectorPtr, byte includeBaseTypes, delegate* unmanaged[Cdecl]<IntPtr, int, ScriptingMethodPtr*> initializeVectorFunc)
        {
            try
            {
                class_get_methods(klass, vectorPtr, includeBaseTypes != 0, initializeVectorFunc);
            }
            catch (Exception e)
            {
                NativeSupport.Logging.LogExceptionFatal(e);
                throw;
            }
        }

        /// <summary>
        /// Uses the same vector and callback arguments as class_get_interfaces_native.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static unsafe void class_get_nested_types_native(IntPtr klass, IntPtr vectorPtr, delegate* unmanaged[Cdecl]<IntPtr, int, IntPtr*> initializeVectorFunc)
        {
            try
            {
                class_get_nested_types(klass, vectorPtr, initializeVectorFunc);
            }
            catch (Exception e)
            {
                NativeSupport.Logging.LogExceptionFatal(e);
                throw;
            }
        }

        /// <summary>
        /// Forwards a single handle and returns the result as it is.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static IntPtr class_get_parent_native(IntPtr klass)
        {
            try
            {
                return class_get_parent(klass);
            }
            catch (Exception e)
            {
                NativeSupport.Logging.LogExceptionFatal(e);
                throw;
            }
        }

        /// <summary>
        /// Returns the rank as an int with no conversion.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static int class_get_rank_native(IntPtr klass)
        {
            try
            {
                return class_get_rank(klass);
            }
            catch (Exception e)
            {
                NativeSupport.Logging.LogExceptionFatal(e);
                throw;
            }
        }

        /// <summary>
        /// Takes typePtr, like class_get_image_native, and returns the handle as it is.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static IntPtr class_get_underlying_type_from_enum_native(IntPtr typePtr)
        {
            try
            {
                return class_get_underlying_type_from_enum(typePtr);
            }
            catch (Exception e)
            {
                NativeSupport.Logging.LogExceptionFatal(e);
                throw;
            }
        }

        /// <summary>
        /// Bool results cross the boundary as a byte, 1 for true and 0 for false; for example, a
        /// class that has the attribute yields 1.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static byte class_has_attribute_native(IntPtr klass, IntPtr attr_klass)
        {
            try
            {
                return class_has_attribute(klass, attr_klass) ? (byte)1 : (byte)0;
            }
            catch (Exception e)
            {
                NativeSupport.Logging.LogExceptionFatal(e);
                throw;
            }
        }

        /// <summary>
        /// publicOnly is read with != 0, so a value such as 2 also counts as true.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static byte class_has_default_constructor_native(IntPtr klass, byte publicOnly)
        {
            try
            {
                return class_has_default_constructor(klass, publicOnly != 0) ? (byte)1 : (byte)0;
            }
            catch (Exception e)
            {
                NativeSupport.Logging.LogExceptionFatal(e);
                throw;
            }
        }

        /// <summary>
        /// Returns a boolean as 1 or 0, with only the fatal exception path.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static byte class_is_abstract_native(IntPtr klass)
        {
            try
            {
                return class_is_abstract(klass) ? (byte)1 : (byte)0;
            }
            catch (Exception e)
            {
                NativeSupport.Logging.LogExceptionFatal(e);
                throw;
            }
        }

        /// <summary>
        /// Uses the same 1-or-0 encoding as class_is_abstract_native.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static byte class_is_auto_layout_native(IntPtr klass)
        {
            try
            {
                return class_is_auto_layout(klass) ? (byte)1 : (byte)0;
            }
            catch (Exception e)
            {
                NativeSupport.Logging.LogExceptionFatal(e);
                throw;
            }
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static byte class_is_comimport_native(IntPtr klass)
        {
            try
            {
                return class_is_comimport(klass) ? (byte)1 : (byte)0;
            }
            catch (Exception e)
            {
                NativeSupport.Logging.LogExceptionFatal(e);
                throw;
            }
        }

        /// <summary>
        /// Uses the same 1-or-0 encoding, with no path for tolerated failures.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static byte class_is_enum_native(IntPtr klass)
        {
            try
            {
                return class_is_enum(klass) ? (byte)1 : (byte)0;
            }
            catch (Exception e)
            {
                NativeSupport.Logging.LogExceptionFatal(e);
                throw;
            }
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static byte class_is_generic_native(IntPtr klass)
        {
            try
            {
                return class_is_generic(klass) ? (byte)1 : (byte)0;
            }
            catch (Exception e)
            {
                NativeSupport.Logging.LogExceptionFatal(e);
                throw;
            }
        }

        /// <summary>
        /// Returns 1 or 0, and any exception is fatal.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static byte class_is_inflated_native(IntPtr klass)
        {
            try
            {
                return class_is_inflated(klass) ? (byte)1 : (byte)0;
            }
            catch (Exception e)
            {
                NativeSupport.Logging.LogExceptionFatal(e);
                throw;
            }
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static byte class_is_interface_native(IntPtr klass)
        {
            try
            {
                return class_is_interface(klass) ? (byte)1 : (byte)0;
            }
            catch (Exception e)
            {
                NativeSupport.Logging.LogExceptionFatal(e);
                throw;
            }
        }

        /// <summary>
        /// Uses the same boolean wrapper shape as the other class_is queries.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static byte class_is_open_constructed_type_native(IntPtr klass)
        {
            try
            {
                return class_is_open_constructed_type(klass) ? (byte)1 : (byte)0;
            }
            catch (Exception e)
            {
                NativeSupport.Logging.LogExceptionFatal(e);
                throw;
            }
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static byte class_is_serializable_native(IntPtr klass)
        {
            try
            {
                return class_is_serializable(klass) ? (byte)1 : (byte)0;
            }
            catch (Exception e)
            {
                NativeSupport.Logging.LogExceptionFatal(e);
                throw;
            }
        }

        /// <summary>
        /// check_interfaces is converted with != 0 before the call, and the bool result is
        /// converted back to 1 or 0 after it.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static byte class_is_subclass_of_native(IntPtr klass, IntPtr parent_class, byte check_interfaces)
        {
            try
            {
                return class_is_subclass_of(klass, parent_class, check_interfaces != 0) ? (byte)1 : (byte)0;
            }
            catch (Exception e)
            {
                NativeSupport.Logging.LogExceptionFatal(e);
                throw;
            }
        }

        /// <summary>
        /// The only boolean query that tolerates assembly-related failures. An accepted failure
        /// returns 0, the same value as false, so native code cannot tell it apart from a type that
        /// is not unmanaged.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static byte class_is_unmanaged_native(IntPtr klass)
        {
            try
            {
                return class_is_unmanaged(klass) ? (byte)1 : (byte)0;
            }
            catch (Exception e) when (ExceptionPolicy.IsInvalidAssemblyRelatedException(e))
            {
                return 0;
            }
            catch (Exception e)
            {
                NativeSupport.Logging.LogExceptionFatal(e);
                throw;
            }
        }

        /// <summary>
        /// Returns a boolean as 1 or 0, with only the fatal exception path.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static byte class_is_valuetype_native(IntPtr klass)
        {
            try
            {
                return class_is_valuetype(klass) ? (byte)1 : (byte)0;
            }
            catch (Exception e)
            {
                NativeSupport.Logging.LogExceptionFatal(e);
                throw;
            }
        }

        /// <summary>
        /// Writes its text through dstAsCoreStringPtr, like the other wrappers that produce
        /// strings, and returns nothing.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static void class_to_string_native(IntPtr klass, IntPtr dstAsCoreStringPtr)
        {
            try
            {
                class_to_string(klass, dstAsCoreStringPtr);
            }
            catch (Exception e)
            {
                NativeSupport.Logging.LogExceptionFatal(e);
                throw;
            }
        }
    }
}
