/*
 * Wraps a native handle as a sealed Renderer subclass, forwarding both constructor forms unchanged
 * to the base Renderer constructors.
 */
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    public sealed class SpriteMask : Renderer
    {
        internal SpriteMask(nuint handle) : base(handle) { }
        internal unsafe SpriteMask(nuint handle, long* args) : base(handle, args) { }

        internal Bounds GetSpriteBounds()
        {
            return new Bounds();
        }
    }
}
