/*
 * Provides managed wrappers that read and drive native objects of several types nested inside
 * PaintContext in the IL2CPP runtime. Each wrapper's static constructor looks up its native class
 * by nested name, runs the class's native initialization, and caches handles for its fields and
 * methods. The parameterless constructors allocate a native object and then run its native
 * constructor. The method wrappers pass their single argument through il2cpp_runtime_invoke and
 * rethrow any native exception. The properties read and write instance fields directly in native
 * memory, and every later member depends on the cached handles that the static constructor stores
 * first.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace UnityEngine.TerrainTools;

public partial class PaintContext : Il2CppSystem.Object
{
	public sealed partial class __c : Il2CppSystem.Object
	{
		/// <summary>
		/// Static field of the native __c type holding a Func&lt;ITerrainInfo, Texture&gt;. Its
		/// storage lives in the runtime, so every access goes through the native static-field API.
		/// </summary>
		public unsafe static Il2CppSystem.Func<ITerrainInfo, Texture> __9__64_0
		{
			get
			{
				IntPtr value;
				IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr___9__64_0, &value);
				// The runtime writes the raw object pointer into the local. A zero pointer becomes
				// null, and any other pointer is wrapped through the object pool so the caller
				// gets a managed Func.
				return (value == (IntPtr)0) ? null : Il2CppObjectPool.Get<Il2CppSystem.Func<ITerrainInfo, Texture>>(value);
			}
			set
			{
				// Stores the wrapper's native pointer as the new static value. The managed wrapper
				// object itself is not kept.
				IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr___9__64_0, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}
	}
	/// <summary>
	/// Wrapper for a native object carrying four float bounds and one Terrain predicate. Set the
	/// bounds first, because the predicate runs in native code against whatever the fields hold
	/// when it is invoked.
	/// </summary>
	[Il2CppInterop.Common.Attributes.ObfuscatedNameAttribute("UnityEngine.TerrainTools.PaintContext+<>c__DisplayClass53_0")]
	public sealed class __c__DisplayClass53_0 : Il2CppSystem.Object
	{
		/// <summary>
		/// Field and method handles are resolved once in the static constructor and reused by every
		/// instance.
		/// </summary>
		private static readonly IntPtr NativeFieldInfoPtr_maxX;

		private static readonly IntPtr NativeFieldInfoPtr_minX;

		private static readonly IntPtr NativeFieldInfoPtr_maxZ;

		private static readonly IntPtr NativeFieldInfoPtr_minZ;

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr__FindTerrainTilesUnlimited_b__0_Internal_Boolean_Terrain_0;

		/// <summary>
		/// The order matters here. The class pointer must be stored before the GetIl2CppField and
		/// GetIl2CppMethodByToken calls, because they read it back from Il2CppClassPointerStore.
		/// </summary>
		static __c__DisplayClass53_0()
		{
			Il2CppClassPointerStore<__c__DisplayClass53_0>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<PaintContext>.NativeClassPtr, "<>c__DisplayClass53_0");
			// Runs the native class initializer up front, so field lookups and the first invoke
			// never see an uninitialized class.
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<__c__DisplayClass53_0>.NativeClassPtr);
			NativeFieldInfoPtr_maxX = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__c__DisplayClass53_0>.NativeClassPtr, "maxX");
			NativeFieldInfoPtr_minX = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__c__DisplayClass53_0>.NativeClassPtr, "minX");
			NativeFieldInfoPtr_maxZ = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__c__DisplayClass53_0>.NativeClassPtr, "maxZ");
			NativeFieldInfoPtr_minZ = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__c__DisplayClass53_0>.NativeClassPtr, "minZ");
			// Methods are resolved by metadata token rather than by name.
			NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c__DisplayClass53_0>.NativeClassPtr, 100664022);
			NativeMethodInfoPtr__FindTerrainTilesUnlimited_b__0_Internal_Boolean_Terrain_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c__DisplayClass53_0>.NativeClassPtr, 100664023);
		}

		/// <summary>
		/// Two steps are needed to create an instance. The first allocates raw native memory
		/// through the pointer constructor, and the second runs the native constructor body on that
		/// memory.
		/// </summary>
		[Il2CppInterop.Common.Attributes.CallerCount(2697)]
		[Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeEnd = 2711, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L, XrefRangeStart = 14, XrefRangeEnd = 2711, RefRangeStart = 14)]
		public unsafe __c__DisplayClass53_0()
			: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<__c__DisplayClass53_0>.NativeClassPtr))
		{
			IntPtr intPtr = default(IntPtr);
			IntPtr* ptr = null;
			// Passes a null argument array because the native constructor takes no parameters; any
			// native exception is reported through intPtr.
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out intPtr);
			// Turns a non-zero exception pointer into a managed exception, so a failed constructor
			// never returns silently.
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		/// <summary>
		/// Runs the native predicate on one Terrain, using the bounds stored in this object, and
		/// returns its bool result.
		/// </summary>
		[Il2CppInterop.Common.Attributes.CallerCount(0)]
		[Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L, XrefRangeStart = 1659167, XrefRangeEnd = 1659203, RefRangeStart = 0)]
		public unsafe bool _FindTerrainTilesUnlimited_b__0(Terrain t)
		{
			// The result is discarded, so the only effect of this call is the non-null check on
			// this wrapper before any arguments are built.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = default(IntPtr);
			// The native invoke expects an array of argument pointers. A single stack slot holds
			// the Terrain's native pointer.
			IntPtr* ptr = stackalloc IntPtr[1];
			*ptr = IL2CPP.Il2CppObjectBaseToPtr(t);
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__FindTerrainTilesUnlimited_b__0_Internal_Boolean_Terrain_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			// The invoke returns the bool boxed as a native object. Unboxing gives a pointer to
			// its payload, which is read as one bool.
			return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(result);
		}

		/// <summary>
		/// Wraps an existing native object without running any native constructor. The constructor
		/// that allocates also relies on this path.
		/// </summary>
		public __c__DisplayClass53_0(IntPtr pointer)
			: base(pointer)
		{
		}

		/// <summary>
		/// The getter and setter go straight to native memory at the field offset the runtime
		/// reports. For example, if that offset were 16, they would read or write the four bytes at
		/// objectPtr+16 as a float. The offset is looked up again on every access.
		/// </summary>
		public unsafe float maxX
		{
			get
			{
				return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_maxX));
			}
			// Writing a float needs no GC write barrier because it holds no object reference.
			set
			{
				*(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_maxX)) = value;
			}
		}

		public unsafe float minX
		{
			get
			{
				return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_minX));
			}
			set
			{
				*(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_minX)) = value;
			}
		}

		public unsafe float maxZ
		{
			get
			{
				return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_maxZ));
			}
			set
			{
				*(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_maxZ)) = value;
			}
		}

		public unsafe float minZ
		{
			get
			{
				return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_minZ));
			}
			set
			{
				*(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_minZ)) = value;
			}
		}
	}
	/// <summary>
	/// Wrapper for a native object that holds a Material and a PaintContext. Its native method is
	/// called once for each ITerrainInfo.
	/// </summary>
	[Il2CppInterop.Common.Attributes.ObfuscatedNameAttribute("UnityEngine.TerrainTools.PaintContext+<>c__DisplayClass60_0")]
	public sealed class __c__DisplayClass60_0 : Il2CppSystem.Object
	{
		private static readonly IntPtr NativeFieldInfoPtr_blitMaterial;

		/// <summary>
		/// Handle for the field named &lt;&gt;4__this, exposed below as a PaintContext-typed
		/// property.
		/// </summary>
		private static readonly IntPtr NativeFieldInfoPtr___4__this;

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr__GatherHeightmap_b__1_Internal_Void_ITerrainInfo_0;

		/// <summary>
		/// Follows the same resolve-then-initialize order as the other static constructors, and
		/// this type must be found under PaintContext's native class.
		/// </summary>
		static __c__DisplayClass60_0()
		{
			Il2CppClassPointerStore<__c__DisplayClass60_0>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<PaintContext>.NativeClassPtr, "<>c__DisplayClass60_0");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<__c__DisplayClass60_0>.NativeClassPtr);
			NativeFieldInfoPtr_blitMaterial = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__c__DisplayClass60_0>.NativeClassPtr, "blitMaterial");
			NativeFieldInfoPtr___4__this = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__c__DisplayClass60_0>.NativeClassPtr, "<>4__this");
			NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c__DisplayClass60_0>.NativeClassPtr, 100664024);
			NativeMethodInfoPtr__GatherHeightmap_b__1_Internal_Void_ITerrainInfo_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c__DisplayClass60_0>.NativeClassPtr, 100664025);
		}

		/// <summary>
		/// Allocates and constructs the native object in the same two steps as the other
		/// parameterless constructors.
		/// </summary>
		[Il2CppInterop.Common.Attributes.CallerCount(2697)]
		[Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeEnd = 2711, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L, XrefRangeStart = 14, XrefRangeEnd = 2711, RefRangeStart = 14)]
		public unsafe __c__DisplayClass60_0()
			: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<__c__DisplayClass60_0>.NativeClassPtr))
		{
			IntPtr intPtr = default(IntPtr);
			IntPtr* ptr = null;
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		/// <summary>
		/// Invokes the native method with one ITerrainInfo. There is no return value to unbox, so
		/// the result pointer is ignored.
		/// </summary>
		[Il2CppInterop.Common.Attributes.CallerCount(0)]
		[Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L, XrefRangeStart = 1659203, XrefRangeEnd = 1659236, RefRangeStart = 0)]
		public unsafe void _GatherHeightmap_b__1(ITerrainInfo t)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = default(IntPtr);
			IntPtr* ptr = stackalloc IntPtr[1];
			*ptr = IL2CPP.Il2CppObjectBaseToPtr(t);
			// The interface wrapper is converted to its native object pointer in the same way as a
			// class wrapper.
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__GatherHeightmap_b__1_Internal_Void_ITerrainInfo_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		/// <summary>
		/// Attaches to an existing native instance, for example one returned by native code.
		/// </summary>
		public __c__DisplayClass60_0(IntPtr pointer)
			: base(pointer)
		{
		}

		/// <summary>
		/// Reference-typed field. The getter maps a zero pointer to null and wraps any other
		/// pointer through the object pool.
		/// </summary>
		public unsafe Material blitMaterial
		{
			get
			{
				IntPtr value = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_blitMaterial));
				return (value == (IntPtr)0) ? null : Il2CppObjectPool.Get<Material>(value);
			}
			set
			{
				IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// Reference stores go through il2cpp_gc_wbarrier_set_field instead of a raw write,
				// so the native garbage collector tracks the new reference.
				IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_blitMaterial)), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// Uses the same read and write-barrier pattern as blitMaterial, but the value is typed as
		/// PaintContext.
		/// </summary>
		public unsafe PaintContext __4__this
		{
			get
			{
				IntPtr value = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___4__this));
				return (value == (IntPtr)0) ? null : Il2CppObjectPool.Get<PaintContext>(value);
			}
			set
			{
				IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___4__this)), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}
	}
	/// <summary>
	/// Wrapper for a native object that holds an undo name string, a Material and a PaintContext.
	/// Its native method is called once for each ITerrainInfo.
	/// </summary>
	[Il2CppInterop.Common.Attributes.ObfuscatedNameAttribute("UnityEngine.TerrainTools.PaintContext+<>c__DisplayClass61_0")]
	public sealed class __c__DisplayClass61_0 : Il2CppSystem.Object
	{
		/// <summary>
		/// The three field handles are looked up by their native names. A name that does not match
		/// the native class would leave a handle unresolved.
		/// </summary>
		private static readonly IntPtr NativeFieldInfoPtr_editorUndoName;

		private static readonly IntPtr NativeFieldInfoPtr_blitMaterial;

		private static readonly IntPtr NativeFieldInfoPtr___4__this;

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr__ScatterHeightmap_b__1_Internal_Void_ITerrainInfo_0;

		static __c__DisplayClass61_0()
		{
			Il2CppClassPointerStore<__c__DisplayClass61_0>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<PaintContext>.NativeClassPtr, "<>c__DisplayClass61_0");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<__c__DisplayClass61_0>.NativeClassPtr);
			NativeFieldInfoPtr_editorUndoName = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__c__DisplayClass61_0>.NativeClassPtr, "editorUndoName");
			NativeFieldInfoPtr_blitMaterial = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__c__DisplayClass61_0>.NativeClassPtr, "blitMaterial");
			NativeFieldInfoPtr___4__this = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__c__DisplayClass61_0>.NativeClassPtr, "<>4__this");
			NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c__DisplayClass61_0>.NativeClassPtr, 100664026);
			NativeMethodInfoPtr__ScatterHeightmap_b__1_Internal_Void_ITerrainInfo_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c__DisplayClass61_0>.NativeClassPtr, 100664027);
		}

		[Il2CppInterop.Common.Attributes.CallerCount(2697)]
		[Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeEnd = 2711, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L, XrefRangeStart = 14, XrefRangeEnd = 2711, RefRangeStart = 14)]
		public unsafe __c__DisplayClass61_0()
			: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<__c__DisplayClass61_0>.NativeClassPtr))
		{
			IntPtr intPtr = default(IntPtr);
			IntPtr* ptr = null;
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		[Il2CppInterop.Common.Attributes.CallerCount(0)]
		[Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L, XrefRangeStart = 1659236, XrefRangeEnd = 1659288, RefRangeStart = 0)]
		public unsafe void _ScatterHeightmap_b__1(ITerrainInfo t)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = default(IntPtr);
			IntPtr* ptr = stackalloc IntPtr[1];
			*ptr = IL2CPP.Il2CppObjectBaseToPtr(t);
			// Delegates the work to native code for one terrain and surfaces native failures as
			// managed exceptions.
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ScatterHeightmap_b__1_Internal_Void_ITerrainInfo_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		public __c__DisplayClass61_0(IntPtr pointer)
			: base(pointer)
		{
		}

		/// <summary>
		/// Native strings are not pooled wrappers, so reads and writes convert between managed and
		/// IL2CPP strings.
		/// </summary>
		public unsafe string editorUndoName
		{
			get
			{
				// Each read builds a new managed string from the native string pointer stored in
				// the field.
				return IL2CPP.Il2CppStringToManaged(*(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_editorUndoName)));
			}
			set
			{
				IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// The setter allocates a native string from the managed value and stores it
				// through the write barrier.
				IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_editorUndoName)), IL2CPP.ManagedStringToIl2Cpp(value));
			}
		}

		/// <summary>
		/// Behaves the same way as blitMaterial in the previous wrapper, but resolves its offset
		/// through this class's own field handle.
		/// </summary>
		public unsafe Material blitMaterial
		{
			get
			{
				IntPtr value = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_blitMaterial));
				return (value == (IntPtr)0) ? null : Il2CppObjectPool.Get<Material>(value);
			}
			set
			{
				IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_blitMaterial)), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// Stored with a write barrier and read back as a pooled PaintContext wrapper, or null if
		/// the stored pointer is zero.
		/// </summary>
		public unsafe PaintContext __4__this
		{
			get
			{
				IntPtr value = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___4__this));
				return (value == (IntPtr)0) ? null : Il2CppObjectPool.Get<PaintContext>(value);
			}
			set
			{
				IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___4__this)), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}
	}
	[Il2CppInterop.Common.Attributes.ObfuscatedNameAttribute("UnityEngine.TerrainTools.PaintContext+<>c__DisplayClass63_0")]
	public sealed partial class __c__DisplayClass63_0 : Il2CppSystem.Object
	{
		/// <summary>
		/// Handle for the native editorUndoName field of this class.
		/// </summary>
		private static readonly IntPtr NativeFieldInfoPtr_editorUndoName;

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

		/// <summary>
		/// Handle for the native method that takes an ITerrainInfo and returns a RenderTexture. It
		/// is resolved by token like the others.
		/// </summary>
		private static readonly IntPtr NativeMethodInfoPtr__ScatterHoles_b__0_Internal_RenderTexture_ITerrainInfo_0;

		/// <summary>
		/// Resolves this type's native class and handles before any member runs. The class pointer
		/// is set before the lookups that read it.
		/// </summary>
		static __c__DisplayClass63_0()
		{
			// The nested name must match the native class exactly, because every handle below is
			// looked up through the class pointer stored here.
			Il2CppClassPointerStore<__c__DisplayClass63_0>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<PaintContext>.NativeClassPtr, "<>c__DisplayClass63_0");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<__c__DisplayClass63_0>.NativeClassPtr);
			NativeFieldInfoPtr_editorUndoName = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__c__DisplayClass63_0>.NativeClassPtr, "editorUndoName");
			NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c__DisplayClass63_0>.NativeClassPtr, 100664028);
			NativeMethodInfoPtr__ScatterHoles_b__0_Internal_RenderTexture_ITerrainInfo_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c__DisplayClass63_0>.NativeClassPtr, 100664029);
		}
	}
}
