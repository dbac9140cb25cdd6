using System;
using UnhollowerBaseLib.Attributes;
using UnhollowerBaseLib;

// Metadata: UnityEngine.ScreenCaptureModule.dll, Type: <Module>
[ObfuscatedName("<Module>")]
public unsafe class _Module_ : Il2CppObjectBase
{
    #region Static Constructor
    /// <summary>
    /// Looks up the native class handle by assembly and type name when the type is first used, and
    /// stores it for later reads such as the Il2CppType getter.
    /// </summary>
    static _Module_() { Il2CppClassPointerStore<_Module_>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.ScreenCaptureModule.dll", "", "<Module>"); }
    #endregion
    #region Constructors

    /// <summary>
    /// Wraps an existing native object pointer and creates no new native object.
    /// </summary>
    public _Module_(IntPtr pointer) : base(pointer) { }

    [Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
    public static Il2CppSystem.Type Il2CppType
    {
        // Builds a new type object from the stored class pointer on each read.
        get { return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<_Module_>.NativeClassPtr)); }
    }

    #endregion
}
