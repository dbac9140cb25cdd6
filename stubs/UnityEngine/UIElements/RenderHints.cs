// Stand-in for the engine's UIElements.RenderHints: the flags type VisualNodeRenderData holds (no flag is named by a caller).
namespace UnityEngine.UIElements
{
    [System.Flags]
    public enum RenderHints
    {
        None = 0,
    }
}
