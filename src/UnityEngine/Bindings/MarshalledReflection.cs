using System;

namespace UnityEngine.Bindings
{
    /// <summary>
    /// A method as native code holds it: the runtime method handle and its declaring class handle.
    /// </summary>
    public struct MarshalledMethod
    {
        public IntPtr method;
        public IntPtr klass;
    }

    /// <summary>
    /// A field as native code holds it: the runtime field handle and its declaring class handle.
    /// </summary>
    public struct MarshalledField
    {
        public IntPtr field;
        public IntPtr klass;
    }
}
