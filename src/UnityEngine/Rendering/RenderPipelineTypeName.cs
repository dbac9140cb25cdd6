/*
 * Caches the full type name of a render pipeline type, computed once for each generic
 * instantiation.
 */
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;

namespace UnityEngine.Rendering
{
    static class RenderPipelineTypeName<TRenderPipeline>
        where TRenderPipeline : RenderPipeline
    {
        internal static readonly string fullName = typeof(TRenderPipeline).FullName;
    }
}
