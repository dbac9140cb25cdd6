/*
 * Supplies RuntimeTypeBase subclasses for UI types. Factories wrap a native pointer in a new
 * managed Canvas, CanvasGroup, CanvasRenderer, RectTransformUtility or UISystemProfilerApi. Marker
 * classes add nothing beyond a public parameterless constructor, and one adapter forwards a
 * raycast check through GC handles. Each factory has two paths: CreateInstance wraps an existing
 * native object, while CreateInstanceAndInvokeDefaultConstructor also hands the caller's argument
 * block to the wrapper's constructor. No class here holds fields, so calls need no particular
 * order.
 */
namespace UnityEngine.Internal.Types
{
    public sealed class ValueTypeInfo : global::UnityEngine.Internal.RuntimeTypeBase
    {
        public ValueTypeInfo() { }
    }
    public sealed class EnumTypeInfo : global::UnityEngine.Internal.RuntimeTypeBase
    {
        public EnumTypeInfo() { }
    }
    public sealed class DelegateTypeInfo : global::UnityEngine.Internal.RuntimeTypeBase
    {
        public DelegateTypeInfo() { }
    }
    public sealed class ArrayTypeInfo : global::UnityEngine.Internal.RuntimeTypeBase
    {
        public ArrayTypeInfo() { }
    }
    public sealed class CanvasFactory : global::UnityEngine.Internal.RuntimeTypeBase
    {
        public override object CreateInstance(nuint nativePointer) => new global::UnityEngine.Canvas(nativePointer);
        /// <summary>
        /// constructorArgs is passed through unread here, so its layout and count are decided by
        /// the Canvas constructor it reaches.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint nativePointer, long* constructorArgs) => new global::UnityEngine.Canvas(nativePointer, constructorArgs);
    }
    public sealed class CanvasGroupFactory : global::UnityEngine.Internal.RuntimeTypeBase
    {
        public override object CreateInstance(nuint nativePointer) => new global::UnityEngine.CanvasGroup(nativePointer);
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint nativePointer, long* constructorArgs) => new global::UnityEngine.CanvasGroup(nativePointer, constructorArgs);
    }
    public sealed class CanvasRendererFactory : global::UnityEngine.Internal.RuntimeTypeBase
    {
        public override object CreateInstance(nuint nativePointer) => new global::UnityEngine.CanvasRenderer(nativePointer);
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint nativePointer, long* constructorArgs) => new global::UnityEngine.CanvasRenderer(nativePointer, constructorArgs);
    }
    public sealed class StructTypeInfo : global::UnityEngine.Internal.RuntimeTypeBase
    {
        public StructTypeInfo() { }
    }
    public sealed class CanvasRaycastFilterAdapter : global::UnityEngine.Internal.RuntimeTypeBase
    {

        /// <summary>
        /// instance is read as a GC handle and its object cast to ICanvasRaycastFilter. args is
        /// then read as 64-bit slots: slot 0 holds the address of a Vector2, which is dereferenced
        /// and passed by value, and slot 1 holds a GC handle whose object is cast to Camera. The
        /// bool result goes back through ObjectToGCHandle, so the caller receives a handle rather
        /// than a raw bool. A handle whose object is non-null and of another type makes either cast
        /// throw InvalidCastException.
        /// </summary>
        public static unsafe long InvokeIsRaycastLocationValid(long instance, long* args) => global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::UnityEngine.ICanvasRaycastFilter)global::WinRTBridge.GCHandledObjects.GCHandleToObject((System.IntPtr)instance)).IsRaycastLocationValid(*(global::UnityEngine.Vector2*)(*((System.IntPtr*)(args + 0))), (global::UnityEngine.Camera)global::WinRTBridge.GCHandledObjects.GCHandleToObject((System.IntPtr)(*((System.Int64*)(args + 1))))));
    }
    public sealed class RectTransformUtilityFactory : global::UnityEngine.Internal.RuntimeTypeBase
    {
        public override object CreateInstance(nuint nativePointer) => new global::UnityEngine.RectTransformUtility(nativePointer);
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint nativePointer, long* constructorArgs) => new global::UnityEngine.RectTransformUtility(nativePointer, constructorArgs);

    }
    public sealed class InterfaceTypeInfo : global::UnityEngine.Internal.RuntimeTypeBase
    {
        public InterfaceTypeInfo() { }
    }
    public sealed class PointerTypeInfo : global::UnityEngine.Internal.RuntimeTypeBase
    {
        public PointerTypeInfo() { }
    }
    public sealed class UISystemProfilerApiFactory : global::UnityEngine.Internal.RuntimeTypeBase
    {
        public override object CreateInstance(nuint nativePointer) => new global::UnityEngine.UISystemProfilerApi(nativePointer);
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint nativePointer, long* constructorArgs) => new global::UnityEngine.UISystemProfilerApi(nativePointer, constructorArgs);
    }
}
