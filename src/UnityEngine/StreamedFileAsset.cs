/*
 * An engine Object whose contents are read through native calls. CreateFileHandle reports a bool
 * and yields an IntPtr through its out parameter, LoadData fills a managed byte buffer using such
 * a handle, ReleaseFileHandle takes the handle back, and size gives the total length. These read
 * calls are internal, so outside code goes through the Stream returned by CreateStream.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine.Bindings;

namespace UnityEngine
{
    public class StreamedFileAsset : Object
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [ThreadAndSerializationSafe]
        internal extern uint LoadData(byte[] buffer, uint offset, ulong position, uint size, IntPtr fileHandle);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [ThreadAndSerializationSafe]
        internal static extern bool CreateFileHandle(StreamedFileAsset streamedFileAsset, out IntPtr fileHandle);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [ThreadAndSerializationSafe]
        internal static extern void ReleaseFileHandle(IntPtr fileHandle);

        /// <summary>
        /// Each call builds a new StreamedFileAssetStream around this asset.
        /// </summary>
        public System.IO.Stream CreateStream()
        {
            return new StreamedFileAssetStream(this);
        }

        [ThreadAndSerializationSafe]
        public extern ulong size { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
