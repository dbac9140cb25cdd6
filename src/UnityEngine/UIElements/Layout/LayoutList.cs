/*
 * Exposes a native generic list struct from the UI layout module to managed code, together with
 * its nested Data block and Enumerator struct. Each wrapper holds a pointer to a boxed native
 * instance. The static constructors first resolve the closed generic class for T, then look up
 * field handles by name and method handles by metadata token, and all of this must finish before
 * any member is used. Instance calls pass the unboxed data of the box as the receiver to
 * il2cpp_runtime_invoke, read back any boxed result, and turn a reported native exception into a
 * managed one. Field properties skip the invoke and read or write raw memory at the native field
 * offset.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Common.Attributes;

namespace UnityEngine.UIElements.Layout {
    /// <summary>
    /// Managed view of a native value type whose instance is a box on the IL2CPP heap. T must have
    /// a native class in Il2CppClassPointerStore for the static constructor to build the closed
    /// class. The items are not stored in the box; they are reached through m_Data.
    /// </summary>
    public sealed unsafe class LayoutList<T> : Il2CppSystem.ValueType where T : new() {
        /// <summary>
        /// Handles are set once by the static constructor and shared by every instance of this
        /// closed type; each accessor and call below reads one of them.
        /// </summary>
        private static readonly System.IntPtr NativeFieldInfoPtr_m_Allocator;
        private static readonly System.IntPtr NativeFieldInfoPtr_m_Data;
        private static readonly System.IntPtr NativeMethodInfoPtr_get_Count_Public_get_Int32_0;
        private static readonly System.IntPtr NativeMethodInfoPtr_get_IsCreated_Public_get_Boolean_0;
        private static readonly System.IntPtr NativeMethodInfoPtr_get_Item_Public_get_byref_T_Int32_0;
        private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
        private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_Int32_Allocator_0;
        private static readonly System.IntPtr NativeMethodInfoPtr_Dispose_Public_Virtual_Final_New_Void_0;
        private static readonly System.IntPtr NativeMethodInfoPtr_Insert_Public_Void_Int32_T_0;
        private static readonly System.IntPtr NativeMethodInfoPtr_IndexOf_Public_Int32_T_0;
        private static readonly System.IntPtr NativeMethodInfoPtr_RemoveAt_Public_Void_Int32_0;
        private static readonly System.IntPtr NativeMethodInfoPtr_Clear_Public_Void_0;
        private static readonly System.IntPtr NativeMethodInfoPtr_IncreaseCapacity_Private_Void_0;
        private static readonly System.IntPtr NativeMethodInfoPtr_EnsureCapacity_Private_Void_Int32_0;
        private static readonly System.IntPtr NativeMethodInfoPtr_ResizeCapacity_Private_Void_Int32_0;
        private static readonly System.IntPtr NativeMethodInfoPtr_ResizeArray_Private_Static_ptr_Void_ptr_Void_Int64_Int64_Int64_Int32_Allocator_0;
        private static readonly System.IntPtr NativeMethodInfoPtr_GetEnumerator_Public_Enumerator_T_0;

        public int Count {
            [CallerCount(7)]
            [CachedScanResults(RefRangeStart = 1818796, RefRangeEnd = 1818803, XrefRangeStart = 1818796, XrefRangeEnd = 1818796, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            get {
                // Checks up front that the wrapper points at a native object; the same call is
                // repeated inside the invoke arguments.
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                System.IntPtr obj0;
                // Zero-length argument block: the getter takes no parameters, but
                // il2cpp_runtime_invoke still needs an argument pointer.
                System.IntPtr* param = stackalloc System.IntPtr[0];
                // The receiver is the unboxed data pointer, because native instance methods of a
                // value type expect a pointer to the struct's fields rather than to the box
                // header; obj0 receives any native exception.
                var ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Count_Public_get_Int32_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)param, out obj0);
                // Rethrows a native exception as a managed one when obj0 is non-zero, so the
                // result below is never read after a failure.
                Il2CppException.RaiseExceptionIfNecessary(obj0);
                // The int comes back boxed; unboxing yields a pointer to its four bytes, which are
                // read directly.
                return *(int*)IL2CPP.il2cpp_object_unbox(ret);
            }
        }

        public bool IsCreated {
            [CallerCount(13)]
            [CachedScanResults(RefRangeStart = 322363, RefRangeEnd = 322376, XrefRangeStart = 322363, XrefRangeEnd = 322376, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            get {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                System.IntPtr obj0;
                System.IntPtr* param = stackalloc System.IntPtr[0];
                var ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_IsCreated_Public_get_Boolean_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)param, out obj0);
                Il2CppException.RaiseExceptionIfNecessary(obj0);
                // Same invoke path as Count; the boxed bool result is unboxed and read in place.
                return *(bool*)IL2CPP.il2cpp_object_unbox(ret);
            }
        }

        /// <summary>
        /// Allocates an empty box of the closed native class through the pointer constructor, then
        /// runs the native parameterless constructor on that box's data. Both the wrapper and the
        /// native instance are set up before the call returns.
        /// </summary>
        [CallerCount(4)]
        [CachedScanResults(RefRangeStart = 1818808, RefRangeEnd = 1818812, XrefRangeStart = 1818808, XrefRangeEnd = 1818808, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public LayoutList() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<LayoutList<T>>.NativeClassPtr)) {
            System.IntPtr obj0;
            System.IntPtr* param = stackalloc System.IntPtr[0];
            var ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)param, out obj0);
            Il2CppException.RaiseExceptionIfNecessary(obj0);
        }

        /// <summary>
        /// Runs the native Dispose with this box's data as the receiver, so only this box's fields
        /// can change; any other boxed copy of the struct keeps its own m_Data value.
        /// </summary>
        [CallerCount(3)]
        [CachedScanResults(RefRangeStart = 1818827, RefRangeEnd = 1818830, XrefRangeStart = 1818825, XrefRangeEnd = 1818827, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public void Dispose() {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            System.IntPtr obj0;
            System.IntPtr* param = stackalloc System.IntPtr[0];
            var ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Dispose_Public_Virtual_Final_New_Void_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)param, out obj0);
            Il2CppException.RaiseExceptionIfNecessary(obj0);
        }

        /// <summary>
        /// Because the receiver is the box's own data, any field change the native Clear makes
        /// lands in this box and shows up in later reads of m_Data.
        /// </summary>
        [CallerCount(0)]
        public void Clear() {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            System.IntPtr obj0;
            System.IntPtr* param = stackalloc System.IntPtr[0];
            var ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Clear_Public_Void_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)param, out obj0);
            Il2CppException.RaiseExceptionIfNecessary(obj0);
        }

        /// <summary>
        /// Capacity growth step with no size argument, so the amount of growth is chosen by the
        /// native method; it uses the same no-argument invoke pattern as Clear.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1818859, XrefRangeEnd = 1818862, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public void IncreaseCapacity() {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            System.IntPtr obj0;
            System.IntPtr* param = stackalloc System.IntPtr[0];
            var ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_IncreaseCapacity_Private_Void_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)param, out obj0);
            Il2CppException.RaiseExceptionIfNecessary(obj0);
        }

        /// <summary>
        /// Asks the native method for a fresh enumerator over this list and hands back a wrapper
        /// around the boxed result.
        /// </summary>
        [CallerCount(1)]
        [CachedScanResults(RefRangeStart = 1818900, RefRangeEnd = 1818901, XrefRangeStart = 1818890, XrefRangeEnd = 1818900, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public LayoutList<T>.Enumerator GetEnumerator() {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            System.IntPtr obj0;
            System.IntPtr* param = stackalloc System.IntPtr[0];
            var ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetEnumerator_Public_Enumerator_T_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)param, out obj0);
            Il2CppException.RaiseExceptionIfNecessary(obj0);
            // Resolves to the IntPtr constructor, not the list-taking one, because ret already is
            // the boxed native enumerator and needs no second native construction.
            return new Enumerator(ret);
        }

        /// <summary>
        /// Wraps an existing boxed instance, and no native constructor runs, so the pointer must
        /// already refer to a LayoutList&lt;T&gt; box.
        /// </summary>
        public LayoutList(System.IntPtr pointer) : base(pointer) {
        }

        /// <summary>
        /// Runs once per closed T. Order matters: the class pointer is stored first because the
        /// class init, the field lookups and the token lookups all read it.
        /// </summary>
        static LayoutList() {
            // Gets the open LayoutList`1 class from the UI elements module, closes it over T's
            // native type with MakeGenericType, and stores the resulting class handle. T's own
            // class pointer must already be known at this point.
            Il2CppClassPointerStore<LayoutList<T>>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements.Layout", "LayoutList`1"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new[]{Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr))})).TypeHandle.value);
            // Runs the native class initializer so native static state exists before any method is
            // invoked.
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<LayoutList<T>>.NativeClassPtr);
            // Fields are found by their native names; their offsets are fetched again on every
            // property access below.
            NativeFieldInfoPtr_m_Allocator = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LayoutList<T>>.NativeClassPtr, "m_Allocator");
            NativeFieldInfoPtr_m_Data = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LayoutList<T>>.NativeClassPtr, "m_Data");
            // Methods are looked up by metadata token on the closed class, so each handle is
            // specific to this T.
            NativeMethodInfoPtr_get_Count_Public_get_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutList<T>>.NativeClassPtr, 100676054);
            NativeMethodInfoPtr_get_IsCreated_Public_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutList<T>>.NativeClassPtr, 100676055);
            NativeMethodInfoPtr_get_Item_Public_get_byref_T_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutList<T>>.NativeClassPtr, 100676056);
            NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutList<T>>.NativeClassPtr, 100676057);
            NativeMethodInfoPtr__ctor_Public_Void_Int32_Allocator_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutList<T>>.NativeClassPtr, 100676058);
            NativeMethodInfoPtr_Dispose_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutList<T>>.NativeClassPtr, 100676059);
            NativeMethodInfoPtr_Insert_Public_Void_Int32_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutList<T>>.NativeClassPtr, 100676060);
            NativeMethodInfoPtr_IndexOf_Public_Int32_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutList<T>>.NativeClassPtr, 100676061);
            NativeMethodInfoPtr_RemoveAt_Public_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutList<T>>.NativeClassPtr, 100676062);
            NativeMethodInfoPtr_Clear_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutList<T>>.NativeClassPtr, 100676063);
            NativeMethodInfoPtr_IncreaseCapacity_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutList<T>>.NativeClassPtr, 100676064);
            NativeMethodInfoPtr_EnsureCapacity_Private_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutList<T>>.NativeClassPtr, 100676065);
            NativeMethodInfoPtr_ResizeCapacity_Private_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutList<T>>.NativeClassPtr, 100676066);
            NativeMethodInfoPtr_ResizeArray_Private_Static_ptr_Void_ptr_Void_Int64_Int64_Int64_Int32_Allocator_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutList<T>>.NativeClassPtr, 100676067);
            NativeMethodInfoPtr_GetEnumerator_Public_Enumerator_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutList<T>>.NativeClassPtr, 100676068);
        }

        /// <summary>
        /// Direct memory access with no invoke. The field offset is added to the boxed object
        /// pointer itself, unlike method calls, which pass the unboxed pointer.
        /// </summary>
        public Unity.Collections.Allocator m_Allocator {
            get => *(Unity.Collections.Allocator*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_Allocator));
            set => *(Unity.Collections.Allocator*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_Allocator)) = value;
        }

        /// <summary>
        /// Holds a raw pointer to the native Data block. The getter reads the stored address, and
        /// the setter overwrites only the address, leaving the block it pointed to untouched.
        /// </summary>
        public LayoutList<T>.Data* m_Data {
            get => (LayoutList<T>.Data*)*(System.IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_Data));
            set => *(LayoutList<T>.Data**)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_Data)) = value;
        }

        /// <summary>
        /// Field-only view of the nested native struct that m_Data points at; it has no methods,
        /// only raw accessors for Capacity, Count and Values.
        /// </summary>
        public sealed unsafe class Data : Il2CppSystem.ValueType {
            private static readonly System.IntPtr NativeFieldInfoPtr_Capacity;
            private static readonly System.IntPtr NativeFieldInfoPtr_Count;
            private static readonly System.IntPtr NativeFieldInfoPtr_Values;

            public Data(System.IntPtr pointer) : base(pointer) {
            }

            /// <summary>
            /// Needs the outer class pointer to find the nested type by name, and closes it over T
            /// again because a nested type of a generic class carries the outer type parameter.
            /// </summary>
            static Data() {
                Il2CppClassPointerStore<LayoutList<T>.Data>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<LayoutList<T>>.NativeClassPtr, "Data"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new[]{Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr))})).TypeHandle.value);
                Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<LayoutList<T>.Data>.NativeClassPtr);
                NativeFieldInfoPtr_Capacity = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LayoutList<T>.Data>.NativeClassPtr, "Capacity");
                NativeFieldInfoPtr_Count = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LayoutList<T>.Data>.NativeClassPtr, "Count");
                NativeFieldInfoPtr_Values = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LayoutList<T>.Data>.NativeClassPtr, "Values");
            }

            /// <summary>
            /// Allocates a box of the native Data class without invoking any native constructor.
            /// </summary>
            public Data() : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<LayoutList<T>.Data>.NativeClassPtr)) {
            }

            // Managed property Capacity of type System.Int32 for native field Capacity of type System.Int32
            public int Capacity {
                get => *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Capacity));
                set => *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Capacity)) = value;
            }

            // Managed property Count of type System.Int32 for native field Count of type System.Int32
            public int Count {
                get => *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Count));
                set => *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Count)) = value;
            }

            /// <summary>
            /// The getter reinterprets the stored address as T*; the setter replaces only the
            /// address, not the items it points to.
            /// </summary>
            public T* Values {
                get => (T*)*(System.IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Values));
                set => *(T**)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Values)) = value;
            }
        }

        /// <summary>
        /// Boxed view of the native enumerator struct. MoveNext, Current, Reset and Dispose all run
        /// natively on the box's own data, so iteration progress lives in this box and not in the
        /// list.
        /// </summary>
        public sealed unsafe class Enumerator : Il2CppSystem.ValueType {
            private static readonly System.IntPtr NativeFieldInfoPtr_m_List;
            private static readonly System.IntPtr NativeFieldInfoPtr_m_Index;
            private static readonly System.IntPtr NativeFieldInfoPtr_m_Current;
            private static readonly System.IntPtr NativeMethodInfoPtr_get_Current_Public_Virtual_Final_New_get_T_0;
            private static readonly System.IntPtr NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0;
            private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_LayoutList_1_T_0;
            private static readonly System.IntPtr NativeMethodInfoPtr_Dispose_Public_Virtual_Final_New_Void_0;
            private static readonly System.IntPtr NativeMethodInfoPtr_MoveNext_Public_Virtual_Final_New_Boolean_0;
            private static readonly System.IntPtr NativeMethodInfoPtr_Reset_Public_Virtual_Final_New_Void_0;

            public T Current {
                [CallerCount(0)]
                [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1818731, XrefRangeEnd = 1818737, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
                get {
                    IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    System.IntPtr obj0;
                    System.IntPtr* param = stackalloc System.IntPtr[0];
                    var ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Current_Public_Virtual_Final_New_get_T_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)param, out obj0);
                    Il2CppException.RaiseExceptionIfNecessary(obj0);
                    // valueTypeWouldBeBoxed is true because il2cpp_runtime_invoke hands back
                    // value-type results inside a box, which PointerToValueGeneric must look
                    // through.
                    return Il2CppInterop.Runtime.IL2CPP.PointerToValueGeneric<T>(ret, isFieldPointer: false, valueTypeWouldBeBoxed: true);
                }
            }

            public Il2CppSystem.Object System_Collections_IEnumerator_Current {
                [CallerCount(0)]
                [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1818737, XrefRangeEnd = 1818744, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
                get {
                    IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    System.IntPtr obj0;
                    System.IntPtr* param = stackalloc System.IntPtr[0];
                    var ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)param, out obj0);
                    Il2CppException.RaiseExceptionIfNecessary(obj0);
                    var val = ret;
                    // A zero result becomes null; any other pointer is mapped to a managed wrapper
                    // through Il2CppObjectPool.
                    return val == System.IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Object>(val);
                }
            }

            /// <summary>
            /// Allocates a fresh enumerator box through the pointer constructor, then runs the
            /// native constructor with the list as its only argument.
            /// </summary>
            [CallerCount(1)]
            [CachedScanResults(RefRangeStart = 1818756, RefRangeEnd = 1818757, XrefRangeStart = 1818744, XrefRangeEnd = 1818756, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            public Enumerator(LayoutList<T> list) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<LayoutList<T>.Enumerator>.NativeClassPtr)) {
                System.IntPtr obj0;
                // One slot, for the single list argument.
                System.IntPtr* param = stackalloc System.IntPtr[1];
                // A value-type argument is passed as a pointer to its unboxed data, so the native
                // constructor reads the list's fields straight from the list wrapper's box.
                param[0] = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(list));
                var ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_LayoutList_1_T_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)param, out obj0);
                Il2CppException.RaiseExceptionIfNecessary(obj0);
            }

            /// <summary>
            /// Runs the native Dispose on the enumerator's own data; the list wrapper is not
            /// passed, and it stays usable from managed code.
            /// </summary>
            [CallerCount(17871)]
            [CachedScanResults(RefRangeStart = 4010, RefRangeEnd = 21881, XrefRangeStart = 4010, XrefRangeEnd = 21881, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            public void Dispose() {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                System.IntPtr obj0;
                System.IntPtr* param = stackalloc System.IntPtr[0];
                var ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Dispose_Public_Virtual_Final_New_Void_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)param, out obj0);
                Il2CppException.RaiseExceptionIfNecessary(obj0);
            }

            /// <summary>
            /// Because the receiver is this box's data, any field the native MoveNext changes is
            /// changed here, so m_Index and m_Current read afterwards reflect the advance.
            /// </summary>
            [CallerCount(1)]
            [CachedScanResults(RefRangeStart = 1818790, RefRangeEnd = 1818791, XrefRangeStart = 1818757, XrefRangeEnd = 1818790, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            public bool MoveNext() {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                System.IntPtr obj0;
                System.IntPtr* param = stackalloc System.IntPtr[0];
                var ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_MoveNext_Public_Virtual_Final_New_Boolean_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)param, out obj0);
                Il2CppException.RaiseExceptionIfNecessary(obj0);
                // The boxed bool result is unboxed and read the same way as IsCreated.
                return *(bool*)IL2CPP.il2cpp_object_unbox(ret);
            }

            /// <summary>
            /// Native reset with this box as receiver; other boxed copies of the enumerator are not
            /// touched.
            /// </summary>
            [CallerCount(1)]
            [CachedScanResults(RefRangeStart = 1818795, RefRangeEnd = 1818796, XrefRangeStart = 1818791, XrefRangeEnd = 1818795, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            public void Reset() {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                System.IntPtr obj0;
                System.IntPtr* param = stackalloc System.IntPtr[0];
                var ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Reset_Public_Virtual_Final_New_Void_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)param, out obj0);
                Il2CppException.RaiseExceptionIfNecessary(obj0);
            }

            /// <summary>
            /// Wraps an existing enumerator box, such as the one GetEnumerator receives, without
            /// running native construction.
            /// </summary>
            public Enumerator(System.IntPtr pointer) : base(pointer) {
            }

            /// <summary>
            /// Allocates an enumerator box without running any native constructor, unlike the
            /// list-taking constructor.
            /// </summary>
            public Enumerator() : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<LayoutList<T>.Enumerator>.NativeClassPtr)) {
            }

            /// <summary>
            /// Uses the outer LayoutList&lt;T&gt; class pointer to locate the nested type, then
            /// closes it over T. The field and method handles follow in the same order as in the
            /// outer static constructor.
            /// </summary>
            static Enumerator() {
                Il2CppClassPointerStore<LayoutList<T>.Enumerator>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<LayoutList<T>>.NativeClassPtr, "Enumerator"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new[]{Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr))})).TypeHandle.value);
                Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<LayoutList<T>.Enumerator>.NativeClassPtr);
                NativeFieldInfoPtr_m_List = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LayoutList<T>.Enumerator>.NativeClassPtr, "m_List");
                NativeFieldInfoPtr_m_Index = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LayoutList<T>.Enumerator>.NativeClassPtr, "m_Index");
                NativeFieldInfoPtr_m_Current = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LayoutList<T>.Enumerator>.NativeClassPtr, "m_Current");
                NativeMethodInfoPtr_get_Current_Public_Virtual_Final_New_get_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutList<T>.Enumerator>.NativeClassPtr, 100676069);
                NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutList<T>.Enumerator>.NativeClassPtr, 100676070);
                NativeMethodInfoPtr__ctor_Public_Void_LayoutList_1_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutList<T>.Enumerator>.NativeClassPtr, 100676071);
                NativeMethodInfoPtr_Dispose_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutList<T>.Enumerator>.NativeClassPtr, 100676072);
                NativeMethodInfoPtr_MoveNext_Public_Virtual_Final_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutList<T>.Enumerator>.NativeClassPtr, 100676073);
                NativeMethodInfoPtr_Reset_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutList<T>.Enumerator>.NativeClassPtr, 100676074);
            }

            // Managed property m_List of type LayoutList<T> for native field m_List of type LayoutList<T>
            public LayoutList<T> m_List {
                // Boxes the bytes at the field's address into a new LayoutList<T> object, so the
                // returned wrapper is a separate copy and writes to it do not reach the
                // enumerator; there is no setter.
                get => new LayoutList<T>(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<LayoutList<T>>.NativeClassPtr, (System.IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_List))));
            }

            // Managed property m_Index of type System.Int32 for native field m_Index of type System.Int32
            public int m_Index {
                get => *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_Index));
                set => *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_Index)) = value;
            }

            // Managed property m_Current of type T for native field m_Current of type T
            public T m_Current {
                // Reads T straight from the field's memory. isFieldPointer is true because the
                // address is the field itself, and valueTypeWouldBeBoxed is false because no box
                // wraps it, unlike the Current getter.
                get => Il2CppInterop.Runtime.IL2CPP.PointerToValueGeneric<T>((System.IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_Current)), isFieldPointer: true, valueTypeWouldBeBoxed: false);
            }
        }
    }
}
