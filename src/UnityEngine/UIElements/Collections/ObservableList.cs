using System;

namespace UnityEngine.UIElements.Collections
{
    /// <summary>
    /// A list that allows observers to track modifications.
    /// Additionally, it is able to listen its own items if they are themselves observable (i.e. if they implement <see cref="INotifyBindablePropertyChanged"/> or <see cref="INotifyBindableCollectionChanged"/>).
    /// </summary>
    /// <typeparam name="T">The type of the collection's items.</typeparam>
    /// <remarks>
    /// This collection can provide notifications for:
    /// - Collection changes (additions, removals, reordering and clear).
    /// - Changes to its own items (e.g. assigning the item at a given index to a new item will fire a collection change for that index).
    /// - Changes to any observable item it currently contains (if the item type itself is indeed observable).
    ///
    /// This implementation wraps a <see cref="List{T}"/> and forwards most of its operations to it.
    ///
    /// See <see cref="INotifyBindablePropertyChanged"/> and <see cref="INotifyBindableCollectionChanged"/> for details on observing objects for changes.
    /// </remarks>
    internal sealed class ObservableList<T> : System.Collections.Generic.IList<T>, System.Collections.IList, INotifyBindablePropertyChanged, INotifyBindableCollectionChanged
    {
        [Unity.Scripting.LifecycleManagement.NoAutoStaticsCleanup]
        static readonly bool k_CanContainObservableItems = CanContainObservableItems();

        /// <summary>
        /// Every mutation must go through this wrapper. Changing m_Items directly would skip both
        /// the notifications and the item subscriptions.
        /// </summary>
        readonly System.Collections.Generic.List<T> m_Items;

        /// <summary>
        /// Holds changed items and their corresponding changes in order to notify listeners in a reentrant safe manner.
        /// </summary>
        /// <remarks>
        /// This struct is necessary for notifications to occur in the correct order. Reentrant notifications should be queued
        /// and executed once the first, current notification has been handled.
        /// </remarks>
        struct PendingNotification
        {
            /// <summary>
            /// Selects which of the two argument fields is in use. The other field stays default.
            /// </summary>
            public bool isCollectionChange;
            public BindableCollectionChangedEventArgs collectionArgs;
            public BindablePropertyChangedEventArgs propertyArgs;
        }

        System.Collections.Generic.Queue<PendingNotification> m_PendingNotifications;

        /// <summary>
        /// Whether or not the list is currently notifying.
        /// </summary>
        /// <remarks>
        /// This is used to invoke notifications in the correct order.
        /// </remarks>
        bool m_IsNotifying;

        /// <summary>
        /// Holds the first changed item during a notification.
        /// </summary>
        /// <remarks>
        /// This is used to prevent re-queueing changes to an item that is already being notified.
        /// This property only needs to be preserved during the first notification, which is why it does not need to be
        /// a queue itself: any subsequent reentrant notification will be immediately enqueued unless it concerns the same
        /// item of that same first notification.
        /// </remarks>
        object m_FirstChangedItem;

        /// <summary>
        /// Holds the items changed during a notification.
        /// </summary>
        /// <remarks>
        /// This is used to prevent re-queueing changes to an item that is already being notified multiple times.
        /// </remarks>
        System.Collections.Generic.List<object> m_PendingChangedItems;

        /// <summary>
        /// Item changes are reported only through m_PropertyChanged. Structural changes to the list
        /// itself go through m_CollectionChanged.
        /// </summary>
        System.EventHandler<BindablePropertyChangedEventArgs> m_PropertyChanged;
        System.EventHandler<BindableCollectionChangedEventArgs> m_CollectionChanged;

        /// <summary>
        /// Caches the invocation list for <see cref="m_PropertyChanged"/> in order to prevent reallocating arrays when notifying listeners.
        /// </summary>
        System.Delegate[] m_PropertyChangedListeners;
        /// <summary>
        /// Caches the invocation list for <see cref="m_CollectionChanged"/> in order to prevent reallocating arrays when notifying listeners.
        /// </summary>
        System.Delegate[] m_CollectionChangedListeners;

        /// <summary>
        /// Invoked when an observed item has fired a property change.
        /// </summary>
        System.EventHandler<BindablePropertyChangedEventArgs> m_ItemPropertyChangedHandler;
        /// <summary>
        /// Invoked when an observed item has fired a collection change.
        /// </summary>
        System.EventHandler<BindableCollectionChangedEventArgs> m_ItemCollectionChangedHandler;

        /// <summary>
        /// Whether or not <see cref="m_Items"/> is being observed for changes.
        /// </summary>
        /// <remarks>
        /// This is synchronized with the subscriptions to this collection's own <see cref="propertyChanged"/>.
        /// </remarks>
        bool m_IsObservingItems;

        /// <summary>
        /// Ensures that this list has a registered property bag with an indexer.
        /// </summary>
        static void EnsurePropertyBag()
        {
            // Note: This does not detect property bags registered by the AOT source generator (they're only created when used).
            // This is a corner case as it would require user subclasses, see comment in Bindings/IndexedCollectionPropertyBagAttribute.cs for details.
            // The AOT source always sets up this property bag for this class.

            if (Unity.Properties.PropertyBag.Exists<ObservableList<T>>() && Unity.Properties.PropertyBag.GetPropertyBag<ObservableList<T>>() is Unity.Properties.IndexedCollectionPropertyBag<ObservableList<T>, T>)
            {
                // At least one property bag is registered, and it is of the expected type or we can assume it's from source gen.
                return;
            }

            // Register<T> only updates the property bag the first time it is called.
            // If the user is overriding property bags directly, then a custom one may already be there.
            Unity.Properties.PropertyBag.Register(new Unity.Properties.IndexedCollectionPropertyBag<ObservableList<T>, T>());
        }

        /// <inheritdoc cref="System.Collections.Generic.List{T}()" />
        public ObservableList()
        {
            m_Items = new System.Collections.Generic.List<T>();
            EnsurePropertyBag();
        }

        /// <inheritdoc cref="System.Collections.Generic.List{T}(int)" />
        public ObservableList(int capacity)
        {
            m_Items = new System.Collections.Generic.List<T>(capacity);
            EnsurePropertyBag();
        }

        /// <inheritdoc cref="System.Collections.Generic.List{T}(System.Collections.Generic.IEnumerable{T})" />
        public ObservableList(System.Collections.Generic.IEnumerable<T> collection)
        {
            m_Items = new System.Collections.Generic.List<T>(collection);
            EnsurePropertyBag();
        }

        static bool CanContainObservableItems()
        {
            var type = typeof(T);

            // Value type items are never observed.
            // Avoid generating classes for implementations when not required
            if (type.IsValueType)
            {
                return false;
            }

            // A non-sealed T may have subclasses that implement the observable interfaces, so
            // items must be checked one by one.
            if (!type.IsSealed)
            {
                return true;
            }

            // A sealed T is observable only if it implements one of the interfaces itself.
            return typeof(INotifyBindablePropertyChanged) .IsAssignableFrom(type) || typeof(INotifyBindableCollectionChanged).IsAssignableFrom(type);
        }

        /// <inheritdoc />
        public System.Collections.Generic.List<T>.Enumerator GetEnumerator()
            => m_Items.GetEnumerator();

        /// <inheritdoc />
        System.Collections.Generic.IEnumerator<T> System.Collections.Generic.IEnumerable<T>.GetEnumerator()
            => m_Items.GetEnumerator();

        /// <inheritdoc />
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            => m_Items.GetEnumerator();

        /// <inheritdoc cref="System.Collections.Generic.List{T}.Add(T)" />
        public void Add(T item)
        {
            // The count before the add is the index of the new item.
            var index = m_Items.Count;
            m_Items.Add(item);

            ObserveItem(item);
            NotifyAdded(index);
        }

        /// <inheritdoc cref="System.Collections.Generic.List{T}.AddRange(System.Collections.Generic.IEnumerable{T})" />
        public void AddRange(System.Collections.Generic.IEnumerable<T> collection)
        {
            var index = m_Items.Count;
            try
            {
                // If enumerating the source throws, the items the List already took in stay in the
                // list. They are observed and reported before the original exception propagates.
                m_Items.AddRange(collection);
            }
            catch
            {
                // Note: Don't catch and rethrow the exception to avoid altering the call site
                try
                {
                    ReportAddedItems(index);
                }
                catch(Exception reportException)
                {
                    UnityEngine.Debug.LogException(reportException);
                }

                // The rethrow keeps the original exception and stack. Any failure while reporting
                // is only logged, so it cannot replace the original exception.
                throw;
            }

            ReportAddedItems(index);
        }

        void ReportAddedItems(int index)
        {
            var added = m_Items.Count - index;
            if (added == 0)
            {
                return;
            }

            ObserveItems(index, added);
            NotifyAdded(index, added);
        }

        /// <inheritdoc cref="System.Collections.IList.Add(System.Object)" />
        int System.Collections.IList.Add(object value)
        {
            Add(CastItem(value));
            return m_Items.Count - 1;
        }

        /// <inheritdoc cref="System.Collections.Generic.List{T}.Clear()" />
        public void Clear()
        {
            if (m_Items.Count == 0)
            {
                return;
            }

            // UnsubscribeAll walks m_Items, so it must run before the clear. An empty list returns
            // early and raises no Cleared notification.
            UnobserveAllItems();
            m_Items.Clear();

            NotifyCleared();
        }

        /// <inheritdoc />
        bool System.Collections.IList.Contains(object value)
            => ((System.Collections.IList)m_Items).Contains(value);

        /// <inheritdoc />
        int System.Collections.IList.IndexOf(object value)
            => ((System.Collections.IList)m_Items).IndexOf(value);

        /// <inheritdoc cref="System.Collections.Generic.List{T}.InsertRange(int,System.Collections.Generic.IEnumerable{T})" />
        public void InsertRange(int index, System.Collections.Generic.IEnumerable<T> collection)
        {
            var previousCount = Count;
            try
            {
                // The previous count is captured before the call, so a partial insertion after a
                // failing source can still be measured and reported.
                m_Items.InsertRange(index, collection);
            }
            catch
            {
                // Note: Don't catch and rethrow the exception to avoid altering the call site
                try
                {
                    ReportInsertedItems(index, previousCount);
                }
                catch(Exception reportException)
                {
                    UnityEngine.Debug.LogException(reportException);
                }

                throw;
            }

            ReportInsertedItems(index, previousCount);
        }

        void ReportInsertedItems(int index, int previousCount)
        {
            // Only the count difference is known. The inserted block is taken to start at index.
            var inserted = m_Items.Count - previousCount;
            if (inserted == 0)
            {
                return;
            }

            ObserveItems(index, inserted);
            NotifyInserted(index, inserted);
        }

        /// <inheritdoc cref="System.Collections.IList.Insert(int,System.Object)" />
        void System.Collections.IList.Insert(int index, object value)
            => Insert(index, CastItem(value));

        /// <inheritdoc />
        void System.Collections.IList.Remove(object value)
        {
            // A value of another type, or null when T cannot hold null, is ignored without an
            // exception.
            if (value is T || (value is null && default(T) is null))
                Remove((T) value);
        }

        static T CastItem(object value)
        {
            if (value is T item)
            {
                return item;
            }

            // This branch accepts null for reference types and nullable value types only.
            if (value is null && default(T) is null)
            {
                return default;
            }

            // This is reached only for null with a non-nullable value type T.
            if (value is null)
            {
                throw new System.ArgumentNullException(nameof(value));
            }

            throw new System.ArgumentException(string.Format("The value \"{0}\" is not of type \"{1}\" and cannot be used in this generic collection.", value, typeof(T)), nameof(value));
        }

        /// <inheritdoc cref="System.Collections.Generic.List{T}.Contains(T)" />
        public bool Contains(T item)
            => m_Items.Contains(item);

        /// <inheritdoc cref="System.Collections.Generic.List{T}.CopyTo(T[],int)" />
        public void CopyTo(T[] array, int arrayIndex)
            => m_Items.CopyTo(array, arrayIndex);

        /// <inheritdoc cref="System.Collections.Generic.List{T}.Remove(T)" />
        public bool Remove(T item)
        {
            var index = m_Items.IndexOf(item);
            if (index < 0)
            {
                return false;
            }

            RemoveAt(index);
            return true;
        }

        /// <inheritdoc cref="System.Collections.Generic.List{T}.RemoveRange(int,int)" />
        public void RemoveRange(int index, int count)
        {
            // Arguments are validated here, before any item is unobserved, so invalid input leaves
            // subscriptions untouched. An index equal to Count is valid only together with a count
            // of 0.
            if (index < 0 || index > m_Items.Count)
            {
                throw new System.ArgumentOutOfRangeException(nameof(index));
            }

            if (count < 0 || m_Items.Count - index < count)
            {
                throw new System.ArgumentOutOfRangeException(nameof(count));
            }

            if (count == 0)
            {
                return;
            }

            // Items are unobserved while they are still in m_Items, because UnobserveItems reads
            // them by index.
            UnobserveItems(index, count);
            m_Items.RemoveRange(index, count);

            NotifyRemoved(index, count);
        }

        /// <summary>
        /// Removes all elements that match the conditions defined by the specified predicate.
        /// </summary>
        /// <param name="match">
        /// The <see cref="Predicate{T}" /> delegate that defines the conditions of the elements to remove.
        /// </param>
        /// <remarks>
        /// This method behaves the same as <see cref="List{T}.RemoveAll(Predicate{T})" /> with the addition that it preserves observability.
        /// </remarks>
        /// <exception cref="System.ArgumentNullException">
        /// <paramref name="match" /> is null.
        /// </exception>
        /// <returns>
        /// The number of elements removed from the list.
        /// </returns>
        public int RemoveAll(Predicate<T> match)
        {
            if (match is null)
            {
                throw new ArgumentNullException(nameof(match));
            }

            var count = m_Items.Count;
            var firstRemovedIndex = 0;

            // Find the first item to remove, then compact the remaining items.
            for (; firstRemovedIndex < count && !match(m_Items[firstRemovedIndex]); ++firstRemovedIndex)
            {
            }

            if (firstRemovedIndex == count)
            {
                // None removed
                return 0;
            }

            // The first match is unobserved here because the compaction loop starts after it.
            // Items before it already sit in their final slots, which is why keptCount starts at
            // firstRemovedIndex.
            UnobserveItem(m_Items[firstRemovedIndex]);

            var lastRemovedIndex = firstRemovedIndex;
            var keptCount = firstRemovedIndex;
            var readIndex = firstRemovedIndex + 1;

            try
            {
                for (; readIndex < count; ++readIndex)
                {
                    var item = m_Items[readIndex];
                    if (match(item))
                    {
                        UnobserveItem(item);
                        lastRemovedIndex = readIndex;
                        continue;
                    }

                    // Kept items are written over earlier slots in place. The stale tail is
                    // trimmed only in CompleteRemoveAll, so m_Items holds duplicates until then.
                    m_Items[keptCount++] = item;
                }
            }
            catch
            {
                // Note: Don't catch and rethrow the exception to avoid altering the call site
                try
                {
                    // If match throws, readIndex still points at the item being tested. That item
                    // has not been unobserved, so it is copied as kept together with the rest.
                    // Items already matched were unobserved and are removed and reported, which
                    // keeps the list and its subscriptions consistent.
                    CompleteRemoveAll(count, readIndex, keptCount, firstRemovedIndex, lastRemovedIndex);
                }
                catch(Exception reportException)
                {
                    UnityEngine.Debug.LogException(reportException);
                }

                throw;
            }

            return CompleteRemoveAll(count, readIndex, keptCount, firstRemovedIndex, lastRemovedIndex);
        }

        int CompleteRemoveAll(int count, int readIndex, int keptCount, int firstRemovedIndex, int lastRemovedIndex)
        {
            // Copy the remaining items and trim the array
            for (; readIndex < count; ++readIndex)
            {
                m_Items[keptCount++] = m_Items[readIndex];
            }

            // Worked example: removing indices 1 and 3 from [a, B, c, D, e] compacts to [a, c, e,
            // D, e], so keptCount is 3 and removed is 2. The span from 1 to 3 covers three slots,
            // not two, so the removals are not contiguous and the two-notification branch runs.
            // Removing indices 1 and 2 from [a, B, C, d] gives a span of 2, which equals removed,
            // so it is reported as Removed(1, 2).
            var removed = count - keptCount;
            m_Items.RemoveRange(keptCount, removed);

            // When the removed items are contiguous, a single removal notification is enough.
            // Otherwise, the tail of the list is reported as removed and the region from the first removed item to the new end is reported as replaced.
            if (lastRemovedIndex - firstRemovedIndex + 1 == removed)
            {
                NotifyRemoved(firstRemovedIndex, removed);
            }
            else
            {
                // When there are holes in between the removed ranges, we must notify both removes and changes.
                System.Runtime.ExceptionServices.ExceptionDispatchInfo exception = null;

                // The tail removal is reported first so that listeners see the final count before
                // the surviving region is reported. In the example above this sends Removed(3, 2)
                // and then Replaced(1, 2).
                var args = BindableCollectionChangedEventArgs.Removed(keptCount, removed);
                NotifyCollectionChanged(args, ref exception);

                // Items before firstRemovedIndex never moved, so only the slots from
                // firstRemovedIndex to the new end can hold different items.
                args = BindableCollectionChangedEventArgs.Replaced(firstRemovedIndex, keptCount - firstRemovedIndex);
                NotifyCollectionChanged(args, ref exception);

                exception?.Throw();
            }

            return removed;
        }

        /// <inheritdoc cref="System.Collections.Generic.List{T}.Reverse()" />
        public void Reverse()
            => Reverse(0, m_Items.Count);

        /// <inheritdoc cref="System.Collections.Generic.List{T}.Reverse(int,int)" />
        public void Reverse(int index, int count)
        {
            m_Items.Reverse(index, count);
            // Range validation happens inside List.Reverse before any notification, and a range of
            // fewer than two items cannot change.
            if (count > 1)
            {
                NotifyReplaced(index, count);
            }
        }

        /// <inheritdoc cref="System.Collections.Generic.List{T}.Sort()" />
        public void Sort()
            => Sort(0, m_Items.Count, null);

        /// <inheritdoc cref="System.Collections.Generic.List{T}.Sort(System.Collections.Generic.IComparer{T})" />
        public void Sort(System.Collections.Generic.IComparer<T> comparer)
            => Sort(0, m_Items.Count, comparer);

        /// <inheritdoc cref="System.Collections.Generic.List{T}.Sort(int,int,System.Collections.Generic.IComparer{T})" />
        public void Sort(int index, int count, System.Collections.Generic.IComparer<T> comparer)
        {
            try
            {
                m_Items.Sort(index, count, comparer);
            }
            catch(System.InvalidOperationException)
            {
                // A throwing comparer surfaces as InvalidOperationException and may leave the
                // range partly reordered, so the whole range is reported as replaced. Other
                // exceptions, such as a bad range, propagate without a notification.
                ReportPartiallySortedItems(index, count);

                // Note: Don't catch and rethrow the exception to avoid altering the call site
                throw;
            }

            // A range of zero or one item cannot change order, so no notification is sent.
            if (count > 1)
            {
                NotifyReplaced(index, count);
            }
        }

        /// <inheritdoc cref="System.Collections.Generic.List{T}.Sort(System.Comparison{T})" />
        public void Sort(Comparison<T> comparison)
        {
            try
            {
                m_Items.Sort(comparison);
            }
            catch(System.InvalidOperationException)
            {
                ReportPartiallySortedItems(0, m_Items.Count);

                // Note: Don't catch and rethrow the exception to avoid altering the call site
                throw;
            }

            if (m_Items.Count > 1)
            {
                NotifyReplaced(0, m_Items.Count);
            }
        }

        void ReportPartiallySortedItems(int index, int count)
        {
            try
            {
                if (count > 1)
                {
                    NotifyReplaced(index, count);
                }
            }
            catch (Exception reportException)
            {
                UnityEngine.Debug.LogException(reportException);
            }
        }

        /// <inheritdoc />
        void System.Collections.ICollection.CopyTo(System.Array array, int index)
            => ((System.Collections.ICollection)m_Items).CopyTo(array, index);

        /// <inheritdoc />
        public int Count
            => m_Items.Count;

        /// <inheritdoc />
        bool System.Collections.ICollection.IsSynchronized
            => ((System.Collections.ICollection)m_Items).IsSynchronized;

        /// <inheritdoc />
        object System.Collections.ICollection.SyncRoot
            => ((System.Collections.ICollection)m_Items).SyncRoot;

        /// <inheritdoc />
        public bool IsReadOnly
            => ((System.Collections.IList)m_Items).IsReadOnly;

        /// <inheritdoc />
        object System.Collections.IList.this[int index]
        {
            get => m_Items[index];
            set => this[index] = CastItem(value);
        }

        /// <inheritdoc />
        public int IndexOf(T item)
            => m_Items.IndexOf(item);

        /// <inheritdoc />
        public void Insert(int index, T item)
        {
            // The list is changed first, so an invalid index throws before the item is observed or
            // any notification is sent.
            m_Items.Insert(index, item);

            ObserveItem(item);
            NotifyInserted(index);
        }

        /// <inheritdoc />
        public void RemoveAt(int index)
        {
            // Reading the item first makes an invalid index throw before anything is unobserved or
            // changed.
            UnobserveItem(m_Items[index]);
            m_Items.RemoveAt(index);

            NotifyRemoved(index, 1);
        }

        /// <inheritdoc />
        bool System.Collections.IList.IsFixedSize
            => ((System.Collections.IList)m_Items).IsFixedSize;

        /// <inheritdoc />
        public T this[int index]
        {
            get => m_Items[index];
            set
            {
                var oldValue = m_Items[index];

                // Ignore re-assignments of the same observable item (which are a common pattern of binding)
                if (IsReassigningObservableItem(oldValue, value))
                {
                    return;
                }

                // Stored before the observation swap and the notification, so listeners read the
                // new value.
                m_Items[index] = value;

                ReplaceObservedItem(oldValue, value);
                NotifyReplaced(index);
            }
        }

        /// <inheritdoc />
        public event System.EventHandler<BindablePropertyChangedEventArgs> propertyChanged
        {
            add
            {
                EnsurePropertyBag();

                var hadListeners = m_PropertyChanged != null;

                m_PropertyChanged += value;
                // Clearing the cache forces the invocation list to be rebuilt on the next
                // notification.
                m_PropertyChangedListeners = null;

                // Items are observed only while someone listens to propertyChanged, because item
                // changes are reported only through that event. collectionChanged listeners alone
                // never cause items to be subscribed.
                if (!hadListeners && m_PropertyChanged != null)
                {
                    StartObservingItems();
                }
            }
            remove
            {
                m_PropertyChanged -= value;
                m_PropertyChangedListeners = null;

                // This runs on every removal that leaves no listeners. StopObservingItems guards
                // against unsubscribing twice.
                if (m_PropertyChanged is null)
                {
                    StopObservingItems();
                }
            }
        }

        /// <inheritdoc />
        public event System.EventHandler<BindableCollectionChangedEventArgs> collectionChanged
        {
            add
            {
                m_CollectionChanged += value;
                m_CollectionChangedListeners = null;
            }
            remove
            {
                m_CollectionChanged -= value;
                m_CollectionChangedListeners = null;
            }
        }

        void StartObservingItems()
        {
            // Building and tracking individual event handlers is a waste of memory if T cannot be an observable object.
            if (!k_CanContainObservableItems)
            {
                return;
            }

            // The handlers are created once and kept, so subscribing and unsubscribing reuse the
            // same delegate instances instead of allocating new ones.
            m_ItemPropertyChangedHandler ??= OnItemPropertyChanged;
            m_ItemCollectionChangedHandler ??= OnItemCollectionChanged;

            // When k_CanContainObservableItems is false this flag is never set, so every observe
            // and unobserve call returns immediately.
            m_IsObservingItems = true;
            ObserveItems(0, m_Items.Count);
        }

        void StopObservingItems()
        {
            if (!m_IsObservingItems)
            {
                return;
            }

            m_IsObservingItems = false;
            UnsubscribeAll();
        }

        void ObserveItems(int index, int count)
        {
            if (!m_IsObservingItems)
            {
                return;
            }

            // An item stored at two indices is subscribed once per occurrence. Removing one
            // occurrence therefore leaves it observed through the other one.
            for (var i = index; i < index + count; ++i)
            {
                ObserveItem(m_Items[i]);
            }
        }

        /// <summary>
        /// The runtime type of the instance is tested, so for a non-sealed T only instances that
        /// actually implement one of the interfaces are observed. Excluding the list itself keeps
        /// it from subscribing to its own events.
        /// </summary>
        bool IsObservable(T item)
            => (object)item is INotifyBindablePropertyChanged or INotifyBindableCollectionChanged && (object)item != this;

        void ObserveItem(T item)
        {
            if (!m_IsObservingItems || !IsObservable(item))
            {
                return;
            }

            Subscribe(item);
        }

        /// <summary>
        /// k_CanContainObservableItems is checked first, so value-type items are never boxed here
        /// and assigning an equal value always raises a replace notification. Re-assigning the same
        /// non-observable reference still notifies.
        /// </summary>
        bool IsReassigningObservableItem(T previous, T item)
            => k_CanContainObservableItems && ReferenceEquals(previous, item) && IsObservable(previous);

        void ReplaceObservedItem(T previous, T item)
        {
            if (!m_IsObservingItems || ReferenceEquals(previous, item))
            {
                return;
            }

            // An item that is the same reference as the previous one is skipped, so its
            // subscription count does not change.
            ObserveItem(item);
            UnobserveItem(previous);
        }

        void UnobserveItems(int index, int count)
        {
            if (!m_IsObservingItems)
            {
                return;
            }

            for (var i = index; i < index + count; ++i)
            {
                UnobserveItem(m_Items[i]);
            }
        }

        void UnobserveItem(T item)
        {
            if (!m_IsObservingItems || !IsObservable(item))
            {
                return;
            }

            Unsubscribe(item);
        }

        void UnobserveAllItems()
        {
            if (!m_IsObservingItems)
            {
                return;
            }

            UnsubscribeAll();
        }

        void UnsubscribeAll()
        {
            for (var i = 0; i < m_Items.Count; ++i)
            {
                object item = m_Items[i];
                // Null entries and the list itself are skipped, mirroring IsObservable. Other
                // non-observable items are handled by Unsubscribe's type checks.
                if (item is null || item == this)
                {
                    continue;
                }

                Unsubscribe(item);
            }
        }

        void Subscribe(object item)
        {
            if (item is INotifyBindablePropertyChanged propertyChangedItem)
            {
                propertyChangedItem.propertyChanged += m_ItemPropertyChangedHandler;
            }

            if (item is INotifyBindableCollectionChanged collectionChangedItem)
            {
                collectionChangedItem.collectionChanged += m_ItemCollectionChangedHandler;
            }
        }

        void Unsubscribe(object item)
        {
            if (item is INotifyBindablePropertyChanged propertyChangedItem)
            {
                propertyChangedItem.propertyChanged -= m_ItemPropertyChangedHandler;
            }

            if (item is INotifyBindableCollectionChanged collectionChangedItem)
            {
                collectionChangedItem.collectionChanged -= m_ItemCollectionChangedHandler;
            }
        }

        void OnItemPropertyChanged(object sender, BindablePropertyChangedEventArgs args)
            => NotifyItemChanged(sender);

        void OnItemCollectionChanged(object sender, BindableCollectionChangedEventArgs args)
            => NotifyItemChanged(sender);

        void NotifyItemChanged(object item)
        {
            // Property changes are ignored if we are not notifying listeners or not observing the items (i.e. no one is interested)
            // This matches the value being inserted/removed under those cases
            if (m_PropertyChanged == null || !m_IsObservingItems)
            {
                return;
            }

            // Exceptions thrown by listeners are captured and logged here. They never propagate
            // into the item that raised the change.
            System.Runtime.ExceptionServices.ExceptionDispatchInfo exception = null;

            PendingNotification notification = default;
            notification.propertyArgs = BindablePropertyChangedEventArgs.ForChangedItem(item);
            Notify(notification, ref exception);

            if (exception is not null)
            {
                // Exceptions raised by listeners of item changes are logged rather than thrown.
                UnityEngine.Debug.LogException(exception.SourceException);
            }
        }

        void NotifyCollectionChanged(in BindableCollectionChangedEventArgs args)
        {
            System.Runtime.ExceptionServices.ExceptionDispatchInfo exception = null;

            NotifyCollectionChanged(args, ref exception);

            exception?.Throw();
        }

        void NotifyCollectionChanged(in BindableCollectionChangedEventArgs args, ref System.Runtime.ExceptionServices.ExceptionDispatchInfo exception)
        {
            // Without collection listeners nothing is queued, so a change made during another
            // delivery is dropped as well.
            if (m_CollectionChanged == null)
            {
                return;
            }

            PendingNotification notification = default;
            notification.isCollectionChange = true;
            notification.collectionArgs = args;

            Notify(notification, ref exception);
        }

        void Notify(in PendingNotification notification, ref System.Runtime.ExceptionServices.ExceptionDispatchInfo exception)
        {
            // Notifications raised while another one is being delivered are queued and delivered in order once the current one has been handled.
            // Property changes of an item that is already being notified or already queued are not queued again.
            if (m_IsNotifying)
            {
                // Collection changes are always queued. Property changes are queued only once per
                // item per outermost delivery. For example, if item A notifies and a listener then
                // changes A, B and B again, A is dropped because it is being delivered, and B is
                // queued once.
                if (notification.isCollectionChange || TrackChangedItem(notification.propertyArgs.changedItem))
                {
                    EnqueueNotification(notification);
                }

                return;
            }

            // Only this outermost call drains the queue. Nested calls return right after
            // enqueuing, so their own exception reference stays null, and any listener failure
            // during queued deliveries is recorded in this caller's exception.
            m_IsNotifying = true;
            if (!notification.isCollectionChange)
            {
                m_FirstChangedItem = notification.propertyArgs.changedItem;
            }

            try
            {
                InvokeListeners(notification, ref exception);

                // The null-lifted comparison is false while the queue has never been created.
                // Notifications queued by listeners during this loop are delivered in the same
                // loop.
                while (m_PendingNotifications?.Count > 0)
                {
                    var pending = m_PendingNotifications.Dequeue();
                    InvokeListeners(pending, ref exception);
                }
            }
            finally
            {
                // This state is reset even if delivery throws, so the next notification is not
                // mistaken for a reentrant one.
                m_IsNotifying = false;
                m_FirstChangedItem = null;
                m_PendingChangedItems?.Clear();
            }
        }

        bool TrackChangedItem(object item)
        {
            // Comparison is by reference, because both operands are typed as object.
            if (item == m_FirstChangedItem)
            {
                return false;
            }

            // This list is only filled while a delivery is in progress and is cleared when it
            // ends, so the linear search stays short.
            m_PendingChangedItems ??= new System.Collections.Generic.List<object>();

            for (var i = 0; i < m_PendingChangedItems.Count; ++i)
            {
                if (item == m_PendingChangedItems[i])
                {
                    return false;
                }
            }

            m_PendingChangedItems.Add(item);
            return true;
        }

        void EnqueueNotification(in PendingNotification notification)
            => (m_PendingNotifications ??= new()).Enqueue(notification);

        void InvokeListeners(in PendingNotification notification, ref System.Runtime.ExceptionServices.ExceptionDispatchInfo exception)
        {
            if (notification.isCollectionChange)
            {
                InvokeListeners(m_CollectionChanged, ref m_CollectionChangedListeners, notification.collectionArgs, ref exception);
            }
            else
            {
                InvokeListeners(m_PropertyChanged, ref m_PropertyChangedListeners, notification.propertyArgs, ref exception);
            }
        }

        void InvokeListeners<TArgs>(System.EventHandler<TArgs> handler, ref System.Delegate[] listeners, in TArgs args, ref System.Runtime.ExceptionServices.ExceptionDispatchInfo exception)
        {
            if (handler == null)
            {
                return;
            }

            // The invocation list is cached so that it is allocated only once for subsequent notifications.
            var list = listeners ?? (listeners = handler.GetInvocationList());

            // The list is held in a local, so a listener added or removed during this loop does
            // not affect the current delivery. The cleared cache is rebuilt for the next delivery,
            // including queued ones.
            for (var i = 0; i < list.Length; ++i)
            {
                try
                {
                    ((System.EventHandler<TArgs>) list[i])(this, args);
                }
                // Note: A failing listener must not prevent the other listeners from being invoked.
                // The first exception is kept to be rethrown by the caller, the following ones are logged.
                catch(Exception exce)
                {
                    // Only the first failure is kept so that it can be rethrown with its original
                    // stack once every listener and every queued notification has run.
                    if (exception is null)
                    {
                        exception = System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(exce);
                    }
                    else
                    {
                        UnityEngine.Debug.LogException(exce);
                    }
                }
            }
        }

        void NotifyAdded(int index, int count = 1)
        {
            var args = BindableCollectionChangedEventArgs.Added(index, count);
            NotifyCollectionChanged(args);
        }

        void NotifyCleared()
        {
            var args = BindableCollectionChangedEventArgs.Cleared();
            NotifyCollectionChanged(args);
        }

        void NotifyReplaced(int index, int count = 1)
        {
            var args = BindableCollectionChangedEventArgs.Replaced(index, count);
            NotifyCollectionChanged(args);
        }

        void NotifyRemoved(int index, int count)
        {
            var args = BindableCollectionChangedEventArgs.Removed(index, count);
            NotifyCollectionChanged(args);
        }

        void NotifyInserted(int index, int count = 1)
        {
            var args = BindableCollectionChangedEventArgs.Inserted(index, count);
            NotifyCollectionChanged(args);
        }
    }
}
