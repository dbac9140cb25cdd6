/*
 * Edits a Quaternion through three float fields that show Euler angles, keeping the angles the
 * user typed instead of deriving new ones from the quaternion after each change. It remembers the
 * angles last shown and last edited, and EulerAnglesOf prefers them while they still produce the
 * current rotation, falling back to GetInspectorEulerAngles otherwise. An edit to one axis builds
 * on the angles captured when editing began. SetValueWithoutNotify drops the edit state when a
 * value arrives that the edited angles do not produce.
 */
using System;
using UnityEngine.UIElements.UIR;

namespace UnityEngine.UIElements
{
    /// <summary>
    /// A field for editing Quaternion values as Euler angles.
    /// </summary>
    [UxmlElement(libraryPath = "Numeric Fields")]
    public class QuaternionEulerField : BaseCompositeField<Quaternion, FloatField, float>
    {
        [System.Serializable]
        new public class UxmlSerializedData : BaseCompositeField<Quaternion, FloatField, float>.UxmlSerializedData
        {
            [System.Diagnostics.Conditional("UNITY_EDITOR")]
            [RegisterUxmlCache]
            new public static void Register()
            {
            }

            public override object CreateInstance() => new QuaternionEulerField();
        }

        /// <summary>
        /// Largest 4D distance, after sign alignment, at which two quaternions count as the same
        /// rotation.
        /// </summary>
        const float k_SameRotationTolerance = 1e-5f;
        /// <summary>
        /// Wrapped angles smaller than this snap to exactly zero.
        /// </summary>
        const float k_ZeroAngleTolerance = 1e-6f;

        /// <summary>USS class name of elements of this type.</summary>
        public static readonly string ussClassName = "unity-quaternion-euler-field";
        internal static readonly UniqueStyleString ussClassNameUnique = new UniqueStyleString(ussClassName);
        /// <summary>USS class name of labels in elements of this type.</summary>
        public static readonly string labelUssClassName = ussClassName + "__label";
        internal static readonly UniqueStyleString labelUssClassNameUnique = new UniqueStyleString(labelUssClassName);
        /// <summary>USS class name of input elements in elements of this type.</summary>
        public static readonly string inputUssClassName = ussClassName + "__input";
        internal static readonly UniqueStyleString inputUssClassNameUnique = new UniqueStyleString(inputUssClassName);

        /// <summary>
        /// m_EulerAngles holds the angles derived for the current value, m_EditedEulerAngles the
        /// angles from the latest edit, and the EditStart fields the rotation and angles captured
        /// when an edit began.
        /// </summary>
        Vector3 m_EulerAngles;
        Vector3 m_EditedEulerAngles;
        bool m_HasEditStart;
        Quaternion m_EditStartRotation;
        Vector3 m_EditStartEulerAngles;

        FieldDescription[] m_FieldDescriptions;

        /// <summary>
        /// Built once per instance; each getter reads one component of EulerAnglesOf, and each
        /// setter replaces the quaternion with one whose single axis changed through
        /// WithEulerAngle.
        /// </summary>
        internal override FieldDescription[] DescribeFields() => m_FieldDescriptions ??= new[]
        {
            new FieldDescription("X", "unity-x-input", q => EulerAnglesOf(q).x,
                (ref Quaternion q, float v) => q = WithEulerAngle(q, 0, v)),
            new FieldDescription("Y", "unity-y-input", q => EulerAnglesOf(q).y,
                (ref Quaternion q, float v) => q = WithEulerAngle(q, 1, v)),
            new FieldDescription("Z", "unity-z-input", q => EulerAnglesOf(q).z,
                (ref Quaternion q, float v) => q = WithEulerAngle(q, 2, v)),
        };

        /// <summary>
        /// Creates a new instance of the <see cref="QuaternionEulerField"/> control.
        /// </summary>
        public QuaternionEulerField() : this(null)
        {
        }

        /// <summary>
        /// Creates a new instance of the <see cref="QuaternionEulerField"/> control.
        /// </summary>
        /// <param name="label">The text that appears next to the field.</param>
        public QuaternionEulerField(string label) : base(label, 3)
        {
            AddToClassList(ussClassNameUnique);
            labelElement.AddToClassList(labelUssClassNameUnique);
            visualInput.AddToClassList(inputUssClassNameUnique);

            // With both caches at zero, Quaternion.Euler(0,0,0) equals identity, so the fields
            // start at (0,0,0).
            SetValueWithoutNotify(Quaternion.identity);
        }

        /// <inheritdoc />
        public override void SetValueWithoutNotify(Quaternion newValue)
        {
            base.SetValueWithoutNotify(newValue);
            // Reads rawValue after the base class has stored the new value.
            m_EulerAngles = EulerAnglesOf(rawValue);

            // The exact Equals check keeps the edit state only when the new value is precisely
            // what the edited angles produce, so successive edits build on one another; any other
            // value resets it.
            if (!rawValue.Equals(Quaternion.Euler(m_EditedEulerAngles)))
            {
                m_EditedEulerAngles = m_EulerAngles;
                m_HasEditStart = false;
            }
        }

        Vector3 EulerAnglesOf(Quaternion rotation)
        {
            // Checks run in order: an exact match to the edited angles, then a near match to the
            // shown angles, then a near match to the edited angles. For example, after typing X =
            // 370 the value is Quaternion.Euler(370,0,0), so 370 is shown back rather than 10.
            if (rotation.Equals(Quaternion.Euler(m_EditedEulerAngles)))
                return m_EditedEulerAngles;
            if (IsSameRotation(Quaternion.Euler(m_EulerAngles), rotation))
                return m_EulerAngles;
            if (IsSameRotation(Quaternion.Euler(m_EditedEulerAngles), rotation))
                return m_EditedEulerAngles;

            return GetInspectorEulerAngles(rotation);
        }

        /// <summary>
        /// Quaternion.eulerAngles gives angles in [0,360). Both that triple and the alternate
        /// triple (-180-x, y+180, z+180) are wrapped, and the one with the smaller squared length
        /// wins. Example: (0,0,350) wraps to (0,0,-10); the alternate (-180,180,170) is longer, so
        /// (0,0,-10) is returned.
        /// </summary>
        internal static Vector3 GetInspectorEulerAngles(Quaternion rotation)
        {
            var eulerAngles = WrapEulerAngles(rotation.eulerAngles);
            var alternateEulerAngles = WrapEulerAngles(new Vector3(
                -180.0f - eulerAngles.x,
                eulerAngles.y + 180.0f,
                eulerAngles.z + 180.0f
            ));

            return alternateEulerAngles.sqrMagnitude < eulerAngles.sqrMagnitude ? alternateEulerAngles : eulerAngles;
        }

        Quaternion WithEulerAngle(Quaternion rotation, int axis, float angle)
        {
            // A NaN or infinite angle leaves the rotation unchanged.
            if (!IsFinite(angle))
                return rotation;

            // Start angles are captured on the first edit, or whenever the incoming rotation
            // differs from the captured one.
            if (!m_HasEditStart || !rotation.Equals(m_EditStartRotation))
            {
                m_EditStartRotation = rotation;
                m_EditStartEulerAngles = EulerAnglesOf(rotation);
                m_HasEditStart = true;
            }

            // Rebuilds from the captured start angles and overwrites only the edited axis, so the
            // other axes keep the values that were shown rather than values derived from the
            // quaternion.
            m_EditedEulerAngles = m_EditStartEulerAngles;
            m_EditedEulerAngles[axis] = angle;
            return Quaternion.Euler(m_EditedEulerAngles);
        }

        static bool IsSameRotation(Quaternion a, Quaternion b)
        {
            // q and -q describe the same rotation, so b's sign is flipped when the dot product is
            // negative, comparing against the closer of the two.
            var sign = Quaternion.Dot(a, b) < 0.0f ? -1.0f : 1.0f;
            var delta = new Vector4(
                a.x - sign * b.x,
                a.y - sign * b.y,
                a.z - sign * b.z,
                a.w - sign * b.w
            );

            // Squared length is compared with the squared tolerance, which avoids a square root.
            return delta.sqrMagnitude <= k_SameRotationTolerance * k_SameRotationTolerance;
        }

        static bool IsFinite(float value) => !float.IsNaN(value) && !float.IsInfinity(value);

        static Vector3 WrapEulerAngles(Vector3 eulerAngles)
        {
            return new Vector3(
                WrapAngle(eulerAngles.x),
                WrapAngle(eulerAngles.y),
                WrapAngle(eulerAngles.z)
            );
        }

        static float WrapAngle(float angle)
        {
            // Subtracts the nearest multiple of 360: 350 becomes -10 and 190 becomes -170.
            // Mathf.Round rounds halves to even, so 180 stays 180 while 540 becomes -180.
            angle -= 360.0f * Mathf.Round(angle / 360.0f);
            return Mathf.Abs(angle) < k_ZeroAngleTolerance ? 0.0f : angle;
        }
    }
}
