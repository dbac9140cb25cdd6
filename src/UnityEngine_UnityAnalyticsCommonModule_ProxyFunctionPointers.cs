/*
 * Exposes a set of parameterless analytics factory methods to native code through C-callable entry
 * points. Each private static method is marked UnmanagedCallersOnly with the cdecl convention, so
 * C# code cannot call it directly and reaches it only through its address. A call runs one
 * factory, turns the managed result into a native handle with
 * ManagedObjectMarshalling.ConvertToNativeForProxy, and writes that handle through the returnValue
 * pointer. Any exception is converted the same way and written to the caller's exception slot
 * instead of being thrown. The methods share no state, so they can be called in any order and any
 * number of times. NativeFunctionPtrs lays out one pointer-sized slot per entry point in a fixed
 * sequential order.
 */
using System;
using System.Runtime.InteropServices;
using UnityEngine.Bindings;
using UnityEditor.Analytics;
using UnityEngine;
using UnityEngine.Analytics;
using System.Runtime.CompilerServices;
using UnityEngine.Scripting;
using Unity.Profiling;

/// <summary>
/// Static and internal, with no fields of its own: the entry points and the pointer table are all
/// private, so no C# code outside this class can name them.
/// </summary>
internal static class UnityEngine_UnityAnalyticsCommonModule_ProxyFunctionPointers
{
	/// <summary>
	/// The profiling attribute keeps these thin proxies out of deep profiling. UnmanagedCallersOnly
	/// with CallConvCdecl makes the method callable from native code using the C calling
	/// convention. Such a method may only take blittable parameters, which is why both arguments
	/// are raw pointers rather than managed types.
	/// </summary>
	[Unity.Profiling.IgnoredByDeepProfilerAttribute]
	[UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
	private static unsafe void UnityEngine_Analytics_SubsystemsAnalyticStart_CreateSubsystemsAnalyticStart_UnmanagedCallers (System.IntPtr* returnValue, System.IntPtr exception)
	{
		// The try has to cover both the factory call and the conversion. An exception escaping an
		// UnmanagedCallersOnly method into native frames terminates the process instead of
		// reaching the caller.
		try
		{
			// returnValue is dereferenced only after the factory has returned. If
			// CreateSubsystemsAnalyticStart throws, the slot keeps whatever the native caller
			// stored there, so a caller that wants to detect failure without an exception slot
			// must pre-set it, for example to zero.
			var returnValueFromManaged = UnityEngine.Analytics.SubsystemsAnalyticStart.CreateSubsystemsAnalyticStart();
			*returnValue = (System.IntPtr)UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(returnValueFromManaged);
		}
		catch (global::System.Exception metadataManagedException)
		{
			// A zero exception address means the caller asked for no error report. The exception
			// is then dropped and the method returns normally, so the failure shows only as an
			// unchanged returnValue slot.
			if (exception != System.IntPtr.Zero)
				*(System.IntPtr*)exception = (System.IntPtr)UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(metadataManagedException);
		}
	}

	/// <summary>
	/// Same shape as the start proxy above, but it calls SubsystemsAnalyticStop. The two are
	/// separate entry points with separate table slots, so native code chooses the factory by which
	/// address it calls, not by any argument.
	/// </summary>
	[Unity.Profiling.IgnoredByDeepProfilerAttribute]
	[UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
	private static unsafe void UnityEngine_Analytics_SubsystemsAnalyticStop_CreateSubsystemsAnalyticStop_UnmanagedCallers (System.IntPtr* returnValue, System.IntPtr exception)
	{
		try
		{
			// The cast to IntPtr matches the slot type that returnValue points to; the conversion
			// result is written as one pointer-sized value.
			var returnValueFromManaged = UnityEngine.Analytics.SubsystemsAnalyticStop.CreateSubsystemsAnalyticStop();
			*returnValue = (System.IntPtr)UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(returnValueFromManaged);
		}
		catch (global::System.Exception metadataManagedException)
		{
			// The exception slot is written at most once per call, and only on failure. On success
			// it is not touched, so the caller must clear it beforehand to tell the two outcomes
			// apart.
			if (exception != System.IntPtr.Zero)
				*(System.IntPtr*)exception = (System.IntPtr)UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(metadataManagedException);
		}
	}

	/// <summary>
	/// Proxy for SubsystemsAnalyticInfo.CreateSubsystemsAnalyticInfo. Its table slot is the first
	/// of the UnityEngine group in NativeFunctionPtrs, at index 24 (byte offset 192 with 8-byte
	/// pointers), although it is third in this file.
	/// </summary>
	[Unity.Profiling.IgnoredByDeepProfilerAttribute]
	[UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
	private static unsafe void UnityEngine_Analytics_SubsystemsAnalyticInfo_CreateSubsystemsAnalyticInfo_UnmanagedCallers (System.IntPtr* returnValue, System.IntPtr exception)
	{
		try
		{
			// The factory takes no arguments, so native code passes nothing but the two output
			// addresses, and the whole result travels back as one handle.
			var returnValueFromManaged = UnityEngine.Analytics.SubsystemsAnalyticInfo.CreateSubsystemsAnalyticInfo();
			*returnValue = (System.IntPtr)UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(returnValueFromManaged);
		}
		catch (global::System.Exception metadataManagedException)
		{
			if (exception != System.IntPtr.Zero)
				*(System.IntPtr*)exception = (System.IntPtr)UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(metadataManagedException);
		}
	}

	/// <summary>
	/// Entry point for VRDeviceAnalyticAspect.CreateVRDeviceAnalyticAspect. In the pointer table it
	/// sits at index 28, after VRDeviceActiveControllersAnalytic, because the fields are sorted by
	/// name and "Active" sorts before "Analytic".
	/// </summary>
	[Unity.Profiling.IgnoredByDeepProfilerAttribute]
	[UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
	private static unsafe void UnityEngine_Analytics_VRDeviceAnalyticAspect_CreateVRDeviceAnalyticAspect_UnmanagedCallers (System.IntPtr* returnValue, System.IntPtr exception)
	{
		try
		{
			// Like every proxy here, this runs on whichever thread native code calls from, and the
			// method adds no locking of its own.
			var returnValueFromManaged = UnityEngine.Analytics.VRDeviceAnalyticAspect.CreateVRDeviceAnalyticAspect();
			*returnValue = (System.IntPtr)UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(returnValueFromManaged);
		}
		catch (global::System.Exception metadataManagedException)
		{
			if (exception != System.IntPtr.Zero)
				*(System.IntPtr*)exception = (System.IntPtr)UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(metadataManagedException);
		}
	}

	/// <summary>
	/// Proxy for VRDeviceMirrorAnalytic.CreateVRDeviceMirrorAnalytic, at table index 29 (byte
	/// offset 232 with 8-byte pointers, 116 with 4-byte pointers).
	/// </summary>
	[Unity.Profiling.IgnoredByDeepProfilerAttribute]
	[UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
	private static unsafe void UnityEngine_Analytics_VRDeviceMirrorAnalytic_CreateVRDeviceMirrorAnalytic_UnmanagedCallers (System.IntPtr* returnValue, System.IntPtr exception)
	{
		try
		{
			// Each call runs the factory again and returns whatever handle ConvertToNativeForProxy
			// yields for that result; the proxy caches nothing between calls.
			var returnValueFromManaged = UnityEngine.Analytics.VRDeviceMirrorAnalytic.CreateVRDeviceMirrorAnalytic();
			*returnValue = (System.IntPtr)UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(returnValueFromManaged);
		}
		catch (global::System.Exception metadataManagedException)
		{
			if (exception != System.IntPtr.Zero)
				*(System.IntPtr*)exception = (System.IntPtr)UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(metadataManagedException);
		}
	}

	/// <summary>
	/// Proxy for VRDeviceUserAnalytic.CreateVRDeviceUserAnalytic. Its slot is the last field of
	/// NativeFunctionPtrs, index 30, so with 8-byte pointers it occupies bytes 240 to 247.
	/// </summary>
	[Unity.Profiling.IgnoredByDeepProfilerAttribute]
	[UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
	private static unsafe void UnityEngine_Analytics_VRDeviceUserAnalytic_CreateVRDeviceUserAnalytic_UnmanagedCallers (System.IntPtr* returnValue, System.IntPtr exception)
	{
		try
		{
			// The local holding the managed result goes out of scope when the method returns. Any
			// lifetime of the object behind the handle therefore rests with
			// ConvertToNativeForProxy and the native caller, not with this method.
			var returnValueFromManaged = UnityEngine.Analytics.VRDeviceUserAnalytic.CreateVRDeviceUserAnalytic();
			*returnValue = (System.IntPtr)UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(returnValueFromManaged);
		}
		catch (global::System.Exception metadataManagedException)
		{
			if (exception != System.IntPtr.Zero)
				*(System.IntPtr*)exception = (System.IntPtr)UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(metadataManagedException);
		}
	}

	/// <summary>
	/// Proxy for VRDeviceActiveControllersAnalytic.CreateVRDeviceActiveControllersAnalytic, at slot
	/// index 27. It closes the UnityEngine.Analytics group of methods in this file; the
	/// UnityEditor.Analytics factories follow.
	/// </summary>
	[Unity.Profiling.IgnoredByDeepProfilerAttribute]
	[UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
	private static unsafe void UnityEngine_Analytics_VRDeviceActiveControllersAnalytic_CreateVRDeviceActiveControllersAnalytic_UnmanagedCallers (System.IntPtr* returnValue, System.IntPtr exception)
	{
		try
		{
			var returnValueFromManaged = UnityEngine.Analytics.VRDeviceActiveControllersAnalytic.CreateVRDeviceActiveControllersAnalytic();
			*returnValue = (System.IntPtr)UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(returnValueFromManaged);
		}
		catch (global::System.Exception metadataManagedException)
		{
			if (exception != System.IntPtr.Zero)
				*(System.IntPtr*)exception = (System.IntPtr)UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(metadataManagedException);
		}
	}

	/// <summary>
	/// First of the UnityEditor.Analytics proxies. It calls
	/// AssetDatabaseRefreshAnalytic.CreateAssetDatabaseRefreshAnalytic, and its slot is the very
	/// first field of NativeFunctionPtrs, at offset 0.
	/// </summary>
	[Unity.Profiling.IgnoredByDeepProfilerAttribute]
	[UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
	private static unsafe void UnityEditor_Analytics_AssetDatabaseRefreshAnalytic_CreateAssetDatabaseRefreshAnalytic_UnmanagedCallers (System.IntPtr* returnValue, System.IntPtr exception)
	{
		try
		{
			// The conversion step is identical for the editor and engine namespaces; across all
			// proxies only the factory call differs.
			var returnValueFromManaged = UnityEditor.Analytics.AssetDatabaseRefreshAnalytic.CreateAssetDatabaseRefreshAnalytic();
			*returnValue = (System.IntPtr)UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(returnValueFromManaged);
		}
		catch (global::System.Exception metadataManagedException)
		{
			if (exception != System.IntPtr.Zero)
				*(System.IntPtr*)exception = (System.IntPtr)UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(metadataManagedException);
		}
	}

	/// <summary>
	/// Proxy for ProjectSettingsInformationAnalytic.CreateProjectSettingsInformationAnalytic. Its
	/// slot index is 18, placed after all the PackageManager slots by the name ordering ("Pa"
	/// before "Pr").
	/// </summary>
	[Unity.Profiling.IgnoredByDeepProfilerAttribute]
	[UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
	private static unsafe void UnityEditor_Analytics_ProjectSettingsInformationAnalytic_CreateProjectSettingsInformationAnalytic_UnmanagedCallers (System.IntPtr* returnValue, System.IntPtr exception)
	{
		try
		{
			// returnValue is written without a zero check, so the caller must always pass a valid
			// address for it, unlike the optional exception slot.
			var returnValueFromManaged = UnityEditor.Analytics.ProjectSettingsInformationAnalytic.CreateProjectSettingsInformationAnalytic();
			*returnValue = (System.IntPtr)UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(returnValueFromManaged);
		}
		catch (global::System.Exception metadataManagedException)
		{
			if (exception != System.IntPtr.Zero)
				*(System.IntPtr*)exception = (System.IntPtr)UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(metadataManagedException);
		}
	}

	/// <summary>
	/// Proxy for BuildAssetBundleAnalytic.CreateBuildAssetBundleAnalytic, at slot index 4 (offset
	/// 32 with 8-byte pointers).
	/// </summary>
	[Unity.Profiling.IgnoredByDeepProfilerAttribute]
	[UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
	private static unsafe void UnityEditor_Analytics_BuildAssetBundleAnalytic_CreateBuildAssetBundleAnalytic_UnmanagedCallers (System.IntPtr* returnValue, System.IntPtr exception)
	{
		try
		{
			var returnValueFromManaged = UnityEditor.Analytics.BuildAssetBundleAnalytic.CreateBuildAssetBundleAnalytic();
			*returnValue = (System.IntPtr)UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(returnValueFromManaged);
		}
		catch (global::System.Exception metadataManagedException)
		{
			if (exception != System.IntPtr.Zero)
				*(System.IntPtr*)exception = (System.IntPtr)UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(metadataManagedException);
		}
	}

	/// <summary>
	/// Proxy for CollabOperationAnalytic.CreateCollabOperationAnalytic, at slot index 5 (offset 40
	/// with 8-byte pointers).
	/// </summary>
	[Unity.Profiling.IgnoredByDeepProfilerAttribute]
	[UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
	private static unsafe void UnityEditor_Analytics_CollabOperationAnalytic_CreateCollabOperationAnalytic_UnmanagedCallers (System.IntPtr* returnValue, System.IntPtr exception)
	{
		try
		{
			var returnValueFromManaged = UnityEditor.Analytics.CollabOperationAnalytic.CreateCollabOperationAnalytic();
			*returnValue = (System.IntPtr)UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(returnValueFromManaged);
		}
		catch (global::System.Exception metadataManagedException)
		{
			if (exception != System.IntPtr.Zero)
				*(System.IntPtr*)exception = (System.IntPtr)UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(metadataManagedException);
		}
	}

	/// <summary>
	/// Proxy for LicensingErrorAnalytic.CreateLicensingErrorAnalytic, at slot index 6. A failure
	/// while creating it is reported through the exception slot like any other, with no separate
	/// error path.
	/// </summary>
	[Unity.Profiling.IgnoredByDeepProfilerAttribute]
	[UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
	private static unsafe void UnityEditor_Analytics_LicensingErrorAnalytic_CreateLicensingErrorAnalytic_UnmanagedCallers (System.IntPtr* returnValue, System.IntPtr exception)
	{
		try
		{
			var returnValueFromManaged = UnityEditor.Analytics.LicensingErrorAnalytic.CreateLicensingErrorAnalytic();
			*returnValue = (System.IntPtr)UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(returnValueFromManaged);
		}
		catch (global::System.Exception metadataManagedException)
		{
			if (exception != System.IntPtr.Zero)
				*(System.IntPtr*)exception = (System.IntPtr)UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(metadataManagedException);
		}
	}

	/// <summary>
	/// Proxy for LicensingInitAnalytic.CreateLicensingInitAnalytic, at slot index 7. It sits
	/// directly after the LicensingError slot because "Error" sorts before "Init".
	/// </summary>
	[Unity.Profiling.IgnoredByDeepProfilerAttribute]
	[UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
	private static unsafe void UnityEditor_Analytics_LicensingInitAnalytic_CreateLicensingInitAnalytic_UnmanagedCallers (System.IntPtr* returnValue, System.IntPtr exception)
	{
		try
		{
			var returnValueFromManaged = UnityEditor.Analytics.LicensingInitAnalytic.CreateLicensingInitAnalytic();
			*returnValue = (System.IntPtr)UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(returnValueFromManaged);
		}
		catch (global::System.Exception metadataManagedException)
		{
			if (exception != System.IntPtr.Zero)
				*(System.IntPtr*)exception = (System.IntPtr)UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(metadataManagedException);
		}
	}

	/// <summary>
	/// Proxy for MetalPatchShaderComputeBufferAnalytic.CreateMetalPatchShaderComputeBufferAnalytic,
	/// at slot index 8 (offset 64). Nothing here checks the platform, so the factory runs whenever
	/// native code calls this address.
	/// </summary>
	[Unity.Profiling.IgnoredByDeepProfilerAttribute]
	[UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
	private static unsafe void UnityEditor_Analytics_MetalPatchShaderComputeBufferAnalytic_CreateMetalPatchShaderComputeBufferAnalytic_UnmanagedCallers (System.IntPtr* returnValue, System.IntPtr exception)
	{
		try
		{
			var returnValueFromManaged = UnityEditor.Analytics.MetalPatchShaderComputeBufferAnalytic.CreateMetalPatchShaderComputeBufferAnalytic();
			*returnValue = (System.IntPtr)UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(returnValueFromManaged);
		}
		catch (global::System.Exception metadataManagedException)
		{
			if (exception != System.IntPtr.Zero)
				*(System.IntPtr*)exception = (System.IntPtr)UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(metadataManagedException);
		}
	}

	/// <summary>
	/// Proxy for NavmeshBakingAnalytic.CreateNavmeshBakingAnalytic, at slot index 9 (offset 72 with
	/// 8-byte pointers).
	/// </summary>
	[Unity.Profiling.IgnoredByDeepProfilerAttribute]
	[UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
	private static unsafe void UnityEditor_Analytics_NavmeshBakingAnalytic_CreateNavmeshBakingAnalytic_UnmanagedCallers (System.IntPtr* returnValue, System.IntPtr exception)
	{
		try
		{
			var returnValueFromManaged = UnityEditor.Analytics.NavmeshBakingAnalytic.CreateNavmeshBakingAnalytic();
			*returnValue = (System.IntPtr)UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(returnValueFromManaged);
		}
		catch (global::System.Exception metadataManagedException)
		{
			if (exception != System.IntPtr.Zero)
				*(System.IntPtr*)exception = (System.IntPtr)UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(metadataManagedException);
		}
	}

	/// <summary>
	/// First of the eight PackageManager proxies; it calls
	/// PackageManagerAddPackageAnalytic.CreatePackageManagerAddPackageAnalytic. Its slot index is
	/// 10. The PackageManager slots run contiguously from 10 to 17, although the methods below
	/// appear in a different order.
	/// </summary>
	[Unity.Profiling.IgnoredByDeepProfilerAttribute]
	[UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
	private static unsafe void UnityEditor_Analytics_PackageManagerAddPackageAnalytic_CreatePackageManagerAddPackageAnalytic_UnmanagedCallers (System.IntPtr* returnValue, System.IntPtr exception)
	{
		try
		{
			var returnValueFromManaged = UnityEditor.Analytics.PackageManagerAddPackageAnalytic.CreatePackageManagerAddPackageAnalytic();
			*returnValue = (System.IntPtr)UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(returnValueFromManaged);
		}
		catch (global::System.Exception metadataManagedException)
		{
			if (exception != System.IntPtr.Zero)
				*(System.IntPtr*)exception = (System.IntPtr)UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(metadataManagedException);
		}
	}

	/// <summary>
	/// Proxy for PackageManagerTestAnalytic.CreatePackageManagerTestAnalytic. It is second among
	/// the PackageManager methods in this file but holds the last PackageManager slot, index 17.
	/// </summary>
	[Unity.Profiling.IgnoredByDeepProfilerAttribute]
	[UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
	private static unsafe void UnityEditor_Analytics_PackageManagerTestAnalytic_CreatePackageManagerTestAnalytic_UnmanagedCallers (System.IntPtr* returnValue, System.IntPtr exception)
	{
		try
		{
			var returnValueFromManaged = UnityEditor.Analytics.PackageManagerTestAnalytic.CreatePackageManagerTestAnalytic();
			*returnValue = (System.IntPtr)UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(returnValueFromManaged);
		}
		catch (global::System.Exception metadataManagedException)
		{
			if (exception != System.IntPtr.Zero)
				*(System.IntPtr*)exception = (System.IntPtr)UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(metadataManagedException);
		}
	}

	/// <summary>
	/// Proxy for PackageManagerRemovePackageAnalytic.CreatePackageManagerRemovePackageAnalytic, at
	/// slot index 12, between Embed and Reset in name order.
	/// </summary>
	[Unity.Profiling.IgnoredByDeepProfilerAttribute]
	[UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
	private static unsafe void UnityEditor_Analytics_PackageManagerRemovePackageAnalytic_CreatePackageManagerRemovePackageAnalytic_UnmanagedCallers (System.IntPtr* returnValue, System.IntPtr exception)
	{
		try
		{
			var returnValueFromManaged = UnityEditor.Analytics.PackageManagerRemovePackageAnalytic.CreatePackageManagerRemovePackageAnalytic();
			*returnValue = (System.IntPtr)UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(returnValueFromManaged);
		}
		catch (global::System.Exception metadataManagedException)
		{
			if (exception != System.IntPtr.Zero)
				*(System.IntPtr*)exception = (System.IntPtr)UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(metadataManagedException);
		}
	}

	/// <summary>
	/// Proxy for PackageManagerResolvePackageAnalytic.CreatePackageManagerResolvePackageAnalytic,
	/// at slot index 15. It is one after ResolveError at 14, because ordinal ordering puts "E"
	/// before "P".
	/// </summary>
	[Unity.Profiling.IgnoredByDeepProfilerAttribute]
	[UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
	private static unsafe void UnityEditor_Analytics_PackageManagerResolvePackageAnalytic_CreatePackageManagerResolvePackageAnalytic_UnmanagedCallers (System.IntPtr* returnValue, System.IntPtr exception)
	{
		try
		{
			var returnValueFromManaged = UnityEditor.Analytics.PackageManagerResolvePackageAnalytic.CreatePackageManagerResolvePackageAnalytic();
			*returnValue = (System.IntPtr)UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(returnValueFromManaged);
		}
		catch (global::System.Exception metadataManagedException)
		{
			if (exception != System.IntPtr.Zero)
				*(System.IntPtr*)exception = (System.IntPtr)UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(metadataManagedException);
		}
	}

	/// <summary>
	/// Proxy for PackageManagerEmbedPackageAnalytic.CreatePackageManagerEmbedPackageAnalytic, at
	/// slot index 11 (offset 88 with 8-byte pointers).
	/// </summary>
	[Unity.Profiling.IgnoredByDeepProfilerAttribute]
	[UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
	private static unsafe void UnityEditor_Analytics_PackageManagerEmbedPackageAnalytic_CreatePackageManagerEmbedPackageAnalytic_UnmanagedCallers (System.IntPtr* returnValue, System.IntPtr exception)
	{
		try
		{
			var returnValueFromManaged = UnityEditor.Analytics.PackageManagerEmbedPackageAnalytic.CreatePackageManagerEmbedPackageAnalytic();
			*returnValue = (System.IntPtr)UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(returnValueFromManaged);
		}
		catch (global::System.Exception metadataManagedException)
		{
			if (exception != System.IntPtr.Zero)
				*(System.IntPtr*)exception = (System.IntPtr)UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(metadataManagedException);
		}
	}

	/// <summary>
	/// Proxy for PackageManagerResetPackageAnalytic.CreatePackageManagerResetPackageAnalytic, at
	/// slot index 13. "Res" ties with the two Resolve names until "Rese" sorts before "Reso".
	/// </summary>
	[Unity.Profiling.IgnoredByDeepProfilerAttribute]
	[UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
	private static unsafe void UnityEditor_Analytics_PackageManagerResetPackageAnalytic_CreatePackageManagerResetPackageAnalytic_UnmanagedCallers (System.IntPtr* returnValue, System.IntPtr exception)
	{
		try
		{
			var returnValueFromManaged = UnityEditor.Analytics.PackageManagerResetPackageAnalytic.CreatePackageManagerResetPackageAnalytic();
			*returnValue = (System.IntPtr)UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(returnValueFromManaged);
		}
		catch (global::System.Exception metadataManagedException)
		{
			if (exception != System.IntPtr.Zero)
				*(System.IntPtr*)exception = (System.IntPtr)UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(metadataManagedException);
		}
	}

	/// <summary>
	/// Proxy for
	/// PackageManagerResolveErrorPackageAnalytic.CreatePackageManagerResolveErrorPackageAnalytic,
	/// at slot index 14, ahead of the plain Resolve slot.
	/// </summary>
	[Unity.Profiling.IgnoredByDeepProfilerAttribute]
	[UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
	private static unsafe void UnityEditor_Analytics_PackageManagerResolveErrorPackageAnalytic_CreatePackageManagerResolveErrorPackageAnalytic_UnmanagedCallers (System.IntPtr* returnValue, System.IntPtr exception)
	{
		try
		{
			var returnValueFromManaged = UnityEditor.Analytics.PackageManagerResolveErrorPackageAnalytic.CreatePackageManagerResolveErrorPackageAnalytic();
			*returnValue = (System.IntPtr)UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(returnValueFromManaged);
		}
		catch (global::System.Exception metadataManagedException)
		{
			if (exception != System.IntPtr.Zero)
				*(System.IntPtr*)exception = (System.IntPtr)UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(metadataManagedException);
		}
	}

	/// <summary>
	/// Proxy for
	/// PackageManagerStartServerPackageAnalytic.CreatePackageManagerStartServerPackageAnalytic, at
	/// slot index 16, just before the Test slot.
	/// </summary>
	[Unity.Profiling.IgnoredByDeepProfilerAttribute]
	[UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
	private static unsafe void UnityEditor_Analytics_PackageManagerStartServerPackageAnalytic_CreatePackageManagerStartServerPackageAnalytic_UnmanagedCallers (System.IntPtr* returnValue, System.IntPtr exception)
	{
		try
		{
			var returnValueFromManaged = UnityEditor.Analytics.PackageManagerStartServerPackageAnalytic.CreatePackageManagerStartServerPackageAnalytic();
			*returnValue = (System.IntPtr)UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(returnValueFromManaged);
		}
		catch (global::System.Exception metadataManagedException)
		{
			if (exception != System.IntPtr.Zero)
				*(System.IntPtr*)exception = (System.IntPtr)UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(metadataManagedException);
		}
	}

	/// <summary>
	/// Proxy for AssetImportStatusAnalytic.CreateAssetImportStatusAnalytic, at slot index 3. It
	/// comes after AssetImport at 2, since a name that extends another sorts after it.
	/// </summary>
	[Unity.Profiling.IgnoredByDeepProfilerAttribute]
	[UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
	private static unsafe void UnityEditor_Analytics_AssetImportStatusAnalytic_CreateAssetImportStatusAnalytic_UnmanagedCallers (System.IntPtr* returnValue, System.IntPtr exception)
	{
		try
		{
			var returnValueFromManaged = UnityEditor.Analytics.AssetImportStatusAnalytic.CreateAssetImportStatusAnalytic();
			*returnValue = (System.IntPtr)UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(returnValueFromManaged);
		}
		catch (global::System.Exception metadataManagedException)
		{
			if (exception != System.IntPtr.Zero)
				*(System.IntPtr*)exception = (System.IntPtr)UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(metadataManagedException);
		}
	}

	/// <summary>
	/// Proxy for AssetImportAnalytic.CreateAssetImportAnalytic, at slot index 2 (offset 16 with
	/// 8-byte pointers).
	/// </summary>
	[Unity.Profiling.IgnoredByDeepProfilerAttribute]
	[UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
	private static unsafe void UnityEditor_Analytics_AssetImportAnalytic_CreateAssetImportAnalytic_UnmanagedCallers (System.IntPtr* returnValue, System.IntPtr exception)
	{
		try
		{
			var returnValueFromManaged = UnityEditor.Analytics.AssetImportAnalytic.CreateAssetImportAnalytic();
			*returnValue = (System.IntPtr)UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(returnValueFromManaged);
		}
		catch (global::System.Exception metadataManagedException)
		{
			if (exception != System.IntPtr.Zero)
				*(System.IntPtr*)exception = (System.IntPtr)UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(metadataManagedException);
		}
	}

	/// <summary>
	/// Proxy for AssetExportAnalytic.CreateAssetExportAnalytic, at slot index 1. It precedes both
	/// import slots because "Export" sorts before "Import".
	/// </summary>
	[Unity.Profiling.IgnoredByDeepProfilerAttribute]
	[UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
	private static unsafe void UnityEditor_Analytics_AssetExportAnalytic_CreateAssetExportAnalytic_UnmanagedCallers (System.IntPtr* returnValue, System.IntPtr exception)
	{
		try
		{
			var returnValueFromManaged = UnityEditor.Analytics.AssetExportAnalytic.CreateAssetExportAnalytic();
			*returnValue = (System.IntPtr)UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(returnValueFromManaged);
		}
		catch (global::System.Exception metadataManagedException)
		{
			if (exception != System.IntPtr.Zero)
				*(System.IntPtr*)exception = (System.IntPtr)UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(metadataManagedException);
		}
	}

	/// <summary>
	/// Proxy for SendGameBuildAnalytic.CreateSendGameBuildAnalytic, at slot index 19 (offset 152
	/// with 8-byte pointers).
	/// </summary>
	[Unity.Profiling.IgnoredByDeepProfilerAttribute]
	[UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
	private static unsafe void UnityEditor_Analytics_SendGameBuildAnalytic_CreateSendGameBuildAnalytic_UnmanagedCallers (System.IntPtr* returnValue, System.IntPtr exception)
	{
		try
		{
			var returnValueFromManaged = UnityEditor.Analytics.SendGameBuildAnalytic.CreateSendGameBuildAnalytic();
			*returnValue = (System.IntPtr)UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(returnValueFromManaged);
		}
		catch (global::System.Exception metadataManagedException)
		{
			if (exception != System.IntPtr.Zero)
				*(System.IntPtr*)exception = (System.IntPtr)UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(metadataManagedException);
		}
	}

	/// <summary>
	/// Proxy for StallSummaryAnalytic.CreateStallSummaryAnalytic, at slot index 21. It follows
	/// StallMarker at 20 even though it is declared first here.
	/// </summary>
	[Unity.Profiling.IgnoredByDeepProfilerAttribute]
	[UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
	private static unsafe void UnityEditor_Analytics_StallSummaryAnalytic_CreateStallSummaryAnalytic_UnmanagedCallers (System.IntPtr* returnValue, System.IntPtr exception)
	{
		try
		{
			var returnValueFromManaged = UnityEditor.Analytics.StallSummaryAnalytic.CreateStallSummaryAnalytic();
			*returnValue = (System.IntPtr)UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(returnValueFromManaged);
		}
		catch (global::System.Exception metadataManagedException)
		{
			if (exception != System.IntPtr.Zero)
				*(System.IntPtr*)exception = (System.IntPtr)UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(metadataManagedException);
		}
	}

	/// <summary>
	/// Proxy for StallMarkerAnalytic.CreateStallMarkerAnalytic, at slot index 20 (offset 160 with
	/// 8-byte pointers).
	/// </summary>
	[Unity.Profiling.IgnoredByDeepProfilerAttribute]
	[UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
	private static unsafe void UnityEditor_Analytics_StallMarkerAnalytic_CreateStallMarkerAnalytic_UnmanagedCallers (System.IntPtr* returnValue, System.IntPtr exception)
	{
		try
		{
			var returnValueFromManaged = UnityEditor.Analytics.StallMarkerAnalytic.CreateStallMarkerAnalytic();
			*returnValue = (System.IntPtr)UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(returnValueFromManaged);
		}
		catch (global::System.Exception metadataManagedException)
		{
			if (exception != System.IntPtr.Zero)
				*(System.IntPtr*)exception = (System.IntPtr)UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(metadataManagedException);
		}
	}

	/// <summary>
	/// Proxy for TestAnalytic.CreateTestAnalytic. This factory is distinct from
	/// PackageManagerTestAnalytic, and the two have separate slots, 22 and 17.
	/// </summary>
	[Unity.Profiling.IgnoredByDeepProfilerAttribute]
	[UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
	private static unsafe void UnityEditor_Analytics_TestAnalytic_CreateTestAnalytic_UnmanagedCallers (System.IntPtr* returnValue, System.IntPtr exception)
	{
		try
		{
			var returnValueFromManaged = UnityEditor.Analytics.TestAnalytic.CreateTestAnalytic();
			*returnValue = (System.IntPtr)UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(returnValueFromManaged);
		}
		catch (global::System.Exception metadataManagedException)
		{
			if (exception != System.IntPtr.Zero)
				*(System.IntPtr*)exception = (System.IntPtr)UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(metadataManagedException);
		}
	}

	/// <summary>
	/// Proxy for VCProviderAnalytics.CreateVCProviderAnalytics, the last method in the file. It
	/// holds slot 23, the final UnityEditor slot; slot 24 begins the UnityEngine group.
	/// </summary>
	[Unity.Profiling.IgnoredByDeepProfilerAttribute]
	[UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
	private static unsafe void UnityEditor_Analytics_VCProviderAnalytics_CreateVCProviderAnalytics_UnmanagedCallers (System.IntPtr* returnValue, System.IntPtr exception)
	{
		try
		{
			var returnValueFromManaged = UnityEditor.Analytics.VCProviderAnalytics.CreateVCProviderAnalytics();
			*returnValue = (System.IntPtr)UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(returnValueFromManaged);
		}
		catch (global::System.Exception metadataManagedException)
		{
			if (exception != System.IntPtr.Zero)
				*(System.IntPtr*)exception = (System.IntPtr)UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(metadataManagedException);
		}
	}

	/// <summary>
	/// Sequential layout fixes each field's offset by declaration order, so any reader that finds a
	/// slot by its offset depends on this exact order. Inserting, removing or reordering a field
	/// shifts every later slot. The 31 fields, one per proxy method above, are sorted by full name
	/// with the UnityEditor group first, which is why their order differs from the methods'.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	private struct NativeFunctionPtrs
	{
		/// <summary>
		/// Slot 0, at offset 0. With 8-byte pointers each following field lies 8 bytes further on,
		/// so the struct spans 31 × 8 = 248 bytes (124 bytes with 4-byte pointers).
		/// </summary>
		public global::System.IntPtr UnityEditor_Analytics_AssetDatabaseRefreshAnalytic_CreateAssetDatabaseRefreshAnalytic_UnmanagedCallers_Fcn;
		public global::System.IntPtr UnityEditor_Analytics_AssetExportAnalytic_CreateAssetExportAnalytic_UnmanagedCallers_Fcn;
		public global::System.IntPtr UnityEditor_Analytics_AssetImportAnalytic_CreateAssetImportAnalytic_UnmanagedCallers_Fcn;
		public global::System.IntPtr UnityEditor_Analytics_AssetImportStatusAnalytic_CreateAssetImportStatusAnalytic_UnmanagedCallers_Fcn;
		public global::System.IntPtr UnityEditor_Analytics_BuildAssetBundleAnalytic_CreateBuildAssetBundleAnalytic_UnmanagedCallers_Fcn;
		public global::System.IntPtr UnityEditor_Analytics_CollabOperationAnalytic_CreateCollabOperationAnalytic_UnmanagedCallers_Fcn;
		public global::System.IntPtr UnityEditor_Analytics_LicensingErrorAnalytic_CreateLicensingErrorAnalytic_UnmanagedCallers_Fcn;
		public global::System.IntPtr UnityEditor_Analytics_LicensingInitAnalytic_CreateLicensingInitAnalytic_UnmanagedCallers_Fcn;
		public global::System.IntPtr UnityEditor_Analytics_MetalPatchShaderComputeBufferAnalytic_CreateMetalPatchShaderComputeBufferAnalytic_UnmanagedCallers_Fcn;
		public global::System.IntPtr UnityEditor_Analytics_NavmeshBakingAnalytic_CreateNavmeshBakingAnalytic_UnmanagedCallers_Fcn;
		public global::System.IntPtr UnityEditor_Analytics_PackageManagerAddPackageAnalytic_CreatePackageManagerAddPackageAnalytic_UnmanagedCallers_Fcn;
		public global::System.IntPtr UnityEditor_Analytics_PackageManagerEmbedPackageAnalytic_CreatePackageManagerEmbedPackageAnalytic_UnmanagedCallers_Fcn;
		public global::System.IntPtr UnityEditor_Analytics_PackageManagerRemovePackageAnalytic_CreatePackageManagerRemovePackageAnalytic_UnmanagedCallers_Fcn;
		public global::System.IntPtr UnityEditor_Analytics_PackageManagerResetPackageAnalytic_CreatePackageManagerResetPackageAnalytic_UnmanagedCallers_Fcn;
		public global::System.IntPtr UnityEditor_Analytics_PackageManagerResolveErrorPackageAnalytic_CreatePackageManagerResolveErrorPackageAnalytic_UnmanagedCallers_Fcn;
		public global::System.IntPtr UnityEditor_Analytics_PackageManagerResolvePackageAnalytic_CreatePackageManagerResolvePackageAnalytic_UnmanagedCallers_Fcn;
		public global::System.IntPtr UnityEditor_Analytics_PackageManagerStartServerPackageAnalytic_CreatePackageManagerStartServerPackageAnalytic_UnmanagedCallers_Fcn;
		public global::System.IntPtr UnityEditor_Analytics_PackageManagerTestAnalytic_CreatePackageManagerTestAnalytic_UnmanagedCallers_Fcn;
		public global::System.IntPtr UnityEditor_Analytics_ProjectSettingsInformationAnalytic_CreateProjectSettingsInformationAnalytic_UnmanagedCallers_Fcn;
		public global::System.IntPtr UnityEditor_Analytics_SendGameBuildAnalytic_CreateSendGameBuildAnalytic_UnmanagedCallers_Fcn;
		public global::System.IntPtr UnityEditor_Analytics_StallMarkerAnalytic_CreateStallMarkerAnalytic_UnmanagedCallers_Fcn;
		public global::System.IntPtr UnityEditor_Analytics_StallSummaryAnalytic_CreateStallSummaryAnalytic_UnmanagedCallers_Fcn;
		public global::System.IntPtr UnityEditor_Analytics_TestAnalytic_CreateTestAnalytic_UnmanagedCallers_Fcn;
		public global::System.IntPtr UnityEditor_Analytics_VCProviderAnalytics_CreateVCProviderAnalytics_UnmanagedCallers_Fcn;
		/// <summary>
		/// Slot 24, at offset 192 with 8-byte pointers. The UnityEngine.Analytics group begins here
		/// because "UnityEd" sorts before "UnityEn".
		/// </summary>
		public global::System.IntPtr UnityEngine_Analytics_SubsystemsAnalyticInfo_CreateSubsystemsAnalyticInfo_UnmanagedCallers_Fcn;
		public global::System.IntPtr UnityEngine_Analytics_SubsystemsAnalyticStart_CreateSubsystemsAnalyticStart_UnmanagedCallers_Fcn;
		public global::System.IntPtr UnityEngine_Analytics_SubsystemsAnalyticStop_CreateSubsystemsAnalyticStop_UnmanagedCallers_Fcn;
		public global::System.IntPtr UnityEngine_Analytics_VRDeviceActiveControllersAnalytic_CreateVRDeviceActiveControllersAnalytic_UnmanagedCallers_Fcn;
		public global::System.IntPtr UnityEngine_Analytics_VRDeviceAnalyticAspect_CreateVRDeviceAnalyticAspect_UnmanagedCallers_Fcn;
		public global::System.IntPtr UnityEngine_Analytics_VRDeviceMirrorAnalytic_CreateVRDeviceMirrorAnalytic_UnmanagedCallers_Fcn;
		/// <summary>
		/// Last slot, index 30, at offset 240 with 8-byte pointers. Adding a field anywhere but
		/// after this one moves every slot behind the insertion point.
		/// </summary>
		public global::System.IntPtr UnityEngine_Analytics_VRDeviceUserAnalytic_CreateVRDeviceUserAnalytic_UnmanagedCallers_Fcn;
	}
}
