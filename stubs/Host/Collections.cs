// Stand-in for the X++ collection classes List, Set and Map with their enumerators, and the
// Types enum that names their element types.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public enum Types
    {
        AnyType,
        String,
        Integer,
        Int64,
        Real,
        Date,
        UtcDateTime,
        Enum,
        Container,
        Record,
        Class,
        Object,
        Guid,
        Banqup
    }

    public class List : XppObjectBase
    {
        private readonly List<object> items = new List<object>();

        public List(Types type) { ElementType = type; }

        public Types ElementType { get; }
        public void addEnd(object value) => items.Add(value);
        public void addStart(object value) => items.Insert(0, value);
        public int elements() => items.Count;
        public bool empty() => items.Count == 0;
        public ListEnumerator getEnumerator() => new ListEnumerator(items);
        public object[] pack() => new object[] { (int)ElementType, items.ToArray() };
        internal IReadOnlyList<object> Items => items;

        public static List create(object[] packed)
        {
            var list = new List((Types)Convert.ToInt32(packed[0]));
            foreach (object item in (object[])packed[1]) list.addEnd(item);
            return list;
        }

        public static List<T> XppCollectionToDotNetCollection<T>(List list) => list?.items.Cast<T>().ToList();

        public static List DotNetCollectionToXppCollection<T>(IEnumerable<T> values, Types type)
        {
            if (values == null) return null;
            var list = new List(type);
            foreach (T value in values) list.addEnd(value);
            return list;
        }
    }

    public class ListEnumerator : XppObjectBase
    {
        private readonly IReadOnlyList<object> items;
        private int position = -1;

        internal ListEnumerator(IReadOnlyList<object> items) { this.items = items; }

        public bool moveNext() => ++position < items.Count;
        public bool Movenext() => moveNext();
        public object current() => items[position];
        public object Current() => current();
        public void reset() => position = -1;
    }

    public class Set : XppObjectBase
    {
        private readonly List<object> items = new List<object>();

        /// <summary>
        /// The type is ignored, so any value can be added. The elements enumerate in the order
        /// added, unlike an X++ Set, which keeps them sorted.
        /// </summary>
        public Set(Types type) { }

        public bool add(object value)
        {
            if (items.Any(i => ValueConverter.Compare(i, value) == 0)) return false;
            items.Add(value);
            return true;
        }

        public bool @in(object value) => items.Any(i => ValueConverter.Compare(i, value) == 0);
        public bool In(object value) => @in(value);
        public int elements() => items.Count;
        public bool empty() => items.Count == 0;
        public ListEnumerator getEnumerator() => new ListEnumerator(items);
    }

    public class Map : XppObjectBase
    {
        private readonly List<KeyValuePair<object, object>> entries = new List<KeyValuePair<object, object>>();

        /// <summary>
        /// Both types are ignored, and entries enumerate in insertion order, unlike an X++ Map,
        /// which enumerates in key order.
        /// </summary>
        public Map(Types keyType, Types valueType) { }

        public bool insert(object key, object value)
        {
            int index = entries.FindIndex(e => ValueConverter.Compare(e.Key, key) == 0);
            if (index >= 0) entries[index] = new KeyValuePair<object, object>(key, value);
            else entries.Add(new KeyValuePair<object, object>(key, value));
            return index < 0;
        }

        public bool add(object key, object value) => insert(key, value);
        public bool exists(object key) => entries.Any(e => ValueConverter.Compare(e.Key, key) == 0);
        /// <summary>
        /// A missing key makes First throw InvalidOperationException here, rather than the X++
        /// error that lookup raises.
        /// </summary>
        public object lookup(object key) => entries.First(e => ValueConverter.Compare(e.Key, key) == 0).Value;
        public bool remove(object key) => entries.RemoveAll(e => ValueConverter.Compare(e.Key, key) == 0) > 0;
        public int elements() => entries.Count;
        public bool empty() => entries.Count == 0;
        public MapEnumerator getEnumerator() => new MapEnumerator(entries);
    }

    /// <summary>The add extension method of Map that the model calls: inserts the key's value.</summary>
    public static class Map_Extension
    {
        public static bool add(Map map, object key, object value) => map.insert(key, value);
    }

    public class MapEnumerator : XppObjectBase
    {
        private readonly List<KeyValuePair<object, object>> entries;
        private int position = -1;

        internal MapEnumerator(List<KeyValuePair<object, object>> entries) { this.entries = entries; }

        public bool moveNext() => ++position < entries.Count;
        public bool Movenext() => moveNext();
        public object currentKey() => entries[position].Key;
        public object currentValue() => entries[position].Value;
    }
}
