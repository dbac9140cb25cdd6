/*
 * VertexAttributeDescriptor is a value type that names one vertex attribute by its kind, element
 * format, component count and stream index. Its equality, hash and operators all compare these
 * four values, so two descriptors with the same fields are interchangeable as dictionary keys.
 */
using System;

using UnityEngine;

namespace UnityEngine.Rendering
{
    public struct VertexAttributeDescriptor : IEquatable<VertexAttributeDescriptor>
    {
        VertexAttribute  m_AttributeType;
        VertexAttributeFormat m_Format;
        int    m_Dimension;
        int    m_Stream;

        /// <summary>
        /// With no arguments it describes a 3-component Float32 Position attribute in stream 0; the
        /// fields are set through the property setters.
        /// </summary>
        public VertexAttributeDescriptor(
                VertexAttribute attribute = VertexAttribute.Position,
                VertexAttributeFormat format = VertexAttributeFormat.Float32,
                int dimension = 3,
                int stream = 0)
        {
            this.attribute = attribute;
            this.format = format;
            this.dimension = dimension;
            this.stream = stream;
        }

        public VertexAttribute attribute { get { return m_AttributeType; } set { m_AttributeType = value; } }
        public VertexAttributeFormat format { get { return m_Format; } set { m_Format = value; } }
        public int dimension { get { return m_Dimension; } set { m_Dimension = value; } }
        public int stream { get { return m_Stream; } set { m_Stream = value; } }

        public override string ToString()
        {
            return string.Format("(attr={0} fmt={1} dim={2} stream={3})", attribute, format, dimension, stream);
        }

        public override int GetHashCode()
        {
            // Simple xor does not work well because binary ops are commutative.
            int hash = 17;
            // Each step is hash*23 + field, so swapping two fields changes the result. For
            // example, dimension 3 then stream 0 gives a different hash from dimension 0 then
            // stream 3.
            hash = hash * 23 + (int)attribute;
            hash = hash * 23 + (int)format;
            hash = hash * 23 + dimension;
            hash = hash * 23 + stream;
            return hash;
        }

        public override bool Equals(System.Object other)
        {
            // A null or a boxed value of any other type gives false before the cast is tried.
            return other is VertexAttributeDescriptor && Equals((VertexAttributeDescriptor)other);
        }

        public bool Equals(VertexAttributeDescriptor other)
        {
            return (attribute == other.attribute &&
                    dimension == other.dimension &&
                    format == other.format &&
                    stream == other.stream);
        }

        /// <summary>
        /// Both operators call Equals, so ==, != and Equals always agree.
        /// </summary>
        public static bool operator==(VertexAttributeDescriptor lhs, VertexAttributeDescriptor rhs)
        {
            return lhs.Equals(rhs);
        }

        public static bool operator!=(VertexAttributeDescriptor lhs, VertexAttributeDescriptor rhs)
        {
            return !lhs.Equals(rhs);
        }
    }
}
