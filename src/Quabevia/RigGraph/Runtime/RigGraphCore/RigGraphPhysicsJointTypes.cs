/*
 * Defines typed wrappers around the general joint handle, one for each joint kind, so code that
 * takes a fixed, distance, spherical, revolute, prismatic or D6 joint cannot be given another kind
 * by mistake. It also defines an immutable per-shape setting bundle: local pose, simulation filter
 * data, contact and rest offsets, and a simulation flag. The FromDefaults helper supplies a value
 * for each setting the caller omits.
 */
using UnityEngine;
using UnityEngine.Bindings;

namespace Quabevia.RigGraph.Runtime.RigGraphCore
{
    /// <summary>
    /// Each wrapper stores the handle exactly as given, without checking which kind of joint it
    /// refers to, and a default instance holds a default handle.
    /// </summary>
    [VisibleToOtherModules]
    readonly struct RigGraphPhysicsFixedJointHandle
    {
        [VisibleToOtherModules]
        internal readonly RigGraphPhysicsJointHandle Joint;

        [VisibleToOtherModules]
        internal RigGraphPhysicsFixedJointHandle(RigGraphPhysicsJointHandle joint)
        {
            Joint = joint;
        }
    }

    [VisibleToOtherModules]
    readonly struct RigGraphPhysicsDistanceJointHandle
    {
        [VisibleToOtherModules]
        internal readonly RigGraphPhysicsJointHandle Joint;

        [VisibleToOtherModules]
        internal RigGraphPhysicsDistanceJointHandle(RigGraphPhysicsJointHandle joint)
        {
            Joint = joint;
        }
    }

    [VisibleToOtherModules]
    readonly struct RigGraphPhysicsSphericalJointHandle
    {
        [VisibleToOtherModules]
        internal readonly RigGraphPhysicsJointHandle Joint;

        [VisibleToOtherModules]
        internal RigGraphPhysicsSphericalJointHandle(RigGraphPhysicsJointHandle joint)
        {
            Joint = joint;
        }
    }

    [VisibleToOtherModules]
    readonly struct RigGraphPhysicsRevoluteJointHandle
    {
        [VisibleToOtherModules]
        internal readonly RigGraphPhysicsJointHandle Joint;

        [VisibleToOtherModules]
        internal RigGraphPhysicsRevoluteJointHandle(RigGraphPhysicsJointHandle joint)
        {
            Joint = joint;
        }
    }

    [VisibleToOtherModules]
    readonly struct RigGraphPhysicsPrismaticJointHandle
    {
        [VisibleToOtherModules]
        internal readonly RigGraphPhysicsJointHandle Joint;

        [VisibleToOtherModules]
        internal RigGraphPhysicsPrismaticJointHandle(RigGraphPhysicsJointHandle joint)
        {
            Joint = joint;
        }
    }

    /// <summary>
    /// The D6 wrapper follows the same pattern as the five wrappers above it.
    /// </summary>
    [VisibleToOtherModules]
    readonly struct RigGraphPhysicsD6JointHandle
    {
        [VisibleToOtherModules]
        internal readonly RigGraphPhysicsJointHandle Joint;

        [VisibleToOtherModules]
        internal RigGraphPhysicsD6JointHandle(RigGraphPhysicsJointHandle joint)
        {
            Joint = joint;
        }
    }

    /// <summary>
    /// Every field is readonly, so a configuration is fixed once it is built and is changed only by
    /// building another.
    /// </summary>
    [VisibleToOtherModules]
    readonly struct RigGraphPhysicsShapeConfiguration
    {
        [VisibleToOtherModules]
        internal readonly RigGraphPhysicsPose LocalPose;
        [VisibleToOtherModules]
        internal readonly RigGraphPhysicsCollisionFilterData SimulationFilterData;
        [VisibleToOtherModules]
        internal readonly float ContactOffset;
        [VisibleToOtherModules]
        internal readonly float RestOffset;
        [VisibleToOtherModules]
        internal readonly bool IsSimulationShape;

        /// <summary>
        /// Values are stored as passed, with no range or ordering checks on the two offsets.
        /// </summary>
        [VisibleToOtherModules]
        internal RigGraphPhysicsShapeConfiguration(
            in RigGraphPhysicsPose localPose,
            in RigGraphPhysicsCollisionFilterData simulationFilterData,
            float contactOffset,
            float restOffset,
            bool isSimulationShape)
        {
            LocalPose = localPose;
            SimulationFilterData = simulationFilterData;
            ContactOffset = contactOffset;
            RestOffset = restOffset;
            IsSimulationShape = isSimulationShape;
        }

        /// <summary>
        /// For example, FromDefaults(restOffset: 0.01f) yields a pose at the origin with identity
        /// rotation, default filter data, contact offset 0.02, rest offset 0.01 and a simulation
        /// shape.
        /// </summary>
        [VisibleToOtherModules]
        internal static RigGraphPhysicsShapeConfiguration FromDefaults(
            RigGraphPhysicsPose? localPose = null,
            RigGraphPhysicsCollisionFilterData? simulationFilterData = null,
            float contactOffset = 0.02f,
            float restOffset = 0.0f,
            bool isSimulationShape = true)
        {
            // An explicit fallback is needed because a default pose would carry an all-zero
            // quaternion instead of the identity rotation.
            var resolvedLocalPose = localPose.GetValueOrDefault(new RigGraphPhysicsPose
            {
                Position = Vector3.zero,
                Rotation = Quaternion.identity
            });
            // Filter data has no explicit fallback, so an omitted value becomes the struct's
            // default with every field zeroed.
            var resolvedFilterData = simulationFilterData.GetValueOrDefault();
            return new RigGraphPhysicsShapeConfiguration(
                in resolvedLocalPose,
                in resolvedFilterData,
                contactOffset,
                restOffset,
                isSimulationShape);
        }
    }
}
