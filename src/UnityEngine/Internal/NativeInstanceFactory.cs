namespace UnityEngine.Internal
{
    /// <summary>
    /// The root of every factory and activator the host asks for: it wraps a native object handle
    /// in a new managed object. A subclass that overrides nothing builds no object and returns null.
    /// </summary>
    public abstract class NativeInstanceFactory
    {
        public virtual object CreateInstance(nuint handle)
        {
            return null;
        }

        /// <summary>
        /// Like CreateInstance, but the wrapper's default constructor also runs with the argument
        /// slots.
        /// </summary>
        public virtual unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint handle, long* args)
        {
            return null;
        }
    }
}
