/*
 * Wraps a native IL2CPP delegate that takes a MeshGenerationContext and a user-data object, so
 * managed code can call it and build or combine instances. The static constructor first resolves
 * the native class pointer, then looks up the method pointers by token from that class, and each
 * invoke method needs those pointers. Each invoke method packs its arguments as raw object
 * pointers into a stack buffer and calls il2cpp_runtime_invoke with the wrapper's own pointer as
 * target. It then rethrows any native exception. The operators turn managed Action delegates into
 * this type and add or remove instances through the runtime's Delegate type.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace UnityEngine.UIElements.UIR;

public sealed class MeshGenerationCallback : Il2CppSystem.MulticastDelegate
{
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0;
    
    static MeshGenerationCallback()
    {
        // The class pointer must be stored before the method lookups below, because each lookup
        // reads it back from this same store.
        Il2CppClassPointerStore<UnityEngine.UIElements.UIR.MeshGenerationCallback>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements.UIR", "MeshGenerationCallback");
        NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityEngine.UIElements.UIR.MeshGenerationCallback>.NativeClassPtr, 100675341);
        NativeMethodInfoPtr_Invoke_Public_Virtual_New_Void_MeshGenerationContext_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityEngine.UIElements.UIR.MeshGenerationCallback>.NativeClassPtr, 100675342);
        NativeMethodInfoPtr_BeginInvoke_Public_Virtual_New_IAsyncResult_MeshGenerationContext_Object_AsyncCallback_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityEngine.UIElements.UIR.MeshGenerationCallback>.NativeClassPtr, 100675343);
        NativeMethodInfoPtr_EndInvoke_Public_Virtual_New_Void_IAsyncResult_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityEngine.UIElements.UIR.MeshGenerationCallback>.NativeClassPtr, 100675344);
    }

    private static readonly nint NativeMethodInfoPtr_Invoke_Public_Virtual_New_Void_MeshGenerationContext_Object_0;
    
    [CallerCount(0)]
    public unsafe void Invoke(MeshGenerationContext meshGenerationContext, Il2CppSystem.Object userData)
    {
        // One slot per parameter in declaration order. A null argument is passed as a zero pointer
        // rather than rejected here.
        nint* args = stackalloc nint[2];
        args[0] = (meshGenerationContext == null) ? System.IntPtr.Zero : ((Il2CppObjectBase) meshGenerationContext).Pointer;
        args[1] = (userData == null) ? System.IntPtr.Zero : ((Il2CppObjectBase) userData).Pointer;
        // The delegate itself is the target object, so this wrapper needs a native pointer. Invoke
        // returns void, so the returned pointer is ignored.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Invoke_Public_Virtual_New_Void_MeshGenerationContext_Object_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) args, out var exc);
        // Must follow the native call so that an exception reported through exc surfaces as a
        // managed exception before the method returns.
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    private static readonly nint NativeMethodInfoPtr_BeginInvoke_Public_Virtual_New_IAsyncResult_MeshGenerationContext_Object_AsyncCallback_Object_0;
    
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    [CallerCount(0)]
    public unsafe Il2CppSystem.IAsyncResult BeginInvoke(MeshGenerationContext meshGenerationContext, Il2CppSystem.Object userData, Il2CppSystem.AsyncCallback callback, Il2CppSystem.Object @object)
    {
        // Four slots in parameter order: context, user data, completion callback and state object,
        // each null mapped to a zero pointer.
        nint* args = stackalloc nint[4];
        args[0] = (meshGenerationContext == null) ? System.IntPtr.Zero : ((Il2CppObjectBase) meshGenerationContext).Pointer;
        args[1] = (userData == null) ? System.IntPtr.Zero : ((Il2CppObjectBase) userData).Pointer;
        args[2] = (callback == null) ? System.IntPtr.Zero : ((Il2CppObjectBase) callback).Pointer;
        args[3] = (@object == null) ? System.IntPtr.Zero : ((Il2CppObjectBase) @object).Pointer;
        nint intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_BeginInvoke_Public_Virtual_New_IAsyncResult_MeshGenerationContext_Object_AsyncCallback_Object_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) args, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        Il2CppSystem.IAsyncResult result;
        // A zero pointer from the native call becomes null. Otherwise the pointer is wrapped
        // through the object pool as an IAsyncResult.
        if (intPtr != 0)
        {
            result = Il2CppObjectPool.Get<Il2CppSystem.IAsyncResult>(intPtr);
        }
        else
        {
            result = null;
        }
        return result;
    }

    private static readonly nint NativeMethodInfoPtr_EndInvoke_Public_Virtual_New_Void_IAsyncResult_0;
    
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    [CallerCount(0)]
    public unsafe void EndInvoke(Il2CppSystem.IAsyncResult result)
    {
        nint* args = stackalloc nint[1];
        // Null is forwarded as a zero pointer, the same convention the other invoke methods use.
        args[0] = (result == null) ? System.IntPtr.Zero : ((Il2CppObjectBase) result).Pointer;
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_EndInvoke_Public_Virtual_New_Void_IAsyncResult_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) args, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Wraps an existing native delegate object at the given pointer. It does not create a new
    /// native delegate.
    /// </summary>
    public MeshGenerationCallback(System.IntPtr pointer) : base(pointer)
    {
    }

    /// <summary>
    /// Lets a managed Action with the same two parameter types be used wherever this delegate is
    /// expected, converting it through DelegateSupport.
    /// </summary>
    public static implicit operator UnityEngine.UIElements.UIR.MeshGenerationCallback(System.Action<MeshGenerationContext, Il2CppSystem.Object> d) => DelegateSupport.ConvertDelegate<UnityEngine.UIElements.UIR.MeshGenerationCallback>(d);
    /// <summary>
    /// Combining goes through the runtime's Delegate.Combine, and the combined result is cast back
    /// to this wrapper type.
    /// </summary>
    public static UnityEngine.UIElements.UIR.MeshGenerationCallback operator +(UnityEngine.UIElements.UIR.MeshGenerationCallback a, UnityEngine.UIElements.UIR.MeshGenerationCallback b) => Il2CppSystem.Delegate.Combine(a, b).Cast<UnityEngine.UIElements.UIR.MeshGenerationCallback>();
    public static UnityEngine.UIElements.UIR.MeshGenerationCallback operator -(UnityEngine.UIElements.UIR.MeshGenerationCallback a, UnityEngine.UIElements.UIR.MeshGenerationCallback b)
{
        var del = Il2CppSystem.Delegate.Remove(a, b);
        // Remove can return null, for example when b was the only entry in a. That null is
        // returned as is rather than cast.
        return del == null ? null : del.Cast<UnityEngine.UIElements.UIR.MeshGenerationCallback>();
    }

}
