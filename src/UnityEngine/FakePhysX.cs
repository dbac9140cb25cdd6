/*
 * Declares plain data types and enums with no methods, fields only, so every struct here is a
 * value type whose default has zeroed numbers and null reference fields. Several enums hold bit
 * values meant to be OR-ed, and some enums mirror each other's numeric values so they can be cast
 * across. Arrays and class-typed fields inside these structs are references, so copying a struct
 * shares them.
 */
using System;

namespace UnityEngine
{
    [Serializable]
    public struct PerInstanceData
    {
        public Vector3 LocalPosition;
        public Vector3 LocalEulerAngles;
        public Vector3 LocalScale;
    }

    [Serializable]
    public struct PerInstanceDataCompressed
    {
        /// <summary>
        /// The default value of this struct holds a null array, so code reading it must check for
        /// null before using its length or contents.
        /// </summary>
        public byte[] instanceData;
    }

    [Serializable]
    public struct PerInstanceDataUniformScale
    {
        public Vector3 LocalPosition;
        public Vector3 LocalEulerAngles;
        /// <summary>
        /// This variant stores scale as one float instead of the three-axis Vector3 in
        /// PerInstanceData, so one value applies to all axes.
        /// </summary>
        public float LocalScale;
    }

    [Serializable]
    public struct PerInstanceDataUniformScaleCompressed
    {
        public byte[] instanceData;
    }

    public enum ProfilerGroup
    {
        kProfilerRender = 0,
        kProfilerScripts = 1,
        kProfilerGUI = 2,
        kProfilerPhysics = 3,
        kProfilerAnimation = 4,
        kProfilerAI = 5,
        kProfilerAudio = 6,
        kProfilerVideo = 7,
        kProfilerParticles = 8,
        kProfilerGi = 9,
        kProfilerNetwork = 10,
        kProfilerLoading = 11,
        kProfilerOther = 12,
        kProfilerGC = 13,
        kProfilerVSync = 14,
        kProfilerOverhead = 15,
        kProfilerPlayerLoop = 16,
        kProfilerDirector = 17,
        kProfilerVR = 18,
        kProfilerNativeMem = 19,
        kProfilerInternal = 20,
        kProfilerFileIO = 21,
        /// <summary>
        /// This equals the number of members before it, 0 through 21, so it can size an array
        /// indexed by group; any new group must go before it and this value must rise by one.
        /// </summary>
        kProfilerGroupCount = 22
    }

    public enum JobType
    {
        Single = 0,
        ParallelFor = 1
    }

    public interface IJob
    {
        void Execute();
    }

    public interface IJobParallelFor
    {
        void Execute(int index);
        void Complete();
    }

    public enum EVehicleDifferential4WType
    {
        LimitedSlip_4W = 0,
        LimitedSlip_FrontDrive = 1,
        LimitedSlip_RearDrive = 2,
        Open_4W = 3,
        Open_FrontDrive = 4,
        Open_RearDrive = 5,
    }

    public enum EWheelSweepType
    {
        SimpleAndComplex = 0,
        Simple = 1,
        Complex = 2
    }

    public enum GlobalParametersName
    {
        doRenderloopPatchForMotionVector = 0,
        motionVectorClearDepthAfterFullScreenQuad_bool = 1,
        useMotionVectorRenderloopPatchForMsaa_bool = 2,
        useDepthPassShadowWhichDontUnstanand_bool = 3,
        useGlobalProjectionMatrixJitter_bool = 4
    }

    [Serializable]
    public struct HierarchicalLodMesh
    {
        public Mesh mesh;
        public Material[] materials;
        public float lodDistance;
        public float screenRelativeTransitionHeight;
    }

    public enum LightmapCombineMode
    {
        None = 0,
        CombineShadowMaskWithLightmap = 1
    }

    public enum LightProbeGroupMask
    {
        LightProbeGroupMaskNone = 0,
        LightProbeGroupMaskExcludeMask1 = 1
    }

    public enum ParticleSystemUnusedModule
    {
        Emission = 0,
        Shape = 1,
        VelocityOverLifetime = 2,
        LimitVelocityOverLifetime = 3,
        InheritVelocity = 4,
        ForceOverLifetime = 5,
        ColorOverLifetime = 6,
        ColorBySpeed = 7,
        SizeOverLifetime = 8,
        SizeBySpeed = 9,
        RotationOverLifetime = 10,
        RotationBySpeed = 11,
        ExternalForces = 12,
        Noise = 13,
        Collision = 14,
        SubEmitters = 15,
        TextureSheetAnimation = 16,
        Lights = 17,
        Trail = 18,
        CustomData = 19
    }

    public enum ParticleSystemTrailMode
    {
        PerParticle = 0,
        Ribbon = 1
    }

    /// <summary>
    /// Unlike the per-instance structs above, this struct carries no [Serializable] attribute.
    /// </summary>
    public struct ReplicatedVehicleState
    {
        public float steeringInput;
        public float throttleInput;
        public float brakeInput;
        public float handbrakeInput;
        public float LeftThrust;
        public float RightThrust;
        public float LeftBrake;
        public float RightBrake;
        public int currentGear;
    }

    public enum ScheduleMode
    {
        Run = 0,
        Batched = 1
    }

    public enum SetActiveRenderTextureFlags
    {
        kFlagNone = 0,
        kFlagDontSetViewport = 1,
        kFlagForceResolve = 2,
        kFlagDontRestoreColor = 4,
        kFlagDontRestoreDepth = 8,
        /// <summary>
        /// This is kFlagDontRestoreColor and kFlagDontRestoreDepth combined, 4 | 8 = 12, so testing
        /// with (flags &amp; kFlagDontRestore) != 0 is true if either bit is set.
        /// </summary>
        kFlagDontRestore = 12,
        kFlagForceSetRT = 16,
        kFlagDontResolve = 32,
        kFlagReadOnlyDepth = 64,
        kFlagReadOnlyStencil = 128,
        /// <summary>
        /// Every value after kFlagNone is a single bit, so several flags can be OR-ed into one
        /// value even though the enum has no [Flags] attribute.
        /// </summary>
        kFlagUseVRS = 256
    }

    public enum ShadingRate
    {
        /// <summary>
        /// The values are explicit and not contiguous, with no members for 38570, 38571 or 38573,
        /// so stepping by one from a member can produce a value with no name.
        /// </summary>
        SHADING_RATE_1X1_PIXELS = 38566,
        SHADING_RATE_1X2_PIXELS = 38567,
        SHADING_RATE_2X1_PIXELS = 38568,
        SHADING_RATE_2X2_PIXELS = 38569,
        SHADING_RATE_4X2_PIXELS = 38572,
        SHADING_RATE_4X4_PIXELS = 38574
    }

    public enum ShadowMaskMode
    {
        PerScene = 0,
        Full = 1,
        Distance = 2
    }

    public struct StreamingTextureGroup
    {
        public string name;
        public int minLODSize;
        public int maxLODSize;
        public int lodBias;
        public int streamingPriority;
        public int uniqueID;
    }

    public enum ThreadAffinity
    {
        AnyCore = 0,
        AnyBigCore = 1,
        AnyMidCore = 2,
        AnyLittleCore = 3,
        AnyBigAndMidCore = 4,
        AnyLittleAndMidCore = 5
    }

    public struct TireConfigMaterialFriction
    {
        public PhysicMaterial physicalMaterial;
        public float frictionScale;
    }

    public struct VehicleDebugInfo
    {
        public float forwardSpeedKmH;
        public float steering;
        public float throttle;
        public float brake;
        public float RPM;
        public float gear;
    }

    public struct VehicleDifferential4WData
    {
        public EVehicleDifferential4WType differentialType;
        public float frontRearSplit;
        public float frontLeftRightSplit;
        public float rearLeftRightSplit;
        public float centreBias;
        public float frontBias;
        public float rearBias;
    }

    public struct VehicleEngineData
    {
        public AnimationCurve torqueCurve;
        public float maxRPM;
        public float mOI;
        public float dampingRateFullThrottle;
        public float dampingRateZeroThrottleClutchEngaged;
        public float dampingRateZeroThrottleClutchDisengaged;
    }

    public struct VehicleGearData
    {
        public float ratio;
        public float downRatio;
        public float upRatio;
    }

    public struct VehicleInputRate
    {
        public float riseRate;
        public float fallRate;
    }

    public struct VehicleTransmissionData
    {
        public bool isUseGearAutoBox;
        public float gearSwitchTime;
        public float gearAutoBoxLatency;
        public float finalRatio;
        /// <summary>
        /// Copying this struct copies only the reference to this array, so every copy shares and
        /// sees edits to the same gear entries; it is null in a default value.
        /// </summary>
        public VehicleGearData[] forwardGears;
        public float reverseGearRatio;
        public float neutralGearUpRatio;
        public float clutchStrength;
    }

    public enum VertexChannelMask
    {
        /// <summary>
        /// Each mask bit is 1 shifted left by the matching VertexAttribute value, for example UV0 =
        /// 1 &lt;&lt; TexCoord0 = 1 &lt;&lt; 3 = 8 and Tangent = 1 &lt;&lt; 7 = 128.
        /// </summary>
        Position = 1,
        Normal = 2,
        Color = 4,
        UV0 = 8,
        UV1 = 16,
        UV2 = 32,
        UV3 = 64,
        Tangent = 128
    }

    public struct WheelSetup
    {
        public WheeledVehicleWheel wheelConfigPrefab;
        public Transform wheelLocation;
        public Transform wheelParent;
        public Vector3 additionalOffset;
    }
}

namespace UnityEngine.Animations
{
    public enum Axis
    {
        /// <summary>
        /// X, Y and Z are distinct bits, so axes combine with OR, for example X | Z = 5; with no
        /// [Flags] attribute, ToString on such a combination gives the number instead of the names.
        /// </summary>
        None = 0,
        X = 1,
        Y = 2,
        Z = 4
    }
}

namespace UnityEngine.Experimental.Rendering
{
    [Flags]
    public enum RenderStateMask
    {
        Nothing = 0,
        Blend = 1,
        Raster = 2,
        Depth = 4,
        Stencil = 8,
        /// <summary>
        /// Everything is the OR of all four bits, 1 | 2 | 4 | 8 = 15, so a new state bit would need
        /// this value raised to stay complete.
        /// </summary>
        Everything = 15
    }
}

namespace UnityEngine.Rendering
{
    public enum IndexFormat
    {
        UInt16 = 0,
        UInt32 = 1
    }

    public enum RenderTextureMemoryless
    {
        None = 0,
        Color = 1,
        Depth = 2,
        MSAA = 4
    }

    public enum SetActiveFlags
    {
        /// <summary>
        /// These eight members repeat the names and numbers of the first eight in
        /// SetActiveRenderTextureFlags, so casting between the two enums keeps their meaning; the
        /// 64, 128 and 256 bits have no member here.
        /// </summary>
        kFlagNone = 0,
        kFlagDontSetViewport = 1,
        kFlagForceResolve = 2,
        kFlagDontRestoreColor = 4,
        kFlagDontRestoreDepth = 8,
        kFlagDontRestore = 12,
        kFlagForceSetRT = 16,
        kFlagDontResolve = 32
    }

    public enum VertexAttribute
    {
        /// <summary>
        /// These indices are the shift amounts for VertexChannelMask, so 1 &lt;&lt; (int)attribute
        /// gives the matching channel bit for every member.
        /// </summary>
        Position = 0,
        Normal = 1,
        Color = 2,
        TexCoord0 = 3,
        TexCoord1 = 4,
        TexCoord2 = 5,
        TexCoord3 = 6,
        Tangent = 7
    }

    public enum VertexAttributeFormat
    {
        Float32 = 0,
        Float16 = 1,
        UNorm8 = 2,
        SNorm8 = 3,
        UNorm16 = 4,
        SNorm16 = 5,
        UInt8 = 6,
        SInt8 = 7,
        UInt16 = 8,
        SInt16 = 9,
        UInt32 = 10,
        SInt32 = 11
    }
}
