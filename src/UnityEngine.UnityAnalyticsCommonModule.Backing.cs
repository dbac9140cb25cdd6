/// <summary>Registers the string-array backing helper with TypeManagerV2 as the factory of string[].</summary>
internal static partial class UnityEngine__UnityAnalyticsCommonModule__SFR {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiatedAttribute(typeof(System.String))]
    private static unsafe void F2kNN() { UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(System.String[]).TypeHandle, "UnityEngine__UnityAnalyticsCommonModule____System__String[]", (System.IntPtr)(void*)(delegate*<ref object, int, object>)(&FLd7Z)); }
}
