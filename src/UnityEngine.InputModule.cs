/*
 * Exposes the module-level class of UnityEngine.InputModule.dll to managed code: the static
 * constructor stores its native class pointer, which the Il2CppType getter turns into a runtime
 * type object.
 */
using System;
using System.Reflection;
using UnhollowerBaseLib.Runtime;
using UnhollowerBaseLib;
using UnhollowerBaseLib.Runtime.VersionSpecific.Class;
using Il2CppSystem.Runtime.InteropServices;
using Il2CppSystem;

[UnhollowerBaseLib.Attributes.ObfuscatedName("<Module>")]
public class _Module_ : Il2CppObjectBase
{
	static _Module_()
	{
		Il2CppClassPointerStore<_Module_>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.InputModule.dll", "", "<Module>");
	}

	/// <summary>
	/// Wraps an existing native object pointer, which is passed unchanged to the base class.
	/// </summary>
	public _Module_(System.IntPtr pointer) : base(pointer)
	{
	}

	[System.Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
	public static Il2CppSystem.Type Il2CppType
	{
		get
		{
			return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<_Module_>.NativeClassPtr));
		}
	}
}
