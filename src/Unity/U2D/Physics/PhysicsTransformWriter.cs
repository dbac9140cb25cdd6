/*
 * Copies each body's simulated 2D pose onto its Unity Transform, with one parallel job index per
 * transform. The index selects an entry in transformWriteTweens. That pose becomes a 3D position
 * and rotation, through either the preset plane conversion or the custom plane projection, and is
 * written with PhysicsWorld.SetTransformAccess.
 */
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.Assertions;
using UnityEngine.Jobs;

namespace Unity.U2D.Physics
{
    internal readonly partial struct PhysicsTransformWriter
    {
        internal partial struct WriteTransformsParallelJob : IJobParallelForTransform
        {
            public void Execute(int index, TransformAccess transformAccess)
            {
                // Invalid transforms are skipped without touching the tween entry.
                if (!transformAccess.isValid)
                    return;

                var tween = transformWriteTweens[index];
                var physicsTransform = tween.physicsTransform;

                if (!physicsTransform.isFinite)
                {
                    // The pose is not written, and this static flag is only ever set to true here.
                    s_NonFinitePoseSeen = true;
                    return;
                }

                Vector3 position;
                Quaternion rotation;

                if (transformPlane != PhysicsWorld.TransformPlane.Custom)
                {
                    physicsTransform.GetPositionAndRotation(out var position2D, out var rotation2D);
                    // The conversion is given the previous 3D position, tween.positionFrom.
                    position = PhysicsMath.ToPosition3D(position2D, tween.positionFrom, transformPlane);
                    // The fast path uses only the angle, while the slow path also uses
                    // tween.rotationFrom.
                    rotation = fastWrite2D
                        ? PhysicsMath.ToRotationFast3D(rotation2D.radians, transformPlane)
                        : PhysicsMath.ToRotationSlow3D(rotation2D.radians, tween.rotationFrom, transformPlane);
                }
                else
                {
                    // A custom plane gives both position and rotation in one projection.
                    transformPlaneCustom.PlaneProjection(in physicsTransform, out position, out rotation);
                }

                PhysicsWorld.SetTransformAccess(ref transformAccess, ref position, ref rotation, false);
            }
        }
    }
}
