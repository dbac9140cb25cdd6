using System;
using System.Globalization;
using Unity.Properties;

namespace UnityEngine.UIElements
{
    /// <summary>
    /// A struct that represents an animation iteration count value.
    /// </summary>
    public readonly struct AnimationIterationCount : IEquatable<AnimationIterationCount>
    {
        /// <summary>
        /// ToString emits this text instead of the float's own rendering of positive infinity.
        /// </summary>
        internal const string k_InfiniteKeyword = "infinite";

        /// <summary>
        /// The stored value is never negative. It may be positive infinity, and NaN is stored
        /// unchanged.
        /// </summary>
        readonly float m_Value;

        /// <summary>
        /// Constructs an <see cref="AnimationIterationCount"/> value.
        /// </summary>
        /// <param name="value">The number of times the animation should repeat.</param>
        /// <remarks>
        /// The value must be a positive number.
        /// The constructor ignores negative values and sets the value to 0.
        /// </remarks>
        public AnimationIterationCount(float value)
        {
            // Negative input clamps to 0: -3 becomes 0, and negative infinity also becomes 0.
            // Fractions are kept, so 2.5 stays 2.5. NaN passes through because any comparison with
            // NaN is false.
            m_Value = value < 0 ? 0 : value;
        }

        /// <summary>
        /// Constructs an infinite <see cref="AnimationIterationCount"/> value.
        /// </summary>
        /// <returns>An animation iteration count that is infinite.</returns>
        public static AnimationIterationCount Infinite() => new AnimationIterationCount(float.PositiveInfinity);

        /// <summary>
        /// The number of times the animation should repeat.
        /// </summary>
        public float value => m_Value;

        /// <summary>
        /// Get the state of the infinite value.
        /// </summary>
        /// <returns>True if the value is infinite, otherwise false.</returns>
        public bool IsInfinite() => float.IsPositiveInfinity(m_Value);

        /// <summary>
        /// Implicitly converts a float to the equivalent AnimationIterationCount value.
        /// </summary>
        /// <param name="value">The float value to convert.</param>
        /// <returns>The converted AnimationIterationCount.</returns>
        public static implicit operator AnimationIterationCount(float value) => new AnimationIterationCount(value);

        /// <summary>
        /// Implicitly converts the AnimationIterationCount to the equivalent float value.
        /// </summary>
        /// <param name="value">The AnimationIterationCount value to convert.</param>
        /// <returns>The converted float.</returns>
        public static implicit operator float(AnimationIterationCount value) => value.value;

        /// <summary>
        /// Checks if two AnimationIterationCount values are equal.
        /// </summary>
        /// <param name="lhs">The first animation iteration count.</param>
        /// <param name="rhs">The second animation iteration count.</param>
        public static bool operator ==(AnimationIterationCount lhs, AnimationIterationCount rhs)
        {
            // Because the constructor clamps negative infinity to 0, an infinite count here is
            // always positive infinity.
            if (lhs.IsInfinite() && rhs.IsInfinite())
                return true;

            // This is an exact float comparison, so 1 and 1.0000001 are different counts.
            return lhs.m_Value == rhs.m_Value;
        }

        /// <summary>
        /// Checks if two AnimationIterationCount values are not equal.
        /// </summary>
        /// <param name="lhs">The first animation iteration count.</param>
        /// <param name="rhs">The second animation iteration count.</param>
        public static bool operator !=(AnimationIterationCount lhs, AnimationIterationCount rhs) => !(lhs == rhs);

        /// <summary>
        /// Determines whether the specified animation iteration count is equal to the current animation iteration count.
        /// </summary>
        /// <param name="other">The animation iteration count to compare with the current animation iteration count.</param>
        public bool Equals(AnimationIterationCount other) => other == this;

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        public override bool Equals(object obj) => obj is AnimationIterationCount count && Equals(count);

        /// <summary>
        /// Serves as a hash function for the AnimationIterationCount struct.
        /// </summary>
        /// <returns>A hash code for the current AnimationIterationCount</returns>
        public override int GetHashCode()
        {
            // All infinite counts share one bit pattern, so equal counts hash alike.
            return m_Value.GetHashCode();
        }

        /// <summary>
        /// Returns a string that represents the current animation iteration count.
        /// </summary>
        /// <returns>A string that represents the current animation iteration count.</returns>
        public override string ToString()
        {
            // The invariant culture keeps the decimal point fixed: 2.5 prints as "2.5" even under
            // a culture that uses a comma.
            return IsInfinite() ? k_InfiniteKeyword
                : m_Value.ToString(CultureInfo.InvariantCulture.NumberFormat);
        }

        /// <summary>
        /// This bag exposes the count to Unity.Properties visitors as two properties, "value" and
        /// "IsInfinite". Neither property can be set.
        /// </summary>
        internal class PropertyBag : ContainerPropertyBag<AnimationIterationCount>
        {
            /// <summary>
            /// The capacity of 2 matches the two properties added below.
            /// </summary>
            public PropertyBag() : base(2)
            {
                AddProperty(new ValueProperty());
                AddProperty(new InfiniteProperty());
            }

            class ValueProperty : Property<AnimationIterationCount, float>
            {
                /// <summary>
                /// Property paths resolve by this name, so renaming it changes how bindings and
                /// visitors find the value.
                /// </summary>
                public override string Name { get; } = "value";
                public override bool IsReadOnly { get; } = true;

                public override float GetValue(ref AnimationIterationCount container) => container.value;
                /// <summary>
                /// Setting through the bag always throws; a new count has to be constructed
                /// instead.
                /// </summary>
                public override void SetValue(ref AnimationIterationCount container, float value) => throw new InvalidOperationException();
            }

            class InfiniteProperty : Property<AnimationIterationCount, bool>
            {
                /// <summary>
                /// This property is derived from value and has no storage of its own. Its name
                /// differs in casing from "value", and paths must use it exactly as written.
                /// </summary>
                public override string Name { get; } = "IsInfinite";
                public override bool IsReadOnly { get; } = true;

                public override bool GetValue(ref AnimationIterationCount container) => container.IsInfinite();
                /// <summary>
                /// Setting always throws; there is no way to toggle infinity separately from the
                /// value.
                /// </summary>
                public override void SetValue(ref AnimationIterationCount container, bool value) => throw new InvalidOperationException();
            }
        }
    }
}
