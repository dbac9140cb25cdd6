/*
 * Declares tables of unmanaged Cdecl function pointers, with one struct per area (exceptions,
 * fields, GC handles, images, methods, objects, strings, types and so on), plus the
 * ScriptingTypeEnum type codes. Runtime entities cross the boundary as opaque nint values, text as
 * raw sbyte* or ushort* buffers, and yes/no answers as byte. Nothing here fills the tables. Every
 * field of a default-initialized struct is a null pointer, so a table must be populated before any
 * member is called. These structs keep the default sequential layout, so field order fixes each
 * field's offset, and inserting or reordering fields shifts every later one.
 */
using System;

namespace Unity.Private.Scripting.Interop
{
    internal struct ExceptionInteropCallbackStruct
    {
        public unsafe delegate * unmanaged[Cdecl]<nint, sbyte*, int, sbyte*, int, sbyte*, int, nint> exception_from_name_msg;
        public unsafe delegate * unmanaged[Cdecl]<sbyte*, int, nint> get_exception_argument_null;
    }

    internal struct FieldInteropCallbackStruct
    {
        public unsafe delegate * unmanaged[Cdecl]<nint, nint, nint> field_from_reflectionfieldinstance;
        public unsafe delegate * unmanaged[Cdecl]<nint, nint, nint, nint> field_get_attribute;
        /// <summary>
        /// This field returns nothing. Its last parameter is itself a Cdecl function pointer that
        /// takes an nint and two ints and returns an AttributeArgs.Header pointer. The callee can
        /// therefore hand data back only through that callback or through memory reachable from the
        /// other arguments.
        /// </summary>
        public unsafe delegate * unmanaged[Cdecl]<nint, nint, nint, nint, delegate * unmanaged[Cdecl]<nint, int, int, AttributeArgs.Header*>, void> field_get_attribute_args;
        /// <summary>
        /// Besides the returned nint, the nint* parameter gives the callee a slot to write a second
        /// value into, so the caller must pass a valid address.
        /// </summary>
        public unsafe delegate * unmanaged[Cdecl]<nint, nint, nint*, nint> field_get_attributes;
        public unsafe delegate * unmanaged[Cdecl]<nint, nint, int> field_get_flags;
        public unsafe delegate * unmanaged[Cdecl]<nint, nint, nint> field_get_object;
        public unsafe delegate * unmanaged[Cdecl]<nint, nint, nint> field_get_type;
        /// <summary>
        /// Yes/no results in these tables are typed byte rather than bool. bool has no fixed
        /// unmanaged size, while byte keeps each function-pointer signature blittable.
        /// </summary>
        public unsafe delegate * unmanaged[Cdecl]<nint, nint, nint, byte> field_has_attribute;
    }

    internal struct GCHandleInteropCallbackStruct
    {
        public unsafe delegate * unmanaged[Cdecl]<nint, nint> gchandle_clone_v2;
        public unsafe delegate * unmanaged[Cdecl]<nint, void> gchandle_free_v2;
        public unsafe delegate * unmanaged[Cdecl]<nint, nint> gchandle_get_target_v2;
        public unsafe delegate * unmanaged[Cdecl]<nint, byte> gchandle_is_null_v2;
        /// <summary>
        /// The byte argument is a flag passed by value. gchandle_new_weakref_v2 has the same shape,
        /// so the two differ only in which function they point to.
        /// </summary>
        public unsafe delegate * unmanaged[Cdecl]<nint, byte, nint> gchandle_new_v2;
        public unsafe delegate * unmanaged[Cdecl]<nint, byte, nint> gchandle_new_weakref_v2;
    }

    internal struct GCInteropCallbackStruct
    {
        public unsafe delegate * unmanaged[Cdecl]<int, void> gc_collect;
        /// <summary>
        /// Returns a 64-bit count, unlike gc_max_generation, which returns an int.
        /// </summary>
        public unsafe delegate * unmanaged[Cdecl]<long> gc_get_used_size;
        public unsafe delegate * unmanaged[Cdecl]<int> gc_max_generation;
    }

    internal struct ImageInteropCallbackStruct
    {
        public unsafe delegate * unmanaged[Cdecl]<nint> get_corlib;
        public unsafe delegate * unmanaged[Cdecl]<nint, nint> image_get_assembly_name_from_assembly;
        public unsafe delegate * unmanaged[Cdecl]<nint, int> image_get_assembly_typedef_count;
        /// <summary>
        /// Metadata tokens in the image_get_*_from_token_checked members are passed as uint,
        /// together with the image nint and, for fields and methods, extra nint context arguments.
        /// </summary>
        public unsafe delegate * unmanaged[Cdecl]<nint, uint, nint> image_get_class_from_token_checked;
        public unsafe delegate * unmanaged[Cdecl]<nint, uint, nint, nint, nint> image_get_field_from_token_checked;
        public unsafe delegate * unmanaged[Cdecl]<nint, nint> image_get_filename_from_assembly;
        public unsafe delegate * unmanaged[Cdecl]<nint, uint, nint, nint> image_get_method_from_token_checked;
    }

    internal struct MethodInteropCallbackStruct
    {
        /// <summary>
        /// Both this member and method_get_name return void, so any result must reach the caller
        /// through one of the nint arguments.
        /// </summary>
        public unsafe delegate * unmanaged[Cdecl]<nint, nint, nint, void> method_full_name;
        public unsafe delegate * unmanaged[Cdecl]<nint, nint, nint, nint> method_get_attribute;
        public unsafe delegate * unmanaged[Cdecl]<nint, nint, nint*, nint> method_get_attributes;
        public unsafe delegate * unmanaged[Cdecl]<nint, nint, nint> method_get_from_reflection;
        public unsafe delegate * unmanaged[Cdecl]<nint, nint, nint, void> method_get_name;
        public unsafe delegate * unmanaged[Cdecl]<nint, nint, int, nint> method_get_nth_argument_type;
        public unsafe delegate * unmanaged[Cdecl]<nint, nint, nint> method_get_object;
        public unsafe delegate * unmanaged[Cdecl]<nint, nint, int> method_get_param_count;
        /// <summary>
        /// Results come back only through the callback in the last parameter. It receives an nint
        /// and an int and returns an nint* location, and the outer call itself returns void.
        /// </summary>
        public unsafe delegate * unmanaged[Cdecl]<nint, nint, nint, delegate * unmanaged[Cdecl]<nint, int, nint*>, void> method_get_params;
        public unsafe delegate * unmanaged[Cdecl]<nint, nint, nint> method_get_return_type;
        public unsafe delegate * unmanaged[Cdecl]<nint, nint, nint, byte> method_has_attribute;
        public unsafe delegate * unmanaged[Cdecl]<nint, nint, byte> method_is_generic_specific;
        public unsafe delegate * unmanaged[Cdecl]<nint, nint, byte> method_is_inflated_specific;
        public unsafe delegate * unmanaged[Cdecl]<nint, nint, byte> method_is_instance;
        public unsafe delegate * unmanaged[Cdecl]<nint, nint, nint, nint, byte> method_signature_is_equal;
    }

    internal struct ObjectInteropCallbackStruct
    {
        public unsafe delegate * unmanaged[Cdecl]<nint, nint> object_get_class;
        public unsafe delegate * unmanaged[Cdecl]<nint, nint, nint, nint, nint> object_get_virtual_method;
        public unsafe delegate * unmanaged[Cdecl]<nint, nint, nint> object_isinst;
        public unsafe delegate * unmanaged[Cdecl]<nint, nint> object_new;
        public unsafe delegate * unmanaged[Cdecl]<nint, nint> object_new_handle;
    }

    internal struct ObjectTransferInteropCallbackStruct
    {
        public unsafe delegate * unmanaged[Cdecl]<nint> create_codereload_object_transfer;
        public unsafe delegate * unmanaged[Cdecl]<nint, void> destroy_codereload_object_transfer;
        public unsafe delegate * unmanaged[Cdecl]<nint, nint, int, void> register_transfer_roots;
        public unsafe delegate * unmanaged[Cdecl]<nint, nint, nint, int, void> transfer;
    }

    /// <summary>
    /// The table holds a single member, which takes five nint arguments and returns an nint.
    /// </summary>
    internal struct RuntimeInteropCallbackStruct
    {
        public unsafe delegate * unmanaged[Cdecl]<nint, nint, nint, nint, nint, nint> runtime_invoke;
    }

    /// <summary>
    /// The numbering has gaps at 23 and 26. Casting either of those ints yields a value with no
    /// named member, so a switch over this enum should keep a default branch.
    /// </summary>
    internal enum ScriptingTypeEnum
    {
        SCRIPTING_TYPE_VOID = 1,
        SCRIPTING_TYPE_BOOLEAN = 2,
        SCRIPTING_TYPE_CHAR = 3,
        SCRIPTING_TYPE_I1 = 4,
        SCRIPTING_TYPE_U1 = 5,
        SCRIPTING_TYPE_I2 = 6,
        SCRIPTING_TYPE_U2 = 7,
        SCRIPTING_TYPE_I4 = 8,
        SCRIPTING_TYPE_U4 = 9,
        SCRIPTING_TYPE_I8 = 10,
        SCRIPTING_TYPE_U8 = 11,
        SCRIPTING_TYPE_R4 = 12,
        SCRIPTING_TYPE_R8 = 13,
        SCRIPTING_TYPE_STRING = 14,
        SCRIPTING_TYPE_PTR = 15,
        SCRIPTING_TYPE_BYREF = 16,
        SCRIPTING_TYPE_VALUETYPE = 17,
        SCRIPTING_TYPE_CLASS = 18,
        SCRIPTING_TYPE_VAR = 19,
        SCRIPTING_TYPE_ARRAY = 20,
        SCRIPTING_TYPE_GENERICINST = 21,
        SCRIPTING_TYPE_TYPEDBYREF = 22,
        SCRIPTING_TYPE_I = 24,
        SCRIPTING_TYPE_U = 25,
        SCRIPTING_TYPE_FNPTR = 27,
        SCRIPTING_TYPE_OBJECT = 28,
        SCRIPTING_TYPE_SZARRAY = 29,
        SCRIPTING_TYPE_MVAR = 30,
    }

    internal struct ScriptingUtilityInteropCallbackStruct
    {
        /// <summary>
        /// These helpers address array slots and object fields by an int index or offset. The
        /// blittable and value-type variants also take a uint argument alongside a raw nint buffer.
        /// </summary>
        public unsafe delegate * unmanaged[Cdecl]<nint, int, nint, void> CheckElementTypeAndSetReferenceTypeFromArray;
        public unsafe delegate * unmanaged[Cdecl]<nint, int, int, void> ClearArrayItems;
        public unsafe delegate * unmanaged[Cdecl]<nint, int> GCHandleValueGetHashCode;
        public unsafe delegate * unmanaged[Cdecl]<nint, nint, int> GCHandleValueReferenceEquals;
        public unsafe delegate * unmanaged[Cdecl]<nint, int, int, int, float> GetArrayElementAtOffsetFloat;
        public unsafe delegate * unmanaged[Cdecl]<nint, int, int, int, int> GetArrayElementAtOffsetInt;
        /// <summary>
        /// The nint in second place is a buffer the callee writes into. The following int and uint
        /// describe where in the object to read and how many bytes are involved.
        /// </summary>
        public unsafe delegate * unmanaged[Cdecl]<nint, nint, int, uint, void> GetBlittableValueAtOffset;
        public unsafe delegate * unmanaged[Cdecl]<nint, int, nint> GetReferenceTypeAtOffset;
        public unsafe delegate * unmanaged[Cdecl]<nint, int, nint> GetReferenceTypeFromArray;
        public unsafe delegate * unmanaged[Cdecl]<nint, int, byte> GetValueAtOffsetBool;
        public unsafe delegate * unmanaged[Cdecl]<nint, int, float> GetValueAtOffsetFloat;
        public unsafe delegate * unmanaged[Cdecl]<nint, int, int> GetValueAtOffsetInt;
        public unsafe delegate * unmanaged[Cdecl]<nint, int, nint> GetValueAtOffsetObject;
        public unsafe delegate * unmanaged[Cdecl]<nint, int, nint, uint, void> GetValueTypeFromArray;
        /// <summary>
        /// The nint* final parameter gives the callee a second output slot besides the returned
        /// nint.
        /// </summary>
        public unsafe delegate * unmanaged[Cdecl]<nint, nint, nint, nint, nint*, nint> Invoke;
        public unsafe delegate * unmanaged[Cdecl]<nint, nint*, void> InvokeDefaultConstructor;
        public unsafe delegate * unmanaged[Cdecl]<nint, nint, nint, void> InvokeStaticVoidWithIntPtrArg;
        public unsafe delegate * unmanaged[Cdecl]<nint, int> ObjectGetHashCode;
        public unsafe delegate * unmanaged[Cdecl]<nint, nint, int> ObjectReferenceEquals;
        public unsafe delegate * unmanaged[Cdecl]<nint, nint, nint, void> PinAndCallbackArray;
        public unsafe delegate * unmanaged[Cdecl]<nint, int, nint, nint, void> PinAndCallbackObject;
        public unsafe delegate * unmanaged[Cdecl]<nint, nint, nint, void> PinAndCallbackString;
        /// <summary>
        /// Set* members return a byte result, except SetBlittableValueAtOffset,
        /// SetReferenceTypeAtOffset, SetReferenceTypeFromArray and SetValueTypeFromArray, which
        /// return void.
        /// </summary>
        public unsafe delegate * unmanaged[Cdecl]<nint, int, int, int, float, byte> SetArrayElementAtOffsetFloat;
        public unsafe delegate * unmanaged[Cdecl]<nint, int, int, int, int, byte> SetArrayElementAtOffsetInt;
        public unsafe delegate * unmanaged[Cdecl]<nint, nint, int, uint, void> SetBlittableValueAtOffset;
        public unsafe delegate * unmanaged[Cdecl]<nint, nint, int, void> SetReferenceTypeAtOffset;
        public unsafe delegate * unmanaged[Cdecl]<nint, int, nint, void> SetReferenceTypeFromArray;
        public unsafe delegate * unmanaged[Cdecl]<nint, int, byte, byte> SetValueAtOffsetBool;
        public unsafe delegate * unmanaged[Cdecl]<nint, int, float, byte> SetValueAtOffsetFloat;
        public unsafe delegate * unmanaged[Cdecl]<nint, int, int, byte> SetValueAtOffsetInt;
        public unsafe delegate * unmanaged[Cdecl]<nint, int, nint, byte> SetValueAtOffsetObject;
        public unsafe delegate * unmanaged[Cdecl]<nint, int, nint, uint, void> SetValueTypeFromArray;
        /// <summary>
        /// Each Unbox member takes one nint and returns the primitive directly, typed to match its
        /// name. Bool comes back as byte, for the same blittability reason as elsewhere.
        /// </summary>
        public unsafe delegate * unmanaged[Cdecl]<nint, byte> UnboxPrimitiveBool;
        public unsafe delegate * unmanaged[Cdecl]<nint, byte> UnboxPrimitiveByte;
        public unsafe delegate * unmanaged[Cdecl]<nint, char> UnboxPrimitiveChar16;
        public unsafe delegate * unmanaged[Cdecl]<nint, double> UnboxPrimitiveDouble;
        public unsafe delegate * unmanaged[Cdecl]<nint, float> UnboxPrimitiveFloat;
        public unsafe delegate * unmanaged[Cdecl]<nint, int> UnboxPrimitiveInt;
        public unsafe delegate * unmanaged[Cdecl]<nint, nint> UnboxPrimitiveIntPtr;
        public unsafe delegate * unmanaged[Cdecl]<nint, long> UnboxPrimitiveLong;
        public unsafe delegate * unmanaged[Cdecl]<nint, sbyte> UnboxPrimitiveSByte;
        public unsafe delegate * unmanaged[Cdecl]<nint, short> UnboxPrimitiveShort;
        public unsafe delegate * unmanaged[Cdecl]<nint, uint> UnboxPrimitiveUInt;
        public unsafe delegate * unmanaged[Cdecl]<nint, ulong> UnboxPrimitiveULong;
        public unsafe delegate * unmanaged[Cdecl]<nint, ushort> UnboxPrimitiveUShort;
    }

    internal struct StackFrameInteropCallbackStruct
    {
        /// <summary>
        /// Besides the byte result, the uint* parameter receives a value written by the callee.
        /// </summary>
        public unsafe delegate * unmanaged[Cdecl]<nint, nint, nint, nint, nint, uint*, byte> stackframe_from_ip;
    }

    internal struct StackTraceInteropCallbackStruct
    {
        public unsafe delegate * unmanaged[Cdecl]<nint, nint, nint, nint*, void> stack_trace_get_message_and_trace;
        /// <summary>
        /// Like the other sbyte* parameters in these tables, the text pointer is followed by an
        /// int.
        /// </summary>
        public unsafe delegate * unmanaged[Cdecl]<sbyte*, int, void> stack_trace_setup_formatting;
    }

    internal struct StringInteropCallbackStruct
    {
        /// <summary>
        /// Unlike string_new_len_utf16, which takes an int, and string_new_len, which takes a uint,
        /// this member receives no length. The callee has to find where the UTF-16 buffer ends from
        /// its contents.
        /// </summary>
        public unsafe delegate * unmanaged[Cdecl]<ushort*, nint> string_from_utf16;
        public unsafe delegate * unmanaged[Cdecl]<sbyte*, uint, nint> string_new_len;
        public unsafe delegate * unmanaged[Cdecl]<ushort*, int, nint> string_new_len_utf16;
    }

    internal struct TypeInteropCallbackStruct
    {
        public unsafe delegate * unmanaged[Cdecl]<nint, nint, byte> type_equal;
        public unsafe delegate * unmanaged[Cdecl]<nint, nint> type_get_object;
        /// <summary>
        /// The type code comes back as a plain int rather than as ScriptingTypeEnum.
        /// </summary>
        public unsafe delegate * unmanaged[Cdecl]<nint, int> type_get_type;
        public unsafe delegate * unmanaged[Cdecl]<nint, byte> type_is_byref;
        public unsafe delegate * unmanaged[Cdecl]<nint, byte> type_is_pointer_type;
        public unsafe delegate * unmanaged[Cdecl]<nint, byte> type_is_static;
    }
}
