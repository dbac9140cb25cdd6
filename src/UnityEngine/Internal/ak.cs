namespace UnityEngine.Internal
{
    /// <summary>
    /// The module's table of serialized field names, each NUL-terminated UTF-8 at a fixed offset.
    /// Only GUISettings' names, from offset 188, are read here; the bytes before them stay zero.
    /// </summary>
    internal static class ak
    {
        internal static readonly byte[] lef = [.. new byte[188], .. "m_DoubleClickSelectsWord\0m_TripleClickSelectsLine\0m_CursorColor\0m_CursorFlashSpeed\0m_SelectionColor\0"u8];
    }
}
