// Stand-in for the engine's UnityEngine.UIElements.VisualElement as UI Toolkit's IL2CPP proxies use it: a proxy wrapping a native object pointer.
// Insights reads its name; BoxShadowBounds reads its computed box shadow and layout size. PanelRenderer is the type the UI reload delegates (UIDocument.cs) name.
using System;

namespace UnityEngine.UIElements
{
    public class VisualElement : Il2CppSystem.Object
    {
        public VisualElement(IntPtr pointer) : base(pointer) { }

        public string name { get; }

        internal ComputedStyle computedStyle { get; }

        internal Vector2 layoutSize { get; }
    }

    internal struct ComputedStyle
    {
        public BoxShadow boxShadow;
    }

    internal struct BoxShadow
    {
        public Vector2 offset;
        public float blurRadius;
        public float spreadRadius;
        public Color color;
        public bool inset;
    }

    public class PanelRenderer
    {
    }
}
