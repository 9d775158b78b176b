// Stand-in for the Java class library: java.util.AbstractList, the common part of ArrayList and
// Vector (only the members this project calls).
using System;

namespace java.util
{
    [Serializable]
    public abstract class AbstractList : java.lang.Object, List
    {
        internal readonly System.Collections.Generic.List<object> items;

        // Counts structural changes, so an iterator fails fast when the list changes under it.
        [NonSerialized]
        internal int modCount;

        protected AbstractList()
        {
            items = new System.Collections.Generic.List<object>();
        }

        protected AbstractList(Collection c)
        {
            // A null collection fails here with .NET's NullReferenceException, where Java's list
            // constructors throw NullPointerException.
            items = new System.Collections.Generic.List<object>(c.toArray());
        }

        public virtual int size()
        {
            return items.Count;
        }

        public virtual bool isEmpty()
        {
            return items.Count == 0;
        }

        // Elements are compared with equals, as in Java.
        public virtual int indexOf(object o)
        {
            for (int i = 0; i < items.Count; i++)
            {
                if (o == null ? items[i] == null : o.Equals(items[i]))
                {
                    return i;
                }
            }
            return -1;
        }

        public virtual object get(int index)
        {
            checkIndex(index, items.Count);
            return items[index];
        }

        public virtual bool add(object e)
        {
            modCount++;
            items.Add(e);
            return true;
        }

        public virtual object remove(int index)
        {
            checkIndex(index, items.Count);
            modCount++;
            object old = items[index];
            items.RemoveAt(index);
            return old;
        }

        public virtual object[] toArray()
        {
            return items.ToArray();
        }

        // Fills the given array when it is big enough (a null follows the last element when there
        // is room), else returns a new array of the same runtime type.
        public virtual object[] toArray(object[] a)
        {
            // A null array throws NullReferenceException here instead of Java's
            // NullPointerException, and an array whose element type cannot hold some element makes
            // CopyTo throw a .NET exception rather than Java's ArrayStoreException.
            if (a.Length < items.Count)
            {
                a = (object[])Array.CreateInstance(a.GetType().GetElementType(), items.Count);
            }
            items.CopyTo(a, 0);
            if (a.Length > items.Count)
            {
                a[items.Count] = null;
            }
            return a;
        }

        public virtual Iterator iterator()
        {
            return new Itr(this);
        }

        internal virtual void checkIndex(int index, int limit)
        {
            if (index < 0 || index >= limit)
            {
                throw new java.lang.IndexOutOfBoundsException("Index: " + index + ", Size: " + items.Count);
            }
        }

        private sealed class Itr : java.lang.Object, Iterator
        {
            private readonly AbstractList list;
            private int cursor;
            private int lastRet = -1;
            private int expectedModCount;

            internal Itr(AbstractList list)
            {
                this.list = list;
                expectedModCount = list.modCount;
            }

            public bool hasNext()
            {
                return cursor != list.items.Count;
            }

            public object next()
            {
                checkForComodification();
                if (cursor >= list.items.Count)
                {
                    throw new NoSuchElementException();
                }
                lastRet = cursor++;
                return list.items[lastRet];
            }

            public void remove()
            {
                if (lastRet < 0)
                {
                    throw new java.lang.IllegalStateException();
                }
                checkForComodification();
                list.remove(lastRet);
                cursor = lastRet;
                lastRet = -1;
                expectedModCount = list.modCount;
            }

            private void checkForComodification()
            {
                if (list.modCount != expectedModCount)
                {
                    throw new ConcurrentModificationException();
                }
            }
        }
    }
}
