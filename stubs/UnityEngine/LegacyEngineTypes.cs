// Stand-in for the engine types that the old engine fork's bindings and the terrain collider name: Ray, AnimationCurve, ComputeBuffer, AnimatorControllerParameterType, the Director-era PlayableGraph, the vehicle movement component and wheel, HierarchicalInstancedMeshRenderer, AsyncGPUReadbackRequest, and the parameterless constructors of Animator and Renderer. Plain: the native engine holds their data.
using System;

namespace UnityEngine
{
    public struct Ray
    {
        public Vector3 origin;
        public Vector3 direction;
    }

    public class AnimationCurve
    {
    }

    public sealed class ComputeBuffer : IDisposable
    {
        public void Dispose() { }
    }

    public enum AnimatorControllerParameterType
    {
        Float = 1,
        Int = 3,
        Bool = 4,
        Trigger = 9,
    }

    public partial class Animator
    {
        public Animator() { }
    }

    public partial class Renderer
    {
        public Renderer() { }
    }

    public class WheeledVehicleMovementComponent : Behaviour
    {
    }

    public class WheeledVehicleWheel : Object
    {
    }

    public class HierarchicalInstancedMeshRenderer : Renderer
    {
    }

    // The request wraps the native readback handle; the engine calls the callback when the data is ready.
    public sealed class AsyncGPUReadbackRequest
    {
        readonly long m_Handle;
        Action<long> m_Callback;

        public AsyncGPUReadbackRequest(long handle) { m_Handle = handle; }

        public void SetScriptingCallback(Action<long> callback) => m_Callback = callback;
    }
}

namespace UnityEngine.Experimental.Director
{
    public struct PlayableGraph
    {
        internal IntPtr m_Handle;
        internal uint m_Version;
    }
}
