using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;

namespace App
{
    // A dictionary that reports its changes (the file list's tile filters: row id -> included).
    public sealed class FlagMap<K, V> : IEnumerable<KeyValuePair<K, V>>, INotifyCollectionChanged
    {
        private readonly Dictionary<K, V> items = new Dictionary<K, V>();

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        public int Count
        {
            get { return items.Count; }
        }

        public V this[K key]
        {
            get { return items[key]; }
            set
            {
                bool added = !items.ContainsKey(key);
                items[key] = value;
                OnChanged(added ? NotifyCollectionChangedAction.Add : NotifyCollectionChangedAction.Replace, key);
            }
        }

        public bool ContainsKey(K key)
        {
            return items.ContainsKey(key);
        }

        // The key is in and flagged (a checked tile).
        public bool Contains(K key)
        {
            V value;
            return items.TryGetValue(key, out value) && !EqualityComparer<V>.Default.Equals(value, default(V));
        }

        public bool Remove(K key)
        {
            if (!items.Remove(key))
            {
                return false;
            }
            OnChanged(NotifyCollectionChangedAction.Remove, key);
            return true;
        }

        // The keys.
        public List<T> ToList<T>()
        {
            return items.Keys.Cast<T>().ToList();
        }

        public IEnumerator<KeyValuePair<K, V>> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        private void OnChanged(NotifyCollectionChangedAction action, K key)
        {
            NotifyCollectionChangedEventHandler handler = CollectionChanged;
            if (handler != null)
            {
                handler(this, action == NotifyCollectionChangedAction.Replace
                    ? new NotifyCollectionChangedEventArgs(action, (object)key, (object)key)
                    : new NotifyCollectionChangedEventArgs(action, (object)key));
            }
        }
    }
}
