// Stand-in for the Java class library: java.util.HashMap (only the members this project calls).
using System;
using System.Collections.Generic;

namespace java.util
{
    // Keys are matched through equals and hashCode (java.lang.Object hands Equals and GetHashCode
    // on to them); a null key is allowed, as in Java.
    [Serializable]
    public class HashMap : java.lang.Object, Map
    {
        private readonly Dictionary<object, object> map = new Dictionary<object, object>();
        private bool hasNullKey;
        private object nullKeyValue;

        public HashMap() { }

        public virtual int size()
        {
            return map.Count + (hasNullKey ? 1 : 0);
        }

        public virtual bool containsKey(object key)
        {
            return key == null ? hasNullKey : map.ContainsKey(key);
        }

        public virtual object get(object key)
        {
            if (key == null)
            {
                return nullKeyValue;
            }
            object value;
            return map.TryGetValue(key, out value) ? value : null;
        }

        public virtual object put(object key, object value)
        {
            object old = get(key);
            if (key == null)
            {
                hasNullKey = true;
                nullKeyValue = value;
            }
            else
            {
                map[key] = value;
            }
            return old;
        }

        /// <summary>
        /// Returns a snapshot copied into a new ArrayList, unlike Java, whose values() is a live
        /// view backed by the map.
        /// </summary>
        public virtual Collection values()
        {
            ArrayList values = new ArrayList();
            foreach (Map.Entry entry in entries())
            {
                values.add(entry.getValue());
            }
            return values;
        }

        /// <summary>
        /// This is also a copy: later puts do not show in it, while Java's entry set follows the
        /// map.
        /// </summary>
        public virtual Set entrySet()
        {
            return new EntrySet(entries());
        }

        private List<Map.Entry> entries()
        {
            List<Map.Entry> entries = new List<Map.Entry>();
            if (hasNullKey)
            {
                entries.Add(new MapEntry(null, nullKeyValue));
            }
            foreach (KeyValuePair<object, object> pair in map)
            {
                entries.Add(new MapEntry(pair.Key, pair.Value));
            }
            return entries;
        }
    }

    // A key and value as a map's entry set hands them out.
    [Serializable]
    internal sealed class MapEntry : java.lang.Object, Map.Entry
    {
        private readonly object key;
        private readonly object value;

        internal MapEntry(object key, object value)
        {
            this.key = key;
            this.value = value;
        }

        public object getKey()
        {
            return key;
        }

        public object getValue()
        {
            return value;
        }

        public override string toString()
        {
            return java.lang.String.valueOf(key) + "=" + java.lang.String.valueOf(value);
        }
    }

    // A snapshot of a map's entries, in the map's order.
    [Serializable]
    internal sealed class EntrySet : AbstractList, Set
    {
        internal EntrySet(IEnumerable<Map.Entry> entries)
        {
            foreach (Map.Entry entry in entries)
            {
                items.Add(entry);
            }
        }
    }
}
