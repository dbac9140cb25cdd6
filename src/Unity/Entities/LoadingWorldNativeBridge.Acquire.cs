using UnityEngine.Scripting;

namespace Unity.Entities
{
    static partial class LoadingWorldNativeBridge
    {
        /// <summary>
        /// Acquires a loading world for the default world and writes it to *self. The safety
        /// arguments are for the engine's safety checks, which this build has not.
        /// </summary>
        [UnityEngine.Scripting.RequiredByNativeCode(GenerateNativeLookup = false)]
        unsafe internal static void Acquire(nint self, bool noSafetyHandleRequireContext, nint nativeThreadAccessLength, nint globalSafetyHandle) =>
            *(WorldUnmanaged*)self = LoadingWorldSystem.Acquire(World.DefaultGameObjectInjectionWorld.Unmanaged);

        /// <summary>
        /// As Acquire, for the world whose sequence number sequenceNumber points at.
        /// </summary>
        [UnityEngine.Scripting.RequiredByNativeCode(GenerateNativeLookup = false)]
        unsafe internal static void AcquireForSequenceNumber(nint self, bool noSafetyHandleRequireContext, nint sequenceNumber, nint globalSafetyHandle) =>
            *(WorldUnmanaged*)self = LoadingWorldSystem.AcquireForSequenceNumber(*(ulong*)sequenceNumber);
    }
}
