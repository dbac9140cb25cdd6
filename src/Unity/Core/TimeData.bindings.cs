/*
 * Declares one native binding that returns the engine's fixed delta time as a float; the native
 * call may throw.
 */
using System.Runtime.CompilerServices;
using Unity.Entities.LowLevel.Unsafe;
using Unity.Mathematics;
using UnityEngine.Bindings;

namespace Unity.Core
{
    [NativeHeader("Modules/Entities/Public/EntitiesTimeData.bindings.h")]
    internal static class TimeDataBindings
    {
        [FreeFunction("EntitiesTimeData::GetFixedDeltaTime", ThrowsException = true)]
        extern internal static float GetFixedDeltaTime();
    }
}
