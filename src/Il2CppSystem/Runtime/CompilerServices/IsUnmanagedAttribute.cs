/*
 * Gives managed code a wrapper for a native IL2CPP attribute class, so it can construct instances
 * or wrap existing ones. Static initialization finds the native class by assembly, namespace and
 * name, initializes it, and then resolves the native constructor's method pointer by token.
 * Creating an instance allocates a native object and calls that constructor on it. Any native
 * exception is turned into a managed one by RaiseExceptionIfNecessary.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;

namespace Il2CppSystem.Runtime.CompilerServices
{
    public sealed class IsUnmanagedAttribute : Attribute
    {
        /// <summary>
        /// Written only in the static constructor. Later instance creation invokes this constructor
        /// through it.
        /// </summary>
        private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

        static IsUnmanagedAttribute()
        {
            Il2CppClassPointerStore<IsUnmanagedAttribute>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "System.Runtime.CompilerServices", "IsUnmanagedAttribute");
            // Class initialization runs before the method lookup, and the lookup reads the class
            // pointer that was just stored.
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<IsUnmanagedAttribute>.NativeClassPtr);
            NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IsUnmanagedAttribute>.NativeClassPtr, 100663298);
        }
        
        [global::Il2CppInterop.Common.Attributes.CallerCount(183)]
        [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 3827, RefRangeEnd = 4010, XrefRangeStart = 3827, XrefRangeEnd = 4010, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe IsUnmanagedAttribute() : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<IsUnmanagedAttribute>.NativeClassPtr))
        {

            // The native constructor takes no arguments, so the parameter array has zero entries.
            var __params = stackalloc void*[0];
            System.IntPtr __exceptionPtr = default;
            var __result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)__params, out __exceptionPtr);
            // If the native constructor reported no exception, the pointer stays default and this
            // call does nothing.
            Il2CppException.RaiseExceptionIfNecessary(__exceptionPtr);
        }
        
        /// <summary>
        /// Wraps the native object at the given pointer. The native constructor is not invoked
        /// here.
        /// </summary>
        public IsUnmanagedAttribute(System.IntPtr pointer) : base(pointer)
        {

        }
    }
}
