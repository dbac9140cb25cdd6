/*
 * Exposes the sprite of the native IL2CPP SpriteMask renderer to managed code. The static
 * constructor resolves and initializes the native class, then finds the sprite getter by metadata
 * token. The property invokes that getter on the wrapped object, rethrows any native exception and
 * wraps the returned pointer.
 */
using System;
using System.Runtime.CompilerServices;
using UnhollowerBaseLib;
using UnhollowerBaseLib.Attributes;
using UnhollowerRuntimeLib;
using UnhollowerRuntimeLib.XrefScans;

namespace UnityEngine
{
	public sealed class SpriteMask : Renderer
	{
		private static readonly IntPtr NativeMethodInfoPtr_get_sprite_Public_get_Sprite_0;

		public unsafe Sprite sprite
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IntPtr exception = IntPtr.Zero;
				// The getter takes no arguments, so a null parameter array is passed.
				IntPtr* parameters = null;
				IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_sprite_Public_get_Sprite_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)parameters, out exception);
				Il2CppException.RaiseExceptionIfNecessary(exception);
				// A zero result means the native sprite is null, so null is returned instead of a
				// wrapper.
				return (!(intPtr == IntPtr.Zero)) ? new Sprite(intPtr) : null;
			}
		}

		static SpriteMask()
		{
			Il2CppClassPointerStore<SpriteMask>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.SpriteMaskModule.dll", "UnityEngine", "SpriteMask");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SpriteMask>.NativeClassPtr);
			NativeMethodInfoPtr_get_sprite_Public_get_Sprite_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SpriteMask>.NativeClassPtr, 100663297);
		}

		public SpriteMask(IntPtr pointer)
			: base(pointer)
		{
		}

		public static Il2CppSystem.Type Il2CppType
		{
			get
			{
				return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<SpriteMask>.NativeClassPtr));
			}
		}
	}
}
