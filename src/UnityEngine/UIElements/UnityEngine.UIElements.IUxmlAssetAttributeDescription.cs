/*
 * Gives managed access to the assetType member of a native UI Elements interface type. The static
 * constructor resolves the class pointer and the getter's handle. Reading assetType asks the
 * runtime for the implementation on the wrapped object's actual class and invokes it, returning
 * null when the native result is null.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace UnityEngine.UIElements;

public class IUxmlAssetAttributeDescription : Il2CppObjectBase
{
    /// <summary>
    /// Handle of the interface's assetType getter, used as the key for the virtual lookup on each
    /// read.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_get_assetType_Public_Abstract_Virtual_New_get_Type_0;

    static IUxmlAssetAttributeDescription()
    {
        Il2CppInterop.Runtime.Il2CppClassPointerStore<IUxmlAssetAttributeDescription>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements", "IUxmlAssetAttributeDescription");
        // This static constructor resolves the class and method handle without calling the class
        // initializer.
        NativeMethodInfoPtr_get_assetType_Public_Abstract_Virtual_New_get_Type_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<IUxmlAssetAttributeDescription>.NativeClassPtr, 100673834);
    }

    public virtual unsafe Il2CppSystem.Type assetType
    {
        [CallerCount(0)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception;
            // Resolves the getter on the object's actual native class, so the implementing class's
            // version runs rather than the interface slot itself.
            var intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_assetType_Public_Abstract_Virtual_New_get_Type_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            // A zero pointer maps to null; any other pointer is wrapped as a Type through the
            // object pool.
            return (intPtr != (IntPtr)0) ? Il2CppObjectPool.Get<Il2CppSystem.Type>(intPtr) : null;
        }
    }

    /// <summary>
    /// Wraps an existing native object implementing the interface.
    /// </summary>
    public IUxmlAssetAttributeDescription(IntPtr pointer) : base(pointer)
    {
    }
}
