/*
 * Fills callback tables that the caller allocates with the addresses of static methods. There is
 * one InitCallbackStruct per interop area, and each writes into a struct passed by pointer. Every
 * method first compares the managed Marshal.SizeOf of its struct with the size the caller
 * supplies, and throws before writing anything when they differ, so a table whose layout no longer
 * matches is never filled. After the check, each field gets the address of the method with the
 * same name plus a _native suffix. The methods share no state and need no call order among
 * themselves.
 */
using System;
using System.Runtime.InteropServices;

namespace Unity.Private.Scripting.Interop
{
    internal static partial class ArrayInterop
    {
        /// <summary>
        /// Writes the four array callbacks into the struct at functionStructNative. The pointer
        /// must address writable memory at least structSizeNative bytes long. This method does not
        /// allocate, free or keep that memory, so the caller owns it before and after the call.
        /// </summary>
        internal static unsafe void InitCallbackStruct(ArrayInteropCallbackStruct* functionStructNative, int structSizeNative)
        {
            // Marshal.SizeOf gives the byte size of the struct's marshaled layout. For a struct of
            // function pointers, that is the pointer width times the field count plus any padding.
            // For example, if the struct held only these four pointer fields, a 64-bit process
            // would compute 32. A caller passing 24 would reach the throw, and no field would be
            // written. Only the total byte count is compared, not the names or order of the
            // fields.
            if (Marshal.SizeOf<ArrayInteropCallbackStruct>() != structSizeNative)
                throw new Exception($"Invalid struct size for {nameof(ArrayInteropCallbackStruct)}, Managed was {Marshal.SizeOf<ArrayInteropCallbackStruct>()} and Native was {structSizeNative}");

            // Taking a method's address with & requires a static method whose signature fits the
            // field's function-pointer type, so a mismatched signature is rejected by the compiler
            // rather than at run time.
            functionStructNative->array_class_get = &array_class_get_native;
            functionStructNative->array_element_size = &array_element_size_native;
            functionStructNative->array_length = &array_length_native;
            functionStructNative->array_new = &array_new_native;
        }
    }

    internal static partial class AssemblyInterop
    {
        /// <summary>
        /// Installs nine assembly callbacks in the same pattern. The caller must pass memory sized
        /// to AssemblyInteropCallbackStruct as measured on its own side, and that same number as
        /// structSizeNative.
        /// </summary>
        internal static unsafe void InitCallbackStruct(AssemblyInteropCallbackStruct* functionStructNative, int structSizeNative)
        {
            // The check comes before any write, so on a mismatch the struct keeps whatever bytes
            // the caller put there. The exception message reports the managed size first and the
            // native size second.
            if (Marshal.SizeOf<AssemblyInteropCallbackStruct>() != structSizeNative)
                throw new Exception($"Invalid struct size for {nameof(AssemblyInteropCallbackStruct)}, Managed was {Marshal.SizeOf<AssemblyInteropCallbackStruct>()} and Native was {structSizeNative}");

            // Each assignment targets a distinct field, so the order of these lines has no effect
            // on the result. They follow the alphabetical order of the field names.
            functionStructNative->assembly_from_assembly_object = &assembly_from_assembly_object_native;
            functionStructNative->assembly_get_all_loaded = &assembly_get_all_loaded_native;
            functionStructNative->assembly_get_attribute = &assembly_get_attribute_native;
            functionStructNative->assembly_get_attribute_args = &assembly_get_attribute_args_native;
            functionStructNative->assembly_get_attributes = &assembly_get_attributes_native;
            functionStructNative->assembly_get_object = &assembly_get_object_native;
            functionStructNative->assembly_get_pubkeytoken = &assembly_get_pubkeytoken_native;
            functionStructNative->assembly_has_attribute = &assembly_has_attribute_native;
            // After the last assignment the method returns without reading back or checking the
            // stored values. Success is signalled only by the absence of an exception.
            functionStructNative->assembly_references_assembly = &assembly_references_assembly_native;
        }
    }

    internal static partial class AssemblyLoadContextInterop
    {
        /// <summary>
        /// Fills the load-context table with eight entries. Like every initializer here, it returns
        /// nothing and reports failure only through the exception from the size check.
        /// </summary>
        internal static unsafe void InitCallbackStruct(AssemblyLoadContextInteropCallbackStruct* functionStructNative, int structSizeNative)
        {
            // Marshal.SizeOf of a struct with fields is always positive, so a structSizeNative of
            // zero or a negative value can never match and always reaches the throw.
            if (Marshal.SizeOf<AssemblyLoadContextInteropCallbackStruct>() != structSizeNative)
                throw new Exception($"Invalid struct size for {nameof(AssemblyLoadContextInteropCallbackStruct)}, Managed was {Marshal.SizeOf<AssemblyLoadContextInteropCallbackStruct>()} and Native was {structSizeNative}");

            // The names on the right have no qualifier, and only System and
            // System.Runtime.InteropServices are imported. Each _native target must therefore
            // resolve as a static member of this partial class.
            functionStructNative->contains_assembly = &contains_assembly_native;
            functionStructNative->get_assembly_from_assembly_name = &get_assembly_from_assembly_name_native;
            functionStructNative->get_current_context = &get_current_context_native;
            functionStructNative->get_default_context = &get_default_context_native;
            functionStructNative->get_load_context_for_assembly = &get_load_context_for_assembly_native;
            functionStructNative->get_load_context_for_class = &get_load_context_for_class_native;
            functionStructNative->is_class_in_unloading_context = &is_class_in_unloading_context_native;
            functionStructNative->load_assembly_from_path = &load_assembly_from_path_native;
        }
    }

    internal static partial class ClassInterop
    {
        /// <summary>
        /// Writes forty-five class callbacks, the largest table in the file alongside
        /// ScriptingUtilityInterop. Adding or removing a field in ClassInteropCallbackStruct
        /// changes its marshaled size, so the caller's definition must change with it, or the check
        /// below throws.
        /// </summary>
        internal static unsafe void InitCallbackStruct(ClassInteropCallbackStruct* functionStructNative, int structSizeNative)
        {
            // The expected size grows with pointer width. If the struct has no other members,
            // forty-five eight-byte fields give 360 in a 64-bit process. A caller built with a
            // different field count reports a different number and is rejected here.
            if (Marshal.SizeOf<ClassInteropCallbackStruct>() != structSizeNative)
                throw new Exception($"Invalid struct size for {nameof(ClassInteropCallbackStruct)}, Managed was {Marshal.SizeOf<ClassInteropCallbackStruct>()} and Native was {structSizeNative}");

            // Nothing clears the struct before these writes. A field left out of this list would
            // keep whatever value the caller's memory already held.
            functionStructNative->class_array_element_size = &class_array_element_size_native;
            functionStructNative->class_find_first_from_name = &class_find_first_from_name_native;
            functionStructNative->class_from_assembly_qualified_name = &class_from_assembly_qualified_name_native;
            functionStructNative->class_from_name = &class_from_name_native;
            functionStructNative->class_from_systemtypeinstance = &class_from_systemtypeinstance_native;
            functionStructNative->class_get_assembly_full_name = &class_get_assembly_full_name_native;
            functionStructNative->class_get_assembly_qualified_name = &class_get_assembly_qualified_name_native;
            functionStructNative->class_get_attribute = &class_get_attribute_native;
            functionStructNative->class_get_attribute_args = &class_get_attribute_args_native;
            functionStructNative->class_get_attribute_usage = &class_get_attribute_usage_native;
            functionStructNative->class_get_attributes = &class_get_attributes_native;
            functionStructNative->class_get_declaring_type = &class_get_declaring_type_native;
            functionStructNative->class_get_element_class = &class_get_element_class_native;
            functionStructNative->class_get_enum = &class_get_enum_native;
            functionStructNative->class_get_field_from_name = &class_get_field_from_name_native;
            functionStructNative->class_get_field_names = &class_get_field_names_native;
            functionStructNative->class_get_fields = &class_get_fields_native;
            functionStructNative->class_get_flags = &class_get_flags_native;
            functionStructNative->class_get_full_name = &class_get_full_name_native;
            functionStructNative->class_get_generic_arguments = &class_get_generic_arguments_native;
            functionStructNative->class_get_generic_type_definition = &class_get_generic_type_definition_native;
            functionStructNative->class_get_image = &class_get_image_native;
            functionStructNative->class_get_instance_fields = &class_get_instance_fields_native;
            functionStructNative->class_get_interfaces = &class_get_interfaces_native;
            functionStructNative->class_get_method_from_name_filter = &class_get_method_from_name_filter_native;
            functionStructNative->class_get_methods = &class_get_methods_native;
            functionStructNative->class_get_nested_types = &class_get_nested_types_native;
            functionStructNative->class_get_parent = &class_get_parent_native;
            functionStructNative->class_get_rank = &class_get_rank_native;
            functionStructNative->class_get_underlying_type_from_enum = &class_get_underlying_type_from_enum_native;
            functionStructNative->class_has_attribute = &class_has_attribute_native;
            functionStructNative->class_has_default_constructor = &class_has_default_constructor_native;
            functionStructNative->class_is_abstract = &class_is_abstract_native;
            functionStructNative->class_is_auto_layout = &class_is_auto_layout_native;
            functionStructNative->class_is_comimport = &class_is_comimport_native;
            functionStructNative->class_is_enum = &class_is_enum_native;
            functionStructNative->class_is_generic = &class_is_generic_native;
            functionStructNative->class_is_inflated = &class_is_inflated_native;
            functionStructNative->class_is_interface = &class_is_interface_native;
            functionStructNative->class_is_open_constructed_type = &class_is_open_constructed_type_native;
            functionStructNative->class_is_serializable = &class_is_serializable_native;
            functionStructNative->class_is_subclass_of = &class_is_subclass_of_native;
            functionStructNative->class_is_unmanaged = &class_is_unmanaged_native;
            functionStructNative->class_is_valuetype = &class_is_valuetype_native;
            functionStructNative->class_to_string = &class_to_string_native;
        }
    }

    internal static partial class CodeReloadInterop
    {
        /// <summary>
        /// Installs twenty-two code-reload callbacks, including the matching enter and exit scope
        /// entries. This method only stores their addresses, so no scope is entered or left and no
        /// manager is created here.
        /// </summary>
        internal static unsafe void InitCallbackStruct(CodeReloadInteropCallbackStruct* functionStructNative, int structSizeNative)
        {
            // The interpolated message calls Marshal.SizeOf a second time, but only on the failure
            // path. A matching size is measured once.
            if (Marshal.SizeOf<CodeReloadInteropCallbackStruct>() != structSizeNative)
                throw new Exception($"Invalid struct size for {nameof(CodeReloadInteropCallbackStruct)}, Managed was {Marshal.SizeOf<CodeReloadInteropCallbackStruct>()} and Native was {structSizeNative}");

            // begin_reload and end_reload, and each enter and exit pair below, go into separate
            // fields. Storing them imposes no pairing or calling order; any such order is kept by
            // whoever calls through the table.
            functionStructNative->begin_reload = &begin_reload_native;
            functionStructNative->clear_cache_between_code_loads = &clear_cache_between_code_loads_native;
            functionStructNative->create_codereload_manager = &create_codereload_manager_native;
            functionStructNative->destroy_codereload_manager = &destroy_codereload_manager_native;
            functionStructNative->end_reload = &end_reload_native;
            functionStructNative->enter_code_initialized_scope = &enter_code_initialized_scope_native;
            functionStructNative->enter_code_loaded_scope = &enter_code_loaded_scope_native;
            functionStructNative->enter_entities_systems_scope = &enter_entities_systems_scope_native;
            functionStructNative->enter_entities_world_scope = &enter_entities_world_scope_native;
            functionStructNative->exit_code_initialized_scope = &exit_code_initialized_scope_native;
            functionStructNative->exit_code_loaded_scope = &exit_code_loaded_scope_native;
            functionStructNative->exit_entities_systems_scope = &exit_entities_systems_scope_native;
            functionStructNative->exit_entities_world_scope = &exit_entities_world_scope_native;
            functionStructNative->register_alc_loaded_handler = &register_alc_loaded_handler_native;
            functionStructNative->register_codereload_handler = &register_codereload_handler_native;
            functionStructNative->register_inner_codereload_handler = &register_inner_codereload_handler_native;
            functionStructNative->set_assembly_bundles_paths = &set_assembly_bundles_paths_native;
            functionStructNative->set_managed_plugin_paths = &set_managed_plugin_paths_native;
            functionStructNative->set_safe_mode_user_assembly_allowlist = &set_safe_mode_user_assembly_allowlist_native;
            functionStructNative->set_topologically_sorted_registered_assembly_names = &set_topologically_sorted_registered_assembly_names_native;
            functionStructNative->set_user_assembly_validation_options = &set_user_assembly_validation_options_native;
            // The last entry of this table, like the others, is just an address store. Nothing
            // about startup recording happens inside this method.
            functionStructNative->stop_startup_jit_recording = &stop_startup_jit_recording_native;
        }
    }

    internal static partial class DebuggerInterop
    {
        /// <summary>
        /// Holds only two debugger entries, yet it runs the same full size check. A struct from the
        /// caller with an extra or missing field is refused just like a large table would be.
        /// </summary>
        internal static unsafe void InitCallbackStruct(DebuggerInteropCallbackStruct* functionStructNative, int structSizeNative)
        {
            // With two pointer fields and no other members, a 64-bit process expects 16 bytes and
            // a 32-bit one expects 8. This is why a caller built for a different pointer width
            // also fails the check.
            if (Marshal.SizeOf<DebuggerInteropCallbackStruct>() != structSizeNative)
                throw new Exception($"Invalid struct size for {nameof(DebuggerInteropCallbackStruct)}, Managed was {Marshal.SizeOf<DebuggerInteropCallbackStruct>()} and Native was {structSizeNative}");

            functionStructNative->debugger_launch = &debugger_launch_native;
            functionStructNative->is_debugger_attached = &is_debugger_attached_native;
        }
    }

    internal static partial class ExceptionInterop
    {
        /// <summary>
        /// Fills the two exception callbacks. The exception thrown by the size check is a plain
        /// System.Exception rather than a more specific type, so a catch clause for a narrower
        /// exception type will not intercept it.
        /// </summary>
        internal static unsafe void InitCallbackStruct(ExceptionInteropCallbackStruct* functionStructNative, int structSizeNative)
        {
            if (Marshal.SizeOf<ExceptionInteropCallbackStruct>() != structSizeNative)
                throw new Exception($"Invalid struct size for {nameof(ExceptionInteropCallbackStruct)}, Managed was {Marshal.SizeOf<ExceptionInteropCallbackStruct>()} and Native was {structSizeNative}");

            // Both targets are taken by address only. Creating or returning an exception object
            // happens later, when the table is called, not during initialization.
            functionStructNative->exception_from_name_msg = &exception_from_name_msg_native;
            functionStructNative->get_exception_argument_null = &get_exception_argument_null_native;
        }
    }

    internal static partial class FieldInterop
    {
        /// <summary>
        /// Writes eight field-metadata callbacks. Field and target names always differ only by the
        /// _native suffix, which is the rule to keep when adding an entry.
        /// </summary>
        internal static unsafe void InitCallbackStruct(FieldInteropCallbackStruct* functionStructNative, int structSizeNative)
        {
            if (Marshal.SizeOf<FieldInteropCallbackStruct>() != structSizeNative)
                throw new Exception($"Invalid struct size for {nameof(FieldInteropCallbackStruct)}, Managed was {Marshal.SizeOf<FieldInteropCallbackStruct>()} and Native was {structSizeNative}");

            // If a new field is added to FieldInteropCallbackStruct without an assignment here,
            // the size check still passes, because it measures the managed struct. The new field
            // would then hold whatever the caller's memory contained.
            functionStructNative->field_from_reflectionfieldinstance = &field_from_reflectionfieldinstance_native;
            functionStructNative->field_get_attribute = &field_get_attribute_native;
            functionStructNative->field_get_attribute_args = &field_get_attribute_args_native;
            functionStructNative->field_get_attributes = &field_get_attributes_native;
            functionStructNative->field_get_flags = &field_get_flags_native;
            functionStructNative->field_get_object = &field_get_object_native;
            functionStructNative->field_get_type = &field_get_type_native;
            functionStructNative->field_has_attribute = &field_has_attribute_native;
        }
    }

    internal static partial class GCInterop
    {
        /// <summary>
        /// Installs three garbage-collector callbacks. Storing their addresses does not trigger a
        /// collection or read any heap statistics.
        /// </summary>
        internal static unsafe void InitCallbackStruct(GCInteropCallbackStruct* functionStructNative, int structSizeNative)
        {
            if (Marshal.SizeOf<GCInteropCallbackStruct>() != structSizeNative)
                throw new Exception($"Invalid struct size for {nameof(GCInteropCallbackStruct)}, Managed was {Marshal.SizeOf<GCInteropCallbackStruct>()} and Native was {structSizeNative}");

            functionStructNative->gc_collect = &gc_collect_native;
            functionStructNative->gc_get_used_size = &gc_get_used_size_native;
            functionStructNative->gc_max_generation = &gc_max_generation_native;
        }
    }

    internal static partial class GCHandleInterop
    {
        /// <summary>
        /// Writes six GC handle callbacks whose field names all carry a _v2 suffix. Each target
        /// repeats the full field name, suffix included, followed by _native.
        /// </summary>
        internal static unsafe void InitCallbackStruct(GCHandleInteropCallbackStruct* functionStructNative, int structSizeNative)
        {
            if (Marshal.SizeOf<GCHandleInteropCallbackStruct>() != structSizeNative)
                throw new Exception($"Invalid struct size for {nameof(GCHandleInteropCallbackStruct)}, Managed was {Marshal.SizeOf<GCHandleInteropCallbackStruct>()} and Native was {structSizeNative}");

            // Clone, free, new and weak-reference creation are stored side by side. Any rule about
            // freeing a handle created through these entries is enforced by their callers, not by
            // this table setup.
            functionStructNative->gchandle_clone_v2 = &gchandle_clone_v2_native;
            functionStructNative->gchandle_free_v2 = &gchandle_free_v2_native;
            functionStructNative->gchandle_get_target_v2 = &gchandle_get_target_v2_native;
            functionStructNative->gchandle_is_null_v2 = &gchandle_is_null_v2_native;
            functionStructNative->gchandle_new_v2 = &gchandle_new_v2_native;
            functionStructNative->gchandle_new_weakref_v2 = &gchandle_new_weakref_v2_native;
        }
    }

    internal static partial class ImageInterop
    {
        /// <summary>
        /// Fills seven image callbacks. Most are token lookups whose field names end in _checked,
        /// and the targets repeat that name with _native added.
        /// </summary>
        internal static unsafe void InitCallbackStruct(ImageInteropCallbackStruct* functionStructNative, int structSizeNative)
        {
            if (Marshal.SizeOf<ImageInteropCallbackStruct>() != structSizeNative)
                throw new Exception($"Invalid struct size for {nameof(ImageInteropCallbackStruct)}, Managed was {Marshal.SizeOf<ImageInteropCallbackStruct>()} and Native was {structSizeNative}");

            // get_corlib is the only entry here without the image_ prefix, but it follows the same
            // name-plus-suffix pairing as the rest.
            functionStructNative->get_corlib = &get_corlib_native;
            functionStructNative->image_get_assembly_name_from_assembly = &image_get_assembly_name_from_assembly_native;
            functionStructNative->image_get_assembly_typedef_count = &image_get_assembly_typedef_count_native;
            functionStructNative->image_get_class_from_token_checked = &image_get_class_from_token_checked_native;
            functionStructNative->image_get_field_from_token_checked = &image_get_field_from_token_checked_native;
            functionStructNative->image_get_filename_from_assembly = &image_get_filename_from_assembly_native;
            functionStructNative->image_get_method_from_token_checked = &image_get_method_from_token_checked_native;
        }
    }

    internal static partial class MethodInterop
    {
        /// <summary>
        /// Writes fifteen method-metadata callbacks in alphabetical order of field name. The layout
        /// that the size check compares comes from the struct declaration, not from the order of
        /// these lines.
        /// </summary>
        internal static unsafe void InitCallbackStruct(MethodInteropCallbackStruct* functionStructNative, int structSizeNative)
        {
            if (Marshal.SizeOf<MethodInteropCallbackStruct>() != structSizeNative)
                throw new Exception($"Invalid struct size for {nameof(MethodInteropCallbackStruct)}, Managed was {Marshal.SizeOf<MethodInteropCallbackStruct>()} and Native was {structSizeNative}");

            functionStructNative->method_full_name = &method_full_name_native;
            functionStructNative->method_get_attribute = &method_get_attribute_native;
            functionStructNative->method_get_attributes = &method_get_attributes_native;
            functionStructNative->method_get_from_reflection = &method_get_from_reflection_native;
            functionStructNative->method_get_name = &method_get_name_native;
            functionStructNative->method_get_nth_argument_type = &method_get_nth_argument_type_native;
            functionStructNative->method_get_object = &method_get_object_native;
            functionStructNative->method_get_param_count = &method_get_param_count_native;
            functionStructNative->method_get_params = &method_get_params_native;
            functionStructNative->method_get_return_type = &method_get_return_type_native;
            functionStructNative->method_has_attribute = &method_has_attribute_native;
            functionStructNative->method_is_generic_specific = &method_is_generic_specific_native;
            functionStructNative->method_is_inflated_specific = &method_is_inflated_specific_native;
            functionStructNative->method_is_instance = &method_is_instance_native;
            // method_signature_is_equal is the final store. The method then returns, with every
            // field of the table assigned exactly once.
            functionStructNative->method_signature_is_equal = &method_signature_is_equal_native;
        }
    }

    internal static partial class ObjectInterop
    {
        /// <summary>
        /// Fills five object callbacks, covering class lookup, virtual-method lookup, instance
        /// tests and two kinds of allocation entry.
        /// </summary>
        internal static unsafe void InitCallbackStruct(ObjectInteropCallbackStruct* functionStructNative, int structSizeNative)
        {
            if (Marshal.SizeOf<ObjectInteropCallbackStruct>() != structSizeNative)
                throw new Exception($"Invalid struct size for {nameof(ObjectInteropCallbackStruct)}, Managed was {Marshal.SizeOf<ObjectInteropCallbackStruct>()} and Native was {structSizeNative}");

            functionStructNative->object_get_class = &object_get_class_native;
            functionStructNative->object_get_virtual_method = &object_get_virtual_method_native;
            functionStructNative->object_isinst = &object_isinst_native;
            // object_new and object_new_handle are separate fields with separate targets. Only
            // addresses are stored here, so nothing is allocated during initialization.
            functionStructNative->object_new = &object_new_native;
            functionStructNative->object_new_handle = &object_new_handle_native;
        }
    }

    internal static partial class ObjectTransferInterop
    {
        /// <summary>
        /// Installs four object-transfer callbacks. The create and destroy entries are only stored,
        /// so no transfer object exists until someone calls through the table.
        /// </summary>
        internal static unsafe void InitCallbackStruct(ObjectTransferInteropCallbackStruct* functionStructNative, int structSizeNative)
        {
            if (Marshal.SizeOf<ObjectTransferInteropCallbackStruct>() != structSizeNative)
                throw new Exception($"Invalid struct size for {nameof(ObjectTransferInteropCallbackStruct)}, Managed was {Marshal.SizeOf<ObjectTransferInteropCallbackStruct>()} and Native was {structSizeNative}");

            functionStructNative->create_codereload_object_transfer = &create_codereload_object_transfer_native;
            functionStructNative->destroy_codereload_object_transfer = &destroy_codereload_object_transfer_native;
            functionStructNative->register_transfer_roots = &register_transfer_roots_native;
            // transfer is the last field written. As elsewhere, a mismatch in struct size would
            // have stopped the method before this point, leaving every field untouched.
            functionStructNative->transfer = &transfer_native;
        }
    }

    internal static partial class RuntimeInterop
    {
        /// <summary>
        /// Holds a single runtime_invoke entry. The size check still runs in full, so one struct
        /// layout cannot silently stand in for another.
        /// </summary>
        internal static unsafe void InitCallbackStruct(RuntimeInteropCallbackStruct* functionStructNative, int structSizeNative)
        {
            if (Marshal.SizeOf<RuntimeInteropCallbackStruct>() != structSizeNative)
                throw new Exception($"Invalid struct size for {nameof(RuntimeInteropCallbackStruct)}, Managed was {Marshal.SizeOf<RuntimeInteropCallbackStruct>()} and Native was {structSizeNative}");

            functionStructNative->runtime_invoke = &runtime_invoke_native;
        }
    }

    internal static partial class ScriptingUtilityInterop
    {
        /// <summary>
        /// Writes forty-five scripting-utility callbacks, the other large table here. As with
        /// ClassInterop, any field added to the struct needs both a matching native definition and
        /// an assignment below.
        /// </summary>
        internal static unsafe void InitCallbackStruct(ScriptingUtilityInteropCallbackStruct* functionStructNative, int structSizeNative)
        {
            if (Marshal.SizeOf<ScriptingUtilityInteropCallbackStruct>() != structSizeNative)
                throw new Exception($"Invalid struct size for {nameof(ScriptingUtilityInteropCallbackStruct)}, Managed was {Marshal.SizeOf<ScriptingUtilityInteropCallbackStruct>()} and Native was {structSizeNative}");

            // Unlike the snake_case tables above, these fields use PascalCase names, and each
            // target is the exact field name plus _native. Get and Set entries come in matching
            // pairs by name, but each is stored independently.
            functionStructNative->CheckElementTypeAndSetReferenceTypeFromArray = &CheckElementTypeAndSetReferenceTypeFromArray_native;
            functionStructNative->ClearArrayItems = &ClearArrayItems_native;
            functionStructNative->GCHandleValueGetHashCode = &GCHandleValueGetHashCode_native;
            functionStructNative->GCHandleValueReferenceEquals = &GCHandleValueReferenceEquals_native;
            functionStructNative->GetArrayElementAtOffsetFloat = &GetArrayElementAtOffsetFloat_native;
            functionStructNative->GetArrayElementAtOffsetInt = &GetArrayElementAtOffsetInt_native;
            functionStructNative->GetBlittableValueAtOffset = &GetBlittableValueAtOffset_native;
            functionStructNative->GetReferenceTypeAtOffset = &GetReferenceTypeAtOffset_native;
            functionStructNative->GetReferenceTypeFromArray = &GetReferenceTypeFromArray_native;
            functionStructNative->GetValueAtOffsetBool = &GetValueAtOffsetBool_native;
            functionStructNative->GetValueAtOffsetFloat = &GetValueAtOffsetFloat_native;
            functionStructNative->GetValueAtOffsetInt = &GetValueAtOffsetInt_native;
            functionStructNative->GetValueAtOffsetObject = &GetValueAtOffsetObject_native;
            functionStructNative->GetValueTypeFromArray = &GetValueTypeFromArray_native;
            // The three Invoke entries sit among the accessors only because of alphabetical order;
            // their position in this list has no bearing on the struct layout.
            functionStructNative->Invoke = &Invoke_native;
            functionStructNative->InvokeDefaultConstructor = &InvokeDefaultConstructor_native;
            functionStructNative->InvokeStaticVoidWithIntPtrArg = &InvokeStaticVoidWithIntPtrArg_native;
            functionStructNative->ObjectGetHashCode = &ObjectGetHashCode_native;
            functionStructNative->ObjectReferenceEquals = &ObjectReferenceEquals_native;
            // The PinAndCallback entries for arrays, objects and strings are stored here as plain
            // addresses. Nothing is pinned during initialization.
            functionStructNative->PinAndCallbackArray = &PinAndCallbackArray_native;
            functionStructNative->PinAndCallbackObject = &PinAndCallbackObject_native;
            functionStructNative->PinAndCallbackString = &PinAndCallbackString_native;
            functionStructNative->SetArrayElementAtOffsetFloat = &SetArrayElementAtOffsetFloat_native;
            functionStructNative->SetArrayElementAtOffsetInt = &SetArrayElementAtOffsetInt_native;
            functionStructNative->SetBlittableValueAtOffset = &SetBlittableValueAtOffset_native;
            functionStructNative->SetReferenceTypeAtOffset = &SetReferenceTypeAtOffset_native;
            functionStructNative->SetReferenceTypeFromArray = &SetReferenceTypeFromArray_native;
            functionStructNative->SetValueAtOffsetBool = &SetValueAtOffsetBool_native;
            functionStructNative->SetValueAtOffsetFloat = &SetValueAtOffsetFloat_native;
            functionStructNative->SetValueAtOffsetInt = &SetValueAtOffsetInt_native;
            functionStructNative->SetValueAtOffsetObject = &SetValueAtOffsetObject_native;
            functionStructNative->SetValueTypeFromArray = &SetValueTypeFromArray_native;
            // The thirteen UnboxPrimitive entries, one for each primitive type name, close the
            // table. Grouping them together here does not affect layout, which is set by the
            // struct's own field order.
            functionStructNative->UnboxPrimitiveBool = &UnboxPrimitiveBool_native;
            functionStructNative->UnboxPrimitiveByte = &UnboxPrimitiveByte_native;
            functionStructNative->UnboxPrimitiveChar16 = &UnboxPrimitiveChar16_native;
            functionStructNative->UnboxPrimitiveDouble = &UnboxPrimitiveDouble_native;
            functionStructNative->UnboxPrimitiveFloat = &UnboxPrimitiveFloat_native;
            functionStructNative->UnboxPrimitiveInt = &UnboxPrimitiveInt_native;
            functionStructNative->UnboxPrimitiveIntPtr = &UnboxPrimitiveIntPtr_native;
            functionStructNative->UnboxPrimitiveLong = &UnboxPrimitiveLong_native;
            functionStructNative->UnboxPrimitiveSByte = &UnboxPrimitiveSByte_native;
            functionStructNative->UnboxPrimitiveShort = &UnboxPrimitiveShort_native;
            functionStructNative->UnboxPrimitiveUInt = &UnboxPrimitiveUInt_native;
            functionStructNative->UnboxPrimitiveULong = &UnboxPrimitiveULong_native;
            functionStructNative->UnboxPrimitiveUShort = &UnboxPrimitiveUShort_native;
        }
    }

    internal static partial class StackFrameInterop
    {
        /// <summary>
        /// Holds one stack-frame callback, stored after the same size check as every other table.
        /// </summary>
        internal static unsafe void InitCallbackStruct(StackFrameInteropCallbackStruct* functionStructNative, int structSizeNative)
        {
            if (Marshal.SizeOf<StackFrameInteropCallbackStruct>() != structSizeNative)
                throw new Exception($"Invalid struct size for {nameof(StackFrameInteropCallbackStruct)}, Managed was {Marshal.SizeOf<StackFrameInteropCallbackStruct>()} and Native was {structSizeNative}");

            functionStructNative->stackframe_from_ip = &stackframe_from_ip_native;
        }
    }

    internal static partial class StackTraceInterop
    {
        /// <summary>
        /// Fills the two stack-trace callbacks. Storing the formatting-setup entry does not
        /// configure any formatting here.
        /// </summary>
        internal static unsafe void InitCallbackStruct(StackTraceInteropCallbackStruct* functionStructNative, int structSizeNative)
        {
            if (Marshal.SizeOf<StackTraceInteropCallbackStruct>() != structSizeNative)
                throw new Exception($"Invalid struct size for {nameof(StackTraceInteropCallbackStruct)}, Managed was {Marshal.SizeOf<StackTraceInteropCallbackStruct>()} and Native was {structSizeNative}");

            functionStructNative->stack_trace_get_message_and_trace = &stack_trace_get_message_and_trace_native;
            functionStructNative->stack_trace_setup_formatting = &stack_trace_setup_formatting_native;
        }
    }

    internal static partial class StringInterop
    {
        /// <summary>
        /// Writes three string-creation callbacks. Two of them take a UTF-16 form and one does not,
        /// going by their names. This method stores only their addresses and converts no text.
        /// </summary>
        internal static unsafe void InitCallbackStruct(StringInteropCallbackStruct* functionStructNative, int structSizeNative)
        {
            if (Marshal.SizeOf<StringInteropCallbackStruct>() != structSizeNative)
                throw new Exception($"Invalid struct size for {nameof(StringInteropCallbackStruct)}, Managed was {Marshal.SizeOf<StringInteropCallbackStruct>()} and Native was {structSizeNative}");

            functionStructNative->string_from_utf16 = &string_from_utf16_native;
            functionStructNative->string_new_len = &string_new_len_native;
            functionStructNative->string_new_len_utf16 = &string_new_len_utf16_native;
        }
    }

    internal static partial class TypeInterop
    {
        /// <summary>
        /// Installs the six type callbacks, completing the set of tables this file initializes.
        /// Each table is independent, so a failed size check here leaves the other tables as their
        /// own calls left them.
        /// </summary>
        internal static unsafe void InitCallbackStruct(TypeInteropCallbackStruct* functionStructNative, int structSizeNative)
        {
            if (Marshal.SizeOf<TypeInteropCallbackStruct>() != structSizeNative)
                throw new Exception($"Invalid struct size for {nameof(TypeInteropCallbackStruct)}, Managed was {Marshal.SizeOf<TypeInteropCallbackStruct>()} and Native was {structSizeNative}");

            functionStructNative->type_equal = &type_equal_native;
            functionStructNative->type_get_object = &type_get_object_native;
            functionStructNative->type_get_type = &type_get_type_native;
            functionStructNative->type_is_byref = &type_is_byref_native;
            functionStructNative->type_is_pointer_type = &type_is_pointer_type_native;
            // type_is_static is the last assignment in the file. After it returns, every field of
            // TypeInteropCallbackStruct has been written once.
            functionStructNative->type_is_static = &type_is_static_native;
        }
    }
}
