/*
 * Gives managed code read access to a native generic value type holding two slots of T. The static
 * constructor resolves the native class closed over T and looks up handles for its fields, and
 * each getter uses those handles to read from the wrapped native object. The C# runtime finishes
 * the static constructor before the first member is used, so the handles are always set when a
 * getter reads them.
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
    public sealed class FixedBuffer2<T> : Il2CppSystem.ValueType
        where T : new()
    {
        /// <summary>
        /// Field handles are resolved once for each closed T. The slot getters turn them into byte
        /// offsets, and Length reads its static value through one.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr___0;
        private static readonly IntPtr NativeFieldInfoPtr___1;
        private static readonly IntPtr NativeFieldInfoPtr_Length;
        private static readonly IntPtr NativeMethodInfoPtr_get_Item_Public_get_byref_T_Int32_0;

        static FixedBuffer2()
        {
            // Finds the open one-parameter class by assembly, namespace and name, closes it over
            // T's native class with MakeGenericType, and stores the result. Every later step in
            // this constructor passes that class pointer, so this step must come first.
            Il2CppClassPointerStore<FixedBuffer2<T>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements.Layout", "FixedBuffer2`1"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new [] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr)) })).TypeHandle.value);
            // Runs the native class initializer before any field is read, so static data such as
            // Length is ready.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<FixedBuffer2<T>>.NativeClassPtr);
            NativeFieldInfoPtr___0 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FixedBuffer2<T>>.NativeClassPtr, "__0");
            NativeFieldInfoPtr___1 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FixedBuffer2<T>>.NativeClassPtr, "__1");
            NativeFieldInfoPtr_Length = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FixedBuffer2<T>>.NativeClassPtr, "Length");
            NativeMethodInfoPtr_get_Item_Public_get_byref_T_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FixedBuffer2<T>>.NativeClassPtr, 100676047);
        }

        /// <summary>
        /// Wraps a native object that already exists at the given address.
        /// </summary>
        public FixedBuffer2(IntPtr pointer) : base(pointer) {}

        /// <summary>
        /// Allocates a new native object of the closed class for this wrapper.
        /// </summary>
        public FixedBuffer2() : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<FixedBuffer2<T>>.NativeClassPtr)) {}

        public T __0
        {
            get
            {
                // Reads slot 0 at the wrapped object's address plus the field's byte offset. The
                // offset is queried again on every call, and there is no setter.
                return IL2CPP.PointerToValueGeneric<T>(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___0), true, false);
            }
        }

        public T __1
        {
            get
            {
                // Reads slot 1 in the same way as __0, using its own field handle.
                return IL2CPP.PointerToValueGeneric<T>(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1), true, false);
            }
        }

        public static unsafe Int32 Length
        {
            get
            {
                Int32 value__native_object;
                // The native call writes the static field's value into the local's address, which
                // is why the getter needs unsafe.
                IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_Length, (void*) &value__native_object);
                return value__native_object;
            }
        }
    }
}
