// Stand-in for the engine's grid and tilemap wrappers and value types: the native object behind a handle.
using System;

namespace UnityEngine
{
    public partial class GridLayout : Behaviour
    {
        internal GridLayout(nuint handle) : base(handle) { }
        internal unsafe GridLayout(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class Grid : GridLayout
    {
        internal Grid(nuint handle) : base(handle) { }
        internal unsafe Grid(nuint handle, long* args) : base(handle, args) { }
    }
}

namespace UnityEngine.Tilemaps
{
    public partial class Tilemap : GridLayout
    {
        internal Tilemap(nuint handle) : base(handle) { }
        internal unsafe Tilemap(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class TilemapRenderer : Renderer
    {
        internal TilemapRenderer(nuint handle) : base(handle) { }
        internal unsafe TilemapRenderer(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class TilemapCollider2D : Collider2D
    {
        internal TilemapCollider2D(nuint handle) : base(handle) { }
        internal unsafe TilemapCollider2D(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class Tile : ScriptableObject
    {
        internal Tile(nuint handle) : base(handle) { }
        internal unsafe Tile(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class ITilemap
    {
        internal IntPtr m_Ptr;

        internal ITilemap(nuint handle) { m_Ptr = (IntPtr)handle; }
        internal unsafe ITilemap(nuint handle, long* args) : this(handle) { }
    }

    public partial struct TileData
    {
    }

    public partial struct TileAnimationData
    {
    }
}
