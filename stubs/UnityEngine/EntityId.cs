// Stand-in for the engine's UnityEngine.EntityId: a 64-bit id (index bits 0-27, type bits 28-39, version bits 40-63).
using System;

namespace UnityEngine
{
    [Serializable]
    public partial struct EntityId : IEquatable<EntityId>, IComparable<EntityId>
    {
        ulong m_Value;

        public static readonly EntityId None = default;

        public uint Index => (uint)(m_Value & 0xFFFFFFF);
        public uint TypeId => (uint)(m_Value >> 28 & 0xFFF);
        public uint Version => (uint)(m_Value >> 40);

        public static ulong ToULong(EntityId id) => id.m_Value;
        public static EntityId FromULong(ulong value) => new EntityId { m_Value = value };

        public bool IsValid() => m_Value != 0;

        public bool Equals(EntityId other) => m_Value == other.m_Value;
        public override bool Equals(object obj) => obj is EntityId other && Equals(other);
        public override int GetHashCode() => m_Value.GetHashCode();
        public int CompareTo(EntityId other) => m_Value.CompareTo(other.m_Value);
        public static bool operator ==(EntityId a, EntityId b) => a.m_Value == b.m_Value;
        public static bool operator !=(EntityId a, EntityId b) => a.m_Value != b.m_Value;
        public override string ToString() => m_Value.ToString();
    }
}
