/*
 * Lets outside callers create UnityEngine.UI objects and reach UI interface members, using two
 * kinds of class. Activator classes override the two InteropObjectBase creation methods. The
 * reference-type activators pass their arguments straight into a UI constructor, while the Value
 * activators ignore them and return the type's default. Bridge classes expose static methods that
 * take a long object handle plus a pointer to long-sized argument slots. Each resolves the handle
 * with WinRTBridge.GCHandledObjects.GCHandleToObject, casts the object to one interface, calls one
 * member, and then either turns the result into a handle with ObjectToGCHandle or returns -1. The
 * DefaultCtorBinding classes only have parameterless constructors, and a few of those set the
 * inherited instantiationFlags field; the bridge methods are static and keep no state between
 * calls.
 */
namespace UnityEngine.Internal.Types
{
    //=========================================================================
    //                          AnimationTriggers
    //-------------------------------------------------------------------------
    public sealed class AnimationTriggersActivator : UnityEngine.Internal.InteropObjectBase
    {
        //---------------------------------------------------------------------
        public override object CreateInstance(nuint argument0)
        {
            // CreateInstance hands argument0 unchanged to the single-argument AnimationTriggers
            // constructor and returns the new object typed as object. The activator keeps no
            // reference to it, so each call yields a separate instance that belongs to the caller.
            return new UnityEngine.UI.AnimationTriggers(argument0);
        }
        /// <summary>
        /// This second override also receives the long pointer argument1, which is why it needs the
        /// unsafe modifier. Nothing in this method reads through the pointer, so the target
        /// constructor alone decides what it reads and whether a null pointer is acceptable.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
        {
            // Despite the method name, no parameterless constructor is called here: both values go
            // straight to the AnimationTriggers constructor that takes a nuint and a long pointer.
            return new UnityEngine.UI.AnimationTriggers(argument0, argument1);
        }
    }

    //=========================================================================
    //                          AspectRatioFitter
    //-------------------------------------------------------------------------
    public sealed class AspectRatioFitterActivator : UnityEngine.Internal.InteropObjectBase
    {
        //---------------------------------------------------------------------
        public override object CreateInstance(nuint argument0)
        {
            // Follows the same pattern as the AnimationTriggers activator: argument0 goes to the
            // AspectRatioFitter constructor and a new object comes back on every call.
            return new UnityEngine.UI.AspectRatioFitter(argument0);
        }
        /// <summary>
        /// This override is the entry point when the caller also supplies an argument pointer. Its
        /// signature has to match the InteropObjectBase declaration exactly for the override to
        /// bind.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
        {
            // Builds the AspectRatioFitter with both values in the order they arrived: argument0
            // first, then argument1.
            return new UnityEngine.UI.AspectRatioFitter(argument0, argument1);
        }
    }

    //=========================================================================
    //                          Button
    //-------------------------------------------------------------------------
    public sealed class ButtonActivator : UnityEngine.Internal.InteropObjectBase
    {
        //---------------------------------------------------------------------
        public override object CreateInstance(nuint argument0)
        {
            // Returns a fresh Button built from argument0 alone; no argument pointer is involved
            // on this path.
            return new UnityEngine.UI.Button(argument0);
        }
        /// <summary>
        /// This is the two-argument creation path for Button, and the pointer is forwarded
        /// untouched.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
        {
            // Nothing here catches exceptions, so anything thrown by the Button constructor
            // propagates out of this override to the caller.
            return new UnityEngine.UI.Button(argument0, argument1);
        }
    }

    //=========================================================================
    //                          CanvasScaler
    //-------------------------------------------------------------------------
    public sealed class CanvasScalerActivator : UnityEngine.Internal.InteropObjectBase
    {
        //---------------------------------------------------------------------
        public override object CreateInstance(nuint argument0)
        {
            // Builds a CanvasScaler from argument0 alone. Because the return type is object, the
            // caller has to cast the result back to CanvasScaler before using it.
            return new UnityEngine.UI.CanvasScaler(argument0);
        }
        /// <summary>
        /// This is the pointer-taking variant for CanvasScaler, with argument1 passed on as
        /// received.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
        {
            // Both arguments go to the CanvasScaler constructor, and the result is returned
            // without being stored.
            return new UnityEngine.UI.CanvasScaler(argument0, argument1);
        }
    }

    //=========================================================================
    //                          DefaultCtorBindingAlpha
    //-------------------------------------------------------------------------
    public sealed class DefaultCtorBindingAlpha : UnityEngine.Internal.InteropObjectBase
    {
        //-------------------------------------------------------------------------
        public DefaultCtorBindingAlpha()
        {
        }
    }

    //=========================================================================
    //                          CanvasUpdateRegistry
    //-------------------------------------------------------------------------
    public sealed class CanvasUpdateRegistryActivator : UnityEngine.Internal.InteropObjectBase
    {
        //---------------------------------------------------------------------
        public override object CreateInstance(nuint argument0)
        {
            // Each call constructs a new CanvasUpdateRegistry; nothing in this activator caches or
            // reuses an earlier instance.
            return new UnityEngine.UI.CanvasUpdateRegistry(argument0);
        }
        /// <summary>
        /// This is the pointer variant for CanvasUpdateRegistry, and it reads nothing from
        /// argument1 itself.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
        {
            // Forwards argument0 and argument1 to the matching two-parameter CanvasUpdateRegistry
            // constructor.
            return new UnityEngine.UI.CanvasUpdateRegistry(argument0, argument1);
        }
    }

    //=========================================================================
    //                          DefaultCtorBindingBravo
    //-------------------------------------------------------------------------
    public sealed class DefaultCtorBindingBravo : UnityEngine.Internal.InteropObjectBase
    {
        //-------------------------------------------------------------------------
        public DefaultCtorBindingBravo()
        {
        }
    }

    //=========================================================================
    //                          ClipperRegistry
    //-------------------------------------------------------------------------
    public sealed class ClipperRegistryActivator : UnityEngine.Internal.InteropObjectBase
    {
        //---------------------------------------------------------------------
        public override object CreateInstance(nuint argument0)
        {
            // Like the other registry activator, this one returns a newly constructed
            // ClipperRegistry on every call.
            return new UnityEngine.UI.ClipperRegistry(argument0);
        }
        /// <summary>
        /// This is the two-argument entry for ClipperRegistry.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
        {
            // The pointer goes to the constructor as is, and no copy of the pointed-to data is
            // made here.
            return new UnityEngine.UI.ClipperRegistry(argument0, argument1);
        }
    }

    //=========================================================================
    //                          ColorBlock
    //-------------------------------------------------------------------------
    public sealed class ColorBlockValueActivator : UnityEngine.Internal.InteropObjectBase
    {
        //---------------------------------------------------------------------
        public override object CreateInstance(nuint argument0)
        {
            // Unlike the reference-type activators, this one ignores argument0. The result is
            // default(ColorBlock) with every field zero, boxed into a new object because the
            // method's return type is object.
            return default(UnityEngine.UI.ColorBlock);
        }
        /// <summary>
        /// Gives the same result as CreateInstance. Since argument1 is never read, passing null or
        /// any other pointer makes no difference.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
        {
            // default(ColorBlock) runs no constructor, so every color and number in the returned
            // box stays zero until the caller sets it after unboxing.
            return default(UnityEngine.UI.ColorBlock);
        }
    }

    //=========================================================================
    //                          DefaultCtorBindingCharlie
    //-------------------------------------------------------------------------
    public sealed class DefaultCtorBindingCharlie : UnityEngine.Internal.InteropObjectBase
    {
        //-------------------------------------------------------------------------
        public DefaultCtorBindingCharlie()
        {
            // Sets the inherited instantiationFlags field to 12 when this binding object is
            // created. DefaultCtorBindingHotel assigns the same value, while the other
            // DefaultCtorBinding classes leave the field as InteropObjectBase sets it.
            instantiationFlags = 12;
        }
    }

    //=========================================================================
    //                          ContentSizeFitter
    //-------------------------------------------------------------------------
    public sealed class ContentSizeFitterActivator : UnityEngine.Internal.InteropObjectBase
    {
        //---------------------------------------------------------------------
        public override object CreateInstance(nuint argument0)
        {
            // Returns a new ContentSizeFitter built only from argument0.
            return new UnityEngine.UI.ContentSizeFitter(argument0);
        }
        /// <summary>
        /// This is the pointer-taking entry for ContentSizeFitter.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
        {
            // Both arguments go unchanged to the ContentSizeFitter constructor.
            return new UnityEngine.UI.ContentSizeFitter(argument0, argument1);
        }
    }

    //=========================================================================
    //                          Dropdown
    //-------------------------------------------------------------------------
    public sealed class DropdownActivator : UnityEngine.Internal.InteropObjectBase
    {
        //---------------------------------------------------------------------
        public override object CreateInstance(nuint argument0)
        {
            // Returns a new Dropdown built from argument0. The activator holds nothing, so
            // repeated calls never return the same object twice.
            return new UnityEngine.UI.Dropdown(argument0);
        }
        /// <summary>
        /// This is the two-argument creation path for Dropdown.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
        {
            // argument1 is passed through without being dereferenced here.
            return new UnityEngine.UI.Dropdown(argument0, argument1);
        }
    }

    //=========================================================================
    //                          FontData
    //-------------------------------------------------------------------------
    public sealed class FontDataActivator : UnityEngine.Internal.InteropObjectBase
    {
        //---------------------------------------------------------------------
        public override object CreateInstance(nuint argument0)
        {
            // Builds a FontData from argument0. It uses new like the component activators, not
            // default like the Value activators.
            return new UnityEngine.UI.FontData(argument0);
        }
        /// <summary>
        /// This is the pointer variant for FontData.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
        {
            // Forwards both values to the two-parameter FontData constructor.
            return new UnityEngine.UI.FontData(argument0, argument1);
        }
    }

    //=========================================================================
    //                          GraphicRaycaster
    //-------------------------------------------------------------------------
    public sealed class GraphicRaycasterActivator : UnityEngine.Internal.InteropObjectBase
    {
        //---------------------------------------------------------------------
        public override object CreateInstance(nuint argument0)
        {
            // Returns a new GraphicRaycaster built from argument0.
            return new UnityEngine.UI.GraphicRaycaster(argument0);
        }
        /// <summary>
        /// This is the two-argument entry for GraphicRaycaster.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
        {
            // Any exception from the constructor reaches the caller unchanged.
            return new UnityEngine.UI.GraphicRaycaster(argument0, argument1);
        }
    }

    //=========================================================================
    //                          DefaultCtorBindingDelta
    //-------------------------------------------------------------------------
    public sealed class DefaultCtorBindingDelta : UnityEngine.Internal.InteropObjectBase
    {
        //-------------------------------------------------------------------------
        public DefaultCtorBindingDelta()
        {
        }
    }

    //=========================================================================
    //                          GraphicRegistry
    //-------------------------------------------------------------------------
    public sealed class GraphicRegistryActivator : UnityEngine.Internal.InteropObjectBase
    {
        //---------------------------------------------------------------------
        public override object CreateInstance(nuint argument0)
        {
            // Returns a newly constructed GraphicRegistry on each call, with no reuse.
            return new UnityEngine.UI.GraphicRegistry(argument0);
        }
        /// <summary>
        /// This is the pointer-taking variant for GraphicRegistry.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
        {
            // Both arguments go straight to the GraphicRegistry constructor.
            return new UnityEngine.UI.GraphicRegistry(argument0, argument1);
        }
    }

    //=========================================================================
    //                          DefaultCtorBindingEcho
    //-------------------------------------------------------------------------
    public sealed class DefaultCtorBindingEcho : UnityEngine.Internal.InteropObjectBase
    {
        //-------------------------------------------------------------------------
        public DefaultCtorBindingEcho()
        {
        }
    }

    //=========================================================================
    //                          GridLayoutGroup
    //-------------------------------------------------------------------------
    public sealed class GridLayoutGroupActivator : UnityEngine.Internal.InteropObjectBase
    {
        //---------------------------------------------------------------------
        public override object CreateInstance(nuint argument0)
        {
            // Returns a new GridLayoutGroup built from argument0.
            return new UnityEngine.UI.GridLayoutGroup(argument0);
        }
        /// <summary>
        /// This is the two-argument path for GridLayoutGroup.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
        {
            // argument1 is not inspected here; the constructor receives it as given.
            return new UnityEngine.UI.GridLayoutGroup(argument0, argument1);
        }
    }

    //=========================================================================
    //                          HorizontalLayoutGroup
    //-------------------------------------------------------------------------
    public sealed class HorizontalLayoutGroupActivator : UnityEngine.Internal.InteropObjectBase
    {
        //---------------------------------------------------------------------
        public override object CreateInstance(nuint argument0)
        {
            // Returns a new HorizontalLayoutGroup built from argument0.
            return new UnityEngine.UI.HorizontalLayoutGroup(argument0);
        }
        /// <summary>
        /// This is the pointer variant for HorizontalLayoutGroup.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
        {
            // Forwards argument0 and argument1 in order to the HorizontalLayoutGroup constructor.
            return new UnityEngine.UI.HorizontalLayoutGroup(argument0, argument1);
        }
    }

    //=========================================================================
    //                          ICanvasElement
    //-------------------------------------------------------------------------
    public sealed class CanvasElementBridge : UnityEngine.Internal.InteropObjectBase
    {
        //-------------------------------------------------------------------------
        public static unsafe long GetTransform(long instance, long* args)
        {
            // Resolves the long instance handle with GCHandleToObject, casts the object to
            // ICanvasElement, reads its transform and registers that value through
            // ObjectToGCHandle. This getter never reads the args pointer.
            var handle = WinRTBridge.GCHandledObjects.ObjectToGCHandle(((UnityEngine.UI.ICanvasElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).transform);
            // The caller receives a handle rather than a direct reference, and must resolve it
            // through GCHandledObjects to reach the transform.
            return handle;
        }
        /// <summary>
        /// Wraps GraphicUpdateComplete. It needs no argument slots, so args is ignored.
        /// </summary>
        public static unsafe long CompleteGraphicUpdate(long instance, long* args)
        {
            ((UnityEngine.UI.ICanvasElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GraphicUpdateComplete();
            // Members with no return value give back the fixed value -1 instead of a handle, so
            // failures show up only as exceptions thrown from the call.
            return -1;
        }
        /// <summary>
        /// Wraps IsDestroyed, and its bool result is handled like any object result.
        /// </summary>
        public static unsafe long QueryIsDestroyed(long instance, long* args)
        {
            // The bool from IsDestroyed goes through ObjectToGCHandle instead of being returned as
            // 0 or 1, so the caller gets the answer by resolving the handle.
            var handle = WinRTBridge.GCHandledObjects.ObjectToGCHandle(((UnityEngine.UI.ICanvasElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsDestroyed());
            // The handle is returned unchanged, with no conversion to a numeric truth value.
            return handle;
        }
        /// <summary>
        /// Wraps LayoutComplete and reads no argument slots.
        /// </summary>
        public static unsafe long CompleteLayout(long instance, long* args)
        {
            ((UnityEngine.UI.ICanvasElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).LayoutComplete();
            // Returns -1, as the other void wrappers do.
            return -1;
        }
        /// <summary>
        /// Rebuild takes one CanvasUpdate read in place from the start of slot 0, by reinterpreting
        /// that slot's memory as the enum type. The caller must therefore write the enum value
        /// itself there, not a pointer or a handle.
        /// </summary>
        public static unsafe long RebuildCanvas(long instance, long* args)
        {
            ((UnityEngine.UI.ICanvasElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Rebuild(*(UnityEngine.UI.CanvasUpdate*)(args + 0));
            // Returns -1 after Rebuild finishes; an exception from Rebuild skips this line.
            return -1;
        }
    }

    //=========================================================================
    //                          IClippable
    //-------------------------------------------------------------------------
    public sealed class ClippableBridge : UnityEngine.Internal.InteropObjectBase
    {
        //-------------------------------------------------------------------------
        public static unsafe long Cull2(long instance, long* args)
        {
            ((UnityEngine.UI.IClippable)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Cull(*(UnityEngine.Rect*)(*(long*)(args + 0)), *(sbyte*)(args + 1) != 0);
            // Cull2 reaches its Rect through two steps: slot 0 holds an address, and that address
            // is cast to a Rect pointer and dereferenced, which copies the Rect into the call.
            // Slot 1 holds the bool in its first byte, read as sbyte, so any nonzero byte counts
            // as true: 1 gives true, 0 gives false, and 255, read as -1, also gives true.
            return -1;
        }
        /// <summary>
        /// Getter for gameObject; args is unused.
        /// </summary>
        public static unsafe long GetGameObject(long instance, long* args)
        {
            // If the handle resolves to an object that does not implement IClippable, the cast
            // throws InvalidCastException before gameObject is read. If it resolves to null,
            // reading the property throws NullReferenceException.
            var handle = WinRTBridge.GCHandledObjects.ObjectToGCHandle(((UnityEngine.UI.IClippable)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).gameObject);
            // Returns the handle for the game object to the caller.
            return handle;
        }
        /// <summary>
        /// Getter for the IClippable rectTransform.
        /// </summary>
        public static unsafe long GetRectTransform(long instance, long* args)
        {
            // Uses the same resolve, cast and re-handle sequence as GetGameObject, but reads
            // rectTransform.
            var handle = WinRTBridge.GCHandledObjects.ObjectToGCHandle(((UnityEngine.UI.IClippable)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).rectTransform);
            // As with every getter here, the result is a handle, not the object.
            return handle;
        }
        /// <summary>
        /// Wraps RecalculateClipping, which takes no arguments.
        /// </summary>
        public static unsafe long RecalculateClipping2(long instance, long* args)
        {
            ((UnityEngine.UI.IClippable)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RecalculateClipping();
            // Returns -1 because RecalculateClipping has no result to pass back.
            return -1;
        }
        /// <summary>
        /// Uses the same argument layout as Cull2: the Rect sits behind the address stored in slot
        /// 0, and the bool is the first byte of slot 1.
        /// </summary>
        public static unsafe long SetClipRect2(long instance, long* args)
        {
            ((UnityEngine.UI.IClippable)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SetClipRect(*(UnityEngine.Rect*)(*(long*)(args + 0)), *(sbyte*)(args + 1) != 0);
            // The Rect is copied out of the pointed-to memory when SetClipRect is called, so later
            // changes to that memory do not affect the value it received.
            return -1;
        }
    }

    //=========================================================================
    //                          IClipper
    //-------------------------------------------------------------------------
    public sealed class ClipperBridge : UnityEngine.Internal.InteropObjectBase
    {
        //-------------------------------------------------------------------------
        public static unsafe long PerformClipping2(long instance, long* args)
        {
            ((UnityEngine.UI.IClipper)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).PerformClipping();
            // Resolves the handle as IClipper and runs PerformClipping with no arguments. No slots
            // are read, and -1 comes back once the call returns.
            return -1;
        }
    }

    //=========================================================================
    //                          IGraphicEnabledDisabled
    //-------------------------------------------------------------------------
    public sealed class GraphicEnabledDisabledBridge : UnityEngine.Internal.InteropObjectBase
    {
        //-------------------------------------------------------------------------
        public static unsafe long HandleSiblingGraphicEnabledDisabled(long instance, long* args)
        {
            ((UnityEngine.UI.IGraphicEnabledDisabled)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).OnSiblingGraphicEnabledDisabled();
            // Calls OnSiblingGraphicEnabledDisabled on the resolved IGraphicEnabledDisabled
            // object. It reads no arguments and returns -1.
            return -1;
        }
    }

    //=========================================================================
    //                          ILayoutController
    //-------------------------------------------------------------------------
    public sealed class LayoutControllerBridge : UnityEngine.Internal.InteropObjectBase
    {
        //-------------------------------------------------------------------------
        public static unsafe long ApplyHorizontalLayout(long instance, long* args)
        {
            ((UnityEngine.UI.ILayoutController)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SetLayoutHorizontal();
            // SetLayoutHorizontal is called on its own. This wrapper does nothing for the vertical
            // axis, which has a separate entry below.
            return -1;
        }
        /// <summary>
        /// Vertical counterpart of ApplyHorizontalLayout.
        /// </summary>
        public static unsafe long ApplyVerticalLayout(long instance, long* args)
        {
            ((UnityEngine.UI.ILayoutController)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SetLayoutVertical();
            // Returns -1, as for every wrapper without a result.
            return -1;
        }
    }

    //=========================================================================
    //                          ILayoutElement
    //-------------------------------------------------------------------------
    public sealed class LayoutElementBridge : UnityEngine.Internal.InteropObjectBase
    {
        //-------------------------------------------------------------------------
        public static unsafe long CalculateHorizontalInput(long instance, long* args)
        {
            ((UnityEngine.UI.ILayoutElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CalculateLayoutInputHorizontal();
            // Runs CalculateLayoutInputHorizontal only. Each axis has its own entry, so the
            // caller, not this code, sets any order between the two calls.
            return -1;
        }
        /// <summary>
        /// Vertical counterpart of CalculateHorizontalInput.
        /// </summary>
        public static unsafe long CalculateVerticalInput(long instance, long* args)
        {
            ((UnityEngine.UI.ILayoutElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CalculateLayoutInputVertical();
            // Returns -1 once CalculateLayoutInputVertical returns.
            return -1;
        }
        /// <summary>
        /// flexibleHeight is a getter, so args is not read.
        /// </summary>
        public static unsafe long GetFlexibleHeight(long instance, long* args)
        {
            // The property value is passed to ObjectToGCHandle. The caller therefore receives a
            // handle to the value, not the number's bits packed into the long.
            var handle = WinRTBridge.GCHandledObjects.ObjectToGCHandle(((UnityEngine.UI.ILayoutElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).flexibleHeight);
            // The caller resolves this handle to read the height.
            return handle;
        }
        /// <summary>
        /// Width counterpart of GetFlexibleHeight.
        /// </summary>
        public static unsafe long GetFlexibleWidth(long instance, long* args)
        {
            // Resolves the handle, casts it to ILayoutElement and wraps flexibleWidth in a handle.
            var handle = WinRTBridge.GCHandledObjects.ObjectToGCHandle(((UnityEngine.UI.ILayoutElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).flexibleWidth);
            // Returns the handle for flexibleWidth.
            return handle;
        }
        /// <summary>
        /// Getter for layoutPriority, which follows the same handle-returning rule as the size
        /// getters.
        /// </summary>
        public static unsafe long GetLayoutPriority(long instance, long* args)
        {
            // Even this integer value goes through ObjectToGCHandle rather than being returned
            // directly in the long.
            var handle = WinRTBridge.GCHandledObjects.ObjectToGCHandle(((UnityEngine.UI.ILayoutElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).layoutPriority);
            // Returns the handle for layoutPriority.
            return handle;
        }
        /// <summary>
        /// Getter for minHeight.
        /// </summary>
        public static unsafe long GetMinHeight(long instance, long* args)
        {
            // A failed cast or a null object stops the call with an exception before minHeight is
            // read.
            var handle = WinRTBridge.GCHandledObjects.ObjectToGCHandle(((UnityEngine.UI.ILayoutElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).minHeight);
            // Returns the handle for minHeight.
            return handle;
        }
        /// <summary>
        /// Getter for minWidth.
        /// </summary>
        public static unsafe long GetMinWidth(long instance, long* args)
        {
            // Uses the same resolve, cast and re-handle steps as the other ILayoutElement getters.
            var handle = WinRTBridge.GCHandledObjects.ObjectToGCHandle(((UnityEngine.UI.ILayoutElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).minWidth);
            // Returns the handle for minWidth.
            return handle;
        }
        /// <summary>
        /// Getter for preferredHeight.
        /// </summary>
        public static unsafe long GetPreferredHeight(long instance, long* args)
        {
            // Reads preferredHeight from the resolved ILayoutElement and wraps it in a handle.
            var handle = WinRTBridge.GCHandledObjects.ObjectToGCHandle(((UnityEngine.UI.ILayoutElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).preferredHeight);
            // Returns the handle for preferredHeight.
            return handle;
        }
        /// <summary>
        /// Getter for preferredWidth, the last of the six size getters.
        /// </summary>
        public static unsafe long GetPreferredWidth(long instance, long* args)
        {
            // Reads preferredWidth and passes it through ObjectToGCHandle.
            var handle = WinRTBridge.GCHandledObjects.ObjectToGCHandle(((UnityEngine.UI.ILayoutElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).preferredWidth);
            // Returns the handle for preferredWidth.
            return handle;
        }
    }

    //=========================================================================
    //                          DefaultCtorBindingFoxtrot
    //-------------------------------------------------------------------------
    public sealed class DefaultCtorBindingFoxtrot : UnityEngine.Internal.InteropObjectBase
    {
        //-------------------------------------------------------------------------
        public DefaultCtorBindingFoxtrot()
        {
        }
    }

    //=========================================================================
    //                          ILayoutIgnorer
    //-------------------------------------------------------------------------
    public sealed class LayoutIgnorerBridge : UnityEngine.Internal.InteropObjectBase
    {
        //-------------------------------------------------------------------------
        public static unsafe long GetIgnoreLayout(long instance, long* args)
        {
            // Reads the ignoreLayout flag from the resolved ILayoutIgnorer. As with IsDestroyed,
            // the bool is wrapped in a handle rather than returned as 0 or 1.
            var handle = WinRTBridge.GCHandledObjects.ObjectToGCHandle(((UnityEngine.UI.ILayoutIgnorer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ignoreLayout);
            // Returns the handle for ignoreLayout.
            return handle;
        }
    }

    //=========================================================================
    //                          DefaultCtorBindingGolf
    //-------------------------------------------------------------------------
    public sealed class DefaultCtorBindingGolf : UnityEngine.Internal.InteropObjectBase
    {
        //-------------------------------------------------------------------------
        public DefaultCtorBindingGolf()
        {
        }
    }

    //=========================================================================
    //                          IMask
    //-------------------------------------------------------------------------
    public sealed class MaskBridge : UnityEngine.Internal.InteropObjectBase
    {
        //-------------------------------------------------------------------------
        public static unsafe long QueryEnabled(long instance, long* args)
        {
            // Enabled is called as a method on IMask rather than read as a property, and its
            // result is wrapped in a handle.
            var handle = WinRTBridge.GCHandledObjects.ObjectToGCHandle(((UnityEngine.UI.IMask)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Enabled());
            // Returns the handle for the result of Enabled.
            return handle;
        }
        /// <summary>
        /// Getter for the IMask rectTransform, separate from the IClippable getter of the same
        /// name.
        /// </summary>
        public static unsafe long GetMaskRectTransform(long instance, long* args)
        {
            // The cast here is to IMask, so an object that only implements IClippable would throw
            // InvalidCastException on this entry.
            var handle = WinRTBridge.GCHandledObjects.ObjectToGCHandle(((UnityEngine.UI.IMask)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).rectTransform);
            // Returns the handle for the rectTransform.
            return handle;
        }
    }

    //=========================================================================
    //                          IMaskable
    //-------------------------------------------------------------------------
    public sealed class MaskableBridge : UnityEngine.Internal.InteropObjectBase
    {
        //-------------------------------------------------------------------------
        public static unsafe long RecalculateMasking2(long instance, long* args)
        {
            ((UnityEngine.UI.IMaskable)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RecalculateMasking();
            // Calls RecalculateMasking on the resolved IMaskable with no arguments, then returns
            // -1.
            return -1;
        }
    }

    //=========================================================================
    //                          IMaterialModifier
    //-------------------------------------------------------------------------
    public sealed class MaterialModifierBridge : UnityEngine.Internal.InteropObjectBase
    {
        //-------------------------------------------------------------------------
        public static unsafe long GetModifiedMaterial2(long instance, long* args)
        {
            // Slot 0 holds a second handle, which is resolved and cast to Material before being
            // passed to GetModifiedMaterial. Whatever material comes back, whether the same object
            // or a different one, is registered as a new handle.
            var handle = WinRTBridge.GCHandledObjects.ObjectToGCHandle(((UnityEngine.UI.IMaterialModifier)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetModifiedMaterial((UnityEngine.Material)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)(args + 0))));
            // Returns the handle for the returned material.
            return handle;
        }
    }

    //=========================================================================
    //                          IMeshModifier
    //-------------------------------------------------------------------------
    public sealed class MeshModifierBridge : UnityEngine.Internal.InteropObjectBase
    {
        //-------------------------------------------------------------------------
        public static unsafe long ModifyMesh2(long instance, long* args)
        {
            ((UnityEngine.UI.IMeshModifier)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ModifyMesh((UnityEngine.Mesh)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)(args + 0)));
            // ModifyMesh2 resolves slot 0 as a handle to a Mesh. C# picks the ModifyMesh overload
            // at compile time from that cast, so this entry always calls the Mesh overload.
            return -1;
        }
        /// <summary>
        /// This entry chooses the VertexHelper overload of ModifyMesh instead.
        /// </summary>
        public static unsafe long ModifyMeshVertexHelper(long instance, long* args)
        {
            ((UnityEngine.UI.IMeshModifier)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ModifyMesh((UnityEngine.UI.VertexHelper)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)(args + 0)));
            // The caller has to choose the entry that matches the object behind slot 0's handle,
            // or the cast above throws InvalidCastException.
            return -1;
        }
    }

    //=========================================================================
    //                          IVertexModifier
    //-------------------------------------------------------------------------
    public sealed class VertexModifierBridge : UnityEngine.Internal.InteropObjectBase
    {
        //-------------------------------------------------------------------------
        public static unsafe long ModifyVertices2(long instance, long* args)
        {
            ((UnityEngine.UI.IVertexModifier)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ModifyVertices((System.Collections.Generic.List<UnityEngine.UIVertex>)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)(args + 0)));
            // Slot 0 holds a handle to a List of UIVertex. Since the list is a class instance,
            // ModifyVertices receives the resolved List object itself, not a copy made here; the
            // wrapper then returns -1.
            return -1;
        }
    }

    //=========================================================================
    //                          Image
    //-------------------------------------------------------------------------
    public sealed class ImageActivator : UnityEngine.Internal.InteropObjectBase
    {
        //---------------------------------------------------------------------
        public override object CreateInstance(nuint argument0)
        {
            // Returns a new Image built from argument0.
            return new UnityEngine.UI.Image(argument0);
        }
        /// <summary>
        /// This is the two-argument entry for Image.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
        {
            // Forwards both values to the Image constructor.
            return new UnityEngine.UI.Image(argument0, argument1);
        }
    }

    //=========================================================================
    //                          InputField
    //-------------------------------------------------------------------------
    public sealed class InputFieldActivator : UnityEngine.Internal.InteropObjectBase
    {
        //---------------------------------------------------------------------
        public override object CreateInstance(nuint argument0)
        {
            // Returns a new InputField built from argument0.
            return new UnityEngine.UI.InputField(argument0);
        }
        /// <summary>
        /// This is the pointer variant for InputField.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
        {
            // argument1 reaches the InputField constructor without being read here.
            return new UnityEngine.UI.InputField(argument0, argument1);
        }
    }

    //=========================================================================
    //                          LayoutElement
    //-------------------------------------------------------------------------
    public sealed class LayoutElementActivator : UnityEngine.Internal.InteropObjectBase
    {
        //---------------------------------------------------------------------
        public override object CreateInstance(nuint argument0)
        {
            // Returns a new LayoutElement built from argument0, a concrete component that is
            // separate from the ILayoutElement bridge above.
            return new UnityEngine.UI.LayoutElement(argument0);
        }
        /// <summary>
        /// This is the two-argument path for LayoutElement.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
        {
            // Forwards argument0 and argument1 unchanged.
            return new UnityEngine.UI.LayoutElement(argument0, argument1);
        }
    }

    //=========================================================================
    //                          LayoutRebuilder
    //-------------------------------------------------------------------------
    public sealed class LayoutRebuilderActivator : UnityEngine.Internal.InteropObjectBase
    {
        //---------------------------------------------------------------------
        public override object CreateInstance(nuint argument0)
        {
            // Returns a new LayoutRebuilder built from argument0.
            return new UnityEngine.UI.LayoutRebuilder(argument0);
        }
        /// <summary>
        /// This is the pointer variant for LayoutRebuilder.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
        {
            // Both arguments go straight to the LayoutRebuilder constructor.
            return new UnityEngine.UI.LayoutRebuilder(argument0, argument1);
        }
    }

    //=========================================================================
    //                          Mask
    //-------------------------------------------------------------------------
    public sealed class MaskActivator : UnityEngine.Internal.InteropObjectBase
    {
        //---------------------------------------------------------------------
        public override object CreateInstance(nuint argument0)
        {
            // Returns a new Mask built from argument0.
            return new UnityEngine.UI.Mask(argument0);
        }
        /// <summary>
        /// This is the two-argument entry for Mask.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
        {
            // Any exception from the Mask constructor propagates to the caller.
            return new UnityEngine.UI.Mask(argument0, argument1);
        }
    }

    //=========================================================================
    //                          MaskUtilities
    //-------------------------------------------------------------------------
    public sealed class MaskUtilitiesActivator : UnityEngine.Internal.InteropObjectBase
    {
        //---------------------------------------------------------------------
        public override object CreateInstance(nuint argument0)
        {
            // Returns a new MaskUtilities built from argument0.
            return new UnityEngine.UI.MaskUtilities(argument0);
        }
        /// <summary>
        /// This is the pointer variant for MaskUtilities.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
        {
            // Forwards both values to the MaskUtilities constructor.
            return new UnityEngine.UI.MaskUtilities(argument0, argument1);
        }
    }

    //=========================================================================
    //                          Navigation
    //-------------------------------------------------------------------------
    public sealed class NavigationValueActivator : UnityEngine.Internal.InteropObjectBase
    {
        //---------------------------------------------------------------------
        public override object CreateInstance(nuint argument0)
        {
            // Like the ColorBlock activator, this one ignores argument0 and returns
            // default(Navigation), boxed as a new object with every field zero.
            return default(UnityEngine.UI.Navigation);
        }
        /// <summary>
        /// Since argument1 is never read, this override behaves exactly like CreateInstance.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
        {
            // No Navigation constructor runs, so the caller must set any fields it needs after
            // unboxing.
            return default(UnityEngine.UI.Navigation);
        }
    }

    //=========================================================================
    //                          Outline
    //-------------------------------------------------------------------------
    public sealed class OutlineActivator : UnityEngine.Internal.InteropObjectBase
    {
        //---------------------------------------------------------------------
        public override object CreateInstance(nuint argument0)
        {
            // Returns a new Outline built from argument0.
            return new UnityEngine.UI.Outline(argument0);
        }
        /// <summary>
        /// This is the two-argument path for Outline.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
        {
            // Forwards both values to the Outline constructor.
            return new UnityEngine.UI.Outline(argument0, argument1);
        }
    }

    //=========================================================================
    //                          PositionAsUV1
    //-------------------------------------------------------------------------
    public sealed class PositionAsUV1Activator : UnityEngine.Internal.InteropObjectBase
    {
        //---------------------------------------------------------------------
        public override object CreateInstance(nuint argument0)
        {
            // Returns a new PositionAsUV1 built from argument0.
            return new UnityEngine.UI.PositionAsUV1(argument0);
        }
        /// <summary>
        /// This is the pointer variant for PositionAsUV1.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
        {
            // argument1 goes through unchanged.
            return new UnityEngine.UI.PositionAsUV1(argument0, argument1);
        }
    }

    //=========================================================================
    //                          RawImage
    //-------------------------------------------------------------------------
    public sealed class RawImageActivator : UnityEngine.Internal.InteropObjectBase
    {
        //---------------------------------------------------------------------
        public override object CreateInstance(nuint argument0)
        {
            // Returns a new RawImage built from argument0.
            return new UnityEngine.UI.RawImage(argument0);
        }
        /// <summary>
        /// This is the two-argument entry for RawImage.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
        {
            // Forwards argument0 and argument1 to the RawImage constructor.
            return new UnityEngine.UI.RawImage(argument0, argument1);
        }
    }

    //=========================================================================
    //                          RectMask2D
    //-------------------------------------------------------------------------
    public sealed class RectMask2DActivator : UnityEngine.Internal.InteropObjectBase
    {
        //---------------------------------------------------------------------
        public override object CreateInstance(nuint argument0)
        {
            // Returns a new RectMask2D built from argument0.
            return new UnityEngine.UI.RectMask2D(argument0);
        }
        /// <summary>
        /// This is the pointer variant for RectMask2D.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
        {
            // Both arguments go straight to the RectMask2D constructor.
            return new UnityEngine.UI.RectMask2D(argument0, argument1);
        }
    }

    //=========================================================================
    //                          DefaultCtorBindingHotel
    //-------------------------------------------------------------------------
    public sealed class DefaultCtorBindingHotel : UnityEngine.Internal.InteropObjectBase
    {
        //-------------------------------------------------------------------------
        public DefaultCtorBindingHotel()
        {
            // Assigns 12 to instantiationFlags, the same value DefaultCtorBindingCharlie uses. No
            // code in this class reads the field.
            instantiationFlags = 12;
        }
    }

    //=========================================================================
    //                          RectangularVertexClipper
    //-------------------------------------------------------------------------
    public sealed class RectangularVertexClipperActivator : UnityEngine.Internal.InteropObjectBase
    {
        //---------------------------------------------------------------------
        public override object CreateInstance(nuint argument0)
        {
            // Returns a new RectangularVertexClipper built from argument0.
            return new UnityEngine.UI.RectangularVertexClipper(argument0);
        }
        /// <summary>
        /// This is the two-argument path for RectangularVertexClipper.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
        {
            // Forwards both values unchanged.
            return new UnityEngine.UI.RectangularVertexClipper(argument0, argument1);
        }
    }

    //=========================================================================
    //                          ReflectionMethodsCache
    //-------------------------------------------------------------------------
    public sealed class ReflectionMethodsCacheActivator : UnityEngine.Internal.InteropObjectBase
    {
        //---------------------------------------------------------------------
        public override object CreateInstance(nuint argument0)
        {
            // Returns a new ReflectionMethodsCache built from argument0. Each call makes its own
            // instance, and nothing here shares one.
            return new UnityEngine.UI.ReflectionMethodsCache(argument0);
        }
        /// <summary>
        /// This is the pointer variant for ReflectionMethodsCache.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
        {
            // Both arguments reach the ReflectionMethodsCache constructor as given.
            return new UnityEngine.UI.ReflectionMethodsCache(argument0, argument1);
        }
    }

    //=========================================================================
    //                          ScrollRect
    //-------------------------------------------------------------------------
    public sealed class ScrollRectActivator : UnityEngine.Internal.InteropObjectBase
    {
        //---------------------------------------------------------------------
        public override object CreateInstance(nuint argument0)
        {
            // Returns a new ScrollRect built from argument0.
            return new UnityEngine.UI.ScrollRect(argument0);
        }
        /// <summary>
        /// This is the two-argument entry for ScrollRect.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
        {
            // Forwards argument0 and argument1 to the ScrollRect constructor.
            return new UnityEngine.UI.ScrollRect(argument0, argument1);
        }
    }

    //=========================================================================
    //                          Scrollbar
    //-------------------------------------------------------------------------
    public sealed class ScrollbarActivator : UnityEngine.Internal.InteropObjectBase
    {
        //---------------------------------------------------------------------
        public override object CreateInstance(nuint argument0)
        {
            // Returns a new Scrollbar built from argument0.
            return new UnityEngine.UI.Scrollbar(argument0);
        }
        /// <summary>
        /// This is the pointer variant for Scrollbar.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
        {
            // argument1 is not dereferenced here.
            return new UnityEngine.UI.Scrollbar(argument0, argument1);
        }
    }

    //=========================================================================
    //                          Selectable
    //-------------------------------------------------------------------------
    public sealed class SelectableActivator : UnityEngine.Internal.InteropObjectBase
    {
        //---------------------------------------------------------------------
        public override object CreateInstance(nuint argument0)
        {
            // Returns a new Selectable built from argument0.
            return new UnityEngine.UI.Selectable(argument0);
        }
        /// <summary>
        /// This is the two-argument path for Selectable.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
        {
            // Forwards both values to the Selectable constructor.
            return new UnityEngine.UI.Selectable(argument0, argument1);
        }
    }

    //=========================================================================
    //                          DefaultCtorBindingIndia
    //-------------------------------------------------------------------------
    public sealed class DefaultCtorBindingIndia : UnityEngine.Internal.InteropObjectBase
    {
        //-------------------------------------------------------------------------
        public DefaultCtorBindingIndia()
        {
        }
    }

    //=========================================================================
    //                          DefaultCtorBindingJuliet
    //-------------------------------------------------------------------------
    public sealed class DefaultCtorBindingJuliet : UnityEngine.Internal.InteropObjectBase
    {
        //-------------------------------------------------------------------------
        public DefaultCtorBindingJuliet()
        {
        }
    }

    //=========================================================================
    //                          Shadow
    //-------------------------------------------------------------------------
    public sealed class ShadowActivator : UnityEngine.Internal.InteropObjectBase
    {
        //---------------------------------------------------------------------
        public override object CreateInstance(nuint argument0)
        {
            // Returns a new Shadow built from argument0.
            return new UnityEngine.UI.Shadow(argument0);
        }
        /// <summary>
        /// This is the pointer variant for Shadow.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
        {
            // Both arguments go straight to the Shadow constructor.
            return new UnityEngine.UI.Shadow(argument0, argument1);
        }
    }

    //=========================================================================
    //                          Slider
    //-------------------------------------------------------------------------
    public sealed class SliderActivator : UnityEngine.Internal.InteropObjectBase
    {
        //---------------------------------------------------------------------
        public override object CreateInstance(nuint argument0)
        {
            // Returns a new Slider built from argument0.
            return new UnityEngine.UI.Slider(argument0);
        }
        /// <summary>
        /// This is the two-argument entry for Slider.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
        {
            // Any exception from the Slider constructor propagates to the caller.
            return new UnityEngine.UI.Slider(argument0, argument1);
        }
    }

    //=========================================================================
    //                          SpriteState
    //-------------------------------------------------------------------------
    public sealed class SpriteStateValueActivator : UnityEngine.Internal.InteropObjectBase
    {
        //-------------------------------------------------------------------------
        public SpriteStateValueActivator()
        {
            // Sets instantiationFlags to 32, unlike the value 12 used by the DefaultCtorBinding
            // classes. Neither creation override below reads the field.
            instantiationFlags = 32;
        }
        //---------------------------------------------------------------------
        public override object CreateInstance(nuint argument0)
        {
            // Ignores argument0 and returns default(SpriteState) boxed as object, with every
            // sprite reference null.
            return default(UnityEngine.UI.SpriteState);
        }
        /// <summary>
        /// Since argument1 is never read, this gives the same result as CreateInstance.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
        {
            // No SpriteState constructor runs, so the caller fills in the sprites after unboxing.
            return default(UnityEngine.UI.SpriteState);
        }
    }

    //=========================================================================
    //                          Text
    //-------------------------------------------------------------------------
    public sealed class TextActivator : UnityEngine.Internal.InteropObjectBase
    {
        //---------------------------------------------------------------------
        public override object CreateInstance(nuint argument0)
        {
            // Returns a new Text built from argument0.
            return new UnityEngine.UI.Text(argument0);
        }
        /// <summary>
        /// This is the pointer variant for Text.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
        {
            // Forwards argument0 and argument1 to the Text constructor.
            return new UnityEngine.UI.Text(argument0, argument1);
        }
    }

    //=========================================================================
    //                          Toggle
    //-------------------------------------------------------------------------
    public sealed class ToggleActivator : UnityEngine.Internal.InteropObjectBase
    {
        //---------------------------------------------------------------------
        public override object CreateInstance(nuint argument0)
        {
            // Returns a new Toggle built from argument0.
            return new UnityEngine.UI.Toggle(argument0);
        }
        /// <summary>
        /// This is the two-argument path for Toggle.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
        {
            // Both arguments go through unchanged.
            return new UnityEngine.UI.Toggle(argument0, argument1);
        }
    }

    //=========================================================================
    //                          ToggleGroup
    //-------------------------------------------------------------------------
    public sealed class ToggleGroupActivator : UnityEngine.Internal.InteropObjectBase
    {
        //---------------------------------------------------------------------
        public override object CreateInstance(nuint argument0)
        {
            // Returns a new ToggleGroup built from argument0. A Toggle made by the activator above
            // is not attached to it here.
            return new UnityEngine.UI.ToggleGroup(argument0);
        }
        /// <summary>
        /// This is the pointer variant for ToggleGroup.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
        {
            // Forwards both values to the ToggleGroup constructor.
            return new UnityEngine.UI.ToggleGroup(argument0, argument1);
        }
    }

    //=========================================================================
    //                          VertexHelper
    //-------------------------------------------------------------------------
    public sealed class VertexHelperActivator : UnityEngine.Internal.InteropObjectBase
    {
        //---------------------------------------------------------------------
        public override object CreateInstance(nuint argument0)
        {
            // Returns a new VertexHelper built from argument0. It could then be passed by handle
            // to ModifyMeshVertexHelper.
            return new UnityEngine.UI.VertexHelper(argument0);
        }
        /// <summary>
        /// This is the two-argument entry for VertexHelper.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
        {
            // argument1 is passed on without being read here.
            return new UnityEngine.UI.VertexHelper(argument0, argument1);
        }
    }

    //=========================================================================
    //                          VerticalLayoutGroup
    //-------------------------------------------------------------------------
    public sealed class VerticalLayoutGroupActivator : UnityEngine.Internal.InteropObjectBase
    {
        //---------------------------------------------------------------------
        public override object CreateInstance(nuint argument0)
        {
            // Returns a new VerticalLayoutGroup built from argument0.
            return new UnityEngine.UI.VerticalLayoutGroup(argument0);
        }
        /// <summary>
        /// This is the pointer variant for VerticalLayoutGroup.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
        {
            // Both arguments go straight to the VerticalLayoutGroup constructor.
            return new UnityEngine.UI.VerticalLayoutGroup(argument0, argument1);
        }
    }

    //=========================================================================
    //                          ColorTween
    //-------------------------------------------------------------------------
    public sealed class ColorTweenValueActivator : UnityEngine.Internal.InteropObjectBase
    {
        //-------------------------------------------------------------------------
        public ColorTweenValueActivator()
        {
        }
        //---------------------------------------------------------------------
        public override object CreateInstance(nuint argument0)
        {
            // Returns default(ColorTween) boxed as object and ignores argument0. Any callbacks or
            // targets stay unset until the caller assigns them.
            return default(UnityEngine.UI.CoroutineTween.ColorTween);
        }
        /// <summary>
        /// Since argument1 is unused, this behaves exactly like CreateInstance.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
        {
            // No ColorTween constructor runs on this path.
            return default(UnityEngine.UI.CoroutineTween.ColorTween);
        }
    }

    //=========================================================================
    //                          FloatTween
    //-------------------------------------------------------------------------
    public sealed class FloatTweenValueActivator : UnityEngine.Internal.InteropObjectBase
    {
        //-------------------------------------------------------------------------
        public FloatTweenValueActivator()
        {
        }
        //---------------------------------------------------------------------
        public override object CreateInstance(nuint argument0)
        {
            // Returns default(FloatTween) boxed as object and ignores argument0, so its numeric
            // fields start at zero.
            return default(UnityEngine.UI.CoroutineTween.FloatTween);
        }
        /// <summary>
        /// Since argument1 is never read, both overrides give the same result.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
        {
            // No FloatTween constructor runs on this path.
            return default(UnityEngine.UI.CoroutineTween.FloatTween);
        }
    }

    //=========================================================================
    //                          ITweenValue
    //-------------------------------------------------------------------------
    public sealed class TweenValueBridge : UnityEngine.Internal.InteropObjectBase
    {
        //-------------------------------------------------------------------------
        public static unsafe long GetDuration(long instance, long* args)
        {
            // Reads the tween's duration and wraps it in a handle, without reading args.
            var handle = WinRTBridge.GCHandledObjects.ObjectToGCHandle(((UnityEngine.UI.CoroutineTween.ITweenValue)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).duration);
            // The caller resolves this handle to get the duration value.
            return handle;
        }
        /// <summary>
        /// Getter for ignoreTimeScale. The bool is wrapped in a handle like the other flag getters.
        /// </summary>
        public static unsafe long GetIgnoreTimeScale(long instance, long* args)
        {
            // Resolves, casts to ITweenValue and registers ignoreTimeScale through
            // ObjectToGCHandle.
            var handle = WinRTBridge.GCHandledObjects.ObjectToGCHandle(((UnityEngine.UI.CoroutineTween.ITweenValue)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ignoreTimeScale);
            return handle;
        }
        /// <summary>
        /// TweenValue takes a float read in place from the first four bytes of slot 0. The caller
        /// must write the float's own bits there, not a pointer or a handle.
        /// </summary>
        public static unsafe long ApplyTweenValue(long instance, long* args)
        {
            ((UnityEngine.UI.CoroutineTween.ITweenValue)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).TweenValue(*(float*)(args + 0));
            // Returns -1 once TweenValue returns.
            return -1;
        }
        /// <summary>
        /// Wraps ValidTarget, which is called as a method, and hands back its bool result as a
        /// handle.
        /// </summary>
        public static unsafe long QueryValidTarget(long instance, long* args)
        {
            // Fails with InvalidCastException if the handle's object does not implement
            // ITweenValue, and with NullReferenceException if it resolves to null.
            var handle = WinRTBridge.GCHandledObjects.ObjectToGCHandle(((UnityEngine.UI.CoroutineTween.ITweenValue)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ValidTarget());
            // Returns the handle for the result of ValidTarget.
            return handle;
        }
    }

}
