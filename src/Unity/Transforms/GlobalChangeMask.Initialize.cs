namespace Unity.Transforms
{
    internal static partial class GlobalChangeMaskCache
    {
        /// <summary>
        /// The engine's change masks for a moved or rotated transform: the bits of the systems that
        /// read only the node's local transform, its global one, and only its children's.
        /// </summary>
        internal struct ChangeMasks
        {
            public ulong LocalOnly;
            public ulong Common;
            public ulong ChildrenOnly;
        }

        /// <summary>
        /// cache points at the engine's ChangeMasks, which stay where they are.
        /// </summary>
        internal static void Initialize(System.IntPtr cache) => s_Ptr.Data = cache;

        internal static unsafe ref ChangeMasks TRChanged => ref *(ChangeMasks*)s_Ptr.Data;
    }
}
