using System;

namespace Unity.Scripting.LifecycleManagement
{
    /// <summary>
    /// A thread-safe lazy initializer that creates the value only once.
    /// </summary>
    /// <typeparam name="TValue">the wrapped value type</typeparam>
    /// <typeparam name="TScope">the scope type</typeparam>
    internal sealed class ScopedLazy<TValue, TScope> where TValue : class
    {
        /// <summary>
        /// Used internally to manage the lazily-initialized value.
        /// </summary>
        private Lazy<TValue> _data;

        /// <summary>
        /// Can be used to create a ScopedLazy with a custom value factory.
        /// </summary>
        /// <param name="factory">A factory over TValue instances.</param>
        /// <param name="checkScopeActive">Whether a scope is active.</param>
        public ScopedLazy(Func<TValue> factory, bool checkScopeActive = true)
        {
            // The default Lazy mode runs the factory at most once across threads, and if the
            // factory throws, that exception is cached and rethrown on every later read.
            _data = new Lazy<TValue>(factory);
        }

        /// <summary>
        /// Can be used to create a ScopedLazy with a default value factory.
        /// </summary>
        /// <param name="checkScopeActive">Whether a scope is active.</param>
        public ScopedLazy(bool checkScopeActive = true) : this(Activator.CreateInstance<TValue>, checkScopeActive) { }

        /// <summary>
        /// Gets the lazily-initialized value, ensuring that the underlying work
        /// is only performed once.
        /// </summary>
        public TValue Value => _data.Value;

        /// <summary>
        /// Clears the internal state.
        /// </summary>
        public void Cleanup()
        {
            // After this runs, reading Value throws NullReferenceException until a new instance is
            // created, and dropping the reference lets the held value be collected.
            _data = null;
        }
    }
}
