// Stand-in for the engine's UnityEngine.PropertyName: a name as a number, the same for equal strings.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public readonly struct PropertyName : IEquatable<PropertyName>
    {
        static readonly Dictionary<string, int> s_Ids = new Dictionary<string, int>(StringComparer.Ordinal);

        internal readonly int id;

        public PropertyName(string name)
        {
            lock (s_Ids)
            {
                if (!s_Ids.TryGetValue(name ?? string.Empty, out id))
                    s_Ids[name ?? string.Empty] = id = s_Ids.Count + 1;
            }
        }

        public static implicit operator PropertyName(string name) => new PropertyName(name);

        public bool Equals(PropertyName other) => id == other.id;
        public override bool Equals(object obj) => obj is PropertyName other && Equals(other);
        public override int GetHashCode() => id;
        public static bool operator ==(PropertyName a, PropertyName b) => a.id == b.id;
        public static bool operator !=(PropertyName a, PropertyName b) => a.id != b.id;
    }
}
