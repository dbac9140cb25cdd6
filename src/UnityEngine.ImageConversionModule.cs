/*
 * Wraps the native IL2CPP "<Module>" class of the image conversion assembly as a managed type and
 * records its native class pointer before first use.
 */
using System;
using UnhollowerBaseLib;
using UnhollowerBaseLib.Attributes;
using UnityEngine;

[ObfuscatedName("<Module>")]
public class _Module_ : Il2CppObjectBase
{
  static _Module_()
  {
    // The static constructor runs before any member is used, so Il2CppType and instances always
    // find the class pointer set.
    Il2CppClassPointerStore<_Module_>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.ImageConversionModule.dll", "", "<Module>");
  }

  [Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.", false)]
  public static Il2CppSystem.Type Il2CppType => Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<_Module_>.NativeClassPtr));

  /// <summary>
  /// Wraps an existing native object pointer.
  /// </summary>
  public _Module_(IntPtr pointer)
    : base(pointer)
  {
  }
}
