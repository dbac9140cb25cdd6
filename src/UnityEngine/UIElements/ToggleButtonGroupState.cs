/*
 * Mirrors a UIElements value type from the IL2CPP runtime as a managed struct whose two data
 * fields sit at fixed byte offsets, so native copies of it can be read directly. The static
 * constructor finds the native class, runs its class initializer, then stores field handles
 * (looked up by name) and method handles (looked up by metadata token) in static fields. Every
 * other member relies on those handles already being set. maxLength reads a native static field
 * through its handle. CreateFromOptions calls a native static method through il2cpp_runtime_invoke
 * and unboxes the struct it returns, and the nested generic holder classes turn the open generic
 * method handles into one closed handle per type argument.
 */
using System;
using System.Runtime.InteropServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace UnityEngine.UIElements
{
    /// <summary>
    /// Explicit layout pins each field to the offset the native struct uses, so the pointer cast in
    /// CreateFromOptions reads m_Data and m_Length from the right bytes of the native value.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Explicit)]
    public struct ToggleButtonGroupState
    {
        /// <summary>
        /// Set only in the static constructor and never reassigned, so each handle is looked up
        /// once per process.
        /// </summary>
        private static readonly nint NativeFieldInfoPtr_maxLength;
        private static readonly nint NativeFieldInfoPtr_m_Data;
        private static readonly nint NativeFieldInfoPtr_m_Length;
        /// <summary>
        /// Non-generic method handles are passed to il2cpp_runtime_invoke as they are; the
        /// FromEnumFlags, ToEnumFlags and Compare handles are open generic definitions that the
        /// nested holder classes close over a concrete type argument.
        /// </summary>
        private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_UInt64_Int32_0;
        private static readonly nint NativeMethodInfoPtr_get_length_Public_get_Int32_0;
        private static readonly nint NativeMethodInfoPtr_set_length_Internal_set_Void_Int32_0;
        private static readonly nint NativeMethodInfoPtr_get_data_Internal_get_UInt64_0;
        private static readonly nint NativeMethodInfoPtr_get_Item_Public_get_Boolean_Int32_0;
        private static readonly nint NativeMethodInfoPtr_set_Item_Public_set_Void_Int32_Boolean_0;
        private static readonly nint NativeMethodInfoPtr_GetActiveOptions_Public_Span_1_Int32_Span_1_Int32_0;
        private static readonly nint NativeMethodInfoPtr_GetInactiveOptions_Public_Span_1_Int32_Span_1_Int32_0;
        private static readonly nint NativeMethodInfoPtr_SetAllOptions_Public_Void_0;
        private static readonly nint NativeMethodInfoPtr_ResetAllOptions_Public_Void_0;
        private static readonly nint NativeMethodInfoPtr_ToggleAllOptions_Public_Void_0;
        private static readonly nint NativeMethodInfoPtr_CreateFromOptions_Public_Static_ToggleButtonGroupState_IList_1_Boolean_0;
        private static readonly nint NativeMethodInfoPtr_FromEnumFlags_Public_Static_ToggleButtonGroupState_T_Int32_0;
        private static readonly nint NativeMethodInfoPtr_ToEnumFlags_Public_Static_T_ToggleButtonGroupState_Boolean_0;
        private static readonly nint NativeMethodInfoPtr_CompareTo_Public_Virtual_Final_New_Int32_ToggleButtonGroupState_0;
        private static readonly nint NativeMethodInfoPtr_Compare_Public_Static_Boolean_ToggleButtonGroupState_T_0;
        private static readonly nint NativeMethodInfoPtr_ResetOptions_Private_Void_Int32_0;
        private static readonly nint NativeMethodInfoPtr_op_Equality_Public_Static_Boolean_ToggleButtonGroupState_ToggleButtonGroupState_0;
        private static readonly nint NativeMethodInfoPtr_op_Inequality_Public_Static_Boolean_ToggleButtonGroupState_ToggleButtonGroupState_0;
        private static readonly nint NativeMethodInfoPtr_Equals_Public_Virtual_Final_New_Boolean_ToggleButtonGroupState_0;
        private static readonly nint NativeMethodInfoPtr_Equals_Public_Virtual_Boolean_Object_0;
        private static readonly nint NativeMethodInfoPtr_GetHashCode_Public_Virtual_Int32_0;
        private static readonly nint NativeMethodInfoPtr_ToString_Public_Virtual_String_0;
        /// <summary>
        /// The ulong fills bytes 0 through 7, which is why the next field starts at offset 8; any
        /// overlap would corrupt both values.
        /// </summary>
        [FieldOffset(0)]
        public ulong m_Data;

        /// <summary>
        /// Must stay at 8 to match the native layout, or unboxed copies would put part of m_Data
        /// into m_Length.
        /// </summary>
        [FieldOffset(8)]
        public int m_Length;

        /// <summary>
        /// The order matters: the class pointer must be stored before any field or method lookup
        /// that takes it, and the native class initializer must run before static field values such
        /// as maxLength are read.
        /// </summary>
        static ToggleButtonGroupState()
        {
            // The class is found by assembly file, namespace and type name and kept in the shared
            // per-type store, which the holder classes below also read.
            Il2CppClassPointerStore<ToggleButtonGroupState>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements", "ToggleButtonGroupState");
            // Runs the native type's static initializer so its static fields hold their real
            // values before any read.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ToggleButtonGroupState>.NativeClassPtr);
            // Field handles are found by name, so a renamed native field would leave the handle
            // unresolved rather than pointing at a different field.
            NativeFieldInfoPtr_maxLength = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ToggleButtonGroupState>.NativeClassPtr, "maxLength");
            NativeFieldInfoPtr_m_Data = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ToggleButtonGroupState>.NativeClassPtr, "m_Data");
            NativeFieldInfoPtr_m_Length = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ToggleButtonGroupState>.NativeClassPtr, "m_Length");
            // Method handles are found by metadata token, so each token must match the loaded
            // assembly or it will select a different method than the field name says.
            NativeMethodInfoPtr__ctor_Public_Void_UInt64_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ToggleButtonGroupState>.NativeClassPtr, 100666752);
            NativeMethodInfoPtr_get_length_Public_get_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ToggleButtonGroupState>.NativeClassPtr, 100666753);
            NativeMethodInfoPtr_set_length_Internal_set_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ToggleButtonGroupState>.NativeClassPtr, 100666754);
            NativeMethodInfoPtr_get_data_Internal_get_UInt64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ToggleButtonGroupState>.NativeClassPtr, 100666755);
            NativeMethodInfoPtr_get_Item_Public_get_Boolean_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ToggleButtonGroupState>.NativeClassPtr, 100666756);
            NativeMethodInfoPtr_set_Item_Public_set_Void_Int32_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ToggleButtonGroupState>.NativeClassPtr, 100666757);
            NativeMethodInfoPtr_GetActiveOptions_Public_Span_1_Int32_Span_1_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ToggleButtonGroupState>.NativeClassPtr, 100666758);
            NativeMethodInfoPtr_GetInactiveOptions_Public_Span_1_Int32_Span_1_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ToggleButtonGroupState>.NativeClassPtr, 100666759);
            NativeMethodInfoPtr_SetAllOptions_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ToggleButtonGroupState>.NativeClassPtr, 100666760);
            NativeMethodInfoPtr_ResetAllOptions_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ToggleButtonGroupState>.NativeClassPtr, 100666761);
            NativeMethodInfoPtr_ToggleAllOptions_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ToggleButtonGroupState>.NativeClassPtr, 100666762);
            NativeMethodInfoPtr_CreateFromOptions_Public_Static_ToggleButtonGroupState_IList_1_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ToggleButtonGroupState>.NativeClassPtr, 100666763);
            NativeMethodInfoPtr_FromEnumFlags_Public_Static_ToggleButtonGroupState_T_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ToggleButtonGroupState>.NativeClassPtr, 100666764);
            NativeMethodInfoPtr_ToEnumFlags_Public_Static_T_ToggleButtonGroupState_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ToggleButtonGroupState>.NativeClassPtr, 100666765);
            NativeMethodInfoPtr_CompareTo_Public_Virtual_Final_New_Int32_ToggleButtonGroupState_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ToggleButtonGroupState>.NativeClassPtr, 100666766);
            NativeMethodInfoPtr_Compare_Public_Static_Boolean_ToggleButtonGroupState_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ToggleButtonGroupState>.NativeClassPtr, 100666767);
            NativeMethodInfoPtr_ResetOptions_Private_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ToggleButtonGroupState>.NativeClassPtr, 100666768);
            NativeMethodInfoPtr_op_Equality_Public_Static_Boolean_ToggleButtonGroupState_ToggleButtonGroupState_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ToggleButtonGroupState>.NativeClassPtr, 100666769);
            NativeMethodInfoPtr_op_Inequality_Public_Static_Boolean_ToggleButtonGroupState_ToggleButtonGroupState_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ToggleButtonGroupState>.NativeClassPtr, 100666770);
            NativeMethodInfoPtr_Equals_Public_Virtual_Final_New_Boolean_ToggleButtonGroupState_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ToggleButtonGroupState>.NativeClassPtr, 100666771);
            NativeMethodInfoPtr_Equals_Public_Virtual_Boolean_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ToggleButtonGroupState>.NativeClassPtr, 100666772);
            NativeMethodInfoPtr_GetHashCode_Public_Virtual_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ToggleButtonGroupState>.NativeClassPtr, 100666773);
            NativeMethodInfoPtr_ToString_Public_Virtual_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ToggleButtonGroupState>.NativeClassPtr, 100666774);
        }
        /// <summary>
        /// Has no backing managed field; the native static field is read again on every access.
        /// </summary>
        public static unsafe int maxLength
        {
            get
            {
                int value;
                // Copies the native static field into the local's address; the local is an int so
                // that the copy writes exactly the field's size.
                IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_maxLength, (void*)&value);
                return value;
            }
        }

        /// <summary>
        /// Because the class is generic, each closed T has its own static Pointer, built once when
        /// that closed class is initialized and reused after that.
        /// </summary>
        private sealed class MethodInfoStoreGeneric_FromEnumFlags_Public_Static_ToggleButtonGroupState_T_Int32_0<T>
        {
            /// <summary>
            /// Gets a reflection object for the open method, closes it with MakeGenericMethod over
            /// T's native type (taken from T's stored class pointer), then reads back the native
            /// method handle of the closed method.
            /// </summary>
            internal static nint Pointer = IL2CPP.il2cpp_method_get_from_reflection(new Il2CppSystem.Reflection.MethodInfo(IL2CPP.il2cpp_method_get_object(NativeMethodInfoPtr_FromEnumFlags_Public_Static_ToggleButtonGroupState_T_Int32_0, Il2CppClassPointerStore<ToggleButtonGroupState>.NativeClassPtr)).MakeGenericMethod(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr)) })).Pointer);
        }

        /// <summary>
        /// Builds a state from an IL2CPP list of booleans by calling the native static method and
        /// returning the resulting struct by value.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1736135, XrefRangeEnd = 1736143, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public static unsafe ToggleButtonGroupState CreateFromOptions(Il2CppSystem.Collections.Generic.IList<bool> options)
        {
            // il2cpp_runtime_invoke takes an array of argument pointers; for a reference-type
            // argument the slot holds the object pointer itself, so one stack slot is enough.
            IntPtr* intPtr = stackalloc IntPtr[1];
            *intPtr = IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)options);
            // IntPtr.Zero is the instance argument because the target is static; ex receives the
            // native exception pointer, if there is one.
            var intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_CreateFromOptions_Public_Static_ToggleButtonGroupState_IList_1_Boolean_0, IntPtr.Zero, (void**)intPtr, out var ex);
            // This check must come before the unbox, because a failed call leaves no valid boxed
            // result to read.
            Il2CppException.RaiseExceptionIfNecessary(ex);
            // A value-type return comes back boxed; unbox yields a pointer to the boxed bytes, and
            // dereferencing it copies them into the managed struct through the explicit layout.
            return *(ToggleButtonGroupState*)IL2CPP.il2cpp_object_unbox(intPtr2);
        }

        /// <summary>
        /// Same pattern as the FromEnumFlags holder, giving one closed ToEnumFlags handle for each
        /// T.
        /// </summary>
        private sealed class MethodInfoStoreGeneric_ToEnumFlags_Public_Static_T_ToggleButtonGroupState_Boolean_0<T>
        {
            /// <summary>
            /// Only the open handle and the type argument differ from the FromEnumFlags holder.
            /// </summary>
            internal static nint Pointer = IL2CPP.il2cpp_method_get_from_reflection(new Il2CppSystem.Reflection.MethodInfo(IL2CPP.il2cpp_method_get_object(NativeMethodInfoPtr_ToEnumFlags_Public_Static_T_ToggleButtonGroupState_Boolean_0, Il2CppClassPointerStore<ToggleButtonGroupState>.NativeClassPtr)).MakeGenericMethod(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr)) })).Pointer);
        }

        /// <summary>
        /// Same pattern again, giving one closed Compare handle for each T.
        /// </summary>
        private sealed class MethodInfoStoreGeneric_Compare_Public_Static_Boolean_ToggleButtonGroupState_T_0<T>
        {
            /// <summary>
            /// Needs T's native class pointer to be registered in its store, because it builds T's
            /// type from that pointer.
            /// </summary>
            internal static nint Pointer = IL2CPP.il2cpp_method_get_from_reflection(new Il2CppSystem.Reflection.MethodInfo(IL2CPP.il2cpp_method_get_object(NativeMethodInfoPtr_Compare_Public_Static_Boolean_ToggleButtonGroupState_T_0, Il2CppClassPointerStore<ToggleButtonGroupState>.NativeClassPtr)).MakeGenericMethod(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr)) })).Pointer);
        }
    }
}
