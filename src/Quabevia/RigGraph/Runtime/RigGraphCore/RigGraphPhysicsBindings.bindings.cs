/*
 * Exposes a native physics engine to managed code as one static class of calls over worlds,
 * actors, shapes, materials and six joint kinds, each returning a RigGraphPhysicsStatus. Ten calls
 * are extern themselves. Every other call is a one-line wrapper that forwards to a private extern
 * of the same name plus an _Injected suffix, turning by-value handles and Unity structs into ref
 * arguments. Objects are reached only through opaque handles and lease tokens: a world handle
 * feeds actor creation, joint creation and StepWorld, a material token feeds shape creation, and
 * AttachShape joins a shape token to an actor. The class has no fields, so results come back only
 * through out parameters or caller-owned buffers.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine.Bindings;

namespace Quabevia.RigGraph.Runtime.RigGraphCore
{
    /// <summary>
    /// The NativeHeader attributes name the native headers the binding layer includes so these
    /// calls can be resolved. VisibleToOtherModules lets other engine modules use this internal
    /// class and each member marked with it, which here is every non-private member.
    /// </summary>
    [NativeHeader("Modules/Physics/Collider.h")]
    [NativeHeader("Modules/Physics/RigGraphPhysics.bindings.h")]
    [NativeHeader("Modules/Physics/Public/PhysicsSceneHandle.h")]
    [VisibleToOtherModules]
    internal static class RigGraphPhysicsBindings
    {
        /// <summary>
        /// Extern with no managed wrapper, so the new handle is written straight into the caller's
        /// variable. The handle it yields is the first argument that CreateActor, every
        /// Create*Joint call, SetGravity, GetGravity, SetActorPairCollisionEnabled and StepWorld
        /// expect, so a world must exist before any of those can be used.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [FreeFunction("RigGraphPhysics_CreateWorld")]
        [VisibleToOtherModules]
        internal static extern RigGraphPhysicsStatus CreateWorld(out RigGraphPhysicsWorldHandle handle);

        /// <summary>
        /// Same out-only signature as CreateWorld. At the managed level the two differ only in the
        /// native function they reach, so whatever distinguishes the collision filter policy of the
        /// resulting world lives entirely on the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [FreeFunction("RigGraphPhysics_CreateWorldWithUnityCollisionFilterPolicy")]
        [VisibleToOtherModules]
        internal static extern RigGraphPhysicsStatus CreateWorldWithUnityCollisionFilterPolicy(
            out RigGraphPhysicsWorldHandle handle);

        /// <summary>
        /// Takes the world handle by ref rather than by value, which lets native code write back
        /// into the caller's own variable. DestroyActor, DestroyJoint and DisposeLease follow the
        /// same pattern; no other call in this class takes a caller variable by ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [FreeFunction("RigGraphPhysics_DestroyWorld")]
        [VisibleToOtherModules]
        internal static extern RigGraphPhysicsStatus DestroyWorld(ref RigGraphPhysicsWorldHandle handle);

        /// <summary>
        /// The only call here with no arguments at all, so nothing passed from managed code ties
        /// the synchronization to one world; any scope it has is decided natively.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [FreeFunction("RigGraphPhysics_SynchronizeUnityCollisionMatrix")]
        [VisibleToOtherModules]
        internal static extern RigGraphPhysicsStatus SynchronizeUnityCollisionMatrix();

        /// <summary>
        /// Actor handles can come from CreateActor, TryGetColliderActor,
        /// GetExternalCollisionCandidates or GetJointActors. Because the handle is passed by ref,
        /// native code can overwrite the caller's copy as part of the destroy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [FreeFunction("RigGraphPhysics_DestroyActor")]
        [VisibleToOtherModules]
        internal static extern RigGraphPhysicsStatus DestroyActor(ref RigGraphPhysicsActorHandle actor);

        /// <summary>
        /// The NotNull attribute makes the binding layer treat a null collider as an error instead
        /// of forwarding it, so found only reports whether a non-null collider has an actor. Read
        /// actor only after checking found and the returned status.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [FreeFunction("RigGraphPhysics_TryGetColliderActor")]
        [VisibleToOtherModules]
        internal static extern RigGraphPhysicsStatus TryGetColliderActor(
            [NotNull("NullExceptionObject")] UnityEngine.Collider collider,
            out RigGraphPhysicsActorHandle actor,
            out bool found);

        /// <summary>
        /// Takes the generic RigGraphPhysicsJointHandle, not the kind-specific handle types that
        /// the Create*Joint calls return. VisibleToOtherModulesAttribute is the same attribute as
        /// VisibleToOtherModules written with its full class name; C# treats the two spellings
        /// alike.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [FreeFunction("RigGraphPhysics_DestroyJoint")]
        [VisibleToOtherModulesAttribute]
        internal static extern RigGraphPhysicsStatus DestroyJoint(ref RigGraphPhysicsJointHandle joint);

        /// <summary>
        /// The three coefficients are forwarded as given, with no checking in managed code. The
        /// token that comes back is the materialToken argument of the four Create*Shape calls and
        /// the handle that GetMaterialProperties and SetMaterialProperties read and change.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [FreeFunction("RigGraphPhysics_CreateMaterial")]
        [VisibleToOtherModules]
        internal static extern RigGraphPhysicsStatus CreateMaterial(
            float staticFriction,
            float dynamicFriction,
            float restitution,
            out RigGraphPhysicsLeaseToken token);

        /// <summary>
        /// The only call that takes a lease token by ref, so it is the one place where native code
        /// can rewrite the caller's token. Every other token-taking call receives a copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [FreeFunction("RigGraphPhysics_DisposeLease")]
        [VisibleToOtherModulesAttribute]
        internal static extern RigGraphPhysicsStatus DisposeLease(ref RigGraphPhysicsLeaseToken token);

        /// <summary>
        /// Counterpart of TryGetColliderActor for shapes: the NotNull collider is checked by the
        /// binding layer, found reports a miss, and shapeToken is a lease token of the same type
        /// the Create*Shape calls return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [FreeFunction("RigGraphPhysics_TryGetColliderShapeLease")]
        [VisibleToOtherModules]
        internal static extern RigGraphPhysicsStatus TryGetColliderShapeLease(
            [NotNull("NullExceptionObject")] UnityEngine.Collider collider,
            out RigGraphPhysicsLeaseToken shapeToken,
            out bool found);

        /// <summary>
        /// First wrapper of the injected pattern used from here on. The handle and vector are the
        /// wrapper's own parameter copies, and passing them by ref hands native code a pointer to
        /// those copies, so the caller's variables are never reassigned. Marked IsThreadSafe.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetGravity", IsThreadSafe = true)]
        [VisibleToOtherModules]
        internal static RigGraphPhysicsStatus SetGravity(
            RigGraphPhysicsWorldHandle handle,
            UnityEngine.Vector3 gravity)
            => SetGravity_Injected(ref handle, ref gravity);

        /// <summary>
        /// Gravity is read per world handle and comes back through an out vector. Like SetGravity
        /// it is marked IsThreadSafe, so the pair can be used together from the same thread.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetGravity", IsThreadSafe = true)]
        [VisibleToOtherModules]
        internal static RigGraphPhysicsStatus GetGravity(
            RigGraphPhysicsWorldHandle handle,
            out UnityEngine.Vector3 gravity)
            => GetGravity_Injected(ref handle, out gravity);

        /// <summary>
        /// Needs a world handle from CreateWorld or CreateWorldWithUnityCollisionFilterPolicy. The
        /// pose is passed with in, which forwards a read-only reference instead of copying the
        /// struct, while kind stays a plain enum value. Unlike most actor calls this one has no
        /// IsThreadSafe flag.
        /// </summary>
        [FreeFunction("RigGraphPhysics_CreateActor")]
        [VisibleToOtherModules]
        internal static RigGraphPhysicsStatus CreateActor(
            RigGraphPhysicsWorldHandle world,
            RigGraphPhysicsActorKind kind,
            in RigGraphPhysicsPose pose,
            out RigGraphPhysicsActorHandle actor)
            => CreateActor_Injected(ref world, kind, in pose, out actor);

        /// <summary>
        /// The scene and bounds are Unity structs, so the wrapper holds copies and passes
        /// references to them. actorHandles is a caller-owned buffer with room for capacity
        /// entries: with a buffer of 32 handles the caller passes 32 and reads how many were filled
        /// from count. The unlimited flag and the bounds are both always forwarded, whichever way
        /// the flag is set.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetExternalCollisionCandidates")]
        [VisibleToOtherModules]
        internal static RigGraphPhysicsStatus GetExternalCollisionCandidates(
            UnityEngine.PhysicsScene physicsScene,
            bool unlimited,
            UnityEngine.Bounds bounds,
            int layerMask,
            UnityEngine.Transform avatarRoot,
            IntPtr actorHandles,
            int capacity,
            out int count)
            => GetExternalCollisionCandidates_Injected(ref physicsScene, unlimited, ref bounds, layerMask, avatarRoot, actorHandles, capacity, out count);

        /// <summary>
        /// Lets a caller test a handle from any source before using it; the result comes through
        /// isValid rather than the status value, so both need checking.
        /// </summary>
        [FreeFunction("RigGraphPhysics_IsActorValid")]
        [VisibleToOtherModules]
        internal static RigGraphPhysicsStatus IsActorValid(
            RigGraphPhysicsActorHandle actor,
            out bool isValid)
            => IsActorValid_Injected(ref actor, out isValid);

        /// <summary>
        /// Reports whether an actor was created with a given RigGraphPhysicsActorKind, the same
        /// enum CreateActor takes. Marked IsThreadSafe, unlike IsActorValid just above.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetActorKind", IsThreadSafe = true)]
        [VisibleToOtherModules]
        internal static RigGraphPhysicsStatus GetActorKind(
            RigGraphPhysicsActorHandle actor,
            out RigGraphPhysicsActorKind kind)
            => GetActorKind_Injected(ref actor, out kind);

        /// <summary>
        /// Both actors and the world are passed by reference to wrapper-local copies, and enabled
        /// is a plain flag. The world handle is needed here even though the actors are already
        /// named, so the change is made in the context of one world.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetActorPairCollisionEnabled", IsThreadSafe = true)]
        [VisibleToOtherModules]
        internal static RigGraphPhysicsStatus SetActorPairCollisionEnabled(
            RigGraphPhysicsWorldHandle world,
            RigGraphPhysicsActorHandle actor0,
            RigGraphPhysicsActorHandle actor1,
            bool enabled)
            => SetActorPairCollisionEnabled_Injected(ref world, ref actor0, ref actor1, enabled);

        /// <summary>
        /// Same buffer contract as GetExternalCollisionCandidates: the caller owns jointHandles,
        /// states its room in capacity, and gets the filled number back in count.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetActorJoints")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetActorJoints(
            RigGraphPhysicsActorHandle actor,
            IntPtr jointHandles,
            int capacity,
            out int count)
            => GetActorJoints_Injected(ref actor, jointHandles, capacity, out count);

        /// <summary>
        /// Each endpoint is a presence flag plus a handle plus a local frame; all three are
        /// forwarded for both endpoints whatever the flag says. The returned handle is the
        /// fixed-joint type, which the Fixed-specific calls below take, while the generic joint
        /// calls take RigGraphPhysicsJointHandle.
        /// </summary>
        [FreeFunction("RigGraphPhysics_CreateFixedJoint")]
        [VisibleToOtherModules]
        internal static RigGraphPhysicsStatus CreateFixedJoint(
            RigGraphPhysicsWorldHandle world,
            bool hasActor0,
            RigGraphPhysicsActorHandle actor0,
            in RigGraphPhysicsPose localFrame0,
            bool hasActor1,
            RigGraphPhysicsActorHandle actor1,
            in RigGraphPhysicsPose localFrame1,
            out RigGraphPhysicsFixedJointHandle joint)
            => CreateFixedJoint_Injected(ref world, hasActor0, ref actor0, in localFrame0, hasActor1, ref actor1, in localFrame1, out joint);

        /// <summary>
        /// Same endpoint layout as CreateFixedJoint. The result is typed as a distance-joint
        /// handle, which is what the GetDistanceJoint and SetDistanceJoint calls further down
        /// accept.
        /// </summary>
        [FreeFunction("RigGraphPhysics_CreateDistanceJoint")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus CreateDistanceJoint(
            RigGraphPhysicsWorldHandle world,
            bool hasActor0,
            RigGraphPhysicsActorHandle actor0,
            in RigGraphPhysicsPose localFrame0,
            bool hasActor1,
            RigGraphPhysicsActorHandle actor1,
            in RigGraphPhysicsPose localFrame1,
            out RigGraphPhysicsDistanceJointHandle joint)
            => CreateDistanceJoint_Injected(ref world, hasActor0, ref actor0, in localFrame0, hasActor1, ref actor1, in localFrame1, out joint);

        /// <summary>
        /// Same endpoint layout as the other joint factories; the spherical handle it returns is
        /// the argument of the projection, cone-limit and swing-angle calls for this kind.
        /// </summary>
        [FreeFunction("RigGraphPhysics_CreateSphericalJoint")]
        [VisibleToOtherModules]
        internal static RigGraphPhysicsStatus CreateSphericalJoint(
            RigGraphPhysicsWorldHandle world,
            bool hasActor0,
            RigGraphPhysicsActorHandle actor0,
            in RigGraphPhysicsPose localFrame0,
            bool hasActor1,
            RigGraphPhysicsActorHandle actor1,
            in RigGraphPhysicsPose localFrame1,
            out RigGraphPhysicsSphericalJointHandle joint)
            => CreateSphericalJoint_Injected(ref world, hasActor0, ref actor0, in localFrame0, hasActor1, ref actor1, in localFrame1, out joint);

        /// <summary>
        /// Same endpoint layout again; the revolute handle is the one the drive, limit, angle and
        /// velocity calls for hinge-style joints accept.
        /// </summary>
        [FreeFunction("RigGraphPhysics_CreateRevoluteJoint")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus CreateRevoluteJoint(
            RigGraphPhysicsWorldHandle world,
            bool hasActor0,
            RigGraphPhysicsActorHandle actor0,
            in RigGraphPhysicsPose localFrame0,
            bool hasActor1,
            RigGraphPhysicsActorHandle actor1,
            in RigGraphPhysicsPose localFrame1,
            out RigGraphPhysicsRevoluteJointHandle joint)
            => CreateRevoluteJoint_Injected(ref world, hasActor0, ref actor0, in localFrame0, hasActor1, ref actor1, in localFrame1, out joint);

        /// <summary>
        /// Same endpoint layout; the prismatic handle feeds the projection, linear limit, position
        /// and velocity calls for this kind.
        /// </summary>
        [FreeFunction("RigGraphPhysics_CreatePrismaticJoint")]
        [VisibleToOtherModules]
        internal static RigGraphPhysicsStatus CreatePrismaticJoint(
            RigGraphPhysicsWorldHandle world,
            bool hasActor0,
            RigGraphPhysicsActorHandle actor0,
            in RigGraphPhysicsPose localFrame0,
            bool hasActor1,
            RigGraphPhysicsActorHandle actor1,
            in RigGraphPhysicsPose localFrame1,
            out RigGraphPhysicsPrismaticJointHandle joint)
            => CreatePrismaticJoint_Injected(ref world, hasActor0, ref actor0, in localFrame0, hasActor1, ref actor1, in localFrame1, out joint);

        /// <summary>
        /// Same endpoint layout; the D6 handle is the argument of the per-axis motion, limit and
        /// drive calls, the largest group of kind-specific calls in the class.
        /// </summary>
        [FreeFunction("RigGraphPhysics_CreateD6Joint")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus CreateD6Joint(
            RigGraphPhysicsWorldHandle world,
            bool hasActor0,
            RigGraphPhysicsActorHandle actor0,
            in RigGraphPhysicsPose localFrame0,
            bool hasActor1,
            RigGraphPhysicsActorHandle actor1,
            in RigGraphPhysicsPose localFrame1,
            out RigGraphPhysicsD6JointHandle joint)
            => CreateD6Joint_Injected(ref world, hasActor0, ref actor0, in localFrame0, hasActor1, ref actor1, in localFrame1, out joint);

        /// <summary>
        /// Reports which joint kind a generic handle refers to, which tells the caller which group
        /// of kind-specific calls applies to that joint. Marked IsThreadSafe.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetJointKind", IsThreadSafe = true)]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetJointKind(
            RigGraphPhysicsJointHandle joint,
            out RigGraphPhysicsJointKind kind)
            => GetJointKind_Injected(ref joint, out kind);

        /// <summary>
        /// Returns the same presence-flag and handle pairs that the Create*Joint calls and
        /// SetJointActors take, so its outputs can be passed straight back into SetJointActors.
        /// Marked IsThreadSafe.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetJointActors", IsThreadSafe = true)]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetJointActors(
            RigGraphPhysicsJointHandle joint,
            out bool hasActor0,
            out RigGraphPhysicsActorHandle actor0,
            out bool hasActor1,
            out RigGraphPhysicsActorHandle actor1)
            => GetJointActors_Injected(ref joint, out hasActor0, out actor0, out hasActor1, out actor1);

        /// <summary>
        /// Replaces both endpoints but leaves the local frames to SetJointLocalFrames; each actor
        /// handle is passed by reference to a wrapper-local copy. Not marked IsThreadSafe, unlike
        /// GetJointActors.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetJointActors")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetJointActors(
            RigGraphPhysicsJointHandle joint,
            bool hasActor0,
            RigGraphPhysicsActorHandle actor0,
            bool hasActor1,
            RigGraphPhysicsActorHandle actor1)
            => SetJointActors_Injected(ref joint, hasActor0, ref actor0, hasActor1, ref actor1);

        /// <summary>
        /// Changes both actors and both local frames in a single native call, where SetJointActors
        /// followed by SetJointLocalFrames would take two. The frames travel by in reference and
        /// the actors by ref to wrapper copies.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetJointActorsAndLocalFrames")]
        [VisibleToOtherModules]
        internal static RigGraphPhysicsStatus SetJointActorsAndLocalFrames(
            RigGraphPhysicsJointHandle joint,
            bool hasActor0,
            RigGraphPhysicsActorHandle actor0,
            in RigGraphPhysicsPose localFrame0,
            bool hasActor1,
            RigGraphPhysicsActorHandle actor1,
            in RigGraphPhysicsPose localFrame1)
            => SetJointActorsAndLocalFrames_Injected(ref joint, hasActor0, ref actor0, in localFrame0, hasActor1, ref actor1, in localFrame1);

        /// <summary>
        /// Reads the frame of one endpoint selected by the RigGraphPhysicsJointEndpoint value;
        /// GetJointLocalFrames returns both endpoints in one call.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetJointLocalFrame", IsThreadSafe = true)]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetJointLocalFrame(
            RigGraphPhysicsJointHandle joint,
            RigGraphPhysicsJointEndpoint endpoint,
            out RigGraphPhysicsPose localFrame)
            => GetJointLocalFrame_Injected(ref joint, endpoint, out localFrame);

        /// <summary>
        /// Writes the frame of a single endpoint chosen by the enum, passing the pose as a
        /// read-only reference. Marked IsThreadSafe like the other three local-frame calls.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetJointLocalFrame", IsThreadSafe = true)]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetJointLocalFrame(
            RigGraphPhysicsJointHandle joint,
            RigGraphPhysicsJointEndpoint endpoint,
            in RigGraphPhysicsPose localFrame)
            => SetJointLocalFrame_Injected(ref joint, endpoint, in localFrame);

        /// <summary>
        /// Returns both frames at once, in the same 0 and 1 order as the actor0 and actor1
        /// endpoints of the creation calls.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetJointLocalFrames", IsThreadSafe = true)]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetJointLocalFrames(
            RigGraphPhysicsJointHandle joint,
            out RigGraphPhysicsPose localFrame0,
            out RigGraphPhysicsPose localFrame1)
            => GetJointLocalFrames_Injected(ref joint, out localFrame0, out localFrame1);

        /// <summary>
        /// Both frames go in by read-only reference in one call; use SetJointLocalFrame instead
        /// when only one endpoint should change.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetJointLocalFrames", IsThreadSafe = true)]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetJointLocalFrames(
            RigGraphPhysicsJointHandle joint,
            in RigGraphPhysicsPose localFrame0,
            in RigGraphPhysicsPose localFrame1)
            => SetJointLocalFrames_Injected(ref joint, in localFrame0, in localFrame1);

        /// <summary>
        /// Reads the collision flag of any joint kind through the generic handle. This getter lacks
        /// the IsThreadSafe flag that its setter below carries.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetJointCollisionEnabled")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetJointCollisionEnabled(
            RigGraphPhysicsJointHandle joint,
            out bool enabled)
            => GetJointCollisionEnabled_Injected(ref joint, out enabled);

        /// <summary>
        /// Marked IsThreadSafe while GetJointCollisionEnabled is not, so the two halves of this
        /// property differ in how the binding layer lets them be called.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetJointCollisionEnabled", IsThreadSafe = true)]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetJointCollisionEnabled(
            RigGraphPhysicsJointHandle joint,
            bool enabled)
            => SetJointCollisionEnabled_Injected(ref joint, enabled);

        /// <summary>
        /// First of the fixed-joint projection calls, all of which take
        /// RigGraphPhysicsFixedJointHandle rather than the generic handle and none of which are
        /// marked IsThreadSafe.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetFixedJointProjectionEnabled")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetFixedJointProjectionEnabled(
            RigGraphPhysicsFixedJointHandle joint,
            out bool enabled)
            => GetFixedJointProjectionEnabled_Injected(ref joint, out enabled);

        /// <summary>
        /// Turns projection on or off for a fixed joint; the two tolerance calls that follow set
        /// the limits that go with it.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetFixedJointProjectionEnabled")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetFixedJointProjectionEnabled(
            RigGraphPhysicsFixedJointHandle joint,
            bool enabled)
            => SetFixedJointProjectionEnabled_Injected(ref joint, enabled);

        /// <summary>
        /// Linear tolerance comes back as a plain float in the engine's own units; nothing in
        /// managed code converts or checks it.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetFixedJointProjectionLinearTolerance")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetFixedJointProjectionLinearTolerance(
            RigGraphPhysicsFixedJointHandle joint,
            out float tolerance)
            => GetFixedJointProjectionLinearTolerance_Injected(ref joint, out tolerance);

        /// <summary>
        /// The tolerance value is forwarded unchanged, so any range rule for it is enforced only
        /// natively and reported through the status.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetFixedJointProjectionLinearTolerance")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetFixedJointProjectionLinearTolerance(
            RigGraphPhysicsFixedJointHandle joint,
            float tolerance)
            => SetFixedJointProjectionLinearTolerance_Injected(ref joint, tolerance);

        /// <summary>
        /// Angular counterpart of the linear tolerance getter for fixed joints, returned through an
        /// out float.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetFixedJointProjectionAngularTolerance")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetFixedJointProjectionAngularTolerance(
            RigGraphPhysicsFixedJointHandle joint,
            out float tolerance)
            => GetFixedJointProjectionAngularTolerance_Injected(ref joint, out tolerance);

        /// <summary>
        /// Forwards the angular tolerance unchanged; the matching spherical, revolute, prismatic
        /// and D6 calls follow the same shape for their own handle types, except that spherical
        /// joints have only a linear tolerance here.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetFixedJointProjectionAngularTolerance")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetFixedJointProjectionAngularTolerance(
            RigGraphPhysicsFixedJointHandle joint,
            float tolerance)
            => SetFixedJointProjectionAngularTolerance_Injected(ref joint, tolerance);

        /// <summary>
        /// Force and torque thresholds come back together as two out floats from one native call.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetJointBreakForce")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetJointBreakForce(
            RigGraphPhysicsJointHandle joint,
            out float force,
            out float torque)
            => GetJointBreakForce_Injected(ref joint, out force, out torque);

        /// <summary>
        /// Both thresholds are written in one call and must be supplied together; there is no call
        /// here that sets only one. Marked IsThreadSafe, unlike the getter.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetJointBreakForce", IsThreadSafe = true)]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetJointBreakForce(
            RigGraphPhysicsJointHandle joint,
            float force,
            float torque)
            => SetJointBreakForce_Injected(ref joint, force, torque);

        /// <summary>
        /// The 0 suffix follows the same numbering as actor0 at joint creation; the scale comes
        /// back as an out float.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetJointInvMassScale0")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetJointInvMassScale0(
            RigGraphPhysicsJointHandle joint,
            out float scale)
            => GetJointInvMassScale0_Injected(ref joint, out scale);

        /// <summary>
        /// Writes the mass scale for the 0 endpoint; the four scale setters are separate calls, so
        /// changing both endpoints takes two of them.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetJointInvMassScale0")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetJointInvMassScale0(
            RigGraphPhysicsJointHandle joint,
            float scale)
            => SetJointInvMassScale0_Injected(ref joint, scale);

        /// <summary>
        /// Mass scale for the 1 endpoint, read through the generic joint handle.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetJointInvMassScale1")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetJointInvMassScale1(
            RigGraphPhysicsJointHandle joint,
            out float scale)
            => GetJointInvMassScale1_Injected(ref joint, out scale);

        /// <summary>
        /// Mass scale setter for the 1 endpoint; like the other three scale calls it has no
        /// IsThreadSafe flag.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetJointInvMassScale1")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetJointInvMassScale1(
            RigGraphPhysicsJointHandle joint,
            float scale)
            => SetJointInvMassScale1_Injected(ref joint, scale);

        /// <summary>
        /// Inertia scale for the 0 endpoint, a separate value from the mass scale with the same
        /// index.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetJointInvInertiaScale0")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetJointInvInertiaScale0(
            RigGraphPhysicsJointHandle joint,
            out float scale)
            => GetJointInvInertiaScale0_Injected(ref joint, out scale);

        /// <summary>
        /// Writes the inertia scale for the 0 endpoint; the value is passed through without managed
        /// checks.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetJointInvInertiaScale0")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetJointInvInertiaScale0(
            RigGraphPhysicsJointHandle joint,
            float scale)
            => SetJointInvInertiaScale0_Injected(ref joint, scale);

        /// <summary>
        /// Inertia scale for the 1 endpoint, returned as an out float.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetJointInvInertiaScale1")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetJointInvInertiaScale1(
            RigGraphPhysicsJointHandle joint,
            out float scale)
            => GetJointInvInertiaScale1_Injected(ref joint, out scale);

        /// <summary>
        /// Writes the inertia scale for the 1 endpoint, closing the group of four per-endpoint
        /// scale calls.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetJointInvInertiaScale1")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetJointInvInertiaScale1(
            RigGraphPhysicsJointHandle joint,
            float scale)
            => SetJointInvInertiaScale1_Injected(ref joint, scale);

        /// <summary>
        /// Returns a RigGraphPhysicsPose through out; unlike the local frames, there is no setter
        /// for this value, so it can only be read. Marked IsThreadSafe.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetJointRelativeTransform", IsThreadSafe = true)]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetJointRelativeTransform(
            RigGraphPhysicsJointHandle joint,
            out RigGraphPhysicsPose transform)
            => GetJointRelativeTransform_Injected(ref joint, out transform);

        /// <summary>
        /// Read-only relative linear velocity as a Unity Vector3; together with the angular call
        /// below it gives the full relative motion in two calls.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetJointRelativeLinearVelocity", IsThreadSafe = true)]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetJointRelativeLinearVelocity(
            RigGraphPhysicsJointHandle joint,
            out UnityEngine.Vector3 velocity)
            => GetJointRelativeLinearVelocity_Injected(ref joint, out velocity);

        /// <summary>
        /// Angular half of the relative motion pair, also read-only and marked IsThreadSafe.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetJointRelativeAngularVelocity", IsThreadSafe = true)]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetJointRelativeAngularVelocity(
            RigGraphPhysicsJointHandle joint,
            out UnityEngine.Vector3 velocity)
            => GetJointRelativeAngularVelocity_Injected(ref joint, out velocity);

        /// <summary>
        /// First of the spherical-joint calls, which take RigGraphPhysicsSphericalJointHandle; the
        /// projection getter and setter here are not marked IsThreadSafe.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetSphericalJointProjectionEnabled")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetSphericalJointProjectionEnabled(
            RigGraphPhysicsSphericalJointHandle joint,
            out bool enabled)
            => GetSphericalJointProjectionEnabled_Injected(ref joint, out enabled);

        /// <summary>
        /// Turns projection on or off for a spherical joint; only a linear tolerance accompanies
        /// it, with no angular tolerance call for this kind.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetSphericalJointProjectionEnabled")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetSphericalJointProjectionEnabled(
            RigGraphPhysicsSphericalJointHandle joint,
            bool enabled)
            => SetSphericalJointProjectionEnabled_Injected(ref joint, enabled);

        /// <summary>
        /// Reads the single projection tolerance spherical joints expose.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetSphericalJointProjectionLinearTolerance")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetSphericalJointProjectionLinearTolerance(
            RigGraphPhysicsSphericalJointHandle joint,
            out float tolerance)
            => GetSphericalJointProjectionLinearTolerance_Injected(ref joint, out tolerance);

        /// <summary>
        /// Forwards the linear tolerance unchanged to native code.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetSphericalJointProjectionLinearTolerance")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetSphericalJointProjectionLinearTolerance(
            RigGraphPhysicsSphericalJointHandle joint,
            float tolerance)
            => SetSphericalJointProjectionLinearTolerance_Injected(ref joint, tolerance);

        /// <summary>
        /// Reads whether the cone limit applies; this getter has no IsThreadSafe flag while the
        /// setter below does.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetSphericalJointLimitEnabled")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetSphericalJointLimitEnabled(
            RigGraphPhysicsSphericalJointHandle joint,
            out bool enabled)
            => GetSphericalJointLimitEnabled_Injected(ref joint, out enabled);

        /// <summary>
        /// Switches the cone limit on or off; the limit values themselves are set separately
        /// through SetSphericalJointLimit.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetSphericalJointLimitEnabled", IsThreadSafe = true)]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetSphericalJointLimitEnabled(
            RigGraphPhysicsSphericalJointHandle joint,
            bool enabled)
            => SetSphericalJointLimitEnabled_Injected(ref joint, enabled);

        /// <summary>
        /// Returns the cone limit as a RigGraphPhysicsJointConeLimit, the same struct type the D6
        /// swing limit uses.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetSphericalJointLimit", IsThreadSafe = true)]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetSphericalJointLimit(
            RigGraphPhysicsSphericalJointHandle joint,
            out RigGraphPhysicsJointConeLimit limit)
            => GetSphericalJointLimit_Injected(ref joint, out limit);

        /// <summary>
        /// The cone limit goes in by read-only reference; enabling it is a separate call, so
        /// setting values alone does not turn the limit on from the managed side.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetSphericalJointLimit", IsThreadSafe = true)]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetSphericalJointLimit(
            RigGraphPhysicsSphericalJointHandle joint,
            in RigGraphPhysicsJointConeLimit limit)
            => SetSphericalJointLimit_Injected(ref joint, in limit);

        /// <summary>
        /// Read-only swing angle about Y as an out float; there is no setter, since the angle
        /// reflects the joint's current state.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetSphericalJointSwingYAngle", IsThreadSafe = true)]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetSphericalJointSwingYAngle(
            RigGraphPhysicsSphericalJointHandle joint,
            out float angle)
            => GetSphericalJointSwingYAngle_Injected(ref joint, out angle);

        /// <summary>
        /// Z counterpart of the swing angle read, also marked IsThreadSafe.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetSphericalJointSwingZAngle", IsThreadSafe = true)]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetSphericalJointSwingZAngle(
            RigGraphPhysicsSphericalJointHandle joint,
            out float angle)
            => GetSphericalJointSwingZAngle_Injected(ref joint, out angle);

        /// <summary>
        /// First of the distance-joint calls, which take RigGraphPhysicsDistanceJointHandle; of the
        /// whole group only GetDistanceJointDistance is marked IsThreadSafe.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetDistanceJointMinEnabled")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetDistanceJointMinEnabled(
            RigGraphPhysicsDistanceJointHandle joint,
            out bool enabled)
            => GetDistanceJointMinEnabled_Injected(ref joint, out enabled);

        /// <summary>
        /// Enables or disables the minimum bound; the bound itself is set through
        /// SetDistanceJointMinDistance.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetDistanceJointMinEnabled")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetDistanceJointMinEnabled(
            RigGraphPhysicsDistanceJointHandle joint,
            bool enabled)
            => SetDistanceJointMinEnabled_Injected(ref joint, enabled);

        /// <summary>
        /// Reads whether the maximum bound is active, a flag separate from the max distance value.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetDistanceJointMaxEnabled")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetDistanceJointMaxEnabled(
            RigGraphPhysicsDistanceJointHandle joint,
            out bool enabled)
            => GetDistanceJointMaxEnabled_Injected(ref joint, out enabled);

        /// <summary>
        /// Enables or disables the maximum bound independently of the minimum one.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetDistanceJointMaxEnabled")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetDistanceJointMaxEnabled(
            RigGraphPhysicsDistanceJointHandle joint,
            bool enabled)
            => SetDistanceJointMaxEnabled_Injected(ref joint, enabled);

        /// <summary>
        /// Reads the spring flag; stiffness and damping are held as separate values read below.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetDistanceJointSpringEnabled")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetDistanceJointSpringEnabled(
            RigGraphPhysicsDistanceJointHandle joint,
            out bool enabled)
            => GetDistanceJointSpringEnabled_Injected(ref joint, out enabled);

        /// <summary>
        /// Turns the spring on or off without touching stiffness or damping.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetDistanceJointSpringEnabled")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetDistanceJointSpringEnabled(
            RigGraphPhysicsDistanceJointHandle joint,
            bool enabled)
            => SetDistanceJointSpringEnabled_Injected(ref joint, enabled);

        /// <summary>
        /// The minimum distance value, held apart from its enable flag.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetDistanceJointMinDistance")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetDistanceJointMinDistance(
            RigGraphPhysicsDistanceJointHandle joint,
            out float distance)
            => GetDistanceJointMinDistance_Injected(ref joint, out distance);

        /// <summary>
        /// Writes the minimum distance; nothing in managed code compares it with the maximum, so
        /// their ordering is left to native code.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetDistanceJointMinDistance")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetDistanceJointMinDistance(
            RigGraphPhysicsDistanceJointHandle joint,
            float distance)
            => SetDistanceJointMinDistance_Injected(ref joint, distance);

        /// <summary>
        /// The maximum distance value, read as an out float.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetDistanceJointMaxDistance")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetDistanceJointMaxDistance(
            RigGraphPhysicsDistanceJointHandle joint,
            out float distance)
            => GetDistanceJointMaxDistance_Injected(ref joint, out distance);

        /// <summary>
        /// Writes the maximum distance; like the minimum, it is forwarded unchanged.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetDistanceJointMaxDistance")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetDistanceJointMaxDistance(
            RigGraphPhysicsDistanceJointHandle joint,
            float distance)
            => SetDistanceJointMaxDistance_Injected(ref joint, distance);

        /// <summary>
        /// Reads the tolerance for the distance joint, a value distinct from the projection
        /// tolerances of other kinds.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetDistanceJointTolerance")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetDistanceJointTolerance(
            RigGraphPhysicsDistanceJointHandle joint,
            out float tolerance)
            => GetDistanceJointTolerance_Injected(ref joint, out tolerance);

        /// <summary>
        /// Writes the distance tolerance as given.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetDistanceJointTolerance")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetDistanceJointTolerance(
            RigGraphPhysicsDistanceJointHandle joint,
            float tolerance)
            => SetDistanceJointTolerance_Injected(ref joint, tolerance);

        /// <summary>
        /// Spring stiffness, meaningful together with the spring flag above.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetDistanceJointStiffness")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetDistanceJointStiffness(
            RigGraphPhysicsDistanceJointHandle joint,
            out float stiffness)
            => GetDistanceJointStiffness_Injected(ref joint, out stiffness);

        /// <summary>
        /// Writes stiffness; it and damping are separate calls, so tuning both takes two calls.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetDistanceJointStiffness")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetDistanceJointStiffness(
            RigGraphPhysicsDistanceJointHandle joint,
            float stiffness)
            => SetDistanceJointStiffness_Injected(ref joint, stiffness);

        /// <summary>
        /// Spring damping as an out float.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetDistanceJointDamping")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetDistanceJointDamping(
            RigGraphPhysicsDistanceJointHandle joint,
            out float damping)
            => GetDistanceJointDamping_Injected(ref joint, out damping);

        /// <summary>
        /// Writes damping without changing stiffness or the spring flag.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetDistanceJointDamping")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetDistanceJointDamping(
            RigGraphPhysicsDistanceJointHandle joint,
            float damping)
            => SetDistanceJointDamping_Injected(ref joint, damping);

        /// <summary>
        /// Current distance between the endpoints, read-only and the only thread-safe call in the
        /// distance group.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetDistanceJointDistance", IsThreadSafe = true)]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetDistanceJointDistance(
            RigGraphPhysicsDistanceJointHandle joint,
            out float distance)
            => GetDistanceJointDistance_Injected(ref joint, out distance);

        /// <summary>
        /// Projection flag for distance joints; unlike fixed, revolute, prismatic and D6 joints, no
        /// projection tolerance calls exist for this kind.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetDistanceJointProjectionEnabled")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetDistanceJointProjectionEnabled(
            RigGraphPhysicsDistanceJointHandle joint,
            out bool enabled)
            => GetDistanceJointProjectionEnabled_Injected(ref joint, out enabled);

        /// <summary>
        /// Turns projection on or off for a distance joint.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetDistanceJointProjectionEnabled")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetDistanceJointProjectionEnabled(
            RigGraphPhysicsDistanceJointHandle joint,
            bool enabled)
            => SetDistanceJointProjectionEnabled_Injected(ref joint, enabled);

        /// <summary>
        /// First of the revolute-joint calls, which take RigGraphPhysicsRevoluteJointHandle; only
        /// the angle and velocity reads in this group are marked IsThreadSafe.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetRevoluteJointProjectionEnabled")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetRevoluteJointProjectionEnabled(
            RigGraphPhysicsRevoluteJointHandle joint,
            out bool enabled)
            => GetRevoluteJointProjectionEnabled_Injected(ref joint, out enabled);

        /// <summary>
        /// Turns projection on or off for a revolute joint; linear and angular tolerances follow.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetRevoluteJointProjectionEnabled")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetRevoluteJointProjectionEnabled(
            RigGraphPhysicsRevoluteJointHandle joint,
            bool enabled)
            => SetRevoluteJointProjectionEnabled_Injected(ref joint, enabled);

        /// <summary>
        /// Linear projection tolerance for revolute joints.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetRevoluteJointProjectionLinearTolerance")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetRevoluteJointProjectionLinearTolerance(
            RigGraphPhysicsRevoluteJointHandle joint,
            out float tolerance)
            => GetRevoluteJointProjectionLinearTolerance_Injected(ref joint, out tolerance);

        /// <summary>
        /// Writes the linear tolerance unchanged.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetRevoluteJointProjectionLinearTolerance")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetRevoluteJointProjectionLinearTolerance(
            RigGraphPhysicsRevoluteJointHandle joint,
            float tolerance)
            => SetRevoluteJointProjectionLinearTolerance_Injected(ref joint, tolerance);

        /// <summary>
        /// Angular projection tolerance for revolute joints.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetRevoluteJointProjectionAngularTolerance")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetRevoluteJointProjectionAngularTolerance(
            RigGraphPhysicsRevoluteJointHandle joint,
            out float tolerance)
            => GetRevoluteJointProjectionAngularTolerance_Injected(ref joint, out tolerance);

        /// <summary>
        /// Writes the angular tolerance unchanged.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetRevoluteJointProjectionAngularTolerance")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetRevoluteJointProjectionAngularTolerance(
            RigGraphPhysicsRevoluteJointHandle joint,
            float tolerance)
            => SetRevoluteJointProjectionAngularTolerance_Injected(ref joint, tolerance);

        /// <summary>
        /// Reads the flag that decides how drive limits are read; the D6 group has its own flag
        /// with the same name pattern.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetRevoluteJointDriveLimitsAreForces")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetRevoluteJointDriveLimitsAreForces(
            RigGraphPhysicsRevoluteJointHandle joint,
            out bool enabled)
            => GetRevoluteJointDriveLimitsAreForces_Injected(ref joint, out enabled);

        /// <summary>
        /// Writes that flag for this joint only; it does not change the drive force limit value
        /// itself.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetRevoluteJointDriveLimitsAreForces")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetRevoluteJointDriveLimitsAreForces(
            RigGraphPhysicsRevoluteJointHandle joint,
            bool enabled)
            => SetRevoluteJointDriveLimitsAreForces_Injected(ref joint, enabled);

        /// <summary>
        /// Reads whether the angular limit applies, separate from the limit values.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetRevoluteJointLimitEnabled")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetRevoluteJointLimitEnabled(
            RigGraphPhysicsRevoluteJointHandle joint,
            out bool enabled)
            => GetRevoluteJointLimitEnabled_Injected(ref joint, out enabled);

        /// <summary>
        /// Switches the angular limit on or off without changing the limit pair.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetRevoluteJointLimitEnabled")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetRevoluteJointLimitEnabled(
            RigGraphPhysicsRevoluteJointHandle joint,
            bool enabled)
            => SetRevoluteJointLimitEnabled_Injected(ref joint, enabled);

        /// <summary>
        /// The limit comes back as a RigGraphPhysicsJointAngularLimitPair, the same struct the D6
        /// twist limit uses.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetRevoluteJointLimit")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetRevoluteJointLimit(
            RigGraphPhysicsRevoluteJointHandle joint,
            out RigGraphPhysicsJointAngularLimitPair limit)
            => GetRevoluteJointLimit_Injected(ref joint, out limit);

        /// <summary>
        /// The pair goes in by read-only reference; the enable flag is a separate call.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetRevoluteJointLimit")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetRevoluteJointLimit(
            RigGraphPhysicsRevoluteJointHandle joint,
            in RigGraphPhysicsJointAngularLimitPair limit)
            => SetRevoluteJointLimit_Injected(ref joint, in limit);

        /// <summary>
        /// Reads whether the drive is active; the drive velocity, force limit, free-spin and gear
        /// ratio are separate values.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetRevoluteJointDriveEnabled")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetRevoluteJointDriveEnabled(
            RigGraphPhysicsRevoluteJointHandle joint,
            out bool enabled)
            => GetRevoluteJointDriveEnabled_Injected(ref joint, out enabled);

        /// <summary>
        /// Enables or disables the drive without touching its settings.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetRevoluteJointDriveEnabled")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetRevoluteJointDriveEnabled(
            RigGraphPhysicsRevoluteJointHandle joint,
            bool enabled)
            => SetRevoluteJointDriveEnabled_Injected(ref joint, enabled);

        /// <summary>
        /// Reads the free-spin flag of the drive.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetRevoluteJointDriveFreeSpin")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetRevoluteJointDriveFreeSpin(
            RigGraphPhysicsRevoluteJointHandle joint,
            out bool enabled)
            => GetRevoluteJointDriveFreeSpin_Injected(ref joint, out enabled);

        /// <summary>
        /// Writes the free-spin flag of the drive.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetRevoluteJointDriveFreeSpin")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetRevoluteJointDriveFreeSpin(
            RigGraphPhysicsRevoluteJointHandle joint,
            bool enabled)
            => SetRevoluteJointDriveFreeSpin_Injected(ref joint, enabled);

        /// <summary>
        /// Reads the target drive velocity as an out float.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetRevoluteJointDriveVelocity")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetRevoluteJointDriveVelocity(
            RigGraphPhysicsRevoluteJointHandle joint,
            out float velocity)
            => GetRevoluteJointDriveVelocity_Injected(ref joint, out velocity);

        /// <summary>
        /// Unlike the other revolute setters, this one also takes autoWake, forwarded as a plain
        /// flag beside the velocity.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetRevoluteJointDriveVelocity")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetRevoluteJointDriveVelocity(
            RigGraphPhysicsRevoluteJointHandle joint,
            float velocity,
            bool autoWake)
            => SetRevoluteJointDriveVelocity_Injected(ref joint, velocity, autoWake);

        /// <summary>
        /// Reads the drive force limit; how it is read depends on the drive-limits-are-forces flag
        /// above.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetRevoluteJointDriveForceLimit")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetRevoluteJointDriveForceLimit(
            RigGraphPhysicsRevoluteJointHandle joint,
            out float forceLimit)
            => GetRevoluteJointDriveForceLimit_Injected(ref joint, out forceLimit);

        /// <summary>
        /// Writes the force limit as given.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetRevoluteJointDriveForceLimit")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetRevoluteJointDriveForceLimit(
            RigGraphPhysicsRevoluteJointHandle joint,
            float forceLimit)
            => SetRevoluteJointDriveForceLimit_Injected(ref joint, forceLimit);

        /// <summary>
        /// Reads the drive gear ratio.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetRevoluteJointDriveGearRatio")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetRevoluteJointDriveGearRatio(
            RigGraphPhysicsRevoluteJointHandle joint,
            out float gearRatio)
            => GetRevoluteJointDriveGearRatio_Injected(ref joint, out gearRatio);

        /// <summary>
        /// Writes the gear ratio as given, with no managed checks.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetRevoluteJointDriveGearRatio")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetRevoluteJointDriveGearRatio(
            RigGraphPhysicsRevoluteJointHandle joint,
            float gearRatio)
            => SetRevoluteJointDriveGearRatio_Injected(ref joint, gearRatio);

        /// <summary>
        /// Current joint angle, read-only and marked IsThreadSafe.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetRevoluteJointAngle", IsThreadSafe = true)]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetRevoluteJointAngle(
            RigGraphPhysicsRevoluteJointHandle joint,
            out float angle)
            => GetRevoluteJointAngle_Injected(ref joint, out angle);

        /// <summary>
        /// Current joint velocity, the other thread-safe read in the revolute group.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetRevoluteJointVelocity", IsThreadSafe = true)]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetRevoluteJointVelocity(
            RigGraphPhysicsRevoluteJointHandle joint,
            out float velocity)
            => GetRevoluteJointVelocity_Injected(ref joint, out velocity);

        /// <summary>
        /// First of the prismatic-joint calls, which take RigGraphPhysicsPrismaticJointHandle; only
        /// the position and velocity reads are marked IsThreadSafe.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetPrismaticJointProjectionEnabled")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetPrismaticJointProjectionEnabled(
            RigGraphPhysicsPrismaticJointHandle joint,
            out bool enabled)
            => GetPrismaticJointProjectionEnabled_Injected(ref joint, out enabled);

        /// <summary>
        /// Turns projection on or off for a prismatic joint.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetPrismaticJointProjectionEnabled")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetPrismaticJointProjectionEnabled(
            RigGraphPhysicsPrismaticJointHandle joint,
            bool enabled)
            => SetPrismaticJointProjectionEnabled_Injected(ref joint, enabled);

        /// <summary>
        /// Linear projection tolerance for prismatic joints.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetPrismaticJointProjectionLinearTolerance")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetPrismaticJointProjectionLinearTolerance(
            RigGraphPhysicsPrismaticJointHandle joint,
            out float tolerance)
            => GetPrismaticJointProjectionLinearTolerance_Injected(ref joint, out tolerance);

        /// <summary>
        /// Writes that linear tolerance unchanged.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetPrismaticJointProjectionLinearTolerance")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetPrismaticJointProjectionLinearTolerance(
            RigGraphPhysicsPrismaticJointHandle joint,
            float tolerance)
            => SetPrismaticJointProjectionLinearTolerance_Injected(ref joint, tolerance);

        /// <summary>
        /// Angular projection tolerance for prismatic joints.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetPrismaticJointProjectionAngularTolerance")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetPrismaticJointProjectionAngularTolerance(
            RigGraphPhysicsPrismaticJointHandle joint,
            out float tolerance)
            => GetPrismaticJointProjectionAngularTolerance_Injected(ref joint, out tolerance);

        /// <summary>
        /// Writes that angular tolerance unchanged.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetPrismaticJointProjectionAngularTolerance")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetPrismaticJointProjectionAngularTolerance(
            RigGraphPhysicsPrismaticJointHandle joint,
            float tolerance)
            => SetPrismaticJointProjectionAngularTolerance_Injected(ref joint, tolerance);

        /// <summary>
        /// Reads whether the linear limit applies.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetPrismaticJointLimitEnabled")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetPrismaticJointLimitEnabled(
            RigGraphPhysicsPrismaticJointHandle joint,
            out bool enabled)
            => GetPrismaticJointLimitEnabled_Injected(ref joint, out enabled);

        /// <summary>
        /// Switches the linear limit on or off; the values live in the limit pair below.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetPrismaticJointLimitEnabled")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetPrismaticJointLimitEnabled(
            RigGraphPhysicsPrismaticJointHandle joint,
            bool enabled)
            => SetPrismaticJointLimitEnabled_Injected(ref joint, enabled);

        /// <summary>
        /// The limit comes back as a RigGraphPhysicsJointLinearLimitPair, the struct the per-axis
        /// D6 linear limit also uses.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetPrismaticJointLimit")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetPrismaticJointLimit(
            RigGraphPhysicsPrismaticJointHandle joint,
            out RigGraphPhysicsJointLinearLimitPair limit)
            => GetPrismaticJointLimit_Injected(ref joint, out limit);

        /// <summary>
        /// The pair goes in by read-only reference; enabling it is a separate call.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetPrismaticJointLimit")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetPrismaticJointLimit(
            RigGraphPhysicsPrismaticJointHandle joint,
            in RigGraphPhysicsJointLinearLimitPair limit)
            => SetPrismaticJointLimit_Injected(ref joint, in limit);

        /// <summary>
        /// Current slide position, read-only and marked IsThreadSafe.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetPrismaticJointPosition", IsThreadSafe = true)]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetPrismaticJointPosition(
            RigGraphPhysicsPrismaticJointHandle joint,
            out float position)
            => GetPrismaticJointPosition_Injected(ref joint, out position);

        /// <summary>
        /// Current slide velocity, the other thread-safe read in the prismatic group.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetPrismaticJointVelocity", IsThreadSafe = true)]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetPrismaticJointVelocity(
            RigGraphPhysicsPrismaticJointHandle joint,
            out float velocity)
            => GetPrismaticJointVelocity_Injected(ref joint, out velocity);

        /// <summary>
        /// First of the D6-joint calls, which take RigGraphPhysicsD6JointHandle; only the drive
        /// setters and the three angle reads in this group are marked IsThreadSafe.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetD6JointProjectionEnabled")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetD6JointProjectionEnabled(
            RigGraphPhysicsD6JointHandle joint,
            out bool enabled)
            => GetD6JointProjectionEnabled_Injected(ref joint, out enabled);

        /// <summary>
        /// Turns projection on or off for a D6 joint.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetD6JointProjectionEnabled")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetD6JointProjectionEnabled(
            RigGraphPhysicsD6JointHandle joint,
            bool enabled)
            => SetD6JointProjectionEnabled_Injected(ref joint, enabled);

        /// <summary>
        /// Linear projection tolerance for D6 joints.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetD6JointProjectionLinearTolerance")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetD6JointProjectionLinearTolerance(
            RigGraphPhysicsD6JointHandle joint,
            out float tolerance)
            => GetD6JointProjectionLinearTolerance_Injected(ref joint, out tolerance);

        /// <summary>
        /// Writes the D6 linear tolerance unchanged.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetD6JointProjectionLinearTolerance")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetD6JointProjectionLinearTolerance(
            RigGraphPhysicsD6JointHandle joint,
            float tolerance)
            => SetD6JointProjectionLinearTolerance_Injected(ref joint, tolerance);

        /// <summary>
        /// Angular projection tolerance for D6 joints.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetD6JointProjectionAngularTolerance")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetD6JointProjectionAngularTolerance(
            RigGraphPhysicsD6JointHandle joint,
            out float tolerance)
            => GetD6JointProjectionAngularTolerance_Injected(ref joint, out tolerance);

        /// <summary>
        /// Writes the D6 angular tolerance unchanged.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetD6JointProjectionAngularTolerance")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetD6JointProjectionAngularTolerance(
            RigGraphPhysicsD6JointHandle joint,
            float tolerance)
            => SetD6JointProjectionAngularTolerance_Injected(ref joint, tolerance);

        /// <summary>
        /// D6 counterpart of the revolute drive-limits flag.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetD6JointDriveLimitsAreForces")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetD6JointDriveLimitsAreForces(
            RigGraphPhysicsD6JointHandle joint,
            out bool enabled)
            => GetD6JointDriveLimitsAreForces_Injected(ref joint, out enabled);

        /// <summary>
        /// Writes the D6 drive-limits flag for this joint only.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetD6JointDriveLimitsAreForces")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetD6JointDriveLimitsAreForces(
            RigGraphPhysicsD6JointHandle joint,
            bool enabled)
            => SetD6JointDriveLimitsAreForces_Injected(ref joint, enabled);

        /// <summary>
        /// Motion is read per RigGraphPhysicsD6Axis, so reading every axis takes one call per axis
        /// value.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetD6JointMotion")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetD6JointMotion(
            RigGraphPhysicsD6JointHandle joint,
            RigGraphPhysicsD6Axis axis,
            out RigGraphPhysicsD6Motion motion)
            => GetD6JointMotion_Injected(ref joint, axis, out motion);

        /// <summary>
        /// Writes the motion of one axis; the other axes keep their settings.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetD6JointMotion")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetD6JointMotion(
            RigGraphPhysicsD6JointHandle joint,
            RigGraphPhysicsD6Axis axis,
            RigGraphPhysicsD6Motion motion)
            => SetD6JointMotion_Injected(ref joint, axis, motion);

        /// <summary>
        /// The distance limit is a single RigGraphPhysicsJointLinearLimit, not the pair type used
        /// per linear axis.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetD6JointDistanceLimit")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetD6JointDistanceLimit(
            RigGraphPhysicsD6JointHandle joint,
            out RigGraphPhysicsJointLinearLimit limit)
            => GetD6JointDistanceLimit_Injected(ref joint, out limit);

        /// <summary>
        /// Writes the distance limit by read-only reference.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetD6JointDistanceLimit")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetD6JointDistanceLimit(
            RigGraphPhysicsD6JointHandle joint,
            in RigGraphPhysicsJointLinearLimit limit)
            => SetD6JointDistanceLimit_Injected(ref joint, in limit);

        /// <summary>
        /// The linear limit is selected by RigGraphPhysicsD6LinearAxis, a separate enum from the
        /// RigGraphPhysicsD6Axis used for motion.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetD6JointLinearLimit")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetD6JointLinearLimit(
            RigGraphPhysicsD6JointHandle joint,
            RigGraphPhysicsD6LinearAxis axis,
            out RigGraphPhysicsJointLinearLimitPair limit)
            => GetD6JointLinearLimit_Injected(ref joint, axis, out limit);

        /// <summary>
        /// Writes the linear limit pair for one linear axis only.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetD6JointLinearLimit")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetD6JointLinearLimit(
            RigGraphPhysicsD6JointHandle joint,
            RigGraphPhysicsD6LinearAxis axis,
            in RigGraphPhysicsJointLinearLimitPair limit)
            => SetD6JointLinearLimit_Injected(ref joint, axis, in limit);

        /// <summary>
        /// Twist limit as a RigGraphPhysicsJointAngularLimitPair, the revolute limit's struct.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetD6JointTwistLimit")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetD6JointTwistLimit(
            RigGraphPhysicsD6JointHandle joint,
            out RigGraphPhysicsJointAngularLimitPair limit)
            => GetD6JointTwistLimit_Injected(ref joint, out limit);

        /// <summary>
        /// Writes the twist limit by read-only reference.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetD6JointTwistLimit")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetD6JointTwistLimit(
            RigGraphPhysicsD6JointHandle joint,
            in RigGraphPhysicsJointAngularLimitPair limit)
            => SetD6JointTwistLimit_Injected(ref joint, in limit);

        /// <summary>
        /// Swing limit as a RigGraphPhysicsJointConeLimit, shared with the spherical joint.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetD6JointSwingLimit")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetD6JointSwingLimit(
            RigGraphPhysicsD6JointHandle joint,
            out RigGraphPhysicsJointConeLimit limit)
            => GetD6JointSwingLimit_Injected(ref joint, out limit);

        /// <summary>
        /// Writes the cone swing limit by read-only reference.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetD6JointSwingLimit")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetD6JointSwingLimit(
            RigGraphPhysicsD6JointHandle joint,
            in RigGraphPhysicsJointConeLimit limit)
            => SetD6JointSwingLimit_Injected(ref joint, in limit);

        /// <summary>
        /// The pyramid form of the swing limit uses its own RigGraphPhysicsJointPyramidLimit
        /// struct, held apart from the cone form.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetD6JointPyramidSwingLimit")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetD6JointPyramidSwingLimit(
            RigGraphPhysicsD6JointHandle joint,
            out RigGraphPhysicsJointPyramidLimit limit)
            => GetD6JointPyramidSwingLimit_Injected(ref joint, out limit);

        /// <summary>
        /// Writes the pyramid swing limit; the cone swing limit has its own setter just above.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetD6JointPyramidSwingLimit")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetD6JointPyramidSwingLimit(
            RigGraphPhysicsD6JointHandle joint,
            in RigGraphPhysicsJointPyramidLimit limit)
            => SetD6JointPyramidSwingLimit_Injected(ref joint, in limit);

        /// <summary>
        /// Drive settings are read per RigGraphPhysicsD6DriveKind, one call per drive.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetD6JointDrive")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetD6JointDrive(
            RigGraphPhysicsD6JointHandle joint,
            RigGraphPhysicsD6DriveKind drive,
            out RigGraphPhysicsD6DriveSettings settings)
            => GetD6JointDrive_Injected(ref joint, drive, out settings);

        /// <summary>
        /// Writes one drive's settings; marked IsThreadSafe while its getter is not.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetD6JointDrive", IsThreadSafe = true)]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetD6JointDrive(
            RigGraphPhysicsD6JointHandle joint,
            RigGraphPhysicsD6DriveKind drive,
            in RigGraphPhysicsD6DriveSettings settings)
            => SetD6JointDrive_Injected(ref joint, drive, in settings);

        /// <summary>
        /// Reads the drive target as a full RigGraphPhysicsPose.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetD6JointDrivePosition")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetD6JointDrivePosition(
            RigGraphPhysicsD6JointHandle joint,
            out RigGraphPhysicsPose pose)
            => GetD6JointDrivePosition_Injected(ref joint, out pose);

        /// <summary>
        /// Writes the drive target by read-only reference, with autoWake forwarded beside it;
        /// marked IsThreadSafe.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetD6JointDrivePosition", IsThreadSafe = true)]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetD6JointDrivePosition(
            RigGraphPhysicsD6JointHandle joint,
            in RigGraphPhysicsPose pose,
            bool autoWake)
            => SetD6JointDrivePosition_Injected(ref joint, in pose, autoWake);

        /// <summary>
        /// Reads linear and angular drive velocity together as two Vector3 outputs.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetD6JointDriveVelocity")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetD6JointDriveVelocity(
            RigGraphPhysicsD6JointHandle joint,
            out UnityEngine.Vector3 linearVelocity,
            out UnityEngine.Vector3 angularVelocity)
            => GetD6JointDriveVelocity_Injected(ref joint, out linearVelocity, out angularVelocity);

        /// <summary>
        /// Both vectors become wrapper-local copies passed by ref, so the caller's vectors are
        /// untouched; autoWake travels as a plain flag. Marked IsThreadSafe.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetD6JointDriveVelocity", IsThreadSafe = true)]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetD6JointDriveVelocity(
            RigGraphPhysicsD6JointHandle joint,
            UnityEngine.Vector3 linearVelocity,
            UnityEngine.Vector3 angularVelocity,
            bool autoWake)
            => SetD6JointDriveVelocity_Injected(ref joint, ref linearVelocity, ref angularVelocity, autoWake);

        /// <summary>
        /// Current twist angle, read-only and thread-safe.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetD6JointTwistAngle", IsThreadSafe = true)]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetD6JointTwistAngle(
            RigGraphPhysicsD6JointHandle joint,
            out float angle)
            => GetD6JointTwistAngle_Injected(ref joint, out angle);

        /// <summary>
        /// Current swing angle about Y, read-only and thread-safe.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetD6JointSwingYAngle", IsThreadSafe = true)]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetD6JointSwingYAngle(
            RigGraphPhysicsD6JointHandle joint,
            out float angle)
            => GetD6JointSwingYAngle_Injected(ref joint, out angle);

        /// <summary>
        /// Current swing angle about Z, read-only and thread-safe.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetD6JointSwingZAngle", IsThreadSafe = true)]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetD6JointSwingZAngle(
            RigGraphPhysicsD6JointHandle joint,
            out float angle)
            => GetD6JointSwingZAngle_Injected(ref joint, out angle);

        /// <summary>
        /// Reads a RigGraphPhysicsJointState through the generic handle, so it works for any joint
        /// kind. Marked IsThreadSafe.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetJointState", IsThreadSafe = true)]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetJointState(
            RigGraphPhysicsJointHandle joint,
            out RigGraphPhysicsJointState state)
            => GetJointState_Injected(ref joint, out state);

        /// <summary>
        /// Takes a material token such as the one CreateMaterial returns and fills a
        /// RigGraphPhysicsMaterialProperties through out.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetMaterialProperties")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetMaterialProperties(
            RigGraphPhysicsLeaseToken materialToken,
            out RigGraphPhysicsMaterialProperties properties)
            => GetMaterialProperties_Injected(ref materialToken, out properties);

        /// <summary>
        /// Writes the properties by read-only reference; the token itself is a copy, so the
        /// caller's token is not changed.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetMaterialProperties")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetMaterialProperties(
            RigGraphPhysicsLeaseToken materialToken,
            in RigGraphPhysicsMaterialProperties properties)
            => SetMaterialProperties_Injected(ref materialToken, in properties);

        /// <summary>
        /// Produces a second token from an existing one; the source is passed by ref to a copy, so
        /// the caller keeps its own token unchanged.
        /// </summary>
        [FreeFunction("RigGraphPhysics_AcquireLease")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus AcquireLease(
            RigGraphPhysicsLeaseToken sourceToken,
            out RigGraphPhysicsLeaseToken acquiredToken)
            => AcquireLease_Injected(ref sourceToken, out acquiredToken);

        /// <summary>
        /// Combines geometry, a material token, an exclusivity flag and a configuration into a new
        /// shape token. The material must already exist, so CreateMaterial or another token source
        /// comes first. Exclusivity is fixed here: the class has GetShapeIsExclusive but no setter.
        /// </summary>
        [FreeFunction("RigGraphPhysics_CreateSphereShape")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus CreateSphereShape(
            in RigGraphPhysicsSphereGeometry geometry,
            RigGraphPhysicsLeaseToken materialToken,
            bool isExclusive,
            in RigGraphPhysicsShapeConfiguration configuration,
            out RigGraphPhysicsLeaseToken shapeToken)
            => CreateSphereShape_Injected(in geometry, ref materialToken, isExclusive, in configuration, out shapeToken);

        /// <summary>
        /// Same argument order as CreateSphereShape with capsule geometry.
        /// </summary>
        [FreeFunction("RigGraphPhysics_CreateCapsuleShape")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus CreateCapsuleShape(
            in RigGraphPhysicsCapsuleGeometry geometry,
            RigGraphPhysicsLeaseToken materialToken,
            bool isExclusive,
            in RigGraphPhysicsShapeConfiguration configuration,
            out RigGraphPhysicsLeaseToken shapeToken)
            => CreateCapsuleShape_Injected(in geometry, ref materialToken, isExclusive, in configuration, out shapeToken);

        /// <summary>
        /// Same argument order as CreateSphereShape with box geometry.
        /// </summary>
        [FreeFunction("RigGraphPhysics_CreateBoxShape")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus CreateBoxShape(
            in RigGraphPhysicsBoxGeometry geometry,
            RigGraphPhysicsLeaseToken materialToken,
            bool isExclusive,
            in RigGraphPhysicsShapeConfiguration configuration,
            out RigGraphPhysicsLeaseToken shapeToken)
            => CreateBoxShape_Injected(in geometry, ref materialToken, isExclusive, in configuration, out shapeToken);

        /// <summary>
        /// The only shape factory with no geometry argument, matching SetShapePlaneGeometry, which
        /// also takes no geometry.
        /// </summary>
        [FreeFunction("RigGraphPhysics_CreatePlaneShape")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus CreatePlaneShape(
            RigGraphPhysicsLeaseToken materialToken,
            bool isExclusive,
            in RigGraphPhysicsShapeConfiguration configuration,
            out RigGraphPhysicsLeaseToken shapeToken)
            => CreatePlaneShape_Injected(ref materialToken, isExclusive, in configuration, out shapeToken);

        /// <summary>
        /// Reads the shape's local pose through its lease token.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetShapeLocalPose")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetShapeLocalPose(
            RigGraphPhysicsLeaseToken shapeToken,
            out RigGraphPhysicsPose pose)
            => GetShapeLocalPose_Injected(ref shapeToken, out pose);

        /// <summary>
        /// Writes the local pose by read-only reference.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetShapeLocalPose")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetShapeLocalPose(
            RigGraphPhysicsLeaseToken shapeToken,
            in RigGraphPhysicsPose pose)
            => SetShapeLocalPose_Injected(ref shapeToken, in pose);

        /// <summary>
        /// Simulation filter data, which has both a getter and a setter, unlike query filter data,
        /// which can only be read.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetShapeSimulationFilterData")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetShapeSimulationFilterData(
            RigGraphPhysicsLeaseToken shapeToken,
            out RigGraphPhysicsCollisionFilterData filterData)
            => GetShapeSimulationFilterData_Injected(ref shapeToken, out filterData);

        /// <summary>
        /// Writes simulation filter data by read-only reference.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetShapeSimulationFilterData")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetShapeSimulationFilterData(
            RigGraphPhysicsLeaseToken shapeToken,
            in RigGraphPhysicsCollisionFilterData filterData)
            => SetShapeSimulationFilterData_Injected(ref shapeToken, in filterData);

        /// <summary>
        /// Reads the contact offset as an out float.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetShapeContactOffset")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetShapeContactOffset(
            RigGraphPhysicsLeaseToken shapeToken,
            out float contactOffset)
            => GetShapeContactOffset_Injected(ref shapeToken, out contactOffset);

        /// <summary>
        /// Writes the contact offset; the rest offset is a separate call, and no managed code
        /// relates the two values.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetShapeContactOffset")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetShapeContactOffset(
            RigGraphPhysicsLeaseToken shapeToken,
            float contactOffset)
            => SetShapeContactOffset_Injected(ref shapeToken, contactOffset);

        /// <summary>
        /// Reads the rest offset as an out float.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetShapeRestOffset")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetShapeRestOffset(
            RigGraphPhysicsLeaseToken shapeToken,
            out float restOffset)
            => GetShapeRestOffset_Injected(ref shapeToken, out restOffset);

        /// <summary>
        /// Writes the rest offset as given.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetShapeRestOffset")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetShapeRestOffset(
            RigGraphPhysicsLeaseToken shapeToken,
            float restOffset)
            => SetShapeRestOffset_Injected(ref shapeToken, restOffset);

        /// <summary>
        /// Reads the simulation-shape flag through the same token type.
        /// </summary>
        [FreeFunction("RigGraphPhysics_IsShapeSimulationShape")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus IsShapeSimulationShape(
            RigGraphPhysicsLeaseToken shapeToken,
            out bool enabled)
            => IsShapeSimulationShape_Injected(ref shapeToken, out enabled);

        /// <summary>
        /// Exclusivity can be read here but only set at creation, through the isExclusive argument
        /// of the Create*Shape calls.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetShapeIsExclusive")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetShapeIsExclusive(
            RigGraphPhysicsLeaseToken shapeToken,
            out bool isExclusive)
            => GetShapeIsExclusive_Injected(ref shapeToken, out isExclusive);

        /// <summary>
        /// Writes the simulation-shape flag read by IsShapeSimulationShape.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetShapeSimulationShape")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetShapeSimulationShape(
            RigGraphPhysicsLeaseToken shapeToken,
            bool enabled)
            => SetShapeSimulationShape_Injected(ref shapeToken, enabled);

        /// <summary>
        /// Reports the RigGraphPhysicsGeometryKind, which tells the caller which typed geometry
        /// getter below matches the shape.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetShapeGeometryKind")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetShapeGeometryKind(
            RigGraphPhysicsLeaseToken shapeToken,
            out RigGraphPhysicsGeometryKind geometryKind)
            => GetShapeGeometryKind_Injected(ref shapeToken, out geometryKind);

        /// <summary>
        /// Sphere geometry read; the kind reported by GetShapeGeometryKind decides whether this is
        /// the right getter.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetShapeSphereGeometry")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetShapeSphereGeometry(
            RigGraphPhysicsLeaseToken shapeToken,
            out RigGraphPhysicsSphereGeometry geometry)
            => GetShapeSphereGeometry_Injected(ref shapeToken, out geometry);

        /// <summary>
        /// Sphere geometry write by read-only reference.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetShapeSphereGeometry")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetShapeSphereGeometry(
            RigGraphPhysicsLeaseToken shapeToken,
            in RigGraphPhysicsSphereGeometry geometry)
            => SetShapeSphereGeometry_Injected(ref shapeToken, in geometry);

        /// <summary>
        /// Capsule geometry read.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetShapeCapsuleGeometry")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetShapeCapsuleGeometry(
            RigGraphPhysicsLeaseToken shapeToken,
            out RigGraphPhysicsCapsuleGeometry geometry)
            => GetShapeCapsuleGeometry_Injected(ref shapeToken, out geometry);

        /// <summary>
        /// Capsule geometry write by read-only reference.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetShapeCapsuleGeometry")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetShapeCapsuleGeometry(
            RigGraphPhysicsLeaseToken shapeToken,
            in RigGraphPhysicsCapsuleGeometry geometry)
            => SetShapeCapsuleGeometry_Injected(ref shapeToken, in geometry);

        /// <summary>
        /// Box geometry read.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetShapeBoxGeometry")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetShapeBoxGeometry(
            RigGraphPhysicsLeaseToken shapeToken,
            out RigGraphPhysicsBoxGeometry geometry)
            => GetShapeBoxGeometry_Injected(ref shapeToken, out geometry);

        /// <summary>
        /// Box geometry write by read-only reference.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetShapeBoxGeometry")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetShapeBoxGeometry(
            RigGraphPhysicsLeaseToken shapeToken,
            in RigGraphPhysicsBoxGeometry geometry)
            => SetShapeBoxGeometry_Injected(ref shapeToken, in geometry);

        /// <summary>
        /// Takes only the token, since plane geometry carries no parameters in this class; there is
        /// no matching plane geometry getter.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetShapePlaneGeometry")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetShapePlaneGeometry(
            RigGraphPhysicsLeaseToken shapeToken)
            => SetShapePlaneGeometry_Injected(ref shapeToken);

        /// <summary>
        /// Joins a shape token to an actor; both are passed by ref to wrapper copies, so neither
        /// caller variable is reassigned.
        /// </summary>
        [FreeFunction("RigGraphPhysics_AttachShape")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus AttachShape(
            RigGraphPhysicsActorHandle actor,
            RigGraphPhysicsLeaseToken shapeToken)
            => AttachShape_Injected(ref actor, ref shapeToken);

        /// <summary>
        /// Removes a shape from an actor; wakeOnLostTouch is the one extra argument compared with
        /// AttachShape.
        /// </summary>
        [FreeFunction("RigGraphPhysics_DetachShape")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus DetachShape(
            RigGraphPhysicsActorHandle actor,
            RigGraphPhysicsLeaseToken shapeToken,
            bool wakeOnLostTouch)
            => DetachShape_Injected(ref actor, ref shapeToken, wakeOnLostTouch);

        /// <summary>
        /// Fills a caller-owned buffer with up to capacity shape tokens and reports the filled
        /// number in count; a buffer for 4 tokens passes 4.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetActorShapes")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetActorShapes(
            RigGraphPhysicsActorHandle actor,
            IntPtr shapeLeases,
            int capacity,
            out int count)
            => GetActorShapes_Injected(ref actor, shapeLeases, capacity, out count);

        /// <summary>
        /// Same capacity and count contract as GetActorShapes, filling material tokens for one
        /// shape.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetShapeMaterials")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetShapeMaterials(
            RigGraphPhysicsLeaseToken shapeToken,
            IntPtr materialTokens,
            int capacity,
            out int count)
            => GetShapeMaterials_Injected(ref shapeToken, materialTokens, capacity, out count);

        /// <summary>
        /// Input counterpart of GetShapeMaterials: the buffer holds count tokens to apply, and
        /// there is no capacity or out count.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetShapeMaterials")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetShapeMaterials(
            RigGraphPhysicsLeaseToken shapeToken,
            IntPtr materialTokens,
            int count)
            => SetShapeMaterials_Injected(ref shapeToken, materialTokens, count);

        /// <summary>
        /// Returns a new shape token from a source token; the source is passed by ref to a wrapper
        /// copy.
        /// </summary>
        [FreeFunction("RigGraphPhysics_CopyShape")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus CopyShape(
            RigGraphPhysicsLeaseToken sourceToken,
            out RigGraphPhysicsLeaseToken shapeToken)
            => CopyShape_Injected(ref sourceToken, out shapeToken);

        /// <summary>
        /// Takes a source and a target token, both by ref to wrapper copies; the argument order is
        /// source first, then target.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SyncShape")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SyncShape(
            RigGraphPhysicsLeaseToken sourceToken,
            RigGraphPhysicsLeaseToken targetToken)
            => SyncShape_Injected(ref sourceToken, ref targetToken);

        /// <summary>
        /// A hash over the shape's resource, which EqualsShapeResource below tests directly;
        /// together they are what a hash-based lookup keyed on shape resources needs.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetShapeResourceHash")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetShapeResourceHash(
            RigGraphPhysicsLeaseToken shapeToken,
            out int hash)
            => GetShapeResourceHash_Injected(ref shapeToken, out hash);

        /// <summary>
        /// Compares two shape tokens by resource and reports through equal, not through the status.
        /// </summary>
        [FreeFunction("RigGraphPhysics_EqualsShapeResource")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus EqualsShapeResource(
            RigGraphPhysicsLeaseToken shapeTokenA,
            RigGraphPhysicsLeaseToken shapeTokenB,
            out bool equal)
            => EqualsShapeResource_Injected(ref shapeTokenA, ref shapeTokenB, out equal);

        /// <summary>
        /// Query filter data can only be read here; simulation filter data is the one with a
        /// setter.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetShapeQueryFilterData")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetShapeQueryFilterData(
            RigGraphPhysicsLeaseToken shapeToken,
            out RigGraphPhysicsCollisionFilterData filterData)
            => GetShapeQueryFilterData_Injected(ref shapeToken, out filterData);

        /// <summary>
        /// Reads the torsional patch radius; there is no setter in this class.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetShapeTorsionalPatchRadius")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetShapeTorsionalPatchRadius(
            RigGraphPhysicsLeaseToken shapeToken,
            out float radius)
            => GetShapeTorsionalPatchRadius_Injected(ref shapeToken, out radius);

        /// <summary>
        /// Reads the minimum torsional patch radius, also read-only here.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetShapeMinTorsionalPatchRadius")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetShapeMinTorsionalPatchRadius(
            RigGraphPhysicsLeaseToken shapeToken,
            out float radius)
            => GetShapeMinTorsionalPatchRadius_Injected(ref shapeToken, out radius);

        /// <summary>
        /// Reads the shape flags as a RigGraphPhysicsShapeFlags value; no setter exists in this
        /// class.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetShapeFlags")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetShapeFlags(
            RigGraphPhysicsLeaseToken shapeToken,
            out RigGraphPhysicsShapeFlags flags)
            => GetShapeFlags_Injected(ref shapeToken, out flags);

        /// <summary>
        /// Writes the actor pose by read-only reference with an autoWake flag; marked IsThreadSafe
        /// like almost every actor call from here on.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetActorPose", IsThreadSafe = true)]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetActorPose(
            RigGraphPhysicsActorHandle actor,
            in RigGraphPhysicsPose pose,
            bool autoWake)
            => SetActorPose_Injected(ref actor, in pose, autoWake);

        /// <summary>
        /// Switches an actor between kinematic and not; the kinematic target calls below are the
        /// other half of driving such an actor.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetActorKinematic", IsThreadSafe = true)]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetActorKinematic(
            RigGraphPhysicsActorHandle actor,
            bool isKinematic)
            => SetActorKinematic_Injected(ref actor, isKinematic);

        /// <summary>
        /// Returns the target pose with hasTarget beside it, so the pose should be read only after
        /// checking the flag and the status.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetKinematicTarget", IsThreadSafe = true)]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetKinematicTarget(
            RigGraphPhysicsActorHandle actor,
            out RigGraphPhysicsPose target,
            out bool hasTarget)
            => GetKinematicTarget_Injected(ref actor, out target, out hasTarget);

        /// <summary>
        /// Writes a kinematic target by read-only reference; unlike SetActorPose it takes no
        /// autoWake flag.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetKinematicTarget", IsThreadSafe = true)]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetKinematicTarget(
            RigGraphPhysicsActorHandle actor,
            in RigGraphPhysicsPose target)
            => SetKinematicTarget_Injected(ref actor, in target);

        /// <summary>
        /// Reads mass through an out float; the parameter is named actorHandle here but is the same
        /// handle type as elsewhere.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetActorMass", IsThreadSafe = true)]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetActorMass(
            RigGraphPhysicsActorHandle actorHandle,
            out float mass)
            => GetActorMass_Injected(ref actorHandle, out mass);

        /// <summary>
        /// Writes mass directly; UpdateMassFromMass and UpdateMassFromDensity below reach other
        /// native functions with the same argument types.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetActorMass", IsThreadSafe = true)]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetActorMass(
            RigGraphPhysicsActorHandle actor,
            float mass)
            => SetActorMass_Injected(ref actor, mass);

        /// <summary>
        /// Reads the center-of-mass pose.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetActorCenterOfMassPose", IsThreadSafe = true)]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetActorCenterOfMassPose(
            RigGraphPhysicsActorHandle actor,
            out RigGraphPhysicsPose pose)
            => GetActorCenterOfMassPose_Injected(ref actor, out pose);

        /// <summary>
        /// Writes the center-of-mass pose by read-only reference.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetActorCenterOfMassPose", IsThreadSafe = true)]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetActorCenterOfMassPose(
            RigGraphPhysicsActorHandle actor,
            in RigGraphPhysicsPose pose)
            => SetActorCenterOfMassPose_Injected(ref actor, in pose);

        /// <summary>
        /// The inertia tensor comes back as a Vector3, one component per mass-space axis.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetActorMassSpaceInertiaTensor", IsThreadSafe = true)]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetActorMassSpaceInertiaTensor(
            RigGraphPhysicsActorHandle actor,
            out UnityEngine.Vector3 tensor)
            => GetActorMassSpaceInertiaTensor_Injected(ref actor, out tensor);

        /// <summary>
        /// The tensor is a Unity struct, so the wrapper passes a reference to its own copy and the
        /// caller's vector is untouched.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetActorMassSpaceInertiaTensor", IsThreadSafe = true)]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetActorMassSpaceInertiaTensor(
            RigGraphPhysicsActorHandle actor,
            UnityEngine.Vector3 tensor)
            => SetActorMassSpaceInertiaTensor_Injected(ref actor, ref tensor);

        /// <summary>
        /// Same argument types as SetActorMass but a different native function, and it lacks the
        /// IsThreadSafe flag that SetActorMass has.
        /// </summary>
        [FreeFunction("RigGraphPhysics_UpdateMassFromMass")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus UpdateMassFromMass(
            RigGraphPhysicsActorHandle actor,
            float mass)
            => UpdateMassFromMass_Injected(ref actor, mass);

        /// <summary>
        /// Takes a density instead of a mass; like UpdateMassFromMass it is not marked
        /// IsThreadSafe.
        /// </summary>
        [FreeFunction("RigGraphPhysics_UpdateMassFromDensity")]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus UpdateMassFromDensity(
            RigGraphPhysicsActorHandle actor,
            float density)
            => UpdateMassFromDensity_Injected(ref actor, density);

        /// <summary>
        /// Reads linear damping.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetLinearDamping", IsThreadSafe = true)]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetLinearDamping(
            RigGraphPhysicsActorHandle actor,
            out float damping)
            => GetLinearDamping_Injected(ref actor, out damping);

        /// <summary>
        /// Writes linear damping as given.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetLinearDamping", IsThreadSafe = true)]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetLinearDamping(
            RigGraphPhysicsActorHandle actor,
            float damping)
            => SetLinearDamping_Injected(ref actor, damping);

        /// <summary>
        /// Reads angular damping.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetAngularDamping", IsThreadSafe = true)]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetAngularDamping(
            RigGraphPhysicsActorHandle actor,
            out float damping)
            => GetAngularDamping_Injected(ref actor, out damping);

        /// <summary>
        /// Writes angular damping as given.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetAngularDamping", IsThreadSafe = true)]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetAngularDamping(
            RigGraphPhysicsActorHandle actor,
            float damping)
            => SetAngularDamping_Injected(ref actor, damping);

        /// <summary>
        /// Reads the maximum contact impulse as an out float.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetMaxContactImpulse", IsThreadSafe = true)]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetMaxContactImpulse(
            RigGraphPhysicsActorHandle actor,
            out float value)
            => GetMaxContactImpulse_Injected(ref actor, out value);

        /// <summary>
        /// Writes the maximum contact impulse; the value is forwarded without managed checks.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetMaxContactImpulse", IsThreadSafe = true)]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetMaxContactImpulse(
            RigGraphPhysicsActorHandle actor,
            float value)
            => SetMaxContactImpulse_Injected(ref actor, value);

        /// <summary>
        /// Reads the maximum depenetration velocity.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetMaxDepenetrationVelocity", IsThreadSafe = true)]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetMaxDepenetrationVelocity(
            RigGraphPhysicsActorHandle actor,
            out float value)
            => GetMaxDepenetrationVelocity_Injected(ref actor, out value);

        /// <summary>
        /// Writes the maximum depenetration velocity as given.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetMaxDepenetrationVelocity", IsThreadSafe = true)]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetMaxDepenetrationVelocity(
            RigGraphPhysicsActorHandle actor,
            float value)
            => SetMaxDepenetrationVelocity_Injected(ref actor, value);

        /// <summary>
        /// Reads the speculative CCD flag.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetSpeculativeCCDEnabled", IsThreadSafe = true)]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetSpeculativeCCDEnabled(
            RigGraphPhysicsActorHandle actor,
            out bool enabled)
            => GetSpeculativeCCDEnabled_Injected(ref actor, out enabled);

        /// <summary>
        /// Writes the speculative CCD flag.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetSpeculativeCCDEnabled", IsThreadSafe = true)]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetSpeculativeCCDEnabled(
            RigGraphPhysicsActorHandle actor,
            bool enabled)
            => SetSpeculativeCCDEnabled_Injected(ref actor, enabled);

        /// <summary>
        /// Reads linear velocity as a Vector3.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetLinearVelocity", IsThreadSafe = true)]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetLinearVelocity(
            RigGraphPhysicsActorHandle actor,
            out UnityEngine.Vector3 velocity)
            => GetLinearVelocity_Injected(ref actor, out velocity);

        /// <summary>
        /// Per-actor gravity flag; the world-wide vector is set through SetGravity with a world
        /// handle, and GetGravityEnabled reads this flag back.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetGravityEnabled", IsThreadSafe = true)]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetGravityEnabled(
            RigGraphPhysicsActorHandle actor,
            bool enabled)
            => SetGravityEnabled_Injected(ref actor, enabled);

        /// <summary>
        /// The velocity vector is copied into the wrapper and passed by ref, with autoWake as a
        /// plain flag.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetLinearVelocity", IsThreadSafe = true)]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetLinearVelocity(
            RigGraphPhysicsActorHandle actor,
            UnityEngine.Vector3 velocity,
            bool autoWake)
            => SetLinearVelocity_Injected(ref actor, ref velocity, autoWake);

        /// <summary>
        /// Reads angular velocity as a Vector3.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetAngularVelocity", IsThreadSafe = true)]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetAngularVelocity(
            RigGraphPhysicsActorHandle actor,
            out UnityEngine.Vector3 velocity)
            => GetAngularVelocity_Injected(ref actor, out velocity);

        /// <summary>
        /// Same shape as SetLinearVelocity for the angular component.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SetAngularVelocity", IsThreadSafe = true)]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SetAngularVelocity(
            RigGraphPhysicsActorHandle actor,
            UnityEngine.Vector3 velocity,
            bool autoWake)
            => SetAngularVelocity_Injected(ref actor, ref velocity, autoWake);

        /// <summary>
        /// ForceMode is Unity's enum, forwarded unchanged; the four positional variants below
        /// follow the same argument pattern with an extra position vector.
        /// </summary>
        [FreeFunction("RigGraphPhysics_AddForce", IsThreadSafe = true)]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus AddForce(
            RigGraphPhysicsActorHandle actor,
            UnityEngine.Vector3 force,
            UnityEngine.ForceMode mode,
            bool autoWake)
            => AddForce_Injected(ref actor, ref force, mode, autoWake);

        /// <summary>
        /// The four positional force variants differ only in their native target and in parameter
        /// names that mark the force and the position as world or local; the wrapper converts
        /// nothing itself.
        /// </summary>
        [FreeFunction("RigGraphPhysics_AddForceAtPosition", IsThreadSafe = true)]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus AddForceAtPosition(
            RigGraphPhysicsActorHandle actor,
            UnityEngine.Vector3 force,
            UnityEngine.Vector3 position,
            UnityEngine.ForceMode mode,
            bool autoWake)
            => AddForceAtPosition_Injected(ref actor, ref force, ref position, mode, autoWake);

        /// <summary>
        /// World-space force at a local position by the parameter names; both vectors are wrapper
        /// copies passed by ref.
        /// </summary>
        [FreeFunction("RigGraphPhysics_AddForceAtLocalPosition", IsThreadSafe = true)]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus AddForceAtLocalPosition(
            RigGraphPhysicsActorHandle actor,
            UnityEngine.Vector3 force,
            UnityEngine.Vector3 localPosition,
            UnityEngine.ForceMode mode,
            bool autoWake)
            => AddForceAtLocalPosition_Injected(ref actor, ref force, ref localPosition, mode, autoWake);

        /// <summary>
        /// Local force at a world position by the parameter names, forwarded with the same ref
        /// pattern.
        /// </summary>
        [FreeFunction("RigGraphPhysics_AddLocalForceAtPosition", IsThreadSafe = true)]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus AddLocalForceAtPosition(
            RigGraphPhysicsActorHandle actor,
            UnityEngine.Vector3 localForce,
            UnityEngine.Vector3 position,
            UnityEngine.ForceMode mode,
            bool autoWake)
            => AddLocalForceAtPosition_Injected(ref actor, ref localForce, ref position, mode, autoWake);

        /// <summary>
        /// Local force at a local position by the parameter names, the last of the four positional
        /// variants.
        /// </summary>
        [FreeFunction("RigGraphPhysics_AddLocalForceAtLocalPosition", IsThreadSafe = true)]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus AddLocalForceAtLocalPosition(
            RigGraphPhysicsActorHandle actor,
            UnityEngine.Vector3 localForce,
            UnityEngine.Vector3 localPosition,
            UnityEngine.ForceMode mode,
            bool autoWake)
            => AddLocalForceAtLocalPosition_Injected(ref actor, ref localForce, ref localPosition, mode, autoWake);

        /// <summary>
        /// Torque counterpart of AddForce, with the same ForceMode and autoWake arguments.
        /// </summary>
        [FreeFunction("RigGraphPhysics_AddTorque", IsThreadSafe = true)]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus AddTorque(
            RigGraphPhysicsActorHandle actor,
            UnityEngine.Vector3 torque,
            UnityEngine.ForceMode mode,
            bool autoWake)
            => AddTorque_Injected(ref actor, ref torque, mode, autoWake);

        /// <summary>
        /// Clears accumulated force for the given ForceMode; it takes no autoWake flag.
        /// </summary>
        [FreeFunction("RigGraphPhysics_ClearForce", IsThreadSafe = true)]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus ClearForce(
            RigGraphPhysicsActorHandle actor,
            UnityEngine.ForceMode mode)
            => ClearForce_Injected(ref actor, mode);

        /// <summary>
        /// Torque counterpart of ClearForce, also per ForceMode.
        /// </summary>
        [FreeFunction("RigGraphPhysics_ClearTorque", IsThreadSafe = true)]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus ClearTorque(
            RigGraphPhysicsActorHandle actor,
            UnityEngine.ForceMode mode)
            => ClearTorque_Injected(ref actor, mode);

        /// <summary>
        /// Reads back the per-actor gravity flag that SetGravityEnabled writes.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetGravityEnabled", IsThreadSafe = true)]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetGravityEnabled(
            RigGraphPhysicsActorHandle actor,
            out bool enabled)
            => GetGravityEnabled_Injected(ref actor, out enabled);

        /// <summary>
        /// Sleep state is reported through isSleeping rather than the status.
        /// </summary>
        [FreeFunction("RigGraphPhysics_IsActorSleeping", IsThreadSafe = true)]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus IsActorSleeping(
            RigGraphPhysicsActorHandle actor,
            out bool isSleeping)
            => IsActorSleeping_Injected(ref actor, out isSleeping);

        /// <summary>
        /// Takes only the actor handle; the opposite of SleepActor.
        /// </summary>
        [FreeFunction("RigGraphPhysics_WakeActor", IsThreadSafe = true)]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus WakeActor(
            RigGraphPhysicsActorHandle actor)
            => WakeActor_Injected(ref actor);

        /// <summary>
        /// Takes only the actor handle; the opposite of WakeActor.
        /// </summary>
        [FreeFunction("RigGraphPhysics_SleepActor", IsThreadSafe = true)]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus SleepActor(
            RigGraphPhysicsActorHandle actor)
            => SleepActor_Injected(ref actor);

        /// <summary>
        /// Reads a RigGraphPhysicsActorState snapshot in one call, marked IsThreadSafe.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetActorState", IsThreadSafe = true)]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetActorState(
            RigGraphPhysicsActorHandle actor,
            out RigGraphPhysicsActorState state)
            => GetActorState_Injected(ref actor, out state);

        /// <summary>
        /// Advances one world by deltaTime; the float is forwarded unchanged, and the world handle
        /// goes by ref to a wrapper copy. Marked IsThreadSafe.
        /// </summary>
        [FreeFunction("RigGraphPhysics_StepWorld", IsThreadSafe = true)]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus StepWorld(
            RigGraphPhysicsWorldHandle handle,
            float deltaTime)
            => StepWorld_Injected(ref handle, deltaTime);

        /// <summary>
        /// Reads the current pose of an actor; SetActorPose is the write side.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetActorPose", IsThreadSafe = true)]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetActorPose(
            RigGraphPhysicsActorHandle actor,
            out RigGraphPhysicsPose pose)
            => GetActorPose_Injected(ref actor, out pose);

        /// <summary>
        /// Returns bounds with hasBounds beside it, so the box should be used only after checking
        /// that flag and the status.
        /// </summary>
        [FreeFunction("RigGraphPhysics_GetActorWorldBounds", IsThreadSafe = true)]
        [VisibleToOtherModulesAttribute]
        internal static RigGraphPhysicsStatus GetActorWorldBounds(
            RigGraphPhysicsActorHandle actor,
            out UnityEngine.Bounds bounds,
            out bool hasBounds)
            => GetActorWorldBounds_Injected(ref actor, out bounds, out hasBounds);

        /// <summary>
        /// Each wrapper above has one private extern below with the same name plus _Injected,
        /// taking the same arguments in the same order. By-value handles and Unity structs become
        /// ref, while scalars, enums, booleans, IntPtr buffers and managed objects stay by value,
        /// and in and out pass through unchanged. A wrapper signature change needs the matching
        /// change here and on the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetGravity_Injected(ref RigGraphPhysicsWorldHandle handle, ref UnityEngine.Vector3 gravity);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetGravity_Injected(ref RigGraphPhysicsWorldHandle handle, out UnityEngine.Vector3 gravity);

        /// <summary>
        /// The pose stays an in reference and kind stays a value; only the world handle changes
        /// from by-value to ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus CreateActor_Injected(ref RigGraphPhysicsWorldHandle world, RigGraphPhysicsActorKind kind, in RigGraphPhysicsPose pose, out RigGraphPhysicsActorHandle actor);

        /// <summary>
        /// The only extern here that mixes a managed object reference, avatarRoot, with a raw
        /// buffer pointer; scene and bounds are ref, the rest by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetExternalCollisionCandidates_Injected(ref UnityEngine.PhysicsScene physicsScene, bool unlimited, ref UnityEngine.Bounds bounds, int layerMask, UnityEngine.Transform avatarRoot, IntPtr actorHandles, int capacity, out int count);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus IsActorValid_Injected(ref RigGraphPhysicsActorHandle actor, out bool isValid);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetActorKind_Injected(ref RigGraphPhysicsActorHandle actor, out RigGraphPhysicsActorKind kind);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetActorPairCollisionEnabled_Injected(ref RigGraphPhysicsWorldHandle world, ref RigGraphPhysicsActorHandle actor0, ref RigGraphPhysicsActorHandle actor1, bool enabled);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetActorJoints_Injected(ref RigGraphPhysicsActorHandle actor, IntPtr jointHandles, int capacity, out int count);

        /// <summary>
        /// The joint factories share this layout: world, actor0 and actor1 become ref, the two
        /// frames stay in, and the flags stay by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus CreateFixedJoint_Injected(ref RigGraphPhysicsWorldHandle world, bool hasActor0, ref RigGraphPhysicsActorHandle actor0, in RigGraphPhysicsPose localFrame0, bool hasActor1, ref RigGraphPhysicsActorHandle actor1, in RigGraphPhysicsPose localFrame1, out RigGraphPhysicsFixedJointHandle joint);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus CreateDistanceJoint_Injected(ref RigGraphPhysicsWorldHandle world, bool hasActor0, ref RigGraphPhysicsActorHandle actor0, in RigGraphPhysicsPose localFrame0, bool hasActor1, ref RigGraphPhysicsActorHandle actor1, in RigGraphPhysicsPose localFrame1, out RigGraphPhysicsDistanceJointHandle joint);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus CreateSphericalJoint_Injected(ref RigGraphPhysicsWorldHandle world, bool hasActor0, ref RigGraphPhysicsActorHandle actor0, in RigGraphPhysicsPose localFrame0, bool hasActor1, ref RigGraphPhysicsActorHandle actor1, in RigGraphPhysicsPose localFrame1, out RigGraphPhysicsSphericalJointHandle joint);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus CreateRevoluteJoint_Injected(ref RigGraphPhysicsWorldHandle world, bool hasActor0, ref RigGraphPhysicsActorHandle actor0, in RigGraphPhysicsPose localFrame0, bool hasActor1, ref RigGraphPhysicsActorHandle actor1, in RigGraphPhysicsPose localFrame1, out RigGraphPhysicsRevoluteJointHandle joint);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus CreatePrismaticJoint_Injected(ref RigGraphPhysicsWorldHandle world, bool hasActor0, ref RigGraphPhysicsActorHandle actor0, in RigGraphPhysicsPose localFrame0, bool hasActor1, ref RigGraphPhysicsActorHandle actor1, in RigGraphPhysicsPose localFrame1, out RigGraphPhysicsPrismaticJointHandle joint);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus CreateD6Joint_Injected(ref RigGraphPhysicsWorldHandle world, bool hasActor0, ref RigGraphPhysicsActorHandle actor0, in RigGraphPhysicsPose localFrame0, bool hasActor1, ref RigGraphPhysicsActorHandle actor1, in RigGraphPhysicsPose localFrame1, out RigGraphPhysicsD6JointHandle joint);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetJointKind_Injected(ref RigGraphPhysicsJointHandle joint, out RigGraphPhysicsJointKind kind);

        /// <summary>
        /// Every output here is out, so no argument needs a wrapper copy beyond the joint handle
        /// itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetJointActors_Injected(ref RigGraphPhysicsJointHandle joint, out bool hasActor0, out RigGraphPhysicsActorHandle actor0, out bool hasActor1, out RigGraphPhysicsActorHandle actor1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetJointActors_Injected(ref RigGraphPhysicsJointHandle joint, bool hasActor0, ref RigGraphPhysicsActorHandle actor0, bool hasActor1, ref RigGraphPhysicsActorHandle actor1);

        /// <summary>
        /// Mixes both conversions in one signature: actors become ref, frames stay in, and flags
        /// stay by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetJointActorsAndLocalFrames_Injected(ref RigGraphPhysicsJointHandle joint, bool hasActor0, ref RigGraphPhysicsActorHandle actor0, in RigGraphPhysicsPose localFrame0, bool hasActor1, ref RigGraphPhysicsActorHandle actor1, in RigGraphPhysicsPose localFrame1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetJointLocalFrame_Injected(ref RigGraphPhysicsJointHandle joint, RigGraphPhysicsJointEndpoint endpoint, out RigGraphPhysicsPose localFrame);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetJointLocalFrame_Injected(ref RigGraphPhysicsJointHandle joint, RigGraphPhysicsJointEndpoint endpoint, in RigGraphPhysicsPose localFrame);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetJointLocalFrames_Injected(ref RigGraphPhysicsJointHandle joint, out RigGraphPhysicsPose localFrame0, out RigGraphPhysicsPose localFrame1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetJointLocalFrames_Injected(ref RigGraphPhysicsJointHandle joint, in RigGraphPhysicsPose localFrame0, in RigGraphPhysicsPose localFrame1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetJointCollisionEnabled_Injected(ref RigGraphPhysicsJointHandle joint, out bool enabled);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetJointCollisionEnabled_Injected(ref RigGraphPhysicsJointHandle joint, bool enabled);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetFixedJointProjectionEnabled_Injected(ref RigGraphPhysicsFixedJointHandle joint, out bool enabled);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetFixedJointProjectionEnabled_Injected(ref RigGraphPhysicsFixedJointHandle joint, bool enabled);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetFixedJointProjectionLinearTolerance_Injected(ref RigGraphPhysicsFixedJointHandle joint, out float tolerance);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetFixedJointProjectionLinearTolerance_Injected(ref RigGraphPhysicsFixedJointHandle joint, float tolerance);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetFixedJointProjectionAngularTolerance_Injected(ref RigGraphPhysicsFixedJointHandle joint, out float tolerance);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetFixedJointProjectionAngularTolerance_Injected(ref RigGraphPhysicsFixedJointHandle joint, float tolerance);

        /// <summary>
        /// Two out floats from one call, the pattern shared by the break force getter and the D6
        /// drive velocity getter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetJointBreakForce_Injected(ref RigGraphPhysicsJointHandle joint, out float force, out float torque);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetJointBreakForce_Injected(ref RigGraphPhysicsJointHandle joint, float force, float torque);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetJointInvMassScale0_Injected(ref RigGraphPhysicsJointHandle joint, out float scale);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetJointInvMassScale0_Injected(ref RigGraphPhysicsJointHandle joint, float scale);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetJointInvMassScale1_Injected(ref RigGraphPhysicsJointHandle joint, out float scale);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetJointInvMassScale1_Injected(ref RigGraphPhysicsJointHandle joint, float scale);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetJointInvInertiaScale0_Injected(ref RigGraphPhysicsJointHandle joint, out float scale);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetJointInvInertiaScale0_Injected(ref RigGraphPhysicsJointHandle joint, float scale);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetJointInvInertiaScale1_Injected(ref RigGraphPhysicsJointHandle joint, out float scale);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetJointInvInertiaScale1_Injected(ref RigGraphPhysicsJointHandle joint, float scale);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetJointRelativeTransform_Injected(ref RigGraphPhysicsJointHandle joint, out RigGraphPhysicsPose transform);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetJointRelativeLinearVelocity_Injected(ref RigGraphPhysicsJointHandle joint, out UnityEngine.Vector3 velocity);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetJointRelativeAngularVelocity_Injected(ref RigGraphPhysicsJointHandle joint, out UnityEngine.Vector3 velocity);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetSphericalJointProjectionEnabled_Injected(ref RigGraphPhysicsSphericalJointHandle joint, out bool enabled);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetSphericalJointProjectionEnabled_Injected(ref RigGraphPhysicsSphericalJointHandle joint, bool enabled);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetSphericalJointProjectionLinearTolerance_Injected(ref RigGraphPhysicsSphericalJointHandle joint, out float tolerance);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetSphericalJointProjectionLinearTolerance_Injected(ref RigGraphPhysicsSphericalJointHandle joint, float tolerance);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetSphericalJointLimitEnabled_Injected(ref RigGraphPhysicsSphericalJointHandle joint, out bool enabled);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetSphericalJointLimitEnabled_Injected(ref RigGraphPhysicsSphericalJointHandle joint, bool enabled);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetSphericalJointLimit_Injected(ref RigGraphPhysicsSphericalJointHandle joint, out RigGraphPhysicsJointConeLimit limit);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetSphericalJointLimit_Injected(ref RigGraphPhysicsSphericalJointHandle joint, in RigGraphPhysicsJointConeLimit limit);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetSphericalJointSwingYAngle_Injected(ref RigGraphPhysicsSphericalJointHandle joint, out float angle);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetSphericalJointSwingZAngle_Injected(ref RigGraphPhysicsSphericalJointHandle joint, out float angle);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetDistanceJointMinEnabled_Injected(ref RigGraphPhysicsDistanceJointHandle joint, out bool enabled);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetDistanceJointMinEnabled_Injected(ref RigGraphPhysicsDistanceJointHandle joint, bool enabled);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetDistanceJointMaxEnabled_Injected(ref RigGraphPhysicsDistanceJointHandle joint, out bool enabled);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetDistanceJointMaxEnabled_Injected(ref RigGraphPhysicsDistanceJointHandle joint, bool enabled);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetDistanceJointSpringEnabled_Injected(ref RigGraphPhysicsDistanceJointHandle joint, out bool enabled);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetDistanceJointSpringEnabled_Injected(ref RigGraphPhysicsDistanceJointHandle joint, bool enabled);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetDistanceJointMinDistance_Injected(ref RigGraphPhysicsDistanceJointHandle joint, out float distance);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetDistanceJointMinDistance_Injected(ref RigGraphPhysicsDistanceJointHandle joint, float distance);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetDistanceJointMaxDistance_Injected(ref RigGraphPhysicsDistanceJointHandle joint, out float distance);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetDistanceJointMaxDistance_Injected(ref RigGraphPhysicsDistanceJointHandle joint, float distance);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetDistanceJointTolerance_Injected(ref RigGraphPhysicsDistanceJointHandle joint, out float tolerance);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetDistanceJointTolerance_Injected(ref RigGraphPhysicsDistanceJointHandle joint, float tolerance);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetDistanceJointStiffness_Injected(ref RigGraphPhysicsDistanceJointHandle joint, out float stiffness);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetDistanceJointStiffness_Injected(ref RigGraphPhysicsDistanceJointHandle joint, float stiffness);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetDistanceJointDamping_Injected(ref RigGraphPhysicsDistanceJointHandle joint, out float damping);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetDistanceJointDamping_Injected(ref RigGraphPhysicsDistanceJointHandle joint, float damping);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetDistanceJointDistance_Injected(ref RigGraphPhysicsDistanceJointHandle joint, out float distance);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetDistanceJointProjectionEnabled_Injected(ref RigGraphPhysicsDistanceJointHandle joint, out bool enabled);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetDistanceJointProjectionEnabled_Injected(ref RigGraphPhysicsDistanceJointHandle joint, bool enabled);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetRevoluteJointProjectionEnabled_Injected(ref RigGraphPhysicsRevoluteJointHandle joint, out bool enabled);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetRevoluteJointProjectionEnabled_Injected(ref RigGraphPhysicsRevoluteJointHandle joint, bool enabled);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetRevoluteJointProjectionLinearTolerance_Injected(ref RigGraphPhysicsRevoluteJointHandle joint, out float tolerance);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetRevoluteJointProjectionLinearTolerance_Injected(ref RigGraphPhysicsRevoluteJointHandle joint, float tolerance);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetRevoluteJointProjectionAngularTolerance_Injected(ref RigGraphPhysicsRevoluteJointHandle joint, out float tolerance);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetRevoluteJointProjectionAngularTolerance_Injected(ref RigGraphPhysicsRevoluteJointHandle joint, float tolerance);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetRevoluteJointDriveLimitsAreForces_Injected(ref RigGraphPhysicsRevoluteJointHandle joint, out bool enabled);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetRevoluteJointDriveLimitsAreForces_Injected(ref RigGraphPhysicsRevoluteJointHandle joint, bool enabled);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetRevoluteJointLimitEnabled_Injected(ref RigGraphPhysicsRevoluteJointHandle joint, out bool enabled);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetRevoluteJointLimitEnabled_Injected(ref RigGraphPhysicsRevoluteJointHandle joint, bool enabled);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetRevoluteJointLimit_Injected(ref RigGraphPhysicsRevoluteJointHandle joint, out RigGraphPhysicsJointAngularLimitPair limit);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetRevoluteJointLimit_Injected(ref RigGraphPhysicsRevoluteJointHandle joint, in RigGraphPhysicsJointAngularLimitPair limit);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetRevoluteJointDriveEnabled_Injected(ref RigGraphPhysicsRevoluteJointHandle joint, out bool enabled);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetRevoluteJointDriveEnabled_Injected(ref RigGraphPhysicsRevoluteJointHandle joint, bool enabled);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetRevoluteJointDriveFreeSpin_Injected(ref RigGraphPhysicsRevoluteJointHandle joint, out bool enabled);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetRevoluteJointDriveFreeSpin_Injected(ref RigGraphPhysicsRevoluteJointHandle joint, bool enabled);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetRevoluteJointDriveVelocity_Injected(ref RigGraphPhysicsRevoluteJointHandle joint, out float velocity);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetRevoluteJointDriveVelocity_Injected(ref RigGraphPhysicsRevoluteJointHandle joint, float velocity, bool autoWake);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetRevoluteJointDriveForceLimit_Injected(ref RigGraphPhysicsRevoluteJointHandle joint, out float forceLimit);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetRevoluteJointDriveForceLimit_Injected(ref RigGraphPhysicsRevoluteJointHandle joint, float forceLimit);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetRevoluteJointDriveGearRatio_Injected(ref RigGraphPhysicsRevoluteJointHandle joint, out float gearRatio);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetRevoluteJointDriveGearRatio_Injected(ref RigGraphPhysicsRevoluteJointHandle joint, float gearRatio);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetRevoluteJointAngle_Injected(ref RigGraphPhysicsRevoluteJointHandle joint, out float angle);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetRevoluteJointVelocity_Injected(ref RigGraphPhysicsRevoluteJointHandle joint, out float velocity);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetPrismaticJointProjectionEnabled_Injected(ref RigGraphPhysicsPrismaticJointHandle joint, out bool enabled);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetPrismaticJointProjectionEnabled_Injected(ref RigGraphPhysicsPrismaticJointHandle joint, bool enabled);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetPrismaticJointProjectionLinearTolerance_Injected(ref RigGraphPhysicsPrismaticJointHandle joint, out float tolerance);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetPrismaticJointProjectionLinearTolerance_Injected(ref RigGraphPhysicsPrismaticJointHandle joint, float tolerance);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetPrismaticJointProjectionAngularTolerance_Injected(ref RigGraphPhysicsPrismaticJointHandle joint, out float tolerance);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetPrismaticJointProjectionAngularTolerance_Injected(ref RigGraphPhysicsPrismaticJointHandle joint, float tolerance);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetPrismaticJointLimitEnabled_Injected(ref RigGraphPhysicsPrismaticJointHandle joint, out bool enabled);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetPrismaticJointLimitEnabled_Injected(ref RigGraphPhysicsPrismaticJointHandle joint, bool enabled);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetPrismaticJointLimit_Injected(ref RigGraphPhysicsPrismaticJointHandle joint, out RigGraphPhysicsJointLinearLimitPair limit);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetPrismaticJointLimit_Injected(ref RigGraphPhysicsPrismaticJointHandle joint, in RigGraphPhysicsJointLinearLimitPair limit);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetPrismaticJointPosition_Injected(ref RigGraphPhysicsPrismaticJointHandle joint, out float position);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetPrismaticJointVelocity_Injected(ref RigGraphPhysicsPrismaticJointHandle joint, out float velocity);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetD6JointProjectionEnabled_Injected(ref RigGraphPhysicsD6JointHandle joint, out bool enabled);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetD6JointProjectionEnabled_Injected(ref RigGraphPhysicsD6JointHandle joint, bool enabled);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetD6JointProjectionLinearTolerance_Injected(ref RigGraphPhysicsD6JointHandle joint, out float tolerance);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetD6JointProjectionLinearTolerance_Injected(ref RigGraphPhysicsD6JointHandle joint, float tolerance);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetD6JointProjectionAngularTolerance_Injected(ref RigGraphPhysicsD6JointHandle joint, out float tolerance);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetD6JointProjectionAngularTolerance_Injected(ref RigGraphPhysicsD6JointHandle joint, float tolerance);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetD6JointDriveLimitsAreForces_Injected(ref RigGraphPhysicsD6JointHandle joint, out bool enabled);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetD6JointDriveLimitsAreForces_Injected(ref RigGraphPhysicsD6JointHandle joint, bool enabled);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetD6JointMotion_Injected(ref RigGraphPhysicsD6JointHandle joint, RigGraphPhysicsD6Axis axis, out RigGraphPhysicsD6Motion motion);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetD6JointMotion_Injected(ref RigGraphPhysicsD6JointHandle joint, RigGraphPhysicsD6Axis axis, RigGraphPhysicsD6Motion motion);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetD6JointDistanceLimit_Injected(ref RigGraphPhysicsD6JointHandle joint, out RigGraphPhysicsJointLinearLimit limit);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetD6JointDistanceLimit_Injected(ref RigGraphPhysicsD6JointHandle joint, in RigGraphPhysicsJointLinearLimit limit);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetD6JointLinearLimit_Injected(ref RigGraphPhysicsD6JointHandle joint, RigGraphPhysicsD6LinearAxis axis, out RigGraphPhysicsJointLinearLimitPair limit);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetD6JointLinearLimit_Injected(ref RigGraphPhysicsD6JointHandle joint, RigGraphPhysicsD6LinearAxis axis, in RigGraphPhysicsJointLinearLimitPair limit);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetD6JointTwistLimit_Injected(ref RigGraphPhysicsD6JointHandle joint, out RigGraphPhysicsJointAngularLimitPair limit);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetD6JointTwistLimit_Injected(ref RigGraphPhysicsD6JointHandle joint, in RigGraphPhysicsJointAngularLimitPair limit);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetD6JointSwingLimit_Injected(ref RigGraphPhysicsD6JointHandle joint, out RigGraphPhysicsJointConeLimit limit);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetD6JointSwingLimit_Injected(ref RigGraphPhysicsD6JointHandle joint, in RigGraphPhysicsJointConeLimit limit);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetD6JointPyramidSwingLimit_Injected(ref RigGraphPhysicsD6JointHandle joint, out RigGraphPhysicsJointPyramidLimit limit);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetD6JointPyramidSwingLimit_Injected(ref RigGraphPhysicsD6JointHandle joint, in RigGraphPhysicsJointPyramidLimit limit);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetD6JointDrive_Injected(ref RigGraphPhysicsD6JointHandle joint, RigGraphPhysicsD6DriveKind drive, out RigGraphPhysicsD6DriveSettings settings);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetD6JointDrive_Injected(ref RigGraphPhysicsD6JointHandle joint, RigGraphPhysicsD6DriveKind drive, in RigGraphPhysicsD6DriveSettings settings);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetD6JointDrivePosition_Injected(ref RigGraphPhysicsD6JointHandle joint, out RigGraphPhysicsPose pose);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetD6JointDrivePosition_Injected(ref RigGraphPhysicsD6JointHandle joint, in RigGraphPhysicsPose pose, bool autoWake);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetD6JointDriveVelocity_Injected(ref RigGraphPhysicsD6JointHandle joint, out UnityEngine.Vector3 linearVelocity, out UnityEngine.Vector3 angularVelocity);

        /// <summary>
        /// Both Vector3 arguments become ref here, pointing at the wrapper's own copies, so the
        /// caller's vectors are never rewritten.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetD6JointDriveVelocity_Injected(ref RigGraphPhysicsD6JointHandle joint, ref UnityEngine.Vector3 linearVelocity, ref UnityEngine.Vector3 angularVelocity, bool autoWake);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetD6JointTwistAngle_Injected(ref RigGraphPhysicsD6JointHandle joint, out float angle);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetD6JointSwingYAngle_Injected(ref RigGraphPhysicsD6JointHandle joint, out float angle);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetD6JointSwingZAngle_Injected(ref RigGraphPhysicsD6JointHandle joint, out float angle);

        /// <summary>
        /// Like every extern below the class attributes, this one carries only MethodImpl;
        /// IsThreadSafe is set on the wrapper's FreeFunction attribute, not here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetJointState_Injected(ref RigGraphPhysicsJointHandle joint, out RigGraphPhysicsJointState state);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetMaterialProperties_Injected(ref RigGraphPhysicsLeaseToken materialToken, out RigGraphPhysicsMaterialProperties properties);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetMaterialProperties_Injected(ref RigGraphPhysicsLeaseToken materialToken, in RigGraphPhysicsMaterialProperties properties);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus AcquireLease_Injected(ref RigGraphPhysicsLeaseToken sourceToken, out RigGraphPhysicsLeaseToken acquiredToken);

        /// <summary>
        /// The geometry stays in while the material token becomes ref, so the two structs reach
        /// native code by reference through different routes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus CreateSphereShape_Injected(in RigGraphPhysicsSphereGeometry geometry, ref RigGraphPhysicsLeaseToken materialToken, bool isExclusive, in RigGraphPhysicsShapeConfiguration configuration, out RigGraphPhysicsLeaseToken shapeToken);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus CreateCapsuleShape_Injected(in RigGraphPhysicsCapsuleGeometry geometry, ref RigGraphPhysicsLeaseToken materialToken, bool isExclusive, in RigGraphPhysicsShapeConfiguration configuration, out RigGraphPhysicsLeaseToken shapeToken);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus CreateBoxShape_Injected(in RigGraphPhysicsBoxGeometry geometry, ref RigGraphPhysicsLeaseToken materialToken, bool isExclusive, in RigGraphPhysicsShapeConfiguration configuration, out RigGraphPhysicsLeaseToken shapeToken);

        /// <summary>
        /// The plane factory's extern drops the geometry argument and keeps the rest of the
        /// Create*Shape layout.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus CreatePlaneShape_Injected(ref RigGraphPhysicsLeaseToken materialToken, bool isExclusive, in RigGraphPhysicsShapeConfiguration configuration, out RigGraphPhysicsLeaseToken shapeToken);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetShapeLocalPose_Injected(ref RigGraphPhysicsLeaseToken shapeToken, out RigGraphPhysicsPose pose);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetShapeLocalPose_Injected(ref RigGraphPhysicsLeaseToken shapeToken, in RigGraphPhysicsPose pose);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetShapeSimulationFilterData_Injected(ref RigGraphPhysicsLeaseToken shapeToken, out RigGraphPhysicsCollisionFilterData filterData);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetShapeSimulationFilterData_Injected(ref RigGraphPhysicsLeaseToken shapeToken, in RigGraphPhysicsCollisionFilterData filterData);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetShapeContactOffset_Injected(ref RigGraphPhysicsLeaseToken shapeToken, out float contactOffset);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetShapeContactOffset_Injected(ref RigGraphPhysicsLeaseToken shapeToken, float contactOffset);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetShapeRestOffset_Injected(ref RigGraphPhysicsLeaseToken shapeToken, out float restOffset);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetShapeRestOffset_Injected(ref RigGraphPhysicsLeaseToken shapeToken, float restOffset);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus IsShapeSimulationShape_Injected(ref RigGraphPhysicsLeaseToken shapeToken, out bool enabled);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetShapeIsExclusive_Injected(ref RigGraphPhysicsLeaseToken shapeToken, out bool isExclusive);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetShapeSimulationShape_Injected(ref RigGraphPhysicsLeaseToken shapeToken, bool enabled);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetShapeGeometryKind_Injected(ref RigGraphPhysicsLeaseToken shapeToken, out RigGraphPhysicsGeometryKind geometryKind);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetShapeSphereGeometry_Injected(ref RigGraphPhysicsLeaseToken shapeToken, out RigGraphPhysicsSphereGeometry geometry);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetShapeSphereGeometry_Injected(ref RigGraphPhysicsLeaseToken shapeToken, in RigGraphPhysicsSphereGeometry geometry);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetShapeCapsuleGeometry_Injected(ref RigGraphPhysicsLeaseToken shapeToken, out RigGraphPhysicsCapsuleGeometry geometry);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetShapeCapsuleGeometry_Injected(ref RigGraphPhysicsLeaseToken shapeToken, in RigGraphPhysicsCapsuleGeometry geometry);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetShapeBoxGeometry_Injected(ref RigGraphPhysicsLeaseToken shapeToken, out RigGraphPhysicsBoxGeometry geometry);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetShapeBoxGeometry_Injected(ref RigGraphPhysicsLeaseToken shapeToken, in RigGraphPhysicsBoxGeometry geometry);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetShapePlaneGeometry_Injected(ref RigGraphPhysicsLeaseToken shapeToken);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus AttachShape_Injected(ref RigGraphPhysicsActorHandle actor, ref RigGraphPhysicsLeaseToken shapeToken);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus DetachShape_Injected(ref RigGraphPhysicsActorHandle actor, ref RigGraphPhysicsLeaseToken shapeToken, bool wakeOnLostTouch);

        /// <summary>
        /// The buffer pointer and capacity go through by value, and count is the only output.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetActorShapes_Injected(ref RigGraphPhysicsActorHandle actor, IntPtr shapeLeases, int capacity, out int count);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetShapeMaterials_Injected(ref RigGraphPhysicsLeaseToken shapeToken, IntPtr materialTokens, int capacity, out int count);

        /// <summary>
        /// Input-only buffer: the pointer and count go through by value, with no out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetShapeMaterials_Injected(ref RigGraphPhysicsLeaseToken shapeToken, IntPtr materialTokens, int count);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus CopyShape_Injected(ref RigGraphPhysicsLeaseToken sourceToken, out RigGraphPhysicsLeaseToken shapeToken);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SyncShape_Injected(ref RigGraphPhysicsLeaseToken sourceToken, ref RigGraphPhysicsLeaseToken targetToken);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetShapeResourceHash_Injected(ref RigGraphPhysicsLeaseToken shapeToken, out int hash);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus EqualsShapeResource_Injected(ref RigGraphPhysicsLeaseToken shapeTokenA, ref RigGraphPhysicsLeaseToken shapeTokenB, out bool equal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetShapeQueryFilterData_Injected(ref RigGraphPhysicsLeaseToken shapeToken, out RigGraphPhysicsCollisionFilterData filterData);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetShapeTorsionalPatchRadius_Injected(ref RigGraphPhysicsLeaseToken shapeToken, out float radius);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetShapeMinTorsionalPatchRadius_Injected(ref RigGraphPhysicsLeaseToken shapeToken, out float radius);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetShapeFlags_Injected(ref RigGraphPhysicsLeaseToken shapeToken, out RigGraphPhysicsShapeFlags flags);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetActorPose_Injected(ref RigGraphPhysicsActorHandle actor, in RigGraphPhysicsPose pose, bool autoWake);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetActorKinematic_Injected(ref RigGraphPhysicsActorHandle actor, bool isKinematic);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetKinematicTarget_Injected(ref RigGraphPhysicsActorHandle actor, out RigGraphPhysicsPose target, out bool hasTarget);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetKinematicTarget_Injected(ref RigGraphPhysicsActorHandle actor, in RigGraphPhysicsPose target);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetActorMass_Injected(ref RigGraphPhysicsActorHandle actorHandle, out float mass);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetActorMass_Injected(ref RigGraphPhysicsActorHandle actor, float mass);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetActorCenterOfMassPose_Injected(ref RigGraphPhysicsActorHandle actor, out RigGraphPhysicsPose pose);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetActorCenterOfMassPose_Injected(ref RigGraphPhysicsActorHandle actor, in RigGraphPhysicsPose pose);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetActorMassSpaceInertiaTensor_Injected(ref RigGraphPhysicsActorHandle actor, out UnityEngine.Vector3 tensor);

        /// <summary>
        /// The tensor becomes ref to the wrapper's copy, the same treatment every Vector3 input
        /// receives in this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetActorMassSpaceInertiaTensor_Injected(ref RigGraphPhysicsActorHandle actor, ref UnityEngine.Vector3 tensor);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus UpdateMassFromMass_Injected(ref RigGraphPhysicsActorHandle actor, float mass);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus UpdateMassFromDensity_Injected(ref RigGraphPhysicsActorHandle actor, float density);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetLinearDamping_Injected(ref RigGraphPhysicsActorHandle actor, out float damping);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetLinearDamping_Injected(ref RigGraphPhysicsActorHandle actor, float damping);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetAngularDamping_Injected(ref RigGraphPhysicsActorHandle actor, out float damping);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetAngularDamping_Injected(ref RigGraphPhysicsActorHandle actor, float damping);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetMaxContactImpulse_Injected(ref RigGraphPhysicsActorHandle actor, out float value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetMaxContactImpulse_Injected(ref RigGraphPhysicsActorHandle actor, float value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetMaxDepenetrationVelocity_Injected(ref RigGraphPhysicsActorHandle actor, out float value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetMaxDepenetrationVelocity_Injected(ref RigGraphPhysicsActorHandle actor, float value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetSpeculativeCCDEnabled_Injected(ref RigGraphPhysicsActorHandle actor, out bool enabled);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetSpeculativeCCDEnabled_Injected(ref RigGraphPhysicsActorHandle actor, bool enabled);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetLinearVelocity_Injected(ref RigGraphPhysicsActorHandle actor, out UnityEngine.Vector3 velocity);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetGravityEnabled_Injected(ref RigGraphPhysicsActorHandle actor, bool enabled);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetLinearVelocity_Injected(ref RigGraphPhysicsActorHandle actor, ref UnityEngine.Vector3 velocity, bool autoWake);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetAngularVelocity_Injected(ref RigGraphPhysicsActorHandle actor, out UnityEngine.Vector3 velocity);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SetAngularVelocity_Injected(ref RigGraphPhysicsActorHandle actor, ref UnityEngine.Vector3 velocity, bool autoWake);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus AddForce_Injected(ref RigGraphPhysicsActorHandle actor, ref UnityEngine.Vector3 force, UnityEngine.ForceMode mode, bool autoWake);

        /// <summary>
        /// Force and position both become ref; mode and autoWake stay by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus AddForceAtPosition_Injected(ref RigGraphPhysicsActorHandle actor, ref UnityEngine.Vector3 force, ref UnityEngine.Vector3 position, UnityEngine.ForceMode mode, bool autoWake);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus AddForceAtLocalPosition_Injected(ref RigGraphPhysicsActorHandle actor, ref UnityEngine.Vector3 force, ref UnityEngine.Vector3 localPosition, UnityEngine.ForceMode mode, bool autoWake);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus AddLocalForceAtPosition_Injected(ref RigGraphPhysicsActorHandle actor, ref UnityEngine.Vector3 localForce, ref UnityEngine.Vector3 position, UnityEngine.ForceMode mode, bool autoWake);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus AddLocalForceAtLocalPosition_Injected(ref RigGraphPhysicsActorHandle actor, ref UnityEngine.Vector3 localForce, ref UnityEngine.Vector3 localPosition, UnityEngine.ForceMode mode, bool autoWake);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus AddTorque_Injected(ref RigGraphPhysicsActorHandle actor, ref UnityEngine.Vector3 torque, UnityEngine.ForceMode mode, bool autoWake);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus ClearForce_Injected(ref RigGraphPhysicsActorHandle actor, UnityEngine.ForceMode mode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus ClearTorque_Injected(ref RigGraphPhysicsActorHandle actor, UnityEngine.ForceMode mode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetGravityEnabled_Injected(ref RigGraphPhysicsActorHandle actor, out bool enabled);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus IsActorSleeping_Injected(ref RigGraphPhysicsActorHandle actor, out bool isSleeping);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus WakeActor_Injected(ref RigGraphPhysicsActorHandle actor);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus SleepActor_Injected(ref RigGraphPhysicsActorHandle actor);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetActorState_Injected(ref RigGraphPhysicsActorHandle actor, out RigGraphPhysicsActorState state);

        /// <summary>
        /// The world handle becomes ref while deltaTime stays a plain float.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus StepWorld_Injected(ref RigGraphPhysicsWorldHandle handle, float deltaTime);

        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetActorPose_Injected(ref RigGraphPhysicsActorHandle actor, out RigGraphPhysicsPose pose);

        /// <summary>
        /// Bounds and hasBounds are both out, written natively in a single call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern RigGraphPhysicsStatus GetActorWorldBounds_Injected(ref RigGraphPhysicsActorHandle actor, out UnityEngine.Bounds bounds, out bool hasBounds);
    }
}
