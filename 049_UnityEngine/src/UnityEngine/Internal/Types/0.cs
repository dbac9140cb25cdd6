using __n0b3ddcca6940037450863792 = UnityEngine.Internal.__n0b3ddcca6940037450863792;

namespace UnityEngine.Internal.Types {
    /// <summary>
    /// Each call wraps the handle in argument0 in a new BoxCollider, so two calls with the same
    /// handle give two separate wrapper objects.
    /// </summary>
    public sealed class BoxColliderFactory : __n0b3ddcca6940037450863792 {
        public override global::System.Object CreateInstance(nuint argument0) {
            return new global::UnityEngine.BoxCollider(argument0);
        }
        /// <summary>
        /// Hands both the handle and the argument1 pointer to the wrapper's constructor. This
        /// factory never reads or writes through the pointer itself.
        /// </summary>
        public override unsafe global::System.Object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new global::UnityEngine.BoxCollider(argument0, argument1);
        }
    }

    public sealed class CapsuleColliderFactory : __n0b3ddcca6940037450863792 {
        public override global::System.Object CreateInstance(nuint argument0) {
            return new global::UnityEngine.CapsuleCollider(argument0);
        }
        public override unsafe global::System.Object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new global::UnityEngine.CapsuleCollider(argument0, argument1);
        }
    }

    /// <summary>
    /// This type overrides nothing, so every creation call falls through to the base class as it
    /// stands.
    /// </summary>
    public sealed class PlainTypeFactory01 : __n0b3ddcca6940037450863792 {}

    public sealed class CharacterControllerFactory : __n0b3ddcca6940037450863792 {
        public override global::System.Object CreateInstance(nuint argument0) {
            return new global::UnityEngine.CharacterController(argument0);
        }
        public override unsafe global::System.Object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new global::UnityEngine.CharacterController(argument0, argument1);
        }
    }

    public sealed class CharacterJointFactory : __n0b3ddcca6940037450863792 {
        public override global::System.Object CreateInstance(nuint argument0) {
            return new global::UnityEngine.CharacterJoint(argument0);
        }
        public override unsafe global::System.Object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new global::UnityEngine.CharacterJoint(argument0, argument1);
        }
    }

    /// <summary>
    /// This builds the base Collider type itself and not a subclass. The handle's real shape
    /// decides which factory the caller should pick.
    /// </summary>
    public sealed class ColliderFactory : __n0b3ddcca6940037450863792 {
        public override global::System.Object CreateInstance(nuint argument0) {
            return new global::UnityEngine.Collider(argument0);
        }
        public override unsafe global::System.Object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new global::UnityEngine.Collider(argument0, argument1);
        }
    }

    public sealed class PlainTypeFactory02 : __n0b3ddcca6940037450863792 {}

    /// <summary>
    /// This takes the same handle-based path as the component wrappers, even though Collision is
    /// data about a contact and not a component.
    /// </summary>
    public sealed class CollisionFactory : __n0b3ddcca6940037450863792 {
        public override global::System.Object CreateInstance(nuint argument0) {
            return new global::UnityEngine.Collision(argument0);
        }
        public override unsafe global::System.Object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new global::UnityEngine.Collision(argument0, argument1);
        }
    }

    public sealed class PlainTypeFactory03 : __n0b3ddcca6940037450863792 {}

    public sealed class PlainTypeFactory04 : __n0b3ddcca6940037450863792 {}

    public sealed class PlainTypeFactory05 : __n0b3ddcca6940037450863792 {}

    public sealed class PlainTypeFactory06 : __n0b3ddcca6940037450863792 {}

    public sealed class ConfigurableJointFactory : __n0b3ddcca6940037450863792 {
        public override global::System.Object CreateInstance(nuint argument0) {
            return new global::UnityEngine.ConfigurableJoint(argument0);
        }
        public override unsafe global::System.Object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new global::UnityEngine.ConfigurableJoint(argument0, argument1);
        }
    }

    public sealed class PlainTypeFactory07 : __n0b3ddcca6940037450863792 {}

    public sealed class PlainTypeFactory08 : __n0b3ddcca6940037450863792 {}

    public sealed class ConstantForceFactory : __n0b3ddcca6940037450863792 {
        public override global::System.Object CreateInstance(nuint argument0) {
            return new global::UnityEngine.ConstantForce(argument0);
        }
        public override unsafe global::System.Object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new global::UnityEngine.ConstantForce(argument0, argument1);
        }
    }

    /// <summary>
    /// ContactPoint is built from nothing. Both overrides ignore the handle and the pointer and
    /// return a boxed default value.
    /// </summary>
    public sealed class ContactPointFactory : __n0b3ddcca6940037450863792 {
        public override global::System.Object CreateInstance(nuint argument0) {
            return new global::UnityEngine.ContactPoint();
        }
        /// <summary>
        /// This returns the same default value as CreateInstance, so argument1 is never read or
        /// written here.
        /// </summary>
        public override unsafe global::System.Object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new global::UnityEngine.ContactPoint();
        }
    }

    public sealed class PlainTypeFactory09 : __n0b3ddcca6940037450863792 {}

    /// <summary>
    /// The hit wrapper takes the handle in argument0 as is. Zero or a stale handle is passed on
    /// unchecked.
    /// </summary>
    public sealed class ControllerColliderHitFactory : __n0b3ddcca6940037450863792 {
        public override global::System.Object CreateInstance(nuint argument0) {
            return new global::UnityEngine.ControllerColliderHit(argument0);
        }
        public override unsafe global::System.Object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new global::UnityEngine.ControllerColliderHit(argument0, argument1);
        }
    }
}
