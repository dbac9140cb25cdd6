/*
 * Connects a handle-based interop layer to Unity's UI and EventSystems types through small sealed
 * classes that all derive from InteropObjectBase. Factory classes override CreateInstance and
 * CreateInstanceAndInvokeDefaultConstructor, so a caller holding the base type can construct one
 * specific Unity type from a raw nuint value and, in the second form, a long pointer. Dispatcher
 * classes expose static methods that take a GC handle for a target and a pointer to further 64-bit
 * handles. They resolve these to objects through GCHandledObjects, cast them to an event-handler
 * interface and its event data, and call the one handler method. Invoker classes do the same for
 * ExecuteEvents.EventFunction delegates, offering Invoke plus a BeginInvoke/EndInvoke pair in
 * which the begin method hands back a new handle for its IAsyncResult. None of the classes
 * declares fields. The only call order the code implies is that an EndInvoke call receives the
 * handle a BeginInvoke call produced.
 */
using System;
using UnityEngine;
using UnityEngine.Internal;
using UnityEngine.Scripting;
using WinRTBridge;

namespace UnityEngine.Internal.Types
{
public sealed class InteropStub01 : InteropObjectBase
{
}
public sealed class InteropStub02 : InteropObjectBase
{
}
/// <summary>
/// Each factory override builds exactly one concrete type and returns it as object, so the caller
/// must cast the result back to that type. Here both forms build FloatTween.FloatTweenCallback, the
/// first from p0 alone and the second from p0 and p1 through the two-argument constructor. Most
/// factories below follow this same two-constructor pattern.
/// </summary>
public sealed class FloatTweenCallbackFactory : InteropObjectBase
{
/// <summary>
/// p0 is handed to the constructor unchanged. The factory does no checking, so a zero or otherwise
/// unusable value is left for the constructor to deal with.
/// </summary>
public override object CreateInstance(nuint p0) => new UnityEngine.UI.CoroutineTween.FloatTween.FloatTweenCallback(p0);
/// <summary>
/// The method is unsafe only because p1 is a long pointer. It never dereferences p1 itself, so
/// whether p1 may be null depends entirely on the two-argument constructor it is passed to.
/// </summary>
public unsafe override object CreateInstanceAndInvokeDefaultConstructor(nuint p0, long* p1) => new UnityEngine.UI.CoroutineTween.FloatTween.FloatTweenCallback(p0, p1);
}
public sealed class InteropStub03 : InteropObjectBase
{
}
public sealed class InteropStub04 : InteropObjectBase
{
}
public sealed class InteropStub05 : InteropObjectBase
{
}
public sealed class InteropStub06 : InteropObjectBase
{
}
public sealed class InteropStub07 : InteropObjectBase
{
}
public sealed class InteropStub08 : InteropObjectBase
{
}
public sealed class InteropStub09 : InteropObjectBase
{
}
public sealed class InteropStub10 : InteropObjectBase
{
}
public sealed class InteropStub11 : InteropObjectBase
{
}
public sealed class InteropStub12 : InteropObjectBase
{
}
public sealed class InteropStub13 : InteropObjectBase
{
}
public sealed class InteropStub14 : InteropObjectBase
{
}
public sealed class InteropStub15 : InteropObjectBase
{
}
/// <summary>
/// Nested InputField types are named through their containing class, and each gets its own factory.
/// InputFieldInternalTwoFactory below mirrors this one exactly, apart from the type it builds.
/// </summary>
public sealed class InputFieldInternalOneFactory : InteropObjectBase
{
public override object CreateInstance(nuint p0) => new UnityEngine.UI.InputField.InputFieldInternalOne(p0);
public unsafe override object CreateInstanceAndInvokeDefaultConstructor(nuint p0, long* p1) => new UnityEngine.UI.InputField.InputFieldInternalOne(p0, p1);
}
public sealed class InputFieldInternalTwoFactory : InteropObjectBase
{
public override object CreateInstance(nuint p0) => new UnityEngine.UI.InputField.InputFieldInternalTwo(p0);
public unsafe override object CreateInstanceAndInvokeDefaultConstructor(nuint p0, long* p1) => new UnityEngine.UI.InputField.InputFieldInternalTwo(p0, p1);
}
public sealed class InteropStub16 : InteropObjectBase
{
}
public sealed class InteropStub17 : InteropObjectBase
{
}
public sealed class InteropStub18 : InteropObjectBase
{
}
public sealed class InteropStub19 : InteropObjectBase
{
}
public sealed class InteropStub20 : InteropObjectBase
{
}
/// <summary>
/// OnChangeEvent here and SubmitEvent below are both nested in InputField, and the two factories
/// differ only in which one they construct. Choosing the wrong factory would hand a caller the
/// other event type, and the caller's cast would then throw InvalidCastException.
/// </summary>
public sealed class OnChangeEventFactory : InteropObjectBase
{
public override object CreateInstance(nuint p0) => new UnityEngine.UI.InputField.OnChangeEvent(p0);
public unsafe override object CreateInstanceAndInvokeDefaultConstructor(nuint p0, long* p1) => new UnityEngine.UI.InputField.OnChangeEvent(p0, p1);
}
public sealed class InteropStub21 : InteropObjectBase
{
}
public sealed class SubmitEventFactory : InteropObjectBase
{
public override object CreateInstance(nuint p0) => new UnityEngine.UI.InputField.SubmitEvent(p0);
public unsafe override object CreateInstanceAndInvokeDefaultConstructor(nuint p0, long* p1) => new UnityEngine.UI.InputField.SubmitEvent(p0, p1);
}
public sealed class InteropStub22 : InteropObjectBase
{
}
public sealed class InteropStub23 : InteropObjectBase
{
}
public sealed class LayoutGroupInternalFactory : InteropObjectBase
{
public override object CreateInstance(nuint p0) => new UnityEngine.UI.LayoutGroup.LayoutGroupInternal(p0);
public unsafe override object CreateInstanceAndInvokeDefaultConstructor(nuint p0, long* p1) => new UnityEngine.UI.LayoutGroup.LayoutGroupInternal(p0, p1);
}
public sealed class InteropStub24 : InteropObjectBase
{
}
public sealed class CullStateChangedEventFactory : InteropObjectBase
{
public override object CreateInstance(nuint p0) => new UnityEngine.UI.MaskableGraphic.CullStateChangedEvent(p0);
public unsafe override object CreateInstanceAndInvokeDefaultConstructor(nuint p0, long* p1) => new UnityEngine.UI.MaskableGraphic.CullStateChangedEvent(p0, p1);
}
public sealed class InteropStub25 : InteropObjectBase
{
}
public sealed class InteropStub26 : InteropObjectBase
{
}
public sealed class InteropStub27 : InteropObjectBase
{
}
public sealed class InteropStub28 : InteropObjectBase
{
}
public sealed class InteropStub29 : InteropObjectBase
{
}
public sealed class InteropStub30 : InteropObjectBase
{
}
public sealed class InteropStub31 : InteropObjectBase
{
}
public sealed class InteropStub32 : InteropObjectBase
{
}
public sealed class InteropStub33 : InteropObjectBase
{
}
public sealed class InteropStub34 : InteropObjectBase
{
}
public sealed class InteropStub35 : InteropObjectBase
{
}
/// <summary>
/// MouseButtonEventData is nested in PointerInputModule. Like every type in this namespace, it is
/// written with its full qualified name, because the using directives at the top do not bring
/// UnityEngine.EventSystems or nested types into scope.
/// </summary>
public sealed class MouseButtonEventDataFactory : InteropObjectBase
{
public override object CreateInstance(nuint p0) => new UnityEngine.EventSystems.PointerInputModule.MouseButtonEventData(p0);
public unsafe override object CreateInstanceAndInvokeDefaultConstructor(nuint p0, long* p1) => new UnityEngine.EventSystems.PointerInputModule.MouseButtonEventData(p0, p1);
}
public sealed class InteropStub36 : InteropObjectBase
{
}
public sealed class InteropStub37 : InteropObjectBase
{
}
public sealed class InteropStub38 : InteropObjectBase
{
}
public sealed class InteropStub39 : InteropObjectBase
{
}
/// <summary>
/// ScrollRect.ScrollRectEvent here and Scrollbar.ScrollEvent further down are distinct nested types
/// with separate factories. Asking the wrong factory produces an object of the other type.
/// </summary>
public sealed class ScrollRectEventFactory : InteropObjectBase
{
public override object CreateInstance(nuint p0) => new UnityEngine.UI.ScrollRect.ScrollRectEvent(p0);
public unsafe override object CreateInstanceAndInvokeDefaultConstructor(nuint p0, long* p1) => new UnityEngine.UI.ScrollRect.ScrollRectEvent(p0, p1);
}
public sealed class InteropStub40 : InteropObjectBase
{
}
public sealed class ScrollbarInternalFactory : InteropObjectBase
{
public override object CreateInstance(nuint p0) => new UnityEngine.UI.Scrollbar.ScrollbarInternal(p0);
public unsafe override object CreateInstanceAndInvokeDefaultConstructor(nuint p0, long* p1) => new UnityEngine.UI.Scrollbar.ScrollbarInternal(p0, p1);
}
public sealed class InteropStub41 : InteropObjectBase
{
}
public sealed class InteropStub42 : InteropObjectBase
{
}
public sealed class ScrollEventFactory : InteropObjectBase
{
public override object CreateInstance(nuint p0) => new UnityEngine.UI.Scrollbar.ScrollEvent(p0);
public unsafe override object CreateInstanceAndInvokeDefaultConstructor(nuint p0, long* p1) => new UnityEngine.UI.Scrollbar.ScrollEvent(p0, p1);
}
public sealed class InteropStub43 : InteropObjectBase
{
}
public sealed class InteropStub44 : InteropObjectBase
{
}
public sealed class InteropStub45 : InteropObjectBase
{
}
public sealed class InteropStub46 : InteropObjectBase
{
}
public sealed class InteropStub47 : InteropObjectBase
{
}
public sealed class InteropStub48 : InteropObjectBase
{
}
/// <summary>
/// SliderEvent, StencilMaterial.MatEntry and Toggle.ToggleEvent follow the two-constructor pattern,
/// with no difference beyond the type built.
/// </summary>
public sealed class SliderEventFactory : InteropObjectBase
{
public override object CreateInstance(nuint p0) => new UnityEngine.UI.Slider.SliderEvent(p0);
public unsafe override object CreateInstanceAndInvokeDefaultConstructor(nuint p0, long* p1) => new UnityEngine.UI.Slider.SliderEvent(p0, p1);
}
public sealed class InteropStub49 : InteropObjectBase
{
}
public sealed class MatEntryFactory : InteropObjectBase
{
public override object CreateInstance(nuint p0) => new UnityEngine.UI.StencilMaterial.MatEntry(p0);
public unsafe override object CreateInstanceAndInvokeDefaultConstructor(nuint p0, long* p1) => new UnityEngine.UI.StencilMaterial.MatEntry(p0, p1);
}
public sealed class ToggleEventFactory : InteropObjectBase
{
public override object CreateInstance(nuint p0) => new UnityEngine.UI.Toggle.ToggleEvent(p0);
public unsafe override object CreateInstanceAndInvokeDefaultConstructor(nuint p0, long* p1) => new UnityEngine.UI.Toggle.ToggleEvent(p0, p1);
}
public sealed class InteropStub50 : InteropObjectBase
{
}
public sealed class InteropStub51 : InteropObjectBase
{
}
public sealed class InteropStub52 : InteropObjectBase
{
}
public sealed class InteropStub53 : InteropObjectBase
{
}
public sealed class InteropStub54 : InteropObjectBase
{
}
public sealed class AxisEventDataFactory : InteropObjectBase
{
public override object CreateInstance(nuint p0) => new UnityEngine.EventSystems.AxisEventData(p0);
public unsafe override object CreateInstanceAndInvokeDefaultConstructor(nuint p0, long* p1) => new UnityEngine.EventSystems.AxisEventData(p0);
}
public sealed class BaseEventDataFactory : InteropObjectBase
{
public override object CreateInstance(nuint p0) => new UnityEngine.EventSystems.BaseEventData(p0);
public unsafe override object CreateInstanceAndInvokeDefaultConstructor(nuint p0, long* p1) => new UnityEngine.EventSystems.BaseEventData(p0);
}
/// <summary>
/// BaseInput, EventSystem and EventTrigger come from UnityEngine.EventSystems rather than
/// UnityEngine.UI, but are built the same way: from p0 alone, or from p0 with p1.
/// </summary>
public sealed class BaseInputFactory : InteropObjectBase
{
public override object CreateInstance(nuint p0) => new UnityEngine.EventSystems.BaseInput(p0);
public unsafe override object CreateInstanceAndInvokeDefaultConstructor(nuint p0, long* p1) => new UnityEngine.EventSystems.BaseInput(p0, p1);
}
public sealed class InteropStub55 : InteropObjectBase
{
}
public sealed class InteropStub56 : InteropObjectBase
{
}
public sealed class InteropStub57 : InteropObjectBase
{
}
public sealed class EventSystemFactory : InteropObjectBase
{
public override object CreateInstance(nuint p0) => new UnityEngine.EventSystems.EventSystem(p0);
public unsafe override object CreateInstanceAndInvokeDefaultConstructor(nuint p0, long* p1) => new UnityEngine.EventSystems.EventSystem(p0, p1);
}
public sealed class EventTriggerFactory : InteropObjectBase
{
public override object CreateInstance(nuint p0) => new UnityEngine.EventSystems.EventTrigger(p0);
public unsafe override object CreateInstanceAndInvokeDefaultConstructor(nuint p0, long* p1) => new UnityEngine.EventSystems.EventTrigger(p0, p1);
}
public sealed class InteropStub58 : InteropObjectBase
{
}
public sealed class InteropStub59 : InteropObjectBase
{
}
/// <summary>
/// Each dispatcher class holds one static method and no instance members of its own. The method
/// does not touch the inherited factory overrides.
/// </summary>
public sealed class BeginDragHandlerDispatcher : InteropObjectBase
{
public static unsafe long InvokeBeginDrag(long @this, long* p2)
{
((UnityEngine.EventSystems.IBeginDragHandler)GCHandledObjects.GCHandleToObject(@this)).OnBeginDrag((UnityEngine.EventSystems.PointerEventData)GCHandledObjects.GCHandleToObject(*p2));
// Every normal return yields -1, whatever the handler did. An exception from OnBeginDrag is not
// caught here, so it leaves the method instead of producing this value.
return -1;
}
}
public sealed class CancelHandlerDispatcher : InteropObjectBase
{
/// <summary>
/// The Cancel, Deselect, Select, Submit and UpdateSelected dispatchers cast their payload to
/// BaseEventData, while the drag, drop, pointer and scroll ones require PointerEventData. Here the
/// object behind *p2 only has to be assignable to BaseEventData.
/// </summary>
public static unsafe long InvokeCancel(long @this, long* p2)
{
((UnityEngine.EventSystems.ICancelHandler)GCHandledObjects.GCHandleToObject(@this)).OnCancel((UnityEngine.EventSystems.BaseEventData)GCHandledObjects.GCHandleToObject(*p2));
return -1;
}
}
public sealed class DeselectHandlerDispatcher : InteropObjectBase
{
/// <summary>
/// Only the first 64-bit slot behind p2 is read. Any later slots the caller fills are ignored.
/// </summary>
public static unsafe long InvokeDeselect(long @this, long* p2)
{
((UnityEngine.EventSystems.IDeselectHandler)GCHandledObjects.GCHandleToObject(@this)).OnDeselect((UnityEngine.EventSystems.BaseEventData)GCHandledObjects.GCHandleToObject(*p2));
return -1;
}
}
public sealed class DragHandlerDispatcher : InteropObjectBase
{
/// <summary>
/// OnDrag takes the same payload type as OnBeginDrag and OnEndDrag, so one PointerEventData handle
/// satisfies the casts of all three drag dispatchers.
/// </summary>
public static unsafe long InvokeDrag(long @this, long* p2)
{
((UnityEngine.EventSystems.IDragHandler)GCHandledObjects.GCHandleToObject(@this)).OnDrag((UnityEngine.EventSystems.PointerEventData)GCHandledObjects.GCHandleToObject(*p2));
return -1;
}
}
public sealed class DropHandlerDispatcher : InteropObjectBase
{
public static unsafe long InvokeDrop(long @this, long* p2)
{
((UnityEngine.EventSystems.IDropHandler)GCHandledObjects.GCHandleToObject(@this)).OnDrop((UnityEngine.EventSystems.PointerEventData)GCHandledObjects.GCHandleToObject(*p2));
return -1;
}
}
public sealed class EndDragHandlerDispatcher : InteropObjectBase
{
public static unsafe long InvokeEndDrag(long @this, long* p2)
{
((UnityEngine.EventSystems.IEndDragHandler)GCHandledObjects.GCHandleToObject(@this)).OnEndDrag((UnityEngine.EventSystems.PointerEventData)GCHandledObjects.GCHandleToObject(*p2));
return -1;
}
}
public sealed class InteropStub60 : InteropObjectBase
{
}
public sealed class InteropStub61 : InteropObjectBase
{
}
public sealed class InitializePotentialDragHandlerDispatcher : InteropObjectBase
{
/// <summary>
/// The cast to IInitializePotentialDragHandler is the only check on the target. No type test lets
/// an unsuitable object be skipped quietly; it always ends in an exception.
/// </summary>
public static unsafe long InvokeInitializePotentialDrag(long @this, long* p2)
{
((UnityEngine.EventSystems.IInitializePotentialDragHandler)GCHandledObjects.GCHandleToObject(@this)).OnInitializePotentialDrag((UnityEngine.EventSystems.PointerEventData)GCHandledObjects.GCHandleToObject(*p2));
return -1;
}
}
public sealed class MoveHandlerDispatcher : InteropObjectBase
{
/// <summary>
/// Move is the only dispatcher whose payload is cast to AxisEventData. A handle whose object is a
/// PointerEventData or a plain BaseEventData therefore fails here with InvalidCastException, unless
/// that object is also an AxisEventData.
/// </summary>
public static unsafe long InvokeMove(long @this, long* p2)
{
((UnityEngine.EventSystems.IMoveHandler)GCHandledObjects.GCHandleToObject(@this)).OnMove((UnityEngine.EventSystems.AxisEventData)GCHandledObjects.GCHandleToObject(*p2));
return -1;
}
}
public sealed class PointerClickHandlerDispatcher : InteropObjectBase
{
/// <summary>
/// The five pointer dispatchers (click, down, enter, exit, up) differ only in interface and method.
/// Each dereferences p2 once to get its PointerEventData handle.
/// </summary>
public static unsafe long InvokePointerClick(long @this, long* p2)
{
((UnityEngine.EventSystems.IPointerClickHandler)GCHandledObjects.GCHandleToObject(@this)).OnPointerClick((UnityEngine.EventSystems.PointerEventData)GCHandledObjects.GCHandleToObject(*p2));
return -1;
}
}
public sealed class PointerDownHandlerDispatcher : InteropObjectBase
{
public static unsafe long InvokePointerDown(long @this, long* p2)
{
((UnityEngine.EventSystems.IPointerDownHandler)GCHandledObjects.GCHandleToObject(@this)).OnPointerDown((UnityEngine.EventSystems.PointerEventData)GCHandledObjects.GCHandleToObject(*p2));
return -1;
}
}
public sealed class PointerEnterHandlerDispatcher : InteropObjectBase
{
public static unsafe long InvokePointerEnter(long @this, long* p2)
{
((UnityEngine.EventSystems.IPointerEnterHandler)GCHandledObjects.GCHandleToObject(@this)).OnPointerEnter((UnityEngine.EventSystems.PointerEventData)GCHandledObjects.GCHandleToObject(*p2));
return -1;
}
}
public sealed class PointerExitHandlerDispatcher : InteropObjectBase
{
public static unsafe long InvokePointerExit(long @this, long* p2)
{
((UnityEngine.EventSystems.IPointerExitHandler)GCHandledObjects.GCHandleToObject(@this)).OnPointerExit((UnityEngine.EventSystems.PointerEventData)GCHandledObjects.GCHandleToObject(*p2));
return -1;
}
}
public sealed class PointerUpHandlerDispatcher : InteropObjectBase
{
public static unsafe long InvokePointerUp(long @this, long* p2)
{
((UnityEngine.EventSystems.IPointerUpHandler)GCHandledObjects.GCHandleToObject(@this)).OnPointerUp((UnityEngine.EventSystems.PointerEventData)GCHandledObjects.GCHandleToObject(*p2));
return -1;
}
}
public sealed class ScrollHandlerDispatcher : InteropObjectBase
{
/// <summary>
/// Scroll events reach IScrollHandler.OnScroll directly here. They are also reachable through
/// ScrollHandlerInvoker below, which calls an EventFunction delegate instead of the handler itself.
/// </summary>
public static unsafe long InvokeScroll(long @this, long* p2)
{
((UnityEngine.EventSystems.IScrollHandler)GCHandledObjects.GCHandleToObject(@this)).OnScroll((UnityEngine.EventSystems.PointerEventData)GCHandledObjects.GCHandleToObject(*p2));
return -1;
}
}
public sealed class SelectHandlerDispatcher : InteropObjectBase
{
/// <summary>
/// Select, Submit and UpdateSelected each have both a direct dispatcher here and a delegate invoker
/// further down.
/// </summary>
public static unsafe long InvokeSelect(long @this, long* p2)
{
((UnityEngine.EventSystems.ISelectHandler)GCHandledObjects.GCHandleToObject(@this)).OnSelect((UnityEngine.EventSystems.BaseEventData)GCHandledObjects.GCHandleToObject(*p2));
return -1;
}
}
public sealed class SubmitHandlerDispatcher : InteropObjectBase
{
public static unsafe long InvokeSubmit(long @this, long* p2)
{
((UnityEngine.EventSystems.ISubmitHandler)GCHandledObjects.GCHandleToObject(@this)).OnSubmit((UnityEngine.EventSystems.BaseEventData)GCHandledObjects.GCHandleToObject(*p2));
return -1;
}
}
public sealed class UpdateSelectedHandlerDispatcher : InteropObjectBase
{
public static unsafe long InvokeUpdateSelected(long @this, long* p2)
{
((UnityEngine.EventSystems.IUpdateSelectedHandler)GCHandledObjects.GCHandleToObject(@this)).OnUpdateSelected((UnityEngine.EventSystems.BaseEventData)GCHandledObjects.GCHandleToObject(*p2));
return -1;
}
}
public sealed class InteropStub62 : InteropObjectBase
{
}
public sealed class InteropStub63 : InteropObjectBase
{
}
public sealed class Physics2DRaycasterFactory : InteropObjectBase
{
public override object CreateInstance(nuint p0) => new UnityEngine.EventSystems.Physics2DRaycaster(p0);
public unsafe override object CreateInstanceAndInvokeDefaultConstructor(nuint p0, long* p1) => new UnityEngine.EventSystems.Physics2DRaycaster(p0, p1);
}
public sealed class PhysicsRaycasterFactory : InteropObjectBase
{
public override object CreateInstance(nuint p0) => new UnityEngine.EventSystems.PhysicsRaycaster(p0);
public unsafe override object CreateInstanceAndInvokeDefaultConstructor(nuint p0, long* p1) => new UnityEngine.EventSystems.PhysicsRaycaster(p0, p1);
}
public sealed class PointerEventDataFactory : InteropObjectBase
{
public override object CreateInstance(nuint p0) => new UnityEngine.EventSystems.PointerEventData(p0);
public unsafe override object CreateInstanceAndInvokeDefaultConstructor(nuint p0, long* p1) => new UnityEngine.EventSystems.PointerEventData(p0);
}
public sealed class RaycastResultFactory : InteropObjectBase
{
public override object CreateInstance(nuint p0) => new UnityEngine.EventSystems.RaycastResult();
public unsafe override object CreateInstanceAndInvokeDefaultConstructor(nuint p0, long* p1) => new UnityEngine.EventSystems.RaycastResult();
}
public sealed class InteropStub64 : InteropObjectBase
{
}
public sealed class StandaloneInputModuleFactory : InteropObjectBase
{
public override object CreateInstance(nuint p0) => new UnityEngine.EventSystems.StandaloneInputModule(p0);
public unsafe override object CreateInstanceAndInvokeDefaultConstructor(nuint p0, long* p1) => new UnityEngine.EventSystems.StandaloneInputModule(p0, p1);
}
public sealed class TouchInputModuleFactory : InteropObjectBase
{
public override object CreateInstance(nuint p0) => new UnityEngine.EventSystems.TouchInputModule(p0);
public unsafe override object CreateInstanceAndInvokeDefaultConstructor(nuint p0, long* p1) => new UnityEngine.EventSystems.TouchInputModule(p0, p1);
}
public sealed class ScrollHandlerInvoker : InteropObjectBase
{
/// <summary>
/// p2 is read as four consecutive 64-bit handles: *p2 is the IScrollHandler, p2[1] the
/// BaseEventData, byte offset 16 (16 / 8 = index 2) the AsyncCallback, and byte offset 24 (index 3)
/// the state object. The IAsyncResult from BeginInvoke is wrapped in a new handle by
/// ObjectToGCHandle, and that handle is the return value.
/// </summary>
public static unsafe long ScrollBeginInvoke(long @this, long* p2) => GCHandledObjects.ObjectToGCHandle(((UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IScrollHandler>)GCHandledObjects.GCHandleToObject(@this)).BeginInvoke((UnityEngine.EventSystems.IScrollHandler)GCHandledObjects.GCHandleToObject(*p2), (UnityEngine.EventSystems.BaseEventData)GCHandledObjects.GCHandleToObject(p2[1]), (global::System.AsyncCallback)GCHandledObjects.GCHandleToObject(*(long*)((byte*)p2 + 16)), (object)GCHandledObjects.GCHandleToObject(*(long*)((byte*)p2 + 24))));
/// <summary>
/// The IAsyncResult is resolved from the handle at *p2, the same form that ScrollBeginInvoke
/// returns. A caller pairs the two by passing that returned value back in the first slot, and this
/// method then returns -1.
/// </summary>
public static unsafe long ScrollEndInvoke(long @this, long* p2)
{
((UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IScrollHandler>)GCHandledObjects.GCHandleToObject(@this)).EndInvoke((global::System.IAsyncResult)GCHandledObjects.GCHandleToObject(*p2));
return -1;
}
/// <summary>
/// The synchronous path reads only the first two slots, the handler and the event data, and invokes
/// the delegate directly. Its -1 does not reflect anything the delegate did.
/// </summary>
public static unsafe long ScrollInvoke(long @this, long* p2)
{
((UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IScrollHandler>)GCHandledObjects.GCHandleToObject(@this)).Invoke((UnityEngine.EventSystems.IScrollHandler)GCHandledObjects.GCHandleToObject(*p2), (UnityEngine.EventSystems.BaseEventData)GCHandledObjects.GCHandleToObject(p2[1]));
return -1;
}
}
public sealed class SelectHandlerInvoker : InteropObjectBase
{
/// <summary>
/// Same four-slot layout as ScrollBeginInvoke, with the first slot cast to ISelectHandler. The
/// handler resolved from *p2 must implement ISelectHandler, or the cast throws before BeginInvoke
/// is reached.
/// </summary>
public static unsafe long SelectBeginInvoke(long @this, long* p2) => GCHandledObjects.ObjectToGCHandle(((UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.ISelectHandler>)GCHandledObjects.GCHandleToObject(@this)).BeginInvoke((UnityEngine.EventSystems.ISelectHandler)GCHandledObjects.GCHandleToObject(*p2), (UnityEngine.EventSystems.BaseEventData)GCHandledObjects.GCHandleToObject(p2[1]), (global::System.AsyncCallback)GCHandledObjects.GCHandleToObject(*(long*)((byte*)p2 + 16)), (object)GCHandledObjects.GCHandleToObject(*(long*)((byte*)p2 + 24))));
public static unsafe long SelectEndInvoke(long @this, long* p2)
{
((UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.ISelectHandler>)GCHandledObjects.GCHandleToObject(@this)).EndInvoke((global::System.IAsyncResult)GCHandledObjects.GCHandleToObject(*p2));
return -1;
}
public static unsafe long SelectInvoke(long @this, long* p2)
{
((UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.ISelectHandler>)GCHandledObjects.GCHandleToObject(@this)).Invoke((UnityEngine.EventSystems.ISelectHandler)GCHandledObjects.GCHandleToObject(*p2), (UnityEngine.EventSystems.BaseEventData)GCHandledObjects.GCHandleToObject(p2[1]));
return -1;
}
}
public sealed class SubmitHandlerInvoker : InteropObjectBase
{
/// <summary>
/// Submit variant of the begin call. BaseEventData is the second argument in every invoker,
/// including ScrollHandlerInvoker, whereas the scroll dispatcher above casts its payload to
/// PointerEventData.
/// </summary>
public static unsafe long SubmitBeginInvoke(long @this, long* p2) => GCHandledObjects.ObjectToGCHandle(((UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.ISubmitHandler>)GCHandledObjects.GCHandleToObject(@this)).BeginInvoke((UnityEngine.EventSystems.ISubmitHandler)GCHandledObjects.GCHandleToObject(*p2), (UnityEngine.EventSystems.BaseEventData)GCHandledObjects.GCHandleToObject(p2[1]), (global::System.AsyncCallback)GCHandledObjects.GCHandleToObject(*(long*)((byte*)p2 + 16)), (object)GCHandledObjects.GCHandleToObject(*(long*)((byte*)p2 + 24))));
public static unsafe long SubmitEndInvoke(long @this, long* p2)
{
((UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.ISubmitHandler>)GCHandledObjects.GCHandleToObject(@this)).EndInvoke((global::System.IAsyncResult)GCHandledObjects.GCHandleToObject(*p2));
return -1;
}
public static unsafe long SubmitInvoke(long @this, long* p2)
{
((UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.ISubmitHandler>)GCHandledObjects.GCHandleToObject(@this)).Invoke((UnityEngine.EventSystems.ISubmitHandler)GCHandledObjects.GCHandleToObject(*p2), (UnityEngine.EventSystems.BaseEventData)GCHandledObjects.GCHandleToObject(p2[1]));
return -1;
}
}
public sealed class UpdateSelectedHandlerInvoker : InteropObjectBase
{
/// <summary>
/// UpdateSelected variant: slots 0 to 3 carry the handler, the BaseEventData, the AsyncCallback and
/// the state object, in that order. The returned long is the handle for the resulting IAsyncResult.
/// </summary>
public static unsafe long UpdateSelectedBeginInvoke(long @this, long* p2) => GCHandledObjects.ObjectToGCHandle(((UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IUpdateSelectedHandler>)GCHandledObjects.GCHandleToObject(@this)).BeginInvoke((UnityEngine.EventSystems.IUpdateSelectedHandler)GCHandledObjects.GCHandleToObject(*p2), (UnityEngine.EventSystems.BaseEventData)GCHandledObjects.GCHandleToObject(p2[1]), (global::System.AsyncCallback)GCHandledObjects.GCHandleToObject(*(long*)((byte*)p2 + 16)), (object)GCHandledObjects.GCHandleToObject(*(long*)((byte*)p2 + 24))));
public static unsafe long UpdateSelectedEndInvoke(long @this, long* p2)
{
((UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IUpdateSelectedHandler>)GCHandledObjects.GCHandleToObject(@this)).EndInvoke((global::System.IAsyncResult)GCHandledObjects.GCHandleToObject(*p2));
return -1;
}
/// <summary>
/// As in the other invokers, the synchronous call ignores slots 2 and 3, so a caller may leave them
/// unset on this path.
/// </summary>
public static unsafe long UpdateSelectedInvoke(long @this, long* p2)
{
((UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IUpdateSelectedHandler>)GCHandledObjects.GCHandleToObject(@this)).Invoke((UnityEngine.EventSystems.IUpdateSelectedHandler)GCHandledObjects.GCHandleToObject(*p2), (UnityEngine.EventSystems.BaseEventData)GCHandledObjects.GCHandleToObject(p2[1]));
return -1;
}
}
}
