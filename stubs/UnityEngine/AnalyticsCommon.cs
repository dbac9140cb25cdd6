// Stand-in for the engine's and editor's common analytics events (UnityEditor.Analytics.*, UnityEngine.Analytics.*):
// plain events the host creates through their factories.
namespace UnityEditor.Analytics
{
    internal class AssetComplianceMonitoredAssetAnalytic
    {
        internal static AssetComplianceMonitoredAssetAnalytic CreateAssetComplianceMonitoredAssetAnalytic() => new AssetComplianceMonitoredAssetAnalytic();
    }

    internal class AssetDatabaseRefreshAnalytic
    {
        internal static AssetDatabaseRefreshAnalytic CreateAssetDatabaseRefreshAnalytic() => new AssetDatabaseRefreshAnalytic();
    }

    internal class AssetExportAnalytic
    {
        internal static AssetExportAnalytic CreateAssetExportAnalytic() => new AssetExportAnalytic();
    }

    internal class AssetImportAnalytic
    {
        internal static AssetImportAnalytic CreateAssetImportAnalytic() => new AssetImportAnalytic();
    }

    internal class AssetImportStatusAnalytic
    {
        internal static AssetImportStatusAnalytic CreateAssetImportStatusAnalytic() => new AssetImportStatusAnalytic();
    }

    internal class BuildAssetBundleAnalytic
    {
        internal static BuildAssetBundleAnalytic CreateBuildAssetBundleAnalytic() => new BuildAssetBundleAnalytic();
    }

    internal class CollabOperationAnalytic
    {
        internal static CollabOperationAnalytic CreateCollabOperationAnalytic() => new CollabOperationAnalytic();
    }

    internal class LicensingErrorAnalytic
    {
        internal static LicensingErrorAnalytic CreateLicensingErrorAnalytic() => new LicensingErrorAnalytic();
    }

    internal class LicensingInitAnalytic
    {
        internal static LicensingInitAnalytic CreateLicensingInitAnalytic() => new LicensingInitAnalytic();
    }

    internal class MetalPatchShaderComputeBufferAnalytic
    {
        internal static MetalPatchShaderComputeBufferAnalytic CreateMetalPatchShaderComputeBufferAnalytic() => new MetalPatchShaderComputeBufferAnalytic();
    }

    internal class NavmeshBakingAnalytic
    {
        internal static NavmeshBakingAnalytic CreateNavmeshBakingAnalytic() => new NavmeshBakingAnalytic();
    }

    internal class PackageManagerAddPackageAnalytic
    {
        internal static PackageManagerAddPackageAnalytic CreatePackageManagerAddPackageAnalytic() => new PackageManagerAddPackageAnalytic();
    }

    internal class PackageManagerEmbedPackageAnalytic
    {
        internal static PackageManagerEmbedPackageAnalytic CreatePackageManagerEmbedPackageAnalytic() => new PackageManagerEmbedPackageAnalytic();
    }

    internal class PackageManagerRemovePackageAnalytic
    {
        internal static PackageManagerRemovePackageAnalytic CreatePackageManagerRemovePackageAnalytic() => new PackageManagerRemovePackageAnalytic();
    }

    internal class PackageManagerResetPackageAnalytic
    {
        internal static PackageManagerResetPackageAnalytic CreatePackageManagerResetPackageAnalytic() => new PackageManagerResetPackageAnalytic();
    }

    internal class PackageManagerResolveErrorPackageAnalytic
    {
        internal static PackageManagerResolveErrorPackageAnalytic CreatePackageManagerResolveErrorPackageAnalytic() => new PackageManagerResolveErrorPackageAnalytic();
    }

    internal class PackageManagerResolvePackageAnalytic
    {
        internal static PackageManagerResolvePackageAnalytic CreatePackageManagerResolvePackageAnalytic() => new PackageManagerResolvePackageAnalytic();
    }

    internal class PackageManagerStartServerPackageAnalytic
    {
        internal static PackageManagerStartServerPackageAnalytic CreatePackageManagerStartServerPackageAnalytic() => new PackageManagerStartServerPackageAnalytic();
    }

    internal class PackageManagerTestAnalytic
    {
        internal static PackageManagerTestAnalytic CreatePackageManagerTestAnalytic() => new PackageManagerTestAnalytic();
    }

    internal class ProjectSettingsInformationAnalytic
    {
        internal static ProjectSettingsInformationAnalytic CreateProjectSettingsInformationAnalytic() => new ProjectSettingsInformationAnalytic();
    }

    internal class SendGameBuildAnalytic
    {
        internal static SendGameBuildAnalytic CreateSendGameBuildAnalytic() => new SendGameBuildAnalytic();
    }

    internal class StallMarkerAnalytic
    {
        internal static StallMarkerAnalytic CreateStallMarkerAnalytic() => new StallMarkerAnalytic();
    }

    internal class StallSummaryAnalytic
    {
        internal static StallSummaryAnalytic CreateStallSummaryAnalytic() => new StallSummaryAnalytic();
    }

    internal class TestAnalytic
    {
        internal static TestAnalytic CreateTestAnalytic() => new TestAnalytic();
    }

    internal class VCProviderAnalytics
    {
        internal static VCProviderAnalytics CreateVCProviderAnalytics() => new VCProviderAnalytics();
    }
}

namespace UnityEngine.Analytics
{
    internal class SubsystemsAnalyticInfo
    {
        internal static SubsystemsAnalyticInfo CreateSubsystemsAnalyticInfo() => new SubsystemsAnalyticInfo();
    }

    internal class SubsystemsAnalyticStart
    {
        internal static SubsystemsAnalyticStart CreateSubsystemsAnalyticStart() => new SubsystemsAnalyticStart();
    }

    internal class SubsystemsAnalyticStop
    {
        internal static SubsystemsAnalyticStop CreateSubsystemsAnalyticStop() => new SubsystemsAnalyticStop();
    }

    internal class VRDeviceActiveControllersAnalytic
    {
        internal static VRDeviceActiveControllersAnalytic CreateVRDeviceActiveControllersAnalytic() => new VRDeviceActiveControllersAnalytic();
    }

    internal class VRDeviceAnalyticAspect
    {
        internal static VRDeviceAnalyticAspect CreateVRDeviceAnalyticAspect() => new VRDeviceAnalyticAspect();
    }

    internal class VRDeviceAnalyticBase
    {
    }

    internal class VRDeviceMirrorAnalytic
    {
        internal static VRDeviceMirrorAnalytic CreateVRDeviceMirrorAnalytic() => new VRDeviceMirrorAnalytic();
    }

    internal class VRDeviceUserAnalytic
    {
        internal static VRDeviceUserAnalytic CreateVRDeviceUserAnalytic() => new VRDeviceUserAnalytic();
    }
}
