/*
 * Exposes a native IL2CPP value type that pairs a property path with a type, as a managed wrapper
 * around a boxed native object. The static constructor resolves the native class, initializes it
 * and caches handles for both fields and the native constructor, and every constructor and
 * accessor relies on those handles. The two-argument constructor allocates a native object and
 * then runs the native constructor on its unboxed data. The accessors read or write fields at
 * offsets taken from the cached field handles.
 */
using System;
using Il2CppInterop.Runtime;

namespace UnityEngine.UIElements;

/// <summary>
/// Although it derives from ValueType, each instance of this class holds a pointer to a boxed
/// native object.
/// </summary>
public sealed class PropertyPathInfo : Il2CppSystem.ValueType
{
    private static readonly IntPtr NativeFieldInfoPtr_propertyPath;

    private static readonly IntPtr NativeFieldInfoPtr_type;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Internal_Void_byref_PropertyPath_Type_0;

    [Il2CppInterop.Common.Attributes.CallerCount(2)]
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 1703508, RefRangeEnd = 1703510, XrefRangeStart = 1703506, XrefRangeEnd = 1703508, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe PropertyPathInfo([System.Runtime.InteropServices.In] ref Unity.Properties.PropertyPath propertyPath, Il2CppSystem.Type type)
        : this(IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<PropertyPathInfo>.NativeClassPtr))
    {
        IntPtr exception = default(IntPtr);
        // The path is passed as a pointer to its unboxed data, matching the native by-reference
        // parameter, while the type is passed as an object pointer.
        void** arguments = stackalloc void*[2]
        {
            (void*)IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(propertyPath)),
            (void*)IL2CPP.Il2CppObjectBaseToPtr(type)
        };
        // The receiver is this object's unboxed storage, so the native constructor writes both
        // fields in place in the newly allocated object.
        IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Internal_Void_byref_PropertyPath_Type_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this)), arguments, out exception);
        // An exception reported through the out pointer is rethrown here as a managed exception.
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    /// <summary>
    /// Wraps an existing native object pointer without allocating anything or running the native
    /// constructor.
    /// </summary>
    public PropertyPathInfo(IntPtr pointer)
        : base(pointer)
    {
    }

    /// <summary>
    /// Allocates a native object but never invokes the native constructor, so neither field is set
    /// here.
    /// </summary>
    public PropertyPathInfo()
        : base(IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<PropertyPathInfo>.NativeClassPtr))
    {
    }

    static PropertyPathInfo()
    {
        Il2CppInterop.Runtime.Il2CppClassPointerStore<PropertyPathInfo>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements", "PropertyPathInfo");
        // The class initializer runs before the field and method lookups, which use the same class
        // pointer.
        IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<PropertyPathInfo>.NativeClassPtr);
        NativeFieldInfoPtr_propertyPath = IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<PropertyPathInfo>.NativeClassPtr, "propertyPath");
        NativeFieldInfoPtr_type = IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<PropertyPathInfo>.NativeClassPtr, "type");
        // The native constructor is looked up by metadata token rather than by name.
        NativeMethodInfoPtr__ctor_Internal_Void_byref_PropertyPath_Type_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<PropertyPathInfo>.NativeClassPtr, 100663880);
    }

    public unsafe Unity.Properties.PropertyPath propertyPath
    {
        get
        {
            // The field's address is the native object pointer plus the field offset.
            IntPtr fieldAddress = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_propertyPath));
            // Boxing copies the field's bytes into a new native object, so changing the returned
            // path does not change this instance.
            return new Unity.Properties.PropertyPath(IL2CPP.il2cpp_value_box(Il2CppInterop.Runtime.Il2CppClassPointerStore<Unity.Properties.PropertyPath>.NativeClassPtr, fieldAddress));
        }
    }

    public unsafe Il2CppSystem.Type type
    {
        get
        {
            IntPtr fieldAddress = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_type));
            // The field holds an object reference, so it is read as a native pointer.
            IntPtr objectPointer = *(IntPtr*)fieldAddress;
            Il2CppSystem.Type result;
            if (objectPointer == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                // A non-null pointer is handed to the object pool, which returns a managed wrapper
                // for that native object.
                result = Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<Il2CppSystem.Type>(objectPointer);
            }

            return result;
        }
        set
        {
            IntPtr instance = IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this);
            // The new reference is stored through the garbage collector's write barrier rather
            // than by a raw memory write, so the collector sees it.
            IL2CPP.il2cpp_gc_wbarrier_set_field(instance, (IntPtr)((byte*)instance + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_type)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }
}
