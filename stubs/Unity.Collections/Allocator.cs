// Stand-in for the engine's collections package: Unity.Collections.Allocator and NativeArrayOptions (labels ordered Invalid <= None < Temp < TempJob < Persistent).
namespace Unity.Collections
{
    public enum Allocator
    {
        Invalid = 0,
        None = 1,
        Temp = 2,
        TempJob = 3,
        Persistent = 4,
        AudioKernel = 5,
        Domain = 6,
    }

    public enum NativeArrayOptions
    {
        UninitializedMemory = 0,
        ClearMemory = 1,
    }
}
