// Stand-in for the engine's UnityEngine.UIElements change-notification contracts: INotifyBindablePropertyChanged, INotifyBindableCollectionChanged and BindablePropertyChangedEventArgs.
using System;

namespace UnityEngine.UIElements
{
    public interface INotifyBindablePropertyChanged
    {
        event EventHandler<BindablePropertyChangedEventArgs> propertyChanged;
    }

    internal interface INotifyBindableCollectionChanged
    {
        event EventHandler<BindableCollectionChangedEventArgs> collectionChanged;
    }

    /// <summary>
    /// Carries any object here, unlike the engine's struct, which carries the changed property's
    /// BindingId.
    /// </summary>
    public readonly struct BindablePropertyChangedEventArgs
    {
        readonly object m_ChangedItem;

        BindablePropertyChangedEventArgs(object changedItem) { m_ChangedItem = changedItem; }

        internal static BindablePropertyChangedEventArgs ForChangedItem(object item) => new BindablePropertyChangedEventArgs(item);

        internal object changedItem => m_ChangedItem;
    }
}
