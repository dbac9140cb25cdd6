// Stand-in for the engine's UnityEngine.ManagedStreamHelpers: the host reads, seeks and measures a managed Stream, results written to its pointers.
using System;
using System.IO;

namespace UnityEngine
{
    internal static class ManagedStreamHelpers
    {
        internal static unsafe void ManagedStreamRead(Span<byte> buffer, Stream stream, IntPtr returnValueAddress)
        {
            *(int*)returnValueAddress = stream.Read(buffer);
        }

        internal static unsafe void ManagedStreamSeek(long offset, uint origin, Stream stream, IntPtr returnValueAddress)
        {
            *(long*)returnValueAddress = stream.Seek(offset, (SeekOrigin)origin);
        }

        internal static unsafe void ManagedStreamLength(Stream stream, IntPtr returnValueAddress)
        {
            *(long*)returnValueAddress = stream.Length;
        }
    }
}
