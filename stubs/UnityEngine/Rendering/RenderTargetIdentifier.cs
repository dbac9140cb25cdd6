// Stand-in for the engine's UnityEngine.Rendering.RenderTargetIdentifier.
namespace UnityEngine.Rendering
{
    public struct RenderTargetIdentifier
    {
        int m_NameID;
        int m_InstanceID;
        int m_MipLevel;
    }
}
