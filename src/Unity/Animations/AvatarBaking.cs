/*
 * Installs Bake as the avatar bake callback when the assembly loads and clears it when the
 * assembly unloads. Bake builds a rig definition blob from the avatar in temporary memory and
 * attaches it to the avatar. It then reads the attached blob back to pass the entity id default
 * values to the avatar.
 */
using Unity.Scripting.LifecycleManagement;
using UnityEngine;
using UnityEngine.Animations;

namespace Unity.Animations
{
    static partial class AvatarBaking
    {
        [OnAssemblyLoaded]
        static void RegisterBakeCallback()
        {
            MotionProxy.BakeAvatar = Bake;
        }

        [OnAssemblyUnloading]
        static void UnregisterBakeCallback()
        {
            MotionProxy.BakeAvatar = null;
        }

        internal static void Bake(Avatar avatar)
        {
            // The blob is attached before either temporary object is disposed, and references are
            // registered only after attaching, because they are read from the avatar's blob.
            var builder = RigBuilder.Create(avatar, Unity.Collections.Allocator.Temp);
            var blob = builder.ToRigDefinition(Unity.Collections.Allocator.Temp);
            avatar.SetBlobAsset(blob, BlobAssetType.Definition);
            blob.Dispose();
            builder.Dispose();
            RegisterEntityReferences(avatar);
        }

        static unsafe void RegisterEntityReferences(Avatar avatar)
        {
            var blobStart = (byte*)avatar.GetBlobData(out var ulength, out var version);
            // With no blob attached there is nothing to scan, so nothing is registered.
            if (blobStart == null)
                return;
            // The blob header size is fixed for the definitions handled here, so the offset is hardcoded.
            ref var rigDefinition = ref Unity.Collections.LowLevel.Unsafe.UnsafeUtility.AsRef<RigDefinition>(blobStart + 32);

            var count = rigDefinition.Bindings.EntityIdBindings.Length;
            if (count == 0)
                return;

            // EntityIdSamplesOffset counts ints from the start of DefaultValues, so an offset of
            // 10 points 40 bytes in.
            var entityIdBaseAddress = (EntityId*)((int*)rigDefinition.DefaultValues.GetUnsafePtr() + rigDefinition.Bindings.EntityIdSamplesOffset);
            avatar.RegisterEntityReferences(new System.Span<EntityId>(entityIdBaseAddress, count));
        }
    }
}
