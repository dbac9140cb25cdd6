/*
 * Defines two sequential-layout structs: a fixed inline float buffer and a plain min/max float
 * pair.
 */
using System.Runtime.InteropServices;

namespace UnityEngine
{
    [StructLayout(LayoutKind.Sequential)]
    internal unsafe struct IntegrationLimits
    {
        public const int JointTypeCount = 7;
        /// <summary>
        /// Holds 14 floats inline, two per joint type.
        /// </summary>
        private fixed float m_Joints[JointTypeCount * 2];
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct JointLimitRange
    {
        public float min;
        public float max;
    }
}
