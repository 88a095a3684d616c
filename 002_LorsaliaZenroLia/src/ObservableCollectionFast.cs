/*
 * An ObservableCollection that takes many items with one notification: AddRange writes straight
 * into the inner Items list, skipping per-item events, then raises Count, Item[] and one Reset.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

namespace Lorsalia.ZenroLia
{
    public class ObservableCollectionFast<T> : ObservableCollection<T>
    {
        public ObservableCollectionFast()
            : base()
        {
        }

        public ObservableCollectionFast(IEnumerable<T> collection)
            : base(collection)
        {
        }

        public ObservableCollectionFast(List<T> list)
            : base(list)
        {
        }

        public void AddRange(IEnumerable<T> range)
        {
            foreach (var item in range)
            {
                Items.Add(item);
            }
            OnPropertyChanged(new PropertyChangedEventArgs("Count"));
            OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
            // Listeners get a Reset instead of per-item Add details and must reread the whole
            // list; an empty range still raises all three events.
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        /// <summary>
        /// Clearing Items raises nothing, so together with AddRange listeners see one Reset.
        /// </summary>
        public void Reset(IEnumerable<T> range)
        {
            Items.Clear();
            AddRange(range);
        }
    }
}
