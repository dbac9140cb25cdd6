// Stand-in for the uGUI package's event system classes, values and handler interfaces the host creates by handle or calls through its dispatchers (UnityEngine.EventSystems).
using System;

namespace UnityEngine.EventSystems
{
    /// <summary>
    /// In uGUI every handler interface extends IEventSystemHandler, but these interfaces from here
    /// down do not, so a lookup by that base interface misses them.
    /// </summary>
    public interface IBeginDragHandler
    {
        void OnBeginDrag(PointerEventData eventData);
    }

    public interface ICancelHandler
    {
        void OnCancel(BaseEventData eventData);
    }

    public interface IDeselectHandler
    {
        void OnDeselect(BaseEventData eventData);
    }

    public interface IDragHandler
    {
        void OnDrag(PointerEventData eventData);
    }

    public interface IDropHandler
    {
        void OnDrop(PointerEventData eventData);
    }

    public interface IEndDragHandler
    {
        void OnEndDrag(PointerEventData eventData);
    }

    public interface IInitializePotentialDragHandler
    {
        void OnInitializePotentialDrag(PointerEventData eventData);
    }

    public interface IMoveHandler
    {
        void OnMove(AxisEventData eventData);
    }

    public interface IScrollHandler
    {
        void OnScroll(PointerEventData eventData);
    }

    public interface ISelectHandler
    {
        void OnSelect(BaseEventData eventData);
    }

    public interface ISubmitHandler
    {
        void OnSubmit(BaseEventData eventData);
    }

    public interface IUpdateSelectedHandler
    {
        void OnUpdateSelected(BaseEventData eventData);
    }

    public partial class AxisEventData : BaseEventData
    {
        internal AxisEventData(nuint handle) : base(handle) { }
    }

    public partial class BaseInput : UIBehaviour
    {
        internal BaseInput(nuint handle) { m_CachedPtr = (IntPtr)handle; }
        internal unsafe BaseInput(nuint handle, long* args) : this(handle) { }
    }

    public partial class EventTrigger : MonoBehaviour
    {
        internal EventTrigger(nuint handle) { m_CachedPtr = (IntPtr)handle; }
        internal unsafe EventTrigger(nuint handle, long* args) : this(handle) { }
    }

    public partial class PhysicsRaycaster : UIBehaviour
    {
        internal PhysicsRaycaster(nuint handle) { m_CachedPtr = (IntPtr)handle; }
        internal unsafe PhysicsRaycaster(nuint handle, long* args) : this(handle) { }
    }

    public partial class Physics2DRaycaster : PhysicsRaycaster
    {
        internal Physics2DRaycaster(nuint handle) : base(handle) { }
        internal unsafe Physics2DRaycaster(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class PointerInputModule : UIBehaviour
    {
        public partial class MouseButtonEventData
        {
            internal IntPtr m_Ptr;

            internal MouseButtonEventData(nuint handle) { m_Ptr = (IntPtr)handle; }
            internal unsafe MouseButtonEventData(nuint handle, long* args) : this(handle) { }
        }
    }

    public partial class StandaloneInputModule : PointerInputModule
    {
        internal StandaloneInputModule(nuint handle) { m_CachedPtr = (IntPtr)handle; }
        internal unsafe StandaloneInputModule(nuint handle, long* args) : this(handle) { }
    }

    public partial class TouchInputModule : PointerInputModule
    {
        internal TouchInputModule(nuint handle) { m_CachedPtr = (IntPtr)handle; }
        internal unsafe TouchInputModule(nuint handle, long* args) : this(handle) { }
    }

    public partial struct RaycastResult
    {
    }

    public static partial class ExecuteEvents
    {
        public delegate void EventFunction<T1>(T1 handler, BaseEventData eventData);
    }

    public partial class EventSystem
    {
        public EventSystem() { }
        internal EventSystem(nuint handle) { m_CachedPtr = (IntPtr)handle; }
        internal unsafe EventSystem(nuint handle, long* args) : this(handle) { }
    }

    public partial class BaseEventData
    {
        internal IntPtr m_Ptr;

        internal BaseEventData(nuint handle) : this((EventSystem)null) { m_Ptr = (IntPtr)handle; }
    }

    public partial class PointerEventData
    {
        internal PointerEventData(nuint handle) : base(handle) { }
    }
}
