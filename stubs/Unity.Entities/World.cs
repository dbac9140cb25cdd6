// Stand-in for the engine's entities package: World (a named store of entities and its unmanaged
// systems), WorldUnmanaged (a world by sequence number), ISystem, SystemState and SystemHandle.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Unity.Collections;
using Unity.Collections.LowLevel.Unsafe;

namespace Unity.Entities
{
    public unsafe partial class World : IDisposable
    {
        /// <summary>
        /// Worlds are numbered from 1 and listed in s_AllWorlds. A WorldUnmanaged holds only that
        /// number, finds its world through the list, and stops finding it once Dispose removes it.
        /// Each world owns a zeroed EntityDataAccess on the native heap and a list of systems with
        /// their states. A SystemHandle indexes that list from 1. GetExistingSystem matches by type
        /// and returns the first system created.
        /// </summary>
        public static readonly List<World> s_AllWorlds = new List<World>();
        static ulong s_LastSequenceNumber;

        public static World DefaultGameObjectInjectionWorld { get; set; }

        readonly List<(IntPtr System, IntPtr State, Action<IntPtr, IntPtr> Destroy)> m_Systems = new List<(IntPtr, IntPtr, Action<IntPtr, IntPtr>)>();
        EntityDataAccess* m_Access;

        public string Name { get; }
        public ulong SequenceNumber { get; }
        public bool IsCreated => m_Access != null;

        public World(string name)
        {
            Name = name;
            SequenceNumber = ++s_LastSequenceNumber;
            m_Access = (EntityDataAccess*)UnsafeUtility.Malloc(sizeof(EntityDataAccess), 16, Allocator.Persistent);
            UnsafeUtility.MemClear(m_Access, sizeof(EntityDataAccess));
            m_Access->m_WorldUnmanaged = new WorldUnmanaged(SequenceNumber);
            m_Access->EntityComponentStore->Create();
            s_AllWorlds.Add(this);
        }

        public EntityManager EntityManager => new EntityManager(m_Access);

        public WorldUnmanaged Unmanaged => new WorldUnmanaged(SequenceNumber);

        internal static World FindBySequenceNumber(ulong sequenceNumber)
        {
            foreach (var world in s_AllWorlds)
                if (world.SequenceNumber == sequenceNumber)
                    return world;
            return null;
        }

        /// <summary>Creates the system in this world and runs its OnCreate.</summary>
        public SystemHandle CreateSystem<T>() where T : unmanaged, ISystem
        {
            var system = (T*)UnsafeUtility.Malloc(sizeof(T), 16, Allocator.Persistent);
            var state = (SystemState*)UnsafeUtility.Malloc(sizeof(SystemState), 16, Allocator.Persistent);
            *system = default;
            var handle = new SystemHandle { m_WorldSequenceNumber = SequenceNumber, m_Index = m_Systems.Count + 1, m_TypeHandle = typeof(T).TypeHandle.Value };
            *state = new SystemState { WorldUnmanaged = Unmanaged, SystemHandle = handle };
            m_Systems.Add(((IntPtr)system, (IntPtr)state, (s, st) => Unsafe.AsRef<T>((void*)s).OnDestroy(ref Unsafe.AsRef<SystemState>((void*)st))));
            system->OnCreate(ref *state);
            return handle;
        }

        /// <summary>The system of type T in this world, or a default handle when there is none.</summary>
        public SystemHandle GetExistingSystem<T>() where T : unmanaged, ISystem
        {
            for (var i = 0; i < m_Systems.Count; i++)
            {
                var state = (SystemState*)m_Systems[i].State;
                if (state->SystemHandle.m_TypeHandle == typeof(T).TypeHandle.Value)
                    return state->SystemHandle;
            }
            return default;
        }

        internal void* GetSystemPtr(SystemHandle handle) => (void*)m_Systems[handle.m_Index - 1].System;

        /// <summary>Destroys the systems (last created first), then the entities, then the world.</summary>
        public void Dispose()
        {
            if (!IsCreated)
                return;
            for (var i = m_Systems.Count - 1; i >= 0; i--)
            {
                m_Systems[i].Destroy(m_Systems[i].System, m_Systems[i].State);
                UnsafeUtility.Free((void*)m_Systems[i].System, Allocator.Persistent);
                UnsafeUtility.Free((void*)m_Systems[i].State, Allocator.Persistent);
            }
            m_Systems.Clear();
            m_Access->EntityComponentStore->Destroy();
            UnsafeUtility.Free(m_Access, Allocator.Persistent);
            m_Access = null;
            s_AllWorlds.Remove(this);
            if (DefaultGameObjectInjectionWorld == this)
                DefaultGameObjectInjectionWorld = null;
        }
    }

    /// <summary>A world as unmanaged code holds it: its sequence number, 0 for none.</summary>
    public unsafe readonly struct WorldUnmanaged : IEquatable<WorldUnmanaged>
    {
        readonly ulong m_SequenceNumber;

        internal WorldUnmanaged(ulong sequenceNumber) { m_SequenceNumber = sequenceNumber; }

        World World => World.FindBySequenceNumber(m_SequenceNumber);

        public bool IsCreated => m_SequenceNumber != 0 && World != null;
        public ulong SequenceNumber => m_SequenceNumber;
        public string Name => World.Name;
        public EntityManager EntityManager => World.EntityManager;

        public ref T GetUnsafeSystemRef<T>(SystemHandle id) where T : unmanaged => ref *(T*)World.GetSystemPtr(id);

        public bool Equals(WorldUnmanaged other) => m_SequenceNumber == other.m_SequenceNumber;
        public override bool Equals(object obj) => obj is WorldUnmanaged other && Equals(other);
        public override int GetHashCode() => m_SequenceNumber.GetHashCode();
    }

    public interface ISystem
    {
        void OnCreate(ref SystemState state) { }
        void OnUpdate(ref SystemState state) { }
        void OnDestroy(ref SystemState state) { }
    }

    public struct SystemState
    {
        public WorldUnmanaged WorldUnmanaged;
        public SystemHandle SystemHandle;
        public EntityManager EntityManager => WorldUnmanaged.EntityManager;
    }

    public struct SystemHandle : IEquatable<SystemHandle>
    {
        internal ulong m_WorldSequenceNumber;
        internal int m_Index;
        internal IntPtr m_TypeHandle;

        public bool Equals(SystemHandle other) => m_WorldSequenceNumber == other.m_WorldSequenceNumber && m_Index == other.m_Index;
        public override bool Equals(object obj) => obj is SystemHandle other && Equals(other);
        public override int GetHashCode() => HashCode.Combine(m_WorldSequenceNumber, m_Index);
        public static bool operator ==(SystemHandle a, SystemHandle b) => a.Equals(b);
        public static bool operator !=(SystemHandle a, SystemHandle b) => !a.Equals(b);
    }

    public struct SystemTypeIndex
    {
        public int Value;
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Assembly)]
    public sealed class DisableAutoCreationAttribute : Attribute
    {
    }
}
