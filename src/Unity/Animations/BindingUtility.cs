/*
 * Linear lookups that return the index of the first binding hash or socket whose id equals the
 * searched hash, or -1 when nothing matches, including for an empty array.
 */
using Unity.Entities;
using Unity.Collections;
using UnityEngine;
using Bindings = Unity.Entities.BlobArray<Unity.Animations.StringHash>;
using Sockets = Unity.Entities.BlobArray<Unity.Animations.SocketNode>;

namespace Unity.Animations
{
    [GenerateTestsForBurstCompatibility]
    public static class BindingUtility
    {
        public static int FindBindingIndex(
            ref BlobArray<StringHash> bindings,
            StringHash searchedBinding)
        {
            var bindingCount = bindings.Length;
            var index = 0;
            for (; index < bindingCount; index++)
                if (bindings[index].Equals(searchedBinding))
                    break;
            // The loop only stops early on a match, so reaching the count means the hash was not
            // found.
            if (index >= bindingCount)
                return -1;
            return index;
        }

        public static int FindSocketIndex(
            ref Sockets sockets,
            StringHash searchedBinding)
        {
            var socketCount = sockets.Length;
            var index = 0;
            for (; index < socketCount; index++)
                if (sockets[index].Id.Equals(searchedBinding))
                    break;
            // The same rule as the binding search applies: reaching the end without a break yields
            // -1.
            if (index >= socketCount)
                return -1;
            return index;
        }
    }
}
