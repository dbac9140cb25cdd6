/*
 * Forwards settings, collider and bone setup, lifecycle calls and particle queries from a
 * Component to functions implemented inside the runtime, and every call passes the component
 * itself as the first argument. No managed state is kept, so all configuration lives on the native
 * side. Every public method wraps exactly one extern, except GetParticle, which gathers four
 * per-index reads into one PbdBoneParticle. Vector3 arguments are handed on by reference, and
 * particle position and rotation come back through out parameters.
 */
using UnityEngine;
using System.Runtime.CompilerServices;
namespace UnityEngine
{
    /// <summary>
    /// Has no fields, so two references to the same component always see the same native
    /// configuration, and nothing here caches or validates what is sent.
    /// </summary>
    public class PbdBoneCloth : Component
    {
        /// <summary>
        /// InternalCall marks these externs as implemented by the runtime rather than in managed
        /// code or through P/Invoke. Each one takes the owning component as self, and the public
        /// wrappers below always pass this.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern void INTERNAL_CALL_SetRoot(PbdBoneCloth self, Transform value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern void INTERNAL_CALL_SetConstraintSolverIteratorCount(PbdBoneCloth self, int value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern void INTERNAL_CALL_SetUpdateMode(PbdBoneCloth self, int value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern void INTERNAL_CALL_SetUpdateRate(PbdBoneCloth self, float value);
        /// <summary>
        /// Vector3 is passed by ref here but by value in the public SetGravity. The ref therefore
        /// points at the wrapper's own parameter copy, and the caller's variable is never exposed
        /// to the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern void INTERNAL_CALL_SetGravity(PbdBoneCloth self, ref Vector3 value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern void INTERNAL_CALL_SetWind(PbdBoneCloth self, ref Vector3 value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern void INTERNAL_CALL_SetInert(PbdBoneCloth self, float value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern void INTERNAL_CALL_SetDamp(PbdBoneCloth self, float value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern void INTERNAL_CALL_SetClothDensity(PbdBoneCloth self, float value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern void INTERNAL_CALL_SetClothParticleDis(PbdBoneCloth self, float value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern void INTERNAL_CALL_SetCompressStiffness(PbdBoneCloth self, float value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern void INTERNAL_CALL_SetStretchStiffness(PbdBoneCloth self, float value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern void INTERNAL_CALL_SetParticleRadius(PbdBoneCloth self, float value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern void INTERNAL_CALL_SetElasticity(PbdBoneCloth self, float value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern void INTERNAL_CALL_SetStiffness(PbdBoneCloth self, float value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern void INTERNAL_CALL_SetPenetrateDistance(PbdBoneCloth self, float value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern void INTERNAL_CALL_SetPenetrateMaxRadius(PbdBoneCloth self, float value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern void INTERNAL_CALL_SetDistantCulling(PbdBoneCloth self, bool value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern void INTERNAL_CALL_SetDistanceToObject(PbdBoneCloth self, float value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern void INTERNAL_CALL_SetReferenceObject(PbdBoneCloth self, Transform value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern void INTERNAL_CALL_SetConnectSecondaryDiagonal(PbdBoneCloth self, bool value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern void INTERNAL_CALL_SetComponnentMaxMoveValueSqr(PbdBoneCloth self, float value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern void INTERNAL_CALL_SetComponnentMaxRotateAngle(PbdBoneCloth self, float value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern void INTERNAL_CALL_SetToggleKeepShapeConstraint(PbdBoneCloth self, bool value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern void INTERNAL_CALL_SetToggleLengthConstraint(PbdBoneCloth self, bool value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern void INTERNAL_CALL_SetToggleBendConstraint(PbdBoneCloth self, bool value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern void INTERNAL_CALL_SetToggleKeepLengthConstarint(PbdBoneCloth self, bool value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern void INTERNAL_CALL_SetToggleLRAConstraint(PbdBoneCloth self, bool value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern void INTERNAL_CALL_SetTogglePenetrateConstraint(PbdBoneCloth self, bool value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern void INTERNAL_CALL_SetToggleCheckCollider(PbdBoneCloth self, bool value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern void INTERNAL_CALL_SetToggleEdgeCollider(PbdBoneCloth self, bool value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern void INTERNAL_CALL_SetCollisonMode(PbdBoneCloth self, int value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern void INTERNAL_CALL_SetSolveCollisionFeedbackFrequency(PbdBoneCloth self, int value);
        /// <summary>
        /// Takes a shape as a transform plus center, direction, bound, radius and height. The plane
        /// variant below drops radius and height.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern void INTERNAL_CALL_AddCollider(PbdBoneCloth self, Transform transform, ref Vector3 center, int direction, int bound, float radius, float height);
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern void INTERNAL_CALL_AddPlaneCollider(PbdBoneCloth self, Transform transform, ref Vector3 center, int direction, int bound);
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern void INTERNAL_CALL_AddPenetrateBone(PbdBoneCloth self, Transform boneTrans, Transform tragetCollide, ref Vector3 baseParticlePosLS, ref Vector3 contactNormalLS);
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern void INTERNAL_CALL_AddFixedBone(PbdBoneCloth self, Transform boneTrans);
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern void INTERNAL_CALL_AddExtraRadius(PbdBoneCloth self, Transform boneTrans, float extraRadius);
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern void INTERNAL_CALL_ClearColliders(PbdBoneCloth self);
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern void INTERNAL_CALL_ClearExclusion(PbdBoneCloth self);
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern void INTERNAL_CALL_AddExclusion(PbdBoneCloth self, Transform value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern void INTERNAL_CALL_Register(PbdBoneCloth self);
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern void INTERNAL_CALL_UnRegister(PbdBoneCloth self);
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern void INTERNAL_CALL_ResetCloth(PbdBoneCloth self);
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern void INTERNAL_CALL_SetWeight(PbdBoneCloth self, float value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern void INTERNAL_CALL_SetGlobalPosAndRotDirectly(PbdBoneCloth self, bool value);
        /// <summary>
        /// Simple return values come back directly. Vector3 and Quaternion come back through out
        /// parameters instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern int INTERNAL_CALL_GetParticleCount(PbdBoneCloth self);
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern void INTERNAL_CALL_GetParticlePosition(PbdBoneCloth self, int index, out Vector3 value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern void INTERNAL_CALL_GetParticleRotation(PbdBoneCloth self, int index, out Quaternion value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern float INTERNAL_CALL_GetParticleRadius(PbdBoneCloth self, int index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern int INTERNAL_CALL_GetParticleParentIndex(PbdBoneCloth self, int index);
        /// <summary>
        /// Each wrapper forwards its argument unchanged, with no range or null check in managed
        /// code. Any limits on a value can therefore only be enforced by the native implementation.
        /// </summary>
        public void SetRoot(Transform value)
        {
            INTERNAL_CALL_SetRoot(this, value);
        }
        public void SetConstraintSolverIteratorCount(int value)
        {
            INTERNAL_CALL_SetConstraintSolverIteratorCount(this, value);
        }
        /// <summary>
        /// The mode is a raw int with no enum in this class, so managed code cannot reject an
        /// undefined value.
        /// </summary>
        public void SetUpdateMode(int value)
        {
            INTERNAL_CALL_SetUpdateMode(this, value);
        }
        public void SetUpdateRate(float value)
        {
            INTERNAL_CALL_SetUpdateRate(this, value);
        }
        /// <summary>
        /// Because value is a by-value struct parameter, taking ref to it is legal and costs only
        /// the local copy already made for the call.
        /// </summary>
        public void SetGravity(Vector3 value)
        {
            INTERNAL_CALL_SetGravity(this, ref value);
        }
        public void SetWind(Vector3 value)
        {
            INTERNAL_CALL_SetWind(this, ref value);
        }
        public void SetInert(float value)
        {
            INTERNAL_CALL_SetInert(this, value);
        }
        public void SetDamp(float value)
        {
            INTERNAL_CALL_SetDamp(this, value);
        }
        public void SetClothDensity(float value)
        {
            INTERNAL_CALL_SetClothDensity(this, value);
        }
        public void SetClothParticleDis(float value)
        {
            INTERNAL_CALL_SetClothParticleDis(this, value);
        }
        public void SetCompressStiffness(float value)
        {
            INTERNAL_CALL_SetCompressStiffness(this, value);
        }
        public void SetStretchStiffness(float value)
        {
            INTERNAL_CALL_SetStretchStiffness(this, value);
        }
        public void SetParticleRadius(float value)
        {
            INTERNAL_CALL_SetParticleRadius(this, value);
        }
        public void SetElasticity(float value)
        {
            INTERNAL_CALL_SetElasticity(this, value);
        }
        public void SetStiffness(float value)
        {
            INTERNAL_CALL_SetStiffness(this, value);
        }
        public void SetPenetrateDistance(float value)
        {
            INTERNAL_CALL_SetPenetrateDistance(this, value);
        }
        public void SetPenetrateMaxRadius(float value)
        {
            INTERNAL_CALL_SetPenetrateMaxRadius(this, value);
        }
        public void SetDistantCulling(bool value)
        {
            INTERNAL_CALL_SetDistantCulling(this, value);
        }
        public void SetDistanceToObject(float value)
        {
            INTERNAL_CALL_SetDistanceToObject(this, value);
        }
        public void SetReferenceObject(Transform value)
        {
            INTERNAL_CALL_SetReferenceObject(this, value);
        }
        public void SetConnectSecondaryDiagonal(bool value)
        {
            INTERNAL_CALL_SetConnectSecondaryDiagonal(this, value);
        }
        public void SetComponnentMaxMoveValueSqr(float value)
        {
            INTERNAL_CALL_SetComponnentMaxMoveValueSqr(this, value);
        }
        public void SetComponnentMaxRotateAngle(float value)
        {
            INTERNAL_CALL_SetComponnentMaxRotateAngle(this, value);
        }
        public void SetToggleKeepShapeConstraint(bool value)
        {
            INTERNAL_CALL_SetToggleKeepShapeConstraint(this, value);
        }
        public void SetToggleLengthConstraint(bool value)
        {
            INTERNAL_CALL_SetToggleLengthConstraint(this, value);
        }
        public void SetToggleBendConstraint(bool value)
        {
            INTERNAL_CALL_SetToggleBendConstraint(this, value);
        }
        public void SetToggleKeepLengthConstarint(bool value)
        {
            INTERNAL_CALL_SetToggleKeepLengthConstarint(this, value);
        }
        public void SetToggleLRAConstraint(bool value)
        {
            INTERNAL_CALL_SetToggleLRAConstraint(this, value);
        }
        public void SetTogglePenetrateConstraint(bool value)
        {
            INTERNAL_CALL_SetTogglePenetrateConstraint(this, value);
        }
        public void SetToggleCheckCollider(bool value)
        {
            INTERNAL_CALL_SetToggleCheckCollider(this, value);
        }
        public void SetToggleEdgeCollider(bool value)
        {
            INTERNAL_CALL_SetToggleEdgeCollider(this, value);
        }
        /// <summary>
        /// Like SetUpdateMode, the collision mode is a bare int that is passed through without
        /// checks.
        /// </summary>
        public void SetCollisonMode(int value)
        {
            INTERNAL_CALL_SetCollisonMode(this, value);
        }
        public void SetSolveCollisionFeedbackFrequency(int value)
        {
            INTERNAL_CALL_SetSolveCollisionFeedbackFrequency(this, value);
        }
        /// <summary>
        /// The direction and bound ints and the radius and height floats are forwarded as given.
        /// Their meaning and valid ranges are defined only by the native side.
        /// </summary>
        public void AddCollider(Transform transform, Vector3 center, int direction, int bound, float radius, float height)
        {
            INTERNAL_CALL_AddCollider(this, transform, ref center, direction, bound, radius, height);
        }
        /// <summary>
        /// Shares the transform, center, direction and bound parameters with AddCollider but has no
        /// radius or height to forward.
        /// </summary>
        public void AddPlaneCollider(Transform transform, Vector3 center, int direction, int bound)
        {
            INTERNAL_CALL_AddPlaneCollider(this, transform, ref center, direction, bound);
        }
        /// <summary>
        /// Both Vector3 arguments are local copies taken by ref in the same way as in SetGravity.
        /// The names suggest local-space values, but no conversion happens here.
        /// </summary>
        public void AddPenetrateBone(Transform boneTrans, Transform tragetCollide, Vector3 baseParticlePosLS, Vector3 contactNormalLS)
        {
            INTERNAL_CALL_AddPenetrateBone(this, boneTrans, tragetCollide, ref baseParticlePosLS, ref contactNormalLS);
        }
        public void AddFixedBone(Transform boneTrans)
        {
            INTERNAL_CALL_AddFixedBone(this, boneTrans);
        }
        public void AddExtraRadius(Transform boneTrans, float extraRadius)
        {
            INTERNAL_CALL_AddExtraRadius(this, boneTrans, extraRadius);
        }
        /// <summary>
        /// Pairs with AddCollider and AddPlaneCollider. Because no managed list exists, this is the
        /// only shown way to remove colliders once they are added.
        /// </summary>
        public void ClearColliders()
        {
            INTERNAL_CALL_ClearColliders(this);
        }
        /// <summary>
        /// Pairs with AddExclusion below. Exclusions can only be cleared as a whole, not removed
        /// one at a time.
        /// </summary>
        public void ClearExclusion()
        {
            INTERNAL_CALL_ClearExclusion(this);
        }
        public void AddExclusion(Transform value)
        {
            INTERNAL_CALL_AddExclusion(this, value);
        }
        /// <summary>
        /// Register and UnRegister carry no arguments beyond the component. Any order they need
        /// relative to the Set and Add calls is decided natively, not here.
        /// </summary>
        public void Register()
        {
            INTERNAL_CALL_Register(this);
        }
        public void UnRegister()
        {
            INTERNAL_CALL_UnRegister(this);
        }
        /// <summary>
        /// Forwards with no arguments. Any settings kept or dropped across the reset are decided
        /// natively.
        /// </summary>
        public void ResetCloth()
        {
            INTERNAL_CALL_ResetCloth(this);
        }
        public void SetWeight(float value)
        {
            INTERNAL_CALL_SetWeight(this, value);
        }
        public void SetGlobalPosAndRotDirectly(bool value)
        {
            INTERNAL_CALL_SetGlobalPosAndRotDirectly(this, value);
        }
        /// <summary>
        /// The only shown way to learn how many particles exist, and so the natural bound when
        /// looping over GetParticle.
        /// </summary>
        public int GetParticleCount()
        {
            return INTERNAL_CALL_GetParticleCount(this);
        }
        /// <summary>
        /// Builds one snapshot from four separate native reads for the same index, then copies the
        /// index into the struct. For example, with index 3 it calls the position, rotation, radius
        /// and parent-index getters each with 3 and stores 3 as index. The index is not checked
        /// here.
        /// </summary>
        public PbdBoneParticle GetParticle(int index)
        {
            // The object initializer evaluates the getters in the order written: position,
            // rotation, radius and then parentIndex.
            return new PbdBoneParticle
            {
                position = GetParticlePosition(index),
                rotation = GetParticleRotation(index),
                radius = GetParticleRadius(index),
                parentIndex = GetParticleParentIndex(index),
                index = index
            };
        }
        /// <summary>
        /// Internal, so code outside this assembly reaches particle data only through GetParticle.
        /// </summary>
        internal Vector3 GetParticlePosition(int index)
        {
            // Left unassigned on purpose, which is legal because the out parameter obliges the
            // callee to assign it before returning.
            Vector3 ret;
            INTERNAL_CALL_GetParticlePosition(this, index, out ret);
            return ret;
        }
        /// <summary>
        /// Same out-parameter pattern as GetParticlePosition, applied to the Quaternion rotation.
        /// </summary>
        internal Quaternion GetParticleRotation(int index)
        {
            Quaternion ret;
            INTERNAL_CALL_GetParticleRotation(this, index, out ret);
            return ret;
        }
        /// <summary>
        /// The per-particle radius is returned directly as a float, with no out parameter needed.
        /// </summary>
        internal float GetParticleRadius(int index)
        {
            return INTERNAL_CALL_GetParticleRadius(this, index);
        }
        /// <summary>
        /// The returned value is stored as parentIndex by GetParticle. Its values are whatever the
        /// native side reports, since no check is made here.
        /// </summary>
        internal int GetParticleParentIndex(int index)
        {
            return INTERNAL_CALL_GetParticleParentIndex(this, index);
        }
    }
}
