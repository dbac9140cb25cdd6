namespace Unity.Private.Scripting
{
    internal enum AlcLeakDetectionMode
    {
        /// <summary>
        /// Explicit numbers mean that reordering members leaves their int values unchanged.
        /// </summary>
        Off = 0,
        GCTriggered = 1, // to be on with every GC
        EachReload = 2, // to be on with every assembly reload
    }
}
