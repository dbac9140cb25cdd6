/*
 * Provides a shared DiscreteTime constant constructed from the integer 1.
 */
using IntegerTime = Unity.IntegerTime;

namespace Unity.Animations
{
    internal static class DiscreteTimeExtensions
    {
        public static readonly IntegerTime.DiscreteTime One = new IntegerTime.DiscreteTime(1);
    }
}
