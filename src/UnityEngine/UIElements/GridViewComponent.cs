/*
 * A grid-drawing and drag-handling component attached to a VisualElement, with nearly all of its
 * work done by a GridViewComponentState object that lives from OnAdded to OnRemoved. The static
 * handlers in __CallbackRegistration confirm the element still has the component, fetch the stored
 * struct by reference and call the struct's static handlers. Those handlers forward to the state
 * object, passing the current handleSize or drawing values. On style resolution, the
 * --unity-grid-view-* custom style values are copied into the matching fields unless that field's
 * override bit is set, and any change requests one repaint. Columns and rows are plain strings set
 * from UXML or through SetColumns and SetRows, which mark the component dirty and raise a change
 * for the matching binding id only when the value actually differs.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Unity.Properties;
using UnityEngine.Bindings;
using UnityEngine.UIElements.Internal;

namespace UnityEngine.UIElements
{
    [VisualElementComponent(true)]
    [HideInInspector]
    [VisibleToOtherModules("UnityEditor.UIToolkitAuthoringModule")]
    internal struct GridViewComponent : IVisualElementComponent
    {
        /// <summary>
        /// Initial lineWidth used by CreateDefault; DefaultHandleSize below plays the same role for
        /// handleSize.
        /// </summary>
        [VisibleToOtherModules("UnityEditor.UIToolkitAuthoringModule")]
        internal const float DefaultLineWidth = 1.0f;
        internal const float DefaultHandleSize = 10.0f;

        /// <summary>
        /// Keys read in __OnCustomStyleResolved; each name matches the StyleProperty attribute of
        /// the field it fills, so a stylesheet value lands in that field.
        /// </summary>
        static readonly CustomStyleProperty<Color> s_LineColorStyleProperty = new ("--unity-grid-view-line-color");
        static readonly CustomStyleProperty<Color> s_ActiveLineColorStyleProperty = new ("--unity-grid-view-active-line-color");
        static readonly CustomStyleProperty<float> s_LineWidthStyleProperty = new ("--unity-grid-view-line-width");
        static readonly CustomStyleProperty<float> s_HandleSizeStyleProperty = new ("--unity-grid-view-handle-size");

#pragma warning disable 414
        /// <summary>
        /// Bit set of __StyleOverrides; a set bit makes __OnCustomStyleResolved leave the matching
        /// field as it is, whatever the stylesheet says.
        /// </summary>
        [SerializeField, HideInInspector] internal GridViewComponent.__StyleOverrides __styleOverrides;
#pragma warning restore 414

        /// <summary>
        /// Each member is a single bit so several fields can be pinned at once, for example
        /// LineColor | LineWidth is 5.
        /// </summary>
        [Flags]
        internal enum __StyleOverrides : uint
        {
            None = 0,
            LineColor = 1 << 0,
            ActiveLineColor = 1 << 1,
            LineWidth = 1 << 2,
            HandleSize = 1 << 3,
        }

        /// <summary>
        /// Stored and compared as text only; nothing in this struct parses it.
        /// </summary>
        [UxmlAttribute]
        public string columns;

        [UxmlAttribute]
        public string rows;

        [StyleProperty("--unity-grid-view-line-color")]
        public Color lineColor;

        [StyleProperty("--unity-grid-view-active-line-color")]
        public Color activeLineColor;

        [StyleProperty("--unity-grid-view-line-width")]
        public float lineWidth;

        [StyleProperty("--unity-grid-view-handle-size")]
        public float handleSize;

        /// <summary>
        /// Null before OnAdded and again after OnRemoved, which is why every handler reaches it
        /// through ?. and does nothing while it is absent.
        /// </summary>
        internal GridViewComponentState state;

        /// <summary>
        /// Used for UXML creation, by Create and as the create-instance factory; columns and rows
        /// are left null.
        /// </summary>
        [UxmlCreateInstanceMethod]
        internal static GridViewComponent CreateDefault()
        {
            return new GridViewComponent
            {
                lineColor = new Color(0, 0, 0, 0.35f),
                activeLineColor = Color.white,
                lineWidth = DefaultLineWidth,
                handleSize = DefaultHandleSize
            };
        }

        /// <summary>
        /// Assigns the strings directly rather than through SetColumns and SetRows, so no dirty
        /// mark or change notification is raised.
        /// </summary>
        [VisibleToOtherModules("UnityEditor.UIToolkitAuthoringModule")]
        internal static GridViewComponent Create(string columns, string rows)
        {
            var comp = CreateDefault();
            comp.columns = columns;
            comp.rows = rows;
            return comp;
        }

        /// <summary>
        /// Builds a state bound to this owner and attaches it, so the handlers below have something
        /// to forward to.
        /// </summary>
        [OnComponentAdded]
        static void OnAdded(ref GridViewComponent self, VisualElement owner)
        {
            self.state = new GridViewComponentState(owner);
            self.state.Attach();
        }

        /// <summary>
        /// Detaches first, then clears the reference so later events and paints routed here become
        /// no-ops.
        /// </summary>
        [OnComponentRemoved]
        static void OnRemoved(ref GridViewComponent self, VisualElement owner)
        {
            self.state?.Detach();
            self.state = null;
        }

        /// <summary>
        /// Reached through s_OnChanged, the dispatcher returned by __GetComponentChangedDispatcher.
        /// </summary>
        [OnComponentChanged]
        static void OnChanged(ref GridViewComponent self, VisualElement owner)
        {
            self.state?.Refresh();
        }

        /// <summary>
        /// A new size changes where the grid lines fall, so the state recomputes.
        /// </summary>
        [RegisterCallback(typeof(GeometryChangedEvent), CallbackOptions.Default)]
        static void OnGeometryChanged(ref GridViewComponent self, VisualElement owner, GeometryChangedEvent evt)
        {
            self.state?.Refresh();
        }

        [RegisterCallback(typeof(AttachToPanelEvent), CallbackOptions.Default)]
        static void OnAttachToPanel(ref GridViewComponent self, VisualElement owner, AttachToPanelEvent evt)
        {
            self.state?.Refresh();
        }

        /// <summary>
        /// Leaving a panel drops any drag in progress instead of refreshing, since there is nothing
        /// to draw on.
        /// </summary>
        [RegisterCallback(typeof(DetachFromPanelEvent), CallbackOptions.Default)]
        static void OnDetachFromPanel(ref GridViewComponent self, VisualElement owner, DetachFromPanelEvent evt)
        {
            self.state?.CancelInteraction();
        }

        /// <summary>
        /// The pointer handlers run in the trickle-down phase, before the event reaches children,
        /// and pass handleSize on each call so a restyled size takes effect at once.
        /// </summary>
        [RegisterCallback(typeof(PointerDownEvent), CallbackOptions.TrickleDown)]
        static void OnPointerDown(ref GridViewComponent self, VisualElement owner, PointerDownEvent evt)
        {
            self.state?.OnPointerDown(evt, self.handleSize);
        }

        [RegisterCallback(typeof(PointerMoveEvent), CallbackOptions.TrickleDown)]
        static void OnPointerMove(ref GridViewComponent self, VisualElement owner, PointerMoveEvent evt)
        {
            self.state?.OnPointerMove(evt, self.handleSize);
        }

        [RegisterCallback(typeof(PointerUpEvent), CallbackOptions.TrickleDown)]
        static void OnPointerUp(ref GridViewComponent self, VisualElement owner, PointerUpEvent evt)
        {
            self.state?.OnPointerUp(evt, self.handleSize);
        }

        /// <summary>
        /// Losing capture ends the drag even when no PointerUp arrives.
        /// </summary>
        [RegisterCallback(typeof(PointerCaptureOutEvent), CallbackOptions.Default)]
        static void OnPointerCaptureOut(ref GridViewComponent self, VisualElement owner, PointerCaptureOutEvent evt)
        {
            self.state?.EndDrag();
        }

        /// <summary>
        /// Mouse-over and loss of mouse capture both restore the cursor.
        /// </summary>
        [RegisterCallback(typeof(MouseOverEvent), CallbackOptions.TrickleDown)]
        static void OnMouseOver(ref GridViewComponent self, VisualElement owner, MouseOverEvent evt)
        {
            self.state?.RestoreCursor();
        }

        [RegisterCallback(typeof(MouseCaptureOutEvent), CallbackOptions.Default)]
        static void OnMouseCaptureOut(ref GridViewComponent self, VisualElement owner, MouseCaptureOutEvent evt)
        {
            self.state?.RestoreCursor();
        }

        [RegisterCallback(typeof(PointerLeaveEvent), CallbackOptions.Default)]
        static void OnPointerLeave(ref GridViewComponent self, VisualElement owner, PointerLeaveEvent evt)
        {
            self.state?.ClearHover();
        }

        /// <summary>
        /// Colors and width are read from the struct at each repaint, so a style sync only needs
        /// MarkDirtyRepaint to show.
        /// </summary>
        [GenerateVisualContent]
        static void Paint(ref GridViewComponent self, MeshGenerationContext mgc)
        {
            self.state?.Paint(mgc, self.lineColor, self.activeLineColor, self.lineWidth);
        }

        /// <summary>
        /// Takes the component by reference and asks its state, if present, to load persisted view
        /// data.
        /// </summary>
        internal static void OnViewDataReady(VisualElement owner)
        {
            owner.GetComponent<GridViewComponent>().state?.LoadViewData();
        }

        /// <summary>
        /// Adapts the event form to the ICustomStyle overload, which SyncCustomStyle also calls.
        /// </summary>
        private static void __OnCustomStyleResolved(ref GridViewComponent data, VisualElement owner, CustomStyleResolvedEvent e) =>
            __OnCustomStyleResolved(ref data, owner, e.customStyle);

        /// <summary>
        /// Each property is copied only when its override bit is clear, the style supplies it and
        /// it differs from the field. For example, with lineWidth 1, the LineWidth bit clear and a
        /// style width of 2, the field becomes 2 and a repaint is requested; a style width of 1
        /// changes nothing. The flag keeps it to at most one repaint for all four properties.
        /// </summary>
        private static void __OnCustomStyleResolved(ref GridViewComponent data, VisualElement owner, ICustomStyle customStyle)
        {
            bool requiresRepaint = false;

            if ((data.__styleOverrides & GridViewComponent.__StyleOverrides.LineColor) == 0 && customStyle.TryGetValue(s_LineColorStyleProperty, out var lineColorValue) && data.lineColor != lineColorValue)
            {
                data.lineColor = lineColorValue;
                requiresRepaint = true;
            }
            if ((data.__styleOverrides & GridViewComponent.__StyleOverrides.ActiveLineColor) == 0 && customStyle.TryGetValue(s_ActiveLineColorStyleProperty, out var activeLineColorValue) && data.activeLineColor != activeLineColorValue)
            {
                data.activeLineColor = activeLineColorValue;
                requiresRepaint = true;
            }
            if ((data.__styleOverrides & GridViewComponent.__StyleOverrides.LineWidth) == 0 && customStyle.TryGetValue(s_LineWidthStyleProperty, out var lineWidthValue) && data.lineWidth != lineWidthValue)
            {
                data.lineWidth = lineWidthValue;
                requiresRepaint = true;
            }
            if ((data.__styleOverrides & GridViewComponent.__StyleOverrides.HandleSize) == 0 && customStyle.TryGetValue(s_HandleSizeStyleProperty, out var handleSizeValue) && data.handleSize != handleSizeValue)
            {
                data.handleSize = handleSizeValue;
                requiresRepaint = true;
            }
            if (requiresRepaint)
            {
                owner.MarkDirtyRepaint();
            }
        }

        void IVisualElementComponent.__RegisterComponentCallbacks(VisualElement owner)
        {
            __CallbackRegistration.Register(owner);
            // Marking styles dirty forces a fresh style resolution, which fills the fields from
            // custom styles right after registration.
            owner.MarkDirtyStyles();
        }

        void IVisualElementComponent.__UnregisterComponentCallbacks(VisualElement owner)
        {
            __CallbackRegistration.Unregister(owner);
        }

        /// <summary>
        /// Returns the cached dispatcher so each change reaches OnChanged through the same delegate
        /// instance.
        /// </summary>
        Action<VisualElement> IVisualElementComponent.__GetComponentChangedDispatcher() => __CallbackRegistration.s_OnChanged;

        ComponentBindingDispatcher IVisualElementComponent.__GetComponentBindingDispatcher() => ComponentBindingDispatcher<GridViewComponent>.Instance;

        Delegate IVisualElementComponent.__GetComponentCreateInstanceFactory() => (Func<GridViewComponent>)CreateDefault;

        /// <summary>
        /// This component declares no requirements, so there is nothing to resolve.
        /// </summary>
        void IVisualElementComponent.__ResolveComponentRequirements(VisualElement owner)
        {
        }

        /// <summary>
        /// Null means no other component types are required.
        /// </summary>
        RuntimeTypeHandle[] IVisualElementComponent.__GetRequiredComponentTypes() => null;

        /// <summary>
        /// GetComponent returns a reference to the stored struct, so the state assigned in OnAdded
        /// persists instead of being written into a copy.
        /// </summary>
        bool IVisualElementComponent.__InvokeComponentAdded(VisualElement owner)
        {
            OnAdded(ref owner.GetComponent<GridViewComponent>(), owner);
            return true;
        }

        bool IVisualElementComponent.__InvokeComponentRemoved(VisualElement owner)
        {
            OnRemoved(ref owner.GetComponent<GridViewComponent>(), owner);
            return true;
        }

        /// <summary>
        /// Null means no release handler is registered for this component.
        /// </summary>
        Delegate IVisualElementComponent.__GetComponentResourceReleaseHandler() => null;

        void IVisualElementComponent.__ValidateOwnerType(VisualElement owner)
        {
        }

        /// <summary>
        /// Holds the columns and rows attribute values read from UXML; the flag fields record per
        /// attribute whether a value should be written.
        /// </summary>
        [Serializable, HideInInspector, VisibleToOtherModules("UnityEditor.UIToolkitAuthoringModule")]
        public class UxmlSerializedData : UxmlComponentSerializedData
        {
            [SerializeField] string columns;
            [SerializeField] string rows;
            [SerializeField, UxmlIgnore, HideInInspector] UxmlAttributeFlags columns_UxmlAttributeFlags;
            [SerializeField, UxmlIgnore, HideInInspector] UxmlAttributeFlags rows_UxmlAttributeFlags;

            /// <summary>
            /// Conditional on UNITY_EDITOR, so calls compile away in player builds; registers the
            /// two attribute names for the UXML description cache.
            /// </summary>
            [Conditional("UNITY_EDITOR"), RegisterUxmlCache]
            public new static void Register() => UxmlDescriptionCache.RegisterType(typeof(UxmlSerializedData), new UxmlAttributeNames[]
            {
                new ("columns", "columns", null, Array.Empty<string>()),
                new ("rows", "rows", null, Array.Empty<string>())
            }, false);

            public override object CreateInstance() => CreateDefault();

            /// <summary>
            /// Adds the component if it is absent and returns the owner element, not the struct,
            /// which is the object Deserialize later receives.
            /// </summary>
            public override object CreateInstance(VisualElement owner)
            {
                owner.GetOrAddComponent<GridViewComponent>();
                return owner;
            }

            /// <summary>
            /// Writes straight into the stored struct by reference, bypassing SetColumns and
            /// SetRows, so no dirty mark or change notification is raised here.
            /// </summary>
            public override void Deserialize(object obj)
            {
                ref var comp = ref ((VisualElement)obj).GetComponent<GridViewComponent>();

                if (ShouldWriteAttributeValue(columns_UxmlAttributeFlags))
                    comp.columns = columns;
                if (ShouldWriteAttributeValue(rows_UxmlAttributeFlags))
                    comp.rows = rows;
            }
        }

        /// <summary>
        /// Each definition is static and shared by every owner; each lambda checks HasComponent
        /// before GetComponent so an element without the component is skipped.
        /// </summary>
        internal static class __CallbackRegistration
        {
            static readonly EventCallbackDefinition<VisualElement> s_OnGeometryChanged = EventCallback.Create<GeometryChangedEvent, VisualElement>((evt, element) =>
            {
                if (element.HasComponent<GridViewComponent>())
                    OnGeometryChanged(ref element.GetComponent<GridViewComponent>(), element, evt);
            }, CallbackOptions.Default);

            static readonly EventCallbackDefinition<VisualElement> s_OnAttachToPanel = EventCallback.Create<AttachToPanelEvent, VisualElement>((evt, element) =>
            {
                if (element.HasComponent<GridViewComponent>())
                    OnAttachToPanel(ref element.GetComponent<GridViewComponent>(), element, evt);
            }, CallbackOptions.Default);

            static readonly EventCallbackDefinition<VisualElement> s_OnDetachFromPanel = EventCallback.Create<DetachFromPanelEvent, VisualElement>((evt, element) =>
            {
                if (element.HasComponent<GridViewComponent>())
                    OnDetachFromPanel(ref element.GetComponent<GridViewComponent>(), element, evt);
            }, CallbackOptions.Default);

            static readonly EventCallbackDefinition<VisualElement> s_OnPointerDown = EventCallback.Create<PointerDownEvent, VisualElement>((evt, element) =>
            {
                if (element.HasComponent<GridViewComponent>())
                    OnPointerDown(ref element.GetComponent<GridViewComponent>(), element, evt);
            }, CallbackOptions.TrickleDown);

            static readonly EventCallbackDefinition<VisualElement> s_OnPointerMove = EventCallback.Create<PointerMoveEvent, VisualElement>((evt, element) =>
            {
                if (element.HasComponent<GridViewComponent>())
                    OnPointerMove(ref element.GetComponent<GridViewComponent>(), element, evt);
            }, CallbackOptions.TrickleDown);

            static readonly EventCallbackDefinition<VisualElement> s_OnPointerUp = EventCallback.Create<PointerUpEvent, VisualElement>((evt, element) =>
            {
                if (element.HasComponent<GridViewComponent>())
                    OnPointerUp(ref element.GetComponent<GridViewComponent>(), element, evt);
            }, CallbackOptions.TrickleDown);

            static readonly EventCallbackDefinition<VisualElement> s_OnPointerCaptureOut = EventCallback.Create<PointerCaptureOutEvent, VisualElement>((evt, element) =>
            {
                if (element.HasComponent<GridViewComponent>())
                    OnPointerCaptureOut(ref element.GetComponent<GridViewComponent>(), element, evt);
            }, CallbackOptions.Default);

            static readonly EventCallbackDefinition<VisualElement> s_OnMouseOver = EventCallback.Create<MouseOverEvent, VisualElement>((evt, element) =>
            {
                if (element.HasComponent<GridViewComponent>())
                    OnMouseOver(ref element.GetComponent<GridViewComponent>(), element, evt);
            }, CallbackOptions.TrickleDown);

            static readonly EventCallbackDefinition<VisualElement> s_OnMouseCaptureOut = EventCallback.Create<MouseCaptureOutEvent, VisualElement>((evt, element) =>
            {
                if (element.HasComponent<GridViewComponent>())
                    OnMouseCaptureOut(ref element.GetComponent<GridViewComponent>(), element, evt);
            }, CallbackOptions.Default);

            static readonly EventCallbackDefinition<VisualElement> s_OnPointerLeave = EventCallback.Create<PointerLeaveEvent, VisualElement>((evt, element) =>
            {
                if (element.HasComponent<GridViewComponent>())
                    OnPointerLeave(ref element.GetComponent<GridViewComponent>(), element, evt);
            }, CallbackOptions.Default);

            /// <summary>
            /// Kept in static fields so the same delegate instances are added in Register and
            /// removed in Unregister.
            /// </summary>
            static readonly Action<MeshGenerationContext> s_Paint = PaintDispatch;
            internal static readonly Action<VisualElement> s_OnChanged = OnChangedDispatch;
            static readonly Action<VisualElement> s_SyncCustomStyle = SyncCustomStyle;

            static void PaintDispatch(MeshGenerationContext mgc)
            {
                var element = mgc.visualElement;
                if (element.HasComponent<GridViewComponent>())
                    Paint(ref element.GetComponent<GridViewComponent>(), mgc);
            }

            static void OnChangedDispatch(VisualElement owner)
            {
                if (owner.HasComponent<GridViewComponent>())
                    OnChanged(ref owner.GetComponent<GridViewComponent>(), owner);
            }

            /// <summary>
            /// Calls GetComponent without a HasComponent check, relying on the sync being
            /// registered only while the component is present.
            /// </summary>
            static void SyncCustomStyle(VisualElement owner)
            {
                __OnCustomStyleResolved(ref owner.GetComponent<GridViewComponent>(), owner, owner.customStyle);
            }

            /// <summary>
            /// Also hooks style sync and painting, then requests a repaint so the grid is drawn for
            /// the first time.
            /// </summary>
            public static void Register(VisualElement owner)
            {
                s_OnGeometryChanged.Register(owner);
                s_OnAttachToPanel.Register(owner);
                s_OnDetachFromPanel.Register(owner);
                s_OnPointerDown.Register(owner);
                s_OnPointerMove.Register(owner);
                s_OnPointerUp.Register(owner);
                s_OnPointerCaptureOut.Register(owner);
                s_OnMouseOver.Register(owner);
                s_OnMouseCaptureOut.Register(owner);
                s_OnPointerLeave.Register(owner);
                owner.RegisterComponentStyleSync(typeof(GridViewComponent).TypeHandle, s_SyncCustomStyle);
                owner.generateVisualContent += s_Paint;
                owner.MarkDirtyRepaint();
            }

            /// <summary>
            /// Undoes Register in reverse order, then repaints so the grid lines vanish.
            /// </summary>
            public static void Unregister(VisualElement owner)
            {
                owner.UnregisterComponentStyleSync(typeof(GridViewComponent).TypeHandle);
                owner.generateVisualContent -= s_Paint;
                s_OnPointerLeave.Unregister(owner);
                s_OnMouseCaptureOut.Unregister(owner);
                s_OnMouseOver.Unregister(owner);
                s_OnPointerCaptureOut.Unregister(owner);
                s_OnPointerUp.Unregister(owner);
                s_OnPointerMove.Unregister(owner);
                s_OnPointerDown.Unregister(owner);
                s_OnDetachFromPanel.Unregister(owner);
                s_OnAttachToPanel.Unregister(owner);
                s_OnGeometryChanged.Unregister(owner);
                owner.MarkDirtyRepaint();
            }
        }

        /// <summary>
        /// Each id pairs the component type with a field name and is passed to
        /// NotifyComponentChanged by the matching setter.
        /// </summary>
        public static readonly BindingId columnsProperty = "${component:UnityEngine.UIElements.GridViewComponent}.columns";
        public static readonly BindingId rowsProperty = "${component:UnityEngine.UIElements.GridViewComponent}.rows";
        
        /// <summary>
        /// An equal value, including both null, returns early;
        /// EqualityComparer&lt;string&gt;.Default compares ordinally. Otherwise the field is set,
        /// the component is marked dirty and the columns binding id is raised.
        /// </summary>
        public static void SetColumns(ref GridViewComponent self, VisualElement owner, string value)
        {
            if (EqualityComparer<string>.Default.Equals(self.columns, value))
                return;
            self.columns = value;
            owner.MarkComponentDirty<GridViewComponent>();
            owner.NotifyComponentChanged(in columnsProperty);
        }

        /// <summary>
        /// Same sequence as SetColumns, using rowsProperty.
        /// </summary>
        public static void SetRows(ref GridViewComponent self, VisualElement owner, string value)
        {
            if (EqualityComparer<string>.Default.Equals(self.rows, value))
                return;
            self.rows = value;
            owner.MarkComponentDirty<GridViewComponent>();
            owner.NotifyComponentChanged(in rowsProperty);
        }
    }
}
