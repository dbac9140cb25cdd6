/*
 * Collects rectangles, a linear-output flag and named filter parameters into lists, then draws one
 * post-processing pass for all collected quads with a single instanced draw. Each list is uploaded
 * as a shader array into one reused property block. Draw returns false without drawing when mixed
 * parameters were written or instancing is unavailable. SetUniforms writes one quad's values as
 * single uniforms instead. Clear resets the batch but keeps parameter array objects for reuse.
 */
using System.Collections.Generic;
using UnityEngine.Pool;

namespace UnityEngine.UIElements.UIR
{
    // Renders one pass of many quads in a single instanced draw.
    class FilterInstanceBatch
    {
        /// <summary>
        /// Property IDs for the arrays this batch fills itself; IsReserved checks a name against
        /// six of these.
        /// </summary>
        static readonly int k_DestRectId = Shader.PropertyToID("_UIE_DestRect");
        static readonly int k_SourceUVRectId = Shader.PropertyToID("_UIE_SourceUVRect");
        static readonly int k_SourceReadRectId = Shader.PropertyToID("_UIE_SourceReadRect");
        static readonly int k_InputScaleOffsetId = Shader.PropertyToID("_UIE_InputScaleOffset");
        static readonly int k_InputUVRectId = Shader.PropertyToID("_UIE_InputUVRect");
        static readonly int k_OutputLinearId = Shader.PropertyToID("_UIE_OutputLinear");
        static readonly int k_MainTexId = Shader.PropertyToID("_MainTex");

        public static readonly Vector4 k_FullRect = new Vector4(0.0f, 0.0f, 1.0f, 1.0f);
        public static readonly Vector4 k_EmptyRect = new Vector4(1.0f, 1.0f, -1.0f, -1.0f);

        readonly List<Vector4> m_DestRects = new List<Vector4>();
        readonly List<Vector4> m_SourceUVRects = new List<Vector4>();
        readonly List<Vector4> m_SourceReadRects = new List<Vector4>();
        readonly List<Vector4> m_InputScaleOffsets = new List<Vector4>();
        readonly List<Vector4> m_InputUVRects = new List<Vector4>();
        readonly List<float> m_OutputLinear = new List<float>();

        /// <summary>
        /// Only the first m_ParameterCount entries are live; entries past it are kept so AddArray
        /// can reuse them after Clear.
        /// </summary>
        readonly List<ParameterArray> m_Parameters = new List<ParameterArray>();
        int m_ParameterCount;
        /// <summary>
        /// When set, Draw refuses the batch and returns false.
        /// </summary>
        bool m_WritesMixedParameters;

        readonly MaterialPropertyBlock m_Block = new MaterialPropertyBlock();

        /// <summary>
        /// Values of one named parameter; only the list that matches kind is filled and uploaded.
        /// </summary>
        class ParameterArray
        {
            public readonly List<float> floats = new List<float>();
            public readonly List<Vector4> vectors = new List<Vector4>();
            public readonly List<Matrix4x4> matrices = new List<Matrix4x4>();
            public int nameId;
            public FilterParameterKind kind;

            public void Clear()
            {
                floats.Clear();
                vectors.Clear();
                matrices.Clear();
            }

            public void Add(in FilterParameterValues.Entry entry)
            {
                switch (kind)
                {
                    case FilterParameterKind.Float:
                        floats.Add(entry.floatValue);
                        break;
                    case FilterParameterKind.Vector:
                        vectors.Add(entry.vector);
                        break;
                    // Any kind other than Float or Vector is treated as a matrix, here and in
                    // SetArray.
                    default:
                        matrices.Add(entry.matrix);
                        break;
                }
            }

            public void SetArray(MaterialPropertyBlock block)
            {
                switch (kind)
                {
                    case FilterParameterKind.Float:
                        block.SetFloatArray(nameId, floats);
                        break;
                    case FilterParameterKind.Vector:
                        block.SetVectorArray(nameId, vectors);
                        break;
                    default:
                        block.SetMatrixArray(nameId, matrices);
                        break;
                }
            }
        }

        /// <summary>
        /// _MainTex is not in this check, although Draw also sets it on the block.
        /// </summary>
        public static bool IsReserved(int nameId)
        {
            return nameId == k_DestRectId || nameId == k_SourceUVRectId || nameId == k_SourceReadRectId ||
                   nameId == k_InputScaleOffsetId || nameId == k_InputUVRectId || nameId == k_OutputLinearId;
        }

        /// <summary>
        /// The quad count is taken from the destination-rect list alone.
        /// </summary>
        public int count => m_DestRects.Count;

        public void Clear()
        {
            m_DestRects.Clear();
            m_SourceUVRects.Clear();
            m_SourceReadRects.Clear();
            m_InputScaleOffsets.Clear();
            m_InputUVRects.Clear();
            m_OutputLinear.Clear();
            // Only live arrays are cleared; nameId and kind are left as they are and AddArray
            // overwrites them.
            for (int i = 0; i < m_ParameterCount; i++)
                m_Parameters[i].Clear();
            m_ParameterCount = 0;
            m_WritesMixedParameters = false;
        }

        /// <summary>
        /// Linear search over live arrays only; returns null if nameId was not added since the last
        /// Clear.
        /// </summary>
        ParameterArray FindArray(int nameId)
        {
            for (int i = 0; i < m_ParameterCount; i++)
            {
                if (m_Parameters[i].nameId == nameId)
                    return m_Parameters[i];
            }
            return null;
        }

        ParameterArray AddArray(int nameId, FilterParameterKind kind)
        {
            // With 3 pooled arrays and m_ParameterCount 1, the second pooled array is reused; a
            // new one is allocated only when every pooled array is live.
            if (m_ParameterCount == m_Parameters.Count)
                m_Parameters.Add(new ParameterArray());
            ParameterArray a = m_Parameters[m_ParameterCount++];
            a.nameId = nameId;
            a.kind = kind;
            return a;
        }

        public bool Draw(in PostProcessingPass pass, RenderTexture target, Texture mainTexture, int inputTextureId, Texture inputTexture)
        {
            // An empty batch counts as success even though nothing is drawn.
            if (count == 0)
                return true;

            Material material = pass.material;
            // This check runs before any GL state is pushed, so a false return here leaves GL
            // untouched.
            if (m_WritesMixedParameters || !material.enableInstancing || !Utility.SupportsInstancedQuads())
                return false;

            // Sets the viewport to the whole target and a unit-square orthographic projection for
            // the quad rectangles.
            GL.PushMatrix();
            GL.Viewport(new Rect(0.0f, 0.0f, target.width, target.height));
            GL.LoadProjectionMatrix(ProjectionUtils.Ortho(0.0f, 1.0f, 1.0f, 0.0f, 0.0f, 1.0f));
            GL.modelview = Matrix4x4.identity;
            // The finally block pops the matrix even if setting up the block or drawing throws.
            try
            {
                MaterialPropertyBlock block = m_Block;
                // m_Block is shared across draws, so clearing it drops arrays left over from the
                // previous pass.
                block.Clear();
                SetTextures(block, mainTexture, inputTextureId, inputTexture);
                block.SetVectorArray(k_DestRectId, m_DestRects);
                block.SetVectorArray(k_SourceUVRectId, m_SourceUVRects);
                block.SetVectorArray(k_SourceReadRectId, m_SourceReadRects);
                block.SetVectorArray(k_InputScaleOffsetId, m_InputScaleOffsets);
                block.SetVectorArray(k_InputUVRectId, m_InputUVRects);
                block.SetFloatArray(k_OutputLinearId, m_OutputLinear);
                // Appends each live named parameter array after the built-in arrays.
                for (int i = 0; i < m_ParameterCount; i++)
                    m_Parameters[i].SetArray(block);

                return Utility.DrawInstancedQuads(material, pass.passIndex, block, count);
            }
            finally
            {
                GL.PopMatrix();
            }
        }

        /// <summary>
        /// Sets four of the reserved properties for one quad; the destination and source UV rects
        /// are not set here.
        /// </summary>
        public static void SetUniforms(MaterialPropertyBlock block, in FilterQuad filterQuad)
        {
            block.SetVector(k_SourceReadRectId, filterQuad.sourceReadRect);
            block.SetVector(k_InputScaleOffsetId, filterQuad.inputScaleOffset);
            block.SetVector(k_InputUVRectId, filterQuad.inputUVRect);
            // The bool is stored as 1 or 0 because the block holds it as a float.
            block.SetFloat(k_OutputLinearId, filterQuad.outputLinear ? 1.0f : 0.0f);
        }

        static void SetTextures(MaterialPropertyBlock block, Texture mainTexture, int inputTextureId, Texture inputTexture)
        {
            block.SetTexture(k_MainTexId, mainTexture);
            // The input texture is bound only when present, under the property ID the caller
            // supplies.
            if (inputTexture != null)
                block.SetTexture(inputTextureId, inputTexture);
        }
    }
}
