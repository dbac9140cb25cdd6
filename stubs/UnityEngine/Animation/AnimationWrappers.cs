// Stand-in for the engine's animation wrappers and value types the host creates by handle, and the controller playable interface its bridge calls.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public partial class Animator : Behaviour
    {
        internal Animator(nuint handle) : base(handle) { }
        internal unsafe Animator(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class Animation : Behaviour
    {
        internal Animation(nuint handle) : base(handle) { }
        internal unsafe Animation(nuint handle, long* args) : base(handle, args) { }

        public sealed partial class Enumerator
        {
            /// <summary>
            /// Holds only a handle, where Unity's Animation.Enumerator is private and steps through
            /// its Animation's states by index.
            /// </summary>
            internal IntPtr m_Ptr;

            internal Enumerator(nuint handle) { m_Ptr = (IntPtr)handle; }
        }
    }

    public partial class Motion : Object
    {
        internal Motion(nuint handle) : base(handle) { }
        internal unsafe Motion(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class AnimationClip
    {
        /// <summary>
        /// Stores the handle it is given, where Unity's public AnimationClip constructor creates a
        /// new native clip for the object.
        /// </summary>
        internal AnimationClip(nuint handle) { m_CachedPtr = (IntPtr)handle; }
        internal unsafe AnimationClip(nuint handle, long* args) : this(handle) { }
    }

    public partial class RuntimeAnimatorController : Object
    {
        internal RuntimeAnimatorController(nuint handle) : base(handle) { }
        internal unsafe RuntimeAnimatorController(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class AnimatorOverrideController : RuntimeAnimatorController
    {
        internal AnimatorOverrideController(nuint handle) : base(handle) { }
        internal unsafe AnimatorOverrideController(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class Avatar
    {
        internal Avatar(nuint handle) { m_CachedPtr = (IntPtr)handle; }
        internal unsafe Avatar(nuint handle, long* args) : this(handle) { }
    }

    public partial class AvatarMask
    {
        internal AvatarMask(nuint handle) { m_CachedPtr = (IntPtr)handle; }
        internal unsafe AvatarMask(nuint handle, long* args) : this(handle) { }
    }

    public partial class AnimationState
    {
        internal IntPtr m_Ptr;

        internal AnimationState(nuint handle) { m_Ptr = (IntPtr)handle; }
        internal unsafe AnimationState(nuint handle, long* args) : this(handle) { }
    }

    public partial class AnimationEvent
    {
        /// <summary>
        /// Holds only a handle, where Unity's AnimationEvent keeps its time, function name and
        /// parameters in managed fields and has no native pointer.
        /// </summary>
        internal IntPtr m_Ptr;

        internal AnimationEvent(nuint handle) { m_Ptr = (IntPtr)handle; }
        internal unsafe AnimationEvent(nuint handle, long* args) : this(handle) { }
    }

    public partial class AnimationClipPair
    {
        internal IntPtr m_Ptr;

        internal AnimationClipPair(nuint handle) { m_Ptr = (IntPtr)handle; }
        internal unsafe AnimationClipPair(nuint handle, long* args) : this(handle) { }
    }

    public partial class AnimatorControllerParameter
    {
        /// <summary>
        /// Holds only a handle, where Unity's AnimatorControllerParameter keeps its name, type and
        /// default values in managed fields and has no native pointer.
        /// </summary>
        internal IntPtr m_Ptr;

        internal AnimatorControllerParameter(nuint handle) { m_Ptr = (IntPtr)handle; }
        internal unsafe AnimatorControllerParameter(nuint handle, long* args) : this(handle) { }
    }

    public partial class AnimatorUtility
    {
        internal IntPtr m_Ptr;

        internal AnimatorUtility(nuint handle) { m_Ptr = (IntPtr)handle; }
        internal unsafe AnimatorUtility(nuint handle, long* args) : this(handle) { }
    }

    public partial class AvatarBuilder
    {
        internal IntPtr m_Ptr;

        internal AvatarBuilder(nuint handle) { m_Ptr = (IntPtr)handle; }
        internal unsafe AvatarBuilder(nuint handle, long* args) : this(handle) { }
    }

    public partial class HumanTrait
    {
        internal IntPtr m_Ptr;

        internal HumanTrait(nuint handle) { m_Ptr = (IntPtr)handle; }
        internal unsafe HumanTrait(nuint handle, long* args) : this(handle) { }
    }

    public partial class HumanPoseHandler
    {
        internal IntPtr m_Ptr;

        internal HumanPoseHandler(nuint handle) { m_Ptr = (IntPtr)handle; }
    }

    public partial struct HumanBone
    {
    }

    public partial struct HumanDescription
    {
    }

    public partial struct HumanLimit
    {
    }

    public partial struct HumanPose
    {
    }

    public partial struct SkeletonBone
    {
    }

    public partial struct MatchTargetWeightMask
    {
    }

    public partial struct AnimatorStateInfo
    {
    }

    public partial struct AnimatorTransitionInfo
    {
    }

    public partial struct AnimatorClipInfo
    {
    }
}

namespace UnityEngine.Animations
{
    public partial struct AnimationClipPlayable
    {
    }

    public partial struct AnimationLayerMixerPlayable
    {
    }

    public partial struct AnimationMixerPlayable
    {
    }

    public partial struct AnimationOffsetPlayable
    {
    }

    public partial struct AnimationPlayableOutput
    {
    }

    public partial struct AnimatorControllerPlayable
    {
    }
}

namespace UnityEngine.Animations
{
    public interface IAnimatorControllerPlayable
    {
        float GetFloat(string name);
        float GetFloat(int id);
        void SetFloat(string name, float value);
        void SetFloat(int id, float value);
        bool GetBool(string name);
        bool GetBool(int id);
        void SetBool(string name, bool value);
        void SetBool(int id, bool value);
        int GetInteger(string name);
        int GetInteger(int id);
        void SetInteger(string name, int value);
        void SetInteger(int id, int value);
        void SetTrigger(string name);
        void SetTrigger(int id);
        void ResetTrigger(string name);
        void ResetTrigger(int id);
        bool IsParameterControlledByCurve(string name);
        bool IsParameterControlledByCurve(int id);
        int GetLayerCount();
        string GetLayerName(int layerIndex);
        int GetLayerIndex(string layerName);
        float GetLayerWeight(int layerIndex);
        void SetLayerWeight(int layerIndex, float weight);
        AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex);
        AnimatorStateInfo GetNextAnimatorStateInfo(int layerIndex);
        AnimatorTransitionInfo GetAnimatorTransitionInfo(int layerIndex);
        AnimatorClipInfo[] GetCurrentAnimatorClipInfo(int layerIndex);
        void GetCurrentAnimatorClipInfo(int layerIndex, List<AnimatorClipInfo> clips);
        int GetCurrentAnimatorClipInfoCount(int layerIndex);
        AnimatorClipInfo[] GetNextAnimatorClipInfo(int layerIndex);
        void GetNextAnimatorClipInfo(int layerIndex, List<AnimatorClipInfo> clips);
        int GetNextAnimatorClipInfoCount(int layerIndex);
        bool IsInTransition(int layerIndex);
        int GetParameterCount();
        AnimatorControllerParameter GetParameter(int index);
        void CrossFadeInFixedTime(string stateName, float transitionDuration, int layer, float fixedTime);
        void CrossFadeInFixedTime(int stateNameHash, float transitionDuration, int layer, float fixedTime);
        void CrossFade(string stateName, float transitionDuration, int layer, float normalizedTime);
        void CrossFade(int stateNameHash, float transitionDuration, int layer, float normalizedTime);
        void PlayInFixedTime(string stateName, int layer, float fixedTime);
        void PlayInFixedTime(int stateNameHash, int layer, float fixedTime);
        void Play(string stateName, int layer, float normalizedTime);
        void Play(int stateNameHash, int layer, float normalizedTime);
        bool HasState(int layerIndex, int stateID);
    }
}
