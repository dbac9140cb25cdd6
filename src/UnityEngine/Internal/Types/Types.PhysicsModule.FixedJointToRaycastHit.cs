/*
 * Continues the same per-type factories for joint, collider, material and query types, with three
 * kinds side by side. FixedJoint, HingeJoint, Joint, MeshCollider, PhysicMaterial and Physics
 * receive the nuint in their constructors, plus the long pointer on the second path. JointDrive,
 * JointLimits, JointMotor, JointSpring and RaycastHit are built with parameterless constructors
 * instead, so their results never depend on the arguments. The remaining factories declare only an
 * empty public constructor and inherit all creation behavior from NativeInstanceFactory.
 */
using NativeInstanceFactory = UnityEngine.Internal.NativeInstanceFactory;

namespace UnityEngine.Internal.Types {
    public sealed class FixedJointFactory : NativeInstanceFactory {
        /// <summary>
        /// This explicit empty constructor behaves the same as the default constructor C# would
        /// otherwise provide. It takes nothing and sets nothing.
        /// </summary>
        public FixedJointFactory() {}
        /// <summary>
        /// Passes the nuint straight into FixedJoint's one-argument constructor and returns the new
        /// object typed as System.Object. Callers needing FixedJoint members must cast.
        /// </summary>
        public override global::System.Object CreateInstance(nuint argument0) {
            return new global::UnityEngine.FixedJoint(argument0);
        }
        public override unsafe global::System.Object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new global::UnityEngine.FixedJoint(argument0, argument1);
        }
    }

    /// <summary>
    /// Only a public parameterless constructor is declared. The factory can be created, but both
    /// creation calls fall through to NativeInstanceFactory.
    /// </summary>
    public sealed class PlainTypeFactory10 : NativeInstanceFactory {
        public PlainTypeFactory10() {}
    }

    public sealed class PlainTypeFactory11 : NativeInstanceFactory {
        public PlainTypeFactory11() {}
    }

    public sealed class HingeJointFactory : NativeInstanceFactory {
        public override global::System.Object CreateInstance(nuint argument0) {
            return new global::UnityEngine.HingeJoint(argument0);
        }
        public override unsafe global::System.Object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new global::UnityEngine.HingeJoint(argument0, argument1);
        }
    }

    /// <summary>
    /// Joint has its own factory, so a handle can be wrapped as the general Joint type rather than
    /// as HingeJoint or FixedJoint. Which factory a caller picks decides the runtime type returned.
    /// </summary>
    public sealed class JointFactory : NativeInstanceFactory {
        public override global::System.Object CreateInstance(nuint argument0) {
            return new global::UnityEngine.Joint(argument0);
        }
        public override unsafe global::System.Object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new global::UnityEngine.Joint(argument0, argument1);
        }
    }

    /// <summary>
    /// Both overrides here build a JointDrive without reading the nuint or the pointer, so the two
    /// calls are interchangeable for this type.
    /// </summary>
    public sealed class JointDriveFactory : NativeInstanceFactory {
        public JointDriveFactory() {}
        public override global::System.Object CreateInstance(nuint argument0) {
            return new global::UnityEngine.JointDrive();
        }
        /// <summary>
        /// Neither argument is read, so the parameterless constructor runs exactly as on the plain
        /// CreateInstance path.
        /// </summary>
        public override unsafe global::System.Object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new global::UnityEngine.JointDrive();
        }
    }

    public sealed class PlainTypeFactory12 : NativeInstanceFactory {
        public PlainTypeFactory12() {}
    }

    public sealed class PlainTypeFactory13 : NativeInstanceFactory {
        public PlainTypeFactory13() {}
    }

    public sealed class PlainTypeFactory14 : NativeInstanceFactory {
        public PlainTypeFactory14() {}
    }

    public sealed class JointLimitsFactory : NativeInstanceFactory {
        public JointLimitsFactory() {}
        public override global::System.Object CreateInstance(nuint argument0) {
            return new global::UnityEngine.JointLimits();
        }
        public override unsafe global::System.Object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new global::UnityEngine.JointLimits();
        }
    }

    public sealed class PlainTypeFactory15 : NativeInstanceFactory {
        public PlainTypeFactory15() {}
    }

    public sealed class JointMotorFactory : NativeInstanceFactory {
        public JointMotorFactory() {}
        public override global::System.Object CreateInstance(nuint argument0) {
            return new global::UnityEngine.JointMotor();
        }
        public override unsafe global::System.Object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new global::UnityEngine.JointMotor();
        }
    }

    public sealed class PlainTypeFactory16 : NativeInstanceFactory {
        public PlainTypeFactory16() {}
    }

    public sealed class PlainTypeFactory17 : NativeInstanceFactory {
        public PlainTypeFactory17() {}
    }

    public sealed class PlainTypeFactory18 : NativeInstanceFactory {
        public PlainTypeFactory18() {}
    }

    public sealed class JointSpringFactory : NativeInstanceFactory {
        public JointSpringFactory() {}
        public override global::System.Object CreateInstance(nuint argument0) {
            return new global::UnityEngine.JointSpring();
        }
        public override unsafe global::System.Object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new global::UnityEngine.JointSpring();
        }
    }

    public sealed class PlainTypeFactory19 : NativeInstanceFactory {
        public PlainTypeFactory19() {}
    }

    public sealed class MeshColliderFactory : NativeInstanceFactory {
        public override global::System.Object CreateInstance(nuint argument0) {
            return new global::UnityEngine.MeshCollider(argument0);
        }
        public override unsafe global::System.Object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new global::UnityEngine.MeshCollider(argument0, argument1);
        }
    }

    public sealed class PhysicMaterialFactory : NativeInstanceFactory {
        public override global::System.Object CreateInstance(nuint argument0) {
            return new global::UnityEngine.PhysicMaterial(argument0);
        }
        public override unsafe global::System.Object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new global::UnityEngine.PhysicMaterial(argument0, argument1);
        }
    }

    public sealed class PlainTypeFactory20 : NativeInstanceFactory {
        public PlainTypeFactory20() {}
    }

    public sealed class PlainTypeFactory21 : NativeInstanceFactory {
        public PlainTypeFactory21() {}
    }

    /// <summary>
    /// Physics is built from the nuint like the component types, so each call creates a new Physics
    /// object rather than handing back an existing one.
    /// </summary>
    public sealed class PhysicsFactory : NativeInstanceFactory {
        public override global::System.Object CreateInstance(nuint argument0) {
            return new global::UnityEngine.Physics(argument0);
        }
        public override unsafe global::System.Object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new global::UnityEngine.Physics(argument0, argument1);
        }
    }

    public sealed class PlainTypeFactory22 : NativeInstanceFactory {
        public PlainTypeFactory22() {}
    }

    public sealed class PlainTypeFactory23 : NativeInstanceFactory {
        public PlainTypeFactory23() {}
    }

    /// <summary>
    /// RaycastHit follows the parameterless pattern. For any arguments, such as a nuint of 0 and a
    /// null pointer, both methods return a newly constructed RaycastHit.
    /// </summary>
    public sealed class RaycastHitFactory : NativeInstanceFactory {
        public RaycastHitFactory() {}
        public override global::System.Object CreateInstance(nuint argument0) {
            return new global::UnityEngine.RaycastHit();
        }
        public override unsafe global::System.Object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new global::UnityEngine.RaycastHit();
        }
    }
}
