// Replacement of the UI toolkit, written from the project's callers.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;

namespace ComponentFactory.Krypton.Toolkit {
    /// <summary>Handler of the item events of a typed collection.</summary>
    public delegate void TypedHandler<T>(object sender, TypedCollectionEventArgs<T> e);

    /// <summary>The item that was inserted or removed, and its index.</summary>
    public class TypedCollectionEventArgs<T> : EventArgs {
        private T a_oItem;
        private int a_iIndex;

        public TypedCollectionEventArgs(T p_oItem, int p_iIndex) {
            a_oItem = p_oItem;
            a_iIndex = p_iIndex;
        }

        public T Item { get { return a_oItem; } }
        public int Index { get { return a_iIndex; } }
    }

    /// <summary>
    /// A collection raising Inserted after an item was added and Removed after an item was
    /// removed (Clear removes the items one by one).
    /// </summary>
    public class TypedCollection<T> : Collection<T> {
        public event TypedHandler<T> Inserted;
        public event TypedHandler<T> Removed;

        public void AddRange(IEnumerable<T> p_oItems) {
            foreach (T oItem in p_oItems) {
                Add(oItem);
            }
        }

        protected override void InsertItem(int p_iIndex, T p_oItem) {
            base.InsertItem(p_iIndex, p_oItem);
            OnInserted(new TypedCollectionEventArgs<T>(p_oItem, p_iIndex));
        }

        protected override void RemoveItem(int p_iIndex) {
            T oItem = this[p_iIndex];
            base.RemoveItem(p_iIndex);
            OnRemoved(new TypedCollectionEventArgs<T>(oItem, p_iIndex));
        }

        protected override void SetItem(int p_iIndex, T p_oItem) {
            RemoveItem(p_iIndex);
            InsertItem(p_iIndex, p_oItem);
        }

        protected override void ClearItems() {
            while (Count > 0) {
                RemoveItem(Count - 1);
            }
        }

        protected virtual void OnInserted(TypedCollectionEventArgs<T> e) {
            TypedHandler<T> oHandler = Inserted;
            if (oHandler != null) oHandler(this, e);
        }

        protected virtual void OnRemoved(TypedCollectionEventArgs<T> e) {
            TypedHandler<T> oHandler = Removed;
            if (oHandler != null) oHandler(this, e);
        }
    }

    /// <summary>A screen point passed with a drag notification.</summary>
    public class PointEventArgs : EventArgs {
        private Point a_oPoint;

        public PointEventArgs(Point p_oPoint) {
            a_oPoint = p_oPoint;
        }

        public Point Point { get { return a_oPoint; } }
    }
}
