// Stand-in for the engine's serialization streams (UnityEngine.Serialization.SerializedStateWriter and
// Reader, their named forms, PPtrRemapper): a writer keeps what is written, in order, with the field
// name a named writer is given; a reader hands back what the engine queued for it; the remapper
// replaces an object by the one registered for it.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace UnityEngine.Serialization
{
    public partial class SerializedStateWriter
    {
        public static SerializedStateWriter Instance { get; } = new SerializedStateWriter();

        internal readonly List<object> Written = new List<object>();

        public void WriteUnityEngineObject(object value) => Written.Add(value);
    }

    public partial class SerializedStateReader
    {
        public static SerializedStateReader Instance { get; } = new SerializedStateReader();

        internal readonly Queue<object> ToRead = new Queue<object>();

        public object ReadUnityEngineObject() => ToRead.Dequeue();
    }

    public partial class SerializedNamedStateWriter
    {
        public static SerializedNamedStateWriter Instance { get; } = new SerializedNamedStateWriter();

        internal readonly List<(string Name, object Value)> Written = new List<(string, object)>();

        /// <summary>name points at the field's name, NUL-terminated UTF-8.</summary>
        public void WriteUnityEngineObject(object value, IntPtr name) => Written.Add((Marshal.PtrToStringUTF8(name), value));
    }

    public partial class SerializedNamedStateReader
    {
        public static SerializedNamedStateReader Instance { get; } = new SerializedNamedStateReader();

        internal readonly Dictionary<string, object> ToRead = new Dictionary<string, object>();

        public object ReadUnityEngineObject(IntPtr name) => ToRead[Marshal.PtrToStringUTF8(name)];
    }

    public partial class PPtrRemapper
    {
        public static PPtrRemapper Instance { get; } = new PPtrRemapper();

        internal readonly Dictionary<object, object> Replacements = new Dictionary<object, object>();

        public object GetNewInstanceToReplaceOldInstance(object value) => Replacements.TryGetValue(value, out var replacement) ? replacement : value;
    }
}
