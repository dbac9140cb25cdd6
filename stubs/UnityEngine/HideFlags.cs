// Stand-in for the engine's UnityEngine.HideFlags and Object.hideFlags.
using System;

namespace UnityEngine
{
    [Flags]
    public enum HideFlags
    {
        HideAndDontSave = 61,
    }

    public partial class Object
    {
        public HideFlags hideFlags { get; set; }
    }
}
