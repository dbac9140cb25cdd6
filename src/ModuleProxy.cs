/*
 * Wraps the native module class of UnityEngine.InputModule.dll as a managed object, looking up its
 * class pointer once and exposing that class's runtime type.
 */
using System;
using UnhollowerBaseLib;
using UnhollowerBaseLib.Attributes;

[ObfuscatedName("<Module>")]
public class ModuleProxy : Il2CppObjectBase
{
    static ModuleProxy()
    {
        // The static constructor fills the pointer store before the Il2CppType getter reads it.
        Il2CppClassPointerStore<ModuleProxy>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.InputModule.dll", "", "<Module>");
    }

    public ModuleProxy(IntPtr pointer) : base(pointer)
    {
    }

    [System.Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
    public static Il2CppSystem.Type Il2CppType
    {
        get
        {
            return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<ModuleProxy>.NativeClassPtr));
        }
    }
}
