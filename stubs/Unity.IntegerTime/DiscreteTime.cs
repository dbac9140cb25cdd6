// Stand-in for the engine's integer time package: Unity.IntegerTime.DiscreteTime (seconds held as whole ticks, so sums and comparisons are exact) and DiscreteTimeInterval.
using System;

namespace Unity.IntegerTime
{
    [Serializable]
    public readonly struct DiscreteTime : IEquatable<DiscreteTime>
    {
        public const long TicksPerSecond = 1_000_000_000;

        public static readonly DiscreteTime Zero = default;

        public readonly long Value;

        DiscreteTime(long ticks, bool _) => Value = ticks;

        public DiscreteTime(double seconds) => Value = (long)Math.Round(seconds * TicksPerSecond);
        public DiscreteTime(float seconds) : this((double)seconds) { }
        public DiscreteTime(int seconds) => Value = seconds * TicksPerSecond;

        public static DiscreteTime FromTicks(long ticks) => new DiscreteTime(ticks, true);

        public DiscreteTime Clamp(DiscreteTime min, DiscreteTime max) => this < min ? min : this > max ? max : this;

        public static explicit operator double(DiscreteTime t) => (double)t.Value / TicksPerSecond;

        public static DiscreteTime operator +(DiscreteTime a, DiscreteTime b) => FromTicks(a.Value + b.Value);
        public static DiscreteTime operator -(DiscreteTime a, DiscreteTime b) => FromTicks(a.Value - b.Value);
        public static DiscreteTime operator -(DiscreteTime a) => FromTicks(-a.Value);
        public static DiscreteTime operator *(DiscreteTime a, double b) => FromTicks((long)Math.Round(a.Value * b));

        public static bool operator ==(DiscreteTime a, DiscreteTime b) => a.Value == b.Value;
        public static bool operator !=(DiscreteTime a, DiscreteTime b) => a.Value != b.Value;
        public static bool operator <(DiscreteTime a, DiscreteTime b) => a.Value < b.Value;
        public static bool operator >(DiscreteTime a, DiscreteTime b) => a.Value > b.Value;
        public static bool operator <=(DiscreteTime a, DiscreteTime b) => a.Value <= b.Value;
        public static bool operator >=(DiscreteTime a, DiscreteTime b) => a.Value >= b.Value;

        public bool Equals(DiscreteTime other) => Value == other.Value;
        public override bool Equals(object obj) => obj is DiscreteTime other && Equals(other);
        public override int GetHashCode() => Value.GetHashCode();
        public override string ToString() => ((double)this).ToString();
    }

    [Serializable]
    public readonly struct DiscreteTimeInterval : IEquatable<DiscreteTimeInterval>
    {
        public static readonly DiscreteTimeInterval UnitRange = new DiscreteTimeInterval(DiscreteTime.Zero, new DiscreteTime(1));

        public readonly DiscreteTime Start;
        public readonly DiscreteTime End;

        public DiscreteTimeInterval(DiscreteTime start, DiscreteTime end)
        {
            Start = start;
            End = end;
        }

        public DiscreteTime Duration => End - Start;

        public bool Equals(DiscreteTimeInterval other) => Start == other.Start && End == other.End;
        public override bool Equals(object obj) => obj is DiscreteTimeInterval other && Equals(other);
        public override int GetHashCode() => HashCode.Combine(Start, End);
    }
}
