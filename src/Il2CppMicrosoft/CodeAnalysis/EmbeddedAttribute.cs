/*
 * Lets managed code create and hold instances of a native IL2CPP attribute class. The static
 * constructor first resolves the native class by assembly, namespace and name, then runs its class
 * initialization, then looks up the native constructor's method pointer by token. The
 * parameterless constructor allocates a native object and invokes that native constructor on it.
 * The pointer constructor only wraps an existing native object.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;

namespace Il2CppMicrosoft.CodeAnalysis
{
    public sealed class EmbeddedAttribute : Il2CppSystem.Attribute
    {
        /// <summary>
        /// Set once by the static constructor and read by every parameterless construction.
        /// </summary>
        private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
        
        static EmbeddedAttribute()
        {
            // Stored first because the init call and the method lookup below both read the class
            // pointer back from this store.
            Il2CppClassPointerStore<EmbeddedAttribute>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "Microsoft.CodeAnalysis", "EmbeddedAttribute");
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<EmbeddedAttribute>.NativeClassPtr);
            NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EmbeddedAttribute>.NativeClassPtr, 100663297);
        }
        
        [global::Il2CppInterop.Common.Attributes.CallerCount(183)]
        [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 3827, RefRangeEnd = 4010, XrefRangeStart = 3827, XrefRangeEnd = 4010, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe EmbeddedAttribute() : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<EmbeddedAttribute>.NativeClassPtr))
        {

            var __params = stackalloc void*[0];
            System.IntPtr __exceptionPtr = default;
            // Runs the native constructor on the object that the chained constructor allocated,
            // with an empty argument array; a native exception is returned through __exceptionPtr
            // instead of being thrown.
            var __result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)__params, out __exceptionPtr);
            Il2CppException.RaiseExceptionIfNecessary(__exceptionPtr);
        }
        
        /// <summary>
        /// Runs no native constructor; the wrapper only refers to the object at the given pointer.
        /// </summary>
        public EmbeddedAttribute(System.IntPtr pointer) : base(pointer)
        {

        }
    }
}
