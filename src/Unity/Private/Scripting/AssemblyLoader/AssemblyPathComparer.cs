using System;
using System.Collections.Generic;
using System.Collections;

namespace Unity.Private.Scripting.AssemblyLoader
{
    /// <summary>
    /// Compares paths character by character, treating '\' and '/' as equal while staying
    /// case-sensitive. "a\b.dll" equals "a/b.dll" but not "A/b.dll".
    /// </summary>
    internal sealed class AssemblyPathComparer : IEqualityComparer<string>
    {
        // Methods that return comparers are expected to return singletons.
        public static readonly AssemblyPathComparer Instance = new AssemblyPathComparer();

        public bool Equals(string x, string y)
        {
            if (ReferenceEquals(x, y))
            {
                return true;
            }

            // Redundant null check to avoid any sort of changes to x.Length. Jit will probably already have opted to ignore it.
            if (x is null || y is null || x.Length != y.Length)
            {
                return false;
            }

            for (var i = 0; i < x.Length; ++i)
            {
                if (Normalize(x[i]) != Normalize(y[i]))
                    return false;
            }

            return true;
        }
        /// <summary>
        /// Hashes the normalized characters so paths that Equals treats as equal always hash alike.
        /// The path must not be null.
        /// </summary>
        public int GetHashCode(string path)
        {
            var hc = new HashCode();
            foreach (char c in path)
            {
                hc.Add(Normalize(c));
            }
            return hc.ToHashCode();
        }

        static char Normalize(char c) => c == '\\' ? '/' : c; // Normalize to a single platform agnostic representation
    }
}
