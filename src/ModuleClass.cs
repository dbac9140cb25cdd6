/*
 * Wraps the native "<Module>" class of UnityEngine.JSONSerializeModule.dll by looking up its class
 * pointer once in the static constructor, caching it, and later reading it back to build the
 * class's runtime type object.
 */
using System;
using UnhollowerBaseLib;
using UnhollowerBaseLib.Attributes;

[ObfuscatedName("<Module>")]
public unsafe class JSONSerializeModule : Il2CppObjectBase
{
    static JSONSerializeModule()
    {
        Il2CppClassPointerStore<JSONSerializeModule>.NativeClassPtr=IL2CPP.GetIl2CppClass("UnityEngine.JSONSerializeModule.dll","","<Module>");
    }
    
    public JSONSerializeModule(IntPtr pointer):base(pointer)
    {
    }
    
    [Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
    public static global::Il2CppSystem.Type Il2CppType
    {
        get
        {
            // The cached class pointer becomes a native type handle, which is then turned into an
            // Il2CppSystem.Type.
            return global::Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<JSONSerializeModule>.NativeClassPtr));
        }
    }
}
