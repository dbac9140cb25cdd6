/*
 * Holds one shared byte array that is null until some code assigns it.
 */
namespace UnityEngine.Internal
{
    internal static class BufferHolder
    {
        internal static byte[] Bytes;
    }
}
