/*
 * Connects this managed class to the native PaintContext class in the terrain module and exposes
 * some of its read-only properties by calling the native getters. The static constructor runs on
 * first use of the type and fills every nint handle below. It sets the class pointer first, then
 * looks up fields by name and methods by token. Each getter passes its method handle and this
 * object's native pointer to il2cpp_runtime_invoke and turns any reported native exception into a
 * managed one. It then either wraps a returned object pointer or unboxes a returned value. The
 * three RenderTexture properties are plain managed auto-properties and make no native call.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;

namespace UnityEngine.TerrainTools;

public partial class PaintContext : Il2CppSystem.Object
{
	/// <summary>
	/// Native field handle for the backing field of originTerrain. The static constructor looks up
	/// this handle and the others down to s_PaintedTerrain by exact field name, including the
	/// angle-bracket backing-field names. Being static readonly nint values, they stay zero until
	/// that constructor has run.
	/// </summary>
	private static readonly nint NativeFieldInfoPtr__originTerrain_k__BackingField;

	/// <summary>
	/// Backing-field handle for pixelRect. The pixelRect getter below reads its value through the
	/// native getter method, not through this field handle.
	/// </summary>
	private static readonly nint NativeFieldInfoPtr__pixelRect_k__BackingField;

	private static readonly nint NativeFieldInfoPtr__targetTextureWidth_k__BackingField;

	private static readonly nint NativeFieldInfoPtr__targetTextureHeight_k__BackingField;

	private static readonly nint NativeFieldInfoPtr__pixelSize_k__BackingField;

	private static readonly nint NativeFieldInfoPtr__sourceRenderTexture_k__BackingField;

	private static readonly nint NativeFieldInfoPtr__destinationRenderTexture_k__BackingField;

	private static readonly nint NativeFieldInfoPtr__oldRenderTexture_k__BackingField;

	/// <summary>
	/// These field handles use the native member names as they stand, not the backing-field
	/// pattern, so the strings passed in the static constructor must match those names character
	/// for character.
	/// </summary>
	private static readonly nint NativeFieldInfoPtr_m_TerrainTiles;

	private static readonly nint NativeFieldInfoPtr_m_HeightWorldSpaceMin;

	private static readonly nint NativeFieldInfoPtr_m_HeightWorldSpaceMax;

	private static readonly nint NativeFieldInfoPtr_onTerrainTileBeforePaint;

	/// <summary>
	/// Handles for the two resolution fields. The static constructor resolves them the same way as
	/// the instance fields, through GetIl2CppField on the class pointer.
	/// </summary>
	private static readonly nint NativeFieldInfoPtr_k_MinimumResolution;

	private static readonly nint NativeFieldInfoPtr_k_MaximumResolution;

	private static readonly nint NativeFieldInfoPtr_s_PaintedTerrain;

	/// <summary>
	/// Native method handles, one per native method, each filled in the static constructor from a
	/// metadata token. The getters below hand these to il2cpp_runtime_invoke, so a handle is usable
	/// only after the class has been initialised.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr_get_originTerrain_Public_get_Terrain_0;

	private static readonly nint NativeMethodInfoPtr_get_pixelRect_Public_get_RectInt_0;

	private static readonly nint NativeMethodInfoPtr_get_targetTextureWidth_Public_get_Int32_0;

	private static readonly nint NativeMethodInfoPtr_get_targetTextureHeight_Public_get_Int32_0;

	private static readonly nint NativeMethodInfoPtr_get_pixelSize_Public_get_Vector2_0;

	private static readonly nint NativeMethodInfoPtr_get_sourceRenderTexture_Public_get_RenderTexture_0;

	private static readonly nint NativeMethodInfoPtr_set_sourceRenderTexture_Private_set_Void_RenderTexture_0;

	private static readonly nint NativeMethodInfoPtr_get_destinationRenderTexture_Public_get_RenderTexture_0;

	private static readonly nint NativeMethodInfoPtr_set_destinationRenderTexture_Private_set_Void_RenderTexture_0;

	private static readonly nint NativeMethodInfoPtr_get_oldRenderTexture_Public_get_RenderTexture_0;

	private static readonly nint NativeMethodInfoPtr_set_oldRenderTexture_Private_set_Void_RenderTexture_0;

	private static readonly nint NativeMethodInfoPtr_get_terrainCount_Public_get_Int32_0;

	private static readonly nint NativeMethodInfoPtr_GetTerrain_Public_Terrain_Int32_0;

	private static readonly nint NativeMethodInfoPtr_GetClippedPixelRectInTerrainPixels_Public_RectInt_Int32_0;

	private static readonly nint NativeMethodInfoPtr_GetClippedPixelRectInRenderTexturePixels_Public_RectInt_Int32_0;

	private static readonly nint NativeMethodInfoPtr_get_heightWorldSpaceMin_Public_get_Single_0;

	private static readonly nint NativeMethodInfoPtr_get_heightWorldSpaceSize_Public_get_Single_0;

	private static readonly nint NativeMethodInfoPtr_get_kNormalizedHeightScale_Public_Static_get_Single_0;

	/// <summary>
	/// Handles for the native add and remove accessors of onTerrainTileBeforePaint. The field of
	/// the same name has its own handle, resolved separately above.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr_add_onTerrainTileBeforePaint_Internal_Static_add_Void_Action_3_ITerrainInfo_ToolAction_String_0;

	private static readonly nint NativeMethodInfoPtr_remove_onTerrainTileBeforePaint_Internal_Static_rem_Void_Action_3_ITerrainInfo_ToolAction_String_0;

	private static readonly nint NativeMethodInfoPtr_ClampContextResolution_Internal_Static_Int32_Int32_0;

	/// <summary>
	/// Handle for the native constructor. Each handle name spells out visibility, return type and
	/// parameter types, which keeps overloaded or similar names such as Gather and GatherInternal
	/// apart.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_Terrain_RectInt_Int32_Int32_Boolean_Boolean_0;

	private static readonly nint NativeMethodInfoPtr_CreateFromBounds_Public_Static_PaintContext_Terrain_Rect_Int32_Int32_Int32_Boolean_Boolean_0;

	private static readonly nint NativeMethodInfoPtr_FindTerrainTilesUnlimited_Private_Void_Boolean_Boolean_0;

	private static readonly nint NativeMethodInfoPtr_CreateRenderTargets_Public_Void_RenderTextureFormat_0;

	private static readonly nint NativeMethodInfoPtr_Cleanup_Public_Void_Boolean_0;

	/// <summary>
	/// Going by their names, the internal Gather and Scatter handles take one more String parameter
	/// than the public handles declared just after them.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr_GatherInternal_Private_Void_Func_2_ITerrainInfo_Texture_Color_String_Material_Int32_Action_1_ITerrainInfo_Action_1_ITerrainInfo_0;

	private static readonly nint NativeMethodInfoPtr_ScatterInternal_Private_Void_Func_2_ITerrainInfo_RenderTexture_String_Material_Int32_Action_1_ITerrainInfo_Action_1_ITerrainInfo_0;

	private static readonly nint NativeMethodInfoPtr_Gather_Public_Void_Func_2_ITerrainInfo_Texture_Color_Material_Int32_Action_1_ITerrainInfo_Action_1_ITerrainInfo_0;

	private static readonly nint NativeMethodInfoPtr_Scatter_Public_Void_Func_2_ITerrainInfo_RenderTexture_Material_Int32_Action_1_ITerrainInfo_Action_1_ITerrainInfo_0;

	private static readonly nint NativeMethodInfoPtr_GatherHeightmap_Public_Void_0;

	private static readonly nint NativeMethodInfoPtr_ScatterHeightmap_Public_Void_String_0;

	private static readonly nint NativeMethodInfoPtr_GatherHoles_Public_Void_0;

	private static readonly nint NativeMethodInfoPtr_ScatterHoles_Public_Void_String_0;

	private static readonly nint NativeMethodInfoPtr_GatherNormals_Public_Void_0;

	private static readonly nint NativeMethodInfoPtr_GetTerrainLayerUserData_Private_SplatmapUserData_ITerrainInfo_TerrainLayer_Boolean_0;

	private static readonly nint NativeMethodInfoPtr_GatherAlphamap_Public_Void_TerrainLayer_Boolean_0;

	private static readonly nint NativeMethodInfoPtr_ScatterAlphamap_Public_Void_String_0;

	private static readonly nint NativeMethodInfoPtr_OnTerrainPainted_Private_Static_Void_ITerrainInfo_ToolAction_0;

	private static readonly nint NativeMethodInfoPtr_ApplyDelayedActions_Public_Static_Void_0;

	/// <summary>
	/// Read-only. Each read calls into the native runtime again rather than reading a value cached
	/// in this wrapper.
	/// </summary>
	public unsafe Terrain originTerrain
	{
		[CallerCount(17)]
		[CachedScanResults(RefRangeStart = 53435, RefRangeEnd = 53452, XrefRangeStart = 53435, XrefRangeEnd = 53452, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Invokes the native getter on this object's native pointer. The null argument array
			// fits a getter with no parameters, and exc receives any exception raised on the
			// native side.
			nint num = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_originTerrain_Public_get_Terrain_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
			// Checked before the result is touched, so a failed native call surfaces here as a
			// managed exception and num is never wrapped.
			Il2CppException.RaiseExceptionIfNecessary(exc);
			nint ptr = num;
			Terrain result;
			// A zero pointer is the native null, so the method returns null instead of asking the
			// object pool to wrap address zero.
			if (num != 0)
			{
				// Maps the native pointer to a managed Terrain wrapper through the interop object
				// pool.
				result = Il2CppObjectPool.Get<Terrain>(ptr);
				return result;
			}
			return null;
		}
	}

	/// <summary>
	/// An auto-property: the value lives in this managed object and is read and written without any
	/// native call, unlike originTerrain or pixelRect. The same holds for destinationRenderTexture
	/// and oldRenderTexture below.
	/// </summary>
	public unsafe RenderTexture sourceRenderTexture { get; set; }

	public unsafe RenderTexture destinationRenderTexture { get; set; }

	public unsafe RenderTexture oldRenderTexture { get; set; }

	/// <summary>
	/// Struct-valued getter. The native call returns a boxed RectInt, so the result is unboxed
	/// rather than wrapped through the object pool.
	/// </summary>
	public unsafe RectInt pixelRect
	{
		[CallerCount(1)]
		[CachedScanResults(RefRangeStart = 109255, RefRangeEnd = 109256, XrefRangeStart = 109255, XrefRangeEnd = 109256, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint num = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_pixelRect_Public_get_RectInt_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// il2cpp_object_unbox yields a pointer to the boxed data. Dereferencing it copies the
			// RectInt out by value, so changes to the returned struct do not reach the native
			// object.
			return *(RectInt*)IL2CPP.il2cpp_object_unbox(num);
		}
	}

	/// <summary>
	/// Follows the same invoke, check and unbox sequence as pixelRect, reading a boxed Int32.
	/// </summary>
	public unsafe int targetTextureWidth
	{
		[CallerCount(1)]
		[CachedScanResults(RefRangeStart = 63785, RefRangeEnd = 63786, XrefRangeStart = 63785, XrefRangeEnd = 63786, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint num = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_targetTextureWidth_Public_get_Int32_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return *(int*)IL2CPP.il2cpp_object_unbox(num);
		}
	}

	/// <summary>
	/// Mirrors targetTextureWidth but uses its own method handle. Width and height come from two
	/// separate native getters, not from one call returning both.
	/// </summary>
	public unsafe int targetTextureHeight
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint num = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_targetTextureHeight_Public_get_Int32_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return *(int*)IL2CPP.il2cpp_object_unbox(num);
		}
	}

	/// <summary>
	/// Returns a Vector2 copied out of the boxed result, following the same path as pixelRect.
	/// </summary>
	public unsafe Vector2 pixelSize
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint num = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_pixelSize_Public_get_Vector2_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return *(Vector2*)IL2CPP.il2cpp_object_unbox(num);
		}
	}

	/// <summary>
	/// Runs once, before the first use of any static member, so every handle is assigned before a
	/// getter can reach il2cpp_runtime_invoke. The order matters: class pointer, class
	/// initialisation, then field and method lookups that all take that pointer.
	/// </summary>
	static PaintContext()
	{
		// Finds the native class by assembly file, namespace and class name and stores it where
		// the interop runtime looks up PaintContext's class. Every lookup below takes this
		// pointer, so it must be set first.
		Il2CppClassPointerStore<PaintContext>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.TerrainModule.dll", "UnityEngine.TerrainTools", "PaintContext");
		// Initialises the native class before any field or method is resolved or invoked through
		// it.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<PaintContext>.NativeClassPtr);
		// Backing fields are looked up under their angle-bracket names, which are the names the
		// native class carries for auto-property storage.
		NativeFieldInfoPtr__originTerrain_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PaintContext>.NativeClassPtr, "<originTerrain>k__BackingField");
		NativeFieldInfoPtr__pixelRect_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PaintContext>.NativeClassPtr, "<pixelRect>k__BackingField");
		NativeFieldInfoPtr__targetTextureWidth_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PaintContext>.NativeClassPtr, "<targetTextureWidth>k__BackingField");
		NativeFieldInfoPtr__targetTextureHeight_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PaintContext>.NativeClassPtr, "<targetTextureHeight>k__BackingField");
		NativeFieldInfoPtr__pixelSize_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PaintContext>.NativeClassPtr, "<pixelSize>k__BackingField");
		NativeFieldInfoPtr__sourceRenderTexture_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PaintContext>.NativeClassPtr, "<sourceRenderTexture>k__BackingField");
		NativeFieldInfoPtr__destinationRenderTexture_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PaintContext>.NativeClassPtr, "<destinationRenderTexture>k__BackingField");
		NativeFieldInfoPtr__oldRenderTexture_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PaintContext>.NativeClassPtr, "<oldRenderTexture>k__BackingField");
		// From here to s_PaintedTerrain the plain member names are used, matching the field
		// handles declared after the backing-field group.
		NativeFieldInfoPtr_m_TerrainTiles = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PaintContext>.NativeClassPtr, "m_TerrainTiles");
		NativeFieldInfoPtr_m_HeightWorldSpaceMin = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PaintContext>.NativeClassPtr, "m_HeightWorldSpaceMin");
		NativeFieldInfoPtr_m_HeightWorldSpaceMax = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PaintContext>.NativeClassPtr, "m_HeightWorldSpaceMax");
		NativeFieldInfoPtr_onTerrainTileBeforePaint = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PaintContext>.NativeClassPtr, "onTerrainTileBeforePaint");
		NativeFieldInfoPtr_k_MinimumResolution = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PaintContext>.NativeClassPtr, "k_MinimumResolution");
		NativeFieldInfoPtr_k_MaximumResolution = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PaintContext>.NativeClassPtr, "k_MaximumResolution");
		NativeFieldInfoPtr_s_PaintedTerrain = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PaintContext>.NativeClassPtr, "s_PaintedTerrain");
		// Methods are resolved by metadata token rather than by name. The tokens rise by one per
		// handle in the order the handles are declared, so adding or reordering a handle means
		// checking each token against its method.
		NativeMethodInfoPtr_get_originTerrain_Public_get_Terrain_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PaintContext>.NativeClassPtr, 100663949u);
		NativeMethodInfoPtr_get_pixelRect_Public_get_RectInt_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PaintContext>.NativeClassPtr, 100663950u);
		NativeMethodInfoPtr_get_targetTextureWidth_Public_get_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PaintContext>.NativeClassPtr, 100663951u);
		NativeMethodInfoPtr_get_targetTextureHeight_Public_get_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PaintContext>.NativeClassPtr, 100663952u);
		NativeMethodInfoPtr_get_pixelSize_Public_get_Vector2_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PaintContext>.NativeClassPtr, 100663953u);
		NativeMethodInfoPtr_get_sourceRenderTexture_Public_get_RenderTexture_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PaintContext>.NativeClassPtr, 100663954u);
		NativeMethodInfoPtr_set_sourceRenderTexture_Private_set_Void_RenderTexture_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PaintContext>.NativeClassPtr, 100663955u);
		NativeMethodInfoPtr_get_destinationRenderTexture_Public_get_RenderTexture_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PaintContext>.NativeClassPtr, 100663956u);
		NativeMethodInfoPtr_set_destinationRenderTexture_Private_set_Void_RenderTexture_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PaintContext>.NativeClassPtr, 100663957u);
		NativeMethodInfoPtr_get_oldRenderTexture_Public_get_RenderTexture_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PaintContext>.NativeClassPtr, 100663958u);
		NativeMethodInfoPtr_set_oldRenderTexture_Private_set_Void_RenderTexture_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PaintContext>.NativeClassPtr, 100663959u);
		NativeMethodInfoPtr_get_terrainCount_Public_get_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PaintContext>.NativeClassPtr, 100663960u);
		NativeMethodInfoPtr_GetTerrain_Public_Terrain_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PaintContext>.NativeClassPtr, 100663961u);
		NativeMethodInfoPtr_GetClippedPixelRectInTerrainPixels_Public_RectInt_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PaintContext>.NativeClassPtr, 100663962u);
		NativeMethodInfoPtr_GetClippedPixelRectInRenderTexturePixels_Public_RectInt_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PaintContext>.NativeClassPtr, 100663963u);
		NativeMethodInfoPtr_get_heightWorldSpaceMin_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PaintContext>.NativeClassPtr, 100663964u);
		NativeMethodInfoPtr_get_heightWorldSpaceSize_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PaintContext>.NativeClassPtr, 100663965u);
		NativeMethodInfoPtr_get_kNormalizedHeightScale_Public_Static_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PaintContext>.NativeClassPtr, 100663966u);
		// The event accessors are resolved like any other method, by token, even though the
		// event's field was resolved by name above.
		NativeMethodInfoPtr_add_onTerrainTileBeforePaint_Internal_Static_add_Void_Action_3_ITerrainInfo_ToolAction_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PaintContext>.NativeClassPtr, 100663967u);
		NativeMethodInfoPtr_remove_onTerrainTileBeforePaint_Internal_Static_rem_Void_Action_3_ITerrainInfo_ToolAction_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PaintContext>.NativeClassPtr, 100663968u);
		NativeMethodInfoPtr_ClampContextResolution_Internal_Static_Int32_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PaintContext>.NativeClassPtr, 100663969u);
		// Constructor handle, resolved like the methods around it. No managed constructor in this
		// class invokes it.
		NativeMethodInfoPtr__ctor_Public_Void_Terrain_RectInt_Int32_Int32_Boolean_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PaintContext>.NativeClassPtr, 100663970u);
		NativeMethodInfoPtr_CreateFromBounds_Public_Static_PaintContext_Terrain_Rect_Int32_Int32_Int32_Boolean_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PaintContext>.NativeClassPtr, 100663971u);
		NativeMethodInfoPtr_FindTerrainTilesUnlimited_Private_Void_Boolean_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PaintContext>.NativeClassPtr, 100663972u);
		NativeMethodInfoPtr_CreateRenderTargets_Public_Void_RenderTextureFormat_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PaintContext>.NativeClassPtr, 100663973u);
		NativeMethodInfoPtr_Cleanup_Public_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PaintContext>.NativeClassPtr, 100663974u);
		NativeMethodInfoPtr_GatherInternal_Private_Void_Func_2_ITerrainInfo_Texture_Color_String_Material_Int32_Action_1_ITerrainInfo_Action_1_ITerrainInfo_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PaintContext>.NativeClassPtr, 100663975u);
		NativeMethodInfoPtr_ScatterInternal_Private_Void_Func_2_ITerrainInfo_RenderTexture_String_Material_Int32_Action_1_ITerrainInfo_Action_1_ITerrainInfo_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PaintContext>.NativeClassPtr, 100663976u);
		NativeMethodInfoPtr_Gather_Public_Void_Func_2_ITerrainInfo_Texture_Color_Material_Int32_Action_1_ITerrainInfo_Action_1_ITerrainInfo_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PaintContext>.NativeClassPtr, 100663977u);
		NativeMethodInfoPtr_Scatter_Public_Void_Func_2_ITerrainInfo_RenderTexture_Material_Int32_Action_1_ITerrainInfo_Action_1_ITerrainInfo_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PaintContext>.NativeClassPtr, 100663978u);
		NativeMethodInfoPtr_GatherHeightmap_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PaintContext>.NativeClassPtr, 100663979u);
		NativeMethodInfoPtr_ScatterHeightmap_Public_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PaintContext>.NativeClassPtr, 100663980u);
		NativeMethodInfoPtr_GatherHoles_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PaintContext>.NativeClassPtr, 100663981u);
		NativeMethodInfoPtr_ScatterHoles_Public_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PaintContext>.NativeClassPtr, 100663982u);
		NativeMethodInfoPtr_GatherNormals_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PaintContext>.NativeClassPtr, 100663983u);
		NativeMethodInfoPtr_GetTerrainLayerUserData_Private_SplatmapUserData_ITerrainInfo_TerrainLayer_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PaintContext>.NativeClassPtr, 100663984u);
		NativeMethodInfoPtr_GatherAlphamap_Public_Void_TerrainLayer_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PaintContext>.NativeClassPtr, 100663985u);
		NativeMethodInfoPtr_ScatterAlphamap_Public_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PaintContext>.NativeClassPtr, 100663986u);
		NativeMethodInfoPtr_OnTerrainPainted_Private_Static_Void_ITerrainInfo_ToolAction_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PaintContext>.NativeClassPtr, 100663987u);
		// Last lookup. Once the constructor finishes, every handle declared at the top of the
		// class has been assigned.
		NativeMethodInfoPtr_ApplyDelayedActions_Public_Static_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PaintContext>.NativeClassPtr, 100663988u);
	}
}
