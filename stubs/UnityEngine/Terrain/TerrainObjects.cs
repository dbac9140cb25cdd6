// Stand-in for the engine's terrain and tree wrappers and value types: the native object behind a handle.
using System;

namespace UnityEngine
{
    public partial class Terrain : Behaviour
    {
        internal Terrain(IntPtr pointer) : base(pointer) { }
        internal Terrain(nuint handle) : base(handle) { }
        internal unsafe Terrain(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class TerrainData : Object
    {
        internal TerrainData(nuint handle) : base(handle) { }
        internal unsafe TerrainData(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class Tree : Component
    {
        internal Tree(nuint handle) : base(handle) { }
        internal unsafe Tree(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class SpeedTreeWindAsset : Object
    {
        internal SpeedTreeWindAsset(nuint handle) : base(handle) { }
        internal unsafe SpeedTreeWindAsset(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class DetailPrototype
    {
        internal IntPtr m_Ptr;

        internal DetailPrototype(nuint handle) { m_Ptr = (IntPtr)handle; }
        internal unsafe DetailPrototype(nuint handle, long* args) : this(handle) { }
    }

    public partial class SplatPrototype
    {
        internal IntPtr m_Ptr;

        internal SplatPrototype(nuint handle) { m_Ptr = (IntPtr)handle; }
        internal unsafe SplatPrototype(nuint handle, long* args) : this(handle) { }
    }

    public partial class TreePrototype
    {
        internal IntPtr m_Ptr;

        internal TreePrototype(nuint handle) { m_Ptr = (IntPtr)handle; }
        internal unsafe TreePrototype(nuint handle, long* args) : this(handle) { }
    }

    public partial struct TreeInstance
    {
    }
}
