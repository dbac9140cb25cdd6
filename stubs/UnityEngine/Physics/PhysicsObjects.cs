// Stand-in for the engine's 3D physics, cloth and wind wrappers and value types: the native object behind a handle.
using System;

namespace UnityEngine
{
    public partial class BoxCollider : Collider
    {
        internal BoxCollider(nuint handle) : base(handle) { }
        internal unsafe BoxCollider(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class CapsuleCollider : Collider
    {
        internal CapsuleCollider(nuint handle) : base(handle) { }
        internal unsafe CapsuleCollider(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class MeshCollider : Collider
    {
        internal MeshCollider(nuint handle) : base(handle) { }
        internal unsafe MeshCollider(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class SphereCollider : Collider
    {
        internal SphereCollider(nuint handle) : base(handle) { }
        internal unsafe SphereCollider(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class CharacterController : Collider
    {
        internal CharacterController(nuint handle) : base(handle) { }
        internal unsafe CharacterController(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class WheelCollider : Collider
    {
        internal WheelCollider(nuint handle) : base(handle) { }
        internal unsafe WheelCollider(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class Joint : Component
    {
        internal Joint(nuint handle) : base(handle) { }
        internal unsafe Joint(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class CharacterJoint : Joint
    {
        internal CharacterJoint(nuint handle) : base(handle) { }
        internal unsafe CharacterJoint(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class ConfigurableJoint : Joint
    {
        internal ConfigurableJoint(nuint handle) : base(handle) { }
        internal unsafe ConfigurableJoint(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class FixedJoint : Joint
    {
        internal FixedJoint(nuint handle) : base(handle) { }
        internal unsafe FixedJoint(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class HingeJoint : Joint
    {
        internal HingeJoint(nuint handle) : base(handle) { }
        internal unsafe HingeJoint(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class SpringJoint : Joint
    {
        internal SpringJoint(nuint handle) : base(handle) { }
        internal unsafe SpringJoint(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class Rigidbody : Component
    {
        internal Rigidbody(nuint handle) : base(handle) { }
        internal unsafe Rigidbody(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class ConstantForce : Behaviour
    {
        internal ConstantForce(nuint handle) : base(handle) { }
        internal unsafe ConstantForce(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class PhysicMaterial : Object
    {
        internal PhysicMaterial(nuint handle) : base(handle) { }
        internal unsafe PhysicMaterial(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class Physics
    {
        internal IntPtr m_Ptr;

        internal Physics(nuint handle) { m_Ptr = (IntPtr)handle; }
        internal unsafe Physics(nuint handle, long* args) : this(handle) { }
    }

    public partial class Collision
    {
        /// <summary>
        /// Unity's Collision carries its contact data in managed fields that the engine fills. This
        /// stub wraps a native pointer instead.
        /// </summary>
        internal IntPtr m_Ptr;

        internal Collision(nuint handle) { m_Ptr = (IntPtr)handle; }
        internal unsafe Collision(nuint handle, long* args) : this(handle) { }
    }

    public partial class ControllerColliderHit
    {
        /// <summary>
        /// Unity's ControllerColliderHit carries the controller, collider, point and normal in
        /// managed fields. This stub wraps a native pointer instead.
        /// </summary>
        internal IntPtr m_Ptr;

        internal ControllerColliderHit(nuint handle) { m_Ptr = (IntPtr)handle; }
        internal unsafe ControllerColliderHit(nuint handle, long* args) : this(handle) { }
    }

    public partial struct ContactPoint
    {
    }

    public partial struct RaycastHit
    {
    }

    public partial struct JointDrive
    {
    }

    public partial struct JointLimits
    {
    }

    public partial struct JointMotor
    {
    }

    public partial struct JointSpring
    {
    }

    public partial struct SoftJointLimit
    {
    }

    public partial struct SoftJointLimitSpring
    {
    }

    public partial struct WheelFrictionCurve
    {
    }

    public partial struct WheelHit
    {
    }

    public partial class Cloth : Component
    {
        internal Cloth(nuint handle) : base(handle) { }
        internal unsafe Cloth(nuint handle, long* args) : base(handle, args) { }
    }

    public partial struct ClothSkinningCoefficient
    {
    }

    public partial struct ClothSphereColliderPair
    {
    }

    public partial class WindZone : Component
    {
        internal WindZone(nuint handle) : base(handle) { }
        internal unsafe WindZone(nuint handle, long* args) : base(handle, args) { }
    }
}
