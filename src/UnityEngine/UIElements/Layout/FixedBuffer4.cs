/*
 * Gives managed code read access to a native generic value type holding four slots of T. The
 * static constructor closes the native class over T's native class and runs its initializer. It
 * then resolves handles for the four slot fields, the static Length field and two methods. Each
 * slot getter adds its field's offset to the wrapped object's address and reads a T there. Length
 * copies the static field's value into a local. The static constructor must complete before any
 * getter reads the handles, and the C# runtime ensures this.
 */
#pragma warning disable CS0108
#pragma warning disable CS1591
#pragma warning disable CS1573

using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine.UIElements.Layout;

namespace UnityEngine.UIElements.Layout
{
    public sealed class FixedBuffer4<T> : Il2CppSystem.ValueType
        where T : new()
    {
        /// <summary>
        /// Per-closed-T field handles, one for each slot plus Length. They are filled in by the
        /// static constructor and read by the getters below.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr___0;
        private static readonly IntPtr NativeFieldInfoPtr___1;
        private static readonly IntPtr NativeFieldInfoPtr___2;
        private static readonly IntPtr NativeFieldInfoPtr___3;
        private static readonly IntPtr NativeFieldInfoPtr_Length;
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_T_T_T_T_0;
        private static readonly IntPtr NativeMethodInfoPtr_get_Item_Public_get_byref_T_Int32_0;

        static FixedBuffer4()
        {
            // Builds the closed class from the open one-parameter class and T's native class, then
            // stores it. All the following lookups take this pointer, so it must be set first.
            Il2CppClassPointerStore<FixedBuffer4<T>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements.Layout", "FixedBuffer4`1"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new [] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr)) })).TypeHandle.value);
            // Initializes the native class so its statics, including Length, are ready before they
            // are read.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<FixedBuffer4<T>>.NativeClassPtr);
            // Looks up each field by its exact native name. These are the handles the matching
            // getters read.
            NativeFieldInfoPtr___0 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FixedBuffer4<T>>.NativeClassPtr, "__0");
            NativeFieldInfoPtr___1 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FixedBuffer4<T>>.NativeClassPtr, "__1");
            NativeFieldInfoPtr___2 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FixedBuffer4<T>>.NativeClassPtr, "__2");
            NativeFieldInfoPtr___3 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FixedBuffer4<T>>.NativeClassPtr, "__3");
            NativeFieldInfoPtr_Length = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FixedBuffer4<T>>.NativeClassPtr, "Length");
            NativeMethodInfoPtr__ctor_Public_Void_T_T_T_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FixedBuffer4<T>>.NativeClassPtr, 100676048);
            NativeMethodInfoPtr_get_Item_Public_get_byref_T_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FixedBuffer4<T>>.NativeClassPtr, 100676049);
        }

        /// <summary>
        /// Wraps a native object that already exists at the given address.
        /// </summary>
        public FixedBuffer4(IntPtr pointer) : base(pointer) {}

        /// <summary>
        /// Allocates a new native object of the closed class directly, without passing slot values.
        /// </summary>
        public FixedBuffer4() : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<FixedBuffer4<T>>.NativeClassPtr)) {}

        public T __0
        {
            get
            {
                // Reads slot 0 at the object's address plus the field offset. The offset is
                // fetched on each call rather than cached.
                return IL2CPP.PointerToValueGeneric<T>(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___0), true, false);
            }
        }

        public T __1
        {
            get
            {
                // Reads slot 1 the same way as __0.
                return IL2CPP.PointerToValueGeneric<T>(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1), true, false);
            }
        }

        public T __2
        {
            get
            {
                // Reads slot 2 the same way as __0.
                return IL2CPP.PointerToValueGeneric<T>(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___2), true, false);
            }
        }

        public T __3
        {
            get
            {
                // Reads slot 3 the same way as __0. None of the slots has a setter here.
                return IL2CPP.PointerToValueGeneric<T>(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___3), true, false);
            }
        }

        public static unsafe Int32 Length
        {
            get
            {
                Int32 value__native_object;
                // The native call writes the static value into the stack local through its
                // address, so no wrapper object is created for an Int32.
                IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_Length, (void*) &value__native_object);
                return value__native_object;
            }
        }
    }
}
