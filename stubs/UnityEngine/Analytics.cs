// Stand-in for the engine's analytics events the host creates (UnityEngine.Analytics.*Analytic, UnityEngine.BatchRendererGroupRuntimeAnalytic).
namespace UnityEngine
{
    internal class BatchRendererGroupRuntimeAnalytic
    {
        internal static BatchRendererGroupRuntimeAnalytic CreateBatchRendererGroupRuntimeAnalytic() => new BatchRendererGroupRuntimeAnalytic();
    }
}

namespace UnityEngine.Analytics
{
    internal class BatchRenderGroupUsageAnalytic
    {
        internal static BatchRenderGroupUsageAnalytic CreateBatchRenderGroupUsageAnalytic() => new BatchRenderGroupUsageAnalytic();
    }

    internal class UaaLApplicationLaunchAnalytic
    {
        internal static UaaLApplicationLaunchAnalytic CreateUaaLApplicationLaunchAnalytic() => new UaaLApplicationLaunchAnalytic();
    }

    internal class ShaderRuntimeInfoAnalytic
    {
        internal static ShaderRuntimeInfoAnalytic CreateShaderRuntimeInfoAnalytic() => new ShaderRuntimeInfoAnalytic();
    }
}
