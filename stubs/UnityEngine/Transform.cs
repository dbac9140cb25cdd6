// Stand-in for the engine's UnityEngine.Transform.
using System;

namespace UnityEngine
{
    public partial class Transform : Component
    {
        internal static bool s_ScriptingAccessInitialized;

        public Transform() { }
        public Transform(IntPtr pointer) : base(pointer) { }
        public Transform(nuint handle) : base(handle) { }
        public unsafe Transform(nuint handle, long* args) : base(handle, args) { }
        public Transform(EntityId id) : base(id) { }

        internal static void InitializeScriptingAccess() => s_ScriptingAccessInitialized = true;
    }
}
