/*
 * Sequential struct of cdecl function pointers covering type lookup by name, type metadata,
 * members, attributes and type-kind predicates. Field order sets each pointer's offset in the
 * layout shared with unmanaged code, so fields must not be reordered, inserted or removed on one
 * side only. Several entries deliver results through a caller-supplied function pointer instead of
 * a return value, and the predicates return a byte.
 */
using System;
using System.Runtime.InteropServices;

namespace Unity.Private.Scripting.Interop
{
    [StructLayout(LayoutKind.Sequential)]
    internal struct ClassInteropCallbackStruct
    {
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, int> class_array_element_size;
        /// <summary>
        /// String arguments in this struct are passed as an sbyte* followed by an int;
        /// class_from_name takes two such pairs before its byte argument.
        /// </summary>
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, sbyte*, int, byte, IntPtr> class_find_first_from_name;
        public unsafe delegate* unmanaged[Cdecl]<sbyte*, int, byte, IntPtr> class_from_assembly_qualified_name;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, sbyte*, int, sbyte*, int, byte, IntPtr> class_from_name;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, IntPtr> class_from_systemtypeinstance;
        /// <summary>
        /// class_get_assembly_full_name, class_get_assembly_qualified_name, class_get_full_name and
        /// class_to_string return nothing, so any text they produce must come back through their
        /// second IntPtr argument.
        /// </summary>
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> class_get_assembly_full_name;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> class_get_assembly_qualified_name;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, IntPtr, IntPtr> class_get_attribute;
        /// <summary>
        /// Same callback shape as assembly_get_attribute_args in AssemblyInteropCallbackStruct: the
        /// inner pointer takes an IntPtr and two ints and returns an AttributeArgs.Header pointer.
        /// </summary>
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, IntPtr, IntPtr, delegate* unmanaged[Cdecl]<IntPtr, int, int, AttributeArgs.Header*>, void> class_get_attribute_args;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, int> class_get_attribute_usage;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, IntPtr*, IntPtr> class_get_attributes;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, IntPtr> class_get_declaring_type;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, IntPtr> class_get_element_class;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr> class_get_enum;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, sbyte*, int, IntPtr, IntPtr> class_get_field_from_name;
        /// <summary>
        /// Takes two inner function pointers. One takes an IntPtr and an int and returns nothing,
        /// and the other takes the same arguments and returns an IntPtr.
        /// </summary>
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, IntPtr, delegate* unmanaged[Cdecl]<IntPtr, int, void>, delegate* unmanaged[Cdecl]<IntPtr, int, IntPtr>, void> class_get_field_names;
        /// <summary>
        /// class_get_fields, class_get_instance_fields and class_get_methods share one shape: a
        /// byte argument, then a callback returning a typed ScriptingFieldPtr or ScriptingMethodPtr
        /// pointer rather than a raw IntPtr*.
        /// </summary>
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, IntPtr, byte, delegate* unmanaged[Cdecl]<IntPtr, int, ScriptingFieldPtr*>, void> class_get_fields;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, int> class_get_flags;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> class_get_full_name;
        /// <summary>
        /// Generic arguments, interfaces and nested types all use the same callback type, taking an
        /// IntPtr and an int and returning IntPtr*.
        /// </summary>
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, IntPtr, delegate* unmanaged[Cdecl]<IntPtr, int, IntPtr*>, void> class_get_generic_arguments;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, IntPtr> class_get_generic_type_definition;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, IntPtr> class_get_image;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, IntPtr, byte, delegate* unmanaged[Cdecl]<IntPtr, int, ScriptingFieldPtr*>, void> class_get_instance_fields;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, IntPtr, delegate* unmanaged[Cdecl]<IntPtr, int, IntPtr*>, void> class_get_interfaces;
        /// <summary>
        /// ClassInterop.MethodSearchFilter is passed by value, so its size is part of this
        /// pointer's native signature.
        /// </summary>
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, sbyte*, int, int, ClassInterop.MethodSearchFilter, IntPtr, IntPtr> class_get_method_from_name_filter;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, IntPtr, byte, delegate* unmanaged[Cdecl]<IntPtr, int, ScriptingMethodPtr*>, void> class_get_methods;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, IntPtr, delegate* unmanaged[Cdecl]<IntPtr, int, IntPtr*>, void> class_get_nested_types;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, IntPtr> class_get_parent;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, int> class_get_rank;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, IntPtr> class_get_underlying_type_from_enum;
        /// <summary>
        /// From here on every entry returns a byte; class_has_default_constructor and
        /// class_is_subclass_of also take a byte argument.
        /// </summary>
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, IntPtr, byte> class_has_attribute;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, byte, byte> class_has_default_constructor;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, byte> class_is_abstract;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, byte> class_is_auto_layout;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, byte> class_is_comimport;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, byte> class_is_enum;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, byte> class_is_generic;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, byte> class_is_inflated;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, byte> class_is_interface;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, byte> class_is_open_constructed_type;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, byte> class_is_serializable;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, IntPtr, byte, byte> class_is_subclass_of;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, byte> class_is_unmanaged;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, byte> class_is_valuetype;
        public unsafe delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> class_to_string;
    }
}
