// Stand-in for the engine's 2D physics wrappers and value types: the native object behind a handle.
using System;

namespace UnityEngine
{
    public partial class Rigidbody2D : Component
    {
        internal Rigidbody2D(nuint handle) : base(handle) { }
        internal unsafe Rigidbody2D(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class Collider2D : Behaviour
    {
        internal Collider2D(nuint handle) : base(handle) { }
        internal unsafe Collider2D(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class BoxCollider2D : Collider2D
    {
        internal BoxCollider2D(nuint handle) : base(handle) { }
        internal unsafe BoxCollider2D(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class CapsuleCollider2D : Collider2D
    {
        internal CapsuleCollider2D(nuint handle) : base(handle) { }
        internal unsafe CapsuleCollider2D(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class CircleCollider2D : Collider2D
    {
        internal CircleCollider2D(nuint handle) : base(handle) { }
        internal unsafe CircleCollider2D(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class CompositeCollider2D : Collider2D
    {
        internal CompositeCollider2D(nuint handle) : base(handle) { }
        internal unsafe CompositeCollider2D(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class EdgeCollider2D : Collider2D
    {
        internal EdgeCollider2D(nuint handle) : base(handle) { }
        internal unsafe EdgeCollider2D(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class PolygonCollider2D : Collider2D
    {
        internal PolygonCollider2D(nuint handle) : base(handle) { }
        internal unsafe PolygonCollider2D(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class Joint2D : Behaviour
    {
        internal Joint2D(nuint handle) : base(handle) { }
        internal unsafe Joint2D(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class AnchoredJoint2D : Joint2D
    {
        internal AnchoredJoint2D(nuint handle) : base(handle) { }
        internal unsafe AnchoredJoint2D(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class DistanceJoint2D : Joint2D
    {
        internal DistanceJoint2D(nuint handle) : base(handle) { }
        internal unsafe DistanceJoint2D(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class FixedJoint2D : Joint2D
    {
        internal FixedJoint2D(nuint handle) : base(handle) { }
        internal unsafe FixedJoint2D(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class FrictionJoint2D : Joint2D
    {
        internal FrictionJoint2D(nuint handle) : base(handle) { }
        internal unsafe FrictionJoint2D(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class HingeJoint2D : Joint2D
    {
        internal HingeJoint2D(nuint handle) : base(handle) { }
        internal unsafe HingeJoint2D(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class RelativeJoint2D : Joint2D
    {
        internal RelativeJoint2D(nuint handle) : base(handle) { }
        internal unsafe RelativeJoint2D(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class SliderJoint2D : Joint2D
    {
        internal SliderJoint2D(nuint handle) : base(handle) { }
        internal unsafe SliderJoint2D(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class SpringJoint2D : Joint2D
    {
        internal SpringJoint2D(nuint handle) : base(handle) { }
        internal unsafe SpringJoint2D(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class TargetJoint2D : Joint2D
    {
        internal TargetJoint2D(nuint handle) : base(handle) { }
        internal unsafe TargetJoint2D(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class WheelJoint2D : Joint2D
    {
        internal WheelJoint2D(nuint handle) : base(handle) { }
        internal unsafe WheelJoint2D(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class Effector2D : Behaviour
    {
        internal Effector2D(nuint handle) : base(handle) { }
        internal unsafe Effector2D(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class AreaEffector2D : Effector2D
    {
        internal AreaEffector2D(nuint handle) : base(handle) { }
        internal unsafe AreaEffector2D(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class BuoyancyEffector2D : Effector2D
    {
        internal BuoyancyEffector2D(nuint handle) : base(handle) { }
        internal unsafe BuoyancyEffector2D(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class PlatformEffector2D : Effector2D
    {
        internal PlatformEffector2D(nuint handle) : base(handle) { }
        internal unsafe PlatformEffector2D(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class PointEffector2D : Effector2D
    {
        internal PointEffector2D(nuint handle) : base(handle) { }
        internal unsafe PointEffector2D(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class SurfaceEffector2D : Effector2D
    {
        internal SurfaceEffector2D(nuint handle) : base(handle) { }
        internal unsafe SurfaceEffector2D(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class PhysicsUpdateBehaviour2D : Behaviour
    {
        internal PhysicsUpdateBehaviour2D(nuint handle) : base(handle) { }
        internal unsafe PhysicsUpdateBehaviour2D(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class ConstantForce2D : PhysicsUpdateBehaviour2D
    {
        internal ConstantForce2D(nuint handle) : base(handle) { }
        internal unsafe ConstantForce2D(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class PhysicsMaterial2D : Object
    {
        internal PhysicsMaterial2D(nuint handle) : base(handle) { }
        internal unsafe PhysicsMaterial2D(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class Physics2D
    {
        internal IntPtr m_Ptr;

        internal Physics2D(nuint handle) { m_Ptr = (IntPtr)handle; }
        internal unsafe Physics2D(nuint handle, long* args) : this(handle) { }
    }

    public partial class Collision2D
    {
        /// <summary>
        /// Unity's Collision2D carries its collider and contact data in managed fields that the
        /// engine fills. This stub wraps a native pointer instead.
        /// </summary>
        internal IntPtr m_Ptr;

        internal Collision2D(nuint handle) { m_Ptr = (IntPtr)handle; }
        internal unsafe Collision2D(nuint handle, long* args) : this(handle) { }
    }

    public partial struct ColliderDistance2D
    {
    }

    public partial struct ContactFilter2D
    {
    }

    public partial struct ContactPoint2D
    {
    }

    public partial struct JointAngleLimits2D
    {
    }

    public partial struct JointMotor2D
    {
    }

    public partial struct JointSuspension2D
    {
    }

    public partial struct JointTranslationLimits2D
    {
    }

    public partial struct RaycastHit2D
    {
    }
}
