/*
 * Each method registers one array or List type from the adaptive-performance module with
 * TypeManagerV2. It passes the type's runtime handle, a name string and the raw address of a
 * static function that takes a ref object and an int and returns an object. The name is the module
 * prefix, then four underscores, then the type's full name with every dot turned into a double
 * underscore. The methods share no state and none calls another, so each registration stands
 * alone.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine.AdaptivePerformance;
using UnityEngine.Scripting;

/// <summary>Registers each collection-backing helper with TypeManagerV2 as its type's factory.</summary>
internal static partial class UnityEngine__AdaptivePerformanceModule__SFR
{
	/// <summary>
	/// Aggressive inlining lets each one-line registration fold into its caller; the attribute
	/// beneath names float, the element type of the registered array.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[StubBodyIfTypeNotInstantiated(typeof(float))]
	private static unsafe void FEnml()
	{
		// Taking &F5BdZ as a delegate*<ref object, int, object> and casting it to IntPtr hands the
		// registry a bare address, not a delegate, so F5BdZ must keep exactly that static
		// signature. As a name example, float[] is System.Single[], which becomes System__Single[]
		// after the prefix.
		global::UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(float[]).TypeHandle, "UnityEngine__AdaptivePerformanceModule____System__Single[]", (IntPtr)(delegate*<ref object, int, object>)(&F5BdZ));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[StubBodyIfTypeNotInstantiated(typeof(AdaptivePerformanceLoader))]
	private static unsafe void FBwWJ()
	{
		// Generic arguments keep their angle brackets while their dots still become double
		// underscores, so List<AdaptivePerformanceLoader> yields
		// System__Collections__Generic__List<UnityEngine__AdaptivePerformance__AdaptivePerformanceLoader>.
		global::UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(List<AdaptivePerformanceLoader>).TypeHandle, "UnityEngine__AdaptivePerformanceModule____System__Collections__Generic__List<UnityEngine__AdaptivePerformance__AdaptivePerformanceLoader>", (IntPtr)(delegate*<ref object, int, object>)(&F18C6));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[StubBodyIfTypeNotInstantiated(typeof(AdaptivePerformanceScaler))]
	private static unsafe void FLkiZ()
	{
		global::UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(AdaptivePerformanceScaler[]).TypeHandle, "UnityEngine__AdaptivePerformanceModule____UnityEngine__AdaptivePerformance__AdaptivePerformanceScaler[]", (IntPtr)(delegate*<ref object, int, object>)(&F65EU));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[StubBodyIfTypeNotInstantiated(typeof(AdaptivePerformanceScaler))]
	private static unsafe void FKcSE()
	{
		// The scaler array and the scaler List are different runtime types with different handles,
		// so each needs its own registration and its own function.
		global::UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(List<AdaptivePerformanceScaler>).TypeHandle, "UnityEngine__AdaptivePerformanceModule____System__Collections__Generic__List<UnityEngine__AdaptivePerformance__AdaptivePerformanceScaler>", (IntPtr)(delegate*<ref object, int, object>)(&FHgLa));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[StubBodyIfTypeNotInstantiated(typeof(AdaptivePerformanceScalerProfile))]
	private static unsafe void F7i0i()
	{
		global::UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(AdaptivePerformanceScalerProfile[]).TypeHandle, "UnityEngine__AdaptivePerformanceModule____UnityEngine__AdaptivePerformance__AdaptivePerformanceScalerProfile[]", (IntPtr)(delegate*<ref object, int, object>)(&F4hlz));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[StubBodyIfTypeNotInstantiated(typeof(AdaptivePerformanceScalerSettings.PerModeScalerSettings))]
	private static unsafe void FCQ4Q()
	{
		// A nested type is joined to its outer class by a double underscore as well, as in
		// AdaptivePerformanceScalerSettings__PerModeScalerSettings.
		global::UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(List<AdaptivePerformanceScalerSettings.PerModeScalerSettings>).TypeHandle, "UnityEngine__AdaptivePerformanceModule____System__Collections__Generic__List<UnityEngine__AdaptivePerformance__AdaptivePerformanceScalerSettings__PerModeScalerSettings>", (IntPtr)(delegate*<ref object, int, object>)(&F7bAC));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[StubBodyIfTypeNotInstantiated(typeof(AdaptivePerformanceScalerSettings.SharedScalerState))]
	private static unsafe void F5n7V()
	{
		global::UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(List<AdaptivePerformanceScalerSettings.SharedScalerState>).TypeHandle, "UnityEngine__AdaptivePerformanceModule____System__Collections__Generic__List<UnityEngine__AdaptivePerformance__AdaptivePerformanceScalerSettings__SharedScalerState>", (IntPtr)(delegate*<ref object, int, object>)(&FAL4D));
	}
}
