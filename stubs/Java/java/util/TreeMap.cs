// Stand-in for the Java class library: java.util.TreeMap (only the members this project calls).
using System;
using System.Collections.Generic;

namespace java.util
{
    // Keys are kept sorted by their natural ordering (java.lang.Comparable, which is IComparable); keys that compare
    // as 0 count as the same key, as in Java.
    [Serializable]
    public class TreeMap : java.lang.Object, Map
    {
        private readonly List<object> keys = new List<object>();
        private readonly List<object> vals = new List<object>();

        public TreeMap() { }

        public virtual int size()
        {
            return keys.Count;
        }

        public virtual bool containsKey(object key)
        {
            return find(key) >= 0;
        }

        public virtual object get(object key)
        {
            int index = find(key);
            return index >= 0 ? vals[index] : null;
        }

        public virtual object put(object key, object value)
        {
            int index = find(key);
            if (index >= 0)
            {
                object old = vals[index];
                vals[index] = value;
                return old;
            }
            keys.Insert(~index, key);
            vals.Insert(~index, value);
            return null;
        }

        public virtual Collection values()
        {
            ArrayList values = new ArrayList();
            foreach (object value in vals)
            {
                values.add(value);
            }
            return values;
        }

        public virtual Set entrySet()
        {
            List<Map.Entry> entries = new List<Map.Entry>();
            for (int i = 0; i < keys.Count; i++)
            {
                entries.Add(new MapEntry(keys[i], vals[i]));
            }
            return new EntrySet(entries);
        }

        // The index of the key, or the one's complement of where it belongs.
        private int find(object key)
        {
            int low = 0;
            int high = keys.Count - 1;
            while (low <= high)
            {
                int mid = (low + high) >> 1;
                int cmp = Ordering.compare(null, keys[mid], key);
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

    // Java's ordering of objects: by the comparator when one is given, else by natural ordering.
    internal static class Ordering
    {
        internal static int compare(Comparator comparator, object a, object b)
        {
            if (comparator != null)
            {
                return comparator.compare(a, b);
            }
            if (a == null || b == null)
            {
                throw new java.lang.NullPointerException();
            }
            // Java's String.compareTo compares char codes, not by culture.
            if (a is string && b is string)
            {
                return java.lang.String.instancehelper_compareTo((string)a, (string)b);
            }
            IComparable comparable = a as IComparable;
            if (comparable == null)
            {
                throw new java.lang.ClassCastException(a.GetType().FullName + " cannot be cast to java.lang.Comparable");
            }
            return comparable.CompareTo(b);
        }
    }
}
