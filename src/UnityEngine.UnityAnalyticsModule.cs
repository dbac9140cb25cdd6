/*
 * Wraps the analytics assembly's native "<Module>" class, looking up its class pointer once so
 * instances can wrap native pointers and callers can get its runtime type.
 */
using System;
using UnhollowerBaseLib;
using UnhollowerBaseLib.Attributes;

[ObfuscatedName("<Module>")]
public class UnityAnalyticsModule : Il2CppObjectBase
{
	/// <summary>
	/// Runs before any static member is used, so Il2CppType reads an already-stored pointer.
	/// </summary>
	static UnityAnalyticsModule() => Il2CppClassPointerStore<UnityAnalyticsModule>.NativeClassPtr = UnhollowerBaseLib.IL2CPP.GetIl2CppClass("UnityEngine.UnityAnalyticsModule.dll", "", "<Module>");


	public UnityAnalyticsModule(IntPtr pointer)
		: base(pointer)
	{
	}


	[Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.", false)]
	public static Il2CppSystem.Type Il2CppType
	{
		get
		{
			// Converts the class pointer to a type handle, then to a Type object.
			return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<UnityAnalyticsModule>.NativeClassPtr));
		}
	}
}
