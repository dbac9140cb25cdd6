/*
 * Defines a UXML-authorable element whose columns and rows strings live in a GridViewComponent
 * attached by the constructor. UxmlSerializedData carries the two attribute strings and, on
 * Deserialize, writes each one onto the element only when its flags allow it. The property setters
 * forward to the component and raise a binding change notification only when the stored string
 * actually changed. Once view data is ready, the element passes itself to
 * GridViewComponent.OnViewDataReady.
 */
using System;
using System.Diagnostics;
using UnityEngine.Bindings;
using UnityEngine.Pool;

namespace UnityEngine.UIElements
{
    /// <summary>
    /// Serializable holder pairing each template string with a list of GridTrackSize values, for
    /// columns and for rows.
    /// </summary>
    [System.Serializable]
    internal sealed class GridViewComponentData
    {
        public string columnsTemplate;
        public System.Collections.Generic.List<GridTrackSize> columns;
        public string rowsTemplate;
        public System.Collections.Generic.List<GridTrackSize> rows;
    }

    [VisibleToOtherModules("UnityEditor.UIBuilderModule", "UnityEditor.UIToolkitAuthoringModule")]
    [UxmlElement]
    internal class GridViewControl : VisualElement
    {
        [System.Serializable]
        [VisibleToOtherModules("UnityEditor.UIBuilderModule", "UnityEditor.UIToolkitAuthoringModule")]
        public new class UxmlSerializedData : VisualElement.UxmlSerializedData
        {
            [Conditional("UNITY_EDITOR")]
            [RegisterUxmlCache]
            new public static void Register()
            {
                // Registers the serialized-data type and its two attribute names with the UXML
                // description cache; the Conditional attribute keeps this to editor builds.
                UxmlDescriptionCache.RegisterType(typeof(GridViewControl.UxmlSerializedData), new UxmlAttributeNames[]
                {
                    new UxmlAttributeNames("columns", "columns"),
                    new UxmlAttributeNames("rows", "rows")
                }, false);
            }

            public override object CreateInstance() => new GridViewControl();

            public override void Deserialize(object obj)
            {
                base.Deserialize(obj);
                GridViewControl gridView = (GridViewControl)obj;
                // Per-attribute flags decide whether the serialized value overrides the element,
                // so an attribute that is not set leaves the value the component was created with.
                if (ShouldWriteAttributeValue(columns_UxmlAttributeFlags))
                    gridView.columns = columns;
                if (ShouldWriteAttributeValue(rows_UxmlAttributeFlags))
                    gridView.rows = rows;
            }

            [Unity.Properties.CreateProperty]
            [SerializeField] private string columns;
            [Unity.Properties.CreateProperty]
            [SerializeField] private string rows;
            [SerializeField, UxmlIgnore, HideInInspector] private UnityEngine.UIElements.UxmlSerializedData.UxmlAttributeFlags columns_UxmlAttributeFlags;
            [SerializeField, UxmlIgnore, HideInInspector] private UnityEngine.UIElements.UxmlSerializedData.UxmlAttributeFlags rows_UxmlAttributeFlags;
        }

        /// <summary>
        /// The binding ids reuse the property names, so notifications match the property paths of
        /// columns and rows.
        /// </summary>
        internal static readonly BindingId columnsProperty = (BindingId) nameof(columns);
        internal static readonly BindingId rowsProperty = (BindingId) nameof(rows);

        public GridViewControl() : this(null, null)
        {
        }

        /// <summary>
        /// Both templates go straight to GridViewComponent.Create, and the default constructor
        /// passes null for each.
        /// </summary>
        public GridViewControl(string columns, string rows)
        {
            var component = GridViewComponent.Create(columns, rows);
            // The columns and rows accessors fetch this component by type, so they depend on this
            // call having run.
            this.AddComponent(in component);
        }

        [Unity.Properties.CreateProperty]
        [UxmlAttribute]
        public string columns
        {
            get => this.GetComponent<GridViewComponent>().columns;
            set
            {
                // Compares what the component holds before and after SetColumns, so only a change
                // the component actually stored is notified; the ordinal comparison treats any
                // character difference, case included, as a change and two nulls as equal.
                var previousValue = columns;
                this.GetComponent<GridViewComponent>().SetColumns(this, value);
                if (string.Compare(previousValue, columns, StringComparison.Ordinal) != 0)
                {
                    NotifyPropertyChanged(in columnsProperty);
                }
            }
        }

        [Unity.Properties.CreateProperty]
        [UxmlAttribute]
        public string rows
        {
            get => this.GetComponent<GridViewComponent>().rows;
            set
            {
                // Same before-and-after check as columns, applied to the rows value stored by
                // SetRows.
                var previousValue = rows;
                this.GetComponent<GridViewComponent>().SetRows(this, value);
                if (string.Compare(previousValue, rows, StringComparison.Ordinal) != 0)
                {
                    NotifyPropertyChanged(in rowsProperty);
                }
            }
        }

        /// <summary>
        /// Called after this VisualElement has been settled.
        /// (Usually after a serialization, or cloning operation)
        /// </summary>
        internal override void OnViewDataReady()
        {
            // Base handling runs first, then the settled element is handed to the component.
            base.OnViewDataReady();
            GridViewComponent.OnViewDataReady(this);
        }
    }
}
