/*
 * Registers Bake as MotionProxy's avatar-mask baker when the assembly loads and clears it on
 * unload. Bake builds a weight mask from the mask in temporary memory and stores it on the mask.
 */
using Unity.Collections;
using Unity.Entities;
using LifecycleManagement = Unity.Scripting.LifecycleManagement;
using UnityEngine;

namespace Unity.Animations
{
    static partial class AvatarMaskBaking
    {
        [LifecycleManagement.OnAssemblyLoaded]
        static void RegisterBakeCallback()
        {
            MotionProxy.BakeAvatarMask = Bake;
        }

        [LifecycleManagement.OnAssemblyUnloading]
        static void UnregisterBakeCallback()
        {
            MotionProxy.BakeAvatarMask = null;
        }

        internal static void Bake(AvatarMask mask)
        {
            using var maskBuilder = WeightMaskBuilder.Create(mask, Allocator.Temp);
            using var weightMask = maskBuilder.ToWeightMask(Allocator.Temp);
            // Version 1 must match the version that ToWeightMaskReference acquires.
            mask.SetBlobAsset(weightMask, 1);
        }
    } // AvatarMaskBaking
}
