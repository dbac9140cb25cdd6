/*
 * Exposes runtime-implemented animator operations through thin managed wrappers, plus a value
 * class describing a hashed controller parameter. PlayableAnimator's public methods forward
 * straight to extern calls marked InternalCall, whose bodies live inside the runtime rather than
 * in managed code. Where the extern is static, the wrapper passes this as the first argument. The
 * parameter getters come in pairs, one looked up by string name and one by integer id.
 * AnimatorControllerHashParameter keeps its id, type and three defaults in internal fields;
 * equality compares all five, while hashing uses the id alone.
 */
using UnityEngine;
using UnityEngine.Internal;
using UnityEngine.Experimental.Director;
using uei = UnityEngine.Internal;
using System.Runtime.CompilerServices;
using UnityEngine.Scripting;

namespace UnityEngine
{
    public sealed class PlayableAnimator : Animator
    {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        internal static extern void InternalRebindGraph(PlayableAnimator animator, ref PlayableGraph graph);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public extern bool IsBindGraph();
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public extern void SetOverrideControllerBindings(RuntimeAnimatorController controller);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public extern void ResetAnimatorControllerNode();
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        internal static extern void InternalCleanupAnimationClip(PlayableAnimator animator, AnimationClip clip);

        /// <summary>
        /// The extern is static and takes the graph by ref, so this wrapper supplies this instance
        /// and passes a reference to its own local copy of the argument.
        /// </summary>
        public void RebindGraph(PlayableGraph graph)
        {
            InternalRebindGraph(this, ref graph);
        }
        /// <summary>
        /// Like RebindGraph, this only supplies this instance to the static extern, and adds no
        /// managed checks on the clip.
        /// </summary>
        public void CleanupAnimationClip(AnimationClip clip)
        {
            InternalCleanupAnimationClip(this, clip);
        }

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        private extern float GetPlayableFloatString(string name);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        private extern float GetPlayableFloatID(int id);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        private extern bool GetPlayableBoolString(string name);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        private extern bool GetPlayableBoolID(int id);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        private extern int GetPlayableIntegerString(string name);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        private extern int GetPlayableIntegerID(int id);


        /// <summary>
        /// Each overload forwards to its private extern and returns the result unchanged: the
        /// string form looks up by name, the int form by id. Neither adds null or range checks on
        /// the managed side.
        /// </summary>
        public float GetPlayableFloat(string name) { var retValue = GetPlayableFloatString(name); return retValue; }
        public float GetPlayableFloat(int id) { var retValue = GetPlayableFloatID(id); return retValue; }
        public bool GetPlayableBool(string name) { var retValue = GetPlayableBoolString(name); return retValue; }
        public bool GetPlayableBool(int id) { var retValue = GetPlayableBoolID(id); return retValue; }
        public int GetPlayableInteger(string name) { var retValue = GetPlayableIntegerString(name); return retValue; }
        public int GetPlayableInteger(int id) { var retValue = GetPlayableIntegerID(id); return retValue; }
    }

    public sealed class AnimatorControllerHashParameter
    {
        /// <summary>
        /// The id is exposed read-only as nameHash, so only code in this assembly can set it; type
        /// and the three defaults are settable through public properties.
        /// </summary>
        internal int m_ID;
        internal AnimatorControllerParameterType m_Type;
        internal float m_DefaultFloat;
        internal int m_DefaultInt;
        internal bool m_DefaultBool;

        public AnimatorControllerParameterType type { get { return m_Type; } set { m_Type = value; } }
        public float defaultFloat { get { return m_DefaultFloat; } set { m_DefaultFloat = value; } }
        public int defaultInt { get { return m_DefaultInt; } set { m_DefaultInt = value; } }
        public bool defaultBool { get { return m_DefaultBool; } set { m_DefaultBool = value; } }
        public int nameHash { get { return m_ID; } }
        public override bool Equals(object o)
        {
            var other = o as AnimatorControllerHashParameter;
            // The as cast yields null for a null argument or any other type, so both cases return
            // false before any fields are compared.
            return other != null &&
                   m_ID == other.m_ID &&
                   m_Type == other.m_Type &&
                   m_DefaultFloat == other.m_DefaultFloat &&
                   m_DefaultInt == other.m_DefaultInt &&
                   m_DefaultBool == other.m_DefaultBool;
        }

        /// <summary>
        /// Derived from the id only, which stays consistent with Equals because equal instances
        /// must share m_ID. For example, two parameters with id 5 but different default floats get
        /// the same hash yet compare unequal.
        /// </summary>
        public override int GetHashCode()
        {
            return m_ID;
        }
    }
}
