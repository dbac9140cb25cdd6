/*
 * Backs filter parameter values with native paged lists, one each for floats, vectors and
 * matrices, and hands out raw pointers to newly allocated slots. Reset empties all three lists and
 * Dispose frees them. Both increment generation, so a stored generation number no longer matches
 * once either has run.
 */
using System;
using Unity.Collections;

namespace UnityEngine.UIElements.UIR
{
    // Parameter backing. Reset starts a new generation.
    class FilterParameterStorage : IDisposable
    {
        const string k_MemoryLabel = "UIR.FilterParameters";

        readonly NativePagedList<float> m_Floats = new NativePagedList<float>(256, k_MemoryLabel, Allocator.Persistent, Allocator.Persistent);
        readonly NativePagedList<Vector4> m_Vectors = new NativePagedList<Vector4>(256, k_MemoryLabel, Allocator.Persistent, Allocator.Persistent);
        readonly NativePagedList<Matrix4x4> m_Matrices = new NativePagedList<Matrix4x4>(64, k_MemoryLabel, Allocator.Persistent, Allocator.Persistent);

        public int generation { get; private set; }

        public void Reset()
        {
            m_Floats.Reset();
            m_Vectors.Reset();
            m_Matrices.Reset();
            generation++;
        }

        /// <summary>
        /// Appends a slot to the list for kind and returns its pointer. Any kind other than Float
        /// or Vector allocates from the matrix list.
        /// </summary>
        public unsafe void* Allocate(FilterParameterKind kind)
        {
            switch (kind)
            {
                case FilterParameterKind.Float:
                    return m_Floats.AllocLast();
                case FilterParameterKind.Vector:
                    return m_Vectors.AllocLast();
                default:
                    return m_Matrices.AllocLast();
            }
        }

        public void Dispose()
        {
            m_Floats.Dispose();
            m_Vectors.Dispose();
            m_Matrices.Dispose();
            // Incrementing on Dispose makes any generation recorded before disposal stale too.
            generation++;
        }
    }
}
