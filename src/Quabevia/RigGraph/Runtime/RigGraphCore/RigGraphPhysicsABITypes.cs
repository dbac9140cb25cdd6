/*
 * Plain data types shared across modules through VisibleToOtherModules: enums stored as a byte,
 * identity handles, and field-only structs for poses, geometry, materials, joint limits, drives
 * and state. None of the types has methods, so every rule about which fields or values belong
 * together is left to the code that fills and reads them. Actor and joint handles each embed the
 * world handle they belong to next to their own index and generation, and RigGraphPhysicsStatus
 * gives callers one result code per operation.
 */
using UnityEngine;
using UnityEngine.Bindings;

namespace Quabevia.RigGraph.Runtime.RigGraphCore
{
    /// <summary>
    /// Each member is a single bit (1, 2, 4, 8), so members can be OR-ed together; for example,
    /// SimulationShape | TriggerShape is 5, and None is 0 with no bits set. Only the low four bits
    /// of the byte are used.
    /// </summary>
    [VisibleToOtherModules]
    internal enum RigGraphPhysicsShapeFlags : byte
    {
        None = 0,
        SimulationShape = 1 << 0,
        SceneQueryShape = 1 << 1,
        TriggerShape = 1 << 2,
        Visualization = 1 << 3
    }

    /// <summary>
    /// Identifies a world by an int index paired with a uint generation; both fields are readonly
    /// and no constructor is declared here, so nothing in this code assigns them.
    /// </summary>
    [VisibleToOtherModules]
    internal readonly struct RigGraphPhysicsWorldHandle
    {
        [VisibleToOtherModules] internal readonly int Index;
        [VisibleToOtherModules] internal readonly uint Generation;
    }

    /// <summary>
    /// Holds the owning world's handle as well as the joint's own index and generation, so the
    /// three values are read together to identify a joint.
    /// </summary>
    [VisibleToOtherModules]
    internal readonly struct RigGraphPhysicsJointHandle
    {
        [VisibleToOtherModules] internal readonly RigGraphPhysicsWorldHandle World;
        [VisibleToOtherModules] internal readonly int Index;
        [VisibleToOtherModules] internal readonly uint Generation;
    }

    /// <summary>
    /// Built the same way as the joint handle: the world handle plus the actor's own index and
    /// generation.
    /// </summary>
    [VisibleToOtherModules]
    internal readonly struct RigGraphPhysicsActorHandle
    {
        [VisibleToOtherModules] internal readonly RigGraphPhysicsWorldHandle World;
        [VisibleToOtherModules] internal readonly int Index;
        [VisibleToOtherModules] internal readonly uint Generation;
    }

    /// <summary>
    /// Unlike the handles, its fields are not readonly, so a token can be changed after it is
    /// created.
    /// </summary>
    [VisibleToOtherModules]
    internal struct RigGraphPhysicsLeaseToken
    {
        [VisibleToOtherModules] internal int LeaseIndex;
        [VisibleToOtherModules] internal uint Generation;
    }

    [VisibleToOtherModules]
    internal struct RigGraphPhysicsPose
    {
        [VisibleToOtherModules] internal Vector3 Position;
        [VisibleToOtherModules] internal Quaternion Rotation;
    }

    /// <summary>
    /// The explicit values 0 to 2 fix the stored byte for each kind.
    /// </summary>
    [VisibleToOtherModules]
    internal enum RigGraphPhysicsActorKind : byte
    {
        Static = 0,
        Kinematic = 1,
        Dynamic = 2
    }

    /// <summary>
    /// Groups the pose with linear and angular velocity and a sleeping flag, so one value holds an
    /// actor's full motion state.
    /// </summary>
    [VisibleToOtherModules]
    internal struct RigGraphPhysicsActorState
    {
        [VisibleToOtherModules] internal RigGraphPhysicsPose Pose;
        [VisibleToOtherModules] internal Vector3 LinearVelocity;
        [VisibleToOtherModules] internal Vector3 AngularVelocity;
        [VisibleToOtherModules] internal bool IsSleeping;
    }

    /// <summary>
    /// Only Sphere, Capsule and Box have matching parameter structs below; Plane, ConvexMesh and
    /// TriangleMesh have none here.
    /// </summary>
    [VisibleToOtherModules]
    internal enum RigGraphPhysicsGeometryKind : byte
    {
        Sphere = 0,
        Capsule = 1,
        Box = 2,
        Plane = 3,
        ConvexMesh = 4,
        TriangleMesh = 5
    }

    [VisibleToOtherModules]
    internal struct RigGraphPhysicsSphereGeometry
    {
        [VisibleToOtherModules] internal float Radius;
    }

    [VisibleToOtherModules]
    internal struct RigGraphPhysicsCapsuleGeometry
    {
        [VisibleToOtherModules] internal float Radius;
        [VisibleToOtherModules] internal float HalfHeight;
    }

    [VisibleToOtherModules]
    internal struct RigGraphPhysicsBoxGeometry
    {
        [VisibleToOtherModules] internal Vector3 HalfExtents;
    }

    /// <summary>
    /// The two combine modes use Unity's PhysicMaterialCombine, so friction and restitution are
    /// each combined by their own mode.
    /// </summary>
    [VisibleToOtherModules]
    internal struct RigGraphPhysicsMaterialProperties
    {
        [VisibleToOtherModules] internal float StaticFriction;
        [VisibleToOtherModules] internal float DynamicFriction;
        [VisibleToOtherModules] internal float Restitution;
        [VisibleToOtherModules] internal PhysicMaterialCombine FrictionCombineMode;
        [VisibleToOtherModules] internal PhysicMaterialCombine RestitutionCombineMode;
    }

    /// <summary>
    /// Four 32-bit words with no meaning assigned here; how they are read is up to the code that
    /// uses them.
    /// </summary>
    [VisibleToOtherModules]
    internal struct RigGraphPhysicsCollisionFilterData
    {
        [VisibleToOtherModules] internal uint Word0;
        [VisibleToOtherModules] internal uint Word1;
        [VisibleToOtherModules] internal uint Word2;
        [VisibleToOtherModules] internal uint Word3;
    }

    [VisibleToOtherModules]
    internal enum RigGraphPhysicsJointKind : byte
    {
        Fixed = 0,
        Distance = 1,
        Spherical = 2,
        Revolute = 3,
        Prismatic = 4,
        D6 = 5
    }

    /// <summary>
    /// Picks one of a joint's two attached actors, numbered 0 and 1.
    /// </summary>
    [VisibleToOtherModules]
    internal enum RigGraphPhysicsJointEndpoint : byte
    {
        Actor0 = 0,
        Actor1 = 1
    }

    /// <summary>
    /// Values 0 to 2 are the linear axes and 3 to 5 the angular ones; RigGraphPhysicsD6LinearAxis
    /// uses the same numbers for X, Y and Z.
    /// </summary>
    [VisibleToOtherModules]
    internal enum RigGraphPhysicsD6Axis : byte
    {
        X = 0,
        Y = 1,
        Z = 2,
        Twist = 3,
        Swing1 = 4,
        Swing2 = 5
    }

    [VisibleToOtherModules]
    internal enum RigGraphPhysicsD6LinearAxis : byte
    {
        X = 0,
        Y = 1,
        Z = 2
    }

    [VisibleToOtherModules]
    internal enum RigGraphPhysicsD6Motion : byte
    {
        Locked = 0,
        Limited = 1,
        Free = 2
    }

    /// <summary>
    /// X, Y and Z match RigGraphPhysicsD6Axis, but the order then differs: here Swing is 3 and
    /// Twist is 4, while in RigGraphPhysicsD6Axis Twist is 3. Casting between the two enums
    /// therefore maps 3 to a different name.
    /// </summary>
    [VisibleToOtherModules]
    internal enum RigGraphPhysicsD6DriveKind : byte
    {
        X = 0,
        Y = 1,
        Z = 2,
        Swing = 3,
        Twist = 4,
        Slerp = 5
    }

    /// <summary>
    /// Holds one Extent instead of the Lower and Upper bounds of the pair structs that follow; the
    /// remaining fields are the same in every limit struct.
    /// </summary>
    [VisibleToOtherModules]
    internal struct RigGraphPhysicsJointLinearLimit
    {
        [VisibleToOtherModules] internal float Extent;
        [VisibleToOtherModules] internal float ContactDistance;
        [VisibleToOtherModules] internal float Restitution;
        [VisibleToOtherModules] internal float BounceThreshold;
        [VisibleToOtherModules] internal float Stiffness;
        [VisibleToOtherModules] internal float Damping;
    }

    [VisibleToOtherModules]
    internal struct RigGraphPhysicsJointLinearLimitPair
    {
        [VisibleToOtherModules] internal float Lower;
        [VisibleToOtherModules] internal float Upper;
        [VisibleToOtherModules] internal float ContactDistance;
        [VisibleToOtherModules] internal float Restitution;
        [VisibleToOtherModules] internal float BounceThreshold;
        [VisibleToOtherModules] internal float Stiffness;
        [VisibleToOtherModules] internal float Damping;
    }

    [VisibleToOtherModules]
    internal struct RigGraphPhysicsJointAngularLimitPair
    {
        [VisibleToOtherModules] internal float Lower;
        [VisibleToOtherModules] internal float Upper;
        [VisibleToOtherModules] internal float ContactDistance;
        [VisibleToOtherModules] internal float Restitution;
        [VisibleToOtherModules] internal float BounceThreshold;
        [VisibleToOtherModules] internal float Stiffness;
        [VisibleToOtherModules] internal float Damping;
    }

    /// <summary>
    /// Two angles, YAngle and ZAngle, one for each of the two axes.
    /// </summary>
    [VisibleToOtherModules]
    internal struct RigGraphPhysicsJointConeLimit
    {
        [VisibleToOtherModules] internal float YAngle;
        [VisibleToOtherModules] internal float ZAngle;
        [VisibleToOtherModules] internal float ContactDistance;
        [VisibleToOtherModules] internal float Restitution;
        [VisibleToOtherModules] internal float BounceThreshold;
        [VisibleToOtherModules] internal float Stiffness;
        [VisibleToOtherModules] internal float Damping;
    }

    /// <summary>
    /// Sets a minimum and maximum per axis instead of the single angle per axis that the cone limit
    /// uses.
    /// </summary>
    [VisibleToOtherModules]
    internal struct RigGraphPhysicsJointPyramidLimit
    {
        [VisibleToOtherModules] internal float YAngleMin;
        [VisibleToOtherModules] internal float YAngleMax;
        [VisibleToOtherModules] internal float ZAngleMin;
        [VisibleToOtherModules] internal float ZAngleMax;
        [VisibleToOtherModules] internal float ContactDistance;
        [VisibleToOtherModules] internal float Restitution;
        [VisibleToOtherModules] internal float BounceThreshold;
        [VisibleToOtherModules] internal float Stiffness;
        [VisibleToOtherModules] internal float Damping;
    }

    /// <summary>
    /// IsAcceleration is a plain bool stored next to the drive's stiffness, damping and force
    /// limit.
    /// </summary>
    [VisibleToOtherModules]
    internal struct RigGraphPhysicsD6DriveSettings
    {
        [VisibleToOtherModules] internal float Stiffness;
        [VisibleToOtherModules] internal float Damping;
        [VisibleToOtherModules] internal float ForceLimit;
        [VisibleToOtherModules] internal bool IsAcceleration;
    }

    /// <summary>
    /// Reports a joint's force and torque together with a broken flag.
    /// </summary>
    [VisibleToOtherModules]
    internal struct RigGraphPhysicsJointState
    {
        [VisibleToOtherModules] internal Vector3 Force;
        [VisibleToOtherModules] internal Vector3 Torque;
        [VisibleToOtherModules] internal bool IsBroken;
    }

    /// <summary>
    /// Success is 0, so a default or zeroed status reads as Success; every other value is a
    /// distinct failure code.
    /// </summary>
    [VisibleToOtherModules]
    internal enum RigGraphPhysicsStatus : byte
    {
        Success = 0,
        InvalidIdentity = 1,
        InvalidArgument = 2,
        InvalidLifecycleState = 3,
        ResourceUnavailable = 4,
        SimulationFailed = 5,
        Faulted = 6
    }
}
