// Stand-in for the old engine's internal calls (UnityEngineProxy.InternalCalls) that the old engine fork's Behaviour and GUISettings make: the native side's state kept per object.
using System.Runtime.CompilerServices;
using UnityEngine;

namespace UnityEngineProxy
{
    internal static class InternalCalls
    {
        sealed class BehaviourState
        {
            public bool enabled = true;
        }

        static readonly ConditionalWeakTable<Behaviour, BehaviourState> s_Behaviours = new ConditionalWeakTable<Behaviour, BehaviourState>();

        // The engine's text cursor blinks this many times a second unless GUISettings overrides it.
        internal static float s_CursorFlashSpeed = 2f;

        internal static bool Behaviour_Get_Custom_PropEnabled(Behaviour self) => s_Behaviours.GetOrCreateValue(self).enabled;
        internal static void Behaviour_Set_Custom_PropEnabled(Behaviour self, bool value) => s_Behaviours.GetOrCreateValue(self).enabled = value;
        internal static bool Behaviour_Get_Custom_PropIsActiveAndEnabled(Behaviour self) => s_Behaviours.GetOrCreateValue(self).enabled;
        internal static float GUISettings_CUSTOM_Internal_GetCursorFlashSpeed() => s_CursorFlashSpeed;
    }
}
