/*
 * Wraps the native generic UXML attribute description that reads an asset of type T, a
 * UnityEngine.Object subtype, from a UXML attribute bag. The static constructor runs once per
 * closed T, builds the native class for that T and caches handles to its members. Each property
 * and method invokes a cached handle on the wrapped native object and converts the native result
 * back to a managed value. Default value text and bag reads use virtual lookup on the object's
 * actual class, while assetType calls its handle directly.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace UnityEngine.UIElements;

public class UxmlAssetAttributeDescription<T> : TypedUxmlAttributeDescription<T> where T : Object
{
    /// <summary>
    /// Member handles below belong to the closed native class for this T, since static fields of a
    /// generic class are separate for each T.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr_get_defaultValueAsString_Public_Virtual_get_String_0;

    private static readonly IntPtr NativeMethodInfoPtr_GetValueFromBag_Public_Virtual_T_IUxmlAttributes_CreationContext_0;

    private static readonly IntPtr NativeMethodInfoPtr_TryGetValueFromBag_Public_Boolean_IUxmlAttributes_CreationContext_byref_T_0;

    /// <summary>
    /// Handle of the explicit interface implementation of assetType; the getter invokes it
    /// directly, without virtual lookup.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_UnityEngine_UIElements_IUxmlAssetAttributeDescription_get_assetType_Private_Virtual_Final_New_get_Type_0;

    static UxmlAssetAttributeDescription()
    {
        // Builds the closed native class: the open class UxmlAssetAttributeDescription`1 is turned
        // into a Type, closed over T's native type with MakeGenericType, and its type handle
        // turned back into a class pointer. With T as Texture2D this yields the native class for
        // UxmlAssetAttributeDescription<Texture2D>. It reads T's class pointer from
        // Il2CppClassPointerStore<T>, so that store has to hold T's class by this point.
        Il2CppInterop.Runtime.Il2CppClassPointerStore<UxmlAssetAttributeDescription<T>>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements", "UxmlAssetAttributeDescription`1"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[]
        {
            Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr))
        })).TypeHandle.value);
        // Initializes the closed class before its method handles are looked up and used.
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<UxmlAssetAttributeDescription<T>>.NativeClassPtr);
        // Handles are resolved on the closed class pointer, so each refers to the member as it
        // exists for this particular T.
        NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<UxmlAssetAttributeDescription<T>>.NativeClassPtr, 100673829);
        NativeMethodInfoPtr_get_defaultValueAsString_Public_Virtual_get_String_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<UxmlAssetAttributeDescription<T>>.NativeClassPtr, 100673830);
        NativeMethodInfoPtr_GetValueFromBag_Public_Virtual_T_IUxmlAttributes_CreationContext_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<UxmlAssetAttributeDescription<T>>.NativeClassPtr, 100673831);
        NativeMethodInfoPtr_TryGetValueFromBag_Public_Boolean_IUxmlAttributes_CreationContext_byref_T_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<UxmlAssetAttributeDescription<T>>.NativeClassPtr, 100673832);
        NativeMethodInfoPtr_UnityEngine_UIElements_IUxmlAssetAttributeDescription_get_assetType_Private_Virtual_Final_New_get_Type_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<UxmlAssetAttributeDescription<T>>.NativeClassPtr, 100673833);
    }

    /// <summary>
    ///   <para>Create an instance of UxmlAssetAttributeDescription.</para>
    /// </summary>
    [CallerCount(3)]
    [CachedScanResults(RefRangeStart = 1797795, RefRangeEnd = 1797798, XrefRangeStart = 1797786, XrefRangeEnd = 1797795, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe UxmlAssetAttributeDescription() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<UxmlAssetAttributeDescription<T>>.NativeClassPtr))
    {
        // Allocation has already happened in the pointer constructor; this runs the native
        // constructor on that object.
        IntPtr exception;
        // The native constructor takes no parameters, so no argument block is passed.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
        // Any native exception from construction is raised as a managed exception.
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    public override unsafe string defaultValueAsString
    {
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1797798, XrefRangeEnd = 1797801, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception;
            // Looks up the getter on the object's actual native class, so a subclass override
            // supplies the default text.
            var intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_defaultValueAsString_Public_Virtual_get_String_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            // Converts the returned native string into a managed string.
            return IL2CPP.Il2CppStringToManaged(intPtr);
        }
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1797801, XrefRangeEnd = 1797807, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public override unsafe T GetValueFromBag(IUxmlAttributes bag, CreationContext cc)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        // Argument block for the native call: one pointer per parameter, in parameter order, bag
        // first and creation context second.
        var ptr = stackalloc IntPtr[2];
        // The bag goes in as a plain object pointer.
        ptr[0] = IL2CPP.Il2CppObjectBaseToPtr(bag);
        // The creation context is held as a boxed native object, so it is unboxed to hand the
        // callee a pointer to the value itself, as the runtime invoke expects for value-type
        // arguments.
        ptr[1] = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(cc));
        IntPtr exception;
        // Virtual lookup on the actual object, so an override of GetValueFromBag in a native
        // subclass is the one that runs.
        var intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_GetValueFromBag_Public_Virtual_T_IUxmlAttributes_CreationContext_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
        // Converts the returned native pointer into a managed value of type T.
        return IL2CPP.PointerToValueGeneric<T>(intPtr, false, true);
    }

    public virtual unsafe Il2CppSystem.Type assetType
    {
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception;
            // Invokes the interface implementation handle directly on this object instead of
            // resolving an override first.
            var intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_UnityEngine_UIElements_IUxmlAssetAttributeDescription_get_assetType_Private_Virtual_Final_New_get_Type_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            // A zero result maps to null; otherwise the pointer is wrapped as a Type through the
            // object pool.
            return (intPtr != (IntPtr)0) ? Il2CppObjectPool.Get<Il2CppSystem.Type>(intPtr) : null;
        }
    }

    /// <summary>
    /// Wraps an existing native object of the closed class; the parameterless constructor also
    /// chains here after allocating.
    /// </summary>
    public UxmlAssetAttributeDescription(IntPtr pointer) : base(pointer)
    {
    }
}
