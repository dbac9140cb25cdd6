/*
 * Registers the TextCore font engine module's types with the engine at startup. Initialize first
 * calls this module's RegisterLifecycleMethod and then the lifecycle registrations of other
 * modules, in a fixed order. RegisterLifecycleMethod forwards to Register, which opens a
 * registration scope keyed by this class's type handle. Inside that scope it calls small helpers
 * that each pass one TextCore type handle to TypeManagerV2.RegisterType, or register a factory in
 * the Glyph case. Separate helpers return array or list backings for serialized collections of
 * TextCore element types and of uint.
 */
using System;
using System.Runtime.CompilerServices;
using Unity.Scripting;

/// <summary>
/// This class holds no state, so calling Initialize more than once repeats every registration call
/// it makes.
/// </summary>
internal static class __UnityModuleInitialization {
    /// <summary>
    /// The calls run one after another on the calling thread. If one throws, the calls after it do
    /// not run, so the order of this list decides which registrations still happen after a failure.
    /// </summary>
    [RequiredByAssembly]
    internal static void Initialize() {
        // This module's own registration runs first. It is the only call without a global:: prefix
        // because its class is declared at top level in this same file.
        UnityEngine__TextCoreFontEngineModule__SFR.RegisterLifecycleMethod();
        // Each type-specific entry name joins the target's namespace, type and method with
        // underscores and ends in _RegisterLifecycleMethod. For example, the next line reaches
        // Install on Unity.Entities.CoreModuleEntitiesSetup.
        global::UnityEngine.CoreInitializer.UnityEngine_CoreInitializer_Initialize_RegisterLifecycleMethod();
        global::Unity.Entities.CoreModuleEntitiesSetup.Unity_Entities_CoreModuleEntitiesSetup_Install_RegisterLifecycleMethod();
        global::Unity.Animations.AvatarBaking.Unity_Animations_AvatarBaking_RegisterBakeCallback_RegisterLifecycleMethod();
        global::Unity.Animations.AvatarBaking.Unity_Animations_AvatarBaking_UnregisterBakeCallback_RegisterLifecycleMethod();
        global::Unity.Animations.AvatarMaskBaking.Unity_Animations_AvatarMaskBaking_RegisterBakeCallback_RegisterLifecycleMethod();
        global::Unity.Animations.AvatarMaskBaking.Unity_Animations_AvatarMaskBaking_UnregisterBakeCallback_RegisterLifecycleMethod();
        // The SFR-suffixed module classes expose a plain RegisterLifecycleMethod, just like the
        // class at the end of this file, and so carry no long prefixed name.
        global::UnityEngine__EntitiesModule__SFR.RegisterLifecycleMethod();
        global::Unity.Entities.EntitiesInitialization.Unity_Entities_EntitiesInitialization_InitializeEntities_RegisterLifecycleMethod();
        global::Unity.Entities.EntitiesInitialization.Unity_Entities_EntitiesInitialization_InitializeAllocatorBudgets_RegisterLifecycleMethod();
        global::UnityEngine__SmartStringsModule__SFR.RegisterLifecycleMethod();
        global::UnityEngine__UnityAnalyticsCommonModule__SFR.RegisterLifecycleMethod();
        global::UnityEngine__AdaptivePerformanceModule__SFR.RegisterLifecycleMethod();
        global::UnityEngine.Rendering.Denoising.HostMemoryDenoiser.UnityEngine_Rendering_Denoising_HostMemoryDenoiser_DisposeInstancesBeforeUnload_RegisterLifecycleMethod();
    }
}

internal static partial class UnityEngine__TextCoreFontEngineModule__SFR {
    /// <summary>
    /// Records the FaceInfo type handle with TypeManagerV2. No factory is attached here, unlike for
    /// Glyph below. AggressiveInlining asks the JIT to fold this one-line body into Register's call
    /// site.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)][global::UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(UnityEngine.TextCore.FaceInfo))] private static void FL5ns() { global::UnityEngine.Internal.TypeManagerV2.RegisterType(typeof(global::UnityEngine.TextCore.FaceInfo).TypeHandle); }
    /// <summary>
    /// Factory body for Glyph. It creates an instance with the parameterless constructor and
    /// returns it as object, which matches the delegate*&lt;object&gt; signature that FKilD uses
    /// when it takes this method's address.
    /// </summary>
    [RequiredByAssembly][global::UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(UnityEngine.TextCore.Glyph))] private static object FK3Pu() { return new global::UnityEngine.TextCore.Glyph(); }
    /// <summary>
    /// Registers FK3Pu as Glyph's factory under a string key. &amp;FK3Pu gives a function pointer
    /// of type delegate*&lt;object&gt;, which is cast through void* to IntPtr for the call; this
    /// pointer handling is why the method is marked unsafe. The cast only fits while FK3Pu stays
    /// parameterless and returns object.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)][global::UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(UnityEngine.TextCore.Glyph))] private static unsafe void FKilD() { global::UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(global::UnityEngine.TextCore.Glyph).TypeHandle, "UnityEngine__TextCoreFontEngineModule____UnityEngine__TextCore__Glyph", (IntPtr)(void*)(delegate*<object>)(&FK3Pu)); }
    /// <summary>
    /// Registers GlyphMetrics the same way as FaceInfo. Every line from here through
    /// SingleSubstitutionRecord repeats this one-line RegisterType pattern for a single type.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)][global::UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(UnityEngine.TextCore.GlyphMetrics))] private static void FEM2J() { global::UnityEngine.Internal.TypeManagerV2.RegisterType(typeof(global::UnityEngine.TextCore.GlyphMetrics).TypeHandle); }
    [MethodImpl(MethodImplOptions.AggressiveInlining)][global::UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(UnityEngine.TextCore.GlyphRect))] private static void FLfyU() { global::UnityEngine.Internal.TypeManagerV2.RegisterType(typeof(global::UnityEngine.TextCore.GlyphRect).TypeHandle); }
    /// <summary>
    /// On each of these lines, the type argument of StubBodyIfTypeNotInstantiated matches the type
    /// whose handle the body registers. Keep the two in step when editing or adding a line.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)][global::UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(UnityEngine.TextCore.LowLevel.AlternateSubstitutionRecord))] private static void FBQPK() { global::UnityEngine.Internal.TypeManagerV2.RegisterType(typeof(global::UnityEngine.TextCore.LowLevel.AlternateSubstitutionRecord).TypeHandle); }
    [MethodImpl(MethodImplOptions.AggressiveInlining)][global::UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(UnityEngine.TextCore.LowLevel.ChainingContextualSubstitutionRecord))] private static void F27Le() { global::UnityEngine.Internal.TypeManagerV2.RegisterType(typeof(global::UnityEngine.TextCore.LowLevel.ChainingContextualSubstitutionRecord).TypeHandle); }
    [MethodImpl(MethodImplOptions.AggressiveInlining)][global::UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(UnityEngine.TextCore.LowLevel.ContextualSubstitutionRecord))] private static void FEBM5() { global::UnityEngine.Internal.TypeManagerV2.RegisterType(typeof(global::UnityEngine.TextCore.LowLevel.ContextualSubstitutionRecord).TypeHandle); }
    [MethodImpl(MethodImplOptions.AggressiveInlining)][global::UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(UnityEngine.TextCore.LowLevel.GlyphAdjustmentRecord))] private static void FCZzH() { global::UnityEngine.Internal.TypeManagerV2.RegisterType(typeof(global::UnityEngine.TextCore.LowLevel.GlyphAdjustmentRecord).TypeHandle); }
    [MethodImpl(MethodImplOptions.AggressiveInlining)][global::UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(UnityEngine.TextCore.LowLevel.GlyphAnchorPoint))] private static void F3Wuu() { global::UnityEngine.Internal.TypeManagerV2.RegisterType(typeof(global::UnityEngine.TextCore.LowLevel.GlyphAnchorPoint).TypeHandle); }
    [MethodImpl(MethodImplOptions.AggressiveInlining)][global::UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(UnityEngine.TextCore.LowLevel.GlyphIDSequence))] private static void FKYkm() { global::UnityEngine.Internal.TypeManagerV2.RegisterType(typeof(global::UnityEngine.TextCore.LowLevel.GlyphIDSequence).TypeHandle); }
    [MethodImpl(MethodImplOptions.AggressiveInlining)][global::UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(UnityEngine.TextCore.LowLevel.GlyphPairAdjustmentRecord))] private static void FJnAC() { global::UnityEngine.Internal.TypeManagerV2.RegisterType(typeof(global::UnityEngine.TextCore.LowLevel.GlyphPairAdjustmentRecord).TypeHandle); }
    [MethodImpl(MethodImplOptions.AggressiveInlining)][global::UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(UnityEngine.TextCore.LowLevel.GlyphValueRecord))] private static void FLIKO() { global::UnityEngine.Internal.TypeManagerV2.RegisterType(typeof(global::UnityEngine.TextCore.LowLevel.GlyphValueRecord).TypeHandle); }
    [MethodImpl(MethodImplOptions.AggressiveInlining)][global::UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(UnityEngine.TextCore.LowLevel.LigatureSubstitutionRecord))] private static void F2fI3() { global::UnityEngine.Internal.TypeManagerV2.RegisterType(typeof(global::UnityEngine.TextCore.LowLevel.LigatureSubstitutionRecord).TypeHandle); }
    [MethodImpl(MethodImplOptions.AggressiveInlining)][global::UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(UnityEngine.TextCore.LowLevel.MarkAdjustmentRecord))] private static void F5X9V() { global::UnityEngine.Internal.TypeManagerV2.RegisterType(typeof(global::UnityEngine.TextCore.LowLevel.MarkAdjustmentRecord).TypeHandle); }
    [MethodImpl(MethodImplOptions.AggressiveInlining)][global::UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(UnityEngine.TextCore.LowLevel.MarkPositionAdjustment))] private static void FJWS4() { global::UnityEngine.Internal.TypeManagerV2.RegisterType(typeof(global::UnityEngine.TextCore.LowLevel.MarkPositionAdjustment).TypeHandle); }
    [MethodImpl(MethodImplOptions.AggressiveInlining)][global::UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(UnityEngine.TextCore.LowLevel.MarkToBaseAdjustmentRecord))] private static void F6Kd0() { global::UnityEngine.Internal.TypeManagerV2.RegisterType(typeof(global::UnityEngine.TextCore.LowLevel.MarkToBaseAdjustmentRecord).TypeHandle); }
    [MethodImpl(MethodImplOptions.AggressiveInlining)][global::UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(UnityEngine.TextCore.LowLevel.MarkToLigatureAdjustmentRecord))] private static void FHFCx() { global::UnityEngine.Internal.TypeManagerV2.RegisterType(typeof(global::UnityEngine.TextCore.LowLevel.MarkToLigatureAdjustmentRecord).TypeHandle); }
    [MethodImpl(MethodImplOptions.AggressiveInlining)][global::UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(UnityEngine.TextCore.LowLevel.MarkToMarkAdjustmentRecord))] private static void F8Pib() { global::UnityEngine.Internal.TypeManagerV2.RegisterType(typeof(global::UnityEngine.TextCore.LowLevel.MarkToMarkAdjustmentRecord).TypeHandle); }
    [MethodImpl(MethodImplOptions.AggressiveInlining)][global::UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(UnityEngine.TextCore.LowLevel.MultipleSubstitutionRecord))] private static void FAmIt() { global::UnityEngine.Internal.TypeManagerV2.RegisterType(typeof(global::UnityEngine.TextCore.LowLevel.MultipleSubstitutionRecord).TypeHandle); }
    [MethodImpl(MethodImplOptions.AggressiveInlining)][global::UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(UnityEngine.TextCore.LowLevel.OpenTypeLayoutFeature))] private static void F94aZ() { global::UnityEngine.Internal.TypeManagerV2.RegisterType(typeof(global::UnityEngine.TextCore.LowLevel.OpenTypeLayoutFeature).TypeHandle); }
    [MethodImpl(MethodImplOptions.AggressiveInlining)][global::UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(UnityEngine.TextCore.LowLevel.OpenTypeLayoutLanguage))] private static void FLNBX() { global::UnityEngine.Internal.TypeManagerV2.RegisterType(typeof(global::UnityEngine.TextCore.LowLevel.OpenTypeLayoutLanguage).TypeHandle); }
    [MethodImpl(MethodImplOptions.AggressiveInlining)][global::UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(UnityEngine.TextCore.LowLevel.OpenTypeLayoutScript))] private static void F8rjA() { global::UnityEngine.Internal.TypeManagerV2.RegisterType(typeof(global::UnityEngine.TextCore.LowLevel.OpenTypeLayoutScript).TypeHandle); }
    [MethodImpl(MethodImplOptions.AggressiveInlining)][global::UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(UnityEngine.TextCore.LowLevel.OpenTypeLayoutTable))] private static void FJE1r() { global::UnityEngine.Internal.TypeManagerV2.RegisterType(typeof(global::UnityEngine.TextCore.LowLevel.OpenTypeLayoutTable).TypeHandle); }
    [MethodImpl(MethodImplOptions.AggressiveInlining)][global::UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(UnityEngine.TextCore.LowLevel.SequenceLookupRecord))] private static void FCtKn() { global::UnityEngine.Internal.TypeManagerV2.RegisterType(typeof(global::UnityEngine.TextCore.LowLevel.SequenceLookupRecord).TypeHandle); }
    [MethodImpl(MethodImplOptions.AggressiveInlining)][global::UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(UnityEngine.TextCore.LowLevel.SingleSubstitutionRecord))] private static void FGbKs() { global::UnityEngine.Internal.TypeManagerV2.RegisterType(typeof(global::UnityEngine.TextCore.LowLevel.SingleSubstitutionRecord).TypeHandle); }
    /// <summary>
    /// Collection backing helpers. Each one passes slot by reference with the count n to
    /// EnsureArrayBacking or EnsureListBacking, so the callee may replace the object stored in the
    /// caller's slot, and the result is returned as object. GlyphIDSequence, MarkAdjustmentRecord,
    /// SequenceLookupRecord and uint use array backing; the three OpenTypeLayout types use list
    /// backing.
    /// </summary>
    [global::UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(UnityEngine.TextCore.LowLevel.GlyphIDSequence))][RequiredByAssembly] private static object F4J1A(ref global::System.Object slot, int n) { return global::UnityEngine.Serialization.SerializationFactoryHelpers.EnsureArrayBacking<global::UnityEngine.TextCore.LowLevel.GlyphIDSequence>(ref slot, n); }
    [RequiredByAssembly][global::UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(UnityEngine.TextCore.LowLevel.MarkAdjustmentRecord))] private static object F6XjS(ref global::System.Object slot, int n) { return global::UnityEngine.Serialization.SerializationFactoryHelpers.EnsureArrayBacking<global::UnityEngine.TextCore.LowLevel.MarkAdjustmentRecord>(ref slot, n); }
    [RequiredByAssembly][global::UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(UnityEngine.TextCore.LowLevel.OpenTypeLayoutFeature))] private static object FAL84(ref global::System.Object slot, int n) { return global::UnityEngine.Serialization.SerializationFactoryHelpers.EnsureListBacking<global::UnityEngine.TextCore.LowLevel.OpenTypeLayoutFeature>(ref slot, n); }
    [RequiredByAssembly][global::UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(UnityEngine.TextCore.LowLevel.OpenTypeLayoutLanguage))] private static object F6cnT(ref global::System.Object slot, int n) { return global::UnityEngine.Serialization.SerializationFactoryHelpers.EnsureListBacking<global::UnityEngine.TextCore.LowLevel.OpenTypeLayoutLanguage>(ref slot, n); }
    /// <summary>
    /// The attributes are listed in a different order than on the neighbouring lines. C# attaches
    /// both the same way regardless of order.
    /// </summary>
    [global::UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(UnityEngine.TextCore.LowLevel.OpenTypeLayoutScript))][RequiredByAssembly] private static object FIPwx(ref global::System.Object slot, int n) { return global::UnityEngine.Serialization.SerializationFactoryHelpers.EnsureListBacking<global::UnityEngine.TextCore.LowLevel.OpenTypeLayoutScript>(ref slot, n); }
    [RequiredByAssembly][global::UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(UnityEngine.TextCore.LowLevel.SequenceLookupRecord))] private static object F1uGU(ref global::System.Object slot, int n) { return global::UnityEngine.Serialization.SerializationFactoryHelpers.EnsureArrayBacking<global::UnityEngine.TextCore.LowLevel.SequenceLookupRecord>(ref slot, n); }
    /// <summary>
    /// This is the only backing helper here whose element type is not a TextCore type.
    /// </summary>
    [RequiredByAssembly][global::UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(uint))] private static object F3t5U(ref global::System.Object slot, int n) { return global::UnityEngine.Serialization.SerializationFactoryHelpers.EnsureArrayBacking<uint>(ref slot, n); }
    /// <summary>
    /// Every call runs inside the using block. The scope object from BeginRegistration, keyed by
    /// this class's type handle, is disposed after the last call, or earlier if a call throws. The
    /// order is FaceInfo, then Glyph's factory, then the RegisterType helpers from GlyphMetrics
    /// through FGbKs in the order they are declared, then the calls that follow.
    /// </summary>
    [RequiredByAssembly] internal static void Register() { using (var _ = global::UnityEngine.Internal.TypeManagerV2.BeginRegistration(typeof(global::UnityEngine__TextCoreFontEngineModule__SFR).TypeHandle)) { FL5ns(); FKilD(); FEM2J(); FLfyU(); FBQPK(); F27Le(); FEBM5(); FCZzH(); F3Wuu(); FKYkm(); FJnAC(); FLIKO(); F2fI3(); F5X9V(); FJWS4(); F6Kd0(); FHFCx(); F8Pib(); FAmIt(); F94aZ(); FLNBX(); F8rjA(); FJE1r(); FCtKn(); FGbKs(); FJv93(); FKRyw(); FDU33(); FL14d(); FIXZD(); F3UJp(); Fewja(); } }
    /// <summary>
    /// Entry point that Initialize calls by the class name. It adds nothing beyond calling
    /// Register, so both names lead to the same registration run.
    /// </summary>
    internal static void RegisterLifecycleMethod() { Register(); }
}
