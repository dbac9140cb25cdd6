/*
 * Holds one sealed factory per UnityEngine 2D physics type, each building a managed object of that
 * type when the caller asks for one. A factory that creates reference objects overrides two
 * InstanceFactoryBase methods. CreateInstance passes its nuint argument to the target type's
 * one-argument constructor, and CreateInstanceAndInvokeDefaultConstructor passes the nuint and the
 * long* pointer to its two-argument constructor. The factories for ColliderDistance2D,
 * ContactFilter2D, ContactPoint2D, the four joint limit, motor and suspension types, and
 * RaycastHit2D instead return default of their type and never look at the arguments.
 * DefaultTypeFactory01 through DefaultTypeFactory34 override nothing, so calls on them run
 * InstanceFactoryBase's own code. No class here has fields, so a result never depends on an
 * earlier call to the same factory.
 */
namespace UnityEngine.Internal.Types {
    /// <summary>
    /// Overrides neither creation method, so both calls run InstanceFactoryBase's code. That base
    /// code therefore cannot be abstract for these two methods, or this non-abstract class would
    /// not compile. Because the class is sealed, no subclass can add an override, and every
    /// DefaultTypeFactoryNN below behaves the same way.
    /// </summary>
    public sealed class DefaultTypeFactory01 : InstanceFactoryBase {
        /// <summary>
        /// The empty public parameterless constructor does nothing beyond the base constructor, so
        /// creating this factory sets up no state of its own.
        /// </summary>
        public DefaultTypeFactory01() {
        }
    }
    public sealed class DefaultTypeFactory02 : InstanceFactoryBase {
        public DefaultTypeFactory02() {
        }
    }
    public sealed class DefaultTypeFactory03 : InstanceFactoryBase {
        public DefaultTypeFactory03() {
        }
    }
    public sealed class DefaultTypeFactory04 : InstanceFactoryBase {
        public DefaultTypeFactory04() {
        }
    }
    /// <summary>
    /// Has no explicit constructor, so it gets the parameterless one the language provides, which
    /// acts the same as the empty constructors written out elsewhere in this file.
    /// </summary>
    public sealed class AnchoredJoint2DFactory : InstanceFactoryBase {
        /// <summary>
        /// Builds a new AnchoredJoint2D on every call and passes argument0 unchanged to its
        /// one-argument constructor. Two calls with the same value give two distinct objects.
        /// </summary>
        public override object CreateInstance(nuint argument0) {
            return new global::UnityEngine.AnchoredJoint2D(argument0);
        }
        /// <summary>
        /// The unsafe modifier is needed only because of the long* parameter. The pointer is handed
        /// to the two-argument constructor without being read, checked for null or copied here, so
        /// what happens with a null or stale pointer depends entirely on that constructor.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new global::UnityEngine.AnchoredJoint2D(argument0, argument1);
        }
    }
    /// <summary>
    /// Follows the same two-constructor pattern as AnchoredJoint2DFactory, targeting
    /// AreaEffector2D.
    /// </summary>
    public sealed class AreaEffector2DFactory : InstanceFactoryBase {
        public override object CreateInstance(nuint argument0) {
            return new global::UnityEngine.AreaEffector2D(argument0);
        }
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new global::UnityEngine.AreaEffector2D(argument0, argument1);
        }
    }
    /// <summary>
    /// Builds BoxCollider2D objects. Each factory names exactly one concrete type, so choosing a
    /// factory decides which wrapper class the caller gets.
    /// </summary>
    public sealed class BoxCollider2DFactory : InstanceFactoryBase {
        public override object CreateInstance(nuint argument0) {
            return new global::UnityEngine.BoxCollider2D(argument0);
        }
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new global::UnityEngine.BoxCollider2D(argument0, argument1);
        }
    }
    /// <summary>
    /// Builds BuoyancyEffector2D through its one- and two-argument constructors. The argument types
    /// must match those constructors exactly.
    /// </summary>
    public sealed class BuoyancyEffector2DFactory : InstanceFactoryBase {
        public override object CreateInstance(nuint argument0) {
            return new global::UnityEngine.BuoyancyEffector2D(argument0);
        }
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new global::UnityEngine.BuoyancyEffector2D(argument0, argument1);
        }
    }
    /// <summary>
    /// Targets CapsuleCollider2D. It keeps no fields, so one instance can serve any number of
    /// calls.
    /// </summary>
    public sealed class CapsuleCollider2DFactory : InstanceFactoryBase {
        public override object CreateInstance(nuint argument0) {
            return new global::UnityEngine.CapsuleCollider2D(argument0);
        }
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new global::UnityEngine.CapsuleCollider2D(argument0, argument1);
        }
    }
    /// <summary>
    /// Like DefaultTypeFactory01, it relies on the base class for both creation methods.
    /// </summary>
    public sealed class DefaultTypeFactory05 : InstanceFactoryBase {
        public DefaultTypeFactory05() {
        }
    }
    public sealed class DefaultTypeFactory06 : InstanceFactoryBase {
        public DefaultTypeFactory06() {
        }
    }
    /// <summary>
    /// Builds CircleCollider2D objects. argument0 and the pointer are forwarded without any change.
    /// </summary>
    public sealed class CircleCollider2DFactory : InstanceFactoryBase {
        public override object CreateInstance(nuint argument0) {
            return new global::UnityEngine.CircleCollider2D(argument0);
        }
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new global::UnityEngine.CircleCollider2D(argument0, argument1);
        }
    }
    /// <summary>
    /// Constructs Collider2D itself, not one of its derived collider types. A caller that needs a
    /// BoxCollider2D or PolygonCollider2D must use that type's own factory.
    /// </summary>
    public sealed class Collider2DFactory : InstanceFactoryBase {
        public override object CreateInstance(nuint argument0) {
            return new global::UnityEngine.Collider2D(argument0);
        }
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new global::UnityEngine.Collider2D(argument0, argument1);
        }
    }
    public sealed class DefaultTypeFactory07 : InstanceFactoryBase {
        public DefaultTypeFactory07() {
        }
    }
    /// <summary>
    /// The first factory that returns a default value instead of calling a constructor. Its
    /// explicit empty constructor acts the same as the one the language would provide.
    /// </summary>
    public sealed class ColliderDistance2DFactory : InstanceFactoryBase {
        public ColliderDistance2DFactory() {
        }
        public override object CreateInstance(nuint argument0) {
            // The result does not depend on argument0: every call returns
            // default(ColliderDistance2D). When that type is a struct, the object return type
            // holds a fresh boxed copy each time, so changing one result leaves the next one
            // unaffected.
            return default(global::UnityEngine.ColliderDistance2D);
        }
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            // The long* argument is never used, so the unsafe modifier is here only to match the
            // overridden signature. This method gives the same value as CreateInstance.
            return default(global::UnityEngine.ColliderDistance2D);
        }
    }
    public sealed class DefaultTypeFactory08 : InstanceFactoryBase {
        public DefaultTypeFactory08() {
        }
    }
    public sealed class DefaultTypeFactory09 : InstanceFactoryBase {
        public DefaultTypeFactory09() {
        }
    }
    public sealed class DefaultTypeFactory10 : InstanceFactoryBase {
        public DefaultTypeFactory10() {
        }
    }
    /// <summary>
    /// Builds Collision2D objects through constructors, unlike the default-returning factories
    /// around it.
    /// </summary>
    public sealed class Collision2DFactory : InstanceFactoryBase {
        public override object CreateInstance(nuint argument0) {
            return new global::UnityEngine.Collision2D(argument0);
        }
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new global::UnityEngine.Collision2D(argument0, argument1);
        }
    }
    public sealed class DefaultTypeFactory11 : InstanceFactoryBase {
        public DefaultTypeFactory11() {
        }
    }
    public sealed class DefaultTypeFactory12 : InstanceFactoryBase {
        public DefaultTypeFactory12() {
        }
    }
    /// <summary>
    /// Targets CompositeCollider2D with the same pass-through of argument0 and the pointer.
    /// </summary>
    public sealed class CompositeCollider2DFactory : InstanceFactoryBase {
        public override object CreateInstance(nuint argument0) {
            return new global::UnityEngine.CompositeCollider2D(argument0);
        }
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new global::UnityEngine.CompositeCollider2D(argument0, argument1);
        }
    }
    /// <summary>
    /// Builds ConstantForce2D. No validation happens here, so any nuint value reaches the
    /// constructor as it is.
    /// </summary>
    public sealed class ConstantForce2DFactory : InstanceFactoryBase {
        public override object CreateInstance(nuint argument0) {
            return new global::UnityEngine.ConstantForce2D(argument0);
        }
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new global::UnityEngine.ConstantForce2D(argument0, argument1);
        }
    }
    /// <summary>
    /// Has no explicit constructor, unlike ColliderDistance2DFactory, yet both factories behave the
    /// same.
    /// </summary>
    public sealed class ContactFilter2DFactory : InstanceFactoryBase {
        public override object CreateInstance(nuint argument0) {
            // Ignores argument0 and returns default(ContactFilter2D), so every caller starts from
            // the same zeroed value.
            return default(global::UnityEngine.ContactFilter2D);
        }
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return default(global::UnityEngine.ContactFilter2D);
        }
    }
    /// <summary>
    /// Returns default(ContactPoint2D) from both methods. Its empty explicit constructor adds no
    /// setup.
    /// </summary>
    public sealed class ContactPoint2DFactory : InstanceFactoryBase {
        public ContactPoint2DFactory() {
        }
        public override object CreateInstance(nuint argument0) {
            return default(global::UnityEngine.ContactPoint2D);
        }
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return default(global::UnityEngine.ContactPoint2D);
        }
    }
    public sealed class DefaultTypeFactory13 : InstanceFactoryBase {
        public DefaultTypeFactory13() {
        }
    }
    /// <summary>
    /// Builds DistanceJoint2D through its one-argument and two-argument constructors.
    /// </summary>
    public sealed class DistanceJoint2DFactory : InstanceFactoryBase {
        public override object CreateInstance(nuint argument0) {
            return new global::UnityEngine.DistanceJoint2D(argument0);
        }
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new global::UnityEngine.DistanceJoint2D(argument0, argument1);
        }
    }
    /// <summary>
    /// Targets EdgeCollider2D with the pass-through pattern and keeps no state between calls.
    /// </summary>
    public sealed class EdgeCollider2DFactory : InstanceFactoryBase {
        public override object CreateInstance(nuint argument0) {
            return new global::UnityEngine.EdgeCollider2D(argument0);
        }
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new global::UnityEngine.EdgeCollider2D(argument0, argument1);
        }
    }
    /// <summary>
    /// Constructs Effector2D directly rather than a derived effector. The area, buoyancy, platform,
    /// point and surface effectors each have their own factory.
    /// </summary>
    public sealed class Effector2DFactory : InstanceFactoryBase {
        public override object CreateInstance(nuint argument0) {
            return new global::UnityEngine.Effector2D(argument0);
        }
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new global::UnityEngine.Effector2D(argument0, argument1);
        }
    }
    /// <summary>
    /// DefaultTypeFactory14 through DefaultTypeFactory17 each declare only an empty constructor and
    /// leave both creation methods to InstanceFactoryBase.
    /// </summary>
    public sealed class DefaultTypeFactory14 : InstanceFactoryBase {
        public DefaultTypeFactory14() {
        }
    }
    public sealed class DefaultTypeFactory15 : InstanceFactoryBase {
        public DefaultTypeFactory15() {
        }
    }
    public sealed class DefaultTypeFactory16 : InstanceFactoryBase {
        public DefaultTypeFactory16() {
        }
    }
    public sealed class DefaultTypeFactory17 : InstanceFactoryBase {
        public DefaultTypeFactory17() {
        }
    }
    /// <summary>
    /// Builds FixedJoint2D. Each call returns a new object, and nothing is cached here.
    /// </summary>
    public sealed class FixedJoint2DFactory : InstanceFactoryBase {
        public override object CreateInstance(nuint argument0) {
            return new global::UnityEngine.FixedJoint2D(argument0);
        }
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new global::UnityEngine.FixedJoint2D(argument0, argument1);
        }
    }
    public sealed class DefaultTypeFactory18 : InstanceFactoryBase {
        public DefaultTypeFactory18() {
        }
    }
    public sealed class DefaultTypeFactory19 : InstanceFactoryBase {
        public DefaultTypeFactory19() {
        }
    }
    /// <summary>
    /// Targets FrictionJoint2D with the same forwarding of both arguments.
    /// </summary>
    public sealed class FrictionJoint2DFactory : InstanceFactoryBase {
        public override object CreateInstance(nuint argument0) {
            return new global::UnityEngine.FrictionJoint2D(argument0);
        }
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new global::UnityEngine.FrictionJoint2D(argument0, argument1);
        }
    }
    /// <summary>
    /// Builds HingeJoint2D through its one- and two-argument constructors.
    /// </summary>
    public sealed class HingeJoint2DFactory : InstanceFactoryBase {
        public override object CreateInstance(nuint argument0) {
            return new global::UnityEngine.HingeJoint2D(argument0);
        }
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new global::UnityEngine.HingeJoint2D(argument0, argument1);
        }
    }
    /// <summary>
    /// Constructs Joint2D itself, not any derived joint. This mirrors Collider2DFactory and
    /// Effector2DFactory.
    /// </summary>
    public sealed class Joint2DFactory : InstanceFactoryBase {
        public override object CreateInstance(nuint argument0) {
            return new global::UnityEngine.Joint2D(argument0);
        }
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new global::UnityEngine.Joint2D(argument0, argument1);
        }
    }
    /// <summary>
    /// Returns default(JointAngleLimits2D) and never touches its arguments. Any limit values must
    /// be set by the caller after creation.
    /// </summary>
    public sealed class JointAngleLimits2DFactory : InstanceFactoryBase {
        public JointAngleLimits2DFactory() {
        }
        public override object CreateInstance(nuint argument0) {
            return default(global::UnityEngine.JointAngleLimits2D);
        }
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return default(global::UnityEngine.JointAngleLimits2D);
        }
    }
    /// <summary>
    /// DefaultTypeFactory20 through DefaultTypeFactory22 override nothing and use the base creation
    /// methods.
    /// </summary>
    public sealed class DefaultTypeFactory20 : InstanceFactoryBase {
        public DefaultTypeFactory20() {
        }
    }
    public sealed class DefaultTypeFactory21 : InstanceFactoryBase {
        public DefaultTypeFactory21() {
        }
    }
    public sealed class DefaultTypeFactory22 : InstanceFactoryBase {
        public DefaultTypeFactory22() {
        }
    }
    /// <summary>
    /// Returns default(JointMotor2D) from both methods, so the two entry points give identical
    /// results.
    /// </summary>
    public sealed class JointMotor2DFactory : InstanceFactoryBase {
        public JointMotor2DFactory() {
        }
        public override object CreateInstance(nuint argument0) {
            return default(global::UnityEngine.JointMotor2D);
        }
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return default(global::UnityEngine.JointMotor2D);
        }
    }
    public sealed class DefaultTypeFactory23 : InstanceFactoryBase {
        public DefaultTypeFactory23() {
        }
    }
    /// <summary>
    /// Gives default(JointSuspension2D) regardless of argument0 or the pointer.
    /// </summary>
    public sealed class JointSuspension2DFactory : InstanceFactoryBase {
        public JointSuspension2DFactory() {
        }
        public override object CreateInstance(nuint argument0) {
            return default(global::UnityEngine.JointSuspension2D);
        }
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return default(global::UnityEngine.JointSuspension2D);
        }
    }
    public sealed class DefaultTypeFactory24 : InstanceFactoryBase {
        public DefaultTypeFactory24() {
        }
    }
    /// <summary>
    /// Returns default(JointTranslationLimits2D). Any limits start at the type's default field
    /// values until the caller sets them.
    /// </summary>
    public sealed class JointTranslationLimits2DFactory : InstanceFactoryBase {
        public JointTranslationLimits2DFactory() {
        }
        public override object CreateInstance(nuint argument0) {
            return default(global::UnityEngine.JointTranslationLimits2D);
        }
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return default(global::UnityEngine.JointTranslationLimits2D);
        }
    }
    public sealed class DefaultTypeFactory25 : InstanceFactoryBase {
        public DefaultTypeFactory25() {
        }
    }
    /// <summary>
    /// Builds a new Physics2D object on each call and forwards argument0 and the pointer unchanged.
    /// </summary>
    public sealed class Physics2DFactory : InstanceFactoryBase {
        public override object CreateInstance(nuint argument0) {
            return new global::UnityEngine.Physics2D(argument0);
        }
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new global::UnityEngine.Physics2D(argument0, argument1);
        }
    }
    /// <summary>
    /// Targets PhysicsMaterial2D through the one- and two-argument constructors.
    /// </summary>
    public sealed class PhysicsMaterial2DFactory : InstanceFactoryBase {
        public override object CreateInstance(nuint argument0) {
            return new global::UnityEngine.PhysicsMaterial2D(argument0);
        }
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new global::UnityEngine.PhysicsMaterial2D(argument0, argument1);
        }
    }
    /// <summary>
    /// Unlike the other factories with an explicit empty constructor, this one builds its objects
    /// through PhysicsUpdateBehaviour2D's constructors instead of returning a default value.
    /// </summary>
    public sealed class PhysicsUpdateBehaviour2DFactory : InstanceFactoryBase {
        public PhysicsUpdateBehaviour2DFactory() {
        }
        public override object CreateInstance(nuint argument0) {
            return new global::UnityEngine.PhysicsUpdateBehaviour2D(argument0);
        }
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new global::UnityEngine.PhysicsUpdateBehaviour2D(argument0, argument1);
        }
    }
    /// <summary>
    /// Builds PlatformEffector2D. Like every constructor-based factory here, it does no argument
    /// checks of its own.
    /// </summary>
    public sealed class PlatformEffector2DFactory : InstanceFactoryBase {
        public override object CreateInstance(nuint argument0) {
            return new global::UnityEngine.PlatformEffector2D(argument0);
        }
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new global::UnityEngine.PlatformEffector2D(argument0, argument1);
        }
    }
    /// <summary>
    /// Targets PointEffector2D with the same pass-through pattern.
    /// </summary>
    public sealed class PointEffector2DFactory : InstanceFactoryBase {
        public override object CreateInstance(nuint argument0) {
            return new global::UnityEngine.PointEffector2D(argument0);
        }
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new global::UnityEngine.PointEffector2D(argument0, argument1);
        }
    }
    /// <summary>
    /// Builds PolygonCollider2D through its one- and two-argument constructors.
    /// </summary>
    public sealed class PolygonCollider2DFactory : InstanceFactoryBase {
        public override object CreateInstance(nuint argument0) {
            return new global::UnityEngine.PolygonCollider2D(argument0);
        }
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new global::UnityEngine.PolygonCollider2D(argument0, argument1);
        }
    }
    /// <summary>
    /// Has no explicit constructor and returns default(RaycastHit2D) from both methods. The result
    /// carries none of the data passed in.
    /// </summary>
    public sealed class RaycastHit2DFactory : InstanceFactoryBase {
        public override object CreateInstance(nuint argument0) {
            return default(global::UnityEngine.RaycastHit2D);
        }
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return default(global::UnityEngine.RaycastHit2D);
        }
    }
    /// <summary>
    /// Like the other DefaultTypeFactoryNN classes, it uses InstanceFactoryBase for both creation
    /// methods.
    /// </summary>
    public sealed class DefaultTypeFactory26 : InstanceFactoryBase {
        public DefaultTypeFactory26() {
        }
    }
    /// <summary>
    /// Builds RelativeJoint2D, forwarding argument0 and the pointer as they are.
    /// </summary>
    public sealed class RelativeJoint2DFactory : InstanceFactoryBase {
        public override object CreateInstance(nuint argument0) {
            return new global::UnityEngine.RelativeJoint2D(argument0);
        }
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new global::UnityEngine.RelativeJoint2D(argument0, argument1);
        }
    }
    /// <summary>
    /// Builds a new Rigidbody2D on each call. Since the factory keeps no fields, it holds no
    /// reference to the objects it creates.
    /// </summary>
    public sealed class Rigidbody2DFactory : InstanceFactoryBase {
        public override object CreateInstance(nuint argument0) {
            return new global::UnityEngine.Rigidbody2D(argument0);
        }
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new global::UnityEngine.Rigidbody2D(argument0, argument1);
        }
    }
    /// <summary>
    /// DefaultTypeFactory27 through DefaultTypeFactory34 are eight sealed classes that each declare
    /// only an empty constructor and override nothing.
    /// </summary>
    public sealed class DefaultTypeFactory27 : InstanceFactoryBase {
        public DefaultTypeFactory27() {
        }
    }
    public sealed class DefaultTypeFactory28 : InstanceFactoryBase {
        public DefaultTypeFactory28() {
        }
    }
    public sealed class DefaultTypeFactory29 : InstanceFactoryBase {
        public DefaultTypeFactory29() {
        }
    }
    public sealed class DefaultTypeFactory30 : InstanceFactoryBase {
        public DefaultTypeFactory30() {
        }
    }
    public sealed class DefaultTypeFactory31 : InstanceFactoryBase {
        public DefaultTypeFactory31() {
        }
    }
    public sealed class DefaultTypeFactory32 : InstanceFactoryBase {
        public DefaultTypeFactory32() {
        }
    }
    public sealed class DefaultTypeFactory33 : InstanceFactoryBase {
        public DefaultTypeFactory33() {
        }
    }
    public sealed class DefaultTypeFactory34 : InstanceFactoryBase {
        public DefaultTypeFactory34() {
        }
    }
    /// <summary>
    /// Targets SliderJoint2D through its one- and two-argument constructors.
    /// </summary>
    public sealed class SliderJoint2DFactory : InstanceFactoryBase {
        public override object CreateInstance(nuint argument0) {
            return new global::UnityEngine.SliderJoint2D(argument0);
        }
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new global::UnityEngine.SliderJoint2D(argument0, argument1);
        }
    }
    /// <summary>
    /// Builds SpringJoint2D with the same unchanged forwarding of both arguments.
    /// </summary>
    public sealed class SpringJoint2DFactory : InstanceFactoryBase {
        public override object CreateInstance(nuint argument0) {
            return new global::UnityEngine.SpringJoint2D(argument0);
        }
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new global::UnityEngine.SpringJoint2D(argument0, argument1);
        }
    }
    /// <summary>
    /// Builds SurfaceEffector2D. The two methods differ only in whether the long* pointer reaches
    /// the constructor.
    /// </summary>
    public sealed class SurfaceEffector2DFactory : InstanceFactoryBase {
        public override object CreateInstance(nuint argument0) {
            return new global::UnityEngine.SurfaceEffector2D(argument0);
        }
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new global::UnityEngine.SurfaceEffector2D(argument0, argument1);
        }
    }
    /// <summary>
    /// Targets TargetJoint2D. A new object comes back from every call.
    /// </summary>
    public sealed class TargetJoint2DFactory : InstanceFactoryBase {
        public override object CreateInstance(nuint argument0) {
            return new global::UnityEngine.TargetJoint2D(argument0);
        }
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new global::UnityEngine.TargetJoint2D(argument0, argument1);
        }
    }
    /// <summary>
    /// Builds WheelJoint2D through its one- and two-argument constructors, following the pattern of
    /// the other joint factories.
    /// </summary>
    public sealed class WheelJoint2DFactory : InstanceFactoryBase {
        public override object CreateInstance(nuint argument0) {
            return new global::UnityEngine.WheelJoint2D(argument0);
        }
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new global::UnityEngine.WheelJoint2D(argument0, argument1);
        }
    }
}
