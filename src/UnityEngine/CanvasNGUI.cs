/*
 * CanvasNGUI is a canvas component whose members are almost all InternalCall externs, so its state
 * is read and changed by native code. Instance operations that take structs or need the object
 * pass through private static INTERNAL_CALL_ shims, which get the object as an explicit self
 * argument. Getters for struct values fill a local through an out parameter. The class registers
 * CanvasRendererNGUI and WidgetProxy objects and controls rect clipping, soft masking, rebuilds
 * and the layer. It also reports vertex, index, buffer and batch counts, and its static members
 * switch options and return totals at class level rather than per canvas.
 */
using System.Runtime.CompilerServices;
using UnityEngine.Rendering;
using UnityEngine.Scripting;

namespace UnityEngine
{
    /// <summary>
    /// The attribute ties this managed class to the native type named in its string.
    /// </summary>
    [NativeClass("UI::CanvasNGUI")]
    public sealed class CanvasNGUI : Behaviour
    {
        /// <summary>
        /// forceSortingOrder can be both read and set, while startSortingOrder has only a getter.
        /// </summary>
        public extern int sortingOrder { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public extern int forceSortingOrder { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public extern int startSortingOrder { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public extern AdditionalCanvasShaderChannels additionalShaderChannels { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Renderers are added and removed by direct instance externs, while widget proxies use the
        /// static-shim form below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] public extern void AddCanvasRenderer(CanvasRendererNGUI renderer);
        [MethodImpl(MethodImplOptions.InternalCall)] public extern void RemoveCanvasRenderer(CanvasRendererNGUI renderer);
        /// <summary>
        /// Each wrapper of this shape forwards this as self to a static extern, so the native side
        /// gets the canvas as an ordinary argument.
        /// </summary>
        public void AddWidgetProxy(WidgetProxy widget) { INTERNAL_CALL_AddWidgetProxy(this, widget); }
        [MethodImpl(MethodImplOptions.InternalCall)] extern private static void INTERNAL_CALL_AddWidgetProxy(CanvasNGUI self, WidgetProxy widget);
        public void RemoveWidgetProxy(WidgetProxy widget) { INTERNAL_CALL_RemoveWidgetProxy(this, widget); }
        [MethodImpl(MethodImplOptions.InternalCall)] extern private static void INTERNAL_CALL_RemoveWidgetProxy(CanvasNGUI self, WidgetProxy widget);
        public void ClearWidgetProxy() { INTERNAL_CALL_ClearWidgetProxy(this); }
        [MethodImpl(MethodImplOptions.InternalCall)] extern private static void INTERNAL_CALL_ClearWidgetProxy(CanvasNGUI self);
        /// <summary>
        /// rect and args are by-value copies, so passing them by ref lets the native call read them
        /// without any way to change the caller's variables.
        /// </summary>
        public void EnableRectClipping(Vector4 rect, Vector2 args) { INTERNAL_CALL_EnableRectClipping(this, ref rect, ref args); }
        [MethodImpl(MethodImplOptions.InternalCall)] extern private static void INTERNAL_CALL_EnableRectClipping(CanvasNGUI self, ref Vector4 rect, ref Vector2 args);
        public void DisableRectClipping() { INTERNAL_CALL_DisableRectClipping(this); }
        [MethodImpl(MethodImplOptions.InternalCall)] extern private static void INTERNAL_CALL_DisableRectClipping(CanvasNGUI self);
        /// <summary>
        /// Soft masking has three calls: EnableSoftMask takes the texture, UpdateSoftMask passes
        /// the rectangles and matrix, and DisableSoftMask turns it off.
        /// </summary>
        public void EnableSoftMask(Texture maskTexture) { INTERNAL_CALL_EnableSoftMask(this, maskTexture); }
        [MethodImpl(MethodImplOptions.InternalCall)] extern private static void INTERNAL_CALL_EnableSoftMask(CanvasNGUI self, Texture maskTexture);
        public void DisableSoftMask() { INTERNAL_CALL_DisableSoftMask(this); }
        [MethodImpl(MethodImplOptions.InternalCall)] extern private static void INTERNAL_CALL_DisableSoftMask(CanvasNGUI self);
        /// <summary>
        /// The two Vector4 values and the Matrix4x4 go by ref from local copies, and the bool goes
        /// by value.
        /// </summary>
        public void UpdateSoftMask(Vector4 rect, Vector4 uvRect, Matrix4x4 worldToMask, bool invertMask) { INTERNAL_CALL_UpdateSoftMask(this, ref rect, ref uvRect, ref worldToMask, invertMask); }
        [MethodImpl(MethodImplOptions.InternalCall)] extern private static void INTERNAL_CALL_UpdateSoftMask(CanvasNGUI self, ref Vector4 rect, ref Vector4 uvRect, ref Matrix4x4 worldToMask, bool invertMask);
        public void Rebuild() { INTERNAL_CALL_Rebuild(this); }
        [MethodImpl(MethodImplOptions.InternalCall)] extern private static void INTERNAL_CALL_Rebuild(CanvasNGUI self);
        public void SetLayer(int layer) { INTERNAL_CALL_SetLayer(this, layer); }
        [MethodImpl(MethodImplOptions.InternalCall)] extern private static void INTERNAL_CALL_SetLayer(CanvasNGUI self, int layer);
        /// <summary>
        /// SkipUpdate is an instance extern with no shim, unlike Rebuild and SetLayer just above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] public extern void SkipUpdate();
        public extern bool hasRectClipping { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The getter declares an uninitialised local and returns it once the out call has filled
        /// it.
        /// </summary>
        public Vector4 clippingRect { get { Vector4 result; INTERNAL_get_clippingRect(out result); return result; } }
        [MethodImpl(MethodImplOptions.InternalCall)] extern private void INTERNAL_get_clippingRect(out Vector4 value);
        public Vector2 clippingArgs { get { Vector2 result; INTERNAL_get_clippingArgs(out result); return result; } }
        [MethodImpl(MethodImplOptions.InternalCall)] extern private void INTERNAL_get_clippingArgs(out Vector2 value);
        public extern uint vertexCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public extern uint indexCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public extern bool enableSliceFrame { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public extern int textureSlot { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// The vertex and index buffer sizes and capacities, and batchCount, are read-only, with no
        /// managed setter.
        /// </summary>
        public extern int vbSize { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public extern int vbCapacity { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public extern int ibSize { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public extern int ibCapacity { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public extern int batchCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Preserve keeps these static setters from being removed by code stripping even when no
        /// managed code calls them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), Preserve]
        public extern static void SetTextureSlotLimit(int val);
        [MethodImpl(MethodImplOptions.InternalCall), Preserve]
        public extern static void SetEnableOptimizePrepareBatch(bool val);
        [MethodImpl(MethodImplOptions.InternalCall), Preserve]
        public extern static void SetIgnoreCanvasRebuild(bool val);
        [MethodImpl(MethodImplOptions.InternalCall), Preserve]
        public extern static void SetEnableDefaultIndexBuffer(bool val);
        /// <summary>
        /// The three total queries are static, so they report across canvases rather than for one
        /// instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern static int GetTotalCanvasCount();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern static int GetTotalBufferCount();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern static int GetTotalBufferBytes();
    }
}
