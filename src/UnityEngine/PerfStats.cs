/*
 * Exposes engine-side performance counters, frame timings and memory figures to managed code. It
 * also exposes a native-backed renderer type with load, playback and draw entry points. Apart from
 * PSS, CPU and GetElapsedTime, every member of PerfStats is declared extern with
 * MethodImplOptions.InternalCall, so its body lives in the native runtime and each access crosses
 * into it. Nothing is cached or computed in C#. Three boolean properties are writable, the other
 * properties are get-only, and a handful of methods take arguments. SpineSkeletonRenderer follows
 * the same pattern, but with instance members on a Renderer subclass.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    /// <summary>
    /// Sealed and holding only static members, so it works as a grouping for native queries; there
    /// is no instance state, and nothing here needs an instance to read a value.
    /// </summary>
    public sealed class PerfStats
    {
        /// <summary>
        /// Takes no arguments and returns nothing, so its only effect is on native-side state; no
        /// managed member here calls it, so callers decide when it runs relative to the getters.
        /// </summary>
        [MethodImpl (MethodImplOptions.InternalCall)]
        public static extern void SyncGfxFrameState();

        /// <summary>
        /// Read-write switch backed by two separate internal calls; the setter stores nothing in
        /// managed memory, so reading it back returns whatever the native side reports rather than
        /// a C# field.
        /// </summary>
        public static extern bool forceEnable
        {
            [MethodImpl (MethodImplOptions.InternalCall)]
            get;
            [MethodImpl (MethodImplOptions.InternalCall)]
            set;

        }

        public static int PSS { get { return 0; } }

        public static double CPU { get { return 0f; } }

        /// <summary>
        /// Preserve keeps managed code stripping from removing this property when no script
        /// references it directly, so code that reaches it indirectly still finds it.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static extern bool enableCodmProfiler
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;

        }

        /// <summary>
        /// The draw statistics from here down to shadowCasters are get-only ints; each read is a
        /// fresh native call with no managed snapshot, so reading several of them means several
        /// separate calls.
        /// </summary>
        public static extern int batches { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern int drawCalls { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern int dynamicBatchedDrawCalls { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern int staticBatchedDrawCalls { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern int instancedBatchedDrawCalls { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern int dynamicBatches { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern int staticBatches { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern int instancedBatches { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern int setPassCalls { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern int triangles { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern int vertices { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern int shadowCasters { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        /// <summary>
        /// frameTime and renderTime are the only float timings; the later Dt members are ulong, and
        /// the InMS members are int, so combining these groups needs explicit conversions.
        /// </summary>
        public static extern float frameTime { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern float renderTime { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        /// <summary>
        /// These counts come back as int, so a value above 2147483647 cannot be represented by the
        /// return type, whatever the native count is.
        /// </summary>
        public static extern int CodmSceneObjectCnt { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern int CodmGameObjectCnt { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern int CodmAssetObjectCnt { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern int CodmRendererCnt { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern int activeRendererCnt { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern int CodmTexutreCnt { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern int CodmMeshCnt { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern int CodmMaterialCnt { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern int CodmRenderTextureCnt { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern int CodmAnimationClipCnt { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern int CodmParticleSystemCnt { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern int CodmActivedParticleSystemCnt { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern int CodmParticleCnt { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        /// <summary>
        /// Both return int, so callers get whole numbers and must convert before dividing: with FPS
        /// = 60, 1 / FPS is integer 0, while 1.0 / FPS is about 0.0167. If FPS reads 0, integer
        /// division throws DivideByZeroException.
        /// </summary>
        public static extern int FPS { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern int DeltaTime { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern int usedTextureMemorySize { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern int usedTextureCount { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        /// <summary>
        /// The only string-typed getter; its text and format are produced natively, so code that
        /// parses it depends on that format.
        /// </summary>
        public static extern string screenRes { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern int screenBytes { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern int vboTotal { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern int vboTotalBytes { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern int vboUploads { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern int vboUploadBytes { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern int ibUploads { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern int ibUploadBytes { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern int allParticleSystems { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern int activeParticleSystems { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern int allParticleSystemParticles { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern int allParticleSystemVerts { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern int visibleSkinnedMeshes { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern int skinnedMeshBoneVerts { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern int animatorComponentsPlaying { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern int dynamicBones { [MethodImpl (MethodImplOptions.InternalCall)]get; }


        /// <summary>
        /// Internal, so outside code goes through GetElapsedTime, which takes the typed enum; the
        /// native side receives only the raw int.
        /// </summary>
        [MethodImpl (MethodImplOptions.InternalCall)]
        internal static extern ulong GetElapsedTimeInternal(string samplerName, int profilerGroup);
        /// <summary>
        /// A ulong getter like the Dt block below; it is unrelated to the internal call above and
        /// the wrapper that follows.
        /// </summary>
        public static extern ulong MainThreadFrameDt { [MethodImpl (MethodImplOptions.InternalCall)]get; }
        /// <summary>
        /// Converts the enum to its underlying integer and forwards samplerName unchanged, null
        /// included. If ProfilerGroup members are renumbered, the same name reaches native code as
        /// a different int, so the enum's numbering and the native side must stay in step.
        /// </summary>
        public static ulong GetElapsedTime(string samplerName, ProfilerGroup profilerGroup)
        {
            // The cast does no range check: a value made by casting an arbitrary int, such as
            // (ProfilerGroup)999, passes straight through as 999.
            return GetElapsedTimeInternal(samplerName, (int)profilerGroup);
        }

        /// <summary>
        /// Phase timings are unsigned, so differences between them wrap instead of going negative:
        /// for ulong a = 5 and b = 7, a - b in an unchecked context gives 18446744073709551614.
        /// </summary>
        public static extern ulong PlayerLoopInitDt { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern ulong PlayerLoopEarlyUpdateDt { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern ulong PlayerLoopFixedUpdateDt { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern ulong PlayerLoopPreUpdateDt { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern ulong PlayerLoopUpdateDt { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern ulong PlayerLoopPreLateUpdateDt { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern ulong PlayerLoopPostLateUpdateDt { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern ulong MonoUpdateDt { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern ulong MonoLateUpdateDt { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern ulong PlayerRenderDt { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern ulong PlayerRenderCameraDt { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern ulong PlayerRenderCanvasDt { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern ulong PlayerRenderOverlaysDt { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern ulong DirectorUpdateAnimationDt { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern ulong AnimationDt { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern ulong MeshSkinningDt { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern ulong ParticleDt { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern ulong PhysicsUpdateDt { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern ulong WillRenderCanvasesDt { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern ulong UpdateCanvasRectTransformDt { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern ulong GfxWorkerDt { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern ulong WaitForPresentDt { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern ulong PlayerEndOfFrameDt { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern ulong Camera3DCullDt { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern ulong Camera3DDrawDt { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern int ParticleSystemCnt { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern int ParticleCnt { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern int visibleAnimations { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern int AnimatorCnt { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern int GameObjectCnt { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern int SerializeObjectCnt { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern int MonoUpdateCnt { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern int MonoLateUpdateCnt { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern int CanvasUpdateCnt { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern int CanvasBatchDrawCnt { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern int CanvasRebuildCnt { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern int CanvasRebuildVertexCnt { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        /// <summary>
        /// Allocator sizes are returned as int, so a size past 2147483647 cannot be carried by this
        /// type; how a larger native figure is narrowed is decided natively.
        /// </summary>
        public static extern int TotalAllocSize { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern int TotalReservedSize { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern int TotalUnusedReservedSize { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        /// <summary>
        /// The only uint in the class; mixing it with the int members around it promotes the
        /// arithmetic to long. For example, FontTextureMemSize + FontTextureCnt has type long.
        /// </summary>
        public static extern uint FontTextureMemSize { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern int FontTextureCnt { [MethodImpl (MethodImplOptions.InternalCall)]get; }

        public static extern int IL2cpp_InitClassCnt { [MethodImpl(MethodImplOptions.InternalCall)]get; }

        public static extern int IL2cpp_MethodCnt { [MethodImpl(MethodImplOptions.InternalCall)]get; }

        public static extern int IL2cpp_ClasssStaticDataSize { [MethodImpl(MethodImplOptions.InternalCall)]get; }

        public static extern int IL2cpp_GenericInstanceCnt { [MethodImpl(MethodImplOptions.InternalCall)]get; }

        public static extern int IL2cpp_GenericClassCnt { [MethodImpl(MethodImplOptions.InternalCall)]get; }

        public static extern int IL2cpp_InflatMethodCnt { [MethodImpl(MethodImplOptions.InternalCall)]get; }

        public static extern int IL2cpp_InflatTypeCnt { [MethodImpl(MethodImplOptions.InternalCall)]get; }
        public static extern int RemapperSize { [MethodImpl(MethodImplOptions.InternalCall)]get; }

        public static extern int RemapperBucketCount { [MethodImpl(MethodImplOptions.InternalCall)]get; }

        public static extern int FrameGCAllocCount { [MethodImpl(MethodImplOptions.InternalCall)]get; }

        public static extern int TextureCnt { [MethodImpl(MethodImplOptions.InternalCall)]get; }

        public static extern int TextureMemSize { [MethodImpl(MethodImplOptions.InternalCall)]get; }

        public static extern int MeshCnt { [MethodImpl(MethodImplOptions.InternalCall)]get; }

        public static extern int MeshMemSize { [MethodImpl(MethodImplOptions.InternalCall)]get; }

        public static extern int MaterialCnt { [MethodImpl(MethodImplOptions.InternalCall)]get; }

        public static extern int MaterialMemSize { [MethodImpl(MethodImplOptions.InternalCall)]get; }

        public static extern int AnimationClipCnt { [MethodImpl(MethodImplOptions.InternalCall)]get; }

        public static extern int AnimationClipMemSize { [MethodImpl(MethodImplOptions.InternalCall)]get; }


        /// <summary>
        /// The third writable switch; as with forceEnable, get and set are separate internal calls
        /// with no managed backing field. Whether the Runtime getters below depend on it is decided
        /// natively.
        /// </summary>
        public static extern bool enableRuntimeKeyPerformanceReporter
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;

        }
        /// <summary>
        /// The getters from here to RuntimeGetCreateGPUProgramDtInMS return int rather than the
        /// ulong of the earlier Dt block. C# rejects ulong + int as ambiguous, so mixing the two
        /// sets needs a cast on one side.
        /// </summary>
        public static extern int RuntimeGetNonStreamingTextureTotalSizeInMB { [MethodImpl(MethodImplOptions.InternalCall)]get; }

        public static extern int RuntimeGetMeshTotalSizeInMB { [MethodImpl(MethodImplOptions.InternalCall)]get; }
        /// <summary>
        /// The value arrives as an int, so any fraction below one unit is gone before C# sees it;
        /// summing several of these phases can therefore differ from a single total read elsewhere.
        /// </summary>
        public static extern int RuntimeGetMainThreadFrameDtInMS { [MethodImpl(MethodImplOptions.InternalCall)]get; }

        public static extern int RuntimeGetPlayerLoopInitialDtInMS { [MethodImpl(MethodImplOptions.InternalCall)]get; }

        public static extern int RuntimeGetPlayerLoopAnimationEarlyBeginDtInMS { [MethodImpl(MethodImplOptions.InternalCall)]get; }

        public static extern int RuntimeGetPlayerLoopEarlyUpdateDtInMS { [MethodImpl(MethodImplOptions.InternalCall)]get; }

        public static extern int RuntimeGetPlayerLoopFixedUpdateDtInMS { [MethodImpl(MethodImplOptions.InternalCall)]get; }

        public static extern int RuntimeGetPlayerLoopPreUpdateDtInMS { [MethodImpl(MethodImplOptions.InternalCall)]get; }

        public static extern int RuntimeGetPlayerLoopUpdateDtInMS { [MethodImpl(MethodImplOptions.InternalCall)]get; }

        public static extern int RuntimeGetPlayerLoopPreLateUpdateDtInMS { [MethodImpl(MethodImplOptions.InternalCall)]get; }

        public static extern int RuntimeGetPlayerLoopPostLateUpdateDtInMS { [MethodImpl(MethodImplOptions.InternalCall)]get; }

        public static extern int RuntimeGetWaitForPresentDtInMS { [MethodImpl(MethodImplOptions.InternalCall)]get; }

        public static extern int RuntimeGetGfxPresentFrameDtInMS { [MethodImpl(MethodImplOptions.InternalCall)]get; }

        public static extern int RuntimeGetPreCullingDtInMS { [MethodImpl(MethodImplOptions.InternalCall)]get; }

        public static extern int RuntimeGetCullingDtInMS { [MethodImpl(MethodImplOptions.InternalCall)]get; }

        public static extern int RuntimeGetUpdateAllRenderersDtInMS { [MethodImpl(MethodImplOptions.InternalCall)]get; }

        public static extern int RuntimeGetBehaviorUpdateDtInMS { [MethodImpl(MethodImplOptions.InternalCall)]get; }

        public static extern int RuntimeGetBehaviorLateUpdateDtInMS { [MethodImpl(MethodImplOptions.InternalCall)]get; }

        public static extern int RuntimeGetBehaviorFixedUpdateDtInMS { [MethodImpl(MethodImplOptions.InternalCall)]get; }

        public static extern int RuntimeGetDirectorUpdateDtInMS { [MethodImpl(MethodImplOptions.InternalCall)]get; }

        public static extern int RuntimeGetDirectorProcessFrameDtInMS { [MethodImpl(MethodImplOptions.InternalCall)]get; }

        public static extern int RuntimeGetAnimatorInitializeDtInMS { [MethodImpl(MethodImplOptions.InternalCall)]get; }

        public static extern int RuntimeGetPhysicsUpdateDtInMS { [MethodImpl(MethodImplOptions.InternalCall)]get; }

        public static extern int RuntimeGetPhysicsProcessingDtInMS { [MethodImpl(MethodImplOptions.InternalCall)]get; }

        public static extern int RuntimeGetGPUSkinLateUpdateDtInMS { [MethodImpl(MethodImplOptions.InternalCall)]get; }

        public static extern int RuntimeGetParticleSystemUpdateDtInMS { [MethodImpl(MethodImplOptions.InternalCall)]get; }

        public static extern int RuntimeGetParticleSystemBeginUpdateAllDtInMS { [MethodImpl(MethodImplOptions.InternalCall)]get; }

        public static extern int RuntimeGetParticleSystemEndUpdateAllDtInMS { [MethodImpl(MethodImplOptions.InternalCall)]get; }

        public static extern int RuntimeGetCreateGPUProgramDtInMS { [MethodImpl(MethodImplOptions.InternalCall)]get; }

        /// <summary>
        /// Start, stop and read share only an int index; the C# side checks neither its range nor
        /// that calls are paired, so a negative or never-started index reaches native code
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public static extern void RuntimeStartCustomStopwatch(int index);
        /// <summary>
        /// Takes the same index as the start call; nothing in managed code ties the two calls
        /// together, so matching them up is entirely the caller's job.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public static extern void RuntimeStopCustomStopwatch(int index);
        /// <summary>
        /// Returns an int reading for the given index, whole units only; like the start and stop
        /// calls, it forwards the index without validation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public static extern int RuntimeGetCustomStopwatchDtInMS(int index);

        /// <summary>
        /// The caller allocates addrs and chooses its length, and the array reference is handed to
        /// native code as is, null included. The int return is the only result besides whatever
        /// native code places in that array.
        /// </summary>
        [MethodImpl (MethodImplOptions.InternalCall)]
        public static extern int RuntimeGetStacktrace(ulong[] addrs);

    }


    /// <summary>
    /// A Renderer subclass whose members are instance externs, so each call acts on the native
    /// object behind this component rather than on shared static state. Nothing in C# enforces
    /// loading before PlayAnimation or Render; any such requirement lives in native code.
    /// </summary>
    public sealed class SpineSkeletonRenderer : Renderer
    {
        /// <summary>
        /// LoadFromBinary and LoadFromJson have identical signatures (skeleton bytes, atlas bytes,
        /// base path, scale), so the compiler cannot catch data passed to the wrong one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern void LoadFromBinary(byte[] data, byte[] atlasData, string atlasBasePath, float scale);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern void LoadFromJson(byte[] data, byte[] atlasData, string atlasBasePath, float scale);

        /// <summary>
        /// trackIndex and animName are forwarded unchecked, so any validation of either happens
        /// natively.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern void PlayAnimation(int trackIndex, string animName, bool loop);

        /// <summary>
        /// Takes the elapsed time as an argument instead of reading a clock in C#, so the caller
        /// supplies the step on each call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern void Render(float deltaTime);

        /// <summary>
        /// Both accessors are internal calls with no managed field, so assigning a Mesh hands the
        /// reference to native code, and reading returns what the native side reports.
        /// </summary>
        public extern Mesh sharedMesh
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
    }
}
