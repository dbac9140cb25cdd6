/*
 * Finishes the per-type factories with Rigidbody, the soft joint limit types, SphereCollider,
 * SpringJoint and WheelFrictionCurve, under the same rules as the other groups. Rigidbody,
 * SphereCollider and SpringJoint pass the nuint to their constructors, plus the long pointer on
 * the second path. SoftJointLimit, SoftJointLimitSpring and WheelFrictionCurve are built with
 * parameterless constructors regardless of input.
 */
using NativeInstanceFactory = UnityEngine.Internal.NativeInstanceFactory;

namespace UnityEngine.Internal.Types {
    /// <summary>
    /// Declares only an empty constructor, so both creation calls use NativeInstanceFactory's
    /// behavior unchanged.
    /// </summary>
    public sealed class PlainTypeFactory24 : NativeInstanceFactory {
        public PlainTypeFactory24() {}
    }

    /// <summary>
    /// Each call uses new and keeps nothing, so two calls with the same nuint give two separate
    /// Rigidbody objects.
    /// </summary>
    public sealed class RigidbodyFactory : NativeInstanceFactory {
        public override global::System.Object CreateInstance(nuint argument0) {
            return new global::UnityEngine.Rigidbody(argument0);
        }
        /// <summary>
        /// The nuint and the pointer are handed over in that order to Rigidbody's two-argument
        /// constructor, which alone decides what is done with the pointer.
        /// </summary>
        public override unsafe global::System.Object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new global::UnityEngine.Rigidbody(argument0, argument1);
        }
    }

    public sealed class PlainTypeFactory25 : NativeInstanceFactory {
        public PlainTypeFactory25() {}
    }

    public sealed class PlainTypeFactory26 : NativeInstanceFactory {
        public PlainTypeFactory26() {}
    }

    public sealed class PlainTypeFactory27 : NativeInstanceFactory {
        public PlainTypeFactory27() {}
    }

    public sealed class PlainTypeFactory28 : NativeInstanceFactory {
        public PlainTypeFactory28() {}
    }

    public sealed class PlainTypeFactory29 : NativeInstanceFactory {
        public PlainTypeFactory29() {}
    }

    public sealed class PlainTypeFactory30 : NativeInstanceFactory {
        public PlainTypeFactory30() {}
    }

    /// <summary>
    /// SoftJointLimit and SoftJointLimitSpring below are constructed with no arguments. Any values
    /// passed in are dropped, and each result starts with whatever the parameterless constructor
    /// sets.
    /// </summary>
    public sealed class SoftJointLimitFactory : NativeInstanceFactory {
        public SoftJointLimitFactory() {}
        public override global::System.Object CreateInstance(nuint argument0) {
            return new global::UnityEngine.SoftJointLimit();
        }
        public override unsafe global::System.Object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new global::UnityEngine.SoftJointLimit();
        }
    }

    public sealed class SoftJointLimitSpringFactory : NativeInstanceFactory {
        public SoftJointLimitSpringFactory() {}
        public override global::System.Object CreateInstance(nuint argument0) {
            return new global::UnityEngine.SoftJointLimitSpring();
        }
        public override unsafe global::System.Object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new global::UnityEngine.SoftJointLimitSpring();
        }
    }

    public sealed class PlainTypeFactory31 : NativeInstanceFactory {
        public PlainTypeFactory31() {}
    }

    public sealed class PlainTypeFactory32 : NativeInstanceFactory {
        public PlainTypeFactory32() {}
    }

    public sealed class SphereColliderFactory : NativeInstanceFactory {
        public override global::System.Object CreateInstance(nuint argument0) {
            return new global::UnityEngine.SphereCollider(argument0);
        }
        public override unsafe global::System.Object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new global::UnityEngine.SphereCollider(argument0, argument1);
        }
    }

    public sealed class SpringJointFactory : NativeInstanceFactory {
        public override global::System.Object CreateInstance(nuint argument0) {
            return new global::UnityEngine.SpringJoint(argument0);
        }
        public override unsafe global::System.Object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new global::UnityEngine.SpringJoint(argument0, argument1);
        }
    }

    /// <summary>
    /// Returns a fresh WheelFrictionCurve on every call, independent of both the nuint and the
    /// pointer.
    /// </summary>
    public sealed class WheelFrictionCurveFactory : NativeInstanceFactory {
        public WheelFrictionCurveFactory() {}
        public override global::System.Object CreateInstance(nuint argument0) {
            return new global::UnityEngine.WheelFrictionCurve();
        }
        public override unsafe global::System.Object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new global::UnityEngine.WheelFrictionCurve();
        }
    }

    /// <summary>
    /// With no overrides, this factory relies on NativeInstanceFactory for both creation calls.
    /// </summary>
    public sealed class PlainTypeFactory33 : NativeInstanceFactory {
        public PlainTypeFactory33() {}
    }
}
