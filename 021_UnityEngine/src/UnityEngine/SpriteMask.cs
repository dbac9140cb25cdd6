using System.Runtime.CompilerServices;

namespace UnityEngine
{
    /// <summary>
    /// Sealed Renderer subclass; no type can derive from this mask.
    /// </summary>
    public sealed class SpriteMask : Renderer
    {
        internal Bounds GetSpriteBounds()
        {
            return new Bounds();
        }
    }
}
