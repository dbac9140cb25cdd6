/*
 * A 32-bit hash of a name, compared and hashed by its Id alone, with Id 0 meaning null or empty.
 * Strings are hashed with Crc32Utility and ids convert implicitly. CombineHash folds two hashes
 * into one through a 64-bit bit-mixing step, and a GenericBinding is reduced to one hash by
 * combining its path, property, type, script and custom type hashes.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Unity.Collections;
using UnityEngine;
using UnityEngine.Animations;

namespace Unity.Animations
{
    [Serializable]
    [DebuggerDisplay("{DebuggerDisplay,nq}")]
    [GenerateTestsForBurstCompatibility]
    public struct StringHash : IEquatable<StringHash>
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [ExcludeFromBurstCompatTesting("Takes managed string")]
        public StringHash(string str)
        {
            Id = Hash(str);
        }

        public uint Id;

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [ExcludeFromBurstCompatTesting("Takes managed string")]
        public static implicit operator StringHash(string str)
        {
            return new StringHash(str);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static implicit operator StringHash(uint id)
        {
            return new StringHash() {Id = id};
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool IsNullOrEmpty(StringHash strHash)
        {
            // Hash maps both null and empty strings to 0, so either tests as empty here, as does a
            // hash made from the uint 0.
            return strHash.Id == 0;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool operator == (StringHash lhs, StringHash rhs)
        {
            return lhs.Id == rhs.Id;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool operator != (StringHash lhs, StringHash rhs)
        {
            return lhs.Id != rhs.Id;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public bool Equals(StringHash other)
        {
            return Id == other.Id;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public override int GetHashCode()
        {
            // The unsigned Id is reinterpreted as int, so ids above int.MaxValue give negative
            // hash codes.
            return (int)Id;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [ExcludeFromBurstCompatTesting("Takes managed object")]
        public override bool Equals(object other)
        {
            if (other == null || !(other is StringHash))
                return false;
            return Id == ((StringHash)other).Id;
        }

        [ExcludeFromBurstCompatTesting("Takes managed string")]
        internal static uint Hash(string str)
        {
            if (string.IsNullOrEmpty(str))
                return 0;
            // Same as managed side
            return Crc32Utility.Compute(str);
        }

        public static StringHash CombineHash(StringHash a, StringHash b)
        {
            // a's Id fills the high 32 bits and b's Id the low 32 bits, so argument order matters
            // and CombineHash(a, b) generally differs from CombineHash(b, a).
            var x = ((ulong)a.Id << 32) | b.Id;
            x = (x ^ (x >> 33)) * 0xff51afd7ed558ccd;
            x = (x ^ (x >> 33)) * 0xc4ceb9fe1a85ec53;
            // Only the low 32 bits of the mixed value are kept as the new Id.
            return (uint)(x ^ (x >> 33));
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [ExcludeFromBurstCompatTesting("Returns managed string")]
        internal string DebuggerDisplay => string.Format("Id = {0}", Id);

        [ExcludeFromBurstCompatTesting("Resolves the script on the main thread")]
        public static implicit operator StringHash(GenericBinding binding)
        {
            // Without a valid script entity id the script hash is 0.
            var scriptHash = (uint)(binding.scriptEntityId.IsValid() ? (int)GenericBindingUtility.GetScriptTypeHash(binding.scriptEntityId) : 0);
            // Type, script and custom type hashes are combined first and then paired with the
            // path-and-property hash, so the nesting order fixes the result.
            var typeHash = CombineHash(CombineHash((uint)binding.typeID, scriptHash), (uint)binding.customTypeID);
            return CombineHash(CombineHash(binding.transformPathHash, binding.propertyNameHash), typeHash);
        }
    }
}
