// Stand-in for the engine's UnityEngine.Object: the root of the wrappers the host binds to native objects by EntityId.
// It derives from the IL2CPP interop root too, so the IL2CPP proxies of engine objects share this one Object.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public partial class Object : Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase
    {
        static readonly Dictionary<EntityId, WeakReference<Object>> s_Bound = new Dictionary<EntityId, WeakReference<Object>>();

        internal EntityId m_EntityId;
        internal IntPtr m_CachedPtr;

        public Object() : base(IntPtr.Zero) { }
        public Object(IntPtr pointer) : base(pointer) { m_CachedPtr = pointer; }
        public Object(nuint handle) : base((IntPtr)handle) { m_CachedPtr = (IntPtr)handle; }
        public unsafe Object(nuint handle, long* args) : this(handle) { }
        public Object(EntityId id) : base(IntPtr.Zero) { Bind(this, id); }

        /// <summary>
        /// This stub keeps name in a plain managed property, whereas Unity reads and writes the
        /// name of the native object.
        /// </summary>
        public string name { get; set; }

        public EntityId GetEntityId() => m_EntityId;

        public static T GetManagedObject<T>(EntityId id) where T : Object
        {
            lock (s_Bound)
                return s_Bound.TryGetValue(id, out var weak) && weak.TryGetTarget(out var obj) ? obj as T : null;
        }

        static void Bind(Object obj, EntityId id)
        {
            obj.m_EntityId = id;
            lock (s_Bound)
                s_Bound[id] = new WeakReference<Object>(obj);
        }

        internal static void UnityEngine_Object_SetEntityIdFromNative_UnmanagedCallers(object self, EntityId id) => ((Object)self).m_EntityId = id;
        internal static void UnityEngine_Object_BindNativeObject_UnmanagedCallers(object self, EntityId id) => Bind((Object)self, id);

        internal static class MarshalledUnityObject
        {
            internal static bool s_Initialized;
            internal static void Initialize() => s_Initialized = true;
        }

        public override string ToString() => $"{name} ({GetType().FullName})";
    }
}
