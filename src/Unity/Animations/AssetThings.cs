/*
 * Declares the data layouts shared by the animation code. These cover rig definitions built from
 * skeleton nodes, socket nodes and default values, and the binding type codes. They also cover
 * single-float element wrappers, event and markup records, human pose blocks and clip curve
 * headers. Many structs use explicit field offsets and a fixed total Size, so their byte layout is
 * pinned and nested blocks must keep the same sizes. StreamedClipMemory instead holds raw
 * pointers, counters and an output capacity for reading a streamed clip.
 */
using System.Runtime.InteropServices;
using Unity.Mathematics;
using System;
using Unity.Burst;
using Unity.Collections;
using Unity.Entities;
using Unity.IntegerTime;
using UnityEngine;

#pragma warning disable 660, 661

namespace Unity.Animations
{
    //-------------------------------------------------------------------------------
    [GenerateTestsForBurstCompatibility]
    public struct RigDefinition
    {
        internal const int BlobVersion = 2;
        /// <summary>
        /// Skeleton, Bindings and the two blob arrays live inside the same blob, so a RigDefinition
        /// is only meaningful when accessed through its blob reference and not copied out on its
        /// own.
        /// </summary>
        public Skeleton                       Skeleton;
        public BindingSet                     Bindings;
        public BlobArray<AnimatedData>        DefaultValues;
        public BlobArray<SocketNode>          SocketValues;
        public Int32                          RootMotionBoneIndex;
    }
    
    [GenerateTestsForBurstCompatibility]
    public struct SkeletonNode
    {
        public StringHash Id;
        public int ParentIndex;

        public float3 LocalTranslationDefaultValue;
        public quaternion LocalRotationDefaultValue;
        public float3 LocalScaleDefaultValue;
    }
    
    [GenerateTestsForBurstCompatibility]
    public struct SocketNode
    {
        public StringHash Id;
        public quaternion LocalRotationValue;
        public float3 LocalTranslationValue;
        public float3 LocalScaleValue;
        public int BoneParentIndex;
    }


    /// <summary>
    /// Values run implicitly from kUnbound = 0. The four transform kinds take 1 to 4, and
    /// kMinSinglePropertyBinding is 5. Because kBindFloat reuses 5, the single-property kinds run
    /// from 5 to 11. Inserting a member before a marker shifts every later value.
    /// </summary>
    internal enum BindType
    {
        kUnbound = 0,
        kBindTransformPosition,
        kBindTransformRotation,
        kBindTransformScale,
        kBindTransformEuler,
        kMinSinglePropertyBinding,
        kBindFloat = kMinSinglePropertyBinding,   // binding to a float
        kBindFloatToBool,       // binding to a float - will cast to bool
        kBindGameObjectActive,  // binding to the gameObject active state: (float > 0) will set active.
        kBindMuscle,            // macro for 'normal' muscles
        kBindScriptObjectReference,  // used by constraints to store ref to constrained object
        kBindFloatToInt,        // binding to a int
        kBindDiscreteInt,       // binding for a int/enum property
        /// <summary>
        /// The explicit 20 restarts numbering, so the values 12 to 19 belong to no member, and
        /// kBlendShapeWeightBinding shares 20 with this marker.
        /// </summary>
        kMinCustomBinding = 20,
        kBlendShapeWeightBinding = kMinCustomBinding,     // special weight (0-100) which takes into account if the blend shape is two sided or not
        kRendererMaterialPPtrBinding,               // binding to a specific material (ptr attribs)
        kRendererMaterialPropertyBinding,           // binding to a specific material property (color,float,texenv attribs)
        kSpriteRendererPPtrBinding,               // binding to a specific material (ptr attribs)
        kMonoBehaviourPropertyBinding,              // to a specific animatable property, as exposed by IExposedPropertyTable with a ptr binding
        kLightPropertyBinding,                       // binding to light properties, includes legacy stuff
        kRendererOtherPropertyBinding,               // binding to a random property on an renderer
        kParticleSystemPropertyBindings,            // collection of ParticleSystem bindings
        kRectTransformPropertyBindings,             // collection of RectTransform bindings
        kLineRendererPropertyBindings,              // collection of LineRenderer bindings
        kTrailRendererPropertyBindings,             // collection of TrailRenderer bindings
        kPositionConstraintPropertyBindings,        // bindings for [Weight,Offset,Active[Shader?]]
        kRotationConstraintPropertyBindings,        // bindings for [Weight,Offset,Active[Shader?]] NOTE: it's the same bindings as the Position constraint...
        kScaleConstraintPropertyBindings,           // bindings for [Weight,Active[Shader?]]
        kAimConstraintPropertyBindings,             // bindings for [Weight + AimConstraint bindings + Active[Shader?]]
        kParentConstraintPropertyBindings,          // bindings for [Weight + constraint bindings + Active[Shader?]]
        kLookAtConstraintPropertyBindings,          // bindings for [Weight + constraint bindings + Active[Shader?]]
        kCameraPropertyBindings,                    // bindings for various camera properties
        kVisualEffectPropertyBindings,              // bindings for visual effect graph properties exposed
        kParticleForceFieldPropertyBinding,         // bindings for particle force field
        kUserDefinedBinding,                        // Used by user defined components, with IAnimationChannel
        kMeshFilterBinding,                         // Binding to IMeshUpdater
        kUIToolkitBinding,
        /// <summary>
        /// Counting on from 20, this member ends up as 43. That is one past the highest kind, not
        /// the number of named members, because of the gap at 12 to 19 and the two shared marker
        /// values.
        /// </summary>
        kAllBindingCount,
    }
    
    public struct AnimatedData
    {
        internal float Value;
    }

    public struct WeightData
    {
        internal float Value;
    }

    internal struct PoseStore
    {
        public float Value;
    }

    internal struct PoseMaskStore
    {
        public float Value;
    }

    internal struct CachedPoseWeight
    {
        public float Value;
    }

    internal struct CachedPoseInfo
    {
        public ulong  PhaseTagHash;
        public Int32  Priority;
        public Int32  PoseIndex;
    }

    //-------------------------------------------------------------------------------
    // Clip
    [StructLayout(LayoutKind.Explicit, Size = 32)]
    internal struct MarkupMetadataBlob
    {
        /// <summary>
        /// The two 8-byte longs fill bytes 0 to 15, and the 4-byte fields follow at 16, 20 and 24.
        /// The single byte at 28 leaves bytes 29 to 31 as padding up to Size 32.
        /// </summary>
        [FieldOffset( 0)]
        public long StartTime;
        [FieldOffset( 8)]
        public long Duration;
        [FieldOffset(16)]
        public uint TypeHash;

        [FieldOffset(20)]
        public int MarkupDataOffset;
        [FieldOffset(24)]
        public int MarkupSize;
        [FieldOffset(28)]
        public byte IsRanged;
    };

    public struct GatheredAnimationEvent
    {
        public int            EventIndex;
        public StringHash     FunctionName;
        public float          FloatParameter;
        public int            IntParameter;
        public StringHash     StringParameter;
        public EntityId       ObjectReferenceParameter;
        public DiscreteTime   Time;
        public int            Loop;
    }


    /// <summary>
    /// The three floats use bytes 0 to 11, and Size 16 pads the struct to 16 bytes. That is why
    /// TrsX can place its components at 0, 16 and 32.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 16)]
    internal struct Float3
    {
        [FieldOffset(0)]
        public float x;
        [FieldOffset(4)]
        public float y;
        [FieldOffset(8)]
        public float z;
    }
    
    [StructLayout(LayoutKind.Explicit, Size = 16)]
    internal struct Float4
    {
        [FieldOffset(0)]
        public float x;
        [FieldOffset(4)]
        public float y;
        [FieldOffset(8)]
        public float z;
        [FieldOffset(12)]
        public float w;
    }

    /// <summary>
    /// Translation, rotation and scale each take a 16-byte block, giving 3 × 16 = 48 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 48)]
    internal struct TrsX
    {
        [FieldOffset( 0)]
        public Float3 t;
        [FieldOffset(16)]
        public Float4 q;
        [FieldOffset(32)]
        public Float3 s;
    }
    
    /// <summary>
    /// Trace of the offsets: root TrsX uses 0 to 47, and the look-at blocks use 48 to 63 and 64 to
    /// 79. Four 96-byte goals start at 80, 176, 272 and 368 and end at 464. Two 144-byte hand poses
    /// start at 464 and 608 and end at 752. The 55-float DoF array takes 220 bytes, up to 972. The
    /// last block starts at 976 and holds 21 × 4 = 84 floats, 336 bytes, ending exactly at 1312.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 1312)]
    internal struct HumanPose
    {
        /// <summary>
        /// GoalCount matches the four explicit goal fields. DoFCount and TDoFCount size the fixed
        /// buffers below, so changing either one invalidates the offsets and the total Size.
        /// </summary>
        public const Int32 GoalCount = 4;
        public const Int32 DoFCount = 55;
        public const Int32 TDoFCount = 21;
        
        [FieldOffset(   0)]
        public TrsX      m_RootX;
        [FieldOffset(  48)]
        public Float3    m_LookAtPosition;
        [FieldOffset(  64)]
        public Float4    m_LookAtWeight;
        [FieldOffset(  80)]
        public HumanGoal m_Goal0;
        [FieldOffset( 176)]
        public HumanGoal m_Goal1;
        [FieldOffset( 272)]
        public HumanGoal m_Goal2;
        [FieldOffset( 368)]
        public HumanGoal m_Goal3;
        [FieldOffset( 464)]
        public HandPose  m_LeftHandPose;
        [FieldOffset( 608)]
        public HandPose  m_RightHandPose;
        [FieldOffset( 752)]
        public unsafe fixed float  m_DoFArray[DoFCount];
        /// <summary>
        /// Each of the TDoFCount entries takes four consecutive floats in this flat buffer.
        /// </summary>
        [FieldOffset( 976)]
        public unsafe fixed float  m_TDoFArrayData[TDoFCount*4];
    }
    
    /// <summary>
    /// The TrsX takes 0 to 47, and the two weights sit at 48 and 52. Bytes 56 to 63 are skipped so
    /// the hint starts at 64, the hint weight sits at 80, and the rest up to 96 is padding.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 96)]
    internal struct HumanGoal
    {
        [FieldOffset(  0)]
        public TrsX      m_X;
        [FieldOffset( 48)]
        public float     m_WeightT;
        [FieldOffset( 52)]
        public float     m_WeightR;
        [FieldOffset( 64)]
        public Float3    m_HintT;
        [FieldOffset( 80)]
        public float     m_HintWeightT;
    }
    
    /// <summary>
    /// Grab TrsX uses 0 to 47, and DoFCount floats add 20 × 4 = 80 bytes up to 128. The four scalar
    /// floats then fill 128 to 143, matching Size 144.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 144)]
    internal struct HandPose
    {
        public const Int32  DoFCount = 20;
            
        [FieldOffset(  0)]
        public TrsX        m_GrabX;
        [FieldOffset(  48)]
        public unsafe fixed float  m_DoFArray[DoFCount];
        [FieldOffset( 128)]
        public float       m_Override;
        [FieldOffset( 132)]
        public float       m_CloseOpen;
        [FieldOffset( 136)]
        public float       m_InOut;
        [FieldOffset( 140)]
        public float       m_Grab;
    }
    
    internal struct CurveKey
    {
        public int curveIndex;
        public float4 coeff;
    }

    internal struct CurveTimeData
    {
        public float time;
        public uint count;
    }
    
    internal struct StreamedCacheItem
    {
        public float time;
        public float4 coeff;
    }
    
    /// <summary>
    /// Two adjacent 4-byte floats fill the 8 bytes with no padding.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 8)]
    internal struct ValueDelta
    {
        [FieldOffset(0)] public float m_Start;
        [FieldOffset(4)] public float m_Stop;
    };

    internal enum BindingChannel
    {
        Translation,
        Rotation,
        Scale,
        Float,
        Int,
        EntityId
    }

    /// <summary>
    /// Flags combine by OR: Orientation | PositionXZ gives 5, and all three together give 7, while
    /// None (0) means no flag is set.
    /// </summary>
    [Flags]
    internal enum RootMotionLoopBlend : byte
    {
        None           = 0,
        Orientation    = 1 << 0,
        PositionY      = 1 << 1,
        PositionXZ     = 1 << 2
    }

    internal enum RootMotionSource : byte
    {
        None,
        Motion,
        Root,
        Bone,
    }
    
    public enum RigRemapSpace : byte
    {
        LocalToParent,
        LocalToCharacter
    }

    /// <summary>
    /// The generic form adds a DefaultValue whose type is limited to value types by the struct
    /// constraint.
    /// </summary>
    internal interface IAnimationChannel
    {
        StringHash Id { get; set; }
    }

    internal interface IAnimationChannel<T> : IAnimationChannel where T : struct
    {
        T DefaultValue { get; set; }
    }
        
    //-------------------------------------
    public enum FreeformBlendSpace2DMode
    {
        Directional,  //!< CompiledFreeform of directional blend type.
        Cartesian     //!< CompiledFreeform of cartesian blend type.
    }
    
    public enum TimeControlState
    {
        Stopped,
        Paused,
        Playing
    }

    /// <summary>
    /// Three clip headers sit back to back: streamed at 0 to 23, dense at 24 to 55 and constant at
    /// 56 to 71, giving 72. Each offset here equals the previous struct's declared Size.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 72)]
    internal struct ClipCurves
    {
        [FieldOffset(0)]
        public StreamedClip m_StreamedClip;
        [FieldOffset(24)]
        public DenseClip m_DenseClip;
        [FieldOffset(56)]
        public ConstantClip m_ConstantClip;
    }

    /// <summary>
    /// The uint at 0 is followed by a skipped 4 to 7 so the offset pointer starts at 8. The two
    /// ushort counts then sit at 16 and 18 within the 24-byte Size.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 24)]
    internal struct StreamedClip
    {
        [FieldOffset(0)]
        public uint dataSize;
        [FieldOffset(8)]
        public OffsetPtr data;
        [FieldOffset(16)]
        public ushort curveCount;
        [FieldOffset(18)]
        public ushort discreteCurveCount;
    }
    
    /// <summary>
    /// Five 4-byte fields fill 0 to 19, and bytes 20 to 23 are skipped so the sample array pointer
    /// starts at 24.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 32)]
    internal struct DenseClip
    {
        [FieldOffset(0)]
        public int m_FrameCount;
        [FieldOffset(4)]
        public uint m_CurveCount;
        [FieldOffset(8)]
        public float m_SampleRate;
        [FieldOffset(12)]
        public float m_BeginTime;
        [FieldOffset(16)]
        public uint m_SampleArraySize;
        [FieldOffset(24)]
        public OffsetPtr m_SampleArray;
    }

    /// <summary>
    /// The uint count at 0 is followed by padding so the data pointer starts at 8 within the
    /// 16-byte Size.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 16)]
    internal struct ConstantClip
    {
        [FieldOffset(0)]
        public uint curveCount;
        [FieldOffset(8)]
        public OffsetPtr data;
    }

    /// <summary>
    /// Unlike the headers above, this struct has default sequential layout. It holds raw pointers,
    /// so every copy refers to the same caches, root indices, output buffer, clip and owner memory.
    /// </summary>
    internal struct StreamedClipMemory
    {
        public unsafe StreamedCacheItem* caches;
        public ushort cacheCount;
        public ushort discreteCacheCount;
        public float time;
        public uint readByteOffset;
        public bool rootMotionOnly;
        public unsafe int* rootCurveIndices;
        public int rootCurveCount;
        public unsafe float* output;
        public unsafe ClipCurves* clip;
        public int curveCount;
        public int outputCapacity;
        public unsafe ClipSamplingCacheData* owner;
        public bool capacityErrorLogged;
    }
}
