/*
 * Describes one instanced draw of a 2D render data: its native pointer, its world bounds and which
 * draw range to submit. The constructor rejects null or disposed render data and range indices
 * below -1. After construction the struct only stores values.
 */
using System;
using System.Runtime.CompilerServices;
using Unity.Collections.LowLevel.Unsafe;

namespace UnityEngine
{
    // A non-owning view of a render data's draw. Construction validates the backing render data.
    internal unsafe struct UnifiedRenderDataInstancedDraw
    {
        private IntPtr m_RenderData;
        private Bounds m_WorldBounds;
        /// <summary>
        /// Stored plus one so that a default struct reads as -1, meaning all ranges; for example,
        /// range 2 is stored as 3.
        /// </summary>
        private int m_RangeIndexPlusOne;

        public UnifiedRenderDataInstancedDraw(U2D.UnifiedRenderData renderData, Bounds worldBounds)
            : this(renderData, worldBounds, -1)
        {
        }

        public UnifiedRenderDataInstancedDraw(U2D.UnifiedRenderData renderData, Bounds worldBounds, int rangeIndex)
        {
            if (renderData == null)
                throw new ArgumentNullException(nameof(renderData));
            if (!renderData.isValid)
                throw new InvalidOperationException("The UnifiedRenderData has been disposed.");
            ValidateRangeIndex(rangeIndex);

            // Only the native pointer is kept; later disposal of renderData is not checked again
            // here.
            m_RenderData = U2D.UnifiedRenderData.BindingsMarshaller.ConvertToNative(renderData);
            m_WorldBounds = worldBounds;
            m_RangeIndexPlusOne = rangeIndex + 1;
        }

        /// <summary>
        /// False for a default struct, whose pointer is zero.
        /// </summary>
        internal bool isCreated => m_RenderData != IntPtr.Zero;

        public Bounds worldBounds
        {
            get => m_WorldBounds;
            set => m_WorldBounds = value;
        }

        // -1 submits all ranges; non-negative submits the indexed specific draw range.
        public int rangeIndex
        {
            get => m_RangeIndexPlusOne - 1;
            set
            {
                ValidateRangeIndex(value);
                m_RangeIndexPlusOne = value + 1;
            }
        }

        private static void ValidateRangeIndex(int rangeIndex)
        {
            // Only values below -1 are rejected; no upper bound is checked here.
            if (rangeIndex < -1)
                throw new ArgumentOutOfRangeException(
                    nameof(rangeIndex),
                    rangeIndex,
                    "rangeIndex must be -1 (all ranges) or a draw range index.");
        }
    }
}
