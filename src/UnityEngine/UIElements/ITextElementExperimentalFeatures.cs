/*
 * Exposes a native IL2CPP interface type to managed code so SetRenderedText can be called on a
 * native object. The static constructor resolves the class and method pointers once, and each call
 * converts the string and dispatches virtually.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine.UIElements;

namespace UnityEngine.UIElements;

// UnityEngine.UIElements.ITextElementExperimentalFeatures
public class ITextElementExperimentalFeatures : Il2CppObjectBase
{
    /// <summary>
    /// Set once in the static constructor; SetRenderedText needs it.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_SetRenderedText_Public_Abstract_Virtual_New_Void_String_0;

    // Constructors

    static ITextElementExperimentalFeatures()
    {
        // The class pointer must be stored first because the method lookup below reads it.
        Il2CppClassPointerStore<ITextElementExperimentalFeatures>.NativeClassPtr =
            IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements", "ITextElementExperimentalFeatures");
        NativeMethodInfoPtr_SetRenderedText_Public_Abstract_Virtual_New_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ITextElementExperimentalFeatures>.NativeClassPtr, 100673425);
    }
    /// <summary>
    /// Wraps an existing native object pointer and does not create a new one.
    /// </summary>
    public ITextElementExperimentalFeatures(IntPtr pointer) : base(pointer)
    {
    }

    // Methods

    [CallerCount(0)]
    public virtual unsafe void SetRenderedText(string renderedText)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc;
        IntPtr* args = stackalloc IntPtr[1];
        *args = IL2CPP.ManagedStringToIl2Cpp(renderedText);
        // Resolves the override on the object's runtime class, so the implementing type's version
        // runs.
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_SetRenderedText_Public_Abstract_Virtual_New_Void_String_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) args, out exc);
        // Rethrows any native exception captured in exc as a managed exception.
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

}
