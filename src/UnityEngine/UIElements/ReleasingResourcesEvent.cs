/*
 * Event with no payload in the ReleaseResources category, marked with IProfilerIgnoredEvent.
 */
using UnityEngine.Bindings;

namespace UnityEngine.UIElements
{
    /// <summary>
    /// Event that fires when releasing resources.
    /// </summary>
    [VisibleToOtherModules("UnityEditor.UIToolkitAuthoringModule")]
    [EventCategory(EventCategory.ReleaseResources)]
    internal class ReleasingResourcesEvent : EventBase<ReleasingResourcesEvent>, IProfilerIgnoredEvent
    {
        /// <summary>
        /// Registers the factory that the base event class uses to create new instances of this
        /// type.
        /// </summary>
        static ReleasingResourcesEvent()
        {
            SetCreateFunction(() => new ReleasingResourcesEvent());
        }
        /// <summary>
        /// Constructor.
        /// </summary>
        public ReleasingResourcesEvent() {}
    }
}
