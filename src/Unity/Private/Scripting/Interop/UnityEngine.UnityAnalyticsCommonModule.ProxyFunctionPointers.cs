/*
 * Exposes parameterless analytic factories from UnityEditor.Analytics and UnityEngine.Analytics to
 * native code. Each private static method here is a C-callable entry point that calls one Create…
 * factory. It turns the returned object into a native handle and stores it through the caller's
 * result pointer. Exceptions never cross back into native frames: they are caught, converted with
 * the same marshalling helper and written to an optional exception slot, and the method then
 * returns normally. NativeFunctionPtrs has one pointer field per entry point, named after it, and
 * the wrappers themselves keep no state between calls.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Unity.Profiling;
using UnityEditor.Analytics;
using UnityEngine.Analytics;
using UnityEngine.Bindings;
using UnityEngine.Scripting;
using UnityEngine.Internal;

namespace Unity.Private.Scripting.Interop
{
    internal static partial class UnityEngine_UnityAnalyticsCommonModule_ProxyFunctionPointers
    {
        /// <summary>
        /// Holds one IntPtr per entry point below; each field name is the method name plus _Fcn.
        /// The fields are in ordinal name order, not the order the methods appear in. With no
        /// StructLayout attribute the struct gets sequential layout, so adding, removing or
        /// reordering a field shifts the offset of every field after it. Any code that reads these
        /// pointers by position has to change with it.
        /// </summary>
        struct NativeFunctionPtrs
        {
            /// <summary>
            /// Fields from here up to the UnityEngine group name the UnityEditor.Analytics
            /// wrappers. Each holds only a raw address with no type information, so whoever calls
            /// through it must use the shared signature: result pointer, exception slot, cdecl, no
            /// return value.
            /// </summary>
            public IntPtr UnityEditor_Analytics_AssetComplianceMonitoredAssetAnalytic_CreateAssetComplianceMonitoredAssetAnalytic_UnmanagedCallers_Fcn;
            public IntPtr UnityEditor_Analytics_AssetDatabaseRefreshAnalytic_CreateAssetDatabaseRefreshAnalytic_UnmanagedCallers_Fcn;
            public IntPtr UnityEditor_Analytics_AssetExportAnalytic_CreateAssetExportAnalytic_UnmanagedCallers_Fcn;
            public IntPtr UnityEditor_Analytics_AssetImportAnalytic_CreateAssetImportAnalytic_UnmanagedCallers_Fcn;
            public IntPtr UnityEditor_Analytics_AssetImportStatusAnalytic_CreateAssetImportStatusAnalytic_UnmanagedCallers_Fcn;
            public IntPtr UnityEditor_Analytics_BuildAssetBundleAnalytic_CreateBuildAssetBundleAnalytic_UnmanagedCallers_Fcn;
            public IntPtr UnityEditor_Analytics_CollabOperationAnalytic_CreateCollabOperationAnalytic_UnmanagedCallers_Fcn;
            public IntPtr UnityEditor_Analytics_LicensingErrorAnalytic_CreateLicensingErrorAnalytic_UnmanagedCallers_Fcn;
            public IntPtr UnityEditor_Analytics_LicensingInitAnalytic_CreateLicensingInitAnalytic_UnmanagedCallers_Fcn;
            public IntPtr UnityEditor_Analytics_MetalPatchShaderComputeBufferAnalytic_CreateMetalPatchShaderComputeBufferAnalytic_UnmanagedCallers_Fcn;
            public IntPtr UnityEditor_Analytics_NavmeshBakingAnalytic_CreateNavmeshBakingAnalytic_UnmanagedCallers_Fcn;
            public IntPtr UnityEditor_Analytics_PackageManagerAddPackageAnalytic_CreatePackageManagerAddPackageAnalytic_UnmanagedCallers_Fcn;
            public IntPtr UnityEditor_Analytics_PackageManagerEmbedPackageAnalytic_CreatePackageManagerEmbedPackageAnalytic_UnmanagedCallers_Fcn;
            public IntPtr UnityEditor_Analytics_PackageManagerRemovePackageAnalytic_CreatePackageManagerRemovePackageAnalytic_UnmanagedCallers_Fcn;
            public IntPtr UnityEditor_Analytics_PackageManagerResetPackageAnalytic_CreatePackageManagerResetPackageAnalytic_UnmanagedCallers_Fcn;
            public IntPtr UnityEditor_Analytics_PackageManagerResolveErrorPackageAnalytic_CreatePackageManagerResolveErrorPackageAnalytic_UnmanagedCallers_Fcn;
            public IntPtr UnityEditor_Analytics_PackageManagerResolvePackageAnalytic_CreatePackageManagerResolvePackageAnalytic_UnmanagedCallers_Fcn;
            public IntPtr UnityEditor_Analytics_PackageManagerStartServerPackageAnalytic_CreatePackageManagerStartServerPackageAnalytic_UnmanagedCallers_Fcn;
            public IntPtr UnityEditor_Analytics_PackageManagerTestAnalytic_CreatePackageManagerTestAnalytic_UnmanagedCallers_Fcn;
            public IntPtr UnityEditor_Analytics_ProjectSettingsInformationAnalytic_CreateProjectSettingsInformationAnalytic_UnmanagedCallers_Fcn;
            public IntPtr UnityEditor_Analytics_SendGameBuildAnalytic_CreateSendGameBuildAnalytic_UnmanagedCallers_Fcn;
            public IntPtr UnityEditor_Analytics_StallMarkerAnalytic_CreateStallMarkerAnalytic_UnmanagedCallers_Fcn;
            public IntPtr UnityEditor_Analytics_StallSummaryAnalytic_CreateStallSummaryAnalytic_UnmanagedCallers_Fcn;
            public IntPtr UnityEditor_Analytics_TestAnalytic_CreateTestAnalytic_UnmanagedCallers_Fcn;
            public IntPtr UnityEditor_Analytics_VCProviderAnalytics_CreateVCProviderAnalytics_UnmanagedCallers_Fcn;
            /// <summary>
            /// The last seven fields name the UnityEngine.Analytics wrappers; they sort after the
            /// UnityEditor ones because "UnityEng" orders after "UnityEdi" in ordinal comparison.
            /// </summary>
            public IntPtr UnityEngine_Analytics_SubsystemsAnalyticInfo_CreateSubsystemsAnalyticInfo_UnmanagedCallers_Fcn;
            public IntPtr UnityEngine_Analytics_SubsystemsAnalyticStart_CreateSubsystemsAnalyticStart_UnmanagedCallers_Fcn;
            public IntPtr UnityEngine_Analytics_SubsystemsAnalyticStop_CreateSubsystemsAnalyticStop_UnmanagedCallers_Fcn;
            public IntPtr UnityEngine_Analytics_VRDeviceActiveControllersAnalytic_CreateVRDeviceActiveControllersAnalytic_UnmanagedCallers_Fcn;
            public IntPtr UnityEngine_Analytics_VRDeviceAnalyticAspect_CreateVRDeviceAnalyticAspect_UnmanagedCallers_Fcn;
            public IntPtr UnityEngine_Analytics_VRDeviceMirrorAnalytic_CreateVRDeviceMirrorAnalytic_UnmanagedCallers_Fcn;
            public IntPtr UnityEngine_Analytics_VRDeviceUserAnalytic_CreateVRDeviceUserAnalytic_UnmanagedCallers_Fcn;
        }

        /// <summary>
        /// Native-callable wrapper for SubsystemsAnalyticStart.CreateSubsystemsAnalyticStart.
        /// UnmanagedCallersOnly means managed code cannot call it directly; native code invokes it
        /// through its address with the cdecl convention. The caller passes a, a writable slot for
        /// the result handle, and exception, which is either zero or the address of an IntPtr that
        /// receives a handle to any thrown exception. There is no return value, so failure is
        /// visible only through that slot.
        /// </summary>
        [IgnoredByDeepProfiler]
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static unsafe void UnityEngine_Analytics_SubsystemsAnalyticStart_CreateSubsystemsAnalyticStart_UnmanagedCallers(System.IntPtr* a, System.IntPtr exception)
        {
            // The try covers both the factory call and the conversion, because an exception
            // escaping an UnmanagedCallersOnly method into native frames ends the process instead
            // of reaching the caller.
            try
            {
                // a is dereferenced with no null check, so the caller must always pass a valid
                // slot. It is written only after both the factory and the conversion succeed, so
                // on failure it keeps whatever the caller put there.
                var result0 = UnityEngine.Analytics.SubsystemsAnalyticStart.CreateSubsystemsAnalyticStart();
                *a = ManagedObjectMarshalling.ConvertToNativeForProxy(result0);
            }
            catch (Exception e)
            {
                // A zero exception pointer means the caller asked for no error report. The
                // exception is then dropped and the call returns as if it had succeeded, with *a
                // unwritten. If the pointer is non-zero, the exception goes through the same
                // ConvertToNativeForProxy helper used for results.
                if (exception != IntPtr.Zero)
                    *(IntPtr*)exception = ManagedObjectMarshalling.ConvertToNativeForProxy(e);
                // Leaving from the catch looks like an ordinary return to native code, so the
                // exception slot, when given, is the only sign that the call failed.
                return;
            }
        }

        /// <summary>
        /// Same contract as the start wrapper, calling
        /// SubsystemsAnalyticStop.CreateSubsystemsAnalyticStop. Each call runs the factory again;
        /// the wrapper caches nothing between calls.
        /// </summary>
        [IgnoredByDeepProfiler]
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static unsafe void UnityEngine_Analytics_SubsystemsAnalyticStop_CreateSubsystemsAnalyticStop_UnmanagedCallers(System.IntPtr* a, System.IntPtr exception)
        {
            try
            {
                // Trace: if CreateSubsystemsAnalyticStop throws, control jumps to the catch before
                // the assignment below, so *a is left untouched and only the exception slot, if
                // any, changes.
                var result0 = UnityEngine.Analytics.SubsystemsAnalyticStop.CreateSubsystemsAnalyticStop();
                *a = ManagedObjectMarshalling.ConvertToNativeForProxy(result0);
            }
            catch (Exception e)
            {
                // The cast to IntPtr* is needed because the slot arrives as a plain IntPtr, not a
                // typed pointer; the non-zero test is the only check made on it.
                if (exception != IntPtr.Zero)
                    *(IntPtr*)exception = ManagedObjectMarshalling.ConvertToNativeForProxy(e);
                return;
            }
        }

        /// <summary>
        /// Wrapper for SubsystemsAnalyticInfo.CreateSubsystemsAnalyticInfo with the shared
        /// contract: the result handle goes through a, an optional exception handle goes through
        /// exception, and the method returns normally in both cases.
        /// </summary>
        [IgnoredByDeepProfiler]
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static unsafe void UnityEngine_Analytics_SubsystemsAnalyticInfo_CreateSubsystemsAnalyticInfo_UnmanagedCallers(System.IntPtr* a, System.IntPtr exception)
        {
            try
            {
                // Both the factory result and any caught exception reach native code in the same
                // form, an IntPtr produced by ManagedObjectMarshalling.ConvertToNativeForProxy.
                var result0 = UnityEngine.Analytics.SubsystemsAnalyticInfo.CreateSubsystemsAnalyticInfo();
                *a = ManagedObjectMarshalling.ConvertToNativeForProxy(result0);
            }
            catch (Exception e)
            {
                // Example: a caller passes IntPtr.Zero here and the factory throws. It sees a
                // normal return with its result slot unchanged, so it must preset *a, for instance
                // to zero, to tell failure from success.
                if (exception != IntPtr.Zero)
                    *(IntPtr*)exception = ManagedObjectMarshalling.ConvertToNativeForProxy(e);
                return;
            }
        }

        /// <summary>
        /// Entry point for VRDeviceAnalyticAspect.CreateVRDeviceAnalyticAspect. Being private and
        /// UnmanagedCallersOnly, it is reachable from native code only by its address;
        /// NativeFunctionPtrs has a field of the matching name.
        /// </summary>
        [IgnoredByDeepProfiler]
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static unsafe void UnityEngine_Analytics_VRDeviceAnalyticAspect_CreateVRDeviceAnalyticAspect_UnmanagedCallers(System.IntPtr* a, System.IntPtr exception)
        {
            try
            {
                // If ConvertToNativeForProxy itself throws, that also lands in the catch below,
                // since the assignment is inside the try.
                var result0 = UnityEngine.Analytics.VRDeviceAnalyticAspect.CreateVRDeviceAnalyticAspect();
                *a = ManagedObjectMarshalling.ConvertToNativeForProxy(result0);
            }
            catch (Exception e)
            {
                // Only a catch-all Exception clause exists, so every managed exception type is
                // converted and reported the same way, and none is rethrown.
                if (exception != IntPtr.Zero)
                    *(IntPtr*)exception = ManagedObjectMarshalling.ConvertToNativeForProxy(e);
                return;
            }
        }

        /// <summary>
        /// Wrapper for VRDeviceMirrorAnalytic.CreateVRDeviceMirrorAnalytic. The a and exception
        /// pointers belong to the native caller; the method only writes through them and does not
        /// store them anywhere.
        /// </summary>
        [IgnoredByDeepProfiler]
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static unsafe void UnityEngine_Analytics_VRDeviceMirrorAnalytic_CreateVRDeviceMirrorAnalytic_UnmanagedCallers(System.IntPtr* a, System.IntPtr exception)
        {
            try
            {
                var result0 = UnityEngine.Analytics.VRDeviceMirrorAnalytic.CreateVRDeviceMirrorAnalytic();
                *a = ManagedObjectMarshalling.ConvertToNativeForProxy(result0);
            }
            catch (Exception e)
            {
                if (exception != IntPtr.Zero)
                    *(IntPtr*)exception = ManagedObjectMarshalling.ConvertToNativeForProxy(e);
                return;
            }
        }

        /// <summary>
        /// Wrapper for VRDeviceUserAnalytic.CreateVRDeviceUserAnalytic. The cdecl entry in
        /// CallConvs fixes the calling convention, so the native function-pointer type used to call
        /// it must also be cdecl, with two pointer-sized arguments and no return value.
        /// </summary>
        [IgnoredByDeepProfiler]
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static unsafe void UnityEngine_Analytics_VRDeviceUserAnalytic_CreateVRDeviceUserAnalytic_UnmanagedCallers(System.IntPtr* a, System.IntPtr exception)
        {
            try
            {
                var result0 = UnityEngine.Analytics.VRDeviceUserAnalytic.CreateVRDeviceUserAnalytic();
                *a = ManagedObjectMarshalling.ConvertToNativeForProxy(result0);
            }
            catch (Exception e)
            {
                if (exception != IntPtr.Zero)
                    *(IntPtr*)exception = ManagedObjectMarshalling.ConvertToNativeForProxy(e);
                return;
            }
        }

        /// <summary>
        /// Calls VRDeviceActiveControllersAnalytic.CreateVRDeviceActiveControllersAnalytic and
        /// hands the object back as a handle. The factory takes no arguments, so nothing is read
        /// from native memory before the call.
        /// </summary>
        [IgnoredByDeepProfiler]
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static unsafe void UnityEngine_Analytics_VRDeviceActiveControllersAnalytic_CreateVRDeviceActiveControllersAnalytic_UnmanagedCallers(System.IntPtr* a, System.IntPtr exception)
        {
            try
            {
                var result0 = UnityEngine.Analytics.VRDeviceActiveControllersAnalytic.CreateVRDeviceActiveControllersAnalytic();
                *a = ManagedObjectMarshalling.ConvertToNativeForProxy(result0);
            }
            catch (Exception e)
            {
                if (exception != IntPtr.Zero)
                    *(IntPtr*)exception = ManagedObjectMarshalling.ConvertToNativeForProxy(e);
                return;
            }
        }

        /// <summary>
        /// First of the UnityEditor.Analytics wrappers, for
        /// AssetDatabaseRefreshAnalytic.CreateAssetDatabaseRefreshAnalytic. Apart from the factory
        /// it calls, its body matches the UnityEngine ones, so a change to the result or error
        /// protocol has to be made in every method here.
        /// </summary>
        [IgnoredByDeepProfiler]
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static unsafe void UnityEditor_Analytics_AssetDatabaseRefreshAnalytic_CreateAssetDatabaseRefreshAnalytic_UnmanagedCallers(System.IntPtr* a, System.IntPtr exception)
        {
            try
            {
                var result0 = UnityEditor.Analytics.AssetDatabaseRefreshAnalytic.CreateAssetDatabaseRefreshAnalytic();
                *a = ManagedObjectMarshalling.ConvertToNativeForProxy(result0);
            }
            catch (Exception e)
            {
                if (exception != IntPtr.Zero)
                    *(IntPtr*)exception = ManagedObjectMarshalling.ConvertToNativeForProxy(e);
                return;
            }
        }

        /// <summary>
        /// Wraps BuildAssetBundleAnalytic.CreateBuildAssetBundleAnalytic. The exception slot is
        /// tested on every call, so a caller may pass zero on some calls and a real slot on others.
        /// </summary>
        [IgnoredByDeepProfiler]
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static unsafe void UnityEditor_Analytics_BuildAssetBundleAnalytic_CreateBuildAssetBundleAnalytic_UnmanagedCallers(System.IntPtr* a, System.IntPtr exception)
        {
            try
            {
                var result0 = UnityEditor.Analytics.BuildAssetBundleAnalytic.CreateBuildAssetBundleAnalytic();
                *a = ManagedObjectMarshalling.ConvertToNativeForProxy(result0);
            }
            catch (Exception e)
            {
                if (exception != IntPtr.Zero)
                    *(IntPtr*)exception = ManagedObjectMarshalling.ConvertToNativeForProxy(e);
                return;
            }
        }

        /// <summary>
        /// Wraps CollabOperationAnalytic.CreateCollabOperationAnalytic. The result is stored
        /// through a as one pointer-sized write, so a must point at storage for a single IntPtr.
        /// </summary>
        [IgnoredByDeepProfiler]
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static unsafe void UnityEditor_Analytics_CollabOperationAnalytic_CreateCollabOperationAnalytic_UnmanagedCallers(System.IntPtr* a, System.IntPtr exception)
        {
            try
            {
                var result0 = UnityEditor.Analytics.CollabOperationAnalytic.CreateCollabOperationAnalytic();
                *a = ManagedObjectMarshalling.ConvertToNativeForProxy(result0);
            }
            catch (Exception e)
            {
                if (exception != IntPtr.Zero)
                    *(IntPtr*)exception = ManagedObjectMarshalling.ConvertToNativeForProxy(e);
                return;
            }
        }

        /// <summary>
        /// Wraps LicensingErrorAnalytic.CreateLicensingErrorAnalytic. Any failure inside this
        /// wrapper is reported through the exception slot, because no object is written to *a when
        /// the factory throws.
        /// </summary>
        [IgnoredByDeepProfiler]
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static unsafe void UnityEditor_Analytics_LicensingErrorAnalytic_CreateLicensingErrorAnalytic_UnmanagedCallers(System.IntPtr* a, System.IntPtr exception)
        {
            try
            {
                var result0 = UnityEditor.Analytics.LicensingErrorAnalytic.CreateLicensingErrorAnalytic();
                *a = ManagedObjectMarshalling.ConvertToNativeForProxy(result0);
            }
            catch (Exception e)
            {
                if (exception != IntPtr.Zero)
                    *(IntPtr*)exception = ManagedObjectMarshalling.ConvertToNativeForProxy(e);
                return;
            }
        }

        /// <summary>
        /// Wraps LicensingInitAnalytic.CreateLicensingInitAnalytic. The try keeps the factory call
        /// and the store together, so *a either receives the converted handle or is not touched.
        /// </summary>
        [IgnoredByDeepProfiler]
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static unsafe void UnityEditor_Analytics_LicensingInitAnalytic_CreateLicensingInitAnalytic_UnmanagedCallers(System.IntPtr* a, System.IntPtr exception)
        {
            try
            {
                var result0 = UnityEditor.Analytics.LicensingInitAnalytic.CreateLicensingInitAnalytic();
                *a = ManagedObjectMarshalling.ConvertToNativeForProxy(result0);
            }
            catch (Exception e)
            {
                if (exception != IntPtr.Zero)
                    *(IntPtr*)exception = ManagedObjectMarshalling.ConvertToNativeForProxy(e);
                return;
            }
        }

        /// <summary>
        /// Wraps MetalPatchShaderComputeBufferAnalytic.CreateMetalPatchShaderComputeBufferAnalytic
        /// under the same protocol. Its NativeFunctionPtrs field repeats this method name plus
        /// _Fcn, so the two must be renamed together to stay paired by name.
        /// </summary>
        [IgnoredByDeepProfiler]
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static unsafe void UnityEditor_Analytics_MetalPatchShaderComputeBufferAnalytic_CreateMetalPatchShaderComputeBufferAnalytic_UnmanagedCallers(System.IntPtr* a, System.IntPtr exception)
        {
            try
            {
                var result0 = UnityEditor.Analytics.MetalPatchShaderComputeBufferAnalytic.CreateMetalPatchShaderComputeBufferAnalytic();
                *a = ManagedObjectMarshalling.ConvertToNativeForProxy(result0);
            }
            catch (Exception e)
            {
                if (exception != IntPtr.Zero)
                    *(IntPtr*)exception = ManagedObjectMarshalling.ConvertToNativeForProxy(e);
                return;
            }
        }

        /// <summary>
        /// Wraps NavmeshBakingAnalytic.CreateNavmeshBakingAnalytic. Nothing follows the try/catch,
        /// so each path ends the call: on success *a is set, and on failure only the exception slot
        /// is set, and only when one was given.
        /// </summary>
        [IgnoredByDeepProfiler]
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static unsafe void UnityEditor_Analytics_NavmeshBakingAnalytic_CreateNavmeshBakingAnalytic_UnmanagedCallers(System.IntPtr* a, System.IntPtr exception)
        {
            try
            {
                var result0 = UnityEditor.Analytics.NavmeshBakingAnalytic.CreateNavmeshBakingAnalytic();
                *a = ManagedObjectMarshalling.ConvertToNativeForProxy(result0);
            }
            catch (Exception e)
            {
                if (exception != IntPtr.Zero)
                    *(IntPtr*)exception = ManagedObjectMarshalling.ConvertToNativeForProxy(e);
                return;
            }
        }

        /// <summary>
        /// First of eight PackageManager wrappers, here for
        /// PackageManagerAddPackageAnalytic.CreatePackageManagerAddPackageAnalytic. Each of the
        /// eight calls a different factory but otherwise repeats the same body.
        /// </summary>
        [IgnoredByDeepProfiler]
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static unsafe void UnityEditor_Analytics_PackageManagerAddPackageAnalytic_CreatePackageManagerAddPackageAnalytic_UnmanagedCallers(System.IntPtr* a, System.IntPtr exception)
        {
            try
            {
                var result0 = UnityEditor.Analytics.PackageManagerAddPackageAnalytic.CreatePackageManagerAddPackageAnalytic();
                *a = ManagedObjectMarshalling.ConvertToNativeForProxy(result0);
            }
            catch (Exception e)
            {
                if (exception != IntPtr.Zero)
                    *(IntPtr*)exception = ManagedObjectMarshalling.ConvertToNativeForProxy(e);
                return;
            }
        }

        /// <summary>
        /// Wraps PackageManagerEmbedPackageAnalytic.CreatePackageManagerEmbedPackageAnalytic. The a
        /// argument is typed IntPtr* while exception is a plain IntPtr, so only exception is tested
        /// for zero, and it is cast before being written.
        /// </summary>
        [IgnoredByDeepProfiler]
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static unsafe void UnityEditor_Analytics_PackageManagerEmbedPackageAnalytic_CreatePackageManagerEmbedPackageAnalytic_UnmanagedCallers(System.IntPtr* a, System.IntPtr exception)
        {
            try
            {
                var result0 = UnityEditor.Analytics.PackageManagerEmbedPackageAnalytic.CreatePackageManagerEmbedPackageAnalytic();
                *a = ManagedObjectMarshalling.ConvertToNativeForProxy(result0);
            }
            catch (Exception e)
            {
                if (exception != IntPtr.Zero)
                    *(IntPtr*)exception = ManagedObjectMarshalling.ConvertToNativeForProxy(e);
                return;
            }
        }

        /// <summary>
        /// Wraps PackageManagerRemovePackageAnalytic.CreatePackageManagerRemovePackageAnalytic; the
        /// result and exception handling is the one described for the start wrapper above.
        /// </summary>
        [IgnoredByDeepProfiler]
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static unsafe void UnityEditor_Analytics_PackageManagerRemovePackageAnalytic_CreatePackageManagerRemovePackageAnalytic_UnmanagedCallers(System.IntPtr* a, System.IntPtr exception)
        {
            try
            {
                var result0 = UnityEditor.Analytics.PackageManagerRemovePackageAnalytic.CreatePackageManagerRemovePackageAnalytic();
                *a = ManagedObjectMarshalling.ConvertToNativeForProxy(result0);
            }
            catch (Exception e)
            {
                if (exception != IntPtr.Zero)
                    *(IntPtr*)exception = ManagedObjectMarshalling.ConvertToNativeForProxy(e);
                return;
            }
        }

        /// <summary>
        /// Wraps PackageManagerResetPackageAnalytic.CreatePackageManagerResetPackageAnalytic. The
        /// entry point runs on whichever native thread calls it, and so does the factory; the
        /// wrapper adds no locking of its own.
        /// </summary>
        [IgnoredByDeepProfiler]
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static unsafe void UnityEditor_Analytics_PackageManagerResetPackageAnalytic_CreatePackageManagerResetPackageAnalytic_UnmanagedCallers(System.IntPtr* a, System.IntPtr exception)
        {
            try
            {
                var result0 = UnityEditor.Analytics.PackageManagerResetPackageAnalytic.CreatePackageManagerResetPackageAnalytic();
                *a = ManagedObjectMarshalling.ConvertToNativeForProxy(result0);
            }
            catch (Exception e)
            {
                if (exception != IntPtr.Zero)
                    *(IntPtr*)exception = ManagedObjectMarshalling.ConvertToNativeForProxy(e);
                return;
            }
        }

        /// <summary>
        /// Wraps
        /// PackageManagerResolveErrorPackageAnalytic.CreatePackageManagerResolveErrorPackageAnalytic.
        /// Despite its name, a successful call reports through *a like the others; the exception
        /// slot is used only when creation throws.
        /// </summary>
        [IgnoredByDeepProfiler]
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static unsafe void UnityEditor_Analytics_PackageManagerResolveErrorPackageAnalytic_CreatePackageManagerResolveErrorPackageAnalytic_UnmanagedCallers(System.IntPtr* a, System.IntPtr exception)
        {
            try
            {
                var result0 = UnityEditor.Analytics.PackageManagerResolveErrorPackageAnalytic.CreatePackageManagerResolveErrorPackageAnalytic();
                *a = ManagedObjectMarshalling.ConvertToNativeForProxy(result0);
            }
            catch (Exception e)
            {
                if (exception != IntPtr.Zero)
                    *(IntPtr*)exception = ManagedObjectMarshalling.ConvertToNativeForProxy(e);
                return;
            }
        }

        /// <summary>
        /// Wraps PackageManagerResolvePackageAnalytic.CreatePackageManagerResolvePackageAnalytic.
        /// Its field sorts after the ResolveError field in NativeFunctionPtrs because E orders
        /// before P, while the methods here appear in the opposite order.
        /// </summary>
        [IgnoredByDeepProfiler]
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static unsafe void UnityEditor_Analytics_PackageManagerResolvePackageAnalytic_CreatePackageManagerResolvePackageAnalytic_UnmanagedCallers(System.IntPtr* a, System.IntPtr exception)
        {
            try
            {
                var result0 = UnityEditor.Analytics.PackageManagerResolvePackageAnalytic.CreatePackageManagerResolvePackageAnalytic();
                *a = ManagedObjectMarshalling.ConvertToNativeForProxy(result0);
            }
            catch (Exception e)
            {
                if (exception != IntPtr.Zero)
                    *(IntPtr*)exception = ManagedObjectMarshalling.ConvertToNativeForProxy(e);
                return;
            }
        }

        /// <summary>
        /// Wraps
        /// PackageManagerStartServerPackageAnalytic.CreatePackageManagerStartServerPackageAnalytic.
        /// The wrapper passes no arguments and does nothing with the object beyond converting it.
        /// </summary>
        [IgnoredByDeepProfiler]
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static unsafe void UnityEditor_Analytics_PackageManagerStartServerPackageAnalytic_CreatePackageManagerStartServerPackageAnalytic_UnmanagedCallers(System.IntPtr* a, System.IntPtr exception)
        {
            try
            {
                var result0 = UnityEditor.Analytics.PackageManagerStartServerPackageAnalytic.CreatePackageManagerStartServerPackageAnalytic();
                *a = ManagedObjectMarshalling.ConvertToNativeForProxy(result0);
            }
            catch (Exception e)
            {
                if (exception != IntPtr.Zero)
                    *(IntPtr*)exception = ManagedObjectMarshalling.ConvertToNativeForProxy(e);
                return;
            }
        }

        /// <summary>
        /// Wraps PackageManagerTestAnalytic.CreatePackageManagerTestAnalytic. This is separate from
        /// the TestAnalytic wrapper further down, which calls UnityEditor.Analytics.TestAnalytic
        /// instead.
        /// </summary>
        [IgnoredByDeepProfiler]
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static unsafe void UnityEditor_Analytics_PackageManagerTestAnalytic_CreatePackageManagerTestAnalytic_UnmanagedCallers(System.IntPtr* a, System.IntPtr exception)
        {
            try
            {
                var result0 = UnityEditor.Analytics.PackageManagerTestAnalytic.CreatePackageManagerTestAnalytic();
                *a = ManagedObjectMarshalling.ConvertToNativeForProxy(result0);
            }
            catch (Exception e)
            {
                if (exception != IntPtr.Zero)
                    *(IntPtr*)exception = ManagedObjectMarshalling.ConvertToNativeForProxy(e);
                return;
            }
        }

        /// <summary>
        /// Wraps ProjectSettingsInformationAnalytic.CreateProjectSettingsInformationAnalytic. The
        /// call is fully qualified, so it binds to UnityEditor.Analytics whatever the using
        /// directives import.
        /// </summary>
        [IgnoredByDeepProfiler]
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static unsafe void UnityEditor_Analytics_ProjectSettingsInformationAnalytic_CreateProjectSettingsInformationAnalytic_UnmanagedCallers(System.IntPtr* a, System.IntPtr exception)
        {
            try
            {
                var result0 = UnityEditor.Analytics.ProjectSettingsInformationAnalytic.CreateProjectSettingsInformationAnalytic();
                *a = ManagedObjectMarshalling.ConvertToNativeForProxy(result0);
            }
            catch (Exception e)
            {
                if (exception != IntPtr.Zero)
                    *(IntPtr*)exception = ManagedObjectMarshalling.ConvertToNativeForProxy(e);
                return;
            }
        }

        /// <summary>
        /// Wraps SendGameBuildAnalytic.CreateSendGameBuildAnalytic. The returned object is
        /// converted as is; no member of it is read or set here, so any setup has to happen inside
        /// the factory.
        /// </summary>
        [IgnoredByDeepProfiler]
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static unsafe void UnityEditor_Analytics_SendGameBuildAnalytic_CreateSendGameBuildAnalytic_UnmanagedCallers(System.IntPtr* a, System.IntPtr exception)
        {
            try
            {
                var result0 = UnityEditor.Analytics.SendGameBuildAnalytic.CreateSendGameBuildAnalytic();
                *a = ManagedObjectMarshalling.ConvertToNativeForProxy(result0);
            }
            catch (Exception e)
            {
                if (exception != IntPtr.Zero)
                    *(IntPtr*)exception = ManagedObjectMarshalling.ConvertToNativeForProxy(e);
                return;
            }
        }

        /// <summary>
        /// Wraps AssetImportStatusAnalytic.CreateAssetImportStatusAnalytic. It and the next three
        /// asset wrappers appear in a different order from their name-sorted fields, so pair them
        /// by name, not by position.
        /// </summary>
        [IgnoredByDeepProfiler]
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static unsafe void UnityEditor_Analytics_AssetImportStatusAnalytic_CreateAssetImportStatusAnalytic_UnmanagedCallers(System.IntPtr* a, System.IntPtr exception)
        {
            try
            {
                var result0 = UnityEditor.Analytics.AssetImportStatusAnalytic.CreateAssetImportStatusAnalytic();
                *a = ManagedObjectMarshalling.ConvertToNativeForProxy(result0);
            }
            catch (Exception e)
            {
                if (exception != IntPtr.Zero)
                    *(IntPtr*)exception = ManagedObjectMarshalling.ConvertToNativeForProxy(e);
                return;
            }
        }

        /// <summary>
        /// Wraps AssetImportAnalytic.CreateAssetImportAnalytic with the shared result-pointer and
        /// exception-slot contract.
        /// </summary>
        [IgnoredByDeepProfiler]
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static unsafe void UnityEditor_Analytics_AssetImportAnalytic_CreateAssetImportAnalytic_UnmanagedCallers(System.IntPtr* a, System.IntPtr exception)
        {
            try
            {
                var result0 = UnityEditor.Analytics.AssetImportAnalytic.CreateAssetImportAnalytic();
                *a = ManagedObjectMarshalling.ConvertToNativeForProxy(result0);
            }
            catch (Exception e)
            {
                if (exception != IntPtr.Zero)
                    *(IntPtr*)exception = ManagedObjectMarshalling.ConvertToNativeForProxy(e);
                return;
            }
        }

        /// <summary>
        /// Wraps AssetExportAnalytic.CreateAssetExportAnalytic. When the slot is given, a throwing
        /// factory leaves the caller with an exception handle and an unchanged *a.
        /// </summary>
        [IgnoredByDeepProfiler]
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static unsafe void UnityEditor_Analytics_AssetExportAnalytic_CreateAssetExportAnalytic_UnmanagedCallers(System.IntPtr* a, System.IntPtr exception)
        {
            try
            {
                var result0 = UnityEditor.Analytics.AssetExportAnalytic.CreateAssetExportAnalytic();
                *a = ManagedObjectMarshalling.ConvertToNativeForProxy(result0);
            }
            catch (Exception e)
            {
                if (exception != IntPtr.Zero)
                    *(IntPtr*)exception = ManagedObjectMarshalling.ConvertToNativeForProxy(e);
                return;
            }
        }

        /// <summary>
        /// Wraps AssetComplianceMonitoredAssetAnalytic.CreateAssetComplianceMonitoredAssetAnalytic.
        /// Its field is the first in NativeFunctionPtrs, though this method comes late in the
        /// class.
        /// </summary>
        [IgnoredByDeepProfiler]
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static unsafe void UnityEditor_Analytics_AssetComplianceMonitoredAssetAnalytic_CreateAssetComplianceMonitoredAssetAnalytic_UnmanagedCallers(System.IntPtr* a, System.IntPtr exception)
        {
            try
            {
                var result0 = UnityEditor.Analytics.AssetComplianceMonitoredAssetAnalytic.CreateAssetComplianceMonitoredAssetAnalytic();
                *a = ManagedObjectMarshalling.ConvertToNativeForProxy(result0);
            }
            catch (Exception e)
            {
                if (exception != IntPtr.Zero)
                    *(IntPtr*)exception = ManagedObjectMarshalling.ConvertToNativeForProxy(e);
                return;
            }
        }

        /// <summary>
        /// Wraps StallMarkerAnalytic.CreateStallMarkerAnalytic. Like every wrapper here, it reports
        /// success only by writing *a, since the method returns void.
        /// </summary>
        [IgnoredByDeepProfiler]
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static unsafe void UnityEditor_Analytics_StallMarkerAnalytic_CreateStallMarkerAnalytic_UnmanagedCallers(System.IntPtr* a, System.IntPtr exception)
        {
            try
            {
                var result0 = UnityEditor.Analytics.StallMarkerAnalytic.CreateStallMarkerAnalytic();
                *a = ManagedObjectMarshalling.ConvertToNativeForProxy(result0);
            }
            catch (Exception e)
            {
                if (exception != IntPtr.Zero)
                    *(IntPtr*)exception = ManagedObjectMarshalling.ConvertToNativeForProxy(e);
                return;
            }
        }

        /// <summary>
        /// Wraps StallSummaryAnalytic.CreateStallSummaryAnalytic, a separate entry point and field
        /// from the stall marker wrapper just above.
        /// </summary>
        [IgnoredByDeepProfiler]
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static unsafe void UnityEditor_Analytics_StallSummaryAnalytic_CreateStallSummaryAnalytic_UnmanagedCallers(System.IntPtr* a, System.IntPtr exception)
        {
            try
            {
                var result0 = UnityEditor.Analytics.StallSummaryAnalytic.CreateStallSummaryAnalytic();
                *a = ManagedObjectMarshalling.ConvertToNativeForProxy(result0);
            }
            catch (Exception e)
            {
                if (exception != IntPtr.Zero)
                    *(IntPtr*)exception = ManagedObjectMarshalling.ConvertToNativeForProxy(e);
                return;
            }
        }

        /// <summary>
        /// Wraps UnityEditor.Analytics.TestAnalytic.CreateTestAnalytic. Its field name differs from
        /// the PackageManagerTestAnalytic one only after the namespace prefix, so check both when
        /// searching by name.
        /// </summary>
        [IgnoredByDeepProfiler]
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static unsafe void UnityEditor_Analytics_TestAnalytic_CreateTestAnalytic_UnmanagedCallers(System.IntPtr* a, System.IntPtr exception)
        {
            try
            {
                var result0 = UnityEditor.Analytics.TestAnalytic.CreateTestAnalytic();
                *a = ManagedObjectMarshalling.ConvertToNativeForProxy(result0);
            }
            catch (Exception e)
            {
                if (exception != IntPtr.Zero)
                    *(IntPtr*)exception = ManagedObjectMarshalling.ConvertToNativeForProxy(e);
                return;
            }
        }

        /// <summary>
        /// Last entry point, for VCProviderAnalytics.CreateVCProviderAnalytics. The plural
        /// Analytics in the type and factory names is repeated exactly in its NativeFunctionPtrs
        /// field.
        /// </summary>
        [IgnoredByDeepProfiler]
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static unsafe void UnityEditor_Analytics_VCProviderAnalytics_CreateVCProviderAnalytics_UnmanagedCallers(System.IntPtr* a, System.IntPtr exception)
        {
            try
            {
                var result0 = UnityEditor.Analytics.VCProviderAnalytics.CreateVCProviderAnalytics();
                *a = ManagedObjectMarshalling.ConvertToNativeForProxy(result0);
            }
            catch (Exception e)
            {
                // As in every wrapper, a zero slot means the exception is discarded here; only a
                // non-zero slot receives the converted handle.
                if (exception != IntPtr.Zero)
                    *(IntPtr*)exception = ManagedObjectMarshalling.ConvertToNativeForProxy(e);
                return;
            }
        }

    }
}
