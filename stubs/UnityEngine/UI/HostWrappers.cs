// Stand-in for the uGUI package's classes, values and interfaces the host creates by handle or calls through its bridges (UnityEngine.UI), and the handle constructors of the stand-ins written for the fork.
using System;
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public interface ICanvasElement
    {
        Transform transform { get; }
        void Rebuild(CanvasUpdate executing);
        void LayoutComplete();
        void GraphicUpdateComplete();
        bool IsDestroyed();
    }

    public interface IClipper
    {
        void PerformClipping();
    }

    public interface IGraphicEnabledDisabled
    {
        void OnSiblingGraphicEnabledDisabled();
    }

    public interface ILayoutController
    {
        void SetLayoutHorizontal();
        void SetLayoutVertical();
    }

    public interface ILayoutElement
    {
        void CalculateLayoutInputHorizontal();
        void CalculateLayoutInputVertical();
        float minWidth { get; }
        float preferredWidth { get; }
        float flexibleWidth { get; }
        float minHeight { get; }
        float preferredHeight { get; }
        float flexibleHeight { get; }
        int layoutPriority { get; }
    }

    public interface ILayoutIgnorer
    {
        bool ignoreLayout { get; }
    }

    /// <summary>
    /// Has no Obsolete mark here, unlike uGUI, which marks IMask obsolete so that any use of it is
    /// a compile error.
    /// </summary>
    public interface IMask
    {
        bool Enabled();
        RectTransform rectTransform { get; }
    }

    public interface IMaskable
    {
        void RecalculateMasking();
    }

    public interface IMaterialModifier
    {
        Material GetModifiedMaterial(Material baseMaterial);
    }

    /// <summary>
    /// Has no Obsolete mark here, unlike uGUI, which marks IVertexModifier obsolete, as a compile
    /// error, in favour of IMeshModifier.
    /// </summary>
    public interface IVertexModifier
    {
        void ModifyVertices(List<UIVertex> verts);
    }

    public partial class AnimationTriggers
    {
        internal IntPtr m_Ptr;

        internal AnimationTriggers(nuint handle) { m_Ptr = (IntPtr)handle; }
        internal unsafe AnimationTriggers(nuint handle, long* args) : this(handle) { }
    }

    public partial class AspectRatioFitter : UIBehaviour
    {
        /// <summary>
        /// Sets m_CachedPtr straight from the handle, unlike uGUI, where the engine binds a
        /// component to its native object when the component is added to a GameObject.
        /// </summary>
        internal AspectRatioFitter(nuint handle) { m_CachedPtr = (IntPtr)handle; }
        internal unsafe AspectRatioFitter(nuint handle, long* args) : this(handle) { }
    }

    public partial class Button : Selectable
    {
        internal Button(nuint handle) { m_CachedPtr = (IntPtr)handle; }
        internal unsafe Button(nuint handle, long* args) : this(handle) { }
    }

    public partial class CanvasScaler : UIBehaviour
    {
        internal CanvasScaler(nuint handle) { m_CachedPtr = (IntPtr)handle; }
        internal unsafe CanvasScaler(nuint handle, long* args) : this(handle) { }
    }

    public partial class ClipperRegistry
    {
        internal IntPtr m_Ptr;

        internal ClipperRegistry(nuint handle) { m_Ptr = (IntPtr)handle; }
        internal unsafe ClipperRegistry(nuint handle, long* args) : this(handle) { }
    }

    public partial class ContentSizeFitter : UIBehaviour
    {
        internal ContentSizeFitter(nuint handle) { m_CachedPtr = (IntPtr)handle; }
        internal unsafe ContentSizeFitter(nuint handle, long* args) : this(handle) { }
    }

    public partial class Dropdown : Selectable
    {
        internal Dropdown(nuint handle) { m_CachedPtr = (IntPtr)handle; }
        internal unsafe Dropdown(nuint handle, long* args) : this(handle) { }
    }

    public partial class GraphicRaycaster : UIBehaviour
    {
        internal GraphicRaycaster(nuint handle) { m_CachedPtr = (IntPtr)handle; }
        internal unsafe GraphicRaycaster(nuint handle, long* args) : this(handle) { }
    }

    public partial class GraphicRegistry
    {
        internal IntPtr m_Ptr;

        internal GraphicRegistry(nuint handle) { m_Ptr = (IntPtr)handle; }
        internal unsafe GraphicRegistry(nuint handle, long* args) : this(handle) { }
    }

    public partial class LayoutGroup : UIBehaviour
    {
        public partial class LayoutGroupInternal
        {
            internal IntPtr m_Ptr;

            internal LayoutGroupInternal(nuint handle) { m_Ptr = (IntPtr)handle; }
            internal unsafe LayoutGroupInternal(nuint handle, long* args) : this(handle) { }
        }
    }

    public partial class GridLayoutGroup : LayoutGroup
    {
        internal GridLayoutGroup(nuint handle) { m_CachedPtr = (IntPtr)handle; }
        internal unsafe GridLayoutGroup(nuint handle, long* args) : this(handle) { }
    }

    public partial class HorizontalLayoutGroup : LayoutGroup
    {
        internal HorizontalLayoutGroup(nuint handle) { m_CachedPtr = (IntPtr)handle; }
        internal unsafe HorizontalLayoutGroup(nuint handle, long* args) : this(handle) { }
    }

    public partial class VerticalLayoutGroup : LayoutGroup
    {
        internal VerticalLayoutGroup(nuint handle) { m_CachedPtr = (IntPtr)handle; }
        internal unsafe VerticalLayoutGroup(nuint handle, long* args) : this(handle) { }
    }

    public partial class Image : MaskableGraphic
    {
        internal Image(nuint handle) { m_CachedPtr = (IntPtr)handle; }
        internal unsafe Image(nuint handle, long* args) : this(handle) { }
    }

    public partial class RawImage : MaskableGraphic
    {
        internal RawImage(nuint handle) { m_CachedPtr = (IntPtr)handle; }
        internal unsafe RawImage(nuint handle, long* args) : this(handle) { }
    }

    public partial class LayoutElement : UIBehaviour
    {
        internal LayoutElement(nuint handle) { m_CachedPtr = (IntPtr)handle; }
        internal unsafe LayoutElement(nuint handle, long* args) : this(handle) { }
    }

    public partial class Shadow : UIBehaviour
    {
        internal Shadow(nuint handle) { m_CachedPtr = (IntPtr)handle; }
        internal unsafe Shadow(nuint handle, long* args) : this(handle) { }
    }

    public partial class Outline : Shadow
    {
        internal Outline(nuint handle) : base(handle) { }
        internal unsafe Outline(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class PositionAsUV1 : UIBehaviour
    {
        internal PositionAsUV1(nuint handle) { m_CachedPtr = (IntPtr)handle; }
        internal unsafe PositionAsUV1(nuint handle, long* args) : this(handle) { }
    }

    public partial class RectangularVertexClipper
    {
        internal IntPtr m_Ptr;

        internal RectangularVertexClipper(nuint handle) { m_Ptr = (IntPtr)handle; }
        internal unsafe RectangularVertexClipper(nuint handle, long* args) : this(handle) { }
    }

    public partial class ReflectionMethodsCache
    {
        internal IntPtr m_Ptr;

        internal ReflectionMethodsCache(nuint handle) { m_Ptr = (IntPtr)handle; }
        internal unsafe ReflectionMethodsCache(nuint handle, long* args) : this(handle) { }
    }

    public partial class ScrollRect : UIBehaviour
    {
        internal ScrollRect(nuint handle) { m_CachedPtr = (IntPtr)handle; }
        internal unsafe ScrollRect(nuint handle, long* args) : this(handle) { }

        public partial class ScrollRectEvent
        {
            internal IntPtr m_Ptr;

            internal ScrollRectEvent(nuint handle) { m_Ptr = (IntPtr)handle; }
            internal unsafe ScrollRectEvent(nuint handle, long* args) : this(handle) { }
        }
    }

    public partial class Scrollbar : Selectable
    {
        internal Scrollbar(nuint handle) { m_CachedPtr = (IntPtr)handle; }
        internal unsafe Scrollbar(nuint handle, long* args) : this(handle) { }

        public partial class ScrollEvent
        {
            internal IntPtr m_Ptr;

            internal ScrollEvent(nuint handle) { m_Ptr = (IntPtr)handle; }
            internal unsafe ScrollEvent(nuint handle, long* args) : this(handle) { }
        }

        public partial class ScrollbarInternal
        {
            internal IntPtr m_Ptr;

            internal ScrollbarInternal(nuint handle) { m_Ptr = (IntPtr)handle; }
            internal unsafe ScrollbarInternal(nuint handle, long* args) : this(handle) { }
        }
    }

    public partial class Slider : Selectable
    {
        internal Slider(nuint handle) { m_CachedPtr = (IntPtr)handle; }
        internal unsafe Slider(nuint handle, long* args) : this(handle) { }

        public partial class SliderEvent
        {
            internal IntPtr m_Ptr;

            internal SliderEvent(nuint handle) { m_Ptr = (IntPtr)handle; }
            internal unsafe SliderEvent(nuint handle, long* args) : this(handle) { }
        }
    }

    public partial class Toggle : Selectable
    {
        internal Toggle(nuint handle) { m_CachedPtr = (IntPtr)handle; }
        internal unsafe Toggle(nuint handle, long* args) : this(handle) { }

        public partial class ToggleEvent
        {
            internal IntPtr m_Ptr;

            internal ToggleEvent(nuint handle) { m_Ptr = (IntPtr)handle; }
            internal unsafe ToggleEvent(nuint handle, long* args) : this(handle) { }
        }
    }

    public partial class ToggleGroup : UIBehaviour
    {
        internal ToggleGroup(nuint handle) { m_CachedPtr = (IntPtr)handle; }
        internal unsafe ToggleGroup(nuint handle, long* args) : this(handle) { }
    }

    public partial struct ColorBlock
    {
    }

    public partial struct Navigation
    {
    }

    public partial struct SpriteState
    {
    }

    public static partial class StencilMaterial
    {
        public partial class MatEntry
        {
            internal IntPtr m_Ptr;

            internal MatEntry(nuint handle) { m_Ptr = (IntPtr)handle; }
            internal unsafe MatEntry(nuint handle, long* args) : this(handle) { }
        }
    }

    public enum CanvasUpdate
    {
        Prelayout,
        Layout,
        PostLayout,
        PreRender,
        LatePreRender,
        MaxUpdateValue,
    }

    public partial interface IClippable
    {
        void SetClipRect(Rect clipRect, bool validRect);
    }

    public partial interface IMeshModifier
    {
        void ModifyMesh(Mesh mesh);
    }

    public partial class Mask
    {
        /// <summary>
        /// Public and empty here, unlike uGUI, whose Mask constructor is protected.
        /// </summary>
        public Mask() { }
        internal Mask(nuint handle) { m_CachedPtr = (IntPtr)handle; }
        internal unsafe Mask(nuint handle, long* args) : this(handle) { }
    }

    public partial class RectMask2D
    {
        /// <summary>
        /// Public and empty here, unlike uGUI, whose RectMask2D constructor is protected.
        /// </summary>
        public RectMask2D() { }
        internal RectMask2D(nuint handle) { m_CachedPtr = (IntPtr)handle; }
        internal unsafe RectMask2D(nuint handle, long* args) : this(handle) { }
    }

    public partial class Selectable
    {
        /// <summary>
        /// Public and empty here, unlike uGUI, whose Selectable constructor is protected.
        /// </summary>
        public Selectable() { }
        internal Selectable(nuint handle) { m_CachedPtr = (IntPtr)handle; }
        internal unsafe Selectable(nuint handle, long* args) : this(handle) { }
    }

    public partial class Text
    {
        /// <summary>
        /// Public and empty here, unlike uGUI, whose protected Text constructor also turns off
        /// legacy mesh generation.
        /// </summary>
        public Text() { }
        internal Text(nuint handle) { m_CachedPtr = (IntPtr)handle; }
        internal unsafe Text(nuint handle, long* args) : this(handle) { }
    }

    public partial class InputField
    {
        /// <summary>
        /// Public and empty here, unlike uGUI, whose protected InputField constructor also sets up
        /// the field's text holder.
        /// </summary>
        public InputField() { }
        internal InputField(nuint handle) { m_CachedPtr = (IntPtr)handle; }
        internal unsafe InputField(nuint handle, long* args) : this(handle) { }

        public partial class InputFieldInternalOne
        {
            internal IntPtr m_Ptr;

            internal InputFieldInternalOne(nuint handle) { m_Ptr = (IntPtr)handle; }
            internal unsafe InputFieldInternalOne(nuint handle, long* args) : this(handle) { }
        }

        public partial class InputFieldInternalTwo
        {
            internal IntPtr m_Ptr;

            internal InputFieldInternalTwo(nuint handle) { m_Ptr = (IntPtr)handle; }
            internal unsafe InputFieldInternalTwo(nuint handle, long* args) : this(handle) { }
        }

        public partial class OnChangeEvent
        {
            internal IntPtr m_Ptr;

            internal OnChangeEvent(nuint handle) { m_Ptr = (IntPtr)handle; }
            internal unsafe OnChangeEvent(nuint handle, long* args) : this(handle) { }
        }

        public partial class SubmitEvent
        {
            internal IntPtr m_Ptr;

            public SubmitEvent() { }
            internal SubmitEvent(nuint handle) { m_Ptr = (IntPtr)handle; }
            internal unsafe SubmitEvent(nuint handle, long* args) : this(handle) { }
        }
    }

    public abstract partial class MaskableGraphic
    {
        // The clip rectangle goes to the canvas renderer, which the native renderer clips by.
        public virtual void SetClipRect(Rect clipRect, bool validRect)
        {
            if (validRect)
                canvasRenderer.EnableRectClipping(clipRect);
            else
                canvasRenderer.DisableRectClipping();
        }

        public partial class CullStateChangedEvent
        {
            internal IntPtr m_Ptr;

            internal CullStateChangedEvent(nuint handle) { m_Ptr = (IntPtr)handle; }
            internal unsafe CullStateChangedEvent(nuint handle, long* args) : this(handle) { }
        }
    }

    public partial class MaskUtilities
    {
        internal IntPtr m_Ptr;

        public MaskUtilities() { }
        internal MaskUtilities(nuint handle) { m_Ptr = (IntPtr)handle; }
        internal unsafe MaskUtilities(nuint handle, long* args) : this(handle) { }
    }

    public partial class CanvasUpdateRegistry
    {
        internal IntPtr m_Ptr;

        /// <summary>
        /// Public and empty here, unlike uGUI, whose protected constructor subscribes the
        /// registry's update to Canvas.willRenderCanvases.
        /// </summary>
        public CanvasUpdateRegistry() { }
        internal CanvasUpdateRegistry(nuint handle) { m_Ptr = (IntPtr)handle; }
        internal unsafe CanvasUpdateRegistry(nuint handle, long* args) : this(handle) { }
    }

    public partial class LayoutRebuilder
    {
        internal IntPtr m_Ptr;

        public LayoutRebuilder() { }
        internal LayoutRebuilder(nuint handle) { m_Ptr = (IntPtr)handle; }
        internal unsafe LayoutRebuilder(nuint handle, long* args) : this(handle) { }
    }

    public partial class FontData
    {
        internal IntPtr m_Ptr;

        public FontData() { }
        internal FontData(nuint handle) { m_Ptr = (IntPtr)handle; }
        internal unsafe FontData(nuint handle, long* args) : this(handle) { }
    }

    public partial class VertexHelper
    {
        internal IntPtr m_Ptr;

        public VertexHelper() { }
        internal VertexHelper(nuint handle) { m_Ptr = (IntPtr)handle; }
        internal unsafe VertexHelper(nuint handle, long* args) : this(handle) { }
    }
}

namespace UnityEngine.UI.CoroutineTween
{
    /// <summary>
    /// Public here, unlike uGUI, which keeps ITweenValue internal.
    /// </summary>
    public interface ITweenValue
    {
        void TweenValue(float floatPercentage);
        bool ignoreTimeScale { get; }
        float duration { get; }
        bool ValidTarget();
    }

    public partial struct ColorTween
    {
    }

    public partial struct FloatTween
    {
        public partial class FloatTweenCallback
        {
            internal IntPtr m_Ptr;

            internal FloatTweenCallback(nuint handle) { m_Ptr = (IntPtr)handle; }
            internal unsafe FloatTweenCallback(nuint handle, long* args) : this(handle) { }
        }
    }
}
