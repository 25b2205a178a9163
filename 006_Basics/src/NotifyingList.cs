using System;
using System.Collections.Generic;
using System.Collections;

namespace Basics
{
    /// <summary>
    /// A List that notifies listeners when objects are added and removed.
    /// This can be useful for structures like dynamic menus that the user
    /// will update by changing the NotifyingList.
    /// </summary>
    public class NotifyingList<T> : List<T>
    {
        /// <summary>
        /// These members hide List&lt;T&gt; with new instead of overriding it. Calls made through a
        /// List&lt;T&gt;, IList&lt;T&gt; or ICollection&lt;T&gt; reference, and assignments through
        /// the indexer, change the list without raising Changed.
        /// </summary>
        public event ChangedEventHandler Changed;

        protected virtual void OnChanged(UpdateType e, T changedObject)
        {
            // Tell all our listeners that the list has changed.
            if (Changed != null)
                Changed(this, e, changedObject); // Pass in the update type and the object changed.
        }

        // Overload that takes no object argument.
        protected virtual void OnChanged(UpdateType e)
        {
            // This overload is used for order-only changes: changedObject is null, and listeners
            // must re-read the list.
            if (Changed != null)
                Changed(this, e, null);
        }

        #region Overridden List<T> methods that change the contents of the list.
        new public void Add(T obj)
        {
            base.Add(obj);
            OnChanged(UpdateType.ADD, obj);
        }

        new public void AddRange(IEnumerable<T> collection)
        {
            base.AddRange(collection);
            // The collection is enumerated again after insertion, with one ADD per element.
            foreach (T obj in collection)
            {
                OnChanged(UpdateType.ADD, obj);
            }
        }

        new public void Clear()
        {
            // The copy keeps the items so each gets a REMOVE event after the list is already
            // empty.
            List<T> unremoved = new List<T>(this);
            base.Clear();

            // Tell everyone that all objects are removed.
            foreach (T obj in unremoved)
            {
                OnChanged(UpdateType.REMOVE, obj);
            }
        }

        new public void Insert(int index, T item)
        {
            base.Insert(index, item);
            OnChanged(UpdateType.ADD, item);
        }

        new public void InsertRange(int index, IEnumerable<T> collection)
        {
            base.InsertRange(index, collection);
            foreach (T obj in collection)
            {
                OnChanged(UpdateType.ADD, obj);
            }
        }

        new public bool Remove(T item)
        {
            bool ret = base.Remove(item);
            OnChanged(UpdateType.REMOVE, item);
            return ret;
        }

        new public void RemoveAt(int index)
        {
            // The item is read first, because afterwards index no longer refers to it.
            T removed = base[index];
            base.RemoveAt(index);
            OnChanged(UpdateType.REMOVE, removed);
        }

        new public void RemoveRange(int index, int count)
        {
            // List<T>.GetRange returns a shallow copy, so the removed items are still available
            // for their REMOVE events.
            List<T> removed = this.GetRange(index, count);
            base.RemoveRange(index, count);
            foreach (T obj in removed)
            {
                OnChanged(UpdateType.REMOVE, obj);
            }
        }

        // ----Actions that change the order or type of the list, but don't add or remove elements.----
        new public void Reverse()
        {
            base.Reverse();
            OnChanged(UpdateType.OTHER);
        }

        new public void Reverse(int index, int count)
        {
            base.Reverse(index, count);
            OnChanged(UpdateType.OTHER);
        }

        new public void Sort()
        {
            base.Sort();
            OnChanged(UpdateType.OTHER);
        }

        new public void Sort(Comparison<T> comparison)
        {
            base.Sort(comparison);
            OnChanged(UpdateType.OTHER);
        }

        new public void Sort(IComparer<T> comparer)
        {
            base.Sort(comparer);
            OnChanged(UpdateType.OTHER);
        }

        new public void Sort(int index, int count, IComparer<T> comparer)
        {
            base.Sort(index, count, comparer);
            OnChanged(UpdateType.OTHER);
        }

        #endregion
    }
}
