// Stand-in for the engine's UnityEngine.Component.
using System;

namespace UnityEngine
{
    public partial class Component : Object
    {
        public Component() { }
        public Component(IntPtr pointer) : base(pointer) { }
        public Component(nuint handle) : base(handle) { }
        public unsafe Component(nuint handle, long* args) : base(handle, args) { }
        public Component(EntityId id) : base(id) { }

        /// <summary>
        /// This stub lets the setter be used internally, while Unity's transform is read-only.
        /// </summary>
        public Transform transform { get; internal set; }
    }
}
