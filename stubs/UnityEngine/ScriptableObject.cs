// Stand-in for the engine's UnityEngine.ScriptableObject.
using System;

namespace UnityEngine
{
    public partial class ScriptableObject : Object
    {
        /// <summary>
        /// Empty here; Unity's parameterless constructor also creates the native object.
        /// </summary>
        public ScriptableObject() { }
        public ScriptableObject(IntPtr pointer) : base(pointer) { }
        public ScriptableObject(nuint handle) : base(handle) { }
        public unsafe ScriptableObject(nuint handle, long* args) : base(handle, args) { }
        public ScriptableObject(EntityId id) : base(id) { }
    }
}
