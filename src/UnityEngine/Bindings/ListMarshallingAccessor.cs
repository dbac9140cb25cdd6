using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace UnityEngine.Bindings
{
    /// <summary>
    /// A List marshalled in place: its elements are read as they are and refilled to the native
    /// length; a null list is created when native code hands elements back. GetList gives the list.
    /// </summary>
    public struct ListMarshallingAccessor<T, U> : IMarshallingAccessor<T>
    {
        List<T> m_List;

        public ListMarshallingAccessor(List<T> list)
        {
            m_List = list;
        }

        public Span<T> Resize(int length)
        {
            m_List ??= new List<T>(length);
            CollectionsMarshal.SetCount(m_List, length);
            return CollectionsMarshal.AsSpan(m_List);
        }

        public int Capacity => m_List?.Capacity ?? 0;

        public ReadOnlySpan<T> AsSpan() => CollectionsMarshal.AsSpan(m_List);

        public List<T> GetList() => m_List;
    }
}
