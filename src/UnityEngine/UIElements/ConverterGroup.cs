/*
 * Wraps a native IL2CPP `ConverterGroup` object so managed code can read its id, display name,
 * description and converter registry, construct new groups and register converters. The static
 * constructor resolves the class, its field handles and its method handles once; every later
 * member depends on those handles. Property getters and methods marshal their arguments, call the
 * native method through `il2cpp_runtime_invoke`, rethrow any native exception and wrap the result.
 * The backing-field accessors skip the native methods and read or write object memory directly at
 * each field's offset. Generic methods resolve one native method pointer per type-argument pair
 * through nested generic holder classes.
 */
using System;
using Unity.Properties;
using UnityEngine;
using UnityEngine.UIElements;

namespace UnityEngine.UIElements
{
    /// <summary>
    /// Managed wrapper whose state lives entirely in the native object it points to; it holds no
    /// managed copy of id, name, description or registry.
    /// </summary>
    public unsafe class ConverterGroup : Il2CppSystem.Object
    {
        /// <summary>
        /// Native field handles, looked up by field name in the static constructor; the
        /// backing-field accessors turn them into byte offsets within the object.
        /// </summary>
        private static readonly System.IntPtr NativeFieldInfoPtr__id_k__BackingField;
        
        private static readonly System.IntPtr NativeFieldInfoPtr__displayName_k__BackingField;
        
        private static readonly System.IntPtr NativeFieldInfoPtr__description_k__BackingField;
        
        private static readonly System.IntPtr NativeFieldInfoPtr__registry_k__BackingField;
        
        /// <summary>
        /// Native method handles, looked up by metadata token in the static constructor; the
        /// getters, constructor and `AddConverter` pass them to `il2cpp_runtime_invoke`.
        /// </summary>
        private static readonly System.IntPtr NativeMethodInfoPtr_get_id_Public_get_String_0;
        
        private static readonly System.IntPtr NativeMethodInfoPtr_get_displayName_Public_get_String_0;
        
        private static readonly System.IntPtr NativeMethodInfoPtr_get_description_Public_get_String_0;
        
        private static readonly System.IntPtr NativeMethodInfoPtr_get_registry_Internal_get_TypeConverterRegistry_0;
        
        private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_String_String_String_0;
        
        private static readonly System.IntPtr NativeMethodInfoPtr_AddConverter_Public_Void_TypeConverter_2_TSource_TDestination_0;
        
        private static readonly System.IntPtr NativeMethodInfoPtr_TryConvert_Public_Boolean_byref_TSource_byref_TDestination_0;
        
        private static readonly System.IntPtr NativeMethodInfoPtr_TrySetValue_Public_Boolean_byref_TContainer_byref_PropertyPath_TValue_byref_VisitReturnCode_0;
        
        /// <summary>
        /// Runs before any instance is created or any static field is read, so every member below
        /// finds its handles already filled in.
        /// </summary>
        static ConverterGroup()
        {
            // The class pointer must be stored first, because every field and method lookup after
            // it takes this pointer as its first argument.
            Il2CppInterop.Runtime.Il2CppClassPointerStore<ConverterGroup>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements", "ConverterGroup");
            // Runs the native class's own static initialization before any of its members are used
            // through this wrapper.
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<ConverterGroup>.NativeClassPtr);
            // Field names are the compiler-generated auto-property backing names, so a renamed or
            // removed field yields an unusable handle and breaks only the matching backing-field
            // accessor.
            ConverterGroup.NativeFieldInfoPtr__id_k__BackingField = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<ConverterGroup>.NativeClassPtr, "<id>k__BackingField");
            ConverterGroup.NativeFieldInfoPtr__displayName_k__BackingField = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<ConverterGroup>.NativeClassPtr, "<displayName>k__BackingField");
            ConverterGroup.NativeFieldInfoPtr__description_k__BackingField = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<ConverterGroup>.NativeClassPtr, "<description>k__BackingField");
            ConverterGroup.NativeFieldInfoPtr__registry_k__BackingField = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<ConverterGroup>.NativeClassPtr, "<registry>k__BackingField");
            // Methods are found by token rather than name, so each handle is tied to this exact
            // class build; the tokens are used as they stand.
            ConverterGroup.NativeMethodInfoPtr_get_id_Public_get_String_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ConverterGroup>.NativeClassPtr, 100663507);
            ConverterGroup.NativeMethodInfoPtr_get_displayName_Public_get_String_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ConverterGroup>.NativeClassPtr, 100663508);
            ConverterGroup.NativeMethodInfoPtr_get_description_Public_get_String_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ConverterGroup>.NativeClassPtr, 100663509);
            ConverterGroup.NativeMethodInfoPtr_get_registry_Internal_get_TypeConverterRegistry_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ConverterGroup>.NativeClassPtr, 100663510);
            ConverterGroup.NativeMethodInfoPtr__ctor_Public_Void_String_String_String_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ConverterGroup>.NativeClassPtr, 100663511);
            ConverterGroup.NativeMethodInfoPtr_AddConverter_Public_Void_TypeConverter_2_TSource_TDestination_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ConverterGroup>.NativeClassPtr, 100663512);
            ConverterGroup.NativeMethodInfoPtr_TryConvert_Public_Boolean_byref_TSource_byref_TDestination_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ConverterGroup>.NativeClassPtr, 100663513);
            ConverterGroup.NativeMethodInfoPtr_TrySetValue_Public_Boolean_byref_TContainer_byref_PropertyPath_TValue_byref_VisitReturnCode_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ConverterGroup>.NativeClassPtr, 100663514);
        }
        
        /// <summary>
        ///   <para>The group identifier.</para>
        /// </summary>
        public unsafe string id
        {
            [Il2CppInterop.Common.Attributes.CallerCountAttribute(17)]
            [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 53435, RefRangeEnd = 53452, XrefRangeStart = 53435, XrefRangeEnd = 53452, MetadataInitTokenRva = 0x0, MetadataInitFlagRva = 0x0)]
            get
            {
                // Converts the wrapper to its native object pointer, which becomes the `this`
                // argument of the native call.
                System.IntPtr thisArg = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // The getter takes no parameters, so a null argument array is passed.
                System.IntPtr* __args = null;
                // Any native exception comes back through `__exception` instead of unwinding
                // through managed frames.
                System.IntPtr __ret = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_id_Public_get_String_0, thisArg, (void**)__args, out System.IntPtr __exception);
                // Turns a non-zero native exception pointer into a managed throw, so the string
                // conversion below runs only after a successful call.
                Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exception);
                // Copies the returned native string into a managed string; the other two string
                // getters follow the same steps with their own method handle.
                return Il2CppInterop.Runtime.IL2CPP.Il2CppStringToManaged(__ret);
            }
        }
        
        /// <summary>
        ///   <para>The display name.</para>
        /// </summary>
        public unsafe string displayName
        {
            [Il2CppInterop.Common.Attributes.CallerCountAttribute(17)]
            [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 23224, RefRangeEnd = 23241, XrefRangeStart = 23224, XrefRangeEnd = 23241, MetadataInitTokenRva = 0x0, MetadataInitFlagRva = 0x0)]
            get
            {
                System.IntPtr thisArg = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                System.IntPtr* __args = null;
                System.IntPtr __ret = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_displayName_Public_get_String_0, thisArg, (void**)__args, out System.IntPtr __exception);
                Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exception);
                return Il2CppInterop.Runtime.IL2CPP.Il2CppStringToManaged(__ret);
            }
        }
        
        /// <summary>
        ///   <para>The description.</para>
        /// </summary>
        public unsafe string description
        {
            [Il2CppInterop.Common.Attributes.CallerCountAttribute(13)]
            [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 62832, RefRangeEnd = 62845, XrefRangeStart = 62832, XrefRangeEnd = 62845, MetadataInitTokenRva = 0x0, MetadataInitFlagRva = 0x0)]
            get
            {
                System.IntPtr thisArg = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                System.IntPtr* __args = null;
                System.IntPtr __ret = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_description_Public_get_String_0, thisArg, (void**)__args, out System.IntPtr __exception);
                Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exception);
                return Il2CppInterop.Runtime.IL2CPP.Il2CppStringToManaged(__ret);
            }
        }
        
        /// <summary>
        /// Exposes the native registry that `AddConverter` fills; the getter calls the native
        /// getter rather than reading the field.
        /// </summary>
        public unsafe TypeConverterRegistry registry
        {
            [Il2CppInterop.Common.Attributes.CallerCountAttribute(3)]
            [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 62849, RefRangeEnd = 62852, XrefRangeStart = 62849, XrefRangeEnd = 62852, MetadataInitTokenRva = 0x0, MetadataInitFlagRva = 0x0)]
            get
            {
                System.IntPtr thisArg = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                System.IntPtr* __args = null;
                System.IntPtr __ret = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_registry_Internal_get_TypeConverterRegistry_0, thisArg, (void**)__args, out System.IntPtr __exception);
                Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exception);
                // The native result is wrapped as returned, with no null check on `__ret`.
                return new TypeConverterRegistry(__ret);
            }
        }
        
        /// <summary>
        /// Allocates an uninitialized native object through the pointer constructor, then runs the
        /// native three-string constructor on it, so the wrapper is bound before the body executes.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCountAttribute(7)]
        [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 1696638, RefRangeEnd = 1696645, XrefRangeStart = 1696619, XrefRangeEnd = 1696638, MetadataInitTokenRva = 0x0, MetadataInitFlagRva = 0x0)]
        public unsafe ConverterGroup(string id, string displayName = default, string description = default) : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<ConverterGroup>.NativeClassPtr))
        {
            System.IntPtr thisArg = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Three slots on the stack, one per native constructor parameter, in the native
            // parameter order id, displayName, description.
            System.IntPtr* __args = stackalloc System.IntPtr[3];
            // Each managed string becomes a new native string; omitted optional arguments are
            // passed as converted `null` defaults, and how they are handled is left to the native
            // constructor.
            __args[0] = Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(id);
            __args[1] = Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(displayName);
            __args[2] = Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(description);
            // The constructor returns void, so `__ret` carries no value; only the exception
            // pointer is checked.
            System.IntPtr __ret = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_String_String_String_0, thisArg, (void**)__args, out System.IntPtr __exception);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exception);
        }

        /// <summary>
        /// Registers a converter for one source/destination type pair by calling the native generic
        /// method instantiated for exactly `TSource` and `TDestination`.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
        [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1696645, XrefRangeEnd = 1696654, MetadataInitTokenRva = 0x0, MetadataInitFlagRva = 0x0)]
        public unsafe void AddConverter<TSource, TDestination>(Unity.Properties.TypeConverter<TSource, TDestination> converter)
        {
            System.IntPtr thisArg = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            System.IntPtr* __args = stackalloc System.IntPtr[1];
            // The converter is cast to the interop base type to obtain its native pointer; unlike
            // `this`, it goes through the conversion without the NotNull variant.
            __args[0] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)(object)converter);
            // Takes the pointer from the generic holder class for this type pair rather than from
            // the open generic handle, because the native runtime needs a concrete instantiation.
            System.IntPtr __ret = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(MethodInfoStoreGeneric_AddConverter_Public_Void_TypeConverter_2_TSource_TDestination_0<TSource, TDestination>.Pointer, thisArg, (void**)__args, out System.IntPtr __exception);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exception);
        }
        
        // Native constructor.
        public ConverterGroup(System.IntPtr pointer) : base(pointer) { }
        
        /// <summary>
        ///   <para>The group identifier.</para>
        /// </summary>
        public unsafe string _id_k__BackingField
        {
            // Reads the string reference stored in the native object, bypassing the native `id`
            // getter.
            get
            {
                // Object address plus the field's byte offset gives the address of the field slot;
                // for example, an object at 0x1000 with offset 0x10 gives the slot at 0x1010.
                System.IntPtr ptr2 = (System.IntPtr)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__id_k__BackingField));
                // Dereferences the slot to get the native string pointer, then copies it into a
                // managed string.
                return Il2CppInterop.Runtime.IL2CPP.Il2CppStringToManaged(*(System.IntPtr*)ptr2);
            }
            // Writes a new native string into the field without calling any native setter or
            // constructor logic.
            set
            {
                System.IntPtr thisArg = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Computes the same slot address as the getter, keeping `thisArg` because the
                // write barrier needs the owning object.
                System.IntPtr ptr2 = ((System.IntPtr)((byte*)thisArg + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__id_k__BackingField)));
                // Stores through the GC write barrier so the collector records the new reference;
                // a raw pointer write would skip it. The display-name and description accessors
                // below repeat these steps with their own field handles.
                Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(thisArg, ptr2, Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(value));
            }
        }
        
        /// <summary>
        ///   <para>The display name.</para>
        /// </summary>
        public unsafe string _displayName_k__BackingField
        {
            get
            {
                System.IntPtr ptr2 = (System.IntPtr)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__displayName_k__BackingField));
                return Il2CppInterop.Runtime.IL2CPP.Il2CppStringToManaged(*(System.IntPtr*)ptr2);
            }
            set
            {
                System.IntPtr thisArg = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                System.IntPtr ptr2 = ((System.IntPtr)((byte*)thisArg + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__displayName_k__BackingField)));
                Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(thisArg, ptr2, Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(value));
            }
        }
        
        /// <summary>
        ///   <para>The description.</para>
        /// </summary>
        public unsafe string _description_k__BackingField
        {
            get
            {
                System.IntPtr ptr2 = (System.IntPtr)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__description_k__BackingField));
                return Il2CppInterop.Runtime.IL2CPP.Il2CppStringToManaged(*(System.IntPtr*)ptr2);
            }
            set
            {
                System.IntPtr thisArg = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                System.IntPtr ptr2 = ((System.IntPtr)((byte*)thisArg + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__description_k__BackingField)));
                Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(thisArg, ptr2, Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(value));
            }
        }
        
        /// <summary>
        /// Read-only access to the registry field; there is no setter, so changes must go through
        /// `AddConverter` or the native code.
        /// </summary>
        public unsafe TypeConverterRegistry _registry_k__BackingField
        {
            get
            {
                System.IntPtr ptr2 = (System.IntPtr)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__registry_k__BackingField));
                // `il2cpp_value_box` boxes the bytes at the field address into a new native
                // object, so the returned wrapper holds a copy taken at this moment and changes
                // made through it do not reach the field.
                return new TypeConverterRegistry(Il2CppInterop.Runtime.IL2CPP.il2cpp_value_box(Il2CppInterop.Runtime.Il2CppClassPointerStore<TypeConverterRegistry>.NativeClassPtr, ptr2));
            }
        }
        
        /// <summary>
        /// One closed class exists per `&lt;TSource, TDestination&gt;` pair, so its static
        /// `Pointer` is resolved once per pair and then cached by the runtime's static-field
        /// semantics.
        /// </summary>
        private sealed class MethodInfoStoreGeneric_AddConverter_Public_Void_TypeConverter_2_TSource_TDestination_0<TSource, TDestination>
        {
            /// <summary>
            /// Builds a reflection `MethodInfo` from the open native method, closes it over the
            /// native types of `TSource` and `TDestination` with `MakeGenericMethod`, and converts
            /// the result back to a native method pointer. Both type arguments need a registered
            /// native class pointer, or resolution fails when the holder is first touched.
            /// </summary>
            internal static System.IntPtr Pointer = Il2CppInterop.Runtime.IL2CPP.il2cpp_method_get_from_reflection(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(new Il2CppSystem.Reflection.MethodInfo(Il2CppInterop.Runtime.IL2CPP.il2cpp_method_get_object(NativeMethodInfoPtr_AddConverter_Public_Void_TypeConverter_2_TSource_TDestination_0, Il2CppInterop.Runtime.Il2CppClassPointerStore<ConverterGroup>.NativeClassPtr)).MakeGenericMethod(new Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] { Il2CppSystem.Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.Il2CppClassPointerStore<TSource>.NativeClassPtr)), Il2CppSystem.Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.Il2CppClassPointerStore<TDestination>.NativeClassPtr)) }))));
        }
        
        /// <summary>
        /// Same per-pair resolution for the generic `TryConvert` method, keyed by `TSource` and
        /// `TDestination`.
        /// </summary>
        private sealed class MethodInfoStoreGeneric_TryConvert_Public_Boolean_byref_TSource_byref_TDestination_0<TSource, TDestination>
        {
            internal static System.IntPtr Pointer = Il2CppInterop.Runtime.IL2CPP.il2cpp_method_get_from_reflection(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(new Il2CppSystem.Reflection.MethodInfo(Il2CppInterop.Runtime.IL2CPP.il2cpp_method_get_object(NativeMethodInfoPtr_TryConvert_Public_Boolean_byref_TSource_byref_TDestination_0, Il2CppInterop.Runtime.Il2CppClassPointerStore<ConverterGroup>.NativeClassPtr)).MakeGenericMethod(new Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] { Il2CppSystem.Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.Il2CppClassPointerStore<TSource>.NativeClassPtr)), Il2CppSystem.Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.Il2CppClassPointerStore<TDestination>.NativeClassPtr)) }))));
        }
        
        /// <summary>
        /// Same per-pair resolution for the generic `TrySetValue` method, keyed by `TContainer` and
        /// `TValue` in that order.
        /// </summary>
        private sealed class MethodInfoStoreGeneric_TrySetValue_Public_Boolean_byref_TContainer_byref_PropertyPath_TValue_byref_VisitReturnCode_0<TContainer, TValue>
        {
            internal static System.IntPtr Pointer = Il2CppInterop.Runtime.IL2CPP.il2cpp_method_get_from_reflection(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(new Il2CppSystem.Reflection.MethodInfo(Il2CppInterop.Runtime.IL2CPP.il2cpp_method_get_object(NativeMethodInfoPtr_TrySetValue_Public_Boolean_byref_TContainer_byref_PropertyPath_TValue_byref_VisitReturnCode_0, Il2CppInterop.Runtime.Il2CppClassPointerStore<ConverterGroup>.NativeClassPtr)).MakeGenericMethod(new Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] { Il2CppSystem.Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.Il2CppClassPointerStore<TContainer>.NativeClassPtr)), Il2CppSystem.Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.Il2CppClassPointerStore<TValue>.NativeClassPtr)) }))));
        }
    }
}
