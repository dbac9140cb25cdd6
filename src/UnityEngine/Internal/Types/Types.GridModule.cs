/*
 * Defines InstanceFactory subclasses: four have only an empty public constructor, and two build
 * UnityEngine.Grid or UnityEngine.GridLayout objects from a handle, either from the handle alone
 * or from the handle plus a raw pointer to long arguments.
 */
namespace UnityEngine.Internal.Types {
    public sealed class GridArrayTypeInfo : UnityEngine.Internal.InstanceFactory {
        public GridArrayTypeInfo() {
        }
    }
    public sealed class GridPointerTypeInfo : UnityEngine.Internal.InstanceFactory {
        public GridPointerTypeInfo() {
        }
    }
    public sealed class ReferenceTypeInfo : UnityEngine.Internal.InstanceFactory {
        public ReferenceTypeInfo() {
        }
    }
    public sealed class GridEnumTypeInfo : UnityEngine.Internal.InstanceFactory {
        public GridEnumTypeInfo() {
        }
    }
    public sealed class GridFactory : UnityEngine.Internal.InstanceFactory {
        public override object CreateInstance(nuint handle) {
            return new UnityEngine.Grid(handle);
        }
        /// <summary>
        /// The arguments pointer is passed to the Grid constructor without being read here, so that
        /// constructor alone determines its expected layout and length.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint handle, long* arguments) {
            return new UnityEngine.Grid(handle, arguments);
        }
    }
    public sealed class GridLayoutFactory : UnityEngine.Internal.InstanceFactory {
        public override object CreateInstance(nuint handle) {
            return new UnityEngine.GridLayout(handle);
        }
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint handle, long* arguments) {
            return new UnityEngine.GridLayout(handle, arguments);
        }
    }
}
