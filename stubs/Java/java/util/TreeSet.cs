// Stand-in for the Java class library: java.util.TreeSet (only the members this project calls).
using System;
using System.Collections.Generic;

namespace java.util
{
    // Elements are kept sorted by the comparator; an element that compares as 0 with one already
    // present is not added, as in Java.
    [Serializable]
    public class TreeSet : java.lang.Object, Set
    {
        private readonly Comparator comparator;
        private readonly ArrayList elements = new ArrayList();

        public TreeSet(Comparator comparator)
        {
            this.comparator = comparator;
        }

        public virtual int size()
        {
            return elements.size();
        }

        public virtual bool add(object e)
        {
            // On an empty set, find compares nothing, so the first element is added unchecked;
            // Java's TreeSet first compares it with itself and can throw there.
            int index = find(e);
            if (index >= 0)
            {
                return false;
            }
            elements.modCount++;
            elements.items.Insert(~index, e);
            return true;
        }

        public virtual Iterator iterator()
        {
            return elements.iterator();
        }

        public virtual object[] toArray()
        {
            return elements.toArray();
        }

        public virtual object[] toArray(object[] a)
        {
            return elements.toArray(a);
        }

        private int find(object o)
        {
            List<object> items = elements.items;
            int low = 0;
            int high = items.Count - 1;
            while (low <= high)
            {
                int mid = (low + high) >> 1;
                int cmp = Ordering.compare(comparator, items[mid], o);
                if (cmp < 0)
                {
                    low = mid + 1;
                }
                else if (cmp > 0)
                {
                    high = mid - 1;
                }
                else
                {
                    return mid;
                }
            }
            return ~low;
        }
    }
}
