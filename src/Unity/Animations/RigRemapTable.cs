using Unity.Entities;
using Unity.Mathematics;

namespace Unity.Animations
{
    /// <summary>
    /// Maps the channels of a source rig onto those of a destination rig, one list per channel
    /// kind, with the translation and rotation offsets that the mappings' OffsetIndex selects.
    /// </summary>
    internal struct RigRemapTable
    {
        public BlobArray<ChannelMap> TranslationMappings;
        public BlobArray<ChannelMap> RotationMappings;
        public BlobArray<ChannelMap> ScaleMappings;
        public BlobArray<ChannelMap> FloatMappings;
        public BlobArray<ChannelMap> IntMappings;
        public BlobArray<ChannelMap> EntityIdMappings;
        public BlobArray<ChannelMap> SocketMappings;
        public BlobArray<int> SortedLocalToCharacterTREntries;
        public int LocalToParentTRCount;
        public BlobArray<float3> TranslationOffsets;
        public BlobArray<quaternion> RotationOffsets;

        public struct ChannelMap
        {
            public int SourceIndex;
            public int DestinationIndex;
            public int OffsetIndex;
        }
    }
}
