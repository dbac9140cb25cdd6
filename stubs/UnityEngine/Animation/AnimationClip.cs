// Stand-in for the engine's UnityEngine.AnimationClip (a plain holder of the clip's bindings, object-reference curve targets and baked clip blob), WrapMode and MotionProxy (the bake hooks the engine calls).
using System;
using System.Collections.Generic;
using Unity.Collections;
using UnityEngine.Animations;

namespace UnityEngine
{
    public enum WrapMode
    {
        Default = 0,
        Once = 1,
        Clamp = 1,
        Loop = 2,
        PingPong = 4,
        ClampForever = 8,
    }

    public partial class AnimationClip : BlobObject
    {
        internal readonly List<GenericBinding> m_GenericBindings = new List<GenericBinding>();
        internal EntityId[] m_PPtrCurveMapping = Array.Empty<EntityId>();

        public AnimationClip() { }

        public bool legacy { get; set; }
        public bool humanMotion { get; set; }

        public int GetGenericBindingCount() => m_GenericBindings.Count;
        public GenericBinding GetGenericBinding(int index) => m_GenericBindings[index];
        public NativeArray<EntityId> GetPPtrCurveMappingEntityIds(Allocator allocator) => new NativeArray<EntityId>(m_PPtrCurveMapping, allocator);
    }

    public static class MotionProxy
    {
        public static Action<Avatar> BakeAvatar;
        public static Action<AvatarMask> BakeAvatarMask;
    }
}
