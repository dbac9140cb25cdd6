// Stand-in for the engine's serialization streams' value calls (booleans, floats, alignment, named meta groups): a value is kept, or handed back, in order; a named value under its meta groups' names joined by '/'.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace UnityEngine.Serialization
{
    public partial class SerializedStateWriter
    {
        public void WriteBoolean(bool value) => Written.Add(value);
        public void WriteSingle(float value) => Written.Add(value);

        // Padding of the engine's stream; a list of values has none.
        public void Align() { }
    }

    public partial class SerializedStateReader
    {
        public bool ReadBoolean() => (bool)ToRead.Dequeue();
        public float ReadSingle() => (float)ToRead.Dequeue();
        public void Align() { }
    }

    public partial class SerializedNamedStateWriter
    {
        readonly List<string> m_Groups = new List<string>();

        string PathOf(IntPtr name) => string.Join("/", [.. m_Groups, Marshal.PtrToStringUTF8(name)]);

        public void WriteBoolean(bool value, IntPtr name) => Written.Add((PathOf(name), value));
        public void WriteSingle(float value, IntPtr name) => Written.Add((PathOf(name), value));
        public void Align() { }
        public void BeginMetaGroup(IntPtr name) => m_Groups.Add(Marshal.PtrToStringUTF8(name));
        public void EndMetaGroup() => m_Groups.RemoveAt(m_Groups.Count - 1);
    }

    public partial class SerializedNamedStateReader
    {
        readonly List<string> m_Groups = new List<string>();

        string PathOf(IntPtr name) => string.Join("/", [.. m_Groups, Marshal.PtrToStringUTF8(name)]);

        public bool ReadBoolean(IntPtr name) => (bool)ToRead[PathOf(name)];
        public float ReadSingle(IntPtr name) => (float)ToRead[PathOf(name)];
        public void Align() { }
        public void BeginMetaGroup(IntPtr name) => m_Groups.Add(Marshal.PtrToStringUTF8(name));
        public void EndMetaGroup() => m_Groups.RemoveAt(m_Groups.Count - 1);
    }
}
