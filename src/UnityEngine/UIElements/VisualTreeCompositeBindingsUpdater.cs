using System;
using Unity.Profiling;

namespace UnityEngine.UIElements
{
    /// <summary>
    /// Runs the regular binding updater and a data binding updater as one, so a panel needs only
    /// this single updater.
    /// </summary>
    internal class VisualTreeCompositeBindingsUpdater : VisualTreeBindingsUpdater
    {
        readonly VisualTreeDataBindingsUpdater m_DataBindingsUpdater = new VisualTreeDataBindingsUpdater();
        static readonly ProfilerMarker s_CompositeProfilerMarker = new ProfilerMarker("UIElements.CompositeBindings");
        public override ProfilerMarker profilerMarker => s_CompositeProfilerMarker;

        public VisualTreeCompositeBindingsUpdater()
        {
            // Keeps the inner data binding updater on the same panel as this one.
            panelChanged += OnCompositePanelChanged;
        }

        private void OnCompositePanelChanged(BaseVisualElementPanel p)
        {
            m_DataBindingsUpdater.panel = p;
        }

        /// <summary>
        /// Iterate through all bound elements and update them.
        /// </summary>
        public override void Update()
        {
            // Regular bindings update first, then data bindings, on every update.
            base.Update();
            m_DataBindingsUpdater.Update();
        }

        /// <summary>
        /// Method called when a tracked property on a tracked element changes.
        /// </summary>
        /// <param name="ve">The tracked element.</param>
        /// <param name="versionChangeType">Type of change.</param>
        public override void OnVersionChanged(VisualElement ve, VersionChangeType versionChangeType)
        {
            base.OnVersionChanged(ve, versionChangeType);
            // Both updaters see every change of a tracked element.
            m_DataBindingsUpdater.OnVersionChanged(ve, versionChangeType);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The inner updater is released only when disposing is true, and before the base
                // class.
                m_DataBindingsUpdater.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
