using System;
using System.Collections.Generic;
using System.Collections;

namespace Basics
{
    public enum UpdateType
    {
        ADD,
        REMOVE,
        OTHER
    };

    public delegate void ChangedEventHandler(
        object sender, UpdateType e, Object changedObject);

    /// <summary>
    /// An ArrayList that notifies listeners when objects are added and removed.
    /// This can be useful for structures like dynamic menus that the user
    /// will update by changing the ArrayList.
    /// </summary>
    public class NotifyingArrayList : ArrayList
    {
        public event ChangedEventHandler Changed;

        /// <summary>
        /// Listeners run after the list has changed, so they see the new contents.
        /// </summary>
        protected virtual void OnChanged(UpdateType e, Object changedObject)
        {
            // Tell all our listeners that the list has changed.
            if (Changed != null)
                Changed(this, e, changedObject); // Pass in the update type and the object changed.
        }

        #region Overridden ArrayList methods that change the contents of the list.
        public override int Add(object value)
        {
            int r = base.Add(value);
            OnChanged(UpdateType.ADD, value);
            return r;
        }

        public override void Clear()
        {
            // The copy is needed because after base.Clear the items are gone. Each item still gets
            // its own REMOVE event, sent once the list is already empty.
            ArrayList unremoved = new ArrayList(this);
            base.Clear();

            // Tell everyone that all objects are removed.
            foreach (Object obj in unremoved)
            {
                OnChanged(UpdateType.REMOVE, obj);
            }
        }

        public override Object this[int index]
        {
            set
            {
                // A replacement is reported as REMOVE of the old item, then ADD of the new one.
                // Only the setter is overridden; reads go to ArrayList.
                Object old = base[index];
                base[index] = value;
                OnChanged(UpdateType.REMOVE, old);
                OnChanged(UpdateType.ADD, value);
            }
        }

        public override void Remove(object obj)
        {
            base.Remove(obj);
            OnChanged(UpdateType.REMOVE, obj);
        }

        public override void AddRange(ICollection c)
        {
            base.AddRange(c);
            // One ADD is sent per element, all after the whole range is in the list.
            foreach (Object obj in c)
            {
                OnChanged(UpdateType.ADD, obj);
            }
        }

        public override void Insert(int index, Object value)
        {
            base.Insert(index, value);
            OnChanged(UpdateType.ADD, value);
        }

        public override void InsertRange(int index, ICollection c)
        {
            base.InsertRange(index, c);
            foreach (Object obj in c)
            {
                OnChanged(UpdateType.ADD, obj);
            }
        }

        public override void RemoveAt(int index)
        {
            // The item is read first, because afterwards index no longer refers to it.
            Object removed = base[index];
            base.RemoveAt(index);
            OnChanged(UpdateType.REMOVE, removed);
        }

        public override void RemoveRange(int index, int count)
        {
            ArrayList removed = base.GetRange(index, count);
            base.RemoveRange(index, count);
            foreach (Object obj in removed)
            {
                OnChanged(UpdateType.REMOVE, obj);
            }
        }

        // ----Actions that change the order or type of the list, but don't add or remove elements.----
        public override void Reverse(int index, int count)
        {
            // Order-only changes carry a null changedObject, so listeners must re-read the whole
            // list.
            base.Reverse(index, count);
            OnChanged(UpdateType.OTHER, null);
        }

        public override void Reverse()
        {
            base.Reverse();
            OnChanged(UpdateType.OTHER, null);
        }

        public override void Sort()
        {
            base.Sort();
            OnChanged(UpdateType.OTHER, null);
        }

        public override void Sort(int index, int count, IComparer comparer)
        {
            base.Sort(index, count, comparer);
            OnChanged(UpdateType.OTHER, null);
        }

        public override void Sort(IComparer comparer)
        {
            base.Sort(comparer);
            OnChanged(UpdateType.OTHER, null);
        }

        #endregion
    }
}
