/*
 * Wraps an IDictionary and raises collection and property change notifications whenever entries
 * are added, replaced, removed or cleared through it, so a bound view can follow the contents.
 * Every mutating member routes to one of the private Notified methods. Each of these changes the
 * wrapped dictionary first, then raises CollectionChanged with the affected pair, then
 * PropertyChanged for each property that changed. Reads and enumeration go straight to the wrapped
 * dictionary.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;

namespace XtenderMultiTools.Core.Models
{
    public class ObservableDictionary<TKey, TValue> : IDictionary<TKey, TValue>, INotifyCollectionChanged, INotifyPropertyChanged
    {
        public event NotifyCollectionChangedEventHandler CollectionChanged;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The dictionary given to the constructor is stored as is, so changes made to it directly
        /// raise no events.
        /// </summary>
        private IDictionary<TKey, TValue> _dictionary;

        public ObservableDictionary()
            : this(new Dictionary<TKey, TValue>())
        {
        }

        public ObservableDictionary(IDictionary<TKey, TValue> dictionary)
        {
            _dictionary = dictionary;
        }

        public TValue this[TKey key]
        {
            get
            {
                if (_dictionary.ContainsKey(key))
                {
                    return _dictionary[key];
                }

                // A missing key yields default(TValue) instead of throwing.
                return default(TValue);
            }
            // The setter only replaces an existing entry; assigning to an absent key changes
            // nothing and raises no event.
            set { this.NotifiedUpdate(key, value); }
        }

        public ICollection<TKey> Keys { get { return _dictionary.Keys; } }
        public ICollection<TValue> Values { get { return _dictionary.Values; } }
        public int Count { get { return _dictionary.Count; } }
        public bool IsReadOnly { get { return _dictionary.IsReadOnly; } }

        public void Add(TKey key, TValue value)
        {
            NotifiedAdd(key, value);
        }

        public void Add(KeyValuePair<TKey, TValue> item)
        {
            NotifiedAdd(item.Key, item.Value);
        }

        public void Clear()
        {
            NotifiedClear();
        }

        public bool Contains(KeyValuePair<TKey, TValue> item)
        {
            return _dictionary.Contains(item);
        }

        public bool ContainsKey(TKey key)
        {
            return _dictionary.ContainsKey(key);
        }

        public void CopyTo(KeyValuePair<TKey, TValue>[] array, int arrayIndex)
        {
            _dictionary.CopyTo(array, arrayIndex);
        }

        public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator()
        {
            return _dictionary.GetEnumerator();
        }

        public bool Remove(TKey key)
        {
            return NotifiedRemove(key);
        }

        public bool Remove(KeyValuePair<TKey, TValue> item)
        {
            // Only the key is used, so the entry is removed whatever its value.
            return this.NotifiedRemove(item.Key);
        }

        public bool TryGetValue(TKey key, out TValue value)
        {
            return _dictionary.TryGetValue(key, out value);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _dictionary.GetEnumerator();
        }

        private void NotifiedAdd(TKey key, TValue value)
        {
            // The wrapped Add runs first, so if it throws, for example on a duplicate key, no
            // event is raised.
            _dictionary.Add(key, value);

            if (this.CollectionChanged != null)
            {
                // The added pair is passed as a single changed item, with no index.
                this.CollectionChanged.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, new KeyValuePair<TKey, TValue>(key, value)));
            }

            if (this.PropertyChanged != null)
            {
                this.PropertyChanged.Invoke(this, new PropertyChangedEventArgs("Count"));
                this.PropertyChanged.Invoke(this, new PropertyChangedEventArgs("Keys"));
                this.PropertyChanged.Invoke(this, new PropertyChangedEventArgs("Values"));
            }
        }
        
        private void NotifiedUpdate(TKey key, TValue value)
        {
            TValue oldValue;
            if (_dictionary.TryGetValue(key, out oldValue))
            {
                _dictionary[key] = value;
                if (this.CollectionChanged != null)
                {
                    // The Replace event carries both the new pair and the old pair. Count and Keys
                    // do not change, so only Values is announced.
                    this.CollectionChanged.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Replace, new KeyValuePair<TKey, TValue>(key, value), new KeyValuePair<TKey, TValue>(key, oldValue)));
                }

                if (this.PropertyChanged != null)
                {
                    this.PropertyChanged.Invoke(this, new PropertyChangedEventArgs("Values"));
                }
            }
        }

        private bool NotifiedRemove(TKey key)
        {
            TValue value;
            // The value is read before removal so the Remove event can carry the removed pair. An
            // absent key returns false and raises no event.
            if (_dictionary.TryGetValue(key, out value))
            {
                if (_dictionary.Remove(key))
                {
                    if (this.CollectionChanged != null)
                    {
                        this.CollectionChanged.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, new KeyValuePair<TKey, TValue>(key, value)));
                    }

                    if (this.PropertyChanged != null)
                    {
                        this.PropertyChanged.Invoke(this, new PropertyChangedEventArgs("Count"));
                        this.PropertyChanged.Invoke(this, new PropertyChangedEventArgs("Keys"));
                        this.PropertyChanged.Invoke(this, new PropertyChangedEventArgs("Values"));
                    }

                    return true;
                }
            }

            return false;
        }

        private void NotifiedClear()
        {
            _dictionary.Clear();
            if (this.CollectionChanged != null)
            {
                // Reset carries no items, so listeners have to read the whole dictionary again.
                this.CollectionChanged.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            }

            if (this.PropertyChanged != null)
            {
                this.PropertyChanged.Invoke(this, new PropertyChangedEventArgs("Count"));
                this.PropertyChanged.Invoke(this, new PropertyChangedEventArgs("Keys"));
                this.PropertyChanged.Invoke(this, new PropertyChangedEventArgs("Values"));
            }
        }
    }
}
