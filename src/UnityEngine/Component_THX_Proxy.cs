namespace UnityEngine
{
    /// <summary>
    /// Base of the component proxies; it adds no members.
    /// </summary>
    internal abstract class Component_THX_Proxy
    {
    }

    /// <summary>
    /// Base of the renderer proxies; a renderer is a component.
    /// </summary>
    internal abstract class Renderer_THX_Proxy : Component_THX_Proxy
    {
    }
}
