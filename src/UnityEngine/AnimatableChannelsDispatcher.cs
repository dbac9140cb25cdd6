/*
 * Helpers for a channel set kept as two parallel arrays, names and values. They count the set,
 * check indices, look up names ordinally, copy names after validating them, and find channels by
 * CRC for native callers. The usable count is always the length of the shorter array, so arrays of
 * unequal length are read only up to their common part. The hash lookup holds no state of its own;
 * its cache lives in fields the caller passes by ref.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using UnityEngine.Scripting;

namespace UnityEngine
{
    internal static class AnimatableChannelsDispatcher
    {
        /// <summary>
        /// Upper bound on the names accepted by validation and on the names handed to native
        /// binding.
        /// </summary>
        internal const int k_MaxChannelCount = 16384;

        /// <summary>
        /// A null on either side gives 0; for example, 3 names and 2 values give 2.
        /// </summary>
        internal static int CountOf(string[] names, Array values)
        {
            if (names == null || values == null)
                return 0;

            return Math.Min(names.Length, values.Length);
        }

        internal static bool IsValidIndex(string[] names, Array values, int index)
        {
            return index >= 0 && index < CountOf(names, values);
        }

        /// <summary>
        /// Returns the first ordinal match below the usable count, or -1; a null name matches only
        /// a null entry.
        /// </summary>
        internal static int IndexOf(string[] names, Array values, string name)
        {
            int count = CountOf(names, values);
            for (int i = 0; i < count; i++)
            {
                if (string.Equals(names[i], name, StringComparison.Ordinal))
                    return i;
            }

            return -1;
        }

        /// <summary>
        /// Returns a validated shallow copy, so later edits to the caller's array do not change the
        /// set; a null input becomes an empty set.
        /// </summary>
        internal static string[] CopyChannelNames(string[] names)
        {
            if (names == null)
                return Array.Empty<string>();

            ValidateChannelNames(names);
            return (string[])names.Clone();
        }

        static void ValidateChannelNames(string[] names)
        {
            if (names.Length > k_MaxChannelCount)
                throw new ArgumentException(
                    $"A channel set holds at most {k_MaxChannelCount} channels; {names.Length} were given.",
                    nameof(names));

            // The set is ordinal, so names that differ only in case are distinct; null is rejected
            // before it reaches Add.
            var seen = new HashSet<string>(StringComparer.Ordinal);
            foreach (string name in names)
            {
                if (name == null)
                    throw new ArgumentException("Channel names must not be null.", nameof(names));
                if (!seen.Add(name))
                    throw new ArgumentException($"The channel name '{name}' appears more than once.", nameof(names));
            }
        }

        /// <summary>
        /// Caps the count at the maximum, so 20000 gives 16384, and replaces null names with empty
        /// strings, which is how HashName hashes them.
        /// </summary>
        internal static string[] GetBindableNames(string[] names, int count)
        {
            int bound = Math.Min(count, k_MaxChannelCount);
            var bindable = new string[bound];
            for (int i = 0; i < bound; i++)
                bindable[i] = names[i] ?? string.Empty;

            return bindable;
        }

        // Memoizes the per-channel crc(prefix, name) keys in the caller-owned cache so a
        // lookup is a single crc and a handful of int compares.
        // A cached hit is verified by recomputing one hash; on a miss or a mismatch the names
        // array may have been swapped without re-running SetChannels, so the cache is rebuilt.
        internal static int FindChannel(
            string[] names,
            int count,
            ref uint[] cachedHashes,
            ref int cachedPrefixHash,
            int prefixHash,
            int attributeHash)
        {
            uint prefixCrc = unchecked((uint)prefixHash);
            var hashes = cachedHashes;
            bool rebuilt = false;
            // A null cache, a length change or a different prefix forces a full rehash before the
            // lookup.
            if (hashes == null || hashes.Length != count || cachedPrefixHash != prefixHash)
            {
                hashes = HashNames(names, count, prefixCrc);
                rebuilt = true;
            }

            int index = Array.IndexOf(hashes, unchecked((uint)attributeHash));
            // Only a cache that was not just rebuilt is checked: recomputing the hash of the name
            // at the hit index confirms that name is unchanged.
            if (!rebuilt && (index < 0 || unchecked((int)HashName(prefixCrc, names[index])) != attributeHash))
            {
                hashes = HashNames(names, count, prefixCrc);
                index = Array.IndexOf(hashes, unchecked((uint)attributeHash));
            }

            // Written back through ref so the caller's fields hold the latest hashes and prefix.
            cachedHashes = hashes;
            cachedPrefixHash = prefixHash;
            return index;
        }

        static uint[] HashNames(string[] names, int count, uint prefixCrc)
        {
            var hashes = new uint[count];
            for (int i = 0; i < count; i++)
                hashes[i] = HashName(prefixCrc, names[i]);

            return hashes;
        }

        static uint HashName(uint prefixCrc, string name)
        {
            return Crc32Utility.Append(prefixCrc, name ?? string.Empty);
        }
    }
}
