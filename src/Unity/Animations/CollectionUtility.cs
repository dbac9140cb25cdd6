using System;
using Unity.Burst;
using Unity.Collections;
using Unity.Collections.LowLevel.Unsafe;

namespace Unity.Animations
{
    [GenerateTestsForBurstCompatibility]
    static class CollectionUtility
    {
        // Workaround for missing managed array creation.
        // This should be removed once unsafe pointers can be cast to managed arrays.
        [BurstDiscard]
        public static unsafe T[] ToManagedArray<T>(this UnsafeList<T> unsafeList)
            where T : unmanaged
        {
            // Besides reusing the shared empty array, this return is required because
            // &managedArray[0] would throw on a zero-length array.
            if (unsafeList.Length == 0)
                return Array.Empty<T>();

            var managedArray = new T[unsafeList.Length];
            fixed (T* arrayPtr = &managedArray[0])
            {
                // The byte count is Length times the element size; for example, 10 floats copy 40
                // bytes.
                UnsafeUtility.MemCpy(arrayPtr, unsafeList.Ptr, unsafeList.Length * UnsafeUtility.SizeOf<T>());
            }

            return managedArray;
        }

        // Workaround for missing managed array creation.
        // This should be removed once unsafe pointers can be cast to managed arrays.
        [BurstDiscard]
        public static T[] ToManagedArray<T>(this UnsafeHashSet<T> unsafeHashSet)
            where T : unmanaged, IEquatable<T>
        {
            if (unsafeHashSet.Count == 0)
                return Array.Empty<T>();

            var managedArray = new T[unsafeHashSet.Count];
            var index = 0;
            // Hash set enumeration order is unspecified, so the array order is not stable between
            // runs or after changes to the set.
            foreach (var value in unsafeHashSet)
                managedArray[index++] = value;

            return managedArray;
        }
    }
}
