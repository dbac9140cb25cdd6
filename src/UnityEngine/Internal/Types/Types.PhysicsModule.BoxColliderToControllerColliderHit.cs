/*
 * Builds managed objects for physics-module types through one NativeInstanceFactory subclass per
 * type. Most factories that declare overrides forward arguments to the target's constructors:
 * CreateInstance passes its nuint to a one-argument constructor, and
 * CreateInstanceAndInvokeDefaultConstructor passes the nuint plus the long pointer to a
 * two-argument constructor. ContactPointFactory instead uses a parameterless constructor on both
 * paths. Factories with empty bodies override nothing, so every call on them runs
 * NativeInstanceFactory's own code. None of these classes declares a field.
 */
using NativeInstanceFactory = UnityEngine.Internal.NativeInstanceFactory;

namespace UnityEngine.Internal.Types {
    /// <summary>
    /// Callers holding a NativeInstanceFactory reference reach these overrides through virtual
    /// dispatch. The object returned is a BoxCollider, even though the declared return type is
    /// System.Object.
    /// </summary>
    public sealed class BoxColliderFactory : NativeInstanceFactory {
        /// <summary>
        /// The nuint is passed through unchanged. Nothing here checks for zero, so any handling of
        /// that case lies in the BoxCollider constructor.
        /// </summary>
        public override global::System.Object CreateInstance(nuint argument0) {
            return new global::UnityEngine.BoxCollider(argument0);
        }
        /// <summary>
        /// Marked unsafe only because the signature carries a long pointer. The method never
        /// dereferences it and hands it, after the nuint, straight to the two-argument constructor.
        /// </summary>
        public override unsafe global::System.Object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new global::UnityEngine.BoxCollider(argument0, argument1);
        }
    }

    public sealed class CapsuleColliderFactory : NativeInstanceFactory {
        public override global::System.Object CreateInstance(nuint argument0) {
            return new global::UnityEngine.CapsuleCollider(argument0);
        }
        public override unsafe global::System.Object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new global::UnityEngine.CapsuleCollider(argument0, argument1);
        }
    }

    /// <summary>
    /// With no members, this class adds nothing over NativeInstanceFactory, so both creation calls
    /// behave exactly as the base class defines them.
    /// </summary>
    public sealed class PlainTypeFactory01 : NativeInstanceFactory {}

    public sealed class CharacterControllerFactory : NativeInstanceFactory {
        public override global::System.Object CreateInstance(nuint argument0) {
            return new global::UnityEngine.CharacterController(argument0);
        }
        public override unsafe global::System.Object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new global::UnityEngine.CharacterController(argument0, argument1);
        }
    }

    public sealed class CharacterJointFactory : NativeInstanceFactory {
        public override global::System.Object CreateInstance(nuint argument0) {
            return new global::UnityEngine.CharacterJoint(argument0);
        }
        public override unsafe global::System.Object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new global::UnityEngine.CharacterJoint(argument0, argument1);
        }
    }

    public sealed class ColliderFactory : NativeInstanceFactory {
        public override global::System.Object CreateInstance(nuint argument0) {
            return new global::UnityEngine.Collider(argument0);
        }
        public override unsafe global::System.Object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new global::UnityEngine.Collider(argument0, argument1);
        }
    }

    public sealed class PlainTypeFactory02 : NativeInstanceFactory {}

    public sealed class CollisionFactory : NativeInstanceFactory {
        public override global::System.Object CreateInstance(nuint argument0) {
            return new global::UnityEngine.Collision(argument0);
        }
        public override unsafe global::System.Object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new global::UnityEngine.Collision(argument0, argument1);
        }
    }

    public sealed class PlainTypeFactory03 : NativeInstanceFactory {}

    public sealed class PlainTypeFactory04 : NativeInstanceFactory {}

    public sealed class PlainTypeFactory05 : NativeInstanceFactory {}

    public sealed class PlainTypeFactory06 : NativeInstanceFactory {}

    public sealed class ConfigurableJointFactory : NativeInstanceFactory {
        public override global::System.Object CreateInstance(nuint argument0) {
            return new global::UnityEngine.ConfigurableJoint(argument0);
        }
        public override unsafe global::System.Object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new global::UnityEngine.ConfigurableJoint(argument0, argument1);
        }
    }

    public sealed class PlainTypeFactory07 : NativeInstanceFactory {}

    public sealed class PlainTypeFactory08 : NativeInstanceFactory {}

    public sealed class ConstantForceFactory : NativeInstanceFactory {
        public override global::System.Object CreateInstance(nuint argument0) {
            return new global::UnityEngine.ConstantForce(argument0);
        }
        public override unsafe global::System.Object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new global::UnityEngine.ConstantForce(argument0, argument1);
        }
    }

    /// <summary>
    /// Unlike the handle-forwarding factories, both methods here call ContactPoint's parameterless
    /// constructor. The result never depends on either argument, so every call yields a freshly
    /// constructed ContactPoint whatever nuint or pointer is passed in.
    /// </summary>
    public sealed class ContactPointFactory : NativeInstanceFactory {
        public override global::System.Object CreateInstance(nuint argument0) {
            return new global::UnityEngine.ContactPoint();
        }
        public override unsafe global::System.Object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new global::UnityEngine.ContactPoint();
        }
    }

    public sealed class PlainTypeFactory09 : NativeInstanceFactory {}

    public sealed class ControllerColliderHitFactory : NativeInstanceFactory {
        public override global::System.Object CreateInstance(nuint argument0) {
            return new global::UnityEngine.ControllerColliderHit(argument0);
        }
        public override unsafe global::System.Object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new global::UnityEngine.ControllerColliderHit(argument0, argument1);
        }
    }
}
