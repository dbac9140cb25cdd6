internal static partial class UnityEngine__UnityAnalyticsCommonModule__SFR {
    /// <summary>
    /// Returns a new UnityEditor.Analytics.AssetComplianceMonitoredAssetAnalytic typed as object.
    /// Every Create method in this class has the same shape: static, no parameters, returning
    /// object. That shape is the one the delegate*&lt;object&gt; pointer type in the matching
    /// Register method needs, and a different signature would stop &amp;Create... from compiling.
    /// Each call runs the constructor again, so every call through the registered pointer gets a
    /// separate instance.
    /// </summary>
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiatedAttribute(typeof(UnityEditor.Analytics.AssetComplianceMonitoredAssetAnalytic))]
    [Unity.Scripting.RequiredByAssemblyAttribute]
    private static object CreateAssetComplianceMonitoredAssetAnalytic() { return new UnityEditor.Analytics.AssetComplianceMonitoredAssetAnalytic(); }
    /// <summary>
    /// Registers CreateAssetComplianceMonitoredAssetAnalytic with TypeManagerV2 using three values.
    /// The first is typeof(...).TypeHandle for the type the factory builds. The second is a
    /// hand-written key: "UnityEngine__UnityAnalyticsCommonModule", four underscores, then the full
    /// type name with each dot replaced by two underscores. The third is the factory's address,
    /// taken as a delegate*&lt;object&gt; function pointer and cast through void* to IntPtr.
    /// AggressiveInlining asks the JIT to inline this one-line method into Register, its only
    /// caller here.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiatedAttribute(typeof(UnityEditor.Analytics.AssetComplianceMonitoredAssetAnalytic))]
    private static unsafe void RegisterAssetComplianceMonitoredAssetAnalyticFactory() { UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(UnityEditor.Analytics.AssetComplianceMonitoredAssetAnalytic).TypeHandle, "UnityEngine__UnityAnalyticsCommonModule____UnityEditor__Analytics__AssetComplianceMonitoredAssetAnalytic", (System.IntPtr)(void*)(delegate*<object>)(&CreateAssetComplianceMonitoredAssetAnalytic)); }
    /// <summary>
    /// Calls the AssetDatabaseRefreshAnalytic constructor directly, not through reflection or
    /// Activator. The type must therefore have an accessible parameterless constructor, or this
    /// line fails to compile.
    /// </summary>
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiatedAttribute(typeof(UnityEditor.Analytics.AssetDatabaseRefreshAnalytic))]
    [Unity.Scripting.RequiredByAssemblyAttribute]
    private static object CreateAssetDatabaseRefreshAnalytic() { return new UnityEditor.Analytics.AssetDatabaseRefreshAnalytic(); }
    /// <summary>
    /// Key for this pair is
    /// UnityEngine__UnityAnalyticsCommonModule____UnityEditor__Analytics__AssetDatabaseRefreshAnalytic.
    /// The string is typed out literally and is not built from the typeof above. Renaming the type
    /// or moving its namespace means changing the typeof, the new-expression in the factory and
    /// this key together.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiatedAttribute(typeof(UnityEditor.Analytics.AssetDatabaseRefreshAnalytic))]
    private static unsafe void RegisterAssetDatabaseRefreshAnalyticFactory() { UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(UnityEditor.Analytics.AssetDatabaseRefreshAnalytic).TypeHandle, "UnityEngine__UnityAnalyticsCommonModule____UnityEditor__Analytics__AssetDatabaseRefreshAnalytic", (System.IntPtr)(void*)(delegate*<object>)(&CreateAssetDatabaseRefreshAnalytic)); }
    /// <summary>
    /// Exceptions thrown by the AssetExportAnalytic constructor are not caught here. They pass to
    /// whatever code calls this factory through the registered pointer.
    /// </summary>
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiatedAttribute(typeof(UnityEditor.Analytics.AssetExportAnalytic))]
    [Unity.Scripting.RequiredByAssemblyAttribute]
    private static object CreateAssetExportAnalytic() { return new UnityEditor.Analytics.AssetExportAnalytic(); }
    /// <summary>
    /// Casting through (void*) and then (System.IntPtr) turns the typed function pointer into the
    /// untyped IntPtr that RegisterFactory receives. Only the method's address is passed; no
    /// delegate object is allocated. Resulting key:
    /// UnityEngine__UnityAnalyticsCommonModule____UnityEditor__Analytics__AssetExportAnalytic.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiatedAttribute(typeof(UnityEditor.Analytics.AssetExportAnalytic))]
    private static unsafe void RegisterAssetExportAnalyticFactory() { UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(UnityEditor.Analytics.AssetExportAnalytic).TypeHandle, "UnityEngine__UnityAnalyticsCommonModule____UnityEditor__Analytics__AssetExportAnalytic", (System.IntPtr)(void*)(delegate*<object>)(&CreateAssetExportAnalytic)); }
    /// <summary>
    /// From here on, the RequiredByAssembly and StubBodyIfTypeNotInstantiated attributes sometimes
    /// appear in the opposite order. C# gives attribute order no meaning, so the two orders are
    /// equivalent.
    /// </summary>
    [Unity.Scripting.RequiredByAssemblyAttribute]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiatedAttribute(typeof(UnityEditor.Analytics.AssetImportAnalytic))]
    private static object CreateAssetImportAnalytic() { return new UnityEditor.Analytics.AssetImportAnalytic(); }
    /// <summary>
    /// Taking &amp;CreateAssetImportAnalytic and converting it to a pointer needs an unsafe
    /// context, which is why this method and every other Register...Factory method carry the unsafe
    /// modifier. Key:
    /// UnityEngine__UnityAnalyticsCommonModule____UnityEditor__Analytics__AssetImportAnalytic.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiatedAttribute(typeof(UnityEditor.Analytics.AssetImportAnalytic))]
    private static unsafe void RegisterAssetImportAnalyticFactory() { UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(UnityEditor.Analytics.AssetImportAnalytic).TypeHandle, "UnityEngine__UnityAnalyticsCommonModule____UnityEditor__Analytics__AssetImportAnalytic", (System.IntPtr)(void*)(delegate*<object>)(&CreateAssetImportAnalytic)); }
    /// <summary>
    /// AssetImportStatusAnalytic gets its own factory even though its name begins like
    /// AssetImportAnalytic's. The two types are unrelated as far as this code shows.
    /// </summary>
    [Unity.Scripting.RequiredByAssemblyAttribute]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiatedAttribute(typeof(UnityEditor.Analytics.AssetImportStatusAnalytic))]
    private static object CreateAssetImportStatusAnalytic() { return new UnityEditor.Analytics.AssetImportStatusAnalytic(); }
    /// <summary>
    /// The whole type name ends the key, so names that share a prefix still get distinct keys. This
    /// one is
    /// UnityEngine__UnityAnalyticsCommonModule____UnityEditor__Analytics__AssetImportStatusAnalytic,
    /// and the one above ends in AssetImportAnalytic.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiatedAttribute(typeof(UnityEditor.Analytics.AssetImportStatusAnalytic))]
    private static unsafe void RegisterAssetImportStatusAnalyticFactory() { UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(UnityEditor.Analytics.AssetImportStatusAnalytic).TypeHandle, "UnityEngine__UnityAnalyticsCommonModule____UnityEditor__Analytics__AssetImportStatusAnalytic", (System.IntPtr)(void*)(delegate*<object>)(&CreateAssetImportStatusAnalytic)); }
    /// <summary>
    /// Private, so BuildAssetBundleAnalytic objects are made here only through the address that the
    /// next method hands to TypeManagerV2.
    /// </summary>
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiatedAttribute(typeof(UnityEditor.Analytics.BuildAssetBundleAnalytic))]
    [Unity.Scripting.RequiredByAssemblyAttribute]
    private static object CreateBuildAssetBundleAnalytic() { return new UnityEditor.Analytics.BuildAssetBundleAnalytic(); }
    /// <summary>
    /// The Register...Factory methods carry AggressiveInlining and StubBodyIfTypeNotInstantiated,
    /// but not RequiredByAssemblyAttribute, which the Create methods have. Key:
    /// UnityEngine__UnityAnalyticsCommonModule____UnityEditor__Analytics__BuildAssetBundleAnalytic.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiatedAttribute(typeof(UnityEditor.Analytics.BuildAssetBundleAnalytic))]
    private static unsafe void RegisterBuildAssetBundleAnalyticFactory() { UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(UnityEditor.Analytics.BuildAssetBundleAnalytic).TypeHandle, "UnityEngine__UnityAnalyticsCommonModule____UnityEditor__Analytics__BuildAssetBundleAnalytic", (System.IntPtr)(void*)(delegate*<object>)(&CreateBuildAssetBundleAnalytic)); }
    /// <summary>
    /// Builds a CollabOperationAnalytic and returns it as object; no state is kept between calls.
    /// </summary>
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiatedAttribute(typeof(UnityEditor.Analytics.CollabOperationAnalytic))]
    [Unity.Scripting.RequiredByAssemblyAttribute]
    private static object CreateCollabOperationAnalytic() { return new UnityEditor.Analytics.CollabOperationAnalytic(); }
    /// <summary>
    /// The typeof argument here and the type constructed in CreateCollabOperationAnalytic must be
    /// the same type. Otherwise this handle would be registered with a factory that builds some
    /// other type. Key:
    /// UnityEngine__UnityAnalyticsCommonModule____UnityEditor__Analytics__CollabOperationAnalytic.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiatedAttribute(typeof(UnityEditor.Analytics.CollabOperationAnalytic))]
    private static unsafe void RegisterCollabOperationAnalyticFactory() { UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(UnityEditor.Analytics.CollabOperationAnalytic).TypeHandle, "UnityEngine__UnityAnalyticsCommonModule____UnityEditor__Analytics__CollabOperationAnalytic", (System.IntPtr)(void*)(delegate*<object>)(&CreateCollabOperationAnalytic)); }
    /// <summary>
    /// Factory for LicensingErrorAnalytic. Its signature must keep matching delegate*&lt;object&gt;
    /// exactly, return type included; returning the concrete type instead of object would break the
    /// pointer cast below.
    /// </summary>
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiatedAttribute(typeof(UnityEditor.Analytics.LicensingErrorAnalytic))]
    [Unity.Scripting.RequiredByAssemblyAttribute]
    private static object CreateLicensingErrorAnalytic() { return new UnityEditor.Analytics.LicensingErrorAnalytic(); }
    /// <summary>
    /// Key:
    /// UnityEngine__UnityAnalyticsCommonModule____UnityEditor__Analytics__LicensingErrorAnalytic.
    /// The key contains no assembly version or hash, only the module prefix and the type's full
    /// name.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiatedAttribute(typeof(UnityEditor.Analytics.LicensingErrorAnalytic))]
    private static unsafe void RegisterLicensingErrorAnalyticFactory() { UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(UnityEditor.Analytics.LicensingErrorAnalytic).TypeHandle, "UnityEngine__UnityAnalyticsCommonModule____UnityEditor__Analytics__LicensingErrorAnalytic", (System.IntPtr)(void*)(delegate*<object>)(&CreateLicensingErrorAnalytic)); }
    /// <summary>
    /// Returns a new LicensingInitAnalytic as object.
    /// </summary>
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiatedAttribute(typeof(UnityEditor.Analytics.LicensingInitAnalytic))]
    [Unity.Scripting.RequiredByAssemblyAttribute]
    private static object CreateLicensingInitAnalytic() { return new UnityEditor.Analytics.LicensingInitAnalytic(); }
    /// <summary>
    /// Key:
    /// UnityEngine__UnityAnalyticsCommonModule____UnityEditor__Analytics__LicensingInitAnalytic. It
    /// differs from the LicensingError key only in its last word.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiatedAttribute(typeof(UnityEditor.Analytics.LicensingInitAnalytic))]
    private static unsafe void RegisterLicensingInitAnalyticFactory() { UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(UnityEditor.Analytics.LicensingInitAnalytic).TypeHandle, "UnityEngine__UnityAnalyticsCommonModule____UnityEditor__Analytics__LicensingInitAnalytic", (System.IntPtr)(void*)(delegate*<object>)(&CreateLicensingInitAnalytic)); }
    /// <summary>
    /// Returns a new MetalPatchShaderComputeBufferAnalytic. The factory name is always "Create"
    /// plus the short type name, which the matching Register method refers to by address.
    /// </summary>
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiatedAttribute(typeof(UnityEditor.Analytics.MetalPatchShaderComputeBufferAnalytic))]
    [Unity.Scripting.RequiredByAssemblyAttribute]
    private static object CreateMetalPatchShaderComputeBufferAnalytic() { return new UnityEditor.Analytics.MetalPatchShaderComputeBufferAnalytic(); }
    /// <summary>
    /// The long type name is copied unchanged into the key:
    /// UnityEngine__UnityAnalyticsCommonModule____UnityEditor__Analytics__MetalPatchShaderComputeBufferAnalytic.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiatedAttribute(typeof(UnityEditor.Analytics.MetalPatchShaderComputeBufferAnalytic))]
    private static unsafe void RegisterMetalPatchShaderComputeBufferAnalyticFactory() { UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(UnityEditor.Analytics.MetalPatchShaderComputeBufferAnalytic).TypeHandle, "UnityEngine__UnityAnalyticsCommonModule____UnityEditor__Analytics__MetalPatchShaderComputeBufferAnalytic", (System.IntPtr)(void*)(delegate*<object>)(&CreateMetalPatchShaderComputeBufferAnalytic)); }
    /// <summary>
    /// Returns a new NavmeshBakingAnalytic as object.
    /// </summary>
    [Unity.Scripting.RequiredByAssemblyAttribute]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiatedAttribute(typeof(UnityEditor.Analytics.NavmeshBakingAnalytic))]
    private static object CreateNavmeshBakingAnalytic() { return new UnityEditor.Analytics.NavmeshBakingAnalytic(); }
    /// <summary>
    /// Key:
    /// UnityEngine__UnityAnalyticsCommonModule____UnityEditor__Analytics__NavmeshBakingAnalytic.
    /// Letter case is kept as in the type name ("Navmesh", not "NavMesh").
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiatedAttribute(typeof(UnityEditor.Analytics.NavmeshBakingAnalytic))]
    private static unsafe void RegisterNavmeshBakingAnalyticFactory() { UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(UnityEditor.Analytics.NavmeshBakingAnalytic).TypeHandle, "UnityEngine__UnityAnalyticsCommonModule____UnityEditor__Analytics__NavmeshBakingAnalytic", (System.IntPtr)(void*)(delegate*<object>)(&CreateNavmeshBakingAnalytic)); }
    /// <summary>
    /// First of eight PackageManager... factories. They are registered one after another, in the
    /// same order in which they are defined here.
    /// </summary>
    [Unity.Scripting.RequiredByAssemblyAttribute]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiatedAttribute(typeof(UnityEditor.Analytics.PackageManagerAddPackageAnalytic))]
    private static object CreatePackageManagerAddPackageAnalytic() { return new UnityEditor.Analytics.PackageManagerAddPackageAnalytic(); }
    /// <summary>
    /// Key:
    /// UnityEngine__UnityAnalyticsCommonModule____UnityEditor__Analytics__PackageManagerAddPackageAnalytic.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiatedAttribute(typeof(UnityEditor.Analytics.PackageManagerAddPackageAnalytic))]
    private static unsafe void RegisterPackageManagerAddPackageAnalyticFactory() { UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(UnityEditor.Analytics.PackageManagerAddPackageAnalytic).TypeHandle, "UnityEngine__UnityAnalyticsCommonModule____UnityEditor__Analytics__PackageManagerAddPackageAnalytic", (System.IntPtr)(void*)(delegate*<object>)(&CreatePackageManagerAddPackageAnalytic)); }
    /// <summary>
    /// Returns a new PackageManagerEmbedPackageAnalytic as object.
    /// </summary>
    [Unity.Scripting.RequiredByAssemblyAttribute]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiatedAttribute(typeof(UnityEditor.Analytics.PackageManagerEmbedPackageAnalytic))]
    private static object CreatePackageManagerEmbedPackageAnalytic() { return new UnityEditor.Analytics.PackageManagerEmbedPackageAnalytic(); }
    /// <summary>
    /// Key:
    /// UnityEngine__UnityAnalyticsCommonModule____UnityEditor__Analytics__PackageManagerEmbedPackageAnalytic.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiatedAttribute(typeof(UnityEditor.Analytics.PackageManagerEmbedPackageAnalytic))]
    private static unsafe void RegisterPackageManagerEmbedPackageAnalyticFactory() { UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(UnityEditor.Analytics.PackageManagerEmbedPackageAnalytic).TypeHandle, "UnityEngine__UnityAnalyticsCommonModule____UnityEditor__Analytics__PackageManagerEmbedPackageAnalytic", (System.IntPtr)(void*)(delegate*<object>)(&CreatePackageManagerEmbedPackageAnalytic)); }
    /// <summary>
    /// Returns a new PackageManagerRemovePackageAnalytic as object.
    /// </summary>
    [Unity.Scripting.RequiredByAssemblyAttribute]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiatedAttribute(typeof(UnityEditor.Analytics.PackageManagerRemovePackageAnalytic))]
    private static object CreatePackageManagerRemovePackageAnalytic() { return new UnityEditor.Analytics.PackageManagerRemovePackageAnalytic(); }
    /// <summary>
    /// Key:
    /// UnityEngine__UnityAnalyticsCommonModule____UnityEditor__Analytics__PackageManagerRemovePackageAnalytic.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiatedAttribute(typeof(UnityEditor.Analytics.PackageManagerRemovePackageAnalytic))]
    private static unsafe void RegisterPackageManagerRemovePackageAnalyticFactory() { UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(UnityEditor.Analytics.PackageManagerRemovePackageAnalytic).TypeHandle, "UnityEngine__UnityAnalyticsCommonModule____UnityEditor__Analytics__PackageManagerRemovePackageAnalytic", (System.IntPtr)(void*)(delegate*<object>)(&CreatePackageManagerRemovePackageAnalytic)); }
    /// <summary>
    /// Returns a new PackageManagerResetPackageAnalytic as object.
    /// </summary>
    [Unity.Scripting.RequiredByAssemblyAttribute]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiatedAttribute(typeof(UnityEditor.Analytics.PackageManagerResetPackageAnalytic))]
    private static object CreatePackageManagerResetPackageAnalytic() { return new UnityEditor.Analytics.PackageManagerResetPackageAnalytic(); }
    /// <summary>
    /// Key:
    /// UnityEngine__UnityAnalyticsCommonModule____UnityEditor__Analytics__PackageManagerResetPackageAnalytic.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiatedAttribute(typeof(UnityEditor.Analytics.PackageManagerResetPackageAnalytic))]
    private static unsafe void RegisterPackageManagerResetPackageAnalyticFactory() { UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(UnityEditor.Analytics.PackageManagerResetPackageAnalytic).TypeHandle, "UnityEngine__UnityAnalyticsCommonModule____UnityEditor__Analytics__PackageManagerResetPackageAnalytic", (System.IntPtr)(void*)(delegate*<object>)(&CreatePackageManagerResetPackageAnalytic)); }
    /// <summary>
    /// Returns a new PackageManagerResolveErrorPackageAnalytic. It is defined before the shorter
    /// ResolvePackage one, and Register calls the two in that same order.
    /// </summary>
    [Unity.Scripting.RequiredByAssemblyAttribute]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiatedAttribute(typeof(UnityEditor.Analytics.PackageManagerResolveErrorPackageAnalytic))]
    private static object CreatePackageManagerResolveErrorPackageAnalytic() { return new UnityEditor.Analytics.PackageManagerResolveErrorPackageAnalytic(); }
    /// <summary>
    /// Key:
    /// UnityEngine__UnityAnalyticsCommonModule____UnityEditor__Analytics__PackageManagerResolveErrorPackageAnalytic.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiatedAttribute(typeof(UnityEditor.Analytics.PackageManagerResolveErrorPackageAnalytic))]
    private static unsafe void RegisterPackageManagerResolveErrorPackageAnalyticFactory() { UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(UnityEditor.Analytics.PackageManagerResolveErrorPackageAnalytic).TypeHandle, "UnityEngine__UnityAnalyticsCommonModule____UnityEditor__Analytics__PackageManagerResolveErrorPackageAnalytic", (System.IntPtr)(void*)(delegate*<object>)(&CreatePackageManagerResolveErrorPackageAnalytic)); }
    /// <summary>
    /// Returns a new PackageManagerResolvePackageAnalytic as object.
    /// </summary>
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiatedAttribute(typeof(UnityEditor.Analytics.PackageManagerResolvePackageAnalytic))]
    [Unity.Scripting.RequiredByAssemblyAttribute]
    private static object CreatePackageManagerResolvePackageAnalytic() { return new UnityEditor.Analytics.PackageManagerResolvePackageAnalytic(); }
    /// <summary>
    /// Key:
    /// UnityEngine__UnityAnalyticsCommonModule____UnityEditor__Analytics__PackageManagerResolvePackageAnalytic.
    /// The whole name is compared, so it stays distinct from the ResolveError key even though one
    /// name is contained in the other.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiatedAttribute(typeof(UnityEditor.Analytics.PackageManagerResolvePackageAnalytic))]
    private static unsafe void RegisterPackageManagerResolvePackageAnalyticFactory() { UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(UnityEditor.Analytics.PackageManagerResolvePackageAnalytic).TypeHandle, "UnityEngine__UnityAnalyticsCommonModule____UnityEditor__Analytics__PackageManagerResolvePackageAnalytic", (System.IntPtr)(void*)(delegate*<object>)(&CreatePackageManagerResolvePackageAnalytic)); }
    /// <summary>
    /// Returns a new PackageManagerStartServerPackageAnalytic as object.
    /// </summary>
    [Unity.Scripting.RequiredByAssemblyAttribute]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiatedAttribute(typeof(UnityEditor.Analytics.PackageManagerStartServerPackageAnalytic))]
    private static object CreatePackageManagerStartServerPackageAnalytic() { return new UnityEditor.Analytics.PackageManagerStartServerPackageAnalytic(); }
    /// <summary>
    /// Key:
    /// UnityEngine__UnityAnalyticsCommonModule____UnityEditor__Analytics__PackageManagerStartServerPackageAnalytic.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiatedAttribute(typeof(UnityEditor.Analytics.PackageManagerStartServerPackageAnalytic))]
    private static unsafe void RegisterPackageManagerStartServerPackageAnalyticFactory() { UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(UnityEditor.Analytics.PackageManagerStartServerPackageAnalytic).TypeHandle, "UnityEngine__UnityAnalyticsCommonModule____UnityEditor__Analytics__PackageManagerStartServerPackageAnalytic", (System.IntPtr)(void*)(delegate*<object>)(&CreatePackageManagerStartServerPackageAnalytic)); }
    /// <summary>
    /// Returns a new PackageManagerTestAnalytic. This is the only PackageManager type here whose
    /// name does not end in PackageAnalytic.
    /// </summary>
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiatedAttribute(typeof(UnityEditor.Analytics.PackageManagerTestAnalytic))]
    [Unity.Scripting.RequiredByAssemblyAttribute]
    private static object CreatePackageManagerTestAnalytic() { return new UnityEditor.Analytics.PackageManagerTestAnalytic(); }
    /// <summary>
    /// Key:
    /// UnityEngine__UnityAnalyticsCommonModule____UnityEditor__Analytics__PackageManagerTestAnalytic.
    /// It is the last of the PackageManager registrations.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiatedAttribute(typeof(UnityEditor.Analytics.PackageManagerTestAnalytic))]
    private static unsafe void RegisterPackageManagerTestAnalyticFactory() { UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(UnityEditor.Analytics.PackageManagerTestAnalytic).TypeHandle, "UnityEngine__UnityAnalyticsCommonModule____UnityEditor__Analytics__PackageManagerTestAnalytic", (System.IntPtr)(void*)(delegate*<object>)(&CreatePackageManagerTestAnalytic)); }
    /// <summary>
    /// Returns a new ProjectSettingsInformationAnalytic as object.
    /// </summary>
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiatedAttribute(typeof(UnityEditor.Analytics.ProjectSettingsInformationAnalytic))]
    [Unity.Scripting.RequiredByAssemblyAttribute]
    private static object CreateProjectSettingsInformationAnalytic() { return new UnityEditor.Analytics.ProjectSettingsInformationAnalytic(); }
    /// <summary>
    /// Key:
    /// UnityEngine__UnityAnalyticsCommonModule____UnityEditor__Analytics__ProjectSettingsInformationAnalytic.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiatedAttribute(typeof(UnityEditor.Analytics.ProjectSettingsInformationAnalytic))]
    private static unsafe void RegisterProjectSettingsInformationAnalyticFactory() { UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(UnityEditor.Analytics.ProjectSettingsInformationAnalytic).TypeHandle, "UnityEngine__UnityAnalyticsCommonModule____UnityEditor__Analytics__ProjectSettingsInformationAnalytic", (System.IntPtr)(void*)(delegate*<object>)(&CreateProjectSettingsInformationAnalytic)); }
    /// <summary>
    /// Returns a new SendGameBuildAnalytic as object.
    /// </summary>
    [Unity.Scripting.RequiredByAssemblyAttribute]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiatedAttribute(typeof(UnityEditor.Analytics.SendGameBuildAnalytic))]
    private static object CreateSendGameBuildAnalytic() { return new UnityEditor.Analytics.SendGameBuildAnalytic(); }
    /// <summary>
    /// Key:
    /// UnityEngine__UnityAnalyticsCommonModule____UnityEditor__Analytics__SendGameBuildAnalytic.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiatedAttribute(typeof(UnityEditor.Analytics.SendGameBuildAnalytic))]
    private static unsafe void RegisterSendGameBuildAnalyticFactory() { UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(UnityEditor.Analytics.SendGameBuildAnalytic).TypeHandle, "UnityEngine__UnityAnalyticsCommonModule____UnityEditor__Analytics__SendGameBuildAnalytic", (System.IntPtr)(void*)(delegate*<object>)(&CreateSendGameBuildAnalytic)); }
    /// <summary>
    /// Returns a new StallMarkerAnalytic as object.
    /// </summary>
    [Unity.Scripting.RequiredByAssemblyAttribute]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiatedAttribute(typeof(UnityEditor.Analytics.StallMarkerAnalytic))]
    private static object CreateStallMarkerAnalytic() { return new UnityEditor.Analytics.StallMarkerAnalytic(); }
    /// <summary>
    /// Key: UnityEngine__UnityAnalyticsCommonModule____UnityEditor__Analytics__StallMarkerAnalytic.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiatedAttribute(typeof(UnityEditor.Analytics.StallMarkerAnalytic))]
    private static unsafe void RegisterStallMarkerAnalyticFactory() { UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(UnityEditor.Analytics.StallMarkerAnalytic).TypeHandle, "UnityEngine__UnityAnalyticsCommonModule____UnityEditor__Analytics__StallMarkerAnalytic", (System.IntPtr)(void*)(delegate*<object>)(&CreateStallMarkerAnalytic)); }
    /// <summary>
    /// Returns a new StallSummaryAnalytic as object.
    /// </summary>
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiatedAttribute(typeof(UnityEditor.Analytics.StallSummaryAnalytic))]
    [Unity.Scripting.RequiredByAssemblyAttribute]
    private static object CreateStallSummaryAnalytic() { return new UnityEditor.Analytics.StallSummaryAnalytic(); }
    /// <summary>
    /// Key:
    /// UnityEngine__UnityAnalyticsCommonModule____UnityEditor__Analytics__StallSummaryAnalytic.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiatedAttribute(typeof(UnityEditor.Analytics.StallSummaryAnalytic))]
    private static unsafe void RegisterStallSummaryAnalyticFactory() { UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(UnityEditor.Analytics.StallSummaryAnalytic).TypeHandle, "UnityEngine__UnityAnalyticsCommonModule____UnityEditor__Analytics__StallSummaryAnalytic", (System.IntPtr)(void*)(delegate*<object>)(&CreateStallSummaryAnalytic)); }
    /// <summary>
    /// Returns a new UnityEditor.Analytics.TestAnalytic, the type with the shortest name in the
    /// list.
    /// </summary>
    [Unity.Scripting.RequiredByAssemblyAttribute]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiatedAttribute(typeof(UnityEditor.Analytics.TestAnalytic))]
    private static object CreateTestAnalytic() { return new UnityEditor.Analytics.TestAnalytic(); }
    /// <summary>
    /// Key: UnityEngine__UnityAnalyticsCommonModule____UnityEditor__Analytics__TestAnalytic. It is
    /// distinct from PackageManagerTestAnalytic's key because the full name follows the namespace
    /// part.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiatedAttribute(typeof(UnityEditor.Analytics.TestAnalytic))]
    private static unsafe void RegisterTestAnalyticFactory() { UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(UnityEditor.Analytics.TestAnalytic).TypeHandle, "UnityEngine__UnityAnalyticsCommonModule____UnityEditor__Analytics__TestAnalytic", (System.IntPtr)(void*)(delegate*<object>)(&CreateTestAnalytic)); }
    /// <summary>
    /// The type name here ends in "Analytics", plural, unlike the others. The Create and Register
    /// method names follow it exactly, so a search for "...AnalyticFactory" will not find this
    /// pair.
    /// </summary>
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiatedAttribute(typeof(UnityEditor.Analytics.VCProviderAnalytics))]
    [Unity.Scripting.RequiredByAssemblyAttribute]
    private static object CreateVCProviderAnalytics() { return new UnityEditor.Analytics.VCProviderAnalytics(); }
    /// <summary>
    /// Key: UnityEngine__UnityAnalyticsCommonModule____UnityEditor__Analytics__VCProviderAnalytics.
    /// This is the last of the 25 UnityEditor.Analytics registrations.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiatedAttribute(typeof(UnityEditor.Analytics.VCProviderAnalytics))]
    private static unsafe void RegisterVCProviderAnalyticsFactory() { UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(UnityEditor.Analytics.VCProviderAnalytics).TypeHandle, "UnityEngine__UnityAnalyticsCommonModule____UnityEditor__Analytics__VCProviderAnalytics", (System.IntPtr)(void*)(delegate*<object>)(&CreateVCProviderAnalytics)); }
    /// <summary>
    /// First factory for a type in the UnityEngine.Analytics namespace rather than
    /// UnityEditor.Analytics. Apart from the namespace, the body follows the same pattern.
    /// </summary>
    [Unity.Scripting.RequiredByAssemblyAttribute]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiatedAttribute(typeof(UnityEngine.Analytics.SubsystemsAnalyticInfo))]
    private static object CreateSubsystemsAnalyticInfo() { return new UnityEngine.Analytics.SubsystemsAnalyticInfo(); }
    /// <summary>
    /// For UnityEngine types, "UnityEngine" appears twice in the key, once in the module prefix and
    /// once in the namespace:
    /// UnityEngine__UnityAnalyticsCommonModule____UnityEngine__Analytics__SubsystemsAnalyticInfo.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiatedAttribute(typeof(UnityEngine.Analytics.SubsystemsAnalyticInfo))]
    private static unsafe void RegisterSubsystemsAnalyticInfoFactory() { UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(UnityEngine.Analytics.SubsystemsAnalyticInfo).TypeHandle, "UnityEngine__UnityAnalyticsCommonModule____UnityEngine__Analytics__SubsystemsAnalyticInfo", (System.IntPtr)(void*)(delegate*<object>)(&CreateSubsystemsAnalyticInfo)); }
    /// <summary>
    /// Returns a new SubsystemsAnalyticStart as object.
    /// </summary>
    [Unity.Scripting.RequiredByAssemblyAttribute]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiatedAttribute(typeof(UnityEngine.Analytics.SubsystemsAnalyticStart))]
    private static object CreateSubsystemsAnalyticStart() { return new UnityEngine.Analytics.SubsystemsAnalyticStart(); }
    /// <summary>
    /// Key:
    /// UnityEngine__UnityAnalyticsCommonModule____UnityEngine__Analytics__SubsystemsAnalyticStart.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiatedAttribute(typeof(UnityEngine.Analytics.SubsystemsAnalyticStart))]
    private static unsafe void RegisterSubsystemsAnalyticStartFactory() { UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(UnityEngine.Analytics.SubsystemsAnalyticStart).TypeHandle, "UnityEngine__UnityAnalyticsCommonModule____UnityEngine__Analytics__SubsystemsAnalyticStart", (System.IntPtr)(void*)(delegate*<object>)(&CreateSubsystemsAnalyticStart)); }
    /// <summary>
    /// Returns a new SubsystemsAnalyticStop as object.
    /// </summary>
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiatedAttribute(typeof(UnityEngine.Analytics.SubsystemsAnalyticStop))]
    [Unity.Scripting.RequiredByAssemblyAttribute]
    private static object CreateSubsystemsAnalyticStop() { return new UnityEngine.Analytics.SubsystemsAnalyticStop(); }
    /// <summary>
    /// Key:
    /// UnityEngine__UnityAnalyticsCommonModule____UnityEngine__Analytics__SubsystemsAnalyticStop.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiatedAttribute(typeof(UnityEngine.Analytics.SubsystemsAnalyticStop))]
    private static unsafe void RegisterSubsystemsAnalyticStopFactory() { UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(UnityEngine.Analytics.SubsystemsAnalyticStop).TypeHandle, "UnityEngine__UnityAnalyticsCommonModule____UnityEngine__Analytics__SubsystemsAnalyticStop", (System.IntPtr)(void*)(delegate*<object>)(&CreateSubsystemsAnalyticStop)); }
    /// <summary>
    /// Returns a new VRDeviceActiveControllersAnalytic as object.
    /// </summary>
    [Unity.Scripting.RequiredByAssemblyAttribute]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiatedAttribute(typeof(UnityEngine.Analytics.VRDeviceActiveControllersAnalytic))]
    private static object CreateVRDeviceActiveControllersAnalytic() { return new UnityEngine.Analytics.VRDeviceActiveControllersAnalytic(); }
    /// <summary>
    /// Key:
    /// UnityEngine__UnityAnalyticsCommonModule____UnityEngine__Analytics__VRDeviceActiveControllersAnalytic.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiatedAttribute(typeof(UnityEngine.Analytics.VRDeviceActiveControllersAnalytic))]
    private static unsafe void RegisterVRDeviceActiveControllersAnalyticFactory() { UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(UnityEngine.Analytics.VRDeviceActiveControllersAnalytic).TypeHandle, "UnityEngine__UnityAnalyticsCommonModule____UnityEngine__Analytics__VRDeviceActiveControllersAnalytic", (System.IntPtr)(void*)(delegate*<object>)(&CreateVRDeviceActiveControllersAnalytic)); }
    /// <summary>
    /// Returns a new VRDeviceAnalyticAspect as object.
    /// </summary>
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiatedAttribute(typeof(UnityEngine.Analytics.VRDeviceAnalyticAspect))]
    [Unity.Scripting.RequiredByAssemblyAttribute]
    private static object CreateVRDeviceAnalyticAspect() { return new UnityEngine.Analytics.VRDeviceAnalyticAspect(); }
    /// <summary>
    /// Key:
    /// UnityEngine__UnityAnalyticsCommonModule____UnityEngine__Analytics__VRDeviceAnalyticAspect.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiatedAttribute(typeof(UnityEngine.Analytics.VRDeviceAnalyticAspect))]
    private static unsafe void RegisterVRDeviceAnalyticAspectFactory() { UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(UnityEngine.Analytics.VRDeviceAnalyticAspect).TypeHandle, "UnityEngine__UnityAnalyticsCommonModule____UnityEngine__Analytics__VRDeviceAnalyticAspect", (System.IntPtr)(void*)(delegate*<object>)(&CreateVRDeviceAnalyticAspect)); }
    /// <summary>
    /// VRDeviceAnalyticBase is instantiated directly with new, so it must not be abstract, or this
    /// line will not compile.
    /// </summary>
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiatedAttribute(typeof(UnityEngine.Analytics.VRDeviceAnalyticBase))]
    [Unity.Scripting.RequiredByAssemblyAttribute]
    private static object CreateVRDeviceAnalyticBase() { return new UnityEngine.Analytics.VRDeviceAnalyticBase(); }
    /// <summary>
    /// Key:
    /// UnityEngine__UnityAnalyticsCommonModule____UnityEngine__Analytics__VRDeviceAnalyticBase.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiatedAttribute(typeof(UnityEngine.Analytics.VRDeviceAnalyticBase))]
    private static unsafe void RegisterVRDeviceAnalyticBaseFactory() { UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(UnityEngine.Analytics.VRDeviceAnalyticBase).TypeHandle, "UnityEngine__UnityAnalyticsCommonModule____UnityEngine__Analytics__VRDeviceAnalyticBase", (System.IntPtr)(void*)(delegate*<object>)(&CreateVRDeviceAnalyticBase)); }
    /// <summary>
    /// Returns a new VRDeviceMirrorAnalytic as object.
    /// </summary>
    [Unity.Scripting.RequiredByAssemblyAttribute]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiatedAttribute(typeof(UnityEngine.Analytics.VRDeviceMirrorAnalytic))]
    private static object CreateVRDeviceMirrorAnalytic() { return new UnityEngine.Analytics.VRDeviceMirrorAnalytic(); }
    /// <summary>
    /// Key:
    /// UnityEngine__UnityAnalyticsCommonModule____UnityEngine__Analytics__VRDeviceMirrorAnalytic.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiatedAttribute(typeof(UnityEngine.Analytics.VRDeviceMirrorAnalytic))]
    private static unsafe void RegisterVRDeviceMirrorAnalyticFactory() { UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(UnityEngine.Analytics.VRDeviceMirrorAnalytic).TypeHandle, "UnityEngine__UnityAnalyticsCommonModule____UnityEngine__Analytics__VRDeviceMirrorAnalytic", (System.IntPtr)(void*)(delegate*<object>)(&CreateVRDeviceMirrorAnalytic)); }
    /// <summary>
    /// Returns a new VRDeviceUserAnalytic as object. It is the last per-type factory in this class.
    /// </summary>
    [Unity.Scripting.RequiredByAssemblyAttribute]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiatedAttribute(typeof(UnityEngine.Analytics.VRDeviceUserAnalytic))]
    private static object CreateVRDeviceUserAnalytic() { return new UnityEngine.Analytics.VRDeviceUserAnalytic(); }
    /// <summary>
    /// Key:
    /// UnityEngine__UnityAnalyticsCommonModule____UnityEngine__Analytics__VRDeviceUserAnalytic.
    /// This is the last RegisterFactory call made through a helper method.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiatedAttribute(typeof(UnityEngine.Analytics.VRDeviceUserAnalytic))]
    private static unsafe void RegisterVRDeviceUserAnalyticFactory() { UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(UnityEngine.Analytics.VRDeviceUserAnalytic).TypeHandle, "UnityEngine__UnityAnalyticsCommonModule____UnityEngine__Analytics__VRDeviceUserAnalytic", (System.IntPtr)(void*)(delegate*<object>)(&CreateVRDeviceUserAnalytic)); }
    /// <summary>
    /// Passes slot and n straight to SerializationFactoryHelpers.EnsureArrayBacking with
    /// System.String as the type argument, and returns the helper's result as object. Because slot
    /// is a ref parameter, anything the helper assigns to it replaces the caller's own variable.
    /// The signature (ref object, int) returning object differs from the parameterless Create
    /// factories above.
    /// </summary>
    [Unity.Scripting.RequiredByAssemblyAttribute]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiatedAttribute(typeof(System.String))]
    private static object FLd7Z(ref object slot, int n) { return UnityEngine.Serialization.SerializationFactoryHelpers.EnsureArrayBacking<System.String>(ref slot, n); }
    /// <summary>
    /// Opens one registration scope keyed by this class's own type handle, runs every factory
    /// registration inside it, then calls F2kNN. The using statement disposes the scope object when
    /// the block ends, including when a call inside throws, so the scope is closed either way. A
    /// new analytic type needs a Create method, a Register...Factory method, and a call line inside
    /// this block; a pair without a call line here is never registered by this method.
    /// </summary>
    [Unity.Scripting.RequiredByAssemblyAttribute]
    internal static void Register() { using (UnityEngine.Internal.TypeManagerV2.BeginRegistration(typeof(UnityEngine__UnityAnalyticsCommonModule__SFR).TypeHandle)) {
        // 33 factory registrations follow, in the same order as their definitions above, which
        // makes it easy to check that each pair has its call.
        RegisterAssetComplianceMonitoredAssetAnalyticFactory();
        RegisterAssetDatabaseRefreshAnalyticFactory();
        RegisterAssetExportAnalyticFactory();
        RegisterAssetImportAnalyticFactory();
        RegisterAssetImportStatusAnalyticFactory();
        RegisterBuildAssetBundleAnalyticFactory();
        RegisterCollabOperationAnalyticFactory();
        RegisterLicensingErrorAnalyticFactory();
        RegisterLicensingInitAnalyticFactory();
        RegisterMetalPatchShaderComputeBufferAnalyticFactory();
        RegisterNavmeshBakingAnalyticFactory();
        RegisterPackageManagerAddPackageAnalyticFactory();
        RegisterPackageManagerEmbedPackageAnalyticFactory();
        RegisterPackageManagerRemovePackageAnalyticFactory();
        RegisterPackageManagerResetPackageAnalyticFactory();
        RegisterPackageManagerResolveErrorPackageAnalyticFactory();
        RegisterPackageManagerResolvePackageAnalyticFactory();
        RegisterPackageManagerStartServerPackageAnalyticFactory();
        RegisterPackageManagerTestAnalyticFactory();
        RegisterProjectSettingsInformationAnalyticFactory();
        RegisterSendGameBuildAnalyticFactory();
        RegisterStallMarkerAnalyticFactory();
        RegisterStallSummaryAnalyticFactory();
        RegisterTestAnalyticFactory();
        RegisterVCProviderAnalyticsFactory();
        // The first 25 calls cover the UnityEditor.Analytics types. From here the remaining eight
        // cover UnityEngine.Analytics types.
        RegisterSubsystemsAnalyticInfoFactory();
        RegisterSubsystemsAnalyticStartFactory();
        RegisterSubsystemsAnalyticStopFactory();
        RegisterVRDeviceActiveControllersAnalyticFactory();
        RegisterVRDeviceAnalyticAspectFactory();
        RegisterVRDeviceAnalyticBaseFactory();
        RegisterVRDeviceMirrorAnalyticFactory();
        RegisterVRDeviceUserAnalyticFactory();
        // Runs last, still inside the using block, so it executes before the registration scope is
        // disposed.
        F2kNN();
    } }
    /// <summary>
    /// Forwards straight to Register and adds no guard of its own. Each call therefore opens a new
    /// registration scope and repeats all 33 RegisterFactory calls plus F2kNN.
    /// </summary>
    internal static void RegisterLifecycleMethod() { Register(); }
}
