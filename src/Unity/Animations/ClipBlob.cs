/*
 * Mirrors the native binary layout of a humanoid clip so clip data can be read in place through
 * explicit field offsets and offset-relative pointers. Clip exposes its timing and loop settings
 * and turns them into a TimerState for playback. ClipLayout checks that every mirrored struct has
 * its expected byte size and throws on the first mismatch, which guards the fixed offsets against
 * silent change.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Unity.Collections.LowLevel.Unsafe;
using Unity.IntegerTime;
using UnityEngine;

namespace Unity.Animations
{
    /// <summary>
    /// An offset-relative pointer. The null offset is <c>0</c>.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 8)]
    internal unsafe struct OffsetPtr
    {
        [FieldOffset(0)] public ulong m_Offset;

        /// <summary>
        /// True only when the stored offset is zero.
        /// </summary>
        public bool IsNull => m_Offset == 0UL;
    }

    /// <summary>
    /// Native mecanim clip data layout. The sizeof assertions in <see cref="ClipLayout"/> prevent silent drift:
    /// update the struct size and the assertion together only when the native binary header changes.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 2432)]
    public unsafe struct Clip
    {
        internal const int BlobVersion = 2;
        /// <summary>
        /// Sizes the fixed m_IndexArray: 200 ints take 800 bytes, which is why the next field sits
        /// at 2352.
        /// </summary>
        internal const int CurveCount = 200;

        [FieldOffset(0)] internal HumanPose m_DeltaPose;               // 1312
        [FieldOffset(1312)] internal TrsX m_StartX;                    // 48
        [FieldOffset(1360)] internal TrsX m_StopX;                     // 48
        [FieldOffset(1408)] internal TrsX m_LeftFootStartX;            // 48
        [FieldOffset(1456)] internal TrsX m_RightFootStartX;           // 48
        [FieldOffset(1504)] internal Float3 m_AverageSpeed;            // 16
        [FieldOffset(1520)] internal OffsetPtr m_Clip;                 // 8 -> ClipCurves*
        [FieldOffset(1528)] internal float m_StartTime;                // 4
        [FieldOffset(1532)] internal float m_StopTime;                 // 4
        [FieldOffset(1536)] internal float m_OrientationOffsetY;       // 4
        [FieldOffset(1540)] internal float m_Level;                    // 4
        [FieldOffset(1544)] internal float m_CycleOffset;              // 4
        [FieldOffset(1548)] internal float m_AverageAngularSpeed;      // 4
        [FieldOffset(1552)] internal fixed int m_IndexArray[CurveCount]; // 800
        [FieldOffset(2352)] internal uint m_ValueArrayCount;           // 4
        [FieldOffset(2360)] internal OffsetPtr m_ValueArrayDelta;      // 8
        [FieldOffset(2368)] internal uint m_ValueArrayReferencePoseCount; // 4
        [FieldOffset(2376)] internal OffsetPtr m_ValueArrayReferencePose; // 8
        [FieldOffset(2384)] internal byte m_Mirror;                    // 1
        [FieldOffset(2385)] internal byte m_LoopTime;                  // 1
        [FieldOffset(2386)] internal byte m_LoopBlend;                 // 1
        [FieldOffset(2387)] internal byte m_LoopBlendOrientation;      // 1
        [FieldOffset(2388)] internal byte m_LoopBlendPositionY;        // 1
        [FieldOffset(2389)] internal byte m_LoopBlendPositionXZ;       // 1
        [FieldOffset(2390)] internal byte m_StartAtOrigin;             // 1
        [FieldOffset(2391)] internal byte m_KeepOriginalOrientation;   // 1
        [FieldOffset(2392)] internal byte m_KeepOriginalPositionY;     // 1
        [FieldOffset(2393)] internal byte m_KeepOriginalPositionXZ;    // 1
        [FieldOffset(2394)] internal byte m_HeightFromFeet;            // 1
        // 1 byte of padding before m_MarkupsMetadataCount (alignment 4).
        [FieldOffset(2396)] internal uint m_MarkupsMetadataCount;      // 4
        [FieldOffset(2400)] internal OffsetPtr m_MarkupsMetadata;      // 8
        [FieldOffset(2408)] internal uint m_MarkupsDataCount;          // 4
        // 4 bytes of padding before m_MarkupsData (alignment 8).
        [FieldOffset(2416)] internal OffsetPtr m_MarkupsData;          // 8

        public float StartTime => m_StartTime;
        public float StopTime => m_StopTime;
        /// <summary>
        /// Derived duration in seconds; for example, StartTime 0.5 and StopTime 2.0 give a Length
        /// of 1.5.
        /// </summary>
        public float Length => m_StopTime - m_StartTime;
        public bool LoopTime => m_LoopTime != 0;

        /// <summary>
        /// Creates a timer state covering the whole clip.
        /// </summary>
        /// <param name="time">The ticks to update the state with.</param>
        /// <returns>The timer state covering the clip from start to stop.</returns>
        public readonly TimerState ToTimerState(DiscreteTime time)
            => ToTimerState(time, WrapMode.Default);

        /// <summary>
        /// Default resolves from the clip's loop flag: Loop when m_LoopTime is nonzero,
        /// ClampForever otherwise. Any explicit mode is kept as given.
        /// </summary>
        internal readonly WrapMode ResolveWrapMode(WrapMode mode)
            => mode == WrapMode.Default
                ? m_LoopTime == 0 ? WrapMode.ClampForever : WrapMode.Loop
                : mode;

        internal readonly TimerState ToTimerState(DiscreteTime time, WrapMode wrapMode)
        {
            var mode = ResolveWrapMode(wrapMode);
            var timer = TimerState.Create(
                new DiscreteTimeInterval(new DiscreteTime(m_StartTime), new DiscreteTime(m_StopTime)),
                mode,
                mode == WrapMode.Loop ? m_CycleOffset : 0f);
            // Advancing by time positions the timer relative to the clip's start-to-stop interval,
            // so the returned state already reflects that time.
            timer.Update(time);
            // Reset is set only when the requested time is exactly zero.
            timer.Reset = (byte)(time == DiscreteTime.Zero ? 1 : 0);
            return timer;
        }
    }

    internal static class ClipLayout
    {
        /// <summary>
        /// Asserts the packed sizes of the native clip layout.
        /// </summary>
        public static unsafe void AssertLayout()
        {
            // The checks run in this order and stop at the first mismatch, so the nested types
            // come before Clip, whose total of 2432 bytes depends on them.
            AssertSize(sizeof(Float3), 16, nameof(Float3));
            AssertSize(sizeof(Float4), 16, nameof(Float4));
            AssertSize(sizeof(TrsX), 48, nameof(TrsX));
            AssertSize(sizeof(OffsetPtr), 8, nameof(OffsetPtr));
            AssertSize(sizeof(ValueDelta), 8, nameof(ValueDelta));
            AssertSize(sizeof(MarkupMetadataBlob), 32, nameof(MarkupMetadataBlob));
            AssertSize(sizeof(HumanGoal), 96, nameof(HumanGoal));
            AssertSize(sizeof(HandPose), 144, nameof(HandPose));
            AssertSize(sizeof(HumanPose), 1312, nameof(HumanPose));
            AssertSize(sizeof(StreamedClip), 24, nameof(StreamedClip));
            AssertSize(sizeof(DenseClip), 32, nameof(DenseClip));
            AssertSize(sizeof(ConstantClip), 16, nameof(ConstantClip));
            AssertSize(sizeof(ClipCurves), 72, nameof(ClipCurves));
            AssertSize(sizeof(Clip), 2432, nameof(Clip));
        }

        static void AssertSize(int actual, int expected, string name)
        {
            // Throws InvalidOperationException naming the type and both sizes; a matching size
            // does nothing.
            if (actual != expected)
            {
                throw new InvalidOperationException(
                    $"{name} sizeof mismatch: got {actual}, expected {expected}. " +
                    "Native mecanim layout has drifted; update ClipBlob.cs.");
            }
        }
    }
}
