/*
 * Keeps the managed type registry: types grouped by module, factory pointers by type handle and by
 * name, and separate lists of component and buffer component types. Registration calls file types
 * under the module set for the current thread by the innermost open RegistrationScope, so they
 * belong inside BeginRegistration's using block. All collections share one lock, and lookups
 * return copies, or IntPtr.Zero on a miss.
 */
using System;
using System.Collections.Generic;

namespace UnityEngine.Internal
{
    /// <summary>
    /// The managed side of the engine's type registry. Each module's registration class opens a
    /// scope with BeginRegistration and registers its types and their factories inside it; the host
    /// then asks for a type's factory by its type handle.
    /// </summary>
    internal static class TypeManagerV2
    {
        static readonly object s_Lock = new object();
        static readonly Dictionary<IntPtr, List<IntPtr>> s_TypesByModule = new Dictionary<IntPtr, List<IntPtr>>();
        static readonly Dictionary<IntPtr, IntPtr> s_FactoriesByType = new Dictionary<IntPtr, IntPtr>();
        static readonly Dictionary<string, IntPtr> s_FactoriesByName = new Dictionary<string, IntPtr>(StringComparer.Ordinal);
        static readonly List<IntPtr> s_ComponentTypes = new List<IntPtr>();
        static readonly List<IntPtr> s_BufferComponentTypes = new List<IntPtr>();
        /// <summary>
        /// This is per thread, so each thread sees only its own scopes. With no scope open it is
        /// IntPtr.Zero, and types are filed under that key.
        /// </summary>
        [ThreadStatic] static IntPtr t_Module;

        /// <summary>
        /// A delegate*&lt;EntityId, object&gt; that builds the bare wrapper for a native object.
        /// </summary>
        internal static IntPtr s_CreateBareObjectProxy;

        internal static void Initialize(IntPtr createBareObjectProxy)
        {
            s_CreateBareObjectProxy = createBareObjectProxy;
        }

        internal static RegistrationScope BeginRegistration(RuntimeTypeHandle module)
        {
            return new RegistrationScope(module.Value);
        }

        internal static void RegisterType(RuntimeTypeHandle type)
        {
            lock (s_Lock)
            {
                // The first type for a module creates that module's list. Contains keeps each type
                // once per module, though one type may appear under several modules.
                if (!s_TypesByModule.TryGetValue(t_Module, out var types))
                    s_TypesByModule[t_Module] = types = new List<IntPtr>();
                if (!types.Contains(type.Value))
                    types.Add(type.Value);
            }
        }

        internal static void RegisterFactory(RuntimeTypeHandle type, string name, IntPtr factory)
        {
            // The type is filed under the current module first, so a type with a factory also
            // counts as registered. A later factory for the same type or name replaces the earlier
            // one.
            RegisterType(type);
            lock (s_Lock)
            {
                s_FactoriesByType[type.Value] = factory;
                // Names compare ordinally, so "Grid" and "grid" are separate keys.
                s_FactoriesByName[name] = factory;
            }
        }

        /// <summary>
        /// Marks a registered type as an entities component type (a buffer element type with the
        /// second form), which the entities TypeManager indexes when it initializes.
        /// </summary>
        internal static void RegisterComponentType(RuntimeTypeHandle type) => AddOnce(s_ComponentTypes, type.Value);

        internal static void RegisterBufferComponentType(RuntimeTypeHandle type) => AddOnce(s_BufferComponentTypes, type.Value);

        static void AddOnce(List<IntPtr> types, IntPtr type)
        {
            // The linear Contains keeps first-registration order and drops repeats. These lists
            // are kept apart from the module lists, so IsRegistered does not look at them.
            lock (s_Lock)
                if (!types.Contains(type))
                    types.Add(type);
        }

        internal static IntPtr[] GetComponentTypes()
        {
            // ToArray hands out a copy, so callers can iterate it after the lock is released.
            lock (s_Lock)
                return s_ComponentTypes.ToArray();
        }

        internal static IntPtr[] GetBufferComponentTypes()
        {
            lock (s_Lock)
                return s_BufferComponentTypes.ToArray();
        }

        internal static bool IsRegistered(RuntimeTypeHandle type)
        {
            lock (s_Lock)
            {
                foreach (var types in s_TypesByModule.Values)
                    if (types.Contains(type.Value))
                        return true;
                return false;
            }
        }

        internal static IntPtr[] GetRegisteredTypes(RuntimeTypeHandle module)
        {
            lock (s_Lock)
                return s_TypesByModule.TryGetValue(module.Value, out var types) ? types.ToArray() : Array.Empty<IntPtr>();
        }

        internal static IntPtr GetFactory(RuntimeTypeHandle type)
        {
            lock (s_Lock)
                return s_FactoriesByType.TryGetValue(type.Value, out var factory) ? factory : IntPtr.Zero;
        }

        internal static IntPtr GetFactory(string name)
        {
            lock (s_Lock)
                return s_FactoriesByName.TryGetValue(name, out var factory) ? factory : IntPtr.Zero;
        }

        internal sealed class RegistrationScope : IDisposable
        {
            readonly IntPtr m_Previous;

            /// <summary>
            /// Saves the enclosing module and restores it on Dispose, so scopes nest. For example,
            /// with scope A open and then scope B inside it, disposing B makes A current again, and
            /// disposing A returns to zero on a fresh thread. Disposing out of order leaves the
            /// wrong module current.
            /// </summary>
            public RegistrationScope(IntPtr module)
            {
                m_Previous = t_Module;
                t_Module = module;
            }

            public void Dispose() => t_Module = m_Previous;
        }
    }
}
