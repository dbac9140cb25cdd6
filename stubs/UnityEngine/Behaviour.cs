// Stand-in for the constructor shapes of the engine's UnityEngine.Behaviour that the old engine fork's Behaviour.cs (the type itself) lacks and the other wrappers chain to.
using System;

namespace UnityEngine
{
    public partial class Behaviour
    {
        public Behaviour(IntPtr pointer) : base(pointer) { }
        public unsafe Behaviour(nuint handle, long* args) : base(handle, args) { }
        public Behaviour(EntityId id) : base(id) { }
    }
}
