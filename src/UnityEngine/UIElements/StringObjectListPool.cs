/*
 * Exposes a native IL2CPP string list pool as a managed proxy. The static constructor finds the
 * native class, initializes it and caches its constructor handle. The parameterless constructor
 * allocates a native object and runs that cached constructor on it.
 */
using Il2CppInterop.Common.Attributes;

namespace UnityEngine.UIElements
{
    public class StringObjectListPool : ObjectListPool<string>
    {
        static StringObjectListPool()
        {
            // Class init and the method lookup both read this stored pointer, so it is set first.
            Il2CppInterop.Runtime.Il2CppClassPointerStore<StringObjectListPool>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements", "StringObjectListPool");
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<StringObjectListPool>.NativeClassPtr);
            // The constructor is found by metadata token, not by name.
            StringObjectListPool.NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<StringObjectListPool>.NativeClassPtr, 100674371);
        }

        private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1803832, XrefRangeEnd = 1803838, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe StringObjectListPool() : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<StringObjectListPool>.NativeClassPtr))
        {
            System.IntPtr intPtr;
            // The native constructor takes no arguments, so the argument array is null; intPtr
            // receives any native exception.
            System.IntPtr result = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(StringObjectListPool.NativeMethodInfoPtr__ctor_Public_Void_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this), null, out intPtr);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(intPtr);
        }

        /// <summary>
        /// Wraps an existing native object without running its native constructor.
        /// </summary>
        public StringObjectListPool(System.IntPtr pointer) : base(pointer) { }
    }
}
