// Stand-in for the engine's adaptive-performance package (UnityEngine.AdaptivePerformance): the types its
// module registers, plain and constructible.
namespace UnityEngine.AdaptivePerformance
{
    public class AdaptiveDecals
    {
    }

    public class AdaptiveFramerate
    {
    }

    public class AdaptiveLOD
    {
    }

    public class AdaptiveLayerCulling
    {
    }

    public class AdaptiveLut
    {
    }

    public class AdaptiveMSAA
    {
    }

    public class AdaptiveOnDemandRendering
    {
    }

    public class AdaptivePerformanceBatteryModeProvider
    {
    }

    public class AdaptivePerformanceGeneralSettings
    {
    }

    public class AdaptivePerformanceIndexerSettings
    {
    }

    public class AdaptivePerformanceLoader
    {
    }

    public class AdaptivePerformanceManager
    {
    }

    public class AdaptivePerformanceManagerSettings
    {
    }

    public class AdaptivePerformanceManagerSpawner
    {
    }

    public class AdaptivePerformanceNormalModeProvider
    {
    }

    /// <summary>
    /// Plain and constructible here, where in the package this is the abstract base that the
    /// Adaptive* scalers derive from.
    /// </summary>
    public class AdaptivePerformanceScaler
    {
    }

    public class AdaptivePerformanceScalerProfile
    {
    }

    public class AdaptivePerformanceScalerSettings
    {
        public class PerModeScalerSettings
        {
        }

        public class SharedScalerState
        {
        }
    }

    public class AdaptivePerformanceScalerSettingsBase
    {
    }

    public class AdaptivePerformanceStableFrameModeProvider
    {
    }

    public class AdaptivePhysics
    {
    }

    public class AdaptiveResolution
    {
    }

    public class AdaptiveShadowCascade
    {
    }

    public class AdaptiveShadowDistance
    {
    }

    public class AdaptiveShadowQuality
    {
    }

    public class AdaptiveShadowmapResolution
    {
    }

    public class AdaptiveSorting
    {
    }

    public class AdaptiveTransparency
    {
    }

    public class AdaptiveViewDistance
    {
    }

    public class IAdaptivePerformanceSettings
    {
    }
}

namespace UnityEngine.AdaptivePerformance.Basic
{
    public class BasicProviderLoader
    {
    }

    public class BasicProviderSettings
    {
    }
}
