/*
 * Declares native bindings that add an entity id with a one-byte reason, remove one id, or clear
 * all entries.
 */
using UnityEngine;
using UnityEngine.Bindings;

namespace UnityEngine.Rendering
{
[NativeHeader("Runtime/Profiler/PerformanceTools/FrameDebuggerGRDLookup.h")]
[StaticAccessor("FrameDebuggerGRDLookup", StaticAccessorType.DoubleColon)]
internal static class FrameDebuggerGRDLookup
{
    internal static extern void Add(EntityId id, byte reason);

    internal static extern void Remove(EntityId id);

    internal static extern void Clear();
}
}
