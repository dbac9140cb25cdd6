// Stand-in for the uGUI package's UnityEngine.UI.VertexHelper: the vertex list a graphic fills.
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public partial class VertexHelper
    {
        readonly List<UIVertex> m_Vertices = new List<UIVertex>();

        public int currentVertCount => m_Vertices.Count;

        public void Clear() => m_Vertices.Clear();

        public void AddVert(UIVertex v) => m_Vertices.Add(v);

        public void PopulateUIVertex(ref UIVertex vertex, int i) => vertex = m_Vertices[i];

        public void SetUIVertex(UIVertex vertex, int i) => m_Vertices[i] = vertex;
    }
}
