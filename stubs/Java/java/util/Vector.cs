// Stand-in for the Java class library: java.util.Vector (only the members this project calls).
using System;

namespace java.util
{
    [Serializable]
    public class Vector : AbstractList
    {
        public Vector() { }

        // Java's initial capacity; a negative one is refused, as in Java.
        public Vector(int initialCapacity)
        {
            if (initialCapacity < 0)
            {
                throw new java.lang.IllegalArgumentException("Illegal Capacity: " + initialCapacity);
            }
            items.Capacity = initialCapacity;
        }

        public virtual void addElement(object obj)
        {
            add(obj);
        }

        public virtual object elementAt(int index)
        {
            checkIndex(index, items.Count);
            return items[index];
        }

        public virtual void setElementAt(object obj, int index)
        {
            checkIndex(index, items.Count);
            items[index] = obj;
        }

        // Unlike the other index checks, index may equal the size: the element is appended.
        public virtual void insertElementAt(object obj, int index)
        {
            checkIndex(index, items.Count + 1);
            modCount++;
            items.Insert(index, obj);
        }

        public virtual void removeAllElements()
        {
            modCount++;
            items.Clear();
        }

        // Copies the elements into the given array from index 0; it must be big enough.
        public virtual void copyInto(object[] anArray)
        {
            if (anArray.Length < items.Count)
            {
                throw new java.lang.ArrayIndexOutOfBoundsException();
            }
            items.CopyTo(anArray, 0);
        }

        // Vector reports a bad index as ArrayIndexOutOfBoundsException.
        internal override void checkIndex(int index, int limit)
        {
            if (index < 0 || index >= limit)
            {
                throw new java.lang.ArrayIndexOutOfBoundsException(index < 0 ? index.ToString() : index + " >= " + items.Count);
            }
        }
    }
}
