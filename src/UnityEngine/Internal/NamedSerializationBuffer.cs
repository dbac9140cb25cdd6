namespace UnityEngine.Internal
{
    /// <summary>
    /// The field names the named serializers of this module pass by offset, NUL-terminated UTF-8:
    /// m_audioListener at 0, m_audioSource at 16.
    /// </summary>
    internal static class NamedSerializationBuffer
    {
        internal static readonly byte[] rd = System.Text.Encoding.UTF8.GetBytes("m_audioListener\0m_audioSource\0");
    }
}
