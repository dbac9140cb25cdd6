/*
 * Two internal enums number degrees of freedom: DoF holds the first index of each body region in
 * one flat range, and FingerDoF numbers the four channels of a single finger.
 */
using System.Diagnostics.CodeAnalysis;
using UnityEngine.Scripting;
using UnityEngine.Bindings;

namespace UnityEngine
{
    internal enum DoF
    {
        BodyDoFStart      = 0,
        HeadDoFStart      = 9,
        LeftLegDoFStart   = 21,
        RightLegDoFStart  = 29,
        LeftArmDoFStart   = 37,
        RightArmDoFStart  = 46,

        /// <summary>
        /// Finger blocks start 4 apart, the same as FingerDoF.LastFingerDoF, so the left thumb
        /// spans 55 to 58.
        /// </summary>
        LeftThumbDoFStart  = 55,
        LeftIndexDoFStart  = 59,
        LeftMiddleDoFStart = 63,
        LeftRingDoFStart   = 67,
        LeftLittleDoFStart = 71,

        RightThumbDoFStart  = 75,
        RightIndexDoFStart  = 79,
        RightMiddleDoFStart = 83,
        RightRingDoFStart   = 87,
        RightLittleDoFStart = 91,

        /// <summary>
        /// Equals 91 + 4, one past the last right-little value.
        /// </summary>
        LastDoF             = 95
    };

    internal enum FingerDoF
    {
        ProximalDownUp = 0,
        ProximalInOut  = 1,
        IntermediateCloseOpen = 2,
        DistalCloseOpen = 3,
        LastFingerDoF = 4
    }
}
