using Unity.IntegerTime;
using Unity.Mathematics;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using UnityEngine;

namespace Unity.Animations
{
    /// <summary>
    /// Extension methods for <see cref="TimerState"/>.
    /// </summary>
    [Unity.Collections.GenerateTestsForBurstCompatibility]
    public static class TimerStateExtensions
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static void UpdatePingPong(this ref TimerState timerState, DiscreteTime deltaTime)
        {
            // On odd loop counts the timer runs backward through the range, so the raw delta is
            // negated before scaling and PingPong folds any overshoot back into the range.
            deltaTime = (timerState.LoopCount & 1) == 1 ? -deltaTime : deltaTime;
            // The loop count goes through a ref parameter, so it is read into a local and written
            // back afterwards.
            var loopCount = timerState.LoopCount;
            // The step is recomputed from the possibly negated raw delta; DeltaTime keeps the
            // unnegated scaled value that Update stored.
            timerState.Time += deltaTime * timerState.TimeScale;
            timerState.Time = Core.PingPong(timerState.Time, timerState.Range, ref loopCount);
            timerState.LoopCount = loopCount;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static void UpdateLoop(this ref TimerState timerState)
        {
            var loopCount = timerState.LoopCount;
            timerState.Time += timerState.DeltaTime;
            // Repeat wraps the time into Range and adjusts loopCount through the ref.
            timerState.Time = Core.Repeat(timerState.Time, timerState.Range, ref loopCount);
            timerState.LoopCount = loopCount;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static void UpdateClamp(this ref TimerState timerState)
        {
            timerState.Time += timerState.DeltaTime;
            // The time stays at an end of the range, but LoopCount and the play state never change
            // here, so the timer keeps playing at the boundary.
            timerState.Time = timerState.Time.Clamp(timerState.Range.Start, timerState.Range.End);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static void UpdateOnce(this ref TimerState timerState)
        {
            // Zero delta counts as increasing. Landing exactly on End does not stop, because the
            // tests are strict.
            var time = timerState.Time + timerState.DeltaTime;
            var increasing = timerState.DeltaTime >= DiscreteTime.Zero;
            if (increasing ? time > timerState.Range.End : time < timerState.Range.Start)
            {
                // An overshoot snaps to the opposite end. With range [0,1], Time 0.9 and DeltaTime
                // 0.2, Time becomes 0, LoopCount goes up by 1 and Stopped is requested.
                timerState.Time = increasing ? timerState.Range.Start : timerState.Range.End;
                timerState.LoopCount = timerState.LoopCount + (increasing ? 1 : -1);
                // This only takes effect on the next Update, when NextPlayState is copied into
                // PlayState.
                timerState.NextPlayState = TimeControlState.Stopped;
            }
            else
            {
                timerState.Time = time;
            }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static void UpdateTime(this ref TimerState timerState)
        {
            // Default mode has no range bound, so Time can leave Range.
            timerState.Time += timerState.DeltaTime;
            // no clamping
        }

        /// <summary>
        /// Corrects some timer state data as if time had jumped to a specific time.
        /// </summary>
        /// <remarks>
        /// Updates the Time, PreviousTime, DeltaTime and LoopCount fields of the state, based on
        /// jumping to a specific time. This function sets PreviousTime to the new time, DeltaTime to zero
        /// and marks the state as reset.
        /// </remarks>
        /// <param name="timerState">Timer state.</param>
        /// <param name="time">Target jump time.</param>
        /// <seealso cref="TimerState"/>
        /// <seealso cref="Core"/>
        public static void JumpToTime(this ref TimerState timerState, DiscreteTime time)
        {
            var previousLoopCount = timerState.LoopCount;
            // Wrap modes not listed leave Time as it is, but the reset fields below are still
            // written.
            switch (timerState.WrapMode)
            {
                case WrapMode.Default:
                    timerState.Time = time;
                    break;

                case WrapMode.Once:
                case WrapMode.ClampForever:
                    timerState.Time = time.Clamp(timerState.Range.Start, timerState.Range.End);
                    break;

                case WrapMode.Loop:
                    // The cycle shift lands the jump on the offset phase. With range [0,2] and
                    // CycleOffset 0.25 the shift is 0.5, so jumping to 1 gives 1.5.
                    timerState.Time = Core.Repeat(time + GetCycleShift(timerState), timerState.Range, ref previousLoopCount);
                    timerState.LoopCount = previousLoopCount;
                    break;

                case WrapMode.PingPong:
                    timerState.Time = Core.PingPong(time, timerState.Range, ref previousLoopCount);
                    timerState.LoopCount = previousLoopCount;
                    break;
            }
            // PreviousTime equals Time and DeltaTime is zero, so consumers see no traversal. Reset
            // surfaces as WasReset on the next Update.
            timerState.PreviousTime = timerState.Time;
            timerState.DeltaTime = DiscreteTime.Zero;
            timerState.Reset = 1;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        /// <summary>
        /// Updates a timer state based on a frame delta time. Updating advances the time by
        /// the input time delta.
        /// </summary>
        /// <param name="timerState">Timer state.</param>
        /// <param name="deltaTime">Time delta to apply to the timer state.</param>
        /// <seealso cref="TimerState"/>
        /// <seealso cref="Core"/>
        public static void Update(this ref TimerState timerState, DiscreteTime deltaTime)
        {
            // Previous values are captured before anything changes. A Reset is reported through
            // WasReset for exactly one update and then cleared.
            timerState.WasReset = timerState.Reset;
            timerState.Reset = 0;
            timerState.PreviousPlayState = timerState.PlayState;
            timerState.PreviousLoopCount = timerState.LoopCount;
            timerState.PreviousTime = timerState.Time;

            // Play, Pause and Stop only set NextPlayState, so a request takes effect here, one
            // Update later.
            timerState.PlayState = timerState.NextPlayState;
            if (timerState.PlayState != TimeControlState.Playing)
            {
                // When not playing, time is frozen and PreviousTime already equals Time.
                timerState.DeltaTime = DiscreteTime.Zero;
                return;
            }

            // A negative TimeScale runs the timer backward.
            timerState.DeltaTime = deltaTime * timerState.TimeScale;

            switch (timerState.WrapMode)
            {
                case WrapMode.Loop:
                    timerState.UpdateLoop();
                    break;
                case WrapMode.PingPong:
                    // PingPong takes the raw delta because it applies its own direction and
                    // TimeScale.
                    timerState.UpdatePingPong(deltaTime);
                    break;
                case WrapMode.Once:
                    timerState.UpdateOnce();
                    break;
                case WrapMode.ClampForever:
                    timerState.UpdateClamp();
                    break;
                default:
                    timerState.UpdateTime();
                    break;
            }
        }

        /// <summary>
        /// Resumes time update.
        /// </summary>
        /// <param name="timerState">Timer state.</param>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void Play(this ref TimerState timerState)
        {
            timerState.NextPlayState = TimeControlState.Playing;
        }

        /// <summary>
        /// Pauses time update.
        /// </summary>
        /// <param name="timerState">Timer state.</param>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void Pause(this ref TimerState timerState)
        {
            timerState.NextPlayState = TimeControlState.Paused;
        }

        /// <summary>
        /// Stops time update.
        /// </summary>
        /// <param name="timerState">Timer state.</param>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void Stop(this ref TimerState timerState)
        {
            timerState.NextPlayState = TimeControlState.Stopped;
        }

        /// <summary>
        /// Resets the time to the start of its range.
        /// </summary>
        /// <param name="timerState">Timer state.</param>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void Rewind(this ref TimerState timerState)
        {
            // Rewind sets the loop count to 0 immediately and leaves the play state alone. In Loop
            // mode the start is shifted by the cycle offset, so range [0,4] with CycleOffset 0.25
            // rewinds to 1.
            var time = timerState.Range.Start;
            var loopCount = 0;
            if (timerState.WrapMode == WrapMode.Loop)
            {
                time = Core.Repeat(time + GetCycleShift(timerState), timerState.Range, ref loopCount);
            }
            timerState.PreviousTime = time;
            timerState.Time = time;
            timerState.DeltaTime = DiscreteTime.Zero;
            timerState.PreviousLoopCount = loopCount;
            timerState.LoopCount = loopCount;
            timerState.Reset = 1;
        }

        /// <summary>
        /// CycleOffset is a fraction of the range duration. Duration 4 and offset 0.25 give a shift
        /// of 1. The shift is zero in every other mode.
        /// </summary>
        static DiscreteTime GetCycleShift(in TimerState timerState)
        {
            return timerState.WrapMode == WrapMode.Loop ?
                ((DiscreteTimeInterval)timerState.Range).Duration * (double)timerState.CycleOffset :
                DiscreteTime.Zero;
        }

        /// <summary>
        /// This function handles the on-demand with regards to the time synchronization.
        /// </summary>
        ///
        /// <param name="sourceTimerState">Structure to be updated to be used to drive an animation process</param>
        /// <param name="graphTimerState">Structure used to drive the graph</param>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static void SynchronizeSource(this ref TimerState sourceTimerState, TimerState graphTimerState)
        {
            // The play states are copied so the source pauses and stops together with the graph.
            sourceTimerState.PreviousPlayState = graphTimerState.PreviousPlayState;
            sourceTimerState.PlayState = graphTimerState.PlayState;
            sourceTimerState.NextPlayState = graphTimerState.NextPlayState;

            // Graph time is used as a normalized phase and mapped onto the source Range. With
            // Range [2,6] and phase 0.25, Time is 3.
            double gts = (double)(double)graphTimerState.PreviousTime; // We intentionally convert to double first
                                                                       // because some implicit conversions are not
                                                                       // burst-compiled as well as we want.
            double gt = (double)(double)graphTimerState.Time;

            // The phase is mirrored, so 0.25 becomes 0.75. The loop count becomes -(n+1), so 0
            // maps to -1 and 1 to -2, and backward loops never share a count with forward ones.
            if (sourceTimerState.Speed < 0.0) // clips need to be played backwards if the speed is negative
            {
                gts = 1.0 - gts;
                gt = 1.0 - gt;

                sourceTimerState.PreviousLoopCount = -(graphTimerState.PreviousLoopCount + 1);
                sourceTimerState.LoopCount = -(graphTimerState.LoopCount + 1);
            }
            else
            {
                sourceTimerState.PreviousLoopCount = graphTimerState.PreviousLoopCount;
                sourceTimerState.LoopCount = graphTimerState.LoopCount;
            }

            var targetRange = sourceTimerState.Range.Duration;
            var targetStart = sourceTimerState.Range.Start;
            // Only Loop with a nonzero offset shifts the phase. Repeat then rewraps it and may
            // change the mirrored loop counts.
            if (sourceTimerState.WrapMode == WrapMode.Loop && sourceTimerState.CycleOffset != 0f)
            {
                double cycleOffset = sourceTimerState.CycleOffset;
                int previousLoopCount = sourceTimerState.PreviousLoopCount;
                int loopCount = sourceTimerState.LoopCount;
                sourceTimerState.PreviousTime = Core.Repeat(targetStart + targetRange * (gts + cycleOffset), sourceTimerState.Range, ref previousLoopCount);
                sourceTimerState.Time = Core.Repeat(targetStart + targetRange * (gt + cycleOffset), sourceTimerState.Range, ref loopCount);
                sourceTimerState.PreviousLoopCount = previousLoopCount;
                sourceTimerState.LoopCount = loopCount;
            }
            else
            {
                sourceTimerState.PreviousTime = targetStart + targetRange * gts;
                sourceTimerState.Time = targetStart + targetRange * gt;
            }
            // TimeScale holds only the direction: plus or minus 1, or 0 when either speed is zero.
            sourceTimerState.TimeScale = math.sign(graphTimerState.Speed * sourceTimerState.Speed);
            // DeltaTime comes from the positions rather than from a frame delta, and
            // abs(TimeScale) makes it zero when a speed is zero.
            sourceTimerState.DeltaTime = (sourceTimerState.Time - sourceTimerState.PreviousTime) *
                math.abs(sourceTimerState.TimeScale);
        }

        /// <summary>
        /// This function handles the synchronize of a timer state.
        /// </summary>
        ///
        /// <param name="drivenGraphTimerState">Structure to be updated based on the driver graph.</param>
        /// <param name="driverGraphTimerState">Graph used to drive another timer state.</param>

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static void SynchronizeGraph(this ref TimerState drivenGraphTimerState, TimerState driverGraphTimerState)
        {
            // Update the play state flags
            drivenGraphTimerState.PreviousPlayState = driverGraphTimerState.PreviousPlayState;
            drivenGraphTimerState.PlayState = driverGraphTimerState.PlayState;
            drivenGraphTimerState.NextPlayState = driverGraphTimerState.NextPlayState;

            // When the speed signs differ, the driver's time is mirrored about One and its loop
            // counts are mapped to -(n+1).
            if (MathUtility.sgn(drivenGraphTimerState.Speed) !=
                MathUtility.sgn(driverGraphTimerState.Speed))
            {
                drivenGraphTimerState.PreviousTime = DiscreteTimeExtensions.One - driverGraphTimerState.PreviousTime;
                drivenGraphTimerState.Time = DiscreteTimeExtensions.One - driverGraphTimerState.Time;
                // 0 is counted as a loop backwards
                drivenGraphTimerState.PreviousLoopCount = -(driverGraphTimerState.PreviousLoopCount + 1);
                drivenGraphTimerState.LoopCount = -(driverGraphTimerState.LoopCount + 1);
            }
            else
            {
                drivenGraphTimerState.PreviousTime = driverGraphTimerState.PreviousTime;
                drivenGraphTimerState.Time = driverGraphTimerState.Time;
                drivenGraphTimerState.PreviousLoopCount = driverGraphTimerState.PreviousLoopCount;
                drivenGraphTimerState.LoopCount = driverGraphTimerState.LoopCount;
            }

            // The driven timer uses its own direction, but the scale is zeroed while the driver
            // has zero speed, which also makes DeltaTime zero.
            drivenGraphTimerState.TimeScale =
                math.select(0d, math.sign(drivenGraphTimerState.Speed), (math.abs(driverGraphTimerState.Speed) > 0d));
            drivenGraphTimerState.DeltaTime = (drivenGraphTimerState.Time - drivenGraphTimerState.PreviousTime) *
                math.abs(drivenGraphTimerState.TimeScale);
        }

        /// <summary>
        /// Calls are removed unless ENABLE_UNITY_COLLECTIONS_CHECKS is defined.
        /// </summary>
        [Conditional("ENABLE_UNITY_COLLECTIONS_CHECKS")]
        static void ValidateIsUnitTimeInterval(DiscreteTimeInterval interval)
        {
            if (!((interval).Equals(DiscreteTimeInterval.UnitRange)))
            {
                throw new System.InvalidOperationException("Time interval is not of unit range.");
            }
        }
    }
}
