// Stand-in for the engine's UnityEngine.Behaviour (026's Behaviour.cs is the fuller copy; when part 026 is built this file goes).
using System;

namespace UnityEngine
{
    public partial class Behaviour : Component
    {
        public Behaviour() { }
        public Behaviour(IntPtr pointer) : base(pointer) { }
        public Behaviour(nuint handle) : base(handle) { }
        public unsafe Behaviour(nuint handle, long* args) : base(handle, args) { }
        public Behaviour(EntityId id) : base(id) { }

        public bool enabled { get; set; } = true;
    }
}
