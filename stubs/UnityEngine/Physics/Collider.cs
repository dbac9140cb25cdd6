// Stand-in for the engine's UnityEngine.Collider (a native physics object behind a handle).
using System;

namespace UnityEngine
{
    public partial class Collider : Component
    {
        public Collider() { }
        public Collider(IntPtr pointer) : base(pointer) { }
        public Collider(nuint handle) : base(handle) { }
        public unsafe Collider(nuint handle, long* args) : base(handle, args) { }
        public Collider(EntityId id) : base(id) { }
    }
}
