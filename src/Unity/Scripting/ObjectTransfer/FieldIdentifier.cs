/*
 * Identifies a field by a 64-bit hash of its name. The name's UTF-16 characters are hashed as raw
 * bytes with XxHash64 and seed 0, so the same name always gives the same identifier, whatever type
 * declares it. Equality, ordering and the hash code all compare only that number.
 */
using System;
using System.IO.Hashing;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Unity.Scripting.ObjectTransfer
{
    internal struct FieldIdentifier : IEquatable<FieldIdentifier>, IComparable<FieldIdentifier>
    {
        private ulong _id;

        /// <summary>
        /// The parameterless constructor gives id 0, the same as default.
        /// </summary>
        public FieldIdentifier()
        {
            _id = 0;
        }

        public FieldIdentifier(ulong id)
        {
            _id = id;
        }

        public static FieldIdentifier FromFieldName(string fieldName)
        {
            return new FieldIdentifier(XxHash64.HashToUInt64(MemoryMarshal.AsBytes(fieldName.AsSpan()), 0));
        }

        /// <summary>
        /// Only the field name is used; the declaring type and the field's type play no part.
        /// </summary>
        public static FieldIdentifier FromFieldInfo(FieldInfo fieldInfo)
        {
            return FromFieldName(fieldInfo.Name);
        }

        public override string ToString()
        {
            return _id.ToString();
        }

        public bool Equals(FieldIdentifier other)
        {
            return _id == other._id;
        }

        public int CompareTo(FieldIdentifier other)
        {
            return _id.CompareTo(other._id);
        }

        public override bool Equals(object obj)
        {
            return obj is FieldIdentifier other && Equals(other);
        }

        public override int GetHashCode()
        {
            return _id.GetHashCode();
        }

        public static bool operator ==(FieldIdentifier left, FieldIdentifier right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(FieldIdentifier left, FieldIdentifier right)
        {
            return !left.Equals(right);
        }
    }
}
