public static partial class StringTokenMapping
{
    /// <summary>
    /// The low four bits of a key hold the token length, so tokens of different lengths never share a key.
    /// </summary>
    public static readonly ulong[] TokenLengthUL = { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12 };
}
