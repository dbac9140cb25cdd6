/*
 * Wraps a native IL2CPP UxmlImageAttributeDescription object so managed code can get and set its
 * default Background, read that default as a string, pull a Background value from a UXML attribute
 * bag, and read its asset type. The static constructor resolves the native class, two field
 * handles and six method handles once. Every member then relies on those handles. Most members
 * invoke a native method through il2cpp_runtime_invoke and rethrow any native exception; the
 * m_AssetType and backing-field accessors instead touch the object's memory at the field's runtime
 * offset.
 */
using System;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace UnityEngine.UIElements;

public class UxmlImageAttributeDescription : UxmlAttributeDescription
{
    /// <summary>
    /// Native field handle set in the static constructor; the m_AssetType accessors turn it into a
    /// byte offset inside the native object on each access.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr_m_AssetType;

    private static readonly IntPtr NativeFieldInfoPtr__defaultValue_k__BackingField;

    /// <summary>
    /// Native method handle set once by the static constructor; it stays zero until the class is
    /// first touched, so it must not be read before then.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr_get_defaultValue_Public_get_Background_0;

    private static readonly IntPtr NativeMethodInfoPtr_set_defaultValue_Public_set_Void_Background_0;

    private static readonly IntPtr NativeMethodInfoPtr_get_defaultValueAsString_Public_Virtual_get_String_0;

    private static readonly IntPtr NativeMethodInfoPtr_GetValueFromBag_Public_Background_IUxmlAttributes_CreationContext_0;

    private static readonly IntPtr NativeMethodInfoPtr_UnityEngine_UIElements_IUxmlAssetAttributeDescription_get_assetType_Private_Virtual_Final_New_get_Type_0;

    public unsafe Background defaultValue
    {
        [CallerCount(0)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr;
            // The getter takes no arguments, so the argument pointer is null; any native exception
            // comes back through intPtr and is checked on the next line.
            IntPtr returnVal = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_defaultValue_Public_get_Background_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            // The native call returns a value-type result as a boxed object, and the managed
            // Background is built around that boxed pointer.
            return new Background(returnVal);
        }
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1800432, XrefRangeEnd = 1800433, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        set
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr;
            // A one-slot argument array on the stack; value-type arguments go in as pointers to
            // their raw data, hence the unbox of the boxed value.
            IntPtr* intPtr2 = stackalloc IntPtr[1];
            *intPtr2 = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(value));
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_defaultValue_Public_set_Void_Background_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr2, out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
        }
    }

    public unsafe override string defaultValueAsString
    {
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1800433, XrefRangeEnd = 1800436, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr;
            // il2cpp_object_get_virtual_method resolves the override for this object's actual
            // runtime class, so a native subclass override runs instead of the base method.
            IntPtr returnVal = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_defaultValueAsString_Public_Virtual_get_String_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            // Copies the returned native string into a managed string.
            return IL2CPP.Il2CppStringToManaged(returnVal);
        }
    }

    [CallerCount(2)]
    [CachedScanResults(RefRangeStart = 1800430, RefRangeEnd = 1800432, XrefRangeStart = 1800421, XrefRangeEnd = 1800430, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe UxmlImageAttributeDescription()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<UxmlImageAttributeDescription>.NativeClassPtr))
    {
        IntPtr intPtr;
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
        Il2CppException.RaiseExceptionIfNecessary(intPtr);
    }

    [CallerCount(2)]
    [CachedScanResults(RefRangeStart = 1800449, RefRangeEnd = 1800451, XrefRangeStart = 1800436, XrefRangeEnd = 1800449, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe Background GetValueFromBag(IUxmlAttributes bag, CreationContext cc)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr intPtr;
        IntPtr* intPtr2 = stackalloc IntPtr[2];
        *intPtr2 = IL2CPP.Il2CppObjectBaseToPtr(bag);
        intPtr2[1] = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(cc));
        IntPtr returnVal = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetValueFromBag_Public_Background_IUxmlAttributes_CreationContext_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr2, out intPtr);
        Il2CppException.RaiseExceptionIfNecessary(intPtr);
        return new Background(returnVal);
    }

    public virtual unsafe Il2CppSystem.Type assetType
    {
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1800451, XrefRangeEnd = 1800456, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr;
            // Invokes the explicit interface getter's handle directly, without the virtual lookup
            // that defaultValueAsString uses.
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_UnityEngine_UIElements_IUxmlAssetAttributeDescription_get_assetType_Private_Virtual_Final_New_get_Type_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            IntPtr intPtr3 = intPtr2;
            Il2CppSystem.Type type;
            // A zero pointer maps to null. Otherwise Il2CppObjectPool.Get supplies a managed
            // wrapper for the native Type.
            if (intPtr2 == IntPtr.Zero)
            {
                type = null;
            }
            else
            {
                type = Il2CppObjectPool.Get<Il2CppSystem.Type>(intPtr3);
            }
            return type;
        }
    }

    /// <summary>
    /// Wraps an existing native object without running the native constructor. The parameterless
    /// constructor and pooled lookups build instances through it.
    /// </summary>
    public UxmlImageAttributeDescription(IntPtr pointer)
        : base(pointer)
    {
    }

    public unsafe Il2CppSystem.Type m_AssetType
    {
        get
        {
            // Reads the reference straight from memory: object base plus the field's offset,
            // dereferenced as a pointer, with no native call.
            IntPtr intPtr = *(IntPtr*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_AssetType));
            Il2CppSystem.Type type;
            if (intPtr == IntPtr.Zero)
            {
                type = null;
            }
            else
            {
                type = Il2CppObjectPool.Get<Il2CppSystem.Type>(intPtr);
            }
            return type;
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Stores through il2cpp_gc_wbarrier_set_field so the garbage collector records the new
            // reference, rather than writing the pointer into memory directly.
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_AssetType)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    public unsafe Background _defaultValue_k__BackingField
    {
        get
        {
            IntPtr ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__defaultValue_k__BackingField);
            // The field holds a Background inline, so il2cpp_value_box boxes the bytes at the
            // field address. Boxing makes a copy, so changing the returned value does not write
            // back into this object.
            return new Background(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Background>.NativeClassPtr, ptr));
        }
    }

    static UxmlImageAttributeDescription()
    {
        // Finds the native class by assembly, namespace and type name and stores it in the shared
        // pointer store. The parameterless constructor allocates with it, and the backing-field
        // getter boxes with the Background class pointer kept in the same kind of store.
        Il2CppClassPointerStore<UxmlImageAttributeDescription>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements", "UxmlImageAttributeDescription");
        // Runs the native class initializer before any field or method is looked up on the class.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<UxmlImageAttributeDescription>.NativeClassPtr);
        // Field handles are found by name; the backing field keeps its generated name in angle
        // brackets.
        UxmlImageAttributeDescription.NativeFieldInfoPtr_m_AssetType = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UxmlImageAttributeDescription>.NativeClassPtr, "m_AssetType");
        UxmlImageAttributeDescription.NativeFieldInfoPtr__defaultValue_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UxmlImageAttributeDescription>.NativeClassPtr, "<defaultValue>k__BackingField");
        // Method handles are resolved by metadata token rather than by name. Each token must match
        // the loaded assembly, or the handle will not point at the intended method.
        UxmlImageAttributeDescription.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UxmlImageAttributeDescription>.NativeClassPtr, 100674078);
        UxmlImageAttributeDescription.NativeMethodInfoPtr_get_defaultValue_Public_get_Background_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UxmlImageAttributeDescription>.NativeClassPtr, 100674079);
        UxmlImageAttributeDescription.NativeMethodInfoPtr_set_defaultValue_Public_set_Void_Background_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UxmlImageAttributeDescription>.NativeClassPtr, 100674080);
        UxmlImageAttributeDescription.NativeMethodInfoPtr_get_defaultValueAsString_Public_Virtual_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UxmlImageAttributeDescription>.NativeClassPtr, 100674081);
        UxmlImageAttributeDescription.NativeMethodInfoPtr_GetValueFromBag_Public_Background_IUxmlAttributes_CreationContext_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UxmlImageAttributeDescription>.NativeClassPtr, 100674082);
        UxmlImageAttributeDescription.NativeMethodInfoPtr_UnityEngine_UIElements_IUxmlAssetAttributeDescription_get_assetType_Private_Virtual_Final_New_get_Type_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UxmlImageAttributeDescription>.NativeClassPtr, 100674083);
    }
}
