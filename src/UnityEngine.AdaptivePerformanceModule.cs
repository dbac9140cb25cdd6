/*
 * Registers a creation function with the engine's type manager for each of 32 AdaptivePerformance
 * types, keyed by each type's runtime handle and a fixed text key. Every type has a pair of
 * methods: a static Create method that returns a new instance as object, and a Register method
 * that passes that Create method's address to TypeManagerV2.RegisterFactory. Register opens a
 * registration scope for this class, calls every Register helper in declaration order, and then
 * runs seven more calls while the scope is still open. The F-prefixed methods take an object slot
 * by reference plus a count, and pass them to SerializationFactoryHelpers array or list helpers
 * for one element type. RegisterLifecycleMethod is a second entry point that only forwards to
 * Register.
 */
using System;
using System.Runtime.CompilerServices;
using Unity.Scripting;
using UnityEngine;
using UnityEngine.AdaptivePerformance;
using UnityEngine.AdaptivePerformance.Basic;
using UnityEngine.Scripting;
using UnityEngine.Serialization;

internal static partial class UnityEngine__AdaptivePerformanceModule__SFR
{
	/// <summary>
	/// Every Create method here has the same shape: static, no parameters, returning object. That
	/// shape is what lets its address be taken as a delegate*&lt;object&gt; in the matching
	/// Register method, so changing the signature breaks that cast.
	/// </summary>
	[RequiredByAssembly]
	[StubBodyIfTypeNotInstantiated(typeof(AdaptiveDecals))]
	private static object CreateAdaptiveDecals()
	{
		// Returns a new instance on every call, with nothing cached, so each call also runs the
		// parameterless constructor again.
		return new AdaptiveDecals();
	}

	/// <summary>
	/// Each Register helper carries an inlining hint, and Register is its only caller here. The
	/// helper makes a single call that links a type handle, a text key and the address of a Create
	/// method.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[StubBodyIfTypeNotInstantiated(typeof(AdaptiveDecals))]
	private unsafe static void RegisterAdaptiveDecalsFactory()
	{
		// The key is the module name, then four underscores, then the namespace-qualified type
		// name with each dot replaced by two underscores:
		// UnityEngine.AdaptivePerformance.AdaptiveDecals becomes
		// UnityEngine__AdaptivePerformance__AdaptiveDecals after the module prefix.
		global::UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(AdaptiveDecals).TypeHandle, "UnityEngine__AdaptivePerformanceModule____UnityEngine__AdaptivePerformance__AdaptiveDecals", (IntPtr)(delegate*<object>)(&CreateAdaptiveDecals));
	}

	[RequiredByAssembly]
	[StubBodyIfTypeNotInstantiated(typeof(AdaptiveFramerate))]
	private static object CreateAdaptiveFramerate()
	{
		// Same pattern as the decals factory: a fresh instance is boxed as object for the type
		// manager.
		return new AdaptiveFramerate();
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[StubBodyIfTypeNotInstantiated(typeof(AdaptiveFramerate))]
	private unsafe static void RegisterAdaptiveFramerateFactory()
	{
		// The key is a literal and is not computed from typeof, so renaming or moving the type
		// leaves this text unchanged unless it is edited by hand.
		global::UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(AdaptiveFramerate).TypeHandle, "UnityEngine__AdaptivePerformanceModule____UnityEngine__AdaptivePerformance__AdaptiveFramerate", (IntPtr)(delegate*<object>)(&CreateAdaptiveFramerate));
	}

	[RequiredByAssembly]
	[StubBodyIfTypeNotInstantiated(typeof(AdaptiveLOD))]
	private static object CreateAdaptiveLOD()
	{
		// Returns a new AdaptiveLOD through its parameterless constructor.
		return new AdaptiveLOD();
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[StubBodyIfTypeNotInstantiated(typeof(AdaptiveLOD))]
	private unsafe static void RegisterAdaptiveLODFactory()
	{
		// The key keeps the type name's casing exactly, so the segment reads AdaptiveLOD, not a
		// normalised form.
		global::UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(AdaptiveLOD).TypeHandle, "UnityEngine__AdaptivePerformanceModule____UnityEngine__AdaptivePerformance__AdaptiveLOD", (IntPtr)(delegate*<object>)(&CreateAdaptiveLOD));
	}

	[RequiredByAssembly]
	[StubBodyIfTypeNotInstantiated(typeof(AdaptiveLayerCulling))]
	private static object CreateAdaptiveLayerCulling()
	{
		// Returns a new AdaptiveLayerCulling on each call.
		return new AdaptiveLayerCulling();
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[StubBodyIfTypeNotInstantiated(typeof(AdaptiveLayerCulling))]
	private unsafe static void RegisterAdaptiveLayerCullingFactory()
	{
		// The handle and the key both name AdaptiveLayerCulling, and the function address points
		// at the matching Create method. All three must name the same type.
		global::UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(AdaptiveLayerCulling).TypeHandle, "UnityEngine__AdaptivePerformanceModule____UnityEngine__AdaptivePerformance__AdaptiveLayerCulling", (IntPtr)(delegate*<object>)(&CreateAdaptiveLayerCulling));
	}

	[RequiredByAssembly]
	[StubBodyIfTypeNotInstantiated(typeof(AdaptiveLut))]
	private static object CreateAdaptiveLut()
	{
		// Returns a new AdaptiveLut on each call.
		return new AdaptiveLut();
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[StubBodyIfTypeNotInstantiated(typeof(AdaptiveLut))]
	private unsafe static void RegisterAdaptiveLutFactory()
	{
		// Same key rule: the module prefix, four underscores, then the namespace path joined by
		// double underscores.
		global::UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(AdaptiveLut).TypeHandle, "UnityEngine__AdaptivePerformanceModule____UnityEngine__AdaptivePerformance__AdaptiveLut", (IntPtr)(delegate*<object>)(&CreateAdaptiveLut));
	}

	[RequiredByAssembly]
	[StubBodyIfTypeNotInstantiated(typeof(AdaptiveMSAA))]
	private static object CreateAdaptiveMSAA()
	{
		// Returns a new AdaptiveMSAA on each call.
		return new AdaptiveMSAA();
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[StubBodyIfTypeNotInstantiated(typeof(AdaptiveMSAA))]
	private unsafe static void RegisterAdaptiveMSAAFactory()
	{
		// Registers the MSAA factory, following the handle, key and address order used throughout.
		global::UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(AdaptiveMSAA).TypeHandle, "UnityEngine__AdaptivePerformanceModule____UnityEngine__AdaptivePerformance__AdaptiveMSAA", (IntPtr)(delegate*<object>)(&CreateAdaptiveMSAA));
	}

	[RequiredByAssembly]
	[StubBodyIfTypeNotInstantiated(typeof(AdaptiveOnDemandRendering))]
	private static object CreateAdaptiveOnDemandRendering()
	{
		// Returns a new AdaptiveOnDemandRendering on each call.
		return new AdaptiveOnDemandRendering();
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[StubBodyIfTypeNotInstantiated(typeof(AdaptiveOnDemandRendering))]
	private unsafe static void RegisterAdaptiveOnDemandRenderingFactory()
	{
		// The key's final segment, AdaptiveOnDemandRendering, matches the type name exactly.
		global::UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(AdaptiveOnDemandRendering).TypeHandle, "UnityEngine__AdaptivePerformanceModule____UnityEngine__AdaptivePerformance__AdaptiveOnDemandRendering", (IntPtr)(delegate*<object>)(&CreateAdaptiveOnDemandRendering));
	}

	[RequiredByAssembly]
	[StubBodyIfTypeNotInstantiated(typeof(AdaptivePerformanceBatteryModeProvider))]
	private static object CreateBatteryModeProvider()
	{
		// The method name drops the AdaptivePerformance prefix that the type name carries. Only
		// the type handle and the key below identify the type, so the method name plays no part in
		// matching.
		return new AdaptivePerformanceBatteryModeProvider();
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[StubBodyIfTypeNotInstantiated(typeof(AdaptivePerformanceBatteryModeProvider))]
	private unsafe static void RegisterBatteryModeProviderFactory()
	{
		// The key uses the full type name AdaptivePerformanceBatteryModeProvider, not the shorter
		// method name.
		global::UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(AdaptivePerformanceBatteryModeProvider).TypeHandle, "UnityEngine__AdaptivePerformanceModule____UnityEngine__AdaptivePerformance__AdaptivePerformanceBatteryModeProvider", (IntPtr)(delegate*<object>)(&CreateBatteryModeProvider));
	}

	[RequiredByAssembly]
	[StubBodyIfTypeNotInstantiated(typeof(AdaptivePerformanceGeneralSettings))]
	private static object CreateGeneralSettings()
	{
		// Returns a new AdaptivePerformanceGeneralSettings. As with the battery provider, the
		// short method name has no effect on the key.
		return new AdaptivePerformanceGeneralSettings();
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[StubBodyIfTypeNotInstantiated(typeof(AdaptivePerformanceGeneralSettings))]
	private unsafe static void RegisterGeneralSettingsFactory()
	{
		// Registers the general settings factory under its full namespace-qualified key.
		global::UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(AdaptivePerformanceGeneralSettings).TypeHandle, "UnityEngine__AdaptivePerformanceModule____UnityEngine__AdaptivePerformance__AdaptivePerformanceGeneralSettings", (IntPtr)(delegate*<object>)(&CreateGeneralSettings));
	}

	[RequiredByAssembly]
	[StubBodyIfTypeNotInstantiated(typeof(AdaptivePerformanceIndexerSettings))]
	private static object CreateIndexerSettings()
	{
		// Returns a new AdaptivePerformanceIndexerSettings on each call.
		return new AdaptivePerformanceIndexerSettings();
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[StubBodyIfTypeNotInstantiated(typeof(AdaptivePerformanceIndexerSettings))]
	private unsafe static void RegisterIndexerSettingsFactory()
	{
		global::UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(AdaptivePerformanceIndexerSettings).TypeHandle, "UnityEngine__AdaptivePerformanceModule____UnityEngine__AdaptivePerformance__AdaptivePerformanceIndexerSettings", (IntPtr)(delegate*<object>)(&CreateIndexerSettings));
	}

	[RequiredByAssembly]
	[StubBodyIfTypeNotInstantiated(typeof(AdaptivePerformanceManager))]
	private static object CreateManager()
	{
		// Returns a new AdaptivePerformanceManager. Each invocation of this factory yields a
		// separate object, not a shared one.
		return new AdaptivePerformanceManager();
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[StubBodyIfTypeNotInstantiated(typeof(AdaptivePerformanceManager))]
	private unsafe static void RegisterManagerFactory()
	{
		// Registers the manager factory. The key's last segment is AdaptivePerformanceManager.
		global::UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(AdaptivePerformanceManager).TypeHandle, "UnityEngine__AdaptivePerformanceModule____UnityEngine__AdaptivePerformance__AdaptivePerformanceManager", (IntPtr)(delegate*<object>)(&CreateManager));
	}

	[RequiredByAssembly]
	[StubBodyIfTypeNotInstantiated(typeof(AdaptivePerformanceManagerSettings))]
	private static object CreateManagerSettings()
	{
		// Returns a new AdaptivePerformanceManagerSettings on each call.
		return new AdaptivePerformanceManagerSettings();
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[StubBodyIfTypeNotInstantiated(typeof(AdaptivePerformanceManagerSettings))]
	private unsafe static void RegisterManagerSettingsFactory()
	{
		global::UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(AdaptivePerformanceManagerSettings).TypeHandle, "UnityEngine__AdaptivePerformanceModule____UnityEngine__AdaptivePerformance__AdaptivePerformanceManagerSettings", (IntPtr)(delegate*<object>)(&CreateManagerSettings));
	}

	[RequiredByAssembly]
	[StubBodyIfTypeNotInstantiated(typeof(AdaptivePerformanceManagerSpawner))]
	private static object CreateManagerSpawner()
	{
		// Returns a new AdaptivePerformanceManagerSpawner on each call.
		return new AdaptivePerformanceManagerSpawner();
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[StubBodyIfTypeNotInstantiated(typeof(AdaptivePerformanceManagerSpawner))]
	private unsafe static void RegisterManagerSpawnerFactory()
	{
		global::UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(AdaptivePerformanceManagerSpawner).TypeHandle, "UnityEngine__AdaptivePerformanceModule____UnityEngine__AdaptivePerformance__AdaptivePerformanceManagerSpawner", (IntPtr)(delegate*<object>)(&CreateManagerSpawner));
	}

	[RequiredByAssembly]
	[StubBodyIfTypeNotInstantiated(typeof(AdaptivePerformanceNormalModeProvider))]
	private static object CreateNormalModeProvider()
	{
		// Returns a new AdaptivePerformanceNormalModeProvider on each call.
		return new AdaptivePerformanceNormalModeProvider();
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[StubBodyIfTypeNotInstantiated(typeof(AdaptivePerformanceNormalModeProvider))]
	private unsafe static void RegisterNormalModeProviderFactory()
	{
		global::UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(AdaptivePerformanceNormalModeProvider).TypeHandle, "UnityEngine__AdaptivePerformanceModule____UnityEngine__AdaptivePerformance__AdaptivePerformanceNormalModeProvider", (IntPtr)(delegate*<object>)(&CreateNormalModeProvider));
	}

	[RequiredByAssembly]
	[StubBodyIfTypeNotInstantiated(typeof(AdaptivePerformanceScalerProfile))]
	private static object CreateScalerProfile()
	{
		// Returns a new AdaptivePerformanceScalerProfile. The same type is also the element type
		// for the array helper F4hlz further down.
		return new AdaptivePerformanceScalerProfile();
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[StubBodyIfTypeNotInstantiated(typeof(AdaptivePerformanceScalerProfile))]
	private unsafe static void RegisterScalerProfileFactory()
	{
		global::UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(AdaptivePerformanceScalerProfile).TypeHandle, "UnityEngine__AdaptivePerformanceModule____UnityEngine__AdaptivePerformance__AdaptivePerformanceScalerProfile", (IntPtr)(delegate*<object>)(&CreateScalerProfile));
	}

	[RequiredByAssembly]
	[StubBodyIfTypeNotInstantiated(typeof(AdaptivePerformanceScalerSettings))]
	private static object CreateScalerSettings()
	{
		// Returns a new AdaptivePerformanceScalerSettings. Its two nested types get their own
		// factory pairs below.
		return new AdaptivePerformanceScalerSettings();
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[StubBodyIfTypeNotInstantiated(typeof(AdaptivePerformanceScalerSettings))]
	private unsafe static void RegisterScalerSettingsFactory()
	{
		global::UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(AdaptivePerformanceScalerSettings).TypeHandle, "UnityEngine__AdaptivePerformanceModule____UnityEngine__AdaptivePerformance__AdaptivePerformanceScalerSettings", (IntPtr)(delegate*<object>)(&CreateScalerSettings));
	}

	[RequiredByAssembly]
	[StubBodyIfTypeNotInstantiated(typeof(AdaptivePerformanceScalerSettings.PerModeScalerSettings))]
	private static object CreatePerModeScalerSettings()
	{
		// Builds the nested PerModeScalerSettings type, reached through its enclosing
		// AdaptivePerformanceScalerSettings.
		return new AdaptivePerformanceScalerSettings.PerModeScalerSettings();
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[StubBodyIfTypeNotInstantiated(typeof(AdaptivePerformanceScalerSettings.PerModeScalerSettings))]
	private unsafe static void RegisterPerModeScalerSettingsFactory()
	{
		// For a nested type, the enclosing and nested names are also joined with two underscores:
		// AdaptivePerformanceScalerSettings__PerModeScalerSettings.
		global::UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(AdaptivePerformanceScalerSettings.PerModeScalerSettings).TypeHandle, "UnityEngine__AdaptivePerformanceModule____UnityEngine__AdaptivePerformance__AdaptivePerformanceScalerSettings__PerModeScalerSettings", (IntPtr)(delegate*<object>)(&CreatePerModeScalerSettings));
	}

	[RequiredByAssembly]
	[StubBodyIfTypeNotInstantiated(typeof(AdaptivePerformanceScalerSettings.SharedScalerState))]
	private static object CreateSharedScalerState()
	{
		// Builds the nested SharedScalerState type, which F7bAC's sibling FAL4D also uses as a
		// list element type.
		return new AdaptivePerformanceScalerSettings.SharedScalerState();
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[StubBodyIfTypeNotInstantiated(typeof(AdaptivePerformanceScalerSettings.SharedScalerState))]
	private unsafe static void RegisterSharedScalerStateFactory()
	{
		// Registers the nested type under AdaptivePerformanceScalerSettings__SharedScalerState. A
		// separate registration is needed because the outer type's factory does not cover nested
		// types.
		global::UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(AdaptivePerformanceScalerSettings.SharedScalerState).TypeHandle, "UnityEngine__AdaptivePerformanceModule____UnityEngine__AdaptivePerformance__AdaptivePerformanceScalerSettings__SharedScalerState", (IntPtr)(delegate*<object>)(&CreateSharedScalerState));
	}

	[RequiredByAssembly]
	[StubBodyIfTypeNotInstantiated(typeof(AdaptivePerformanceScalerSettingsBase))]
	private static object CreateScalerSettingsBase()
	{
		// Returns a new AdaptivePerformanceScalerSettingsBase. It is constructed directly, so it
		// has an accessible parameterless constructor.
		return new AdaptivePerformanceScalerSettingsBase();
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[StubBodyIfTypeNotInstantiated(typeof(AdaptivePerformanceScalerSettingsBase))]
	private unsafe static void RegisterScalerSettingsBaseFactory()
	{
		global::UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(AdaptivePerformanceScalerSettingsBase).TypeHandle, "UnityEngine__AdaptivePerformanceModule____UnityEngine__AdaptivePerformance__AdaptivePerformanceScalerSettingsBase", (IntPtr)(delegate*<object>)(&CreateScalerSettingsBase));
	}

	[RequiredByAssembly]
	[StubBodyIfTypeNotInstantiated(typeof(AdaptivePerformanceStableFrameModeProvider))]
	private static object CreateStableFrameModeProvider()
	{
		// Returns a new AdaptivePerformanceStableFrameModeProvider on each call.
		return new AdaptivePerformanceStableFrameModeProvider();
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[StubBodyIfTypeNotInstantiated(typeof(AdaptivePerformanceStableFrameModeProvider))]
	private unsafe static void RegisterStableFrameModeProviderFactory()
	{
		global::UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(AdaptivePerformanceStableFrameModeProvider).TypeHandle, "UnityEngine__AdaptivePerformanceModule____UnityEngine__AdaptivePerformance__AdaptivePerformanceStableFrameModeProvider", (IntPtr)(delegate*<object>)(&CreateStableFrameModeProvider));
	}

	[RequiredByAssembly]
	[StubBodyIfTypeNotInstantiated(typeof(AdaptivePhysics))]
	private static object CreateAdaptivePhysics()
	{
		// Returns a new AdaptivePhysics on each call.
		return new AdaptivePhysics();
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[StubBodyIfTypeNotInstantiated(typeof(AdaptivePhysics))]
	private unsafe static void RegisterAdaptivePhysicsFactory()
	{
		global::UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(AdaptivePhysics).TypeHandle, "UnityEngine__AdaptivePerformanceModule____UnityEngine__AdaptivePerformance__AdaptivePhysics", (IntPtr)(delegate*<object>)(&CreateAdaptivePhysics));
	}

	[RequiredByAssembly]
	[StubBodyIfTypeNotInstantiated(typeof(AdaptiveResolution))]
	private static object CreateAdaptiveResolution()
	{
		// Returns a new AdaptiveResolution on each call.
		return new AdaptiveResolution();
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[StubBodyIfTypeNotInstantiated(typeof(AdaptiveResolution))]
	private unsafe static void RegisterAdaptiveResolutionFactory()
	{
		global::UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(AdaptiveResolution).TypeHandle, "UnityEngine__AdaptivePerformanceModule____UnityEngine__AdaptivePerformance__AdaptiveResolution", (IntPtr)(delegate*<object>)(&CreateAdaptiveResolution));
	}

	[RequiredByAssembly]
	[StubBodyIfTypeNotInstantiated(typeof(AdaptiveShadowCascade))]
	private static object CreateAdaptiveShadowCascade()
	{
		// Returns a new AdaptiveShadowCascade on each call.
		return new AdaptiveShadowCascade();
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[StubBodyIfTypeNotInstantiated(typeof(AdaptiveShadowCascade))]
	private unsafe static void RegisterAdaptiveShadowCascadeFactory()
	{
		global::UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(AdaptiveShadowCascade).TypeHandle, "UnityEngine__AdaptivePerformanceModule____UnityEngine__AdaptivePerformance__AdaptiveShadowCascade", (IntPtr)(delegate*<object>)(&CreateAdaptiveShadowCascade));
	}

	[RequiredByAssembly]
	[StubBodyIfTypeNotInstantiated(typeof(AdaptiveShadowDistance))]
	private static object CreateAdaptiveShadowDistance()
	{
		// Returns a new AdaptiveShadowDistance on each call.
		return new AdaptiveShadowDistance();
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[StubBodyIfTypeNotInstantiated(typeof(AdaptiveShadowDistance))]
	private unsafe static void RegisterAdaptiveShadowDistanceFactory()
	{
		global::UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(AdaptiveShadowDistance).TypeHandle, "UnityEngine__AdaptivePerformanceModule____UnityEngine__AdaptivePerformance__AdaptiveShadowDistance", (IntPtr)(delegate*<object>)(&CreateAdaptiveShadowDistance));
	}

	[RequiredByAssembly]
	[StubBodyIfTypeNotInstantiated(typeof(AdaptiveShadowQuality))]
	private static object CreateAdaptiveShadowQuality()
	{
		// Returns a new AdaptiveShadowQuality on each call.
		return new AdaptiveShadowQuality();
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[StubBodyIfTypeNotInstantiated(typeof(AdaptiveShadowQuality))]
	private unsafe static void RegisterAdaptiveShadowQualityFactory()
	{
		global::UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(AdaptiveShadowQuality).TypeHandle, "UnityEngine__AdaptivePerformanceModule____UnityEngine__AdaptivePerformance__AdaptiveShadowQuality", (IntPtr)(delegate*<object>)(&CreateAdaptiveShadowQuality));
	}

	[RequiredByAssembly]
	[StubBodyIfTypeNotInstantiated(typeof(AdaptiveShadowmapResolution))]
	private static object CreateAdaptiveShadowmapResolution()
	{
		// Returns a new AdaptiveShadowmapResolution. Note the lowercase m, which the key below
		// keeps as written.
		return new AdaptiveShadowmapResolution();
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[StubBodyIfTypeNotInstantiated(typeof(AdaptiveShadowmapResolution))]
	private unsafe static void RegisterAdaptiveShadowmapResolutionFactory()
	{
		global::UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(AdaptiveShadowmapResolution).TypeHandle, "UnityEngine__AdaptivePerformanceModule____UnityEngine__AdaptivePerformance__AdaptiveShadowmapResolution", (IntPtr)(delegate*<object>)(&CreateAdaptiveShadowmapResolution));
	}

	[RequiredByAssembly]
	[StubBodyIfTypeNotInstantiated(typeof(AdaptiveSorting))]
	private static object CreateAdaptiveSorting()
	{
		// Returns a new AdaptiveSorting on each call.
		return new AdaptiveSorting();
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[StubBodyIfTypeNotInstantiated(typeof(AdaptiveSorting))]
	private unsafe static void RegisterAdaptiveSortingFactory()
	{
		global::UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(AdaptiveSorting).TypeHandle, "UnityEngine__AdaptivePerformanceModule____UnityEngine__AdaptivePerformance__AdaptiveSorting", (IntPtr)(delegate*<object>)(&CreateAdaptiveSorting));
	}

	[RequiredByAssembly]
	[StubBodyIfTypeNotInstantiated(typeof(AdaptiveTransparency))]
	private static object CreateAdaptiveTransparency()
	{
		// Returns a new AdaptiveTransparency on each call.
		return new AdaptiveTransparency();
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[StubBodyIfTypeNotInstantiated(typeof(AdaptiveTransparency))]
	private unsafe static void RegisterAdaptiveTransparencyFactory()
	{
		global::UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(AdaptiveTransparency).TypeHandle, "UnityEngine__AdaptivePerformanceModule____UnityEngine__AdaptivePerformance__AdaptiveTransparency", (IntPtr)(delegate*<object>)(&CreateAdaptiveTransparency));
	}

	[RequiredByAssembly]
	[StubBodyIfTypeNotInstantiated(typeof(AdaptiveViewDistance))]
	private static object CreateAdaptiveViewDistance()
	{
		// Returns a new AdaptiveViewDistance on each call.
		return new AdaptiveViewDistance();
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[StubBodyIfTypeNotInstantiated(typeof(AdaptiveViewDistance))]
	private unsafe static void RegisterAdaptiveViewDistanceFactory()
	{
		global::UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(AdaptiveViewDistance).TypeHandle, "UnityEngine__AdaptivePerformanceModule____UnityEngine__AdaptivePerformance__AdaptiveViewDistance", (IntPtr)(delegate*<object>)(&CreateAdaptiveViewDistance));
	}

	[RequiredByAssembly]
	[StubBodyIfTypeNotInstantiated(typeof(BasicProviderLoader))]
	private static object CreateBasicProviderLoader()
	{
		// Builds the loader from the UnityEngine.AdaptivePerformance.Basic namespace, which this
		// file imports separately.
		return new BasicProviderLoader();
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[StubBodyIfTypeNotInstantiated(typeof(BasicProviderLoader))]
	private unsafe static void RegisterBasicProviderLoaderFactory()
	{
		// Types in the Basic namespace get one more segment:
		// UnityEngine__AdaptivePerformance__Basic__BasicProviderLoader.
		global::UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(BasicProviderLoader).TypeHandle, "UnityEngine__AdaptivePerformanceModule____UnityEngine__AdaptivePerformance__Basic__BasicProviderLoader", (IntPtr)(delegate*<object>)(&CreateBasicProviderLoader));
	}

	[RequiredByAssembly]
	[StubBodyIfTypeNotInstantiated(typeof(BasicProviderSettings))]
	private static object CreateBasicProviderSettings()
	{
		// Returns a new BasicProviderSettings on each call.
		return new BasicProviderSettings();
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[StubBodyIfTypeNotInstantiated(typeof(BasicProviderSettings))]
	private unsafe static void RegisterBasicProviderSettingsFactory()
	{
		// Registers with the same Basic segment added to the key as the loader above.
		global::UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(BasicProviderSettings).TypeHandle, "UnityEngine__AdaptivePerformanceModule____UnityEngine__AdaptivePerformance__Basic__BasicProviderSettings", (IntPtr)(delegate*<object>)(&CreateBasicProviderSettings));
	}

	[RequiredByAssembly]
	[StubBodyIfTypeNotInstantiated(typeof(IAdaptivePerformanceSettings))]
	private static object CreateAdaptivePerformanceSettings()
	{
		// Built with new like every other type here, so IAdaptivePerformanceSettings has an
		// accessible parameterless constructor.
		return new IAdaptivePerformanceSettings();
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[StubBodyIfTypeNotInstantiated(typeof(IAdaptivePerformanceSettings))]
	private unsafe static void RegisterAdaptivePerformanceSettingsFactory()
	{
		// The final factory registration. Its key ends in IAdaptivePerformanceSettings, exactly as
		// the type is named.
		global::UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(IAdaptivePerformanceSettings).TypeHandle, "UnityEngine__AdaptivePerformanceModule____UnityEngine__AdaptivePerformance__IAdaptivePerformanceSettings", (IntPtr)(delegate*<object>)(&CreateAdaptivePerformanceSettings));
	}

	/// <summary>
	/// Each F method passes a by-ref object slot and a count n to a SerializationFactoryHelpers
	/// method for one element type, then returns that helper's result. Because the slot is passed
	/// by ref, the helper can replace the caller's stored object.
	/// </summary>
	[StubBodyIfTypeNotInstantiated(typeof(float))]
	[RequiredByAssembly]
	private static object F5BdZ(ref object slot, int n)
	{
		// The element type here is float, a value type. Every other helper in this file uses a
		// reference type as its element.
		return SerializationFactoryHelpers.EnsureArrayBacking<float>(ref slot, n);
	}

	/// <summary>
	/// Uses the list variant, for AdaptivePerformanceLoader elements.
	/// </summary>
	[RequiredByAssembly]
	[StubBodyIfTypeNotInstantiated(typeof(AdaptivePerformanceLoader))]
	private static object F18C6(ref object slot, int n)
	{
		return SerializationFactoryHelpers.EnsureListBacking<AdaptivePerformanceLoader>(ref slot, n);
	}

	[RequiredByAssembly]
	[StubBodyIfTypeNotInstantiated(typeof(AdaptivePerformanceScaler))]
	private static object F65EU(ref object slot, int n)
	{
		// AdaptivePerformanceScaler has both an array helper here and a list helper next. The two
		// call different SerializationFactoryHelpers methods, so they cannot stand in for each
		// other.
		return SerializationFactoryHelpers.EnsureArrayBacking<AdaptivePerformanceScaler>(ref slot, n);
	}

	[RequiredByAssembly]
	[StubBodyIfTypeNotInstantiated(typeof(AdaptivePerformanceScaler))]
	private static object FHgLa(ref object slot, int n)
	{
		// The list counterpart to F65EU for the same element type.
		return SerializationFactoryHelpers.EnsureListBacking<AdaptivePerformanceScaler>(ref slot, n);
	}

	[RequiredByAssembly]
	[StubBodyIfTypeNotInstantiated(typeof(AdaptivePerformanceScalerProfile))]
	private static object F4hlz(ref object slot, int n)
	{
		// Array helper for AdaptivePerformanceScalerProfile elements.
		return SerializationFactoryHelpers.EnsureArrayBacking<AdaptivePerformanceScalerProfile>(ref slot, n);
	}

	[RequiredByAssembly]
	[StubBodyIfTypeNotInstantiated(typeof(AdaptivePerformanceScalerSettings.PerModeScalerSettings))]
	private static object F7bAC(ref object slot, int n)
	{
		// List helper for the nested PerModeScalerSettings type.
		return SerializationFactoryHelpers.EnsureListBacking<AdaptivePerformanceScalerSettings.PerModeScalerSettings>(ref slot, n);
	}

	[StubBodyIfTypeNotInstantiated(typeof(AdaptivePerformanceScalerSettings.SharedScalerState))]
	[RequiredByAssembly]
	private static object FAL4D(ref object slot, int n)
	{
		// List helper for the nested SharedScalerState type.
		return SerializationFactoryHelpers.EnsureListBacking<AdaptivePerformanceScalerSettings.SharedScalerState>(ref slot, n);
	}

	[StubBodyIfTypeNotInstantiated(typeof(AdaptivePerformanceScalerSettingsBase))]
	[RequiredByAssembly]
	private static object FKwLC(ref object slot, int n)
	{
		// Array helper for AdaptivePerformanceScalerSettingsBase. It is the fourth array helper;
		// there are also four list helpers.
		return SerializationFactoryHelpers.EnsureArrayBacking<AdaptivePerformanceScalerSettingsBase>(ref slot, n);
	}

	/// <summary>
	/// Registers all 32 factories and then runs seven further calls. The using declaration disposes
	/// the scope when the method returns, so only calls made inside this body fall within the scope
	/// opened for this class.
	/// </summary>
	[RequiredByAssembly]
	internal static void Register()
	{
		using global::UnityEngine.Internal.TypeManagerV2.RegistrationScope __ = global::UnityEngine.Internal.TypeManagerV2.BeginRegistration(typeof(UnityEngine__AdaptivePerformanceModule__SFR).TypeHandle);
		// Factories are registered in the same order as the pairs are declared. Each of the 32
		// types appears once.
		RegisterAdaptiveDecalsFactory();
		RegisterAdaptiveFramerateFactory();
		RegisterAdaptiveLODFactory();
		RegisterAdaptiveLayerCullingFactory();
		RegisterAdaptiveLutFactory();
		RegisterAdaptiveMSAAFactory();
		RegisterAdaptiveOnDemandRenderingFactory();
		RegisterBatteryModeProviderFactory();
		RegisterGeneralSettingsFactory();
		RegisterIndexerSettingsFactory();
		RegisterManagerFactory();
		RegisterManagerSettingsFactory();
		RegisterManagerSpawnerFactory();
		RegisterNormalModeProviderFactory();
		RegisterScalerProfileFactory();
		RegisterScalerSettingsFactory();
		RegisterPerModeScalerSettingsFactory();
		RegisterSharedScalerStateFactory();
		RegisterScalerSettingsBaseFactory();
		RegisterStableFrameModeProviderFactory();
		RegisterAdaptivePhysicsFactory();
		RegisterAdaptiveResolutionFactory();
		RegisterAdaptiveShadowCascadeFactory();
		RegisterAdaptiveShadowDistanceFactory();
		RegisterAdaptiveShadowQualityFactory();
		RegisterAdaptiveShadowmapResolutionFactory();
		RegisterAdaptiveSortingFactory();
		RegisterAdaptiveTransparencyFactory();
		RegisterAdaptiveViewDistanceFactory();
		RegisterBasicProviderLoaderFactory();
		RegisterBasicProviderSettingsFactory();
		// The last factory registration. Any new factory pair needs its Register helper called
		// somewhere in this block to take effect.
		RegisterAdaptivePerformanceSettingsFactory();
		// These seven calls run after every factory is registered and before the scope is disposed
		// at the end of the method.
		FEnml();
		FBwWJ();
		FLkiZ();
		FKcSE();
		F7i0i();
		FCQ4Q();
		F5n7V();
	}

	/// <summary>
	/// Second entry point, which adds nothing of its own before or after Register.
	/// </summary>
	internal static void RegisterLifecycleMethod()
	{
		// Forwards straight to Register. Calling both entry points runs the full registration
		// twice.
		Register();
	}
}
