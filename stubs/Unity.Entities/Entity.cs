// Stand-in for the engine's entities package: Unity.Entities.Entity (8 bytes, like EntityId).
using System;

namespace Unity.Entities
{
    /// <summary>
    /// Two entities are equal when Index and Version both match; Null is the default.
    /// </summary>
    public struct Entity : IEquatable<Entity>
    {
        public int Index;
        public int Version;

        public static Entity Null => default;

        public bool Equals(Entity other) => Index == other.Index && Version == other.Version;
        public override bool Equals(object obj) => obj is Entity other && Equals(other);
        public override int GetHashCode() => HashCode.Combine(Index, Version);
        public static bool operator ==(Entity a, Entity b) => a.Equals(b);
        public static bool operator !=(Entity a, Entity b) => !a.Equals(b);
    }
}
