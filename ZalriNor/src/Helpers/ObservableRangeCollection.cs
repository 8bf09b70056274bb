using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Collections.ObjectModel;

namespace ZalriNor.Helpers
{
    /// <summary>
    /// This collection will provide properties, methods and events necessary for data binding.
    /// </summary>
    public class ObservableRangeCollection<T> : ObservableCollection<T>
    {
        public ObservableRangeCollection() : base() { }

        public ObservableRangeCollection(IEnumerable<T> collection) : base(collection) { }

        /// <summary>
        /// Adds <paramref name="collection"/> to the collection it is called on.
        /// </summary>
        /// <param name="collection">The items to be added.</param>
        /// <param name="notificationMode">The type of notification to send when adding.</param>
        public void AddRange(IEnumerable<T> collection, NotifyCollectionChangedAction notificationMode = NotifyCollectionChangedAction.Add)
        {
            // A null argument throws before any item is added or any event is raised.
            if (collection == null)
            {
                throw new ArgumentNullException(nameof(collection));
            }

            // Throws if called from inside a CollectionChanged handler that has more than one
            // listener, so a handler cannot grow the list while it is being enumerated.
            CheckReentrancy();

            // Reset mode adds silently and raises one Reset at the end, so listeners rebuild
            // instead of handling one event per item.
            if (notificationMode == NotifyCollectionChangedAction.Reset)
            {
                foreach (T item in collection)
                {
                    Items.Add(item);
                }

                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Count)));
                OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
                OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
                return;
            }

            // The Add event carries this index, so it must be read before the new items go in; 3
            // existing items plus 2 new gives index 3.
            var startIndex = Count;
            // The sequence is copied to a list so it is enumerated once and the same items are
            // reported in the event.
            var itemsList = collection is List<T> ? (List<T>)collection : new List<T>(collection);

            foreach (var item in itemsList)
            {
                Items.Add(item);
            }

            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Count)));
            OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, itemsList, startIndex));
        }

        /// <summary>
        /// Removes bulk of <paramref name="collection"/> from the collection it is called on.
        /// </summary>
        /// <param name="collection">Collection.</param>
        public void RemoveRange(IEnumerable<T> collection)
        {
            if (collection == null)
            {
                throw new ArgumentNullException(nameof(collection));
            }

            // Items not in the collection are skipped, and only the first match of a duplicate is
            // removed per entry.
            foreach (var i in collection)
            {
                Items.Remove(i);
            }

            // Raises Count and Item[] notices and then Reset, so bindings to Count are told of
            // the change.
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Count)));
            OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        /// <summary>
        /// Replace items in the collection with a new item.
        /// </summary>
        /// <param name="item">Item.</param>
        public void Replace(T item)
        {
            ReplaceRange(new[] { item });
        }

        /// <summary>
        /// Replaces items in the collection with a collection of new items.
        /// </summary>
        /// <param name="collection">Collection.</param>
        public void ReplaceRange(IEnumerable<T> collection)
        {
            if (collection == null)
            {
                throw new ArgumentNullException(nameof(collection));
            }

            // Clears without an event; the single Reset raised by AddRange covers both the clear
            // and the add.
            Items.Clear();
            AddRange(collection, NotifyCollectionChangedAction.Reset);
        }
    }
}
