using Unity.IntegerTime;
using UnityEngine;

namespace Unity.Animations
{
    /// <summary>
    /// Playback state of a timer over a time range. Play, Pause and Stop requests wait in
    /// NextPlayState until the next Update; the Previous fields hold the values before the last
    /// Update. TimeScale is the signed step factor Update applies, and Speed the playback speed
    /// that synchronization reads.
    /// </summary>
    public struct TimerState
    {
        public DiscreteTime Time;
        public DiscreteTime PreviousTime;
        public DiscreteTime DeltaTime;
        public DiscreteTimeInterval Range;
        public int LoopCount;
        public int PreviousLoopCount;
        public TimeControlState PlayState;
        public TimeControlState PreviousPlayState;
        public TimeControlState NextPlayState;
        public WrapMode WrapMode;
        public double TimeScale;
        public double Speed;
        public float CycleOffset;
        public byte Reset;
        public byte WasReset;

        /// <summary>
        /// A timer rewound to the start of the range (shifted by the cycle offset in Loop mode)
        /// that starts playing on its first Update.
        /// </summary>
        public static TimerState Create(DiscreteTimeInterval range, WrapMode wrapMode, float cycleOffset)
        {
            var timer = new TimerState
            {
                Range = range,
                WrapMode = wrapMode,
                CycleOffset = cycleOffset,
                TimeScale = 1.0,
                Speed = 1.0,
                NextPlayState = TimeControlState.Playing,
            };
            timer.Rewind();
            return timer;
        }
    }
}
