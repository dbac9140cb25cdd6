using Unity.IntegerTime;

namespace Unity.Animations
{
    static partial class Core
    {
        /// <summary>
        /// Wraps time into [Start, End) and adds the number of whole ranges crossed, negative when
        /// going below Start, to loopCount. An empty range gives Start.
        /// </summary>
        internal static DiscreteTime Repeat(DiscreteTime time, DiscreteTimeInterval range, ref int loopCount)
        {
            var duration = range.Duration.Value;
            if (duration <= 0)
                return range.Start;
            var loops = FloorDiv(time.Value - range.Start.Value, duration);
            loopCount += (int)loops;
            return DiscreteTime.FromTicks(time.Value - loops * duration);
        }

        /// <summary>
        /// Folds time back into the range, bouncing off End and Start. An odd loopCount means the
        /// timer runs backward through the range, so leaving through Start counts as the next loop
        /// and leaving through End as the previous one. Each bounce changes loopCount by one.
        /// </summary>
        internal static DiscreteTime PingPong(DiscreteTime time, DiscreteTimeInterval range, ref int loopCount)
        {
            var duration = range.Duration.Value;
            if (duration <= 0)
                return range.Start;
            var offset = time.Value - range.Start.Value;
            var bounces = FloorDiv(offset, duration);
            var remainder = offset - bounces * duration;
            loopCount += (int)((loopCount & 1) == 0 ? bounces : -bounces);
            return (bounces & 1) == 0
                ? DiscreteTime.FromTicks(range.Start.Value + remainder)
                : DiscreteTime.FromTicks(range.End.Value - remainder);
        }

        static long FloorDiv(long a, long b)
        {
            var q = a / b;
            return (a % b != 0 && (a < 0) != (b < 0)) ? q - 1 : q;
        }
    }
}
