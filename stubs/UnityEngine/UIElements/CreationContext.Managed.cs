// Stand-in for the engine's UnityEngine.UIElements.CreationContext as the managed UXML code reads it: plain; no asset is being instantiated here, so it names no VisualTreeAsset.

namespace UnityEngine.UIElements
{
    public sealed partial class CreationContext
    {
        public VisualTreeAsset visualTreeAsset => null;
    }
}
