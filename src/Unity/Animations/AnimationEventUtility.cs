/*
 * Collects the animation events a timer passed over in one update and appends them to a
 * caller-supplied list. A read-only view over a clip's markup metadata and raw payload bytes
 * filters markups by type hash and copies the matching ones out. GatherAnimationEvents picks a
 * gathering strategy from the timer's wrap mode and splits the travelled time into spans. Loop and
 * ping-pong modes split at every crossed loop boundary. Once and clamped modes use a single span.
 * Each span is handed to EventMarkups.Append together with the loop number it belongs to.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Unity.Collections;
using Unity.Collections.LowLevel.Unsafe;
using Unity.Entities;
using Unity.IntegerTime;
using Unity.Mathematics;
using UnityEngine;

namespace Unity.Animations
{
    [GenerateTestsForBurstCompatibility]
    public static class AnimationEventUtility
    {
        /// <summary>
        /// Only markups whose TypeHash equals this constant are treated as animation events; every
        /// other markup type is skipped during gathering.
        /// </summary>
        internal const uint AnimationEventMarkupTypeHash = 2919235585u;

        public static void GatherAnimationEvents(ref Clip clip, in TimerState timer, NativeList<GatheredAnimationEvent> events)
        {
            var markups = new EventMarkups(ref clip);
            // Returns without adding anything when the clip has no markups, the timer is not
            // playing, or no time passed, so a paused or zero-length update never yields events.
            if (markups.Count == 0 || timer.PlayState != TimeControlState.Playing || timer.DeltaTime == DiscreteTime.Zero)
                return;
            var start = timer.Range.Start.Value;
            var end = timer.Range.End.Value;
            var previous = timer.PreviousTime.Value;
            var current = timer.Time.Value;
            // The sign of the delta, not the order of previous and current time, decides the
            // direction, because a wrap can make current time smaller than previous time while
            // still moving forward.
            var forward = timer.DeltaTime > DiscreteTime.Zero;
            // The span's starting time is inclusive only on the first update after a stop or a
            // reset, so a markup sitting exactly at the starting time fires once rather than on
            // every frame.
            var includeStart = timer.PreviousPlayState == TimeControlState.Stopped || timer.WasReset != 0;

            switch (timer.WrapMode)
            {
                case WrapMode.Loop:
                    GatherLoop(in markups, in timer, start, end, includeStart, forward, events);
                    break;
                case WrapMode.PingPong:
                    GatherPingPong(in markups, in timer, start, end, includeStart, forward, events);
                    break;
                case WrapMode.Once:
                    // A loop count change in Once mode means the timer ran off an edge, so the
                    // span is cut at the end when moving forward or at the start when moving
                    // backward instead of using current time.
                    var wrapped = timer.LoopCount != timer.PreviousLoopCount;
                    markups.Append(previous, includeStart, wrapped ? (forward ? end : start) : current, timer.PreviousLoopCount, events);
                    break;
                default:
                    // Other modes clamp both ends into the timer range; for example, with range
                    // 0..100 ticks, previous 90 and current 130, the span gathered is 90..100.
                    markups.Append(Clamp(previous, start, end), includeStart, Clamp(current, start, end), timer.PreviousLoopCount, events);
                    break;
            }
        }

        /// <summary>
        /// Builds a timer positioned at from, then advances it by to - from, so the update covers
        /// exactly the interval between the two times using the clip's default wrap mode.
        /// </summary>
        public static void GatherAnimationEvents(ref Clip clip, DiscreteTime from, DiscreteTime to, NativeList<GatheredAnimationEvent> events)
        {
            var timer = clip.ToTimerState(from);
            timer.Update(to - from);
            GatherAnimationEvents(ref clip, timer, events);
        }

        public static void GatherAnimationEvents(BlobObjectReference<Clip> clip, in TimerState timer, NativeList<GatheredAnimationEvent> events)
        {
            GatherAnimationEvents(ref clip.AsBlobAssetReference().Value, timer, events);
        }

        public static void GatherAnimationEvents(BlobObjectReference<Clip> clip, DiscreteTime from, DiscreteTime to, NativeList<GatheredAnimationEvent> events)
        {
            GatherAnimationEvents(ref clip.AsBlobAssetReference().Value, from, to, events);
        }

        /// <summary>
        /// Unsafe view over a clip's markup arrays; it holds raw pointers into the clip data, so it
        /// is only valid while the clip memory it was built from stays alive.
        /// </summary>
        readonly struct EventMarkups
        {
            readonly unsafe MarkupMetadataBlob* m_Metadata;
            readonly unsafe byte* m_Data;
            readonly int m_PayloadSize;
            /// <summary>
            /// Number of metadata entries; zero when the metadata pointer is null, which makes
            /// every later loop skip.
            /// </summary>
            public readonly int Count;

            public unsafe EventMarkups(ref Clip clip)
            {
                m_Metadata = (MarkupMetadataBlob*)clip.m_MarkupsMetadata.Get();
                m_Data = (byte*)clip.m_MarkupsData.Get();
                Count = m_Metadata != null ? (int)clip.m_MarkupsMetadataCount : 0;
                // Payload size is the byte offset of the Time field, so only the fields laid out
                // before Time are copied from markup data; Time and Loop are filled in by Read.
                m_PayloadSize = (int)System.Runtime.InteropServices.Marshal.OffsetOf<GatheredAnimationEvent>(nameof(GatheredAnimationEvent.Time));
            }

            /// <summary>
            /// Emits the event markups whose start time lies in the span, in ascending index order
            /// when from &lt;= to and descending order otherwise. The far end is always inclusive,
            /// while from is inclusive only when includeFrom is set. Example: markups at 10, 20 and
            /// 30 with from 10, to 30 and includeFrom false give 20 and 30; from 30, to 10 gives 20
            /// and then 10.
            /// </summary>
            public unsafe void Append(long from, bool includeFrom, long to, int loop, NativeList<GatheredAnimationEvent> events)
            {
                if (from <= to)
                {
                    for (var i = 0; i < Count; i++)
                    {
                        var time = m_Metadata[i].StartTime;
                        if ((includeFrom ? time >= from : time > from) && time <= to && IsEvent(i))
                        {
                            var value = Read(i, loop);
                            events.Add(ref value);
                        }
                    }
                }
                else
                {
                    for (var i = Count - 1; i >= 0; i--)
                    {
                        var time = m_Metadata[i].StartTime;
                        if ((includeFrom ? time <= from : time < from) && time >= to && IsEvent(i))
                        {
                            var value = Read(i, loop);
                            events.Add(ref value);
                        }
                    }
                }
            }

            unsafe bool IsEvent(int index)
            {
                // Markups of other types are ignored silently rather than reported.
                if (m_Metadata[index].TypeHash != AnimationEventMarkupTypeHash)
                    return false;
                // A size mismatch means the stored payload layout differs from
                // GatheredAnimationEvent; with collection checks compiled out the throw vanishes
                // and the markup is skipped.
                if (m_Metadata[index].MarkupSize != m_PayloadSize)
                {
                    ThrowIncompatiblePayload();
                    return false;
                }
                return true;
            }

            unsafe GatheredAnimationEvent Read(int index, int loop)
            {
                var value = new GatheredAnimationEvent();
                // Copies m_PayloadSize bytes from this markup's data offset into the start of the
                // struct, then overwrites time and loop from the metadata and the caller.
                UnsafeUtility.MemCpy(&value, m_Data + m_Metadata[index].MarkupDataOffset, m_PayloadSize);
                value.Time = DiscreteTime.FromTicks(m_Metadata[index].StartTime);
                value.Loop = loop;
                return value;
            }

            [Conditional("ENABLE_UNITY_COLLECTIONS_CHECKS")]
            static void ThrowIncompatiblePayload()
            {
                throw new InvalidOperationException("The clip stores animation events with a payload that this version can't read. Reimport the animation clip.");
            }
        }

        /// <summary>
        /// Splits looped playback at each wrap. For example, moving forward from loop 2 to loop 4
        /// gives three spans: previous..end in loop 2, start..end in loop 3, and start..current in
        /// loop 4. Spans after the first always include their start, since each new loop begins
        /// exactly there.
        /// </summary>
        static void GatherLoop(
            in EventMarkups markups,
            in TimerState timer,
            long start,
            long end,
            bool includeStart,
            bool forward,
            NativeList<GatheredAnimationEvent> events)
        {
            var previous = timer.PreviousTime.Value;
            var current = timer.Time.Value;
            // Counts the loops crossed in the direction of travel; a count change against that
            // direction is clamped to zero and treated as no wrap.
            var wraps = math.max(forward
                ? timer.LoopCount - timer.PreviousLoopCount
                : timer.PreviousLoopCount - timer.LoopCount, 0);
            var direction = forward ? 1 : -1;
            if (wraps == 0)
            {
                markups.Append(previous, includeStart, current, timer.PreviousLoopCount, events);
                return;
            }

            markups.Append(previous, includeStart, forward ? end : start, timer.PreviousLoopCount, events);
            for (var i = 1; i < wraps; i++)
            {
                markups.Append(
                    forward ? start : end,
                    true,
                    forward ? end : start,
                    timer.PreviousLoopCount + direction * i, events);
            }
            markups.Append(forward ? start : end, true, current, timer.LoopCount, events);
        }

        /// <summary>
        /// Splits ping-pong playback at each bounce, alternating the travel direction per span. For
        /// example, forward play from loop 0 to loop 1 gives previous..end in loop 0 and then
        /// end..current in loop 1, which Append walks backward because end exceeds current.
        /// </summary>
        static void GatherPingPong(
            in EventMarkups markups,
            in TimerState timer,
            long start,
            long end,
            bool includeStart,
            bool forward,
            NativeList<GatheredAnimationEvent> events)
        {
            var previous = timer.PreviousTime.Value;
            var current = timer.Time.Value;
            var transitions = math.abs(timer.LoopCount - timer.PreviousLoopCount);
            var direction = timer.LoopCount >= timer.PreviousLoopCount ? 1 : -1;
            // Even loop counts play in the timer's direction and odd loop counts play reversed, so
            // the actual direction depends on both the delta sign and the parity of the previous
            // loop.
            var movesForward = forward == ((timer.PreviousLoopCount & 1) == 0);
            if (transitions == 0)
            {
                markups.Append(previous, includeStart, current, timer.PreviousLoopCount, events);
                return;
            }

            markups.Append(previous, includeStart, movesForward ? end : start, timer.PreviousLoopCount, events);
            for (var i = 1; i < transitions; i++)
            {
                movesForward = !movesForward;
                markups.Append(
                    movesForward ? start : end,
                    false,
                    movesForward ? end : start,
                    timer.PreviousLoopCount + direction * i, events);
            }
            movesForward = !movesForward;
            markups.Append(movesForward ? start : end, false, current, timer.LoopCount, events);
        }

        static long Clamp(long value, long min, long max)
            => value < min ? min : value > max ? max : value;

        /// <summary>
        /// Compiled only when collection checks are enabled; it throws if the timer range starts
        /// before the clip start time or ends after the clip stop time.
        /// </summary>
        [Conditional("ENABLE_UNITY_COLLECTIONS_CHECKS")]
        static void ValidateRangeIsInsideClip(ref Clip clip, in TimerState timer)
        {
            if (timer.Range.Start < new DiscreteTime(clip.StartTime) || timer.Range.End > new DiscreteTime(clip.StopTime))
                throw new ArgumentException("The range of the timer is not inside the clip. Create the timer with Clip.ToTimerState.");
        }
    }
}
