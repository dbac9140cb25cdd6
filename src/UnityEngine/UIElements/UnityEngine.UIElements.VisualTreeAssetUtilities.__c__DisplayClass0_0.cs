/*
 * Wraps a nested runtime class of VisualTreeAssetUtilities that holds an int parentId and a stored
 * Predicate<UxmlObjectAsset>. It also has three bool methods, taking a VisualElementAsset, a
 * TemplateAsset and an UxmlObjectAsset. The static constructor resolves the class, both fields and
 * all four methods by name. The properties then read and write the fields in native memory, while
 * the constructor and the methods go through il2cpp_runtime_invoke. Besides wrapping an existing
 * pointer, the parameterless constructor allocates a fresh native instance and runs its native
 * constructor.
 */
using System;
using UnityEngine;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Common.Attributes;
#pragma warning disable CS0109

namespace UnityEngine.UIElements;

public static partial class VisualTreeAssetUtilities
{
	/// <summary>
	/// Instances come either from a native pointer through the IntPtr constructor or from the
	/// parameterless constructor, which creates a new native object.
	/// </summary>
	[ObfuscatedName("UnityEngine.UIElements.VisualTreeAssetUtilities+<>c__DisplayClass0_0")]
	public sealed class __c__DisplayClass0_0 : Il2CppSystem.Object
	{
		/// <summary>
		/// Field and method handles, each resolved once by the static constructor and never
		/// reassigned.
		/// </summary>
		private static readonly IntPtr NativeFieldInfoPtr_parentId;

		private static readonly IntPtr NativeFieldInfoPtr___9__2;

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr__GetParentAsset_b__0_Internal_Boolean_VisualElementAsset_0;

		private static readonly IntPtr NativeMethodInfoPtr__GetParentAsset_b__1_Internal_Boolean_TemplateAsset_0;

		private static readonly IntPtr NativeMethodInfoPtr__GetParentAsset_b__2_Internal_Boolean_UxmlObjectAsset_0;

		/// <summary>
		/// Runs before first use, so the handles are set before the parameterless constructor or
		/// any method needs them.
		/// </summary>
		static __c__DisplayClass0_0()
		{
			// The outer class is static and has no class pointer store, so it is looked up by name again.
			Il2CppClassPointerStore<VisualTreeAssetUtilities.__c__DisplayClass0_0>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements", "VisualTreeAssetUtilities"), "<>c__DisplayClass0_0");
			// Initialises the native class before its members are looked up or an instance is
			// allocated.
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<VisualTreeAssetUtilities.__c__DisplayClass0_0>.NativeClassPtr);
			NativeFieldInfoPtr_parentId = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<VisualTreeAssetUtilities.__c__DisplayClass0_0>.NativeClassPtr, "parentId");
			NativeFieldInfoPtr___9__2 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<VisualTreeAssetUtilities.__c__DisplayClass0_0>.NativeClassPtr, "<>9__2");
			NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<VisualTreeAssetUtilities.__c__DisplayClass0_0>.NativeClassPtr, false, ".ctor", "System.Void");
			// The three methods share one name prefix and differ by parameter type, so the
			// parameter type name decides which one each handle gets.
			NativeMethodInfoPtr__GetParentAsset_b__0_Internal_Boolean_VisualElementAsset_0 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<VisualTreeAssetUtilities.__c__DisplayClass0_0>.NativeClassPtr, false, "<GetParentAsset>b__0", "System.Boolean", "UnityEngine.UIElements.VisualElementAsset");
			NativeMethodInfoPtr__GetParentAsset_b__1_Internal_Boolean_TemplateAsset_0 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<VisualTreeAssetUtilities.__c__DisplayClass0_0>.NativeClassPtr, false, "<GetParentAsset>b__1", "System.Boolean", "UnityEngine.UIElements.TemplateAsset");
			NativeMethodInfoPtr__GetParentAsset_b__2_Internal_Boolean_UxmlObjectAsset_0 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<VisualTreeAssetUtilities.__c__DisplayClass0_0>.NativeClassPtr, false, "<GetParentAsset>b__2", "System.Boolean", "UnityEngine.UIElements.UxmlObjectAsset");
		}

		/// <summary>
		/// Int field stored inline; reads and writes touch native memory directly, with no native
		/// call.
		/// </summary>
		public unsafe int parentId
		{
			get
			{
				// Address is object base plus field offset, for example base 8192 and offset 16
				// give 8208.
				IntPtr ptr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_parentId));
				return *(int*)(void*)ptr;
			}
			set
			{
				IntPtr ptr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_parentId));
				*(int*)(void*)ptr = value;
			}
		}

		/// <summary>
		/// Reference field holding a Predicate&lt;UxmlObjectAsset&gt;, read as a raw pointer and
		/// wrapped on demand.
		/// </summary>
		public unsafe Il2CppSystem.Predicate<UxmlObjectAsset> __9__2
		{
			get
			{
				IntPtr ptr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___9__2));
				IntPtr intPtr = *(IntPtr*)(void*)ptr;
				// A zero pointer reads as null; any other pointer is wrapped through
				// Il2CppObjectPool.
				return (intPtr == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Predicate<UxmlObjectAsset>>(intPtr);
			}
			set
			{
				IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
				// The setter uses Il2CppObjectBaseToPtr without the not-null check, so a null
				// value stores a zero pointer. The write goes through the GC write barrier because
				// a reference is stored.
				IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___9__2)), IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)value));
			}
		}

		/// <summary>
		/// Allocates a new native object with il2cpp_object_new and binds this wrapper to it
		/// through the IntPtr constructor before the body runs.
		/// </summary>
		[Il2CppInterop.Common.Attributes.CallerCount(2697)]
		[Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 14, RefRangeEnd = 2711, XrefRangeStart = 14, XrefRangeEnd = 2711, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe __c__DisplayClass0_0()
			: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<VisualTreeAssetUtilities.__c__DisplayClass0_0>.NativeClassPtr))
		{
			IntPtr exc;
			IntPtr* param = null;
			// Runs the native constructor on the new object. Until this call the native fields
			// hold the values the allocation left in them.
			_ = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), (void**)param, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		/// <summary>
		/// Passes one asset to the first native method and returns its bool result.
		/// </summary>
		[Il2CppInterop.Common.Attributes.CallerCount(0)]
		public unsafe bool _GetParentAsset_b__0(VisualElementAsset ua)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
			IntPtr exc;
			// The single argument goes into a one-slot stack array as the asset's native pointer,
			// so a null asset is passed as zero.
			IntPtr* ptr = stackalloc IntPtr[1];
			*ptr = IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)ua);
			// The native method runs on this object, so it can use parentId and the other field as
			// they stand now.
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__GetParentAsset_b__0_Internal_Boolean_VisualElementAsset_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), (void**)ptr, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// The boxed bool result is unboxed only after the exception check.
			return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
		}

		/// <summary>
		/// Same call path as _GetParentAsset_b__0, but for a TemplateAsset argument.
		/// </summary>
		[Il2CppInterop.Common.Attributes.CallerCount(0)]
		public unsafe bool _GetParentAsset_b__1(TemplateAsset ta)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
			IntPtr exc;
			IntPtr* ptr = stackalloc IntPtr[1];
			*ptr = IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)ta);
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__GetParentAsset_b__1_Internal_Boolean_TemplateAsset_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), (void**)ptr, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
		}

		/// <summary>
		/// Same call path again, for an UxmlObjectAsset argument.
		/// </summary>
		[Il2CppInterop.Common.Attributes.CallerCount(0)]
		public unsafe bool _GetParentAsset_b__2(UxmlObjectAsset ua)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
			IntPtr exc;
			IntPtr* ptr = stackalloc IntPtr[1];
			*ptr = IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)ua);
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__GetParentAsset_b__2_Internal_Boolean_UxmlObjectAsset_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), (void**)ptr, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
		}

		/// <summary>
		/// Binds the wrapper to an existing native object without running any native constructor.
		/// </summary>
		public __c__DisplayClass0_0(IntPtr pointer)
			: base(pointer)
		{
		}
	}
}
